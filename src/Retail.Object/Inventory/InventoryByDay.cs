/*
 * Holds one item's stock for a given warehouse: item identity and descriptions, quantity, price
 * and a sum, all as strings. The constructor calls DefaultValue, which sets every field, numbers
 * included, to empty text.
 */
using System;

namespace Retail.Object
{
    public class InventoryByDay : ValueObjectBase, IItemBase
    {
        public InventoryByDay() { try { DefaultValue(); } catch { throw; } }


        public override void DefaultValue()
        {
            try
            {
                Item_CODE = "";
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                // Unlike Inventory, the quantity, price and sum start as empty strings, not "0",
                // so code that parses them must handle the empty case.
                InventoryQty = "";
                Price = "";
                Sum = "";
                Warehouse_CODE = "";
                WarehouseName = "";
            }
            catch
            {
                throw;
            }
        }

        public string Item_CODE { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string InventoryQty { get; set; }
        public string Price { get; set; }
        public string Sum { get; set; }
        public string Warehouse_CODE { get; set; }
        public string WarehouseName { get; set; }
    }
}
