/*
 * Holds one POS sales-detail row keyed by store, POS, date, bill type, HNO and SNO. Every value,
 * numeric ones included, is kept as a string, and the constructor fills the defaults through
 * DefaultValue.
 */
namespace Retail.Object
{
    using System;

    [Serializable]
    public class POSDSET : ValueObjectBase
    {
        public POSDSET()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string Store_CODE { get; set; }

        public string POS_CODE { get; set; }

        public string HDATE { get; set; }

        public string BillType { get; set; }

        public string HNO { get; set; }

        public string SNO { get; set; }

        public string Item_CODE { get; set; }

        public string Quantity { get; set; }

        public string Cost { get; set; }

        public string SalesPrice { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.BillType = "";
                this.HNO = "";
                // Numeric fields (SNO, Quantity, Cost, SalesPrice) default to "0" and key and code
                // fields to empty, so a new object holds parseable numbers but no identity until
                // its keys are set.
                this.SNO = "0";
                this.Item_CODE = "";
                this.Quantity = "0";
                this.Cost = "0";
                this.SalesPrice = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
