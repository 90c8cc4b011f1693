/*
 * Holds the price of one item at one level for a store, with registration fields and a HIDE flag.
 * The constructor resets all seven fields through DefaultValue.
 */
using System;

namespace Retail.Object {
    /// <summary>
    /// Retail Object Class (LevelPrice) Value Object 
    /// </summary>
    [Serializable]
    public class LevelPrice : ValueObjectBase, IHideField {
        //Constructor
        public LevelPrice() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        //Properties
        public string Store_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string Level_CODE { get; set; }
        public string Price { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue() {
            try {
                this.Store_CODE = "";
                this.Item_CODE = "";
                this.Level_CODE = "";
                // Price starts as "0" rather than empty, so a fresh instance parses as a zero
                // price.
                this.Price = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";

            } catch {
                throw;
            }
        }
    }
}
