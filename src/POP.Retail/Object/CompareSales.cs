/*
 * Holds two parallel sets of sales and payment figures as strings: the plain-named set and a
 * matching set whose names end in 1. A single row can therefore carry both sides of a comparison.
 * The constructor runs DefaultValue, so no property is null after construction. The
 * payment-breakdown properties start at "0", while the hour, sales and other amount properties
 * start empty, so code reading them must handle both an empty string and a numeric string.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class CompareSales : ValueObjectBase
    {
        /// <summary>
        /// Construction calls DefaultValue, and calling DefaultValue again later resets both sets
        /// to the same starting values.
        /// </summary>
        public CompareSales()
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
		/// Every property is a string, so any sum or comparison across the two sets needs parsing
		/// first, and an empty string will not parse as a number.
		/// </summary>
		public string Hour { get; set; }
		public string Sales { get; set; }
		public string Hour1 { get; set; }
		public string Sales1 { get; set; }
		public string StoreCreditPayment { get; set; }
		public string DEPOSIT { get; set; }
		public string ShipAmount { get; set; }
		public string VoucherAmount { get; set; }
		public string StoreCreditPayment1 { get; set; }
		public string DEPOSIT1 { get; set; }
		public string ShipAmount1 { get; set; }
		public string VoucherAmount1 { get; set; }
		public string PaymentCash { get; set; }
		public string PaymentCard { get; set; }
		public string PaymentETC { get; set; }
		public string PaymentCheck { get; set; }
		public string PaymentDebit { get; set; }
		public string PaymentStoreCredit { get; set; }
		public string PaymentPoint { get; set; }
		public string PaymentGift { get; set; }
		public string PaymentEBT { get; set; }
		public string PaymentBank { get; set; }
		public string PaymentExtra { get; set; }
		public string PaymentOfflineCard { get; set; }
		public string PaymentCardTotal { get; set; }
		public string PaymentHouseAcct { get; set; }
		/// <summary>
		/// The 1-suffixed payment properties repeat the plain payment set one for one, from
		/// PaymentCash1 through PaymentHouseAcct1.
		/// </summary>
		public string PaymentCash1 { get; set; }
		public string PaymentCard1 { get; set; }
		public string PaymentETC1 { get; set; }
		public string PaymentCheck1 { get; set; }
		public string PaymentDebit1 { get; set; }
		public string PaymentStoreCredit1 { get; set; }
		public string PaymentPoint1 { get; set; }
		public string PaymentGift1 { get; set; }
		public string PaymentEBT1 { get; set; }
		public string PaymentBank1 { get; set; }
		public string PaymentExtra1 { get; set; }
		public string PaymentOfflineCard1 { get; set; }
		public string PaymentCardTotal1 { get; set; }
		public string PaymentHouseAcct1 { get; set; }

        /// <summary>
        /// Both sets get the same defaults in the same split: Hour, Sales, StoreCreditPayment,
        /// DEPOSIT, ShipAmount and VoucherAmount become "", and the fourteen payment properties of
        /// each set become "0".
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Hour = "";
				Sales = "";
				ShipAmount = "";
				StoreCreditPayment = "";
				DEPOSIT = "";
				VoucherAmount = "";
				PaymentCash = "0";
				PaymentCard = "0";
				PaymentETC = "0";
				PaymentCheck = "0";
				PaymentDebit = "0";
				PaymentStoreCredit = "0";
				PaymentPoint = "0";
				PaymentGift = "0";
				PaymentEBT = "0";
				PaymentBank = "0";
				PaymentExtra = "0";
				PaymentOfflineCard = "0";
				PaymentCardTotal = "0";
				PaymentHouseAcct = "0";
				Hour1 = "";
				Sales1 = "";
				ShipAmount1 = "";
				StoreCreditPayment1 = "";
				DEPOSIT1 = "";
				VoucherAmount1 = "";
				PaymentCash1 = "0";
				PaymentCard1 = "0";
				PaymentETC1 = "0";
				PaymentCheck1 = "0";
				PaymentDebit1 = "0";
				PaymentStoreCredit1 = "0";
				PaymentPoint1 = "0";
				PaymentGift1 = "0";
				PaymentEBT1 = "0";
				PaymentBank1 = "0";
				PaymentExtra1 = "0";
				PaymentOfflineCard1 = "0";
				PaymentCardTotal1 = "0";
				PaymentHouseAcct1 = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
