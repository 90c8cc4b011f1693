/*
 * Represents one voucher or gift card transaction at a POS: issue, top-up or use amounts, balance,
 * expiry and return status, with display names alongside. The constructor calls DefaultValue,
 * which sets the amounts to "0", Quantity to "1" and the rest to empty. ConvertPrintFormat then
 * rewrites the amounts, expiry date, gift card type name and voucher number into printable form.
 * It reads rounding settings from LoginSystem and text from LoginLanguage. Nested structs hold the
 * code values for process type, return check, voucher kind, remaining payment type and display
 * processing.
 */
using System;
using Retail.Util;
using Retail.Device;

namespace Retail.Object
{
    [Serializable]
    public class VoucherEntry : ValueObjectBase, IPrintFormat
    {
        public VoucherEntry()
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
        
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string BillType { get; set; }
        public string HNO { get; set; }
        public string Voucher_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string VoucherType { get; set; }
        public string GiftCardType { get; set; }
        public string ExpiryDate { get; set; }
        /// <summary>
        /// Holds a UnitCodeProcessType Value, for example "0" for Issue or "2" for Use.
        /// </summary>
        public string ProcessType { get; set; }
        public string ProcessTypeName { get; set; }
        public string IssueAmount { get; set; }
        public string UseAmount { get; set; }
        public string ReturnCHK { get; set; }
        public string ReturnCHKName { get; set; }
        public string LINK_ID { get; set; }
        public string SerialNo { get; set; }
        public string Quantity { get; set; }
        public string Note { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string StoreName { get; set; }
        public string CustomerName { get; set; }
        public string EmployeeName { get; set; }
        public string GiftCardTypeName { get; set; }
        public string ProcessAmount { get; set; }
        public string POSName { get; set; }
        public string Balance { get; set; }
        public string HDATE1 { get; set; }
        public string ExpiryDate1 { get; set; }
        /// <summary>
        /// DefaultValue does not set this field, so it stays null until ConvertPrintFormat copies
        /// Voucher_CODE into it.
        /// </summary>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Sets every property except VoucherNumber, replacing whatever was there before.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.BillType = "";
                this.HNO = "";
                this.Voucher_CODE = "";
                this.Customer_CODE = "";
                this.VoucherType = "";
                this.GiftCardType = "";
                this.ExpiryDate = "";
                this.ProcessType = "";
                this.ProcessTypeName = "";
                this.IssueAmount = "0";
                this.UseAmount = "0";
                this.ReturnCHK = "";
                this.ReturnCHKName = "";
                this.LINK_ID = "";
                this.SerialNo = "";
                // A new entry counts one voucher. IssueAmount and UseAmount start at "0", while
                // Balance and ProcessAmount start empty.
                this.Quantity = "1";
                this.Note = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.StoreName = "";
                this.CustomerName = "";
                this.EmployeeName = "";
                this.GiftCardTypeName = "";
                this.ProcessAmount = "";
                this.POSName = "";
                this.Balance = "";
                this.HDATE1 = "";
                this.ExpiryDate1 = "";
            }
            catch
            {
                throw;
            }
        }

