/*
 * Holds the delivery record for one sale: the sale keys (POS, store, date, bill type, HNO), the
 * customer and address, delivery times and staff, display fields such as names and the formatted
 * date, and the sale lines in POSDList. The constructor resets every property through
 * DefaultValue, which, unlike the tax record, leaves the store and POS codes empty for the caller
 * to set. UnitCodeFinishCHK lists the FinishCHK states, each pairing an order number, a code and
 * the Value text.
 */
namespace Retail.Object
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class SHIPINFOMATION : ValueObjectBase
    {
        public SHIPINFOMATION()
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

        public string Store_CODE { get; set; }

        public string HDATE { get; set; }

        public string BillType { get; set; }

        public string HNO { get; set; }

        public string Customer_CODE { get; set; }

        public string FinishCHK { get; set; }

        public string Customer { get; set; }

        public string Phone { get; set; }

        public string Mobile { get; set; }

        public string ZIP { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string CITY { get; set; }

        public string COUNTY { get; set; }

        public string STATE { get; set; }

        public string COUNTRY { get; set; }

        public string ReservationTime { get; set; }

        public string StartTime { get; set; }

        public string Delivery_EMP { get; set; }

        public string FinishTime { get; set; }

        public string Note { get; set; }

        public string Reg_Employee { get; set; }

        public string Reg_Date { get; set; }

        /// <summary>
        /// DefaultValue sets this to an empty list rather than null, so callers can add lines
        /// directly.
        /// </summary>
        public List<POSD> POSDList { get; set; }

        public string POSUnitName { get; set; }

        public string StoreName { get; set; }

        public string DeliveryEMPName { get; set; }

        public string EmployeeName { get; set; }

        public string FinishCHKName { get; set; }

        public string FORMAT_HDATE { get; set; }

        public string Address { get; set; }

        public string ShipAmount { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.POS_CODE = "";
                this.Store_CODE = "";
                this.HDATE = "";
                this.BillType = POSH.UnitCodeBillType.SaleBasic.Value;
                this.HNO = "";
                this.Customer_CODE = "";
                // This equals UnitCodeFinishCHK.Process.Value, so a new or reset record starts in
                // the Process state.
                this.FinishCHK = "0";
                this.Customer = "";
                this.Phone = "";
                this.Mobile = "";
                this.ZIP = "";
                this.Address1 = "";
                this.Address2 = "";
                this.CITY = "";
                this.COUNTY = "";
                this.STATE = "";
                this.COUNTRY = "";
                this.ReservationTime = "";
                this.StartTime = "";
                this.Delivery_EMP = "";
                this.FinishTime = "";
                this.Note = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                // Each call gives this object its own new list, so resetting drops any lines it
                // already held.
                this.POSDList = new List<POSD>();
                this.POSUnitName = "";
                this.StoreName = "";
                this.DeliveryEMPName = "";
                this.EmployeeName = "";
                this.FinishCHKName = "";
                this.FORMAT_HDATE = "";
                this.Address = "";
                // ShipAmount is text defaulting to "0", like the amounts in the tax record.
                this.ShipAmount = "0";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The entries are static, so one set is shared process-wide. OrderNo sorts All first, then
        /// Process, Finish and Cancel. FinishCHK stores an entry's Value, not its Code.
        /// </summary>
        public struct UnitCodeFinishCHK
        {
            public static UnitCodeValue All = new UnitCodeValue { OrderNo = 0, Code = "2434", Value = "%" };
            public static UnitCodeValue Process = new UnitCodeValue { OrderNo = 1, Code = "4513", Value = "0" };
            public static UnitCodeValue Finish = new UnitCodeValue { OrderNo = 2, Code = "4518", Value = "1" };
            public static UnitCodeValue Cancel = new UnitCodeValue { OrderNo = 3, Code = "4514", Value = "9" };
        }
    }
}
