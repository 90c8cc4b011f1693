/*
 * Records a reason code attached to a POS transaction, keyed by store, POS, date, transaction
 * number and item number, with the reason group, reason code, a link id and a memo. Construction
 * runs DefaultValue, which leaves every key empty and HIDE at "0", so the caller must fill the
 * keys before the record identifies anything.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object
{
    [Serializable]
    public class ReasonCodeTransaction : ValueObjectBase, IHideField
    {
       
        public ReasonCodeTransaction()
        {
            try
            {
                // The catch rethrows as is, so a DefaultValue failure ends construction with that
                // same exception.
                DefaultValue();
            }
            catch { throw; }
        }
        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        /// POS 코드
        /// </summary>
        public string POS_CODE { get; set; }
        /// <summary>
        /// 거래 일자
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// 사유그룹코드
        /// </summary>
        public string ReasonGroup { get; set; }
        /// <summary>
        /// 거래번호
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        /// 사유코드
        /// </summary>
        public string ReasonCode { get; set; }
        /// <summary>
        /// 품목서브잡코드
        /// </summary>
        public string LINK_ID { get; set; }
        /// <summary>
        /// 비고
        /// </summary>
        public string Memo { get; set; }
        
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
        /// 사유항목번호
        /// </summary>
        public string SNO { get; set; }
      
        

        /// <summary>
        /// All twelve properties are assigned here. SNO is text and starts empty rather than as a
        /// number.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                POS_CODE = "";
                HDATE = "";
                ReasonGroup = "";
                HNO = "";
                ReasonCode = "";
                // LINK_ID starts empty, so a record not tied to an item line carries an empty link
                // rather than null.
                LINK_ID = "";
                Memo = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                SNO = "";
               
            }
            catch { throw; }
        }
    }
}
