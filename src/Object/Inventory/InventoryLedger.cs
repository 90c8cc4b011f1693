/*
 * Holds one inventory ledger row, with every value stored as a string. The constructor calls
 * DefaultValue, so a new instance starts with text fields empty, quantity and amount fields at
 * "0", and fixed defaults for the sequence and registration fields. The nested struct groups
 * static UnitCodeValue entries, each with an order number, a code and a value.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// 재고수불부 
    /// </summary>
    public class InventoryLedger : ValueObjectBase
    {
        /// <summary>
        /// Every property is assigned when DefaultValue runs here, so none of them is null on a new
        /// instance unless the base class constructor reads them before this body runs; the catch
        /// only rethrows the exception unchanged.
        /// </summary>
        public InventoryLedger() { try { DefaultValue(); } catch { throw; } }


        public string Customer_CODE { get; set; }
        public string CustomerName { get; set; }

        public string Store_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Warehouse_CODE { get; set; }
        public string WarehouseName { get; set; }
        public string BillType { get; set; }
        /// <summary>
        /// The quantity, price and amount fields are strings rather than numbers, so any arithmetic
        /// on them needs parsing first; DefaultValue sets each of them to "0", never to empty.
        /// </summary>
        public string InQty { get; set; }
        public string InPrice { get; set; }
        public string InAmount { get; set; }
        public string InAdjustQty { get; set; }
        public string OutQty { get; set; }
        public string OutPrice { get; set; }
        public string OutAmount { get; set; }
        public string OutAdjustQty { get; set; }
        public string InventoryQty { get; set; }
        public string BillNO { get; set; }
        public string ReasonName { get; set; }
        public string Note { get; set; }
        public string FORMAT_HDATE { get; set; }
        public string BillNumber { get; set; }
        public string YearMonth { get; set; }
        public string SNO { get; set; }
        public string Reg_Date { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        public string SerialMultiSection { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }

        /// <summary>
        /// This struct only holds static UnitCodeValue entries; OrderNo runs from 0 to 6 and each
        /// Value is OrderNo plus one as text, so SALE has OrderNo 6 and Value "7".
        /// </summary>
        public struct UnitCodeLedgerType
        {
            public static UnitCodeValue PurchaseBill = new UnitCodeValue { OrderNo = 0, Code = "3738", Value = "1" };
            public static UnitCodeValue PACK = new UnitCodeValue { OrderNo = 1, Code = "5325", Value = "2" };
            public static UnitCodeValue DISSOLVE = new UnitCodeValue { OrderNo = 2, Code = "5326", Value = "3" };
            public static UnitCodeValue ADJUST = new UnitCodeValue { OrderNo = 3, Code = "3279", Value = "4" };
            public static UnitCodeValue WMOVE = new UnitCodeValue { OrderNo = 4, Code = "3884", Value = "5" };
            public static UnitCodeValue SMOVE = new UnitCodeValue { OrderNo = 5, Code = "5267", Value = "6" };
            public static UnitCodeValue SALE = new UnitCodeValue { OrderNo = 6, Code = "5208", Value = "7" };
        }

        /// <summary>
        /// This assigns all 34 properties, so calling it again resets an instance to the same state
        /// the constructor gives.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Warehouse_CODE = "";
                WarehouseName = "";
                InQty = "0";
                InPrice = "0";
                InAmount = "0";
                InAdjustQty = "0";
                OutQty = "0";
                OutPrice = "0";
                OutAmount = "0";
                OutAdjustQty = "0";
                InventoryQty = "0";
                Customer_CODE = "";
                CustomerName = "";
                HDATE = "";
                HNO = "";
                BillType = "";
                BillNO = "";
                ReasonName = "";
                Note = "";
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                SerialMultiSection = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                YearMonth = "";
                // SNO defaults to the three-character "000" and Reg_Date to a fixed fourteen-digit
                // string, not to empty like the other text fields.
                SNO = "000";
                Reg_Date = "19000101000000";
                FORMAT_HDATE = "";
                BillNumber = "";
            }
            catch { throw; }
        }

    }

}
