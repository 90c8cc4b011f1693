/*
 * Holds one tax entry, with code, sales tax, upper bracket, registering employee and registration
 * date, all kept as strings; the constructor calls DefaultValue to give them starting values.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class TaxSheet : ValueObjectBase, IHideField
    {
        public TaxSheet()
        {
            DefaultValue();
        }

        public string Tax_Code { get; set; }
        public string SalesTax { get; set; }
        public string UpperBracket { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        /// <summary>
        /// Reg_Employee and Reg_Date are not set here, so they stay null after construction, while
        /// HIDE starts as "0".
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Tax_Code = "";
                SalesTax = "";
                UpperBracket = "";
                HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
