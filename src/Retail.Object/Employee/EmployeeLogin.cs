using System;

namespace Retail.Object
{
    /// <summary>
    /// Login record for one employee.
    /// </summary>
    [Serializable]
    public class EmployeeLogin : ValueObjectBase
    {
        public EmployeeLogin() { try { DefaultValue(); } catch { throw; } }


        public string Employee_CODE { get; set; }         // 코드    
        public string LoginID { get; set; }               // 로그인아이디 
        public string LoginPassword { get; set; }         // 로그인패스워드 
        public string PasswordChanageDate { get; set; }   // 비밀번호변경일 
        public string LoginUseSection { get; set; }       // 사용구분 
        public string LoginIP { get; set; }               // 로그인아이피 
        public string LoginDate { get; set; }             // 로그인 일시 
        public string InfomationMessage { get; set; }     // 알림메세지 
        public string InfomationMessageOK { get; set; }   // 알림메세지 확인여부 
        public string Reg_Date { get; set; }              // 등록일시 

        /// <summary>
        /// 홍채인식 바이트배열 
        /// </summary>
        public byte[] IrisData { get; set; }

        /// <summary>
        /// 홍채인식 바이트배열 크기 
        /// </summary>
        public int IrisDataSize { get; set; }

        /// <summary>
        /// ShowExpiryDate 
        /// </summary>
        public string ShowExpiryDate { get; set; }

        /// <summary>
        /// 사용구분명 
        /// </summary>
        public string LoginUseSectionName { get; set; }

        /// <summary>
        /// 초기값 정의 
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // Employee_CODE starts as a fixed non-empty placeholder rather than empty.
                Employee_CODE = "******";    // 코드    
                LoginID = "";                 // 로그인아이디 
                LoginPassword = "";           // 로그인패스워드 
                PasswordChanageDate = "";     // 비밀번호변경일 
                // LoginUseSection starts as "1"; InfomationMessageOK starts as "0".
                LoginUseSection = "1";        // 사용구분 
                LoginIP = "";                 // 로그인아이피 
                LoginDate = "";               // 로그인 일시 
                InfomationMessage = "";       // 알림메세지 
                InfomationMessageOK = "0";    // 알림메세지 확인여부 
                Reg_Date = "";                // 등록일시 
                // IrisData starts as an empty array, never null, so Length can be read without a
                // null check. IrisDataSize 0 matches it.
                IrisData = new byte[0];       // 홍채인식 바이트배열 
                IrisDataSize = 0;             // 홍채인식 바이트배열 크기 
                ShowExpiryDate = "";          // ShowExpiryDate 
                LoginUseSectionName = "";     // 사용구분명 
            }
            catch { throw; }
        }
    }
}