        #region [Print Service]
        /// <summary>
        /// Works in place: the raw amounts and ExpiryDate are overwritten with display text, so any
        /// later code sees only the formatted values.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                // Each amount string is rounded with LoginSystem's AmountPointCount and
                // RountType1, the same settings the other print formatters here use.
                this.IssueAmount = ConvertUtil.Instance.RoundAmount(this.IssueAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.UseAmount = ConvertUtil.Instance.RoundAmount(this.UseAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.Balance = ConvertUtil.Instance.RoundAmount(this.Balance, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // An empty ExpiryDate is replaced by the LoginLanguage text for key "6477". A
                // value already equal to that text is kept, so a second call does not try to parse
                // it as a date.
                if (this.ExpiryDate == string.Empty || this.ExpiryDate == LoginLanguage.Instance.GetValue("6477"))
                {
                    this.ExpiryDate = LoginLanguage.Instance.GetValue("6477");
                }
                else if (this.ExpiryDate.Trim().Length == 8)
                {
                    this.ExpiryDate = BizUtil.Instance.ConvertBillDate(this.ExpiryDate).ToShortDateString();
                }
                else
                {
                    this.ExpiryDate = DateUtil.Instance.ToDateTime(this.ExpiryDate).ToShortDateString();
                }
                // Looks up the display name for the GiftCardType code through UnitCode over
                // Voucher.UnitCodeGiftCardType.
                this.GiftCardTypeName = UnitCode<Voucher.UnitCodeGiftCardType>.Name(this.GiftCardType);
                // Copied last, so VoucherNumber matches Voucher_CODE as it stood at formatting
                // time.
                this.VoucherNumber = this.Voucher_CODE;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region [UnitCode, Const Define]

        /// <summary>
        /// 처리구분,액면권종구분
        /// </summary>
        public struct UnitCodeProcessType { public static UnitCodeValue All = new UnitCodeValue() { OrderNo = 0, Code = "2434", Value = "%" }; public static UnitCodeValue Issue = new UnitCodeValue() { OrderNo = 1, Code = "4085", Value = "0" }; public static UnitCodeValue AddTo = new UnitCodeValue() { OrderNo = 2, Code = "4086", Value = "1" }; public static UnitCodeValue Use = new UnitCodeValue() { OrderNo = 3, Code = "4087", Value = "2" }; }

        /// <summary>
        /// 상품권사용처리유형
        /// </summary>
        public struct UnitCodeReturnChk { public static UnitCodeValue Use = new UnitCodeValue() { OrderNo = 0, Code = "4087", Value = "0" }; public static UnitCodeValue Return = new UnitCodeValue() { OrderNo = 1, Code = "3275", Value = "1" }; }

        /// <summary>
        /// Uses the same Code values as RechargeableVoucher, ReturnVoucher and CollectionVoucher in
        /// UnitCodeRemainPaymentType, but with Values "0" to "2" instead of "4" to "6". A Value
        /// from one struct must therefore not be matched against the other.
        /// </summary>
        public struct UnitCodeVoucher { public static UnitCodeValue RechargeableVoucher = new UnitCodeValue() { OrderNo = 0, Code = "5491", Value = "0" }; public static UnitCodeValue ReturnVoucher = new UnitCodeValue() { OrderNo = 1, Code = "5492", Value = "1" }; public static UnitCodeValue CollectionVoucher = new UnitCodeValue() { OrderNo = 2, Code = "5493", Value = "2" }; }

        /// <summary>
        /// 분납결제유형
        /// </summary>
        public struct UnitCodeRemainPaymentType { public static UnitCodeValue ForceClose = new UnitCodeValue() { OrderNo = 0, Code = "3597", Value = "0" }; public static UnitCodeValue Cash = new UnitCodeValue() { OrderNo = 1, Code = "4059", Value = "1" }; public static UnitCodeValue Point = new UnitCodeValue() { OrderNo = 2, Code = "4872", Value = "2" }; public static UnitCodeValue StoreCredit = new UnitCodeValue() { OrderNo = 3, Code = "6338", Value = "3" }; public static UnitCodeValue RechargeableVoucher = new UnitCodeValue() { OrderNo = 4, Code = "5491", Value = "4" }; public static UnitCodeValue ReturnVoucher = new UnitCodeValue() { OrderNo = 5, Code = "5492", Value = "5" }; public static UnitCodeValue CollectionVoucher = new UnitCodeValue() { OrderNo = 6, Code = "5493", Value = "6" }; }

        /// <summary>
        /// Value "0" is NotAutoProccess and "1" is AutoProccess.
        /// </summary>
        public struct UnitCodeDisplayProccess { public static UnitCodeValue NotAutoProccess = new UnitCodeValue() { OrderNo = 0, Code = "6340", Value = "0" }; public static UnitCodeValue AutoProccess = new UnitCodeValue() { OrderNo = 1, Code = "6339", Value = "1" }; }


        #endregion
    }
}
