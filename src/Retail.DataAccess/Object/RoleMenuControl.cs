/*
 * Holds one role-to-menu permission row (role ID, menu ID and use level) and offers a static check
 * of whether the logged-in employee may open a menu. The check reads the current employee's list
 * from VarObject.g_EmployeeInfo and uses the UseLevel of the first entry whose MenuID matches.
 */
using System;
using System.Windows.Forms;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 권한별 메뉴 제어 클래스
    /// </summary>
    [Serializable]
    public class RoleMenuControl : ValueObjectBase, IHideField
    {
        #region UnitCode 및 Struct

        public struct UnitCodeUseLevel
        {
            public static UnitCodeValue None = new UnitCodeValue() { OrderNo = 0, Code = "2295", Value = "0" };
            public static UnitCodeValue View = new UnitCodeValue() { OrderNo = 1, Code = "1994", Value = "1" };
            public static UnitCodeValue Modify = new UnitCodeValue() { OrderNo = 2, Code = "3014", Value = "2" };
        }
        #endregion
        public RoleMenuControl()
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

        #region ValueObject 필드

        /// <summary>
        /// 롤코드
        /// </summary>
        public string RoleID { get; set; }
        /// <summary>
        /// 메뉴
        /// </summary>
        public string MenuID { get; set; }
        /// <summary>
        /// 0:사용불가, 1:View, 2:사용
        /// </summary>
        public string UseLevel { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string Reg_Employee { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public string Reg_Date { get; set; }
        /// <summary>
        /// 사용여부
        /// </summary>
        public string HIDE { get; set; }

        #endregion

        #region Method...

        public override void DefaultValue()
        {
            try
            {
                // RoleID and MenuID start as fixed asterisk strings rather than empty ones.
                // UseLevel "0" equals UnitCodeUseLevel.None.Value, so a new row grants no access.
                this.RoleID = "***";
                this.MenuID = "******";
                this.UseLevel = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Find returns the first entry whose MenuID equals menuID by case-sensitive ordinal
        /// comparison, or null. The ?. operator turns a missing entry into a null level. Any level
        /// other than "0" or null grants access, so View "1" and Modify "2" both return true. Each
        /// entry checked must have a non-null MenuID, or Equals throws.
        /// </summary>
        public static bool IsLogedInEmployeeHasAccessOnMenu(string menuID)
        {
            var useLevel = VarObject.g_EmployeeInfo.m_RoleMenuControlList.Find(p => p.MenuID.Equals(menuID))?.UseLevel;
            return (useLevel != "0" && useLevel != null);
        }

    }
}
