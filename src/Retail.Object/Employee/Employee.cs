/*
 * Models an employee as a specialised Customer that also owns login, role policy and POS
 * work-display objects, together with personnel, pay and discount fields and their display names.
 * DefaultValue first runs the Customer reset. It then creates new child objects and overwrites the
 * employee fields, so each reset replaces Login, RolePolicy and POSWorkDisplay with new instances.
 * A nested struct lists the employee status unit codes.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class Employee : Customer
    {
        /// <summary>
        /// Construction runs this class's DefaultValue, which also resets the Customer part through
        /// base.DefaultValue.
        /// </summary>
        public Employee() { try { DefaultValue(); } catch { throw; } }


        /// <summary>
        /// These three child objects are created anew in DefaultValue, so references taken before a
        /// reset keep pointing at the old instances.
        /// </summary>
        public EmployeeLogin Login { get; set; }
        public RolePolicy RolePolicy { get; set; }
        public POSWorkDisplay POSWorkDisplay { get; set; }

        public string Employee_CODE { get; set; }
        public string Store_CODE { get; set; }
        public string JoinDate { get; set; }
        public string ResignDate { get; set; }
        public string Birthday { get; set; }
        public string MoonSolar { get; set; }
        public string EmployeeLevel { get; set; }
        public string RoleID { get; set; }
        public string DisplayCode { get; set; }
        public string PayType { get; set; }
        public string PayBasic { get; set; }
        public string HolidayPayType { get; set; }
        public string UseLanguage { get; set; }
        public string WorkDisplayLocation { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }

        public string DiscountLimit { get; set; }
        public string DiscountType { get; set; }
        public string DiscountPOS { get; set; }

        public string EmployeeLevelName { get; set; }
        public string StoreName { get; set; }
        public string PayTypeName { get; set; }
        public string HolidayPayTypeName { get; set; }
        public string UseLanguageName { get; set; }
        public string UseLanguageField { get; set; }
        public string RoleName { get; set; }
        public string DisplayName { get; set; }


        /// <summary>
        /// 초기값 정의 
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // The base reset runs first so that the employee values assigned after it are the
                // ones left in place; any base default for Type is replaced by "E".
                base.DefaultValue();
                Login = new EmployeeLogin();
                RolePolicy = new RolePolicy();
                POSWorkDisplay = new POSWorkDisplay();

                Type = "E";
                Employee_CODE = "";
                // Store_CODE starts as a fixed asterisk string rather than empty.
                Store_CODE = "****";
                JoinDate = "";
                ResignDate = "";
                Birthday = "";
                MoonSolar = "0";
                EmployeeLevel = "";
                RoleID = "";
                DisplayCode = "";
                PayType = "";
                PayBasic = "";
                HolidayPayType = "";
                UseLanguage = "";
                WorkDisplayLocation = "0";
                Reg_Employee = "";
                Reg_Date = "";
                EmployeeLevelName = "";
                StoreName = "";
                PayTypeName = "";
                HolidayPayTypeName = "";
                UseLanguageName = "";
                UseLanguageField = "";
                RoleName = "";
                DisplayName = "";
                // DiscountPOS defaults to the string "100", while MoonSolar and
                // WorkDisplayLocation default to "0" above.
                DiscountPOS = "100";
            }
            catch { throw; }
        }

        /// <summary>
        /// 상태 단위코드 
        /// </summary>
        public struct UnitCodeEmployeeStatus
        {
            /// <summary>
            /// 재직
            /// </summary>
            public static UnitCodeValue Work = new UnitCodeValue { OrderNo = 0, Code = "2894", Value = "0" };

            /// <summary>
            /// 휴직
            /// </summary>
            public static UnitCodeValue TimeOff = new UnitCodeValue { OrderNo = 0, Code = "2895", Value = "1" };

            /// <summary>
            /// 퇴직
            /// </summary>
            public static UnitCodeValue Retire = new UnitCodeValue { OrderNo = 0, Code = "2896", Value = "2" };
        }
    }
}
