/*
 * Holds a store item's stock-level settings: a reorder quantity and thirteen monthly inventory
 * values numbered 0 to 12, a hide flag, and item and category codes and names for display. Every
 * value is a string; the constructor calls DefaultValue so the quantities and HIDE start as "0"
 * and everything else as empty.
 */
using System;

namespace Retail.Object
{
    public class InventoryOptimalLevel : ValueObjectBase, IHideField
    {

        public InventoryOptimalLevel() { try { DefaultValue(); } catch { throw; } }


        public string Store_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string ReorderQty { get; set; }
        /// <summary>
        /// InventoryMonth0 through InventoryMonth12 are thirteen separate string properties rather
        /// than an array, so code reading them by month has to address each by name.
        /// </summary>
        public string InventoryMonth0 { get; set; }
        public string InventoryMonth1 { get; set; }
        public string InventoryMonth2 { get; set; }
        public string InventoryMonth3 { get; set; }
        public string InventoryMonth4 { get; set; }
        public string InventoryMonth5 { get; set; }
        public string InventoryMonth6 { get; set; }
        public string InventoryMonth7 { get; set; }
        public string InventoryMonth8 { get; set; }
        public string InventoryMonth9 { get; set; }
        public string InventoryMonth10 { get; set; }
        public string InventoryMonth11 { get; set; }
        public string InventoryMonth12 { get; set; }
        public string HIDE { get; set; }
        public string ItemName { get; set; }
        public string ItemStandard { get; set; }
        public string Barcode { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string LargeCategory { get; set; }
        public string MiddleCategory { get; set; }
        public string SmallCategory { get; set; }
        public string LargeCategoryName { get; set; }
        public string MiddleCategoryName { get; set; }
        public string SmallCategoryName { get; set; }
        public string PublicItem { get; set; }
        public string AdminStore { get; set; }


        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Item_CODE = "";
                // ReorderQty and all thirteen monthly values start at "0" so they parse as numbers
                // right after construction.
                ReorderQty = "0";
                InventoryMonth0 = "0";
                InventoryMonth1 = "0";
                InventoryMonth2 = "0";
                InventoryMonth3 = "0";
                InventoryMonth4 = "0";
                InventoryMonth5 = "0";
                InventoryMonth6 = "0";
                InventoryMonth7 = "0";
                InventoryMonth8 = "0";
                InventoryMonth9 = "0";
                InventoryMonth10 = "0";
                InventoryMonth11 = "0";
                InventoryMonth12 = "0";
                // HIDE starts at "0" here, the same default CustomerPrice uses.
                HIDE = "0";
                ItemName = "";
                ItemStandard = "";
                Barcode = "";
                UnitName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                // Category codes and their names are reset together, so a reset object carries no
                // stale category.
                LargeCategory = "";
                LargeCategoryName = "";
                MiddleCategory = "";
                MiddleCategoryName = "";
                SmallCategory = "";
                SmallCategoryName = "";
                PublicItem = "";
                AdminStore = "";
            }
            catch { throw; }
        }

    }
}
