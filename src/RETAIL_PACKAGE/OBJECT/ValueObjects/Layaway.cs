/*
 * Holds one layaway entry: store, POS, date, bill type and HNO text, an integer SNO, warehouse,
 * item and customer codes, quantity and deposit text, and a HIDE flag. The constructor resets
 * every field through DefaultValue.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Value Object Class (Layaway)
    /// </summary>
    [Serializable]
    public class Layaway : ValueObjectBase, IHideField
    {
        //Constructor
        public Layaway()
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

        //Properties
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string BillType { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string Warehouse_CODE { get; set; }
        public string Item_CODE { get; set; }
        public string Quantity { get; set; }
        public string Customer_CODE { get; set; }
        public string Deposit { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.BillType = "";
                this.HNO = "";
                this.SNO = 0;
                this.Warehouse_CODE = "";
                this.Item_CODE = "";
                // Quantity and Deposit start empty, not "0", so code that parses them must accept
                // an empty string. SNO is the only numeric field and starts at 0.
                this.Quantity = "";
                this.Customer_CODE = "";
                this.Deposit = "";
                this.HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
