/*
 * Holds one row of item prices across customer levels, all as strings: item identity and
 * descriptions, in, out and MSRP prices, a store code and ten level slots Level0 through Level9.
 * The constructor runs DefaultValue, so after construction none of its string properties is null.
 * HIDE is the only field given a non-empty start value.
 */
using System;

namespace Retail.Object {
    /// <summary>
    /// 제품별 고객별 단가 Value Object Class (ItemCustomerLevelPrice)
    /// </summary>
    [Serializable]
    public class ItemCustomerLevelPrice : ValueObjectBase, IHideField {
        //Constructor
        public ItemCustomerLevelPrice() {
            try {
                // DefaultValue is an override, so if a subclass overrides it further, that version
                // runs here, before the subclass constructor body.
                DefaultValue();
            } catch {
                // A bare throw rethrows with the original stack trace, so this try block adds no
                // handling of its own.
                throw;
            }
        }

        //Properties
        public string Item_CODE { get; set; }
        public string Standard { get; set; }
        public string ItemName { get; set; }
        public string InPrice { get; set; }
        public string OutPrice { get; set; }
        public string MSRP { get; set; }
        public string Store_CODE { get; set; }
        /// <summary>
        /// Level0 to Level9 are ten independent string slots. Nothing here checks that they hold
        /// numbers, so whoever reads them must parse them.
        /// </summary>
        public string Level0 { get; set; }
        public string Level1 { get; set; }
        public string Level2 { get; set; }
        public string Level3 { get; set; }
        public string Level4 { get; set; }
        public string Level5 { get; set; }
        public string Level6 { get; set; }
        public string Level7 { get; set; }
        public string Level8 { get; set; }
        public string Level9 { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string barcode { get; set; }
        public string desc1 { get; set; }
        public string desc2 { get; set; }
        public string desc3 { get; set; }
        public string Manufacture { get; set; }
        
        public override void DefaultValue() {
            try {
                this.Item_CODE = string.Empty;
                this.Standard = string.Empty;
                this.ItemName = string.Empty;
                this.InPrice = string.Empty;
                this.OutPrice = string.Empty;
                this.MSRP = string.Empty;
                this.Store_CODE = string.Empty;
                this.Level0 = string.Empty;
                this.Level1 = string.Empty;
                this.Level2 = string.Empty;
                this.Level3 = string.Empty;
                this.Level4 = string.Empty;
                this.Level5 = string.Empty;
                this.Level6 = string.Empty;
                this.Level7 = string.Empty;
                this.Level8 = string.Empty;
                this.Level9 = string.Empty;
                this.Reg_Employee = string.Empty;
                this.Reg_Date = string.Empty;
                this.barcode = string.Empty;
                this.desc1 = string.Empty;
                this.desc2 = string.Empty;
                this.desc3 = string.Empty;
                this.Manufacture = string.Empty;
                // HIDE starts as "0" while every other field here starts as string.Empty.
                this.HIDE = "0";
            } catch {
                throw;
            }
        }
    }
}
