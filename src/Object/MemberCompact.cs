/*
 * A short member record with code, name, last visit, group and contact numbers. The constructor
 * calls the DefaultValue override, which gives Member_CODE a fixed default and sets every other
 * field to an empty string.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class MemberCompact : ValueObjectBase
    {
        public MemberCompact()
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
        public string Member_CODE { get; set; }
        public string Name { get; set; }
        public string LastVisitDate { get; set; }
        public string UserGroup { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Member_CODE = "**********";
                this.Name = "";
                this.LastVisitDate = "";
                this.UserGroup = "";
                this.Phone = "";
                this.Mobile = "";
                // HIDE starts empty here, not "0" as in several other value objects.
                this.HIDE = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
