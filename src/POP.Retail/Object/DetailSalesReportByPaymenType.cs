/*
 * Holds one row of a sales report by store and HDATE, with gross, discount and sales amounts, the
 * payment split into cash, credit and other, and a count in Cnt. Every property is a string, and
 * DefaultValue, called from the constructor, sets each one to an empty string so none is null.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class DetailSalesReportByPaymenType : ValueObjectBase
    {
        public DetailSalesReportByPaymenType()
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

		public string Store_CODE { get; set; }
		public string StoreName { get; set; }
		public string HDATE { get; set; }
		public string TotalSalesAmount { get; set; }
		public string DiscountAmount { get; set; }
		public string SalesAmount { get; set; }
		public string PaymentAmountCash { get; set; }
		public string PaymentAmountCredit { get; set; }
		public string PaymentAmountAndSoOn { get; set; }
		public string Cnt { get; set; }

		public override void DefaultValue()
		{
			try
			{
				Store_CODE = "";
				StoreName = "";
				HDATE = "";
				TotalSalesAmount = "";
				DiscountAmount = "";
				SalesAmount = "";
				PaymentAmountCash = "";
				PaymentAmountCredit = "";
				PaymentAmountAndSoOn = "";
				Cnt = "";
			}
			catch
			{
				throw;
			}
		}
    }
}
