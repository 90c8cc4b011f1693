/*
 * Groups EmployeeChangeTotal rows under one store and POS, with a time span and a POS count. The
 * constructor calls DefaultValue, which blanks the strings, zeroes POSCount and gives the group an
 * empty list.
 */
using System;
using Retail.Util;
using Retail.Device;
using System.Collections.Generic;

namespace Retail.Object
{
    [Serializable]
    public class EmployeeChangeTotalGroup
    {
        public EmployeeChangeTotalGroup()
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
        public string POSName { get; set; }
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }
        public int POSCount { get; set; }

        /// <summary>
        /// Never null after construction. POSCount is a separate field, and nothing here keeps it
        /// equal to the list length.
        /// </summary>
        public List<EmployeeChangeTotal> EmployeeChangeTotalList { get; set; }

        public void DefaultValue()
        {
            try
            {
                this.CheckRow = true;
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.POSName = "";
                StartDateTime = "";
                EndDateTime = "";
                POSCount = 0;
                // Creates a new list on each call, so resetting a group drops its earlier rows.
                EmployeeChangeTotalList = new List<EmployeeChangeTotal>();
            }
            catch
            {
                throw;
            }
        }

    }
}
