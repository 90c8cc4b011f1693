/*
 * Carries a customer's running sales summary: visit count, total amount, store credit and point
 * balances, deposit and credit amount, plus contact and group details for display. Amounts are
 * decimals while dates and BalanceStoreCredit are strings; the constructor calls DefaultValue so
 * everything starts zeroed or empty.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class CustomerSaleTotal : ValueObjectBase
    {
        public CustomerSaleTotal() { try { DefaultValue(); } catch { throw; } }


        public string Customer_CODE { get; set; }
        public decimal VisitCount { get; set; }
        public decimal TotalAmount { get; set; }
        public string LastVisitDate { get; set; }
        public decimal BasicStoreCredit { get; set; }
        public decimal AccumulateStoreCredit { get; set; }
        public decimal UseStoreCredit { get; set; }
        public decimal RemainStoreCredit { get; set; }
        public decimal BasicPoint { get; set; }
        public decimal AccumulatePoint { get; set; }
        public decimal UsePoint { get; set; }
        public decimal RemainPoint { get; set; }
        public decimal Deposit { get; set; }
        public decimal CreditAmount { get; set; }
        public string Reg_Date { get; set; }
        public string CustomerName { get; set; }
        public string UserGroup { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }

        public string UserGroupName { get; set; }
        /// <summary>
        /// BalanceStoreCredit is a string, unlike the decimal credit fields beside it, so a caller
        /// must parse it before doing arithmetic.
        /// </summary>
        public string BalanceStoreCredit { get; set; }
        public string Type { get; set; }

        public override void DefaultValue()
        {
            try
            {
                // Customer_CODE starts as a fixed string of asterisks rather than empty; every
                // amount is 0, BalanceStoreCredit is the string "0" and the other text fields
                // start empty.
                Customer_CODE = "**********";
                VisitCount = 0;
                TotalAmount = 0;
                LastVisitDate = "";
                BasicStoreCredit = 0;
                AccumulateStoreCredit = 0;
                UseStoreCredit = 0;
                RemainStoreCredit = 0;
                BasicPoint = 0;
                AccumulatePoint = 0;
                UsePoint = 0;
                RemainPoint = 0;
                Deposit = 0;
                CreditAmount = 0;
                Reg_Date = "";
                CustomerName = "";
                UserGroup = "";
                Phone = "";
                Address = "";
                UserGroupName = "";
                BalanceStoreCredit = "0";
                Type = "";
            }
            catch { throw; }
        }
    }
}
