/*
 * A role with its menu control list and a list of employees. The constructor calls DefaultValue,
 * which creates both lists, gives RoleID a fixed default, blanks the text fields and sets HIDE to
 * "0".
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    [Serializable]
    public class RolePolicy : ValueObjectBase, IHideField
    {
        /// <summary>
        /// A public field, not a property. DefaultValue replaces it with a new empty list, dropping
        /// any employees added before a reset.
        /// </summary>
        public List<Employee> m_EmployeeList;

        public RolePolicy()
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
        public List<RoleMenuControl> RoleMenuControlList { get; set; }
        public string RoleID { get; set; }
        public string RoleName { get; set; }
        public string Memo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.RoleMenuControlList = new List<RoleMenuControl>();
                this.m_EmployeeList = new List<Employee>();
                this.RoleID = "***";
                this.RoleName = "";
                this.Memo = "";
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
