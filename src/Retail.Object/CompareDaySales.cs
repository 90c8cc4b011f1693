/*
 * Holds one row of daily sales figures for comparison: a Day label with sales, store credit,
 * deposit, shipping and voucher totals and a breakdown by payment type, under the suffix 2. A
 * second full set with Day3 uses the suffix 3. Every figure is kept as text.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class CompareDaySales : ValueObjectBase
    {
        /// <summary>
        /// Rethrows anything raised by DefaultValue unchanged, so construction fails if the
        /// defaults cannot be applied.
        /// </summary>
        public CompareDaySales()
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
        /// Day sits with the fields ending in 2, just as Day3 sits with those ending in 3.
        /// </summary>
        public string Day { get; set; } 
        public string Sales2 { get; set; }
        public string StoreCreditPayment2 { get; set; }
        public string DEPOSIT2 { get; set; }
        public string ShipAmount2 { get; set; }
        public string VoucherAmount2 { get; set; }
        
        public string PaymentCash2 { get; set; }
        public string PaymentCard2 { get; set; }
        public string PaymentETC2 { get; set; }
        public string PaymentCheck2 { get; set; }
        public string PaymentDebit2 { get; set; }
        public string PaymentStoreCredit2 { get; set; }
        public string PaymentPoint2 { get; set; }
        public string PaymentGift2 { get; set; }
        public string PaymentEBT2 { get; set; }
        public string PaymentBank2 { get; set; }
        public string PaymentExtra2 { get; set; }
        public string PaymentOfflineCard2 { get; set; }
        public string PaymentCardTotal2 { get; set; }
        public string PaymentHouseAcct2 { get; set; }

        public string Day3 { get; set; }
        public string Sales3 { get; set; }
        public string StoreCreditPayment3 { get; set; }
        public string DEPOSIT3 { get; set; }
        public string ShipAmount3 { get; set; }
        public string VoucherAmount3 { get; set; }
                
        public string PaymentCash3 { get; set; }
        public string PaymentCard3 { get; set; }
        public string PaymentETC3 { get; set; }
        public string PaymentCheck3 { get; set; }
        public string PaymentDebit3 { get; set; }
        public string PaymentStoreCredit3 { get; set; }
        public string PaymentPoint3 { get; set; }
        public string PaymentGift3 { get; set; }
        public string PaymentEBT3 { get; set; }
        public string PaymentBank3 { get; set; }
        public string PaymentExtra3 { get; set; }
        public string PaymentOfflineCard3 { get; set; }
        public string PaymentCardTotal3 { get; set; }
        public string PaymentHouseAcct3 { get; set; }

        public override void DefaultValue()
        {
            try
            {
                // The day and total fields start as empty strings, not "0", so code that parses
                // them must accept an empty value as well as a number.
                Day = "";
                Sales2 = "";
                ShipAmount2 = "";
                StoreCreditPayment2 = "";
                DEPOSIT2 = "";
                VoucherAmount2 = "";

                // Payment fields start at "0", so an untouched payment field parses as zero.
                PaymentCash2 = "0";
                PaymentCard2 = "0";
                PaymentETC2 = "0";
                PaymentCheck2 = "0";
                PaymentDebit2 = "0";
                PaymentStoreCredit2 = "0";
                PaymentPoint2 = "0";
                PaymentGift2 = "0";
                PaymentEBT2 = "0";
                PaymentBank2 = "0";
                PaymentExtra2 = "0";
                PaymentOfflineCard2 = "0";
                PaymentCardTotal2 = "0";
                PaymentHouseAcct2 = "0";

                // The second set gets the same defaults: an empty day and totals, and "0" for each
                // payment field.
                Day3 = "";
                Sales3 = "";
                ShipAmount3 = "";
                StoreCreditPayment3 = "";
                DEPOSIT3 = "";
                VoucherAmount3 = "";

                PaymentCash3 = "0";
                PaymentCard3 = "0";
                PaymentETC3 = "0";
                PaymentCheck3 = "0";
                PaymentDebit3 = "0";
                PaymentStoreCredit3 = "0";
                PaymentPoint3 = "0";
                PaymentGift3 = "0";
                PaymentEBT3 = "0";
                PaymentBank3 = "0";
                PaymentExtra3 = "0";
                PaymentOfflineCard3 = "0";
                PaymentCardTotal3 = "0";
                PaymentHouseAcct3 = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
