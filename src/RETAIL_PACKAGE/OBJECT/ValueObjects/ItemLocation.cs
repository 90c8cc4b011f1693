/*
 * Records where an item is shown within a store's warehouse: store, warehouse and item codes, a
 * display location code, a process type and registration fields. It also carries descriptive text
 * such as store, warehouse and category names and item details. DefaultValue, run from the
 * constructor, gives the key and descriptive fields empty strings and sets HIDE to "0".
 */
using System;

namespace Retail.Object {
    [Serializable]
    public class ItemLocation : ValueObjectBase, IHideField {
        //Constructor
        public ItemLocation() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        //Properties
        public string Store_CODE { get; set; }
        public string Warehouse_CODE { get; set; }
        public string Item_CODE { get; set; }
        /// <summary>
        /// Item_NAME and ItemName are separate properties, so setting one does not change the
        /// other.
        /// </summary>
        public string Item_NAME { get; set; }
        public string DisplayLocationCode { get; set; }
        public string ProcessType { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string StoreName { get; set; }
        public string WareHouseName { get; set; }
        public string LargeCategoryName { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string ItemTypeName { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }

        public override void DefaultValue() {
            try {
                this.Store_CODE = "";
                this.Warehouse_CODE = "";
                this.Item_CODE = "";
                this.DisplayLocationCode = "";
                this.ProcessType = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                // HIDE starts as "0", as in ItemImage and LevelPrice, while the text fields around
                // it start empty.
                this.HIDE = "0";

                this.StoreName = "";
                this.WareHouseName = "";
                this.LargeCategoryName = "";

                this.ItemName = "";
                this.Barcode = "";
                this.Standard = "";
                this.ItemType = "";
                this.ItemTypeName = "";
                this.UnitName = "";
                this.DESC1 = "";
                this.DESC2 = "";
                this.DESC3 = "";

            } catch {
                throw;
            }
        }
    }
}
