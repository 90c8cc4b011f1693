/*
 * Holds one expense entry with month, account, amount, note, registering employee and hide flag,
 * plus store, POS, date and number keys. No constructor calls DefaultValue, so its strings start
 * null.
 */
using System;

namespace Retail.Object
{
    public class Expense : ValueObjectBase, IHideField
    {
        public string YYYYMM { get; set; }
        public string ACCOUNT_CODE { get; set; }
        public string ACCOUNT_NAME { get; set; }
        public string Amount { get; set; }
        public string Note { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_EmployeeName { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }


        /// <summary>
        /// Sets Amount to "0" and the other fields it lists to empty.
        /// </summary>
        public override void DefaultValue()
        {
            YYYYMM = "";
            ACCOUNT_CODE = "";
            ACCOUNT_NAME = "";
            Amount = "0";
            Note = "";
            Reg_Employee = "";
            Reg_EmployeeName = "";
            Reg_Date = "";
            HIDE = "";
        }
    }
}
