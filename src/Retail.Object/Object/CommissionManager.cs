/*
 * Holds one commission rule for a store and a managed customer: codes, amount and rate figures
 * kept as strings, registration data and display names. The constructor runs DefaultValue, so a
 * new instance starts with empty codes, the numeric strings at "0", ManageSection at "C" and HIDE
 * at "1". Callers must fill the codes before the rule refers to anything.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object
{
    [Serializable]
    public class CommissionManager : ValueObjectBase, IHideField
    {        
        public CommissionManager()
        {
            try
            {
                // The catch only rethrows, so an exception from DefaultValue reaches whoever
                // called new CommissionManager().
                DefaultValue();
            }
            catch { throw; }
        }
        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        /// 관리거래처코드
        /// </summary>
        public string Customer_CODE { get; set; }
        /// <summary>
        /// 관리구분
        /// </summary>
        public string ManageSection { get; set; }
        /// <summary>
        /// 정액
        /// </summary>
        public string FixAmount { get; set; }
        /// <summary>
        /// 판매율
        /// </summary>
        public string SaleRate { get; set; }
        /// <summary>
        /// 마진율
        /// </summary>
        public string ProfitRate { get; set; }
        /// <summary>
        /// 금액한도
        /// </summary>
        public string MaxAmount { get; set; }        
        /// <summary>
        /// 등록자
        /// </summary>
        public string Reg_Employee { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public string Reg_Date { get; set; }
        /// <summary>
        /// 숨김
        /// </summary>
        public string HIDE { get; set; }
        /// <summary>
        /// 매장명
        /// </summary>
        public string StoreName { get; set; }    
        /// <summary>
        /// 거래처명
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string EmployeeName { get; set; }
        
        /// <summary>
        /// Resets every property, display names included, so calling it on a used instance returns
        /// it to the state it had at construction.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Customer_CODE = "";
                ManageSection = "C";
                FixAmount = "0";
                SaleRate = "0";
                ProfitRate = "0";
                // The four amount and rate fields hold text. Starting them at "0" rather than
                // empty lets them parse as a number, where an empty string would fail
                // decimal.Parse.
                MaxAmount = "0";
                Reg_Employee = "";
                Reg_Date = "";
                // HIDE starts at "1" here, while the other value objects in this namespace start
                // it at "0", so a new commission rule begins with that flag set.
                HIDE = "1";
                StoreName = "";
                CustomerName = "";
                EmployeeName = "";
            }
            catch { throw; }
        }
    }
}
