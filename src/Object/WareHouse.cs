/*
 * A store warehouse with a status, a BasicWareHouse flag and a list of POS units. The constructor
 * calls DefaultValue, which creates the list, gives Warehouse_CODE a fixed default and sets
 * Status, BasicWareHouse and HIDE to "0".
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class WareHouse : ValueObjectBase, IHideField
    {
        /// <summary>
        /// A public field rather than a property. Each DefaultValue call swaps in a new empty list,
        /// so a reset drops any POS units already added.
        /// </summary>
        public List<POSUnit> m_POSUnitList;

        public WareHouse()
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
        public string Warehouse_CODE { get; set; }
        public string WareHouseName { get; set; }
        public string Status { get; set; }
        public string BasicWareHouse { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.m_POSUnitList = new List<POSUnit>();
                this.Store_CODE = "";
                this.Warehouse_CODE = "**";
                this.WareHouseName = "";
                this.Status = "0";
                this.BasicWareHouse = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
