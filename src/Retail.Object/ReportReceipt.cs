/*
 * Builds the in-memory data for a summary report receipt. ReceiptReport holds date, time and
 * totals, one ReportSales object, and lists of header, cash-flow, tax, payment, department and
 * hourly rows. Amounts and counts are kept as strings, mostly defaulting to "0", so they must be
 * parsed before any arithmetic. Each class resets itself through DefaultValue from its constructor
 * and carries a nested struct of UnitCodeValue entries, most of whose Values equal a property
 * name. Clear empties ReceiptReport's lists in place, so it relies on the constructor having
 * created them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.OleDb;
using DevExpress.XtraCharts;
using System.Media;

namespace Retail.Object
{
    public class ReceiptReport : ValueObjectBase
    {
        public ReceiptReport()
        {
            try
            {
                // DefaultValue sets only the scalar strings; Create_Init then builds ReportSales
                // and the six lists. Both must have run before Clear is called, or Clear
                // dereferences null.
                this.DefaultValue();
                this.Create_Init();
            }
            catch
            {
                throw;
            }
        }

        #region class Properties

        public string ReportDate { get; set; }
        public string ReportTime { get; set; }
        public ReportSales ReportSales { get; set; }
        public string OpeningTotal { get; set; }
        public string ClosingTotal { get; set; }
        public string SalesTotal { get; set; }
        public string CashFlowTotal { get; set; }
        /// <summary>
        /// OpeningTotal + SalesTotal + CashFlowTotal - ClosingTotal
        /// </summary>
        public string DiffAmount { get; set; }
        public string CashDrawOpenCount { get; set; }

        public List<ReportHeader> ReportHeaderList { get; set; }
        public List<ReportCashFlow> ReportCashFlowList { get; set; }
        public List<ReportTax> ReportTaxList { get; set; }
        public List<ReportPayments> ReportPaymentsList { get; set; }
        public List<ReportDepartmentSales> ReportDepartmentSalesList { get; set; }
        public List<ReportHourlySales> ReportHourlySalesList { get; set; }
        #endregion

        #region ReportData 영역별 UnitCode

        /// <summary>
        /// Each Value is the exact name of the ReceiptReport property it stands for, e.g.
        /// ReportDate.Value is "ReportDate". The string can therefore be matched to the property of
        /// the same name.
        /// </summary>
        public struct UnitCodeReceiptDataReport
        {
            public static UnitCodeValue ReportDate = new UnitCodeValue() { OrderNo = 0, Code = "5174", Value = "ReportDate" };
            public static UnitCodeValue ReportTime = new UnitCodeValue() { OrderNo = 1, Code = "5175", Value = "ReportTime" };
            public static UnitCodeValue OpeningTotal = new UnitCodeValue() { OrderNo = 2, Code = "5176", Value = "OpeningTotal" };
            public static UnitCodeValue ClosingTotal = new UnitCodeValue() { OrderNo = 3, Code = "5177", Value = "ClosingTotal" };
            public static UnitCodeValue SalesTotal = new UnitCodeValue() { OrderNo = 4, Code = "5178", Value = "SalesTotal" };
            public static UnitCodeValue CashFlowTotal = new UnitCodeValue() { OrderNo = 5, Code = "3094", Value = "CashFlowTotal" };
            public static UnitCodeValue DiffAmount = new UnitCodeValue() { OrderNo = 6, Code = "5179", Value = "DiffAmount" };
            public static UnitCodeValue CashDrawOpenCount = new UnitCodeValue() { OrderNo = 7, Code = "5180", Value = "CashDrawOpenCount" };
        }
        #endregion

        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.ReportDate = "";
                this.ReportTime = "";
                this.OpeningTotal = "0";
                this.ClosingTotal = "0";
                this.SalesTotal = "0";
                this.CashFlowTotal = "0";
                // DiffAmount is only reset here. Nothing in this class computes it from the other
                // totals, so whoever fills the report must set it.
                this.DiffAmount = "0";
                this.CashDrawOpenCount = "0";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Creates new collection instances and is called only from the constructor. Clear, by
        /// contrast, keeps these same instances.
        /// </summary>
        private void Create_Init()
        {
            try
            {
                this.ReportSales = new ReportSales();

                this.ReportHeaderList = new List<ReportHeader>();
                this.ReportCashFlowList = new List<ReportCashFlow>();
                this.ReportTaxList = new List<ReportTax>();
                this.ReportPaymentsList = new List<ReportPayments>();
                this.ReportDepartmentSalesList = new List<ReportDepartmentSales>();
                this.ReportHourlySalesList = new List<ReportHourlySales>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Clear resets ReportSales through its own DefaultValue instead of replacing it, and
        /// empties each list with List.Clear. The object is reused for the next report, and any
        /// reference to one of these lists taken earlier sees it become empty.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.DefaultValue();
                this.ReportSales.DefaultValue();
                this.ReportHeaderList.Clear();
                this.ReportCashFlowList.Clear();
                this.ReportTaxList.Clear();
                this.ReportPaymentsList.Clear();
                this.ReportDepartmentSalesList.Clear();
                this.ReportHourlySalesList.Clear();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    /// <summary>
    /// One cash-flow account line with account code and name, a D/C section, an amount and a count.
    /// Its UnitCode struct lists only AccountName, Amount and Count; ACCOUNT_CODE and DCSection
    /// have no entry.
    /// </summary>
    public class ReportCashFlow : ValueObjectBase
    {
        public ReportCashFlow()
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

        public string ACCOUNT_CODE { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// D(출금), C(입금)
        /// </summary>
        public string DCSection { get; set; }
        public string Amount { get; set; }
        public string Count { get; set; }

        #region ReportData 영역별 UnitCode

        public struct UnitCodeReceiptDataReportCashFlow
        {
            public static UnitCodeValue AccountName = new UnitCodeValue() { OrderNo = 0, Code = "2065", Value = "AccountName" };
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 2, Code = "4304", Value = "Amount" };
            public static UnitCodeValue Count = new UnitCodeValue() { OrderNo = 3, Code = "5189", Value = "Count" };
        }
        #endregion
        
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.ACCOUNT_CODE = "";
                this.AccountName = "";
                this.DCSection = "";
                this.Amount = "0";
                this.Count = "0";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
    /// <summary>
    /// Sales totals per large category, with each property listed in the UnitCode struct. Amount,
    /// weight and count start at "0" and the category name starts empty.
    /// </summary>
    public class ReportDepartmentSales : ValueObjectBase
    {
        public ReportDepartmentSales()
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

        #region class Properties

        public string LargeCategorizedItem { get; set; }
        public string SaleAmount { get; set; }
        public string SaleWeight { get; set; }
        public string SaleCount { get; set; }

        #endregion
        #region ReportData 영역별 UnitCode

        public struct UnitCodeReceiptDataReportDepartmentSales
        {
            public static UnitCodeValue LargeCategorizedItem = new UnitCodeValue() { OrderNo = 0, Code = "2549", Value = "LargeCategorizedItem" };
            /// <summary>
            /// Code "4304" also appears in the cash-flow, hourly and payment structs, so a Code
            /// alone does not identify one field across structs. The Value string does.
            /// </summary>
            public static UnitCodeValue SaleAmount = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "SaleAmount" };
            public static UnitCodeValue SaleWeight = new UnitCodeValue() { OrderNo = 2, Code = "5190", Value = "SaleWeight" };
            public static UnitCodeValue SaleCount = new UnitCodeValue() { OrderNo = 3, Code = "4976", Value = "SaleCount" };
        }
        #endregion
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.LargeCategorizedItem = "";
                this.SaleAmount = "0";
                this.SaleWeight = "0";
                this.SaleCount = "0";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
    /// <summary>
    /// One batch header row for a POS. ProcessType, SaleReadyAmount and CashierCashTotal have no
    /// UnitCode entry, so only the seven listed fields appear in UnitCodeReceiptDataReportHeader.
    /// Batch and the two amounts start at "0"; the date and time strings start empty.
    /// </summary>
    public class ReportHeader : ValueObjectBase
    {
        public ReportHeader()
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

        #region class Properties
        public string POSName { get; set; }
        public string Batch { get; set; }
        public string BatchStatus { get; set; }
        public string StartDate { get; set; }
        public string StartTime { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        public string ProcessType { get; set; }
        public string SaleReadyAmount { get; set; }
        public string CashierCashTotal { get; set; }
        #endregion
        #region ReportData 영역별 UnitCode

        public struct UnitCodeReceiptDataReportHeader
        {
            public static UnitCodeValue POSName = new UnitCodeValue() { OrderNo = 0, Code = "1998", Value = "POSName" };
            public static UnitCodeValue Batch = new UnitCodeValue() { OrderNo = 1, Code = "5181", Value = "Batch" };
            public static UnitCodeValue BatchStatus = new UnitCodeValue() { OrderNo = 2, Code = "5182", Value = "BatchStatus" };
            public static UnitCodeValue StartDate = new UnitCodeValue() { OrderNo = 3, Code = "3350", Value = "StartDate" };
            public static UnitCodeValue StartTime = new UnitCodeValue() { OrderNo = 4, Code = "4458", Value = "StartTime" };
            public static UnitCodeValue EndDate = new UnitCodeValue() { OrderNo = 5, Code = "5183", Value = "EndDate" };
            public static UnitCodeValue EndTime = new UnitCodeValue() { OrderNo = 6, Code = "5184", Value = "EndTime" };
        }
        #endregion
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.POSName = "";
                this.Batch = "0";
                this.BatchStatus = "";
                this.StartDate = "";
                this.StartTime = "";
                this.EndDate = "";
                this.EndTime = "";
                this.ProcessType = "";
                this.SaleReadyAmount = "0";
                this.CashierCashTotal = "0";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
    public class ReportHourlySales : ValueObjectBase
    {
        public ReportHourlySales()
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

        #region class Properties

        public string Hour { get; set; }
        public string SaleAmount { get; set; }
        public string SaleCount { get; set; }
        public string SaleWeight { get; set; }

        #endregion

        #region ReportData 영역별 UnitCode

        public struct UnitCodeReceiptDataReportHourlySales
        {
            public static UnitCodeValue Hour = new UnitCodeValue() { OrderNo = 0, Code = "4115", Value = "Hour" };
            public static UnitCodeValue SaleAmount = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "SaleAmount" };
            public static UnitCodeValue SaleCount = new UnitCodeValue() { OrderNo = 2, Code = "4976", Value = "SaleCount" };
            public static UnitCodeValue SaleWeight = new UnitCodeValue() { OrderNo = 3, Code = "5190", Value = "SaleWeight" };
        }
        #endregion
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                // Hour defaults to the two-digit string "00" rather than "0", while the sale
                // figures start at "0".
                this.Hour = "00";
                this.SaleAmount = "0";
                this.SaleCount = "0";
                this.SaleWeight = "0";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
    public class ReportPayments : ValueObjectBase
    {
        public ReportPayments()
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

        #region class Properties
        /// <summary>
        /// PaymentType List UnitCode 4018
        /// </summary>
        public string PaymentType { get; set; }

        public string Name { get; set; }
        public string SaleAmount { get; set; }
        public string SaleCount { get; set; }
        public string Status { get; set; }
        #endregion

        #region ReportData 영역별 UnitCode

        public struct UnitCodeReceiptDataReportPayments
        {

            public static UnitCodeValue Name = new UnitCodeValue() { OrderNo = 0, Code = "2560", Value = "Name" };
            /// <summary>
            /// This entry is named Amount but its Value is "SaleAmount", so it maps to the
            /// SaleAmount property. PaymentType and SaleCount have no entry.
            /// </summary>
            public static UnitCodeValue Amount = new UnitCodeValue() { OrderNo = 1, Code = "4304", Value = "SaleAmount" };
            public static UnitCodeValue Status = new UnitCodeValue() { OrderNo = 2, Code = "1844", Value = "Status" };
        }
        #endregion
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.PaymentType = "";
                this.Name = "";
                this.SaleAmount = "0";
                this.SaleCount = "0";
                this.Status = "";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The constructor first sets SaleAmount and SaleCount to "0" through DefaultValue. The
        /// initializer then overwrites Name, SaleAmount, SaleCount and Status with empty strings.
        /// Unlike new ReportPayments(), the returned object's amount and count are therefore empty
        /// rather than "0". PaymentType stays empty from DefaultValue.
        /// </summary>
        public static ReportPayments GetNewObject()
        {
            try
            {
                return new ReportPayments()
                {
                    Name = "",
                    SaleAmount = "",
                    SaleCount = "",
                    Status = ""
                };
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    /// <summary>
    /// Sales totals for the whole report, each a string starting at "0". ReceiptReport owns one
    /// instance and resets it through DefaultValue in Clear rather than replacing it.
    /// </summary>
    public class ReportSales : ValueObjectBase
    {
        public ReportSales()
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

        #region class Properties

        public string TenderAmount { get; set; }
        public string ChangeAmount { get; set; }
        public string DiscountAmount { get; set; }
        public string ItemAmount { get; set; }
        public string ReturnItemAmount { get; set; }
        public string Tax { get; set; }
        public string ShipAmount { get; set; }
        public string CustomerCount { get; set; }

        public string DEPOSIT { get; set; }
        public string VoucherAmount { get; set; }
        public string ReturnVoucherAmount { get; set; }
        public string CreditAmount { get; set; }
        public string ItemCost { get; set; }
        public string CommissionAmount { get; set; }
        #endregion
        #region ReportData 영역별 UnitCode

        /// <summary>
        /// OrderNo runs from 0 to 13 without gaps but not in declaration order. CustomerCount is 3,
        /// though its property is declared after ShipAmount, so OrderNo gives the sequence of these
        /// entries.
        /// </summary>
        public struct UnitCodeReceiptDataReportSales
        {
            public static UnitCodeValue TenderAmount = new UnitCodeValue() { OrderNo = 0, Code = "2466", Value = "TenderAmount" };
            public static UnitCodeValue ChangeAmount = new UnitCodeValue() { OrderNo = 1, Code = "5002", Value = "ChangeAmount" };
            public static UnitCodeValue DiscountAmount = new UnitCodeValue() { OrderNo = 2, Code = "2441", Value = "DiscountAmount" };
            public static UnitCodeValue CustomerCount = new UnitCodeValue() { OrderNo = 3, Code = "5185", Value = "CustomerCount" };
            public static UnitCodeValue ItemAmount = new UnitCodeValue() { OrderNo = 4, Code = "5186", Value = "ItemAmount" };
            public static UnitCodeValue ReturnItemAmount = new UnitCodeValue() { OrderNo = 5, Code = "5187", Value = "ReturnItemAmount" };
            public static UnitCodeValue Tax = new UnitCodeValue() { OrderNo = 6, Code = "3274", Value = "Tax" };
            public static UnitCodeValue ShipAmount = new UnitCodeValue() { OrderNo = 7, Code = "4582", Value = "ShipAmount" };
            public static UnitCodeValue DEPOSIT = new UnitCodeValue() { OrderNo = 8, Code = "5031", Value = "DEPOSIT" };
            public static UnitCodeValue VoucherAmount = new UnitCodeValue() { OrderNo = 9, Code = "2443", Value = "VoucherAmount" };
            public static UnitCodeValue ReturnVoucherAmount = new UnitCodeValue() { OrderNo = 10, Code = "5188", Value = "ReturnVoucherAmount" };
            public static UnitCodeValue CreditAmount = new UnitCodeValue() { OrderNo = 11, Code = "5030", Value = "CreditAmount" };
            public static UnitCodeValue ItemCost = new UnitCodeValue() { OrderNo = 12, Code = "5032", Value = "ItemCost" };
            public static UnitCodeValue CommissionAmount = new UnitCodeValue() { OrderNo = 13, Code = "3964", Value = "CommissionAmount" };
        }
        #endregion

        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.TenderAmount = "0";
                this.ChangeAmount = "0";
                this.DiscountAmount = "0";
                this.CustomerCount = "0";
                this.ItemAmount = "0";
                this.ReturnItemAmount = "0";
                this.Tax = "0";
                this.ShipAmount = "0";

                this.DEPOSIT = "0";
                this.VoucherAmount = "0";
                this.ReturnVoucherAmount = "0";
                this.CreditAmount = "0";
                this.ItemCost = "0";
                this.CommissionAmount = "0";
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    public class ReportTax : ValueObjectBase
    {
        public ReportTax()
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

        #region class Properties
        public string TaxType { get; set; }
        public string TaxAmount { get; set; }
        #endregion
        #region ReportData 영역별 UnitCode

        public struct UnitCodeReceiptDataReportTax
        {
            /// <summary>
            /// Unlike the other report structs here, these two entries have empty Code strings and
            /// carry only OrderNo and the property name in Value.
            /// </summary>
            public static UnitCodeValue TaxType = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "TaxType" };
            public static UnitCodeValue TaxAmount = new UnitCodeValue() { OrderNo = 1, Code = "", Value = "TaxAmount" };
        }
        #endregion
        #region Method...

        public override void DefaultValue()
        {
            try
            {
                this.TaxType = "";
                this.TaxAmount = "0";
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }

}
