/*
 * Represents one detail line of a receipt report. It holds the sale's date, quantity, prices and
 * amounts, the payment split into cash, credit and other, and the bill and POS identifiers,
 * alongside store, customer and item fields. All properties are strings. The constructor calls
 * DefaultValue, which sets the amount, payment, bill, store, customer name and item fields to
 * empty strings.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class DetailReportByReceit : ValueObjectBase, IItemBase ,ICustomerBase
    {
        public DetailReportByReceit()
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


        public string Reg_Date { get; set; }
		public string Quantity { get; set; }
		public string SalesPrice { get; set; }
		public string Amount { get; set; }
		public string TotalSalesAmount { get; set; }
		public string DiscountAmount { get; set; }

		/// <summary>
		/// PaymentType and the three payment amount columns are separate strings, and nothing in
		/// this class ties the type to which column is filled.
		/// </summary>
		public string PaymentType { get; set; }
		public string PaymentAmountCash { get; set; }
		public string PaymentAmountCredit { get; set; }
		public string PaymentAmountAndSoOn { get; set; }

		public string CreditAmount { get; set; }
		public string BillNumber { get; set; }
		public string POS_CODE { get; set; }
		public string Note { get; set; }
		public string Store_CODE { get; set; }
		public string StoreName { get; set; }
		public string Customer_CODE { get; set; }
		public string CustomerName { get; set; }
		public string UserGroupName { get; set; }
		public string UserGroup { get; set; }
		public string Address { get; set; }
		public string Phone { get; set; }
		public string Item_CODE { get; set; }
		public string ItemName { get; set; }
		public string Barcode { get; set; }
		public string Standard { get; set; }
		public string ItemType { get; set; }
		public string UnitName { get; set; }
		public string DESC1 { get; set; }
		public string DESC2 { get; set; }
		public string DESC3 { get; set; }

        /// <summary>
        /// Every value set here is an empty string rather than "0", so numeric columns need a check
        /// before parsing.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Reg_Date = "";
				Quantity = "";
				SalesPrice = "";
				Amount = "";
				TotalSalesAmount = "";
				DiscountAmount = "";
				PaymentType = "";
				PaymentAmountCash = "";
				PaymentAmountCredit = "";
				PaymentAmountAndSoOn = "";
				CreditAmount = "";
				Store_CODE = "";
				StoreName = "";
				BillNumber = "";
				POS_CODE = "";
				Note = "";
				UserGroup = "";
				UserGroupName = "";
				Address = "";
				Phone = "";
				CustomerName = "";
				Item_CODE = "";
				ItemName = "";
				Barcode = "";
				Standard = "";
				ItemType = "";
				UnitName = "";
				DESC1 = "";
				DESC2 = "";
				DESC3 = "";
            }
            catch
            {
                throw;
            }
        }
    }

    
}
