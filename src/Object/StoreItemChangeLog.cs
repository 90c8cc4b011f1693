/*
 * Records one change to a store item: the kind of change, a link to its source, quantity and price
 * as text, and who made it. The constructor calls the DefaultValue override, which sets Quantity
 * and Price to "0" and everything else to empty. The nested UnitCodeType struct lists the
 * single-letter values that Type can hold.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class StoreItemChangeLog : ValueObjectBase
    {
        public StoreItemChangeLog()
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
        public string Item_CODE { get; set; }
        /// <summary>
        /// Holds a UnitCodeType Value, such as "D" for Sale. The default empty string matches none
        /// of the five entries.
        /// </summary>
        public string Type { get; set; }
        public string LINK_ID { get; set; }
        public string Quantity { get; set; }
        public string Price { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }

        #region [UnitCode Define]


        /// <summary>
        /// 재고수정구분
        /// </summary>
        public struct UnitCodeType { public static UnitCodeValue Insert = new UnitCodeValue() { OrderNo = 0, Code = "4941", Value = "F" }; public static UnitCodeValue Receive = new UnitCodeValue() { OrderNo = 2, Code = "4943", Value = "B" }; public static UnitCodeValue Order = new UnitCodeValue() { OrderNo = 3, Code = "4944", Value = "C" }; public static UnitCodeValue Sale = new UnitCodeValue() { OrderNo = 4, Code = "4945", Value = "D" }; public static UnitCodeValue Infomation = new UnitCodeValue() { OrderNo = 5, Code = "4942", Value = "E" }; }

        #endregion

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.Item_CODE = "";
                this.Type = "";
                this.LINK_ID = "";
                // Quantity and Price start as "0", so parsing a new record gives zero rather than
                // failing on an empty string.
                this.Quantity = "0";
                this.Price = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
