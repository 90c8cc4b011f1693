/*
 * Holds one sale order line with its item, pricing, tax, stock and sales-history figures, mostly
 * as strings. The constructor runs DefaultValue, which sets quantities and amounts to "0" text,
 * OrderQuantity to "1" and Rate to "5". It leaves VendorItemCode, ForecastQty, NowInventoryQty,
 * UnderwaySaleOrder and the customer fields null. ConvertPrintFormat later rewrites the money and
 * quantity strings into rounded print form using the LoginSystem settings.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [System.Serializable]
    public class SaleOrderDetail : ValueObjectBase, IItemBase, IPrintFormat
    {
        public SaleOrderDetail()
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
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string SNO { get; set; }
        public string INO { get; set; }
        public string Status { get; set; }
        public string Item_CODE { get; set; }
        public string VendorItemCode { get; set; }
        public string VendorItemName { get; set; }
        public string Price { get; set; }
        public string OrderQuantity { get; set; }
        public string InQty { get; set; }
        public string TaxSalesH_CODE { get; set; }
        public string Rate { get; set; }
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string Note { get; set; }
        public string MinInQty { get; set; }
        public string InUnit { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public string SerialMultiSection { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string UnitCodeName { get; set; }
        public string Available { get; set; }
        public string Committed { get; set; }
        public string LastHDATE { get; set; }
        public string OutPrice { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string CostEach { get; set; }
        public string CurrencyAmt { get; set; }
        public string TotalAmt { get; set; }
        public string Customer_CODE { get; set; }
        public string CustomerName { get; set; }
        public string ForecastQty { get; set; }       
        /// <summary>
        /// FinalizedQty is a decimal that DefaultValue does not set, so it starts at 0 and
        /// ConvertPrintFormat never touches it.
        /// </summary>
        public decimal FinalizedQty { get; set; }
        public string NowInventoryQty { get; set; }
        public string UnderwaySaleOrder { get; set; }
        public decimal LatestOneMonthSalesQty { get; set; }    
        public decimal LatestThreeMonthSalesQty { get; set; }
        public decimal LatestSixMonthSalesQty { get; set; }
        public string SaleInRateBracket { get; set; }

        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                SNO = "";
                INO = "";
                Status = "0";
                Item_CODE = "";
                VendorItemName = "";
                // OrderQuantity starts at "1" while InQty, Price, Amount and Tax start at "0", so
                // a fresh line has a quantity but no value yet.
                OrderQuantity = "1";
                InQty = "0";                
                Price = "0";
                TaxSalesH_CODE = "";
                // Rate starts at "5" whatever TaxSalesH_CODE holds; that code starts empty and
                // nothing here links the two.
                Rate = "5";
                Amount = "0";
                Tax = "0";
                Note = "";
                MinInQty = "0";
                InUnit = "0";
                Available = "0";
                Committed = "0";
                LastHDATE = "";
                ItemName = "";
                ItemType = "";
                SerialMultiSection = "0";
                Barcode = "";
                Standard = "";
                UnitCodeName = "";
                OutPrice = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                UnitName = "";
                CostEach ="0";
                // The three sales-history quantities are decimals, so they start at numeric 0
                // rather than "0" and are not rounded by ConvertPrintFormat.
                LatestOneMonthSalesQty = 0;
                LatestThreeMonthSalesQty = 0;
                LatestSixMonthSalesQty = 0;
                SaleInRateBracket = "";
                CurrencyAmt = "0";
                TotalAmt = "0";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Rounds in place: CurrencyAmt, Amount, Tax, Price, TotalAmt and OutPrice use
        /// AmountPointCount, while OrderQuantity, InQty, ForecastQty and NowInventoryQty use
        /// QuantityPointCount. CostEach, Available, Committed and MinInQty are left as stored.
        /// Since values are overwritten, calling it twice rounds the already rounded text again.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                // Every call passes LoginSystem's RountType1 as the rounding setting, for amounts
                // and quantities alike, whereas QuotationPurchaseOrder passes 0.
                CurrencyAmt = ConvertUtil.Instance.RoundAmount(CurrencyAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Tax = ConvertUtil.Instance.RoundAmount(Tax, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Price = ConvertUtil.Instance.RoundAmount(Price, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TotalAmt = ConvertUtil.Instance.RoundAmount(TotalAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                OrderQuantity = ConvertUtil.Instance.RoundAmount(OrderQuantity, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                InQty = ConvertUtil.Instance.RoundAmount(InQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                ForecastQty = ConvertUtil.Instance.RoundAmount(ForecastQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                NowInventoryQty = ConvertUtil.Instance.RoundAmount(NowInventoryQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                OutPrice = ConvertUtil.Instance.RoundAmount(OutPrice, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch
            {
                throw;
            }
        }
    }
}
