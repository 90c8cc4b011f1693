/*
 * Holds one row of daily sales amounts as strings: shipping, credit, voucher and deposit totals, a
 * payment breakdown by tender type, store-credit payment and discount. The constructor calls
 * DefaultValue, which sets every property to an empty string rather than "0". A field never filled
 * from data will not parse as a number, so check it before doing arithmetic.
 */
using System;

namespace Retail.Object
{
	public class DailySalesDetail : ValueObjectBase
	{
		public DailySalesDetail()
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

		public string ShipAmount { get; set; }
		public string CreditAmount { get; set; }
		public string VoucherAmount { get; set; }
		public string DEPOSIT { get; set; }
		public string PaymentCash { get; set; }
		public string PaymentCheck { get; set; }
		public string PaymentCard { get; set; }
		public string PaymentDebit { get; set; }
		public string PaymentStoreCredit { get; set; }
		public string PaymentPoint { get; set; }
		public string PaymentGift { get; set; }
		public string PaymentEBT { get; set; }
		public string PaymentBank { get; set; }
		public string PaymentHouseAcct { get; set; }
		public string PaymentExtra { get; set; }
		public string PaymentOfflineCredit { get; set; }
		public string PaymentETC { get; set; }
		public string PaymentCardTotal { get; set; }
		public string StoreCreditPayment { get; set; }
		public string DiscountAmount { get; set; }


		/// <summary>
		/// Resetting leaves no property null, which lets callers bind or concatenate fields without
		/// null checks.
		/// </summary>
		public override void DefaultValue()
		{
			try
			{
				ShipAmount = "";
				CreditAmount = "";
				VoucherAmount = "";
				DEPOSIT = "";
				PaymentCash = "";
				PaymentCheck = "";
				PaymentCard = "";
				PaymentDebit = "";
				PaymentStoreCredit = "";
				PaymentPoint = "";
				PaymentGift = "";
				PaymentEBT = "";
				PaymentBank = "";
				PaymentHouseAcct = "";
				PaymentExtra = "";
				PaymentOfflineCredit = "";
				PaymentETC = "";
				PaymentCardTotal = "";
				StoreCreditPayment = "";
				DiscountAmount = "";
			}
			catch
			{
				throw;
			}
		}
	}
}
