/*
 * Holds one grouped total for a POS and date: a key section and value, with its count, amount and
 * rate. DefaultValue, run by the constructor, sets the numbers to "0" and the text to empty.
 * ConvertPrintFormat rounds Amount and AmountRate with LoginSystem settings. For key section "B",
 * it also turns KeyValue into an hour label in KeyName.
 */
using System;
using Retail.Util;
using Retail.Device;

namespace Retail.Object
{
    [Serializable]
    public class WorkChangeGroup : ValueObjectBase, IPrintFormat
    {
        public WorkChangeGroup()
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
        public string KeySection { get; set; }
        public string KeyValue { get; set; }
        public string Count { get; set; }
        public string Amount { get; set; }
        public string AmountRate { get; set; }
        public string KeyName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                this.KeySection = "";
                this.KeyValue= "";
                this.Count = "0";
                this.Amount = "0";
                this.AmountRate = "0";
                this.KeyName = "";
            }
            catch
            {
                throw;
            }
        }
        #region [Print Service]
        /// <summary>
        /// Overwrites the values in place. AmountRate is rounded with the same amount settings as
        /// Amount.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                this.Amount = ConvertUtil.Instance.RoundAmount(this.Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.AmountRate = ConvertUtil.Instance.RoundAmount(this.AmountRate, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                #region [시간]
                // Only "B" rows get a generated KeyName; other sections keep whatever KeyName the
                // caller set. KeyValue "9" gives "09:00:00" and "14" gives "14:00:00", since D2
                // pads the hour to two digits.
                if (this.KeySection.Equals("B"))
                {
                    this.KeyName = string.Format("{0:D2}:00:00", ConvertUtil.Instance.ToInt32(this.KeyValue));
                }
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
