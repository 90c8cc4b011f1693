/*
 * Holds one stock-asset row: store, date, item code, and the quantity and amount as text. The
 * constructor sets all five to defaults, with QTY and AMT at "0". Unlike most classes here, it
 * declares no HIDE field.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object
{
    [Serializable]
    public class InventoryAsset : ValueObjectBase
    {
        public InventoryAsset()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }

        public string Store_CODE { get; set; }
        /// <summary>
        ///  AssetDay
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// Item_CODE
        /// </summary>
        public string Item_CODE { get; set; }
        /// <summary>
        ///  QTY
        /// </summary>
        public string QTY { get; set; }
        /// <summary>
        ///  AMT
        /// </summary>
        public string AMT { get; set; }
        

        
        /// <summary>
        /// Writing "0" to the numeric strings lets them parse as zero instead of failing on an
        /// empty string.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                Item_CODE = "";
                QTY = "0";
                AMT = "0";
            }
            catch { throw; }
        }
    }
}
