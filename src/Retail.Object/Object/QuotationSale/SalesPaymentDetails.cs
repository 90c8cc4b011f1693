/*
 * Describes one payment line under a receipt, linked to SalesPayment by PaymentReceiptNumber, with
 * the bill, account, amounts and order status. The constructor resets all properties through
 * DefaultValue. A nested struct supplies the Cancel status entry.
 */
using System;

namespace Retail.Object.ValueObject.QuotationSale
{
    [Serializable]
    public class SalesPaymentDetails : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Construction fills the defaults, and a failure in DefaultValue propagates unchanged.
        /// </summary>
        public SalesPaymentDetails()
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
        public string PaymentReceiptNumber { get; set; }
        /// <summary>
        ///  영수번호
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        ///  결제구분
        /// </summary>
        public string BillType { get; set; }
        /// <summary>
        ///  결제금액
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        ///  거래원금액
        /// </summary>
        public string TotalAmount { get; set; }
        /// <summary>
        ///  이전결제금액
        /// </summary>
        public string PreviousPayment { get; set; }
        /// <summary>
        ///  잔여금액
        /// </summary>
        public decimal RemainingAmount { get; set; }
        /// <summary>
        ///  계정코드
        /// </summary>
        public string ACCOUNT_CODE { get; set; }
        /// <summary>
        ///  숨김
        /// </summary>
        public string HIDE { get; set; }
        public string SequenceNo { get; set; }
        public string Reg_Date { get; set; }
        public string AccountName { get; set; }
        public string SaleDate { get; set; }
        public string OrderStatus { get; set; }

        /// <summary>
        /// Amount and RemainingAmount are decimals reset to zero, while TotalAmount and
        /// PreviousPayment are strings reset to "0". Summing or comparing the string pair therefore
        /// needs a conversion first.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                PaymentReceiptNumber = "";
                BillNumber = "";
                BillType = "";
                Amount = decimal.Zero;
                TotalAmount = "0";
                PreviousPayment = "0";
                RemainingAmount = decimal.Zero;
                ACCOUNT_CODE = "";


                SequenceNo = "";
                HIDE = "0";
                Reg_Date = "";
                AccountName = "";
                SaleDate = "";
                OrderStatus = "";
            }
            catch { throw; }
        }

        /// <summary>
        /// 취소로 제외하는 조건에만 해당
        /// </summary>
        public struct UnitCodeOrderStatus
        {
            /// <summary>
            /// Initialized once, with OrderNo, Code and Value, when the struct's static fields are
            /// set up. OrderStatus is a string, so a comparison against this entry has to use its
            /// Code or its Value rather than the entry itself.
            /// </summary>
            public static UnitCodeValue Cancel = new UnitCodeValue { OrderNo = 1, Code = "2998", Value = "Cancel" };                      // Cancel
        }
    }
}
