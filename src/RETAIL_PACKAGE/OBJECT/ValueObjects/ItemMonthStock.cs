/*
 * Holds one item's stock figures for a store and inventory month, with item and store descriptions
 * and the registering employee's name. InventoryQty and ReorderQty are strings. Current stock,
 * forecast and order quantities and the one-, three- and six-month sales quantities are decimals.
 * DefaultValue, run from the constructor, sets text fields to empty, the two quantity strings to
 * "0" and every decimal to zero.
 */
using System;

namespace Retail.Object {
    [Serializable]
    public class ItemMonthStock : ValueObjectBase, IHideField, IItemBase {
        //Constructor
        public ItemMonthStock() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        //Properties
        public string Store_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string InventoryMonth { get; set; }
        /// <summary>
        /// This text quantity defaults to "0" rather than empty, so a fresh instance parses as a
        /// zero quantity. Nothing in this class keeps it in step with the decimal NowInventoryQty.
        /// </summary>
        public string InventoryQty { get; set; }
        public string ReorderQty { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string LargeCategoryName { get; set; }
        public string ItemTypeName { get; set; }
        public string StoreName { get; set; }
        public string EmployeeName { get; set; }

        /// <summary>
        /// The decimal fields start at decimal.Zero. They are value types, so unlike the string
        /// fields above they cannot be null.
        /// </summary>
        public decimal NowInventoryQty { get; set; }            //현재재고
        public decimal ForecastQty { get; set; }                //발주예정수량
        public decimal OrderQty { get; set; }                   //발주수량
        public decimal LatestOneMonthSalesQty { get; set; }     //최근1개월판매수량
        public decimal LatestThreeMonthSalesQty { get; set; }   //최근3개월판매수량
        public decimal LatestSixMonthSalesQty { get; set; }     //최근6개월판매수량
        /// <summary>
        /// StoreInRateBracket is text and starts empty, unlike the numeric fields beside it.
        /// </summary>
        public string StoreInRateBracket { get; set; }

        public override void DefaultValue() {
            try {
                Store_CODE = "";
                Item_CODE = "";
                InventoryMonth = "";
                InventoryQty = "0";
                ReorderQty = "0";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                LargeCategoryName = "";
                ItemTypeName = "";
                StoreName = "";
                EmployeeName = "";
                
                NowInventoryQty = decimal.Zero;
                ForecastQty = decimal.Zero;
                OrderQty = decimal.Zero;
                LatestOneMonthSalesQty= decimal.Zero;
                LatestThreeMonthSalesQty = decimal.Zero;
                LatestSixMonthSalesQty = decimal.Zero;
                StoreInRateBracket = "";
            } catch {
                throw;
            }
        }
    }

}
