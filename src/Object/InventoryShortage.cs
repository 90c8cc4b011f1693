/*
 * Carries one item's stock shortage line: stock quantity, optimal level and shortage as text, plus
 * the item's descriptive fields. Constructing it runs the DefaultValue override. That override
 * sets every string to empty except HIDE, which starts as "0".
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    public class InventoryShortage : ValueObjectBase, IHideField
    {
        public InventoryShortage()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Quantities are kept as strings, so callers must parse them before any arithmetic.
        /// DefaultValue leaves them empty rather than "0".
        /// </summary>
        public string Item_CODE { get; set; }
        public string InventoryQty { get; set; }
        public string OptimalLevel { get; set; }
        public string Shortage { get; set; }
        public string HIDE { get; set; }
        //추가테이블 컬럼
        public string ItemName { get; set; }
        public string ItemStandard { get; set; }
        public string Barcode { get; set; }
        public string UnitName { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Item_CODE = "";
                this.InventoryQty = "";
                this.OptimalLevel = "";
                this.Shortage = "";
                this.HIDE = "0";
                ItemName = "";
                ItemStandard = "";
                Barcode = "";
                UnitName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
