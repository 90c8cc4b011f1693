/*
 * Holds one payment line of a receipt, keyed by store, POS, date, bill type, number and serial
 * number. It covers payment type and account, paid and approved amounts with tax and tip, currency
 * code and rate, identity and approval data, card and terminal details, processor request and
 * response fields, and display names for lists. The constructor runs DefaultValue, which sets
 * nearly every field to an empty string, "0" or "1", and sets the bill type to the basic sale
 * value. ConvertPrintFormat then turns the raw values into printable ones in place. It rounds six
 * amounts, sets the remaining balance and derives a voucher expiry text from AppDate. It also
 * resolves the currency name, formats the rate and its inverse, converts the ID number after
 * saving a raw copy, and names gift card types. The nested UnitCodePaymentType and UnitCodeAppType
 * hold fixed code values.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
[Serializable]
    public class POSAC : ValueObjectBase, IPrintFormat
	{
		/// <summary>
		/// POSAC 개체 생성자
		/// </summary>
        public POSAC()
		{
			try
			{				
				// DefaultValue must run so that every stored field except VoucherExpDate and RDSC
				// starts non-null.
				DefaultValue();				
			}
			catch
			{
				throw;
			}
		}


        /// <summary>
        /// 매장코드(Link_Info.Store_Code)
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 포스코드(Link_Info.POS_Code)
        /// </summary>
        public string POS_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 일자
        /// </summary>
        public string HDATE
        {
            get;
            set;
        }
        /// <summary>
        /// 영수종종류
        /// </summary>
        public string BillType
        {
            get;
            set;
        }
        /// <summary>
        /// 번호
        /// </summary>
        public string HNO
        {
            get;
            set;
        }
        /// <summary>
        /// 일련번호
        /// </summary>
        public int SNO
        {
            // Unlike the other key fields, SNO is an int, starting at 0.
            get;
            set;
        }
        /// <summary>
        /// 결제유형
        /// </summary>
        public string PaymentType
        {
            get;
            set;
        }
        /// <summary>
        /// 계정코드(ACCOUNT.Account_Code)
        /// </summary>
        public string ACCOUNT_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 결제금액
        /// </summary>
        public string PayAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 화폐코드(Bas_!)
        /// </summary>
        public string CurrencyBAS
        {
            // Used as the key for the currency name lookup in ConvertPrintFormat.
            get;
            set;
        }
        /// <summary>
        /// 적용환율  화폐코드(BaseCurrency) 의 환율값
        /// </summary>
        public string ApplyCurrencyRate
        {
            get;
            set;
        }
        /// <summary>
        /// 화폐금액 결제한 화폐의 금액값
        /// </summary>
        public string CurrencyAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 신분코드
        /// </summary>
        public string IDType
        {
            get;
            set;
        }
        /// <summary>
        /// 신분번호
        /// </summary>
        public string IDNo
        {
            get;
            set;
        }
        /// <summary>
        /// 승인유형
        /// </summary>
        public string AppType
        {
            get;
            set;
        }
        /// <summary>
        /// 승인코드
        /// </summary>
        public string Appno
        {
            get;
            set;
        }
        /// <summary>
        /// 승인기준일
        /// </summary>
        public string AppDate
        {
            get;
            set;
        }
        /// <summary>
        /// 승인금액
        /// </summary>
        public string AppAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 금액(카드결제시 포함 금액)
        /// </summary>
        public string Amount
        {
            get;
            set;
        }
        /// <summary>
        /// 세금
        /// </summary>
        public string Tax
        {
            get;
            set;
        }
        /// <summary>
        /// 팁
        /// </summary>
        public string TipAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 유효기간
        /// </summary>
        public string ExpDate
        {
            get;
            set;
        }
        /// <summary>
        /// 할부개월
        /// </summary>
        public string InMM
        {
            get;
            set;
        }
        /// <summary>
        /// 카드명칭
        /// </summary>
        public string CardName
        {
            get;
            set;
        }
        /// <summary>
        /// 카드사 코드
        /// </summary>
        public string CardCompanyCode
        {
            get;
            set;
        }
        /// <summary>
        /// 카드사명칭
        /// </summary>
        public string CardCompanyName
        {
            get;
            set;
        }
        /// <summary>
        /// 카드사 승인번호
        /// </summary>
        public string CardCompanyNo
        {
            get;
            set;
        }
        /// <summary>
        /// 카드사 거래ID
        /// </summary>
        public string CardTransactionID
        {
            get;
            set;
        }
        /// <summary>
        /// InputCode(MOB, Phone, 할인율, 입력유형(Input.Type1)의 코드)
        /// </summary>
        public string IN_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// InputCode(MOB, Phone, 할인율, 입력유형(Input.Type1)의 명칭)
        /// </summary>
        public string IN_Name
        {
            get;
            set;
        }
        /// <summary>
        /// 팁사원(Employee.Employee_Code)
        /// </summary>
        public string TipEmployee
        {
            get;
            set;
        }
		/// <summary>
		/// (B.Recall: Recall 받은 영수증의 Sales_Header 레코드에는 종료를 표시하는 플래그로 사용)
		/// </summary>
        public string Recall_End
        {
            get;
            set;
        }
		/// <summary>
		/// Cancel_SNO(Cancel 영수증의 Sales_Header 레코드에는 취소를 위해 참조한 원 일련번호)
		/// </summary>
        public string Cancel_SNO
        {
            get;
            set;
        }
        /// <summary>
        /// 카드단말기 아이디
        /// </summary>
        public string TerminalID
        {
            get;
            set;
        }
        /// <summary>
        /// 카드소유주 명
        /// </summary>
        public string CardCustomerName
        {
            get;
            set;
        }
        /// <summary>
        /// 카드 입력 방식
        /// </summary>
        public string CardSwipeMethod
        {
            get;
            set;
        }
        /// <summary>
        /// 비고
        /// </summary>
        public string Memo
        {
            get;
            set;
        }
        /// <summary>
        /// 결제 완료 여부
        /// </summary>
        public string IsPaid
        {
            get;
            set;
        }

        public string CancelCHK
        {
            get;
            set;
        }

        /// <summary>
        /// StoreName through EmployeeName are display texts: DefaultValue blanks them, and
        /// ConvertPrintFormat fills only CurrencyName.
        /// </summary>
        public string StoreName
        {
            get;
            set;
        }

        public string PaymentTypeName
        {
            get;
            set;
        }

        public string CurrencyName
        {
            get;
            set;
        }

        public string HDATE1
        {
            get;
            set;
        }

        public string POSName
        {
            get;
            set;
        }

        public string EmployeeName
        {
            get;
            set;
        }
        /// <summary>
        /// 잔액
        /// </summary>
        public string RemainAmount
        {
            // Starts empty; ConvertPrintFormat sets it to the rounded AppAmount.
            get;
            set;
        }
        /// <summary>
        /// 유효기간2
        /// </summary>
        public string VoucherExpDate
        {
            // Not set by DefaultValue, so it is null until ConvertPrintFormat derives it from
            // AppDate, not from ExpDate.
            get;
            set;
        }

        /// <summary>
        /// 카드번호
        /// </summary>
        public string CardFullNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 사인 서명 이미지
        /// </summary>
        public string SignImage
        {
            get;
            set;
        }

        /// <summary>
        /// 원 카드 승인번호
        /// </summary>
        public string OriginAppno
        {
            get;
            set;
        }

        /// <summary>
        ///  (1승인,2취소,3수기승인,4수기취소)
        /// </summary>
        public string RDSC
        {
            // Not set by DefaultValue and not touched by ConvertPrintFormat, so it stays null
            // until a caller assigns it.
            get;
            set;
        }
        /// <summary>
        /// IDNo           
        /// </summary>
        public string IDNoForRefundCashApproval
        {
            // ConvertPrintFormat copies IDNo here before rewriting IDNo, keeping the unconverted
            // value.
            get;
            set;
        }
        /// <summary>
        /// ApplicationLabel
        /// </summary>
        public string ApplicationLabel
        {
            get;
            set;
        }
        /// <summary>
        /// AID
        /// </summary>
        public string AID
        {
            get;
            set;
        }
        /// <summary>
        /// TVR
        /// </summary>
        public string TVR
        {
            get;
            set;
        }
        /// <summary>
        /// TSI
        /// </summary>
        public string TSI
        {
            get;
            set;
        }
        /// <summary>
        /// CVM
        /// </summary>
        public string CVM
        {
            get;
            set;
        }
        /// <summary>
        /// IAD
        /// </summary>
        public string IAD
        {
            get;
            set;
        }
        /// <summary>
        /// ARC
        /// </summary>
        public string ARC
        {
            get;
            set;
        }
        /// <summary>
        /// ProcessorCode
        /// </summary>
        public string ProcessorCode
        {
            get;
            set;
        }
        /// <summary>
        /// TenderType
        /// </summary>
        public string TenderType
        {
            get;
            set;
        }
        /// <summary>
        /// TranType
        /// </summary>
        public string TranType
        {
            get;
            set;
        }
        /// <summary>
        /// AvsResponse
        /// </summary>
        public string AvsResponse
        {
            get;
            set;
        }
        /// <summary>
        /// NameOnCard
        /// </summary>
        public string NameOnCard
        {
            get;
            set;
        }
        /// <summary>
        /// IPAddress
        /// </summary>
        public string IPAddress
        {
            get;
            set;
        }
        /// <summary>
        /// CashBackAmout
        /// </summary>
        public string CashBackAmout
        {
            get;
            set;
        }
        /// <summary>
        /// RefNum
        /// </summary>
        public string RefNum
        {
            get;
            set;
        }
        /// <summary>
        /// ResultCode
        /// </summary>
        public string ResultCode
        {
            get;
            set;
        }
        /// <summary>
        /// ResultMsg
        /// </summary>
        public string ResultMsg
        {
            get;
            set;
        }
        /// <summary>
        /// RespTimestamp
        /// </summary>
        public string RespTimestamp
        {
            get;
            set;
        }
        /// <summary>
        /// ReqXML
        /// </summary>
        public string ReqXML
        {
            get;
            set;
        }
        /// <summary>
        /// RespXML
        /// </summary>
        public string RespXML
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as "1", like ApplyCurrencyRate; ConvertPrintFormat rebuilds it from the formatted
        /// rate.
        /// </summary>
        public string InverseApplyCurrencyRate 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// 기본값 입력
        /// </summary>
        public override void DefaultValue() 
        {
			try
			{
                // Processor fields all start empty; no other method in this class reads them.
                this.ApplicationLabel = "";
                this.AID = "";
                this.TVR = "";
                this.TSI = "";
                this.CVM = "";
                this.IAD = "";
                this.ARC = "";
                this.ProcessorCode = "";
                this.TenderType = "";
                this.TranType = "";
                this.AvsResponse = "";
                this.NameOnCard = "";
                this.IPAddress = "";
                this.CashBackAmout = "";
                this.RefNum = "";
                this.ResultCode = "";
                this.ResultMsg = "";
                this.RespTimestamp = "";
                this.ReqXML = "";
                this.RespXML = "";

                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                // A new row is a basic sale row by default, taking its value from POSH's bill type
                // codes.
                this.BillType = POSH.UnitCodeBillType.SaleBasic.Value;
                this.HNO = "";
                this.SNO = 0;
                this.PaymentType = "";
                this.ACCOUNT_CODE = "";
                this.PayAmount = "0";
                this.CurrencyBAS = "";
                // Rate and inverse rate both start at "1", so a row that never gets a currency
                // carries rate 1 each way.
                this.ApplyCurrencyRate = "1";
                this.CurrencyAmount = "0";
                this.IDType = "";
                this.IDNo = "";
                this.AppType = "";
                this.Appno = "";
                // AppDate starts empty, so ConvertPrintFormat on an untouched row takes its first
                // branch and shows the language text as the voucher expiry.
                this.AppDate = "";
                this.AppAmount = "0";
                this.Amount = "0";
                this.Tax = "0";
                this.TipAmount = "0";
                this.ExpDate = "";
                this.InMM = "0";
                this.CardName = "";
                this.CardCompanyCode = "";
                this.CardCompanyName = "";
                this.CardCompanyNo = "";
                this.CardTransactionID = "";
                this.IN_CODE = "";
                this.IN_Name = "";
                this.TipEmployee = "";
                this.Recall_End = "";
                this.Cancel_SNO = "";
                this.TerminalID = "";
                this.CardCustomerName = "";
                this.CardSwipeMethod = "";
                this.Memo = "";
                // IsPaid and CancelCHK start as "0" strings, not bools.
                this.IsPaid = "0";
                this.CancelCHK = "0";
                this.StoreName = "";
                this.PaymentTypeName = "";
                this.CurrencyName = "";
                this.HDATE1 = "";
                this.POSName = "";
                this.EmployeeName = "";
                this.RemainAmount = "";
                this.CardFullNumber = "";
                this.SignImage = "";
                this.OriginAppno = "";
                this.IDNoForRefundCashApproval = "";
                this.InverseApplyCurrencyRate = "1";
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Rewrites the row in place for printing, so run it once per row. A second call copies the
        /// already converted IDNo into IDNoForRefundCashApproval and rereads ApplyCurrencyRate from
        /// its formatted text, so the raw values are lost.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                // Each amount is rounded with the login system's decimal count and rounding type
                // and stored back as a string.
                PayAmount = ConvertUtil.Instance.RoundAmount(PayAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                CurrencyAmount = ConvertUtil.Instance.RoundAmount(CurrencyAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                AppAmount = ConvertUtil.Instance.RoundAmount(AppAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TipAmount = ConvertUtil.Instance.RoundAmount(TipAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Tax = ConvertUtil.Instance.RoundAmount(Tax, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                // Must follow the rounding of AppAmount above, so the balance shows the rounded
                // figure.
                RemainAmount = this.AppAmount;

                // Three cases. An empty AppDate, or one already holding the language text, gets
                // that text. A value eight characters long after trimming goes through
                // ConvertBillDate. Anything else goes through ToDateTime.
                if (this.AppDate == string.Empty || this.AppDate == LoginLanguage.Instance.GetValue("6477"))
                {
                    // Writing the same language text the condition checks keeps this result stable
                    // on a repeat call.
                    this.VoucherExpDate = LoginLanguage.Instance.GetValue("6477");
                }

                else if (this.AppDate.Trim().Length == 8)
                {
                    // ToShortDateString follows the current culture, so the printed form varies
                    // with the machine's settings.
                    this.VoucherExpDate = BizUtil.Instance.ConvertBillDate(this.AppDate).ToShortDateString();
                }

                else
                {
                    // Catch-all branch for any AppDate that is neither empty, nor the language
                    // text, nor eight characters long after trimming.
                    this.VoucherExpDate = DateUtil.Instance.ToDateTime(this.AppDate).ToShortDateString();
                }

                // Looks up the currency record for CurrencyBAS in the shared basic info and
                // translates its name through LoginLanguage.
                CurrencyName = LoginLanguage.Instance.GetValue(VarObject.g_BasInfo.GetBASD(CurrencyBAS).Name);
                // Reformats the rate with group separators, at least one integer digit and up to
                // 24 decimals without trailing zeros. For example, 1234.5 gives "1,234.5" and 1
                // gives "1". Separators follow the current culture.
                ApplyCurrencyRate = string.Format("{0:#,###0.########################}", ConvertUtil.Instance.ToDecimal(ApplyCurrencyRate));
                // Reads ApplyCurrencyRate after the line above has reformatted it, so that order
                // must hold; the inverse keeps up to ten decimals.
                InverseApplyCurrencyRate = string.Format("{0:#,###0.##########}", ConvertUtil.Instance.FlipCurrencyBack(ApplyCurrencyRate));
                // Saving the raw IDNo must come before the next line overwrites it with
                // ConvertCashApprovalIDNo's result, which also depends on IDType.
                IDNoForRefundCashApproval = IDNo;
                IDNo = BizUtil.Instance.ConvertCashApprovalIDNo(IDNo, IDType);
                // Only gift-card payments change: CardName is then read as a gift card type value
                // and replaced by its name. Other payment types keep CardName as it is.
                CardName = (UnitCodePaymentType.GiftCard.Value == this.PaymentType) ? UnitCode<Voucher.UnitCodeGiftCardType>.Name(CardName) : CardName;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// All entries share OrderNo 0 and an empty Code, so only Value tells them apart;
        /// PaymentType is compared against Value, as with GiftCard above. The fields are static and
        /// not readonly, shared by every caller.
        /// </summary>
        public struct UnitCodePaymentType
        {
            public static UnitCodeValue Cash = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF100" };
            public static UnitCodeValue Check = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF101" };
            public static UnitCodeValue CreditCard = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF102" };
            public static UnitCodeValue DebitCard = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF103" };
            public static UnitCodeValue StoreCredit = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF104" };
            public static UnitCodeValue Point = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF106" };
            public static UnitCodeValue GiftCard = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF107" };
            public static UnitCodeValue EBT = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF108" };
            public static UnitCodeValue BankTransfer = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF109" };
            public static UnitCodeValue Credit = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF110" };
            public static UnitCodeValue Extra = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF111" };
            public static UnitCodeValue InputCreditCard = new UnitCodeValue() { OrderNo = 0, Code = "", Value = "PF112" };
        }

        /// <summary>
        /// Value runs from "1" to "4" with OrderNo 0 to 3 and one distinct Code each. These are
        /// static shared instances that callers must not modify.
        /// </summary>
        public struct UnitCodeAppType
        {
            public static Object.UnitCodeValue Approval = new Object.UnitCodeValue() { OrderNo = 0, Code = "4170", Value = "1" };
            public static Object.UnitCodeValue Void = new Object.UnitCodeValue() { OrderNo = 1, Code = "4171", Value = "2" };
            public static Object.UnitCodeValue ManualApproval = new Object.UnitCodeValue() { OrderNo = 2, Code = "4172", Value = "3" };
            public static Object.UnitCodeValue ManualVoid = new Object.UnitCodeValue() { OrderNo = 3, Code = "4173", Value = "4" };
        }
    }
}
