/*
 * Holds one row of per-customer sales and purchase totals for a store and a month text (YYYYMM),
 * together with customer contact fields and unpaid and balance figures. Every value is text. The
 * constructor runs DefaultValue, which sets the money fields to "0" and the descriptive fields to
 * "". No field is calculated from another here. The class has no ConvertPrintFormat, so nothing in
 * it rounds these amounts.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// 거래처 매출입 집계
    /// </summary>
    [Serializable]
    public class PurchaseSaleTotal : ValueObjectBase
    {
        /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseSaleTotal()
        {
            // Defaults are applied at construction, so the money fields of a new row read "0"
            // rather than null.
            try
            {
                //기본값으로 초기화
                this.DefaultValue();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 구성 필드
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        public string Customer_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// The month is kept as text. This class does not check its length or whether it holds a
        /// valid month.
        /// </summary>
        public string YYYYMM
        {
            get;
            set;
        }
        public string OutAmount
        {
            get;
            set;
        }
        public string GiftCardOutAmount
        {
            get;
            set;
        }
        public string ShipAmount
        {
            get;
            set;
        }
        public string CollectAmount
        {
            get;
            set;
        }
        public string InAmount
        {
            get;
            set;
        }
        public string PaymentAmount
        {
            get;
            set;
        }
        public string OutTaxAmount
        {
            get;
            set;
        }
        public string InTaxAmount
        {
            get;
            set;
        }
        public string Note
        {
            get;
            set;
        }
        public string Reg_Date
        {
            get;
            set;
        }

        
        public string UserGroup
        {
            get;
            set;
        }
        public string Customer_NAME
        {
            set;
            get;
        }
        public string IDNO
        {
            set;
            get;
        }
        public string AccountNo
        {
            set;
            get;
        }
        public string Phone
        {
            set;
            get;
        }
        public string Address
        {
            set;
            get;
        }
        public string UserGroupName
        {
            get;
            set;
        }

        /// <summary>
        /// The unpaid, last-month and Balance figures are plain text fields. No code here
        /// calculates them from OutAmount, InAmount, PaymentAmount or CollectAmount, so whoever
        /// loads the row must keep them consistent.
        /// </summary>
        public string LastMonth_UnPaid
        {
            get;
            set;
        }

        public string NowMonth_UnPaid
        {
            get;
            set;
        }

        public string LastMonth_InAmount
        {
            get;
            set;
        }

        public string LastMonth_PaymentAmount
        {
            get;
            set;
        }

        public string Balance
        {
            get;
            set;
        }


        /// <summary>
        /// 매출,매입
        /// </summary>
        public string Type
        {
            // DefaultValue sets Type to "", which is neither of the two kinds named in its
            // summary.
            get;
            set;
        }


        

        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // Reg_Date is the one property declared in this class that DefaultValue does not set,
            // so it stays null on a new row and keeps its old value on a reset.
            try
            {
                Store_CODE = "";
                Customer_CODE = "";
                YYYYMM = "";
                OutAmount = "0";
                GiftCardOutAmount = "0";
                ShipAmount = "0";
                CollectAmount = "0";
                InAmount = "0";
                PaymentAmount = "0";
                OutTaxAmount = "0";
                InTaxAmount = "0";
                Note = "";
                
                UserGroup = "";
                Customer_NAME = "";
                IDNO = "";
                AccountNo = "";
                Phone = "";
                Address = "";
                UserGroupName = "";
                LastMonth_UnPaid = "0";
                NowMonth_UnPaid = "0";
                LastMonth_InAmount = "0";
                LastMonth_PaymentAmount = "0";
                Balance = "0";

                Type = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
