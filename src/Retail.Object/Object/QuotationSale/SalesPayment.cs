/*
 * Carries one payment receipt for a sales quotation: a header with store, POS, receipt and
 * customer keys and the total, plus a list of SalesPaymentDetails lines and a Customer.
 * DefaultValue takes the store code, POS code, general member code and employee name from the
 * LoginPOS, LoginSystem and LoginEmployee singletons, so those must be ready before an instance is
 * created.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object.ValueObject.QuotationSale
{
    [Serializable]
    public class SalesPayment : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Field initializers run before the constructor body. DefaultValue does not touch this
        /// list or Customer, so a later reset keeps the existing lines and customer.
        /// </summary>
        public List<SalesPaymentDetails> SalesPaymentDetailList = new List<SalesPaymentDetails>();
        public Customer Customer = new Customer();

        public SalesPayment()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }
        
        /// <summary>
        ///  대표번호
        /// </summary>
        public string PaymentReceiptNumber { get; set; }        //Primary Key.LineItem 단위로 합쳤을 경우 INVOICE NUMBER 생성, 계좌이체일때 임의의 값생성
        /// <summary>
        ///  매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        ///  포스코드
        /// </summary>
        public string POS_CODE { get; set; }
        /// <summary>
        ///  내역일자
        /// </summary> 
        public string HDATE { get; set; }
        /// <summary>
        ///  영수번호
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        ///  거래처코드
        /// </summary>
        public string Customer_CODE { get; set; }
        public string MemberName { get; set; }
        /// <summary>
        ///  결제금액
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        ///  비고
        /// </summary>
        public string Note { get; set; }

        public string FormName { get; set; }

        /// <summary>
        ///  숨김
        /// </summary>
        public string HIDE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                PaymentReceiptNumber = "";
                // These login values are read once, when DefaultValue runs. A later login change
                // does not update an instance that already exists.
                Store_CODE = LoginPOS.Instance.StoreCode;
                POS_CODE = LoginPOS.Instance.POSCode;
                HDATE = string.Empty;
                HNO = string.Empty;
                Customer_CODE = LoginSystem.Instance.GeneralMemberCode;
                MemberName = LoginEmployee.Instance.Name;
                TotalAmount = decimal.Zero;
                FormName = string.Empty;

                Note = "";
                HIDE = "0";
            }
            catch { throw; }
        }

        /// <summary>
        /// Holds the SaleQuotation form entry as a static UnitCodeValue. FormName is not set from
        /// it here and starts empty.
        /// </summary>
        public struct UnitCodeFormName
        {
            //manager code
            public static UnitCodeValue SaleQuotation = new UnitCodeValue { OrderNo = 0, Code = "7763", Value = "SQ" };                      // SALE QUOTATION
        }
    }
}
