/*
 * Holds one cash denomination row, with number, currency type and code, name, count and total as
 * strings, all defaulting to empty.
 */
namespace Retail.Object
{
    using System;

    /// <summary>
    /// Unlike the other value objects here, this class carries no [Serializable] attribute and has
    /// no print conversion, so this class never rounds Count or Total.
    /// </summary>
    public class WorkChangeCash : ValueObjectBase
    {
        public WorkChangeCash()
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

        public string No { get; set; }

        public string CurrencyType { get; set; }

        public string CurrencyTypeCode { get; set; }

        public string Name { get; set; }

        public string Count { get; set; }

        public string Total { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.No = "";
                this.CurrencyType = "";
                this.CurrencyTypeCode = "";
                this.Name = "";
                this.Count = "";
                this.Total = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
