/*
 * Describes one item or target a voucher applies to, with its pricing rule and display names for
 * the item, type, manufacturer and registering employee, all held as strings. The constructor
 * calls DefaultValue, so instances start with no null properties. The nested struct lists the
 * price-type options as UnitCodeValue entries.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class CouponApplyItem : ValueObjectBase
    {
        public CouponApplyItem()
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

        public string Voucher_CODE { get; set; }
        public string TargetCode { get; set; }
		public string ApplyBasic { get; set; }
		public string PriceType { get; set; }
		public string ApplyPrice { get; set; }
		public string Reg_Employee { get; set; }
		public string Reg_Date { get; set; }
		public string ItemName { get; set; }
		public string Barcode { get; set; }
		public string Standard { get; set; }
		public string ItemType { get; set; }
		public string UnitName { get; set; }
		public string DESC1 { get; set; }
		public string DESC2 { get; set; }
		public string DESC3 { get; set; }
		public string TargetName { get; set; }
		public string EmployeeName { get; set; }
		public string ItemTypeName { get; set; }
		public string Manufacture { get; set; }
		public string ManufactureName { get; set; }
		public string ApplyBasicName { get; set; }
		public string PriceTypeName { get; set; }
		public string ItemTargetSection { get; set; }

        public override void DefaultValue()
        {
            try
            {
                Voucher_CODE = "";
				TargetCode = "";
				// ApplyBasic starts as "A", PriceType and ApplyPrice start as "0", and every other
				// property starts as an empty string.
				ApplyBasic = "A";
				// The "0" default for PriceType equals the Value of UnitCodePriceTypeExtend.Rdate,
				// so a fresh item already matches that option.
				PriceType = "0";
				ApplyPrice = "0";
				Reg_Employee = "";
				Reg_Date = "";
				ItemName = "";
				Barcode = "";
				Standard = "";
				ItemType = "";
				UnitName = "";
				DESC1 = "";
				DESC2 = "";
				DESC3 = "";
				TargetName = "";
				EmployeeName = "";
				ItemTypeName = "";
				Manufacture = "";
				ManufactureName = "";
				ApplyBasicName = "";
				PriceTypeName = "";
				ItemTargetSection = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each entry pairs an OrderNo with a Code and the Value stored in PriceType. OrderNo runs
        /// from 0 to 2, and each Value is that OrderNo written as a string.
        /// </summary>
        public struct UnitCodePriceTypeExtend
        {
            public static UnitCodeValue Rdate = new UnitCodeValue { OrderNo = 0, Code = "5216", Value = "0" };
            public static UnitCodeValue SpecifiesDiscount = new UnitCodeValue { OrderNo = 1, Code = "5217", Value = "1" };
            public static UnitCodeValue SpecifiesAmount = new UnitCodeValue { OrderNo = 2, Code = "4987", Value = "2" };
        }
	}
   
   
}
