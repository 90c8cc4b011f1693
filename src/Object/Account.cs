/*
 * Defines an account record whose string fields are reset to fixed defaults on construction, and
 * which inherits row-state and command-parameter handling from ValueObjectBase. The nested
 * UnitCodeCustomerType and UnitCodePOSUse types hold static UnitCodeValue entries, each pairing an
 * order number, a code and a stored value. DefaultValue reads UnitCodePOSUse.None.Value to seed
 * POSUse, so that default follows the entry. Callers compare the string properties against these
 * Value strings.
 */
using System;

namespace Retail.Object
{
    public class Account : ValueObjectBase, IHideField
    {
        /// <summary>
        /// The base constructor runs first and sets RowState to None, then DefaultValue fills every
        /// property, so a new Account has no null strings.
        /// </summary>
        public Account()
        {
            DefaultValue();
        }


        public String ACCOUNT_CODE { get; set; }

        public String AccountName { get; set; }

        public String USECHK { get; set; }

        public String CustomerType { get; set; }

        public String FIXMM { get; set; }

        public String POSUse { get; set; }

        public String REMA { get; set; }

        public String REMB { get; set; }

        public String REMC { get; set; }

        public String REMD { get; set; }

        public String REME { get; set; }

        public String Reg_Employee { get; set; }

        public String Reg_Date { get; set; }

        public String HIDE { get; set; }   
        
        public String IsExpense { get; set; }

        public String Name { get; set; }

        /// <summary>
        /// Resets all sixteen properties. Calling it on a loaded object overwrites its data but
        /// leaves RowState untouched.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.ACCOUNT_CODE                = "";
                this.AccountName                 = "";
                this.USECHK                 = "";
                this.CustomerType                  = "";
                this.FIXMM = "";
                // UnitCodePOSUse.None.Value is "0", so POSUse starts as "0", the same text as HIDE
                // and IsExpense.
                this.POSUse = UnitCodePOSUse.None.Value;
                this.REMA                  = "";
                this.REMB                  = "";
                this.REMC                  = "";
                this.REMD                  = "";
                this.REME                  = "";
                this.Reg_Employee                      = "";
                this.Reg_Date                     = "";
                this.HIDE                 = "0";
                this.IsExpense = "0";
                this.Name = "";
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// CustomerType defaults to "", which equals None.Value here, while the other entries map
        /// to single-letter values.
        /// </summary>
        public struct UnitCodeCustomerType
        {
            public static UnitCodeValue None = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "" };
            public static UnitCodeValue Store = new UnitCodeValue() { OrderNo = 1, Code = "3826", Value = "S" };
            public static UnitCodeValue Employee = new UnitCodeValue() { OrderNo = 2, Code = "3829", Value = "E" };
            public static UnitCodeValue Vendor = new UnitCodeValue() { OrderNo = 3, Code = "3827", Value = "C" };
            public static UnitCodeValue Member = new UnitCodeValue() { OrderNo = 4, Code = "3828", Value = "M" };
        }

        public struct UnitCodePOSUse
        {
            public static UnitCodeValue None = new UnitCodeValue() { OrderNo = 0, Code = "2295", Value = "0" };
            public static UnitCodeValue InAccount = new UnitCodeValue() { OrderNo = 1, Code = "4403", Value = "1" };
            public static UnitCodeValue OutAccount = new UnitCodeValue() { OrderNo = 2, Code = "4404", Value = "2" };
            public static UnitCodeValue InOutAccount = new UnitCodeValue() { OrderNo = 3, Code = "4405", Value = "3" };
        }
    }
}
