/*
 * Holds one detail row of a work change, pairing Count and Amount with InputCount and InputAmount
 * for the same BAS_CODE, all as strings defaulting to "0". WorkChange.ConvertPrintFormat calls
 * this class's ConvertPrintFormat for every row in WorkChangeDList, which rounds the four numbers
 * in place.
 */
namespace Retail.Object
{
    using Retail.Util;
    using System;

    [Serializable]
    public class WorkChangeD : ValueObjectBase, IPrintFormat
    {
        public WorkChangeD()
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

        public string BAS_CODE { get; set; }

        public string Count { get; set; }

        public string Amount { get; set; }

        public string InputCount { get; set; }

        public string InputAmount { get; set; }

        public string Reg_Employee { get; set; }

        public string Reg_Date { get; set; }

        public string BasCodeName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                this.BAS_CODE = "";
                // Numeric fields default to "0" rather than empty, so rounding an unfilled row
                // still works on a numeric string.
                this.Count = "0";
                this.Amount = "0";
                this.InputCount = "0";
                this.InputAmount = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.BasCodeName = "";
            }
            catch
            {
                throw;
            }
        }

        public void ConvertPrintFormat()
        {
            try
            {
                // Counts round to QuantityPointCount places and amounts to AmountPointCount
                // places, both with RountType1, so quantity and money precision can differ. Each
                // result replaces the raw string, so after this call the row holds display text.
                this.Count = ConvertUtil.Instance.RoundAmount(this.Count, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                this.Amount = ConvertUtil.Instance.RoundAmount(this.Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.InputCount = ConvertUtil.Instance.RoundAmount(this.InputCount, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                this.InputAmount = ConvertUtil.Instance.RoundAmount(this.InputAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch
            {
                throw;
            }
        }
    }
}
