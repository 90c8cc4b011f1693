/*
 * Holds one sales bill header: header fields and amounts kept as strings, child collections for
 * lines, payments, taxes and vouchers, and summary and print fields. The constructor builds the
 * collections and calls DefaultValue, which reseeds every field from the logged-in store, POS and
 * system settings. ConvertPrintFormat is the main entry before printing. It rounds amounts in
 * place, derives SubTotal and OrderLeftAmount, and zeroes amounts for status "5". It then converts
 * the child lines and runs SetPaymentInfo, SetTaxGroup, OrderByTaxGroup and SetCustomBillNumber in
 * that order, each writing results back onto this object and its Customer.
 */
using Retail.Util;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Retail.Object
{
    /// <summary>
    /// Marked serializable, so every object type it references (lines, payments, Customer, ship
    /// info) must also be serializable for runtime serialization of the whole graph to succeed.
    /// </summary>
    [Serializable]
    public class POSH : ValueObjectBase, IHideField, IPrintFormat
    {
        /// <summary>
        /// DefaultValue runs after these assignments and replaces each list again. It also creates
        /// LayawayList, SHIPINFOMATION, Customer, ReasonCodeTransactionList and POSTaxGroupList, so
        /// a new instance has no null object properties. Construction needs the LoginPOS,
        /// LoginSystem and LoginStore singletons to be usable, because DefaultValue reads them.
        /// </summary>
        public POSH()
        {
            try
            {
                POSDList = new List<POSD>();
                POSACList = new List<POSAC>();
                POSTAXList = new List<POSTAX>();
                POSHList = new List<POSH>();
                VoucherEntryList = new List<VoucherEntry>();
                POSH_EINVOICE = new POSH_EINVOICE();
                DefaultValue();
            }
            catch
            {
                // A bare throw rethrows with the original stack trace; the same pattern in every
                // method of this class only passes the exception up unchanged.
                throw;
            }
        }


        #region Properties

        #region Filed Properties

        /// <summary>
        /// Amount fields below are strings parsed with ConvertUtil.ToDecimal when used.
        /// ConvertPrintFormat overwrites many of them in place with rounded strings.
        /// </summary>
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        /// <summary>
        /// SetCustomBillNumber cuts this into a first four-character piece, then two two-character
        /// pieces; a value shorter than a piece needs yields an empty string for that piece. A null
        /// value would throw there, so DefaultValue sets it to empty.
        /// </summary>
        public string HDATE { get; set; }
        public string BillType { get; set; }
        public string HNO { get; set; }
        public string BillNumber { get; set; }
        public string SaleDate { get; set; }
        public string Customer_CODE { get; set; }
        public string MemberName { get; set; }
        public string PhoneNumber { get; set; }
        public string Mobile { get; set; }
        public string Mail { get; set; }
        public string MailChk { get; set; }
        public string SaleDueDate { get; set; }
        public string TaxLocation_CODE { get; set; }
        /// <summary>
        /// ConvertPrintFormat treats "5" specially: it zeroes header and line amounts after
        /// SubTotal is derived. DefaultValue starts it at "0".
        /// </summary>
        public string Status { get; set; }
        public string OrderStatus { get; set; }
        public string StatusName { get; set; }
        public string ReturnCHK { get; set; }
        public string ItemCost { get; set; }
        public string ItemAmount { get; set; }
        public string DiscountAmount { get; set; }
        public string VoucherAmount { get; set; }
        public string ShipAmount { get; set; }
        public string ShipTax { get; set; }
        public string Total { get; set; }
        public string TenderAmount { get; set; }
        public string Amount { get; set; }
        public string CreditAmount { get; set; }        
        public string StoreCreditPayment { get; set; }
        /// <summary>
        /// Subtracted from Total for OrderLeftAmount, and added to PaidAmount only when BillType is
        /// the SaleBasic value.
        /// </summary>
        public string Deposit { get; set; }
        /// <summary>
        /// Added into both PaidAmount and PaymentCashPlusChangeAmount.
        /// </summary>
        public string ChangeAmount { get; set; }
        public string Tax { get; set; }
        /// <summary>
        /// Rounded with MemberPointCount rather than AmountPointCount. It is copied to
        /// Customer.AddedPoint and, when IsStartMake is true, added to the customer's remaining
        /// points.
        /// </summary>
        public string CreatePoint { get; set; }
        public string TaxCHK { get; set; }
        public string CashCHK { get; set; }
        public string LINK_ID { get; set; }
        public string BatchNumber { get; set; }
        public string Group_CODE { get; set; }
        public string CommissionAmount { get; set; }
        public string Note { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        
        public string AccountName { get; set; }
        public string BackOfficePayment { get; set; }

        public string StupidTerminalIdSeperatedByDash { get; set; }

        /// <summary>
        /// Not reset by DefaultValue, so it keeps whatever was last assigned (0 on a new instance).
        /// </summary>
        public decimal PreviousStoreCreditValue { get; set; }

        #endregion

       

        #region Object list
        public List<POSD> POSDList { get; set; }
        public List<POSAC> POSACList { get; set; }
        public List<POSTAX> POSTAXList { get; set; }
        public List<VoucherEntry> VoucherEntryList { get; set; }
        public List<Layaway> LayawayList { get; set; }
        public List<POSH> POSHList { get; set; }
        public SHIPINFOMATION SHIPINFOMATION { get; set; }
        public Customer Customer { get; set; }
        public POSH_EINVOICE POSH_EINVOICE { get; set; }
        public List<ReasonCodeTransaction> ReasonCodeTransactionList { get; set; }
        public List<POSTaxGroup> POSTaxGroupList { get; set; } //TaxGroup을 하기 위한 속성
        #endregion

        #region Summary Properties
        /// <summary>
        /// Of the summary fields, SetPaymentInfo recomputes only PaidAmount and PaymentCash. The
        /// other Payment fields are just seeded with "0" by DefaultValue.
        /// </summary>
        public string NetSales { get; set; }
        public string TotalSales { get; set; }
        public string PaidAmount { get; set; }
        public string AmountTax { get; set; }        

        public string PaymentCash { get; set; }
        public string PaymentCard { get; set; }
        public string PaymentETC { get; set; }
        public string PaymentCheck { get; set; }
        public string PaymentDebit { get; set; }
        public string PaymentStoreCredit { get; set; }
        public string PaymentPoint { get; set; }
        public string PaymentGift { get; set; }
        public string PaymentEBT { get; set; }
        public string PaymentBank { get; set; }
        public string PaymentHouseAcct { get; set; }
        public string PaymentExtra { get; set; }
        public string PaymentOfflineCard { get; set; }
        public string PaymentCardTotal { get; set; }
        public string CashApprovalAmount { get; set; }

        /// <summary>
        /// Recomputed on each read, never stored. Example: PaymentCash "20.00" and ChangeAmount
        /// "3.50" give 23.50, rounded to AmountPointCount places with the RountType1 rounding mode.
        /// </summary>
        public string PaymentCashPlusChangeAmount
        {
            get { return ConvertUtil.Instance.RoundAmount((ConvertUtil.Instance.ToDecimal(PaymentCash) + ConvertUtil.Instance.ToDecimal(ChangeAmount)), LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1); }
        }


        public string OrderPaidCount { get; set; }
        /// <summary>
        /// Set by ConvertPrintFormat as Total minus Deposit, e.g. Total 100 and Deposit 30 give
        /// "70" after rounding.
        /// </summary>
        public string OrderLeftAmount { get; set; }
        public decimal OrderMiniumPercnet { get; set; }
        public int OrderLeftDays { get; set; }
        #endregion

        #region PrintProperties
        /// <summary>
        /// Filled only by ConvertPrintFormat; whether DiscountAmount is included depends on the
        /// settings row read there.
        /// </summary>
        public string SubTotal { get; set; }

        public string StoreName { get; set; }

        public string POSName { get; set; }

        public decimal StandardCost { get; set; }
        public decimal AvgCost { get; set; }
        public decimal LastBuyingPrice { get; set; }
        public string TotalShipAmount { get; set; } 
        #endregion

        #region Extend Properties

        /// <summary>
        /// 판매에 대한 시간 정보까지 포함
        /// </summary>
        public DateTime FormatHDATE { get; set; }
        public string FORMAT_HDATE { get; set; }
        public string BillTypeName { get; set; }
        public string CustomerName { get; set; }
        public string TaxLocationName { get; set; }
        public string Reg_EmployeeName { get; set; }
        public bool NoTAX { get; set; }
        public string NoTAXReasonCode { get; set; }
        /// <summary>
        /// When true, SetPaymentInfo adjusts the customer's remaining points by points earned and
        /// used on this bill. DefaultValue does not reset it.
        /// </summary>
        public bool IsStartMake { get; set; }
        /// <summary>
        /// Order 시 사인 이미지
        /// </summary>
        public string SignImage { get; set; }
        /// <summary>
        /// 영수증 열지 않고 저장하는지 여부
        /// </summary>
        public bool IsNoPrint { get; set; }
        /// <summary>
        /// InvoiceFactory 추출
        /// </summary>
        public string ReceiptCaseMethod { get; set; }
        public string CheckBool { get; set; }
        public string TMStatus { get; set; }
        //TM App
        public string SequenceNo { get; set; }

        public string CustomBillNumber { get; set; }

        /// <summary>
        /// Set from the settings row each time SetCustomBillNumber runs; not reset by DefaultValue.
        /// </summary>
        public bool ApplyCustomBillNumberOnOrginalBillNumber { get; set; }
        #endregion




        #endregion


        #region Methods

        /// <summary>
        /// Reseeds every field except a few decimals and flags (the cost fields,
        /// PreviousStoreCreditValue, IsStartMake, ApplyCustomBillNumberOnOrginalBillNumber).
        /// Amounts become "0" and text fields become empty, while ItemCost and CashApprovalAmount
        /// are left empty rather than "0". All child collections and objects are replaced with new
        /// empty instances, so calling it on a populated bill discards its lines and payments.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // Store, POS, customer and tax location come from the current login singletons, so
                // a bill defaults to the terminal and store it was created on.
                Store_CODE = LoginPOS.Instance.StoreCode;
                POS_CODE = LoginPOS.Instance.POSCode;
                HDATE = string.Empty;
                // SaleBasic's Value is "10"; other methods compare BillType against these Value
                // strings.
                BillType = UnitCodeBillType.SaleBasic.Value;
                HNO = "";
                BillNumber = "";
                SaleDate = "";
                Customer_CODE = LoginSystem.Instance.GeneralMemberCode;
                MemberName = "";
                PhoneNumber = "";
                Mobile = "";
                Mail = "";
                MailChk = "0";
                SaleDueDate = "";
                TaxLocation_CODE = LoginStore.Instance.TaxLocation_CODE;
                Status = "0";
                StatusName = "";
                OrderStatus = "";
                ReturnCHK = "0";
                ItemCost = "";
                ItemAmount = "0";
                DiscountAmount = "0";
                VoucherAmount = "0";
                ShipAmount = "0";
                ShipTax = "0";
                Total = "0";
                TenderAmount = "0";
                CreditAmount = "0";
                StoreCreditPayment = "0";
                Deposit = "0";
                ChangeAmount = "0";
                Amount = "0";
                Tax = "0";
                CreatePoint = "0";
                TaxCHK = "0";
                CashCHK = "0";
                LINK_ID = "";
                BatchNumber = "";
                Group_CODE = "";
                CommissionAmount = "0";
                Note = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                TotalShipAmount = "0";

                POSDList = new List<POSD>();
                POSACList = new List<POSAC>();
                POSTAXList = new List<POSTAX>();
                VoucherEntryList = new List<VoucherEntry>();
                LayawayList = new List<Layaway>();
                POSHList = new List<POSH>();
                SHIPINFOMATION = new SHIPINFOMATION();
                Customer = new Customer();
                POSH_EINVOICE = new POSH_EINVOICE();
                ReasonCodeTransactionList = new List<ReasonCodeTransaction>();
                POSTaxGroupList = new List<POSTaxGroup>();
                NetSales = "0";
                TotalSales = "0";
                PaidAmount = "0";
                AmountTax = "0";

                PaymentCash = "0";
                PaymentCard = "0";
                PaymentETC = "0";
                PaymentCheck = "0";
                PaymentDebit = "0";
                PaymentStoreCredit = "0";
                PaymentPoint = "0";
                PaymentGift = "0";
                PaymentEBT = "0";
                PaymentBank = "0";
                PaymentHouseAcct = "0";
                PaymentExtra = "0";
                PaymentOfflineCard = "0";
                PaymentCardTotal = "0";

                CashApprovalAmount = "";
                OrderPaidCount = "0";
                OrderLeftAmount = "0";
                OrderMiniumPercnet = 0;
                OrderLeftDays = 0;


                StoreName = "";
                POSName = "";

                // Takes the creation time, not a value derived from HDATE.
                FormatHDATE = DateTime.Now;
                FORMAT_HDATE = "";
                BillTypeName = "";
                CustomerName = "";
                TaxLocationName = "";
                Reg_EmployeeName = "";
                NoTAX = false;
                NoTAXReasonCode = "";
                SubTotal = "";
                SignImage = "";
                IsNoPrint = false;
                ReceiptCaseMethod = "";
                CheckBool = "0";
                TMStatus = "";
                SequenceNo = "";

                StupidTerminalIdSeperatedByDash = "";

                AccountName = "";
                BackOfficePayment = "";

                CustomBillNumber = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Mutates this object and its children in place; it does not build a separate print copy.
        /// Most amounts are rounded with mode 0, while Total and TenderAmount use RountType1. Later
        /// steps read the already-rounded strings.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                ItemAmount = ConvertUtil.Instance.RoundAmount(ItemAmount, LoginSystem.Instance.AmountPointCount, 0);
                DiscountAmount = ConvertUtil.Instance.RoundAmount(DiscountAmount, LoginSystem.Instance.AmountPointCount, 0);
                VoucherAmount = ConvertUtil.Instance.RoundAmount(VoucherAmount, LoginSystem.Instance.AmountPointCount, 0);
                ShipAmount = ConvertUtil.Instance.RoundAmount(ShipAmount, LoginSystem.Instance.AmountPointCount, 0);
                ShipTax = ConvertUtil.Instance.RoundAmount(ShipTax, LoginSystem.Instance.AmountPointCount, 0);
                Total = ConvertUtil.Instance.RoundAmount(Total, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TenderAmount = ConvertUtil.Instance.RoundAmount(TenderAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                CreditAmount = ConvertUtil.Instance.RoundAmount(CreditAmount, LoginSystem.Instance.AmountPointCount, 0);
                StoreCreditPayment = ConvertUtil.Instance.RoundAmount(StoreCreditPayment, LoginSystem.Instance.AmountPointCount, 0);
                Deposit = ConvertUtil.Instance.RoundAmount(Deposit, LoginSystem.Instance.AmountPointCount, 0);
                ChangeAmount = ConvertUtil.Instance.RoundAmount(ChangeAmount, LoginSystem.Instance.AmountPointCount, 0);
                CreatePoint = ConvertUtil.Instance.RoundAmount(CreatePoint, LoginSystem.Instance.MemberPointCount, 0);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, 0);
                Tax = ConvertUtil.Instance.RoundAmount(Tax, LoginSystem.Instance.AmountPointCount, 0);

                // Rental bills keep SaleDueDate as stored. For every other type it is parsed by
                // DateUtil and rewritten with ToShortDateString, whose format follows the current
                // culture.
                if (BillType != UnitCodeBillType.Rental.Value)
                {
                    SaleDueDate = DateUtil.Instance.ToDateTime(SaleDueDate).ToShortDateString();
                }

                // Uses Total and Deposit after their rounding above, so the difference is of
                // rounded values.
                OrderLeftAmount = ConvertUtil.Instance.RoundAmount(ConvertUtil.Instance.ToDecimal(Total) - ConvertUtil.Instance.ToDecimal(Deposit), LoginSystem.Instance.AmountPointCount, 0);

                BASD BASDPrint = new BASD();

                // Reads the same settings row that SetCustomBillNumber reads later, passing it
                // through ObjectUtil.CopyObject before its RowState is set.
                BASDPrint = (BASD)ObjectUtil.Instance.CopyObject(VarObject.g_BasInfo.GetBASD("A0219"));
                BASDPrint.RowState = E_RowState.Load;

                // Field15 decides whether DiscountAmount is added back. Example: Amount 90,
                // DiscountAmount 10, VoucherAmount 5, others 0 gives SubTotal 95 when the flag is
                // true and 105 when false.
                if (ConvertUtil.Instance.ToBoolean(BASDPrint.Field15))
                {
                    SubTotal = ConvertUtil.Instance.RoundAmount(
                            ConvertUtil.Instance.ToDecimal(Amount)
                            + ConvertUtil.Instance.ToDecimal(VoucherAmount)
                            + ConvertUtil.Instance.ToDecimal(StoreCreditPayment)
                            + ConvertUtil.Instance.ToDecimal(CreditAmount)
                            , LoginSystem.Instance.AmountPointCount, 0);
                }
                else
                {
                    SubTotal = ConvertUtil.Instance.RoundAmount(
                            ConvertUtil.Instance.ToDecimal(Amount)
                            + ConvertUtil.Instance.ToDecimal(DiscountAmount)
                            + ConvertUtil.Instance.ToDecimal(VoucherAmount)
                            + ConvertUtil.Instance.ToDecimal(StoreCreditPayment)
                            + ConvertUtil.Instance.ToDecimal(CreditAmount)
                            , LoginSystem.Instance.AmountPointCount, 0);
                }

                // Runs after SubTotal and OrderLeftAmount are computed, so those keep their
                // non-zero values while item amount, amount, total, tax and every line's amounts
                // are set to zero. Each line also takes the header status.
                if (Status == "5")
                {
                    ItemAmount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    Amount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    Total = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    Tax = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                    POSDList.ForEach(PD =>
                    {
                        PD.Status = Status;
                        PD.DiscountAmount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                        PD.TotalAmount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                        PD.Amount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                        PD.Tax = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    });
                }


                // Lines are converted after the status "5" zeroing, so their print formatting sees
                // the zeroed values.
                POSDList.ForEach(P => P.ConvertPrintFormat());
                VoucherEntryList.ForEach(P => P.ConvertPrintFormat());

                SHIPINFOMATION.EmployeeName = Reg_EmployeeName;

                // Payment summary must run before SetTaxGroup only by convention here; SetTaxGroup
                // reads POSDList and POSTAXList, not the payment results.
                SetPaymentInfo();

                //TaxGroup을 하기 위한 Method
                SetTaxGroup();

                //TaxGroup List 정렬
                OrderByTaxGroup();

                // Falls back to the logged-in POS name only when POSName is exactly empty; a null
                // value stays null.
                POSName = POSName == "" ? LoginPOS.Instance.POSName : POSName;

                SetCustomBillNumber();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Walks POSACList once, formatting each payment before reading its amounts. It sums cash
        /// payments and all payments, and keeps remaining balances reported on store credit, point
        /// and credit payments. It then writes the remaining store credit, credit and points, plus
        /// points added and used, onto Customer. Last it sets PaymentCash and PaidAmount.
        /// </summary>
        private void SetPaymentInfo()
        {
            try
            {
                decimal paymentCash = 0;
                string remainStoreCredit = "";
                string remainPoint = "";
                string remainCredit = "";
                decimal totalPayment = 0;

                POSACList.ForEach(posac =>
                {
                    // Formatting first means PayAmount and AppAmount below are read as rounded
                    // strings.
                    posac.ConvertPrintFormat();

                    // Cash Receipt.
                    if (string.Compare(posac.PaymentType, POSAC.UnitCodePaymentType.Cash.Value) == 0)
                    {
                        // Only a cash payment with an approval number fills the customer's cash
                        // receipt fields. If several do, the last one in the list wins.
                        if (posac.Appno != "")
                        {
                            // If Cash Receipt Payment in Whole Payment is made
                            this.Customer.CashReceiptAmount = posac.AppAmount;
                            this.Customer.CashReceiptID = posac.IDNo;
                            this.Customer.CashReceiptType = posac.InMM;
                            this.Customer.CashReceiptAppNo = posac.Appno;
                        }
                        paymentCash += ConvertUtil.Instance.ToDecimal(posac.PayAmount);
                    }

                    // For store credit, point and credit payments, AppAmount is kept as the
                    // remaining balance. With several payments of one type, the last one's value
                    // is used.
                    if (posac.PaymentType == POSAC.UnitCodePaymentType.StoreCredit.Value)
                    {
                        remainStoreCredit = posac.AppAmount;
                    }
                    else if (posac.PaymentType == POSAC.UnitCodePaymentType.Point.Value)
                    {
                        remainPoint = posac.AppAmount;
                        // 적립된 이후의 Point가 있다.
                        // 사용한 포인트를 구한다.
                        this.Customer.UsedPoint = posac.PayAmount;
                    }
                    else if (posac.PaymentType == POSAC.UnitCodePaymentType.Credit.Value)
                    {
                        remainCredit = posac.AppAmount;
                    }

                    // Counts every payment type, cash included, toward the total paid.
                    totalPayment += ConvertUtil.Instance.ToDecimal(posac.PayAmount);                    
                });

                // Customer Sale Total의 최신 Point와 Store Credit 정보를 Set한다.
                this.Customer.RemainStoreCredit = ConvertUtil.Instance.RoundAmount(
                    remainStoreCredit.Equals("") && this.Customer.CustomerSaleTotal != null ? this.Customer.CustomerSaleTotal.RemainStoreCredit.ToString() : remainStoreCredit
                    , LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                // Same fallback as store credit, but taking CustomerSaleTotal.CreditAmount.
                this.Customer.RemainCredit = ConvertUtil.Instance.RoundAmount(
                    remainCredit.Equals("") && this.Customer.CustomerSaleTotal != null ? this.Customer.CustomerSaleTotal.CreditAmount.ToString() : remainCredit
                    , LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                this.Customer.AddedPoint = CreatePoint;

                // Starts from the customer's stored remaining points, or 0 without sale totals.
                // Example with IsStartMake true: RemainPoint 100, CreatePoint 5 and UsedPoint 20
                // give 85. UsedPoint is set above only when a point payment exists; otherwise its
                // existing value is used.
                decimal remainPointValue = (this.Customer.CustomerSaleTotal == null) ? 0 : ConvertUtil.Instance.ToDecimal(this.Customer.CustomerSaleTotal.RemainPoint);
                if (this.IsStartMake == true)
                    remainPointValue = remainPointValue + ConvertUtil.Instance.ToDecimal(CreatePoint) - ConvertUtil.Instance.ToDecimal(this.Customer.UsedPoint);

                this.Customer.RemainPoint = ConvertUtil.Instance.RoundAmount(
                                            remainPointValue
                                            , LoginSystem.Instance.MemberPointCount, 0);

                // Customer is formatted only after all its balance fields above are set.
                this.Customer.ConvertPrintFormat();

                PaymentCash = ConvertUtil.Instance.RoundAmount(paymentCash, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // PaidAmount is all payments plus ChangeAmount, plus Deposit only for SaleBasic
                // bills. Example: payments 50, change 0, deposit 30 give 80 for SaleBasic and 50
                // for other bill types.
                PaidAmount = ConvertUtil.Instance.RoundAmount(totalPayment + ConvertUtil.Instance.ToDecimal(ChangeAmount) + (BillType == UnitCodeBillType.SaleBasic.Value ? ConvertUtil.Instance.ToDecimal(Deposit) : 0), LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds POSTaxGroupList, one entry per tax code, summing tax and the item amount each
        /// code applies to. Groups are sorted by rate, highest first. Each taxed group after the
        /// first then accumulates the previous group's item amount.
        /// </summary>
        private void SetTaxGroup()
        {
            try
            {
                // On these early returns POSTaxGroupList is not cleared, so it keeps whatever it
                // held before.
                if (POSTAXList == null || POSTAXList.Count < 1) return;
                if (StoreTax.Instance.TaxList.Count < 1) return;

                POSTAXList.ForEach(postax =>
                {
                    // Each tax row's item amount is rebuilt from lines with the same SNO as
                    // SalesPrice times Quantity. Example: price 4.50 and quantity 2 add 9.
                    postax.ItemAmountSum = "0";

                    POSDList.ForEach(posd =>
                    {
                        if (postax.SNO == posd.SNO)
                        {
                            //TaxGroup의 아이템 금액을 구한다.
                            postax.ItemAmountSum = ConvertUtil.Instance.ToString(
                                    ConvertUtil.Instance.ToDecimal(postax.ItemAmountSum) + ConvertUtil.Instance.ToDecimal(posd.SalesPrice) * ConvertUtil.Instance.ToDecimal(posd.Quantity));
                        }
                    });
                });

                POSTaxGroupList.Clear();

                // Tax rows sharing a Tax_Code are merged, summing their decimal Tax and
                // ItemAmountSum.
                foreach (var tax in POSTAXList.GroupBy(postax => postax.Tax_Code).Select(tax => new { tax.Key, Tax = tax.Sum(t => ConvertUtil.Instance.ToDecimal(t.Tax)), ItemAmountSum = tax.Sum(t => ConvertUtil.Instance.ToDecimal(t.ItemAmountSum)) }))
                {
                    POSTaxGroup posTaxGroup = new POSTaxGroup();

                    posTaxGroup.Tax_Code = tax.Key;
                    // Tax uses TaxPointCount with rounding mode 5, unlike amounts, which use
                    // AmountPointCount and RountType1.
                    posTaxGroup.Tax = ConvertUtil.Instance.RoundAmount(tax.Tax, LoginSystem.Instance.TaxPointCount, 5);
                    // Every grouped Tax_Code must exist in StoreTax.Instance.TaxList. Otherwise
                    // Find returns null, reading Name throws, and the catch rethrows it.
                    posTaxGroup.TaxName = StoreTax.Instance.TaxList.Find(T => T.Tax_Code == tax.Key).Name;
                    posTaxGroup.ItemAmountSum = ConvertUtil.Instance.RoundAmount(tax.ItemAmountSum, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    // The rate shown is taken from the first tax row with that code.
                    posTaxGroup.Rate = ConvertUtil.Instance.ToString(POSTAXList.Find(p => p.Tax_Code == tax.Key).Rate);
                    POSTaxGroupList.Add(posTaxGroup);

                }                

                //T1 Rate 순서대로 정렬
                POSTaxGroupList = POSTaxGroupList.OrderByDescending(o => ConvertUtil.Instance.ToDouble(o.Rate)).ToList();

                // With zero or one group there is nothing to accumulate.
                if (POSTaxGroupList.Count <= 1) return;

                // Each group at index 1 or later with a non-zero rate adds the previous group's
                // already-accumulated item amount, giving a running total. Example: rates 8, 5, 0
                // with sums 100, 50, 30 become 100, 150, 30. Zero-rate groups sort last and keep
                // their own sums.
                for (int t = 0; t < POSTaxGroupList.Count; t++)
                {
                    //T2,T3 비과세가 되는 경우가 생기는데 그걸 방지하기 위함
                    if (t != 0 && ConvertUtil.Instance.ToDouble(POSTaxGroupList[t].Rate) != 0)
                    {
                        POSTaxGroupList[t].ItemAmountSum = ConvertUtil.Instance.RoundAmount(ConvertUtil.Instance.ToDouble(POSTaxGroupList[t].ItemAmountSum) + ConvertUtil.Instance.ToDouble(POSTaxGroupList[t - 1].ItemAmountSum), LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    }
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Sorts POSTaxGroupList again by rate descending; OrderByDescending is stable, so groups
        /// with equal rates keep their order. The old list is cleared before the new one is
        /// assigned, so any other holder of the old reference sees an empty list.
        /// </summary>
        private void OrderByTaxGroup()
        {
            try
            {
                var list = new List<POSTaxGroup>();

                list = POSTaxGroupList.OrderByDescending(p => ConvertUtil.Instance.ToDouble(p.Rate)).ToList();

                POSTaxGroupList.Clear();
                POSTaxGroupList = list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Store Code, POS Code, Date, Bill Type Code, Bill Number 조합 User 설정
        /// </summary>
        private void SetCustomBillNumber()
        {
            try
            {
                // Field1 through Field10 of this settings row are boolean toggles, one per piece
                // of the bill number. Field11 sets the flag below.
                BASD BASDPrint = (BASD)ObjectUtil.Instance.CopyObject(VarObject.g_BasInfo.GetBASD("A0219"));

                ApplyCustomBillNumberOnOrginalBillNumber = ConvertUtil.Instance.ToBoolean(BASDPrint.Field11);

                // Reset before appending so repeated ConvertPrintFormat calls don't grow the
                // value.
                CustomBillNumber = "";

                // Pieces are appended in fixed order: store, dash, POS, dash, three HDATE pieces,
                // dash, bill type, dash. HNO is always added last. Example: only Field1, Field2,
                // Field9 and Field10 on, with Store_CODE "S01", BillType "10" and HNO "0005",
                // gives "S01-10-0005". With every toggle off, the result is just HNO.
                Append(BASDPrint.Field1, Store_CODE);
                Append(BASDPrint.Field2, "-");
                Append(BASDPrint.Field3, POS_CODE);
                Append(BASDPrint.Field4, "-");
                Append(BASDPrint.Field5, HDATE.Length >= 4 ? HDATE.Substring(0, 4) : "");
                Append(BASDPrint.Field6, HDATE.Length >= 6 ? HDATE.Substring(4, 2) : "");
                Append(BASDPrint.Field7, HDATE.Length >= 8 ? HDATE.Substring(6, 2) : "");
                Append(BASDPrint.Field8, "-");
                Append(BASDPrint.Field9, BillType);
                Append(BASDPrint.Field10, "-");

                CustomBillNumber += HNO;

                // Local function capturing this instance; it appends str to CustomBillNumber only
                // when the toggle string converts to true.
                void Append(string check, string str)
                {
                    if (ConvertUtil.Instance.ToBoolean(check))
                    {
                        CustomBillNumber += str;
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #region Inner Structure
        /// <summary>
        /// Bill type codes compared elsewhere by Value, e.g. SaleBasic "10" and Rental "16". Order
        /// and Orderlist share OrderNo and Code and differ only in Value. SaleQuotation and
        /// SaleInvoice share Code, so Value is the field that tells them apart.
        /// </summary>
        public struct UnitCodeBillType
        {
            public static UnitCodeValue SaleBasic = new UnitCodeValue() { OrderNo = 0, Code = "3035", Value = "10" };
            public static UnitCodeValue BasicCollect = new UnitCodeValue() { OrderNo = 1, Code = "4052", Value = "11" };
            public static UnitCodeValue Reserve = new UnitCodeValue() { OrderNo = 2, Code = "4202", Value = "12" };
            public static UnitCodeValue StoreMove = new UnitCodeValue() { OrderNo = 3, Code = "3040", Value = "13" };
            public static UnitCodeValue LayAway = new UnitCodeValue() { OrderNo = 4, Code = "3037", Value = "14" };
            public static UnitCodeValue LayAwayCollect = new UnitCodeValue() { OrderNo = 5, Code = "4203", Value = "15" };
            public static UnitCodeValue Rental = new UnitCodeValue() { OrderNo = 6, Code = "3038", Value = "16" };
            public static UnitCodeValue Purchase = new UnitCodeValue() { OrderNo = 7, Code = "4446", Value = "17" };
            public static UnitCodeValue Order = new UnitCodeValue() { OrderNo = 8, Code = "4447", Value = "18" };
            public static UnitCodeValue Orderlist = new UnitCodeValue() { OrderNo = 8, Code = "4447", Value = "20" };
            public static UnitCodeValue SaleQuotation = new UnitCodeValue() { OrderNo = 9, Code = "7763", Value = "21" };
            public static UnitCodeValue SaleInvoice = new UnitCodeValue() { OrderNo = 10, Code = "7763", Value = "22" };
        }


        /// <summary>
        /// OrderNo values do not follow declaration order. Sorting by OrderNo gives Edit, Pending,
        /// Close, All Received, Cancel, and no entry uses 2.
        /// </summary>
        public struct UnitCodeOrderStatus
        {
            public static UnitCodeValue Edit = new UnitCodeValue() { OrderNo = 0, Code = "3718", Value = "Edit" };
            public static UnitCodeValue Close = new UnitCodeValue() { OrderNo = 3, Code = "1434", Value = "Close" };
            public static UnitCodeValue Pending = new UnitCodeValue() { OrderNo = 1, Code = "5288", Value = "Pending" };
            public static UnitCodeValue AllReceived = new UnitCodeValue() { OrderNo = 4, Code = "3596", Value = "All Received" };
            public static UnitCodeValue Cancel = new UnitCodeValue() { OrderNo = 5, Code = "2998", Value = "Cancel" };
        }
        #endregion
        #endregion
    }
}
