/*
 * Holds one row of a per-employee sales report for a store: gross and discount amounts, net sales,
 * sales rate, trade count, tendered amount and credit, all as strings. The constructor calls
 * DefaultValue, which sets every property to an empty string. No field is null, but none parses as
 * a number until it is filled.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class DetailSalesReportByEmployee : ValueObjectBase
    {
        public DetailSalesReportByEmployee()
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
		public string Employee_CODE { get; set; }
		public string EmployeeName { get; set; }
		public string TotalSalesAmount { get; set; }
		public string DiscountAmount { get; set; }
		public string SalesAmount { get; set; }
		public string SalesRate { get; set; }
		public string TradeCount { get; set; }
		public string TenderAmount { get; set; }
		public string CreditAmount { get; set; }

		public override void DefaultValue()
		{
			try
			{
				Store_CODE = "";
				StoreName = "";
				Employee_CODE = "";
				EmployeeName = "";
				TotalSalesAmount = "";
				DiscountAmount = "";
				SalesAmount = "";
				SalesRate = "";
				TradeCount = "";
				TenderAmount = "";
				CreditAmount = "";
			}
			catch
			{
				throw;
			}
		}
    }
}
