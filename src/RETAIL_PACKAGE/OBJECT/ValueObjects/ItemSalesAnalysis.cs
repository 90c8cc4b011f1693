/*
 * Holds one row of a sales analysis: category and item identity, vendor name, and quantity,
 * amount, tax, total, discount, net and total-amount figures as strings. It also holds a category
 * total and two share figures as numbers. The constructor resets everything through DefaultValue,
 * which gives text fields empty strings and each figure "0" or 0.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// 제품분석 Value Object Class (ItemSalesAnalysis)
    /// </summary>
    [Serializable]
    public class ItemSalesAnalysis : ValueObjectBase
    {
        //Constructor
        public ItemSalesAnalysis()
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

        //Properties
        public string LargeCategory { get; set; }
        public string CategoryItemName { get; set; }
        public string Item_CODE { get; set; }
        public string ItemName { get; set; }
        public string Standard { get; set; }
        public string UnitCodeName { get; set; }
        public string Barcode { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string VendorName { get; set; }
        public string Quantity { get; set; }
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string TotalSales { get; set; }
        public string DiscountAmount { get; set; }
        public string NetSales { get; set; }
        public string TotalAmt { get; set; }
        public double CategoryTotal { get; set; }
        /// <summary>
        /// CategoryShare and StoreShare are ints, so they hold whole numbers only. A computed share
        /// such as 12.7 must be converted before assignment and loses its fraction.
        /// </summary>
        public int CategoryShare { get; set; }
        public int StoreShare { get; set; }

        /// <summary>
        /// Unlike the other DefaultValue overrides here, this one has no try block. Any exception
        /// still reaches the constructor's catch, which rethrows it.
        /// </summary>
        public override void DefaultValue()
        {
            this.LargeCategory = "";
            this.CategoryItemName = "";
            this.Item_CODE = "";
            this.ItemName = "";
            this.Standard = "";
            this.UnitCodeName = "";
            this.Barcode = "";
            this.DESC1 = "";
            this.DESC2 = "";
            this.DESC3 = "";
            this.VendorName = "";
            this.Quantity = "0";
            this.Amount = "0";
            this.Tax = "0";
            this.TotalSales = "0";
            this.DiscountAmount = "0";
            this.NetSales = "0";
            this.TotalAmt = "0";
            this.CategoryTotal = 0;
            this.CategoryShare = 0;
            this.StoreShare = 0;
        }
    }
}
