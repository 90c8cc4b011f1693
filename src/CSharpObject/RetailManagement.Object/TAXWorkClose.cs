/*
 * Holds one tax line of a POS work close, keyed by store, POS, date and INO, with Count and Amount
 * as strings defaulting to "0". WorkChange keeps these rows in TAXWorkCloseList.
 */
namespace Retail.Object
{
    using System;

    /// <summary>
    /// This type has no ConvertPrintFormat, and WorkChange's conversion does not visit
    /// TAXWorkCloseList, so Count and Amount stay in their raw form.
    /// </summary>
    [Serializable]
    public class TAXWorkClose : ValueObjectBase
    {
        public TAXWorkClose()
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

        public string INO { get; set; }

        public string Tax_Code { get; set; }

        public string BillSection { get; set; }

        public string Count { get; set; }

        public string Amount { get; set; }

        public string TaxName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                this.Tax_Code = "";
                this.BillSection = "";
                this.Count = "0";
                this.Amount = "0";
                this.TaxName = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
