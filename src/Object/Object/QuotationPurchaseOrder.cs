/*
 * Represents one quotation or purchase order header with amounts kept as strings, display fields,
 * and nested extend, detail, vendor and auto-order data. The constructor runs DefaultValue, which
 * creates the extend object, the vendor and two lists, so ConvertPrintFormat can walk them.
 * ConvertPrintFormat rounds this header's amounts and quantities in place using the LoginSystem
 * decimal settings. It then has the extend object and each detail format themselves.
 * UnitCodeStatus lists five status entries whose Value letters O, A, P, C and T have the same
 * one-letter form as Status.
 */
using System.Collections.Generic;
using System;
using Retail.Util;

namespace Retail.Object
{
    [System.Serializable]
    public class QuotationPurchaseOrder : ValueObjectBase, IHideField, IPrintFormat
    {
        public QuotationPurchaseOrder()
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
        public string Store_CODE { get; set; }
        public string Pos_Code { get; set; }
        public string BillType { get; set; }
        public string BillNumber { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Customer_CODE { get; set; }
        public string Status { get; set; }
        public string CurrencyUnit { get; set; }
        public string ApplyCurrencyRate { get; set; }
        public string CurrencyAmt { get; set; }
        public string Amount { get; set; }
        public string Tax { get; set; }
        public string ShipCost { get; set; }
        public string TotalAmount { get; set; }
        public string NetAmount { get; set; }
        public string DiscountAmount { get; set; }
        public string PONumber { get; set; }
        public string SequenceNo { get; set; }
        public string PurchaseDate { get; set; }
        public string Note { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string InvoiceNumber { get; set; }
        public string PaymentReceiptNumber { get; set; }
        public string LINK_ID { get; set; }
        public string StoreName { get; set; }
        public string CustomerName { get; set; }
        public string StatusName { get; set; }
        public string FORMAT_HDATE { get; set; }
        public string FORMATE_PurchaseDate { get; set; }
        public string EmployeeName { get; set; }
        public string InContractSection { get; set; }
        public string ItemName { get; set; }
        public string ItemCount { get; set; }
        public string ItemDescription { get; set; }
        public string tOrderQty { get; set; }
        public string TotalItemQty { get; set; }
        public string ApplyItemQty { get; set; }

        public PurchaseOrderExtend PurchaseOrderExtend { get; set; }
        public Customer customer { get; set; }
        public List<PurchaseOrderDetail> PurchaseOrderDetailList { get; set; }
        public List<POSD> posdList { get; set; }
        public List<AutoPurchaseOrder> AutoPurchaseOrderList { get; set; }
        public Vendor Vendor { get; set; }
        public string OrderStatus { get; set; }

        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Pos_Code = "";
                BillType = "";
                BillNumber = "";
                LINK_ID = "";
                PaymentReceiptNumber = "";
                HDATE = "";
                HNO = "";
                Customer_CODE = "";
                // Status starts as "O", the Value of UnitCodeStatus.Open.
                Status = "O";
                CurrencyUnit = "";
                ApplyCurrencyRate = "";
                CurrencyAmt = "";
                Amount = "";
                Tax = "";
                ShipCost = "";
                TotalAmount = "";
                NetAmount = "";
                DiscountAmount = "0";
                PONumber = "";
                SequenceNo = "";
                PurchaseDate = "";
                // PurchaseDate is empty while FORMATE_PurchaseDate holds today's date as a
                // culture-dependent short date string.
                FORMATE_PurchaseDate = System.DateTime.Now.ToShortDateString();
                Note = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                StoreName = "";
                CustomerName = "";
                StatusName = "";
                FORMAT_HDATE = "1900-01-01";
                EmployeeName = "";
                InContractSection = "";
                ItemName = "";
                ItemCount = "0";
                ItemDescription = "";
                tOrderQty = "";
                // These four nested objects are the only non-string members created here.
                // customer, posdList, TotalItemQty, ApplyItemQty, InvoiceNumber and OrderStatus
                // are left null.
                PurchaseOrderExtend = new PurchaseOrderExtend();
                PurchaseOrderDetailList = new List<PurchaseOrderDetail>();
                AutoPurchaseOrderList = new List<AutoPurchaseOrder>();
                Vendor = new Vendor();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Static lookup of five statuses: OrderNo orders them from 0 to 4, Value is a one-letter
        /// code, and Code is a separate code string kept with each.
        /// </summary>
        public struct UnitCodeStatus
        {
            public static UnitCodeValue Open = new UnitCodeValue() { OrderNo = 0, Code = "3718", Value = "O" };
            public static UnitCodeValue Approval = new UnitCodeValue() { OrderNo = 1, Code = "4170", Value = "A" };
            public static UnitCodeValue Partial = new UnitCodeValue() { OrderNo = 2, Code = "3595", Value = "P" };
            public static UnitCodeValue Close = new UnitCodeValue() { OrderNo = 3, Code = "3596", Value = "C" };
            public static UnitCodeValue Terminate = new UnitCodeValue() { OrderNo = 4, Code = "3597", Value = "T" };
        }

        /// <summary>
        /// Rewrites the stored strings in place into rounded print form: money fields use
        /// AmountPointCount and quantity fields use QuantityPointCount, each with a rounding
        /// argument of 0. It then formats PurchaseOrderExtend and every detail, which DefaultValue
        /// creates unless they are later replaced. Because values are overwritten, a second call
        /// rounds the already rounded text again.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                CurrencyAmt = ConvertUtil.Instance.RoundAmount(CurrencyAmt, LoginSystem.Instance.AmountPointCount, 0);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, 0);
                Tax = ConvertUtil.Instance.RoundAmount(Tax, LoginSystem.Instance.AmountPointCount, 0);
                ShipCost = ConvertUtil.Instance.RoundAmount(ShipCost, LoginSystem.Instance.AmountPointCount, 0);
                TotalAmount = ConvertUtil.Instance.RoundAmount(TotalAmount, LoginSystem.Instance.AmountPointCount, 0);
                NetAmount = ConvertUtil.Instance.RoundAmount(NetAmount, LoginSystem.Instance.AmountPointCount, 0);
                DiscountAmount = ConvertUtil.Instance.RoundAmount(DiscountAmount, LoginSystem.Instance.AmountPointCount, 0);
                ItemCount = ConvertUtil.Instance.RoundAmount(ItemCount, LoginSystem.Instance.QuantityPointCount, 0);
                tOrderQty = ConvertUtil.Instance.RoundAmount(tOrderQty, LoginSystem.Instance.QuantityPointCount, 0);
                TotalItemQty = ConvertUtil.Instance.RoundAmount(TotalItemQty, LoginSystem.Instance.QuantityPointCount, 0);
                ApplyItemQty = ConvertUtil.Instance.RoundAmount(ApplyItemQty, LoginSystem.Instance.QuantityPointCount, 0);
                PurchaseOrderExtend.ConvertPrintFormat();
                // posdList, AutoPurchaseOrderList and Vendor are not formatted here.
                PurchaseOrderDetailList.ForEach(P => { P.ConvertPrintFormat(); });
            }
            catch
            {
                throw;
            }
        }
    }
}
