/*
 * Holds an item's image as raw bytes, together with its item code, the registering employee, the
 * registration date and a HIDE flag. Construction resets all five through DefaultValue.
 */
using System;

namespace Retail.Object {
    /// <summary>
    /// 제품이미지 Value Object Class (ItemImage)
    /// </summary>
    [Serializable]
    public class ItemImage : ValueObjectBase, IHideField {
        //Constructor
        public ItemImage() {
            try {
                DefaultValue();
            } catch (Exception ex) {
                throw ex;
            }
        }

        //Properties
        public string Item_CODE { get; set; }
        public Byte[] Image { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue() {
            try {
                this.Item_CODE = "";
                // Uses an empty array rather than null, so a caller can treat Image.Length == 0 as
                // "no image" without a null check.
                this.Image = new Byte[0];
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";

            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
