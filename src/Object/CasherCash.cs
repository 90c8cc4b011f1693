/*
 * Holds one cashier currency line as mostly string fields, all reset to empty text or zero on
 * construction. ConvertPrintFormat reshapes Amount and CurrencyCodeName for printing: it rounds
 * the amount using login settings and number-formats the name wherever it parses as a decimal.
 */
using System;
using Retail.Util;
using Retail.Device;

namespace Retail.Object
{
    [Serializable]
    public class CasherCash : ValueObjectBase, IPrintFormat
    {
        public CasherCash()
        {
            try
            {
                // Construction runs the reset, so a new instance has no null string fields until a
                // caller assigns one.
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
        public string CurrencyCode { get; set; }
        public string CurrencyRateMethod { get; set; }
        public int SNO { get; set; }
        public string CurrencyNational { get; set; }
        public string InputQuantity { get; set; }
        public string ApplyCurrencyRate { get; set; }
        public string SetAmount { get; set; }
        public string Amount { get; set; }
        public string CurrencyCodeName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                this.CurrencyCode = "";
                this.SNO = 0;
                this.CurrencyNational = "";
                this.InputQuantity = "";
                this.ApplyCurrencyRate = "";
                this.CurrencyRateMethod = "";
                this.SetAmount = "";
                this.Amount = "";
                this.CurrencyCodeName = "";
            }
            catch
            {
                throw;
            }
        }

       
        #region [Print Service]
        public void ConvertPrintFormat()
        {
            try
            {
                // The decimal place count and rounding mode come from the LoginSystem singleton,
                // so the result depends on its current values; Amount is overwritten in place, so
                // a second call rounds text that is already rounded.
                this.Amount = ConvertUtil.Instance.RoundAmount(this.Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                #region [통화코드]
                try
                {
                    // Input such as 12345 becomes 12,345 under an en-US culture, with group
                    // separators and no decimals; non-numeric or empty text makes
                    // Convert.ToDecimal throw, and the empty catch leaves the name unchanged.
                    this.CurrencyCodeName = string.Format("{0:n0}", Convert.ToDecimal(this.CurrencyCodeName));
                }
                catch { }
                #endregion
        
              
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
