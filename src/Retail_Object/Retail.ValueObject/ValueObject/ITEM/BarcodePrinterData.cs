using System;

namespace Retail.Object.ValueObject.ITEM
{
    [Serializable()]
    public class BarcodePrinterData
    {
        public BarcodePrinterData()
        {
            try
            {
                InitValue();
            }
            catch
            {
                throw;
            }

        }

        public string Barcode { set; get; }
        public string Item_CODE { set; get; }
        public string ItemName { set; get; }
        public string ItemType { set; get; }
        public string ItemTypeName { set; get; }
        public string ParentsItemSection { set; get; }
        public string ItemGroupName { set; get; }
        public string OutPrice { set; get; }
        public string Standard { set; get; }
        public string UnitCodeName { set; get; }
        public string LargeCategoryName { set; get; }
        public string MiddleCategoryName { set; get; }
        public string SmallCategoryName { set; get; }
        public string Style1 { set; get; }
        public string Style2 { set; get; }
        public string Style3 { set; get; }
        public string MSRP { set; get; }//등록단가(기준)
        public string DESC1 { set; get; }
        public string DESC2 { set; get; }
        public string DESC3 { set; get; }
        public string Madein { set; get; }
        public string PeriodCircle { set; get; }
        public string StoreManufacture { set; get; }
        public string StoreManufactureName { set; get; }
        public string StoreOutPrice { set; get; }
        public string StoreOutRateBracket { set; get; }
        public string PrintCount { set; get; }
        public string Note { set; get; }
        public string Store_CODE { set; get; }
        public string StoreName { set; get; }
        public string Tax { set; get; }
        public string Amount { set; get; }
        public string SameItemPrintCount { set; get; }
        public string Serial1 { set; get; }
        public string Serial2 { set; get; }
        public string Serial3 { set; get; }
        public string CurrentDate { set; get; }
        public string ParentItemCode { set; get; }
        public string ParentItemName { set; get; }
        public string ParentItemStandard { set; get; }
        public bool CheckPrint { set; get; }
        public string OutRateBracket { set; get; }
        public string Taxadd { set; get; }
        public string BatchNo { set; get; }
        public string BatchDetails { set; get; }
        public string BatchExpiryDate { set; get; }



        private void InitValue()
        {
            try
            {
                this.Barcode = "";
                this.Item_CODE = "";
                this.ItemName = "";
                this.ItemType = "";
                this.ItemTypeName = "";
                this.ParentsItemSection = "";
                this.ItemGroupName = "";
                this.OutPrice = "";
                this.Standard = "";
                this.UnitCodeName = "";
                this.LargeCategoryName = "";
                this.MiddleCategoryName = "";
                this.SmallCategoryName = "";
                this.Style1 = "";
                this.Style2 = "";
                this.Style3 = "";
                this.MSRP = "";//등록단가(기준)
                this.DESC1 = "";
                this.DESC2 = "";
                this.DESC3 = "";
                this.Madein = "";
                this.PeriodCircle = "";
                this.StoreManufacture = "";
                this.StoreManufactureName = "";
                this.StoreOutPrice = "";
                this.StoreOutRateBracket = "";
                this.PrintCount = "";
                this.Note = "";
                this.Store_CODE = "";
                this.StoreName = "";
                this.Tax = "";
                this.Amount = "";
                this.SameItemPrintCount = "";
                this.Serial1 = "";
                this.Serial2 = "";
                this.Serial3 = "";
                this.CurrentDate = "";
                this.OutRateBracket = "";
                this.Taxadd = "";
                this.BatchNo = "";
                this.BatchExpiryDate = "";


            }
            catch { throw; }
        }

    }
}
