/*
 * Holds an item's stock figures for a store and warehouse: opening quantity and amount, current,
 * customer and order quantities, received and sold totals, along with item and category names for
 * display. All figures are strings; the constructor calls DefaultValue so the quantity and amount
 * fields start as "0" and the text fields as empty.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// 상품의 재고 정보 
    /// </summary>
    [Serializable]
    public class Inventory : ValueObjectBase, IItemBase
    {
        public Inventory() { try { DefaultValue(); } catch { throw; } }


        public string Store_CODE { get; set; }
        public string Warehouse_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string BeginQty { get; set; }
        public string BeginAmount { get; set; }
        public string InventoryQty { get; set; }
        public string CustomerQty { get; set; }
        public string OrderQty { get; set; }
        public string ReceiveTotal { get; set; }
        public string SaleTotal { get; set; }
        public string Note { get; set; }
        public string Reg_Date { get; set; }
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
        public string ManufactureName { get; set; }
        public string HIDE { get; set; }
        

        public override void DefaultValue()
        {
            try
            {
                // Calling this on a reused object clears the store, warehouse and item codes as
                // well as the figures.
                Store_CODE = "";
                Warehouse_CODE = "";
                Item_CODE = "";
                // Quantity and amount fields default to "0" rather than empty, so they parse as
                // numbers right after construction.
                BeginQty = "0";
                BeginAmount = "0";
                InventoryQty = "0";
                CustomerQty = "0";
                OrderQty = "0";
                ReceiveTotal = "0";
                SaleTotal = "0";
                Note = "";
                Reg_Date = "";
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
                ManufactureName = "";
            }
            catch { throw; }
        }

    }
}
