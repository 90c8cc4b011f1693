/*
 * Holds one row of employee change totals for a store, POS, date and batch, with a CheckRow flag
 * for selection. The constructor runs DefaultValue, so a new instance starts with CheckRow true,
 * empty strings and BatchNumber 0. Calling DefaultValue later resets it the same way.
 */
using System;
using Retail.Util;
using Retail.Device;

namespace Retail.Object
{
    [Serializable]
    public class EmployeeChangeTotal
    {
        public EmployeeChangeTotal()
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
        
        public Boolean CheckRow { get; set; }
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string INO { get; set; }
        public string POSName { get; set; }
        public int BatchNumber { get; set; }
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }
        public string EmployeeName { get; set; }
        public string ProcessType { get; set; }

        /// <summary>
        /// Sets every property, so no string is null after construction. The catch rethrows any
        /// failure unchanged to the caller.
        /// </summary>
        public void DefaultValue()
        {
            try
            {
                this.CheckRow = true;
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                POSName = "";
                BatchNumber = 0;
                StartDateTime = "";
                EndDateTime = "";
                EmployeeName = "";
                ProcessType = "";

            }
            catch
            {
                throw;
            }
        }
    }
}
