/*
 * Holds one reason-code record as string properties, with a nested fixed table of code groups. The
 * constructor calls DefaultValue, so a new instance starts with empty strings and HIDE set to "0".
 * The same public method can be called again later to reset an existing record.
 */
using System;

namespace Retail.Object
{
    public class ReasonCodeManage : ValueObjectBase, IHideField
    {
        public ReasonCodeManage()
        {
            DefaultValue();
        }
        public string ReasonCode { get; set; }
        public string CodeGroup { get; set; }
        public string CodeSerialNo { get; set; }
        public string CodeName { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string CodeGroupName { get; set; }
        
        /// <summary>
        /// Reg_Date and CodeGroupName are left untouched here, so resetting an existing record
        /// keeps their previous values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                ReasonCode = "";
                CodeGroup = "";
                CodeSerialNo = "";
                CodeName = "";
                Reg_Employee = "";
                // HIDE starts as "0" rather than empty, unlike the other fields set here.
                HIDE = "0";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Eleven shared UnitCodeValue entries. OrderNo runs 0 to 10 in declaration order, and each
        /// entry has a Value letter from A to K in the same order. For example, OrderNo 3 is
        /// CashDiff, with Value "D".
        /// </summary>
        public struct UnitCodeCodeGroup
        {
            public static UnitCodeValue Refund = new UnitCodeValue { OrderNo = 0, Code = "2273", Value = "A" };
            public static UnitCodeValue Credit = new UnitCodeValue { OrderNo = 1, Code = "4781", Value = "B" };
            public static UnitCodeValue Discount = new UnitCodeValue { OrderNo = 2, Code = "2274", Value = "C" };
            public static UnitCodeValue CashDiff = new UnitCodeValue { OrderNo = 3, Code = "2275", Value = "D" };
            public static UnitCodeValue Inventory = new UnitCodeValue { OrderNo = 4, Code = "2276", Value = "E" };
            public static UnitCodeValue TaxChange = new UnitCodeValue { OrderNo = 5, Code = "4782", Value = "F" };
            public static UnitCodeValue CashDraw = new UnitCodeValue { OrderNo = 6, Code = "4783", Value = "G" };
            public static UnitCodeValue BillCancel = new UnitCodeValue { OrderNo = 7, Code = "4784", Value = "H" };
            public static UnitCodeValue RestTime = new UnitCodeValue { OrderNo = 8, Code = "4030", Value = "I" };
            public static UnitCodeValue NoTax = new UnitCodeValue { OrderNo = 9, Code = "5394", Value = "J" };
            public static UnitCodeValue POINT = new UnitCodeValue { OrderNo = 10, Code = "5395", Value = "K" };
        }
    }
}
