/*
 * Value object for a display location record: the store and warehouse it belongs to, its code,
 * four location parts plus a combined LocationString, registration details and a HIDE flag, with
 * StoreName and WarehouseName kept for display. The constructor resets every field through
 * DefaultValue.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Implements IHideField through the HIDE property.
    /// </summary>
    public class DisplayLocation : ValueObjectBase, IHideField
    {
        #region Property

        /// <summary>
        /// STORE_CODE
        /// </summary>		
        public string Store_CODE { get; set; }
        /// <summary>
        /// WAREHOUSE_CODE
        /// </summary>		
        public string Warehouse_CODE { get; set; }
        /// <summary>
        /// DISPLAYLOCATION_CODE
        /// </summary>		
        public string DisplayLocationCode { get; set; }

        /// <summary>
        /// LOCATION1
        /// </summary>		
        public string Location1 { get; set; }
        /// <summary>
        /// LOCATION2
        /// </summary>		
        public string Location2 { get; set; }
        /// <summary>
        /// LOCATION3
        /// </summary>		
        public string Location3 { get; set; }

        /// <summary>
        /// LOCATION4
        /// </summary>		
        public string Location4 { get; set; }

        /// <summary>
        /// LOCATION4< String
        /// </summary>		
        public string LocationString { get; set; }

        /// <summary>
        /// REG_EMPLOYEE
        /// </summary>		
        public string Reg_Employee { get; set; }
        /// <summary>
        /// REG_DATE
        /// </summary>		
        public string Reg_Date { get; set; }
        /// <summary>
        /// whether delete or not
        ///	true : not delete, false : delete
        /// </summary>		
        public string HIDE { get; set; }

        /// <summary>
        /// Names are kept beside the store and warehouse codes; DefaultValue blanks them like the
        /// rest.
        /// </summary>
        public string StoreName { get; set; }
        public string WarehouseName { get; set; }
        #endregion Property

        #region Constructor

        public DisplayLocation()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        #endregion Constructor


        #region Method


        /// <summary>
        /// Default Property Setting
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // Every string field becomes empty except HIDE, which starts as "0". Reg_Date is
                // held as text and also starts empty, so a new instance has no registration date
                // until one is assigned.
                Store_CODE = "";
                Warehouse_CODE = "";
                DisplayLocationCode = "";
                Location1 = "";
                Location2 = "";
                Location3 = "";
                Location4 = "";
                LocationString = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                StoreName = "";
                WarehouseName = "";
            }
            catch
            {
                throw;
            }

        }

        #endregion Method
    }
}
