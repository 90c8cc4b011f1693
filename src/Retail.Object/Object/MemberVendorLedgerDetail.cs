/*
 * Holds one detail line of a member's receivables ledger. It records the bill it comes from
 * (store, POS, date, bill type and HNO), the member, the section and the item, plus the taxable
 * amount, the tax and the total. Dates appear both as text (YYYYMM, HDATE) and as a nullable
 * DateTime. Money is decimal for Amount, Tax and TotalAmount but text for PayAmount and
 * NotPayAmount. DefaultValue, called from the constructor, empties the text, zeroes the decimals
 * and nulls the date.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Member미수원장 상세 DTO
    /// </summary>
    [Serializable]
    public class MemberVendorLedgerDetail : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberVendorLedgerDetail()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// YYYYMM
        /// </summary>
        public string YYYYMM { get; set; }

        /// <summary>
        /// FORMAT_HDATE
        /// </summary>
        public DateTime? FORMAT_HDATE { get; set; }

        /// <summary>
        /// HDATE
        /// </summary>
        public string HDATE { get; set; }

        /// <summary>
        /// Store_CODE
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// POS_CODE
        /// </summary>
        public string POS_CODE { get; set; }

        /// <summary>
        /// BillType
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// HNO
        /// </summary>
        public string HNO { get; set; }

        /// <summary>
        /// 회원코드
        /// </summary>
        public string Customer_CODE { get; set; }

        /// <summary>
        /// Section
        /// </summary>
        public string Section { get; set; }

        /// <summary>
        /// 구분명
        /// </summary>
        public string SectionName { get; set; }

        /// <summary>
        /// 상품명
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// Item_CODE
        /// </summary>
        public string Item_CODE { get; set; }

        /// <summary>
        /// ItemType
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// UnitCODE
        /// </summary>
        public string UnitCODE { get; set; }

        /// <summary>
        /// 과세매출금액
        /// </summary>
        public decimal Amount { get; set; }
        
        /// <summary>
        /// 세금액
        /// </summary>
        public decimal Tax { get; set; }
                        
        /// <summary>
        /// 총액
        /// </summary>
        public decimal TotalAmount { get; set; }


        /// <summary>
        /// PayAmount
        /// </summary>
        public string PayAmount { get; set; }

        /// <summary>
        /// NotPayAmount
        /// </summary>
        public string NotPayAmount { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.YYYYMM                 = "";
                // Null until a caller assigns a date; it is not parsed from HDATE here, so the two
                // fields can disagree.
                this.FORMAT_HDATE           = null;
                this.HDATE                  = "";
                this.Store_CODE             = "";
                this.POS_CODE               = "";
                this.BillType               = "";
                this.HNO                    = "";
                this.Customer_CODE          = "";
                this.Section                = "";
                this.SectionName            = "";
                this.ItemName               = "";
                this.Item_CODE              = "";
                this.ItemType               = "";
                this.UnitCODE               = "";
                // The decimals start at 0, and TotalAmount is not computed from Amount plus Tax in
                // this class.
                this.Amount                 = 0;
                this.Tax                    = 0;
                this.TotalAmount            = 0;
                // Paid and unpaid amounts stay text and start empty, unlike the decimal amounts
                // above, so arithmetic on them needs a conversion that handles "".
                this.PayAmount              = "";
                this.NotPayAmount           = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
