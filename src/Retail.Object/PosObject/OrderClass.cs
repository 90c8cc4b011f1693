/*
 * Defines serializable records for vendors, vendor ledger lines and vouchers. Each constructor
 * calls DefaultValue, which sets most properties to a starting value; calling DefaultValue again
 * overwrites those properties and leaves the rest as they were. Many numeric and date-like fields
 * are strings. Vendor and Voucher start coded fields and amounts at "0", while VendorLedger starts
 * every string empty, so code that parses them must expect either. Voucher also nests the
 * UnitCodeValue option sets that give meaning to its Status, VoucherType, GiftCardType, date
 * filter and coupon section fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Retail.Object;

namespace Retail.Object
{
    #region 거래처 TB_Vendor
    /// <summary>
    /// Vendor record built on Customer. The base constructor runs before this one, so the values
    /// DefaultValue writes here, including Type "C", replace any the base set for the same
    /// properties.
    /// </summary>
    [Serializable]
    public class Vendor : Customer
    {
        public Vendor()
        {
            // catch { throw; } rethrows the same exception with its stack trace intact, so
            // construction fails just as it would without the try block; the same holds for each
            // such block below.
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string Vendor_CODE { get; set; }
        public string VendorSection { get; set; }
        public string CEOName { get; set; }
        public string CEOFirstName { get; set; }
        public string CEOMiddleName { get; set; }
        public string CEOLastName { get; set; }
        public string VendorManager { get; set; }
        public string BusinessStatus { get; set; }
        public string BusinessItem { get; set; }
        public string InContractSection { get; set; }
        public string OutContractSection { get; set; }
        public string OutContractLevel { get; set; }
        public string DeliveryCode { get; set; }
        public string DeliverySerialNo { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string VendorSectionName { get; set; }
        public string InContractSectionName { get; set; }
        public string DeliveryName { get; set; }
        public decimal BalanceOut { get; set; }            // 미지급금액
        public decimal BalanceIn { get; set; }             // 미수금액
        public decimal BalanceOutIn { get; set; }          // 외상잔액 
        public string OutContractSectionName { get; set; }
        public string OutContractLevelName { get; set; }
        /// <summary>
        /// OutAmount and InAmount are strings, unlike the three decimal balances above, and they
        /// start as "0".
        /// </summary>
        public string OutAmount { get; set; }
        public string InAmount { get; set; }


        /// <summary>
        /// Coded section fields and DeliverySerialNo start at "0", names and free text start at "",
        /// and the three balances start at zero, so a new vendor reads as owing and being owed
        /// nothing.
        /// </summary>
        public void DefaultValue()
        {
            try
            {
                Type = "C";
                Vendor_CODE = "";
                VendorSection = "0";
                CEOName = "";
                CEOFirstName = "";
                CEOMiddleName = "";
                CEOLastName = "";
                VendorManager = "";
                BusinessStatus = "";
                BusinessItem = "";
                InContractSection = "0";
                OutContractSection = "0";
                OutContractLevel = "0";
                DeliveryCode = "";
                DeliverySerialNo = "0";
                Reg_Employee = "";
                Reg_Date = "";
                VendorSectionName = "";
                InContractSectionName = "";
                DeliveryName = "";
                BalanceOut = Decimal.Zero;
                BalanceIn = Decimal.Zero;
                BalanceOutIn = Decimal.Zero;
                OutContractSectionName = "";
                OutContractLevelName = "";
                OutAmount = "0";
                InAmount = "0";
            }
            catch
            {
                throw;
            }
        }
    }
    #endregion

    #region 거래처원장 TB_VendorLedger
    /// <summary>
    /// One vendor ledger line; the customer name, account number, CEO and contact fields are
    /// carried on every line alongside its amounts.
    /// </summary>
    [Serializable]
    public class VendorLedger : ValueObjectBase
    {
        public VendorLedger()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string YYYYMM { get; set; }
        public string Store_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Gubun { get; set; }
        public string AccountName { get; set; }
        public string Standard { get; set; }
        /// <summary>
        /// Quantity through Total are strings that start empty rather than "0", so summing them
        /// needs a guard for "", because decimal.Parse throws on an empty string.
        /// </summary>
        public string Quantity { get; set; }
        public string Price { get; set; }
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string SalesTotal { get; set; }
        public string PurchaseTotal { get; set; }
        public string Total { get; set; }
        public string NOTE { get; set; }
        public string UnitCode { get; set; }
        public string Desc1 { get; set; }
        public string Desc2 { get; set; }
        public string Desc3 { get; set; }

        /// <summary>
        /// Parsed form of HDATE. DefaultValue does not set it, so it stays DateTime.MinValue until
        /// something assigns it.
        /// </summary>
        public DateTime FORMAT_HDATE { get; set; }
        public string CustomerName { get; set; }
        public string AccountNo { get; set; }
        public string CEOName { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }

        /// <summary>
        /// Resets every string property to empty and leaves FORMAT_HDATE untouched.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                YYYYMM = "";
                Store_CODE = "";
                Customer_CODE = "";
                HDATE = "";
                HNO = "";
                Gubun = "";
                AccountName = "";
                Standard = "";
                Quantity = "";
                Price = "";
                Amount = "";
                Tax = "";
                SalesTotal = "";
                PurchaseTotal = "";
                Total = "";
                NOTE = "";
                UnitCode = "";
                Desc1 = "";
                Desc2 = "";
                Desc3 = "";

                CustomerName = "";
                AccountNo = "";
                CEOName = "";
                Phone = "";
                Fax = "";
                Address = "";
            }
            catch
            {
                throw;
            }
        }
    }
    #endregion

    #region 상품권 TB_Voucher
    /// <summary>
    /// Gift voucher, store credit or coupon record, told apart by the letter in VoucherType (see
    /// UnitCodeVoucherType), with amounts and coupon counts held as strings.
    /// </summary>
    [Serializable]
    public class Voucher : ValueObjectBase, ICustomerBase
    {
        public Voucher()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string Voucher_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string Status { get; set; }
        public string VoucherType { get; set; }
        public string GiftCardType { get; set; }

        public string IssueDate { get; set; }
        public string ExpiryDate { get; set; }

        public string IssueAmount { get; set; }
        public string AddAmount { get; set; }
        public string UseAmount { get; set; }
        public string BalanceAmount { get; set; }

        public string CouponIssueQty { get; set; }
        public string CouponBackQty { get; set; }
        public string CouponApplySection { get; set; }
        public string CouponItemTargetSection { get; set; }
        public string CouponDuplicateSection { get; set; }

        /// <summary>
        /// Nullable, but DefaultValue sets both dates to the time of construction, so they are not
        /// null on a fresh voucher.
        /// </summary>
        public DateTime? FirstDate { get; set; }
        public DateTime? LastDate { get; set; }
        public string FirstEmployee { get; set; }
        public string LastEmployee { get; set; }
        public string Memo { get; set; }

        public string CustomerName { get; set; }
        public string UserGroup { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string UserGroupName { get; set; }
        public string StatusName { get; set; }
        public string CouponApplySectionName { get; set; }
        public string CouponItemTargetSectionName { get; set; }
        public string CouponDuplicateSectionName { get; set; }
        public string Withdraw { get; set; }

        public string Store_CODE { get; set; }
        /// <summary>
        /// StoreName is not set by DefaultValue and starts null, unlike the other display names
        /// here, which start as "".
        /// </summary>
        public string StoreName { get; set; }
        public string FirstEmployeeName { get; set; }
        public string LastEmployeeName { get; set; }

        /// <summary>
        /// Parsed forms of IssueDate and ExpiryDate. DefaultValue sets both to the current time
        /// rather than deriving them from the empty date strings.
        /// </summary>
        public DateTime FORMAT_IssueDate { get; set; }
        public DateTime FORMAT_ExpiryDate { get; set; }
        /// <summary>
        /// DefaultValue replaces both child lists with new empty lists, so they are non-null after
        /// construction and a reset discards any earlier entries.
        /// </summary>
        public List<VoucherEntry> VoucherEntryList { get; set; }

        public List<CouponApplyItem> CouponApplyItemList { get; set; }
       

        /// <summary>
        /// Status "0" matches UnitCodeStatus.Issue and, for coupons, UnitCodeCouponStatus.Sales.
        /// The three coupon section fields start at "0", which the nested sets below map to Slip,
        /// AllItem and NotDuplicate. VoucherType and GiftCardType start empty, which matches none
        /// of their letters.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Voucher_CODE = "";
                Customer_CODE = "";
                Status = "0";
                VoucherType = "";
                GiftCardType = "";

                IssueDate = "";
                ExpiryDate = "";

                IssueAmount = "0";
                AddAmount = "0";
                UseAmount = "0";
                BalanceAmount = "0";

                CouponIssueQty = "0";
                CouponBackQty = "0";
                CouponApplySection = "0";
                CouponItemTargetSection = "0";
                CouponDuplicateSection = "0";

                FirstDate = DateTime.Now;
                LastDate = DateTime.Now;
                FirstEmployee = "";
                LastEmployee = "";
                Memo = "";

                CustomerName = "";
                UserGroup = "";
                Phone = "";
                Address = "";
                UserGroupName = "";
                Store_CODE = "";

                StatusName = "";
                CouponApplySectionName = "";
                CouponItemTargetSectionName = "";
                CouponDuplicateSectionName = "";

                FirstEmployeeName = "";
                LastEmployeeName = "";

                FORMAT_IssueDate = DateTime.Now;
                FORMAT_ExpiryDate = DateTime.Now;
                Withdraw = "";

                VoucherEntryList = new List<VoucherEntry>();

                CouponApplyItemList = new List<CouponApplyItem>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Voucher status filter. All comes first and stores CommonValue.All, so a list can offer
        /// no filtering; the stored statuses are "0", "1", "2" and "9".
        /// </summary>
        public struct UnitCodeStatus
        {
            public static UnitCodeValue All = new UnitCodeValue { OrderNo = 0, Code = UnitCode.All, Value = CommonValue.All };
            public static UnitCodeValue Issue = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Issue, Value = "0" };
            /// <summary>
            /// Sales and Return use literal Codes instead of UnitCode members.
            /// </summary>
            public static UnitCodeValue Sales = new UnitCodeValue { OrderNo = 2, Code = "5208", Value = "1" };
            public static UnitCodeValue Return = new UnitCodeValue { OrderNo = 3, Code = "4391", Value = "2" };
            public static UnitCodeValue Terminate = new UnitCodeValue { OrderNo = 4, Code = UnitCode.Terminate, Value = "9" };
        }

        /// <summary>
        /// Coupon statuses are numbered from "0" with no All entry. Sales here has the same Code as
        /// UnitCodeStatus.Return, so those two compare equal under Equals even though their Values
        /// differ.
        /// </summary>
        public struct UnitCodeCouponStatus
        {
            public static UnitCodeValue Sales = new UnitCodeValue { OrderNo = 0, Code = "4391", Value = "0" };
            public static UnitCodeValue Return = new UnitCodeValue { OrderNo = 1, Code = "3275", Value = "1" };
            public static UnitCodeValue Terminate = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Terminate, Value = "2" };
        }

        /// <summary>
        /// Single-letter type codes stored in VoucherType: "G", "S" and "C".
        /// </summary>
        public struct UnitCodeVoucherType
        {
            public static UnitCodeValue Voucher = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Voucher, Value = "G" };
            public static UnitCodeValue StoreCredit = new UnitCodeValue { OrderNo = 1, Code = UnitCode.StoreCredit, Value = "S" };
            public static UnitCodeValue Coupon = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Coupon, Value = "C" };
        }


        /// <summary>
        /// The date a search filters on: issue "I", expiry "E" or last "L".
        /// </summary>
        public struct UnitCodeDateType
        {
            public static UnitCodeValue IssueDate = new UnitCodeValue { OrderNo = 0, Code = UnitCode.IssueDate, Value = "I" };
            public static UnitCodeValue ExpireDate = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ExpireDate, Value = "E" };
            public static UnitCodeValue LastDate = new UnitCodeValue { OrderNo = 2, Code = UnitCode.LastDate, Value = "L" };
        }

        /// <summary>
        /// Each coupon section set begins with an All entry at OrderNo 0, which moves the stored
        /// choices to OrderNo 1 and up, so OrderNo is one more than Value; for example, Item has
        /// OrderNo 2 and Value "1".
        /// </summary>
        public struct UnitCodeCouponApplySection
        {
            public static UnitCodeValue All = new UnitCodeValue { OrderNo = 0, Code = UnitCode.All, Value = CommonValue.All };
            public static UnitCodeValue Slip = new UnitCodeValue { OrderNo = 1, Code = UnitCode.CouponApplySectionSlip, Value = "0" };
            public static UnitCodeValue Item = new UnitCodeValue { OrderNo = 2, Code = UnitCode.CouponApplySectionItem, Value = "1" };
        }

        /// <summary>
        /// Coupon item target: all items "0", LargeCategory "1", Supplier "2", selected items "3".
        /// </summary>
        public struct UnitCodeCouponItemTargetSection
        {
            public static UnitCodeValue All = new UnitCodeValue { OrderNo = 0, Code = UnitCode.All, Value = CommonValue.All };
            public static UnitCodeValue AllItem = new UnitCodeValue { OrderNo = 1, Code = UnitCode.AllItem, Value = "0" };
            public static UnitCodeValue LargeCategory = new UnitCodeValue { OrderNo = 2, Code = UnitCode.LargeCategory, Value = "1" };
            public static UnitCodeValue Supplier = new UnitCodeValue { OrderNo = 3, Code = UnitCode.Supplier, Value = "2" };
            public static UnitCodeValue SelectItem = new UnitCodeValue { OrderNo = 4, Code = UnitCode.CouponSelectItem, Value = "3" };
        }

        public struct UnitCodeCouponDuplicateSection
        {
            public static UnitCodeValue All = new UnitCodeValue { OrderNo = 0, Code = UnitCode.All, Value = CommonValue.All };
            public static UnitCodeValue NotDuplicate = new UnitCodeValue { OrderNo = 1, Code = UnitCode.CouponNotDup, Value = "0" };
            public static UnitCodeValue Duplicate = new UnitCodeValue { OrderNo = 2, Code = UnitCode.CouponDup, Value = "1" };
        }

        /// <summary>
        /// Gift card letters "A" to "C", stored in GiftCardType; this set has no All entry.
        /// </summary>
        public struct UnitCodeGiftCardType
        {
            public static UnitCodeValue Rechargeable = new UnitCodeValue { OrderNo = 0, Code = UnitCode.GiftCardRechargeable, Value = "A" };
            public static UnitCodeValue ReturnPayment = new UnitCodeValue { OrderNo = 1, Code = UnitCode.GiftCardReturnPayment, Value = "B" };
            public static UnitCodeValue ReturnClear = new UnitCodeValue { OrderNo = 2, Code = UnitCode.GiftCardReturnClear, Value = "C" };
        }
    }
    #endregion
}
