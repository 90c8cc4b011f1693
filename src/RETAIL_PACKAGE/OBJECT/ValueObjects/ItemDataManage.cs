/*
 * Carries one item purchase-price record for a store and customer: store, customer and item codes,
 * a date string, price, quantity and note. It also carries customer details (name, group, address,
 * phone) and item details (name, barcode, standard, type, unit, three descriptions, currency
 * unit). Construction runs DefaultValue, which sets every property to an empty string. A fresh
 * instance therefore has no null field, and no numeric field starts at "0".
 */
using System;

namespace Retail.Object {
    /// <summary>
    /// 제품별매입단가관리 Value Object Class (ItemDataManage)
    /// </summary>
    [Serializable]
    public class ItemDataManage : ValueObjectBase,ICustomerBase,IItemBase {
        //Constructor
        public ItemDataManage() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        //Properties
        public string Store_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string FORMAT_HDATE { get; set; }
        /// <summary>
        /// Price and Quantity are text and start empty rather than "0", so code that parses them
        /// must handle an empty string on a fresh instance.
        /// </summary>
        public string Price { get; set; }
        public string Quantity { get; set; }
        public string Note { get; set; }

        public string CustomerName { get; set; }
        public string UserGroupName { get; set; }
        public string UserGroup { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string CurrencyUnit { get; set; }

        public override void DefaultValue() {
            try {
                this.Store_CODE = "";
                this.Customer_CODE = "";
                this.Item_CODE = "";
                this.FORMAT_HDATE = "";
                this.Price = "";
                this.Quantity = "";
                this.Note = "";

                // Customer fields are set here, then item fields, then the currency. Each
                // assignment sets an independent property, so their order has no effect.
                this.UserGroup = "";
                this.UserGroupName = "";
                this.Address = "";
                this.Phone = "";
                this.CustomerName = "";

                this.ItemName = "";
                this.Barcode = "";
                this.Standard = "";
                this.ItemType = "";
                this.UnitName = "";
                this.DESC1 = "";
                this.DESC2 = "";
                this.DESC3 = "";

                this.CurrencyUnit = "";

            } catch {
                throw;
            }
        }
    }
}
