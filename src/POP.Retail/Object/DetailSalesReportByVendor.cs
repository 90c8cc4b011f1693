/*
 * Holds one line of a sales report by vendor and HDATE. It carries vendor contact fields, the
 * item's name, standard, unit and manufacturer, and its quantity, sales price, supply price, tax
 * and total. All are strings, and the constructor's call to DefaultValue sets each to an empty
 * string. None is null, but the numeric columns need parsing before arithmetic.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class DetailSalesReportByVendor : ValueObjectBase
    {
        public DetailSalesReportByVendor()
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

		public string Vendor_CODE { get; set; }
		public string VendorName { get; set; }
		public string HDATE { get; set; }
		public string Phone { get; set; }
		public string Address { get; set; }
		public string UserGroup { get; set; }
		public string ItemName { get; set; }
		public string Standard { get; set; }
		public string UnitName { get; set; }
		public string Manufacture { get; set; }
		public string Quantity { get; set; }
		public string SalesPrice { get; set; }
		public string SupplyPrice { get; set; }
		public string Tax { get; set; }
		public string TotalAmount { get; set; }

		public override void DefaultValue()
		{
			try
			{
				Vendor_CODE = "";
				VendorName = "";
				HDATE = "";
				Phone = "";
				Address = "";
				UserGroup = "";
				ItemName = "";
				Standard = "";
				UnitName = "";
				Manufacture = "";
				Quantity = "";
				SalesPrice = "";
				SupplyPrice = "";
				Tax = "";
				TotalAmount = "";
			}
			catch
			{
				throw;
			}
		}
    }
}
