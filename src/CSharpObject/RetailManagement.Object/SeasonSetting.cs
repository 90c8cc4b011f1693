/*
 * Holds one season definition: code, name, setting option, three setting values, before and after
 * add values and MoonSetting, all as strings. It also carries display names and a list of Season
 * entries. DefaultValue, run by the constructor, empties the stored fields and sets HIDE to "0".
 */
namespace Retail.Object
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class SeasonSetting : ValueObjectBase, IHideField
    {
        public SeasonSetting()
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

        public string SeasonCode { get; set; }

        public string SeasonName { get; set; }

        public string SettingOption { get; set; }

        public string SettingValue1 { get; set; }

        public string SettingValue2 { get; set; }

        public string SettingValue3 { get; set; }

        public string BeforeAddValue { get; set; }

        public string AfterAddValue { get; set; }

        public string MoonSetting { get; set; }

        public string Reg_Employee { get; set; }

        public string Reg_Date { get; set; }

        public string HIDE { get; set; }

        /// <summary>
        /// The name fields from here on are not reset by DefaultValue, so they stay null on a new
        /// object until a caller fills them.
        /// </summary>
        public string EmployeeName { get; set; }

        public string SettingOptionName { get; set; }

        public string SettingValue1Name { get; set; }

        public string SettingValue2Name { get; set; }

        public string SettingValue3Name { get; set; }

        public string MoonSettingName { get; set; }

        public List<Season> SeasonList { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.SeasonCode = "";
                this.SeasonName = "";
                this.SettingOption = "";
                this.SettingValue1 = "";
                this.SettingValue2 = "";
                this.SettingValue3 = "";
                this.BeforeAddValue = "";
                this.AfterAddValue = "";
                this.MoonSetting = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
                // Each reset creates a new empty list, so SeasonList is not null on a new object,
                // and a reset drops earlier entries rather than clearing the old list.
                this.SeasonList = new List<Season>();
            }
            catch
            {
                throw;
            }
        }
    }
}
