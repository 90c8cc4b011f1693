/*
 * Models account postings at a POS. POSAcountHeader carries the slip-level data and a list of
 * POSAcount lines in VendorPayments; each POSAcount is one line with bill type, DCSection, amounts
 * and invoice references. The header's ConvertPrintFormat rounds its string totals with the
 * session's amount settings and then asks each line to format itself. POSAcount runs DefaultValue
 * from its constructor, while the header declares no constructor. Nested structs list the code
 * values that fields such as BillType hold.
 */
using System;
using Retail.Util;
using Retail.Device;
using System.Collections.Generic;

namespace Retail.Object
{
    [Serializable]
    public class POSAcountHeader : ValueObjectBase, IHideField, IPrintFormat
    {
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Status { get; set; }
        public string CommonMemo { get; set; }
        public string Customer_CODE { get; set; }
        public string FORMAT_HDATE { get; set; }
        public string StoreName { get; set; }
        public string CustomerName { get; set; }
        public string Reg_Employee { get; set; }
        public string CurrencyAmountSum { get; set; }
        public string HIDE { get; set; }
        public string Reg_Date { get; set; }
        public string RemainingAmount { get; set; }
        /// <summary>
        /// Readonly and created at declaration, so the list exists on every header and cannot be
        /// replaced. DefaultValue does not touch it, so lines added before a reset stay.
        /// </summary>
        public readonly List<POSAcount> VendorPayments = new List<POSAcount>();

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.HNO = "";
                this.Status = "";
                this.CommonMemo = "";
                this.Customer_CODE = "";
                this.FORMAT_HDATE = "";
                this.StoreName = "";
                this.CustomerName = "";
                this.Reg_Employee = "";
                this.CurrencyAmountSum = "";
                this.HIDE = "";
                this.Reg_Date = "";
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Rounds CurrencyAmountSum and RemainingAmount with LoginSystem's AmountPointCount and
        /// RountType1 settings, so the output follows the logged-in configuration. It then has each
        /// line in VendorPayments format itself. The fields are overwritten in place, so a second
        /// call rounds text that is already rounded.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                this.CurrencyAmountSum = ConvertUtil.Instance.RoundAmount(this.CurrencyAmountSum, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.RemainingAmount = ConvertUtil.Instance.RoundAmount(this.RemainingAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                #region [기업체전용]

                // Lines are formatted after the header totals; with an empty list this does
                // nothing.
                this.VendorPayments.ForEach((P) =>{P.ConvertPrintFormat();});

