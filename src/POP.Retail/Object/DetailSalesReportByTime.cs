/*
 * Holds one hourly row of a sales report, with Hour and OccupancyRate as text, the count Cnt as an
 * int, and every amount, tax and payment-type total as a decimal. The constructor calls
 * DefaultValue, which zeroes each numeric property and empties the two strings, so rows can be
 * summed straight away. RoundOff is computed on each read from Total, Amount and Tax rather than
 * stored.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class DetailSalesReportByTime : ValueObjectBase
    {
        public DetailSalesReportByTime()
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

        public string Hour { get; set; }
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 세금합계
        /// </summary>
        public decimal Tax { get; set; }

        public int Cnt { get; set; }
        public decimal SalesTotal { get; set; }
        /// <summary>
        /// OccupancyRate stays a string, so it cannot be added into any of the decimal totals
        /// without parsing.
        /// </summary>
        public string OccupancyRate { get; set; }
        public decimal VoucherAmount { get; set; }
        public decimal ShipAmount { get; set; }
        public decimal Total { get; set; }
        public decimal TenderAmount { get; set; }
        public decimal Amount { get; set; }
        public decimal CreditAmount { get; set; }

        public decimal StoreCreditPayment { get; set; }
        public decimal CreatePoint { get; set; }
        public decimal NetSales { get; set; }
        public decimal TotalSales { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal AmountTax { get; set; }
        public decimal PaymentCash { get; set; }
        public decimal PaymentCard { get; set; }
        public decimal PaymentETC { get; set; }
        public decimal PaymentCheck { get; set; }
        public decimal PaymentDebit { get; set; }
        public decimal PaymentStoreCredit { get; set; }
        public decimal PaymentPoint { get; set; }
        public decimal PaymentGift { get; set; }
        public decimal PaymentEBT { get; set; }
        public decimal PaymentBank { get; set; }
        public decimal PaymentExtra { get; set; }
        public decimal PaymentOfflineCredit { get; set; }
        public decimal PaymentCardTotal { get; set; }



        /// <summary>
        /// 두수리
        /// </summary>
        public decimal RoundOff
        {
            // Returns what is left after taking Amount and Tax from Total. For example, Total
            // 10.00, Amount 9.05 and Tax 0.93 give 0.02, and a negative result means Amount plus
            // Tax exceeded Total. Changing any of the three changes the result on the next read,
            // and on a fresh row it is 0.
            get
            {
                return Total - (Amount + Tax);
            }
        }

        public override void DefaultValue()
        {
            try
            {
                Hour = "";
                Tax = 0;
                Cnt = 0;
                SalesTotal = 0;
                OccupancyRate = "";
                DiscountAmount = 0;
				VoucherAmount = 0;
				ShipAmount = 0;
				Total = 0;
				TenderAmount = 0;
				CreditAmount = 0;
				StoreCreditPayment = 0;
				Amount = 0;
				Tax = 0;
				CreatePoint = 0;
				NetSales = 0;
				TotalSales = 0;
				PaidAmount = 0;
				AmountTax = 0;
				PaymentCash = 0;
				PaymentCard = 0;
				PaymentETC = 0;
				PaymentCheck = 0;
				PaymentDebit = 0;
				PaymentStoreCredit = 0;
				PaymentPoint = 0;
				PaymentGift = 0;
				PaymentEBT = 0;
				PaymentBank = 0;
				PaymentExtra = 0;
				PaymentOfflineCredit = 0;
				PaymentCardTotal = 0;
				
            }
            catch
            {
                throw;
            }
        }
    }
}
