/*
 * Holds one item's price at each of ten customer levels, Level0 to Level9, for a store, alongside
 * descriptive item fields and its out, in and MSRP prices, all as strings. The constructor calls
 * DefaultValue, so no property is null. SetLockerHDetails can then overwrite the ten level prices
 * from a LockerH. The nested structs list the price-type and column/row options as UnitCodeValue
 * entries.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class CustomerLevelPrice : ValueObjectBase ,IItemBase
    {
        public CustomerLevelPrice()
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

		public string Store_CODE { get; set; }
		public string Item_CODE { get; set; }
		public string Level0 { get; set; }
		public string Level1 { get; set; }
		public string Level2 { get; set; }
		public string Level3 { get; set; }
		public string Level4 { get; set; }
		public string Level5 { get; set; }
		public string Level6 { get; set; }
		public string Level7 { get; set; }
		public string Level8 { get; set; }
		public string Level9 { get; set; }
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
		public string MSRP { get; set; }
		public string OutPrice { get; set; }
		public string InPrice { get; set; }
		public string LargeCategoryName { get; set; }
		public string ItemTypeName { get; set; }

        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
				Item_CODE = "";
				// The ten level prices default to "0", while every other property, including MSRP,
				// OutPrice and InPrice, defaults to an empty string. A price read before loading
				// is therefore numeric for the levels but not for the base prices.
				Level0 = "0";
				Level1 = "0";
				Level2 = "0";
				Level3 = "0";
				Level4 = "0";
				Level5 = "0";
				Level6 = "0";
				Level7 = "0";
				Level8 = "0";
				Level9 = "0";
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
				MSRP = "";
				OutPrice = "";
				InPrice = "";
				LargeCategoryName = "";
				ItemTypeName = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies only the ten level prices, LockerH_PriceLevel0 to LockerH_PriceLevel9 into Level0
        /// to Level9 one to one, and leaves store, item and descriptive fields as they are. A null
        /// lockerh throws a NullReferenceException on the first read, before any level is changed.
        /// </summary>
        public void SetLockerHDetails(LockerH lockerh)
        {
            Level0 = lockerh.LockerH_PriceLevel0;
            Level1 = lockerh.LockerH_PriceLevel1;
            Level2 = lockerh.LockerH_PriceLevel2;
            Level3 = lockerh.LockerH_PriceLevel3;
            Level4 = lockerh.LockerH_PriceLevel4;
            Level5 = lockerh.LockerH_PriceLevel5;
            Level6 = lockerh.LockerH_PriceLevel6;
            Level7 = lockerh.LockerH_PriceLevel7;
            Level8 = lockerh.LockerH_PriceLevel8;
            Level9 = lockerh.LockerH_PriceLevel9;
        }

        /// <summary>
        /// OrderNo runs from 0 to 3, and each Value is that OrderNo as a string. UnitCodeColumnRow
        /// below uses the same OrderNo, Code and Value shape with two entries.
        /// </summary>
        public struct UnitCodePriceType
        {
            public static UnitCodeValue OutPrice = new UnitCodeValue { OrderNo = 0, Code = "4672", Value = "0" };
            public static UnitCodeValue InPrice = new UnitCodeValue { OrderNo = 1, Code = "4338", Value = "1" };
            public static UnitCodeValue MSRP = new UnitCodeValue { OrderNo = 2, Code = "3164", Value = "2" };
            public static UnitCodeValue BeforePrice = new UnitCodeValue { OrderNo = 3, Code = "3165", Value = "3" };
        }

        public struct UnitCodeColumnRow
        {
            public static UnitCodeValue Column = new UnitCodeValue { OrderNo = 0, Code = "2880", Value = "0" };
            public static UnitCodeValue Row = new UnitCodeValue { OrderNo = 1, Code = "2879", Value = "1" };
        }
    }

   
}
