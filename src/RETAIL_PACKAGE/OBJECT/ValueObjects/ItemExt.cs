/*
 * Extends Item with a boolean Item_Check flag that the constructor resets to false.
 */
using System;

namespace Retail.Object {
    [Serializable]
    public class ItemExt : Item {
        //Constructor
        public ItemExt() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        public Boolean Item_Check { get; set; }

        /// <summary>
        /// Resets only Item_Check and does not call base.DefaultValue, so fields inherited from
        /// Item keep the values they already had.
        /// </summary>
        public override void DefaultValue() {
            try {
                Item_Check = false;
            } catch {
                throw;
            }
        }

    }
}
