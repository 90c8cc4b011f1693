/*
 * Summarizes one POS batch for printing: who saved, registered and confirmed it, its start and
 * end, the difference amount and a memo. It does not derive from ValueObjectBase, so DefaultValue
 * is a plain method; the constructor calls it to set every field to empty. ConvertPrintFormat
 * splits the raw start and end timestamps into date and time strings and rounds DiffAmount.
 */
using System;
using Retail.Util;
using Retail.Device;

namespace Retail.Object
{
    [Serializable]
    public class WorkChangeZZ : IPrintFormat
    {
        public WorkChangeZZ()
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

        
        public string POS_CODE { get; set; }
        public string POSName { get; set; }
        public string BatchNumber { get; set; }
        public string SaveEmployeeName { get; set; }
        public string Reg_EmployeeName { get; set; }
        public string Confirm_EmployeeName { get; set; }
        public string ProcessType { get; set; }
        public string BatchStatus { get; set; }
        public string StartDate { get; set; }
        public string StartTime { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        public string DiffAmount { get; set; }
        public string Memo { get; set; }


        public void DefaultValue()
        {
            try
            {
                POS_CODE = "";
                POSName = "";
                BatchNumber = "";
                SaveEmployeeName = "";
                Reg_EmployeeName = "";
                Confirm_EmployeeName = "";
                ProcessType = "";
                BatchStatus = "";
                StartDate = "";
                StartTime = "";
                EndDate = "";
                EndTime = "";
                DiffAmount = "";
                Memo = "";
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
                // StartDate is derived from StartTime before StartTime is overwritten. Swapping
                // these two lines would parse the short time string instead and lose the date. Any
                // incoming StartDate is replaced, and the end pair follows the same order.
                this.StartDate = DateUtil.Instance.ToDateTime(this.StartTime).ToShortDateString();
                this.StartTime = DateUtil.Instance.ToDateTime(this.StartTime).ToShortTimeString();
                // Always printed as "Close", whatever BatchStatus held before.
                this.BatchStatus = "Close";
                this.EndDate = DateUtil.Instance.ToDateTime(this.EndTime).ToShortDateString();
                this.EndTime = DateUtil.Instance.ToDateTime(this.EndTime).ToShortTimeString();

                this.DiffAmount = ConvertUtil.Instance.RoundAmount(this.DiffAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
              
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
