/*
 * Holds one tax line of a sale as a serializable value object, keyed by store, POS, date, bill
 * type, HNO, INO and SNO. The constructor fills every property through DefaultValue, which reads
 * the store and POS codes from the logged-in employee and POS instances, so those must be readable
 * when an object is created.
 */
namespace Retail.Object
{
    using System;

    [Serializable]
    public class POSTAX : ValueObjectBase
    {
        public POSTAX()
        {
            try
            {
                // Any exception from DefaultValue, including one from the login instances, is
                // rethrown unchanged by the bare throw, so the constructor fails and no object is
                // produced.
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

        public string INO { get; set; }

        public int SNO { get; set; }

        public string Tax_Code { get; set; }

        public string TaxTargetAmount { get; set; }

        public string FullTax { get; set; }

        public string Tax { get; set; }

        public string ItemAmountSum { get; set; }

        public string Rate { get; set; }

        public string MRATaxType { get; set; }

        public override void DefaultValue()
        {
            try
            {
                // These two defaults are read at construction time, so each object takes the login
                // and POS current when it is made.
                this.Store_CODE = LoginEmployee.Instance.Store_CODE;
                this.POS_CODE = LoginPOS.Instance.POSCode;
                this.HDATE = "";
                this.BillType = POSH.UnitCodeBillType.SaleBasic.Value;
                this.HNO = "";
                this.INO = "";
                this.SNO = 0;
                this.Tax_Code = "";
                // Amount fields are strings that start at "0", while code fields start empty.
                this.TaxTargetAmount = "0";
                this.FullTax = "0";
                this.Tax = "0";
                this.ItemAmountSum = "0";
                this.Rate = "";
                this.MRATaxType = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