                #endregion
            }
            catch
            {
                throw;
            }
        }
    }
    /// <summary>
    /// One posting line. Its amounts are decimals while invoice and bill references stay text. The
    /// constructor calls DefaultValue, so every instance starts with BillType set to the Payment
    /// code.
    /// </summary>
    [Serializable]
    public class POSAcount : ValueObjectBase, IHideField, IPrintFormat
    {
        public POSAcount()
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

        #region [POSAccount]

        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string SNO { get; set; }
        public string Status { get; set; }
        public string BillType { get; set; }
        public string ACCOUNT_CODE { get; set; }
        public string DCSection { get; set; }
        public string Customer_CODE { get; set; }
        public string CurrencyUnit { get; set; }
        public string TaxSalesH_CODE { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// The decimal amounts all start at zero; InvoiceAmount, by contrast, is a string.
        /// </summary>
        public decimal CurrencyAmt { get; set; }
        public decimal AmountBeforeTax { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal ApplyCurrencyRate { get; set; }
        public decimal CurrencyAmount { get; set; }
        public decimal RemainingAmount { get; set; }
        public string REMA { get; set; }
        public string SequenceNo { get; set; }
        public string REMB { get; set; }
        public string REMC { get; set; }
        public string REMD { get; set; }
        public string REME { get; set; }
        public string PONumber { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceAmount { get; set; }
        public string PurchaseBillNumber { get; set; }
        public string PaymentReceiptNumber { get; set; }
        public string InvoiceDate { get; set; }
        public string BillNumber { get; set; }
        public string OrderStatus { get; set; }
        public string BatchNumber { get; set; }
        public string CommonMemo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public decimal LiquidationOut { get; set; }
        public decimal LiquidationIn { get; set; }
        public bool isPaid { get; set; }
        public string isExpense { get; set; }
        public string StoreName { get; set; }
        public string EmployeeName { get; set; }
        public string CustomerName { get; set; }
        public string POSName { get; set; }
        public string ACCOUNTName { get; set; }
        /// <summary>
        /// Set to DateTime.Now in DefaultValue, so a new line carries its local creation time until
        /// it is overwritten.
        /// </summary>
        public DateTime colFORMAT_HDATE { get; set; }
        /// <summary>
        /// DefaultValue gives each line its own POSCheckAccount, so lines never share one instance.
        /// </summary>
        public POSCheckAccount POSCheckAccount { get; set; }
        #endregion

        #region [UnitCode, Const Define]

        /// <summary>
        /// Bill type codes, with OrderNo numbering the entries 0 to 4. Value is what BillType
        /// stores; for example, DefaultValue stores Payment.Value, which is "25".
        /// </summary>
        public struct UnitCodeBillType { public static UnitCodeValue Collect15 = new UnitCodeValue() { OrderNo = 0, Code = "4051", Value = "15" }; public static UnitCodeValue Collect16 = new UnitCodeValue() { OrderNo = 1, Code = "4052", Value = "16" }; public static UnitCodeValue Payment = new UnitCodeValue() { OrderNo = 2, Code = "4053", Value = "25" }; public static UnitCodeValue Debit = new UnitCodeValue() { OrderNo = 3, Code = "4054", Value = "71" }; public static UnitCodeValue Credit = new UnitCodeValue() { OrderNo = 4, Code = "4055", Value = "72" }; }
        /// <summary>
        /// A two-entry use or no-use pair with Values "46001" and "46002".
        /// </summary>
        public struct UnitCodeMisc { public static UnitCodeValue Use = new UnitCodeValue { OrderNo = 0, Code = "1067", Value = "46001" }; public static UnitCodeValue NoUse = new UnitCodeValue { OrderNo = 1, Code = "1068", Value = "46002" }; }
        #endregion
        #region [Print Service]
        public void ConvertPrintFormat()
        {
        }
        #endregion
        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.HNO = "";
                this.SNO = "";
                // Status starts as "O", and DCSection below starts as "C".
                this.Status = "O";
                // Read from the nested struct rather than typed out, so it stays in step with
                // UnitCodeBillType.Payment: a fresh line has BillType "25".
                this.BillType = UnitCodeBillType.Payment.Value;
                this.ACCOUNT_CODE = "";
                this.DCSection = "C";
                this.Customer_CODE = "";
                this.CurrencyUnit = "";
                this.TaxSalesH_CODE = "";
                this.InvoiceNumber = "";
                this.CurrencyAmt = decimal.Zero;
                this.AmountBeforeTax = decimal.Zero;
                this.TaxAmount = decimal.Zero;
                this.TotalAmount = decimal.Zero;
                this.ApplyCurrencyRate = decimal.Zero;
                this.CurrencyAmount = decimal.Zero;
                this.REMA = "";
                this.REMB = "";
                this.PONumber = "";
                this.REMC = "";
                this.SequenceNo = "";
                this.REMD = "";
                this.REME = "";
                this.BillNumber = "";
                this.OrderStatus = "";
                // BatchNumber is text here with "0" as default, unlike the int used in
                // EmployeeChangeTotal.
                this.BatchNumber = "0";
                this.CommonMemo = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
                this.RemainingAmount = decimal.Zero;
                this.LiquidationOut = decimal.Zero;
                this.LiquidationIn = decimal.Zero;
                // A new line counts as paid. isExpense is the string "0", not a bool.
                this.isPaid = true;
                this.isExpense = "0";
                StoreName = "";
                EmployeeName = "";
                CustomerName = "";
                POSName = "";
                ACCOUNTName = "";
                PaymentReceiptNumber = "";
                colFORMAT_HDATE = DateTime.Now;
                this.POSCheckAccount = new POSCheckAccount();
            }
            catch
            {
                throw;
            }
        }

    }
}
