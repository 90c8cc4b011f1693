using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraScheduler;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// POSD
    /// </summary>	
    [Serializable]
    public class POSD : ValueObjectBase, IPrintFormat
    {
        /// <summary>
        /// POSD
        /// </summary>
        public POSD()
        {
            // DefaultValue is virtual and runs here, so every new POSD reads the login singletons
            // during construction. An override in a subclass runs before that subclass's own
            // constructor body.
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// 포스코드
        /// </summary>
        public string POS_CODE { get; set; }

        /// <summary>
        /// 전표일자
        /// </summary>
        public string HDATE { get; set; }

        /// <summary>
        /// 전표종류
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// 전표번호
        /// </summary>
        public string HNO { get; set; }

        /// <summary>
        /// 순서
        /// </summary>
        public int SNO { get; set; }

        /// <summary>
        /// 창고코드
        /// </summary>
        public string Warehouse_CODE { get; set; }

        /// <summary>
        /// 원거래전표번호
        /// </summary>
        public string TaxSalesH_CODE { get; set; }

        /// <summary>
        /// 품목타입
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// 품목코드
        /// </summary>
        public string Item_CODE { get; set; }
        
        /// <summary>
        /// 세금포함여부
        /// </summary>
        public bool TaxInclusiveCHK { get; set; }

        /// <summary>
        /// 상태
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 반품여부
        /// </summary>
        public string ReturnCHK { get; set; }

        /// <summary>
        /// 반품수량
        /// </summary>
        public string ReturnQuantity { get; set; }

        /// <summary>
        /// 배송상태
        /// </summary>
        public string ShippingStatus { get; set; }

        /// <summary>
        /// 배송상태명
        /// </summary>
        public string ShippingStatusName { get; set; }

        /// <summary>
        /// 수량
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 원가
        /// </summary>
        public string Cost { get; set; }

        /// <summary>
        /// 기본가격
        /// </summary>
        public string DefaultPrice { get; set; }

        /// <summary>
        /// 할인된판매가
        /// </summary>
        public string SalesPrice { get; set; }

        /// <summary>
        /// 정상판매가
        /// </summary>
        public string SalesFullPrice { get; set; }

        /// <summary>
        /// 할인판매액 할인이전
        /// </summary>
        public string DiscountBeforeAmount { get; set; }

        /// <summary>
        /// 할인판매액
        /// </summary>
        public string DiscountAmount { get; set; }

        /// <summary>
        /// 판매액
        /// </summary>
        public string Amount { get; set; }
        
        /// <summary>
        /// 세액
        /// </summary>
        public string Tax { get; set; }

        /// <summary>
        /// 비과세금액
        /// </summary>
        public string NoTAX { get; set; }

        /// <summary>
        /// 비과세사유코드
        /// </summary>
        public string NoTAXReasonCode { get; set; }

        /// <summary>
        /// 원거래 전표번호
        /// </summary>
        public string LINK_ID { get; set; }

        /// <summary>
        /// 비고
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 배달전표번호
        /// </summary>
        public string POSD_TMID { get; set; }

        /// <summary>
        /// 세율
        /// </summary>
        public string TaxRate { get; set; }

        /// <summary>
        /// 세금명
        /// </summary>
        public string TaxName { get; set; }

        /// <summary>
        /// 품목명
        /// </summary>
        public string ItemName2 { get; set; }

        public string StyleItemCode{
            get;set;
        }

        /// <summary>
        /// 入庫時，添加庫存移動表時使用
        /// true，添加
        /// </summary>
        public bool expiryAddSall{
            get;set;
        }

        /// <summary>
        /// 批次號
        /// </summary>
        public int? BatchNoS{
            get;set;
        }

        /// <summary>
        /// 批次信息
        /// </summary>
        public string batchDetails{
            get;set;
        }
        
        public string BillNumberoo { get; set; }
        

        /// <summary>
        /// 품목Code
        /// </summary>
        public Item Item { get; set; }

        /// <summary>
        /// 임대Code
        /// </summary>
        public Rental Rental { get; set; }

        public List<POSDSET> POSDSETList { get; set; }

        public List<POSDiscount> POSDiscountList { get; set; }
        
        public List<POSDCommission> POSDCommissionList { get; set; }

        public VoucherEntry VoucherEntry { get; set;}

        public SerialItemTransaction serialItemTransaction { get; set; }

        /// <summary>
        /// 保修期過期日時
        /// </summary>
        public DateTime WarrantExpires { get; set; }

        public string SaleQuantity { get; set; }
        
        public string OddQuantity { get; set; }

        /// <summary>
        /// 金額
        /// </summary>
        public string TotalAmount { get; set; }

        /// <summary>
        /// ユーザーの入力した単価と標準単価が異なるフラグ
        /// ※ユーザーが単価を入力した場合のみ適用
        /// </summary>
        public bool IsVATCheck { get; set; }

        /// <summary>
        /// 品目種類
        /// </summary>
        public E_ItemKind ItemKind { get; set; }

        /// <summary>
        /// 현재 인벤토리 수량
        /// </summary>
        public decimal NowInventoryQty { get; set; }

        /// <summary>
        /// 한달 전체 판매 수량
        /// </summary>
        public int LatestOneMonthSalesQty { get; set; }

        public string PromotionCode { get; set; } // Promotion

        public string PromotionType { get; set; }

        public string PromotionIndex { get; set; }

        public string PromotionDone { get; set; }

        public int PromotionPriority { get; set; } // Acendent, default = 2000

        #region - Print Related -
        public string StoreName { get; set; }

        public string POSName { get; set; }

        public string WarehouseName { get; set; }

        public string DiscountTax { get; set; }

        /// <summary>
        /// 품목명
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 바코드
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 판매가
        /// </summary>
        public string MSRP { get; set; }

        public string ItemTypeName { get; set; }

        public string UnitName { get; set; }

        public string ManufactureName { get; set; }

        public string CommissionCustomerName { get; set; }

        public string TaxSalesHName { get; set; }

        public string SalesDate { get; set; }

        public string FirstQuantity { get; set; }

        public string SalesCost { get; set; }
        
        public string TaxAdd { get; set; }

        public DateTime HDATE1 { get; set; }

        /// <summary>
        /// 표준원가
        /// </summary>
        public string StandardCost { get; set; }

        /// <summary>
        /// 평균원가
        /// </summary>
        public string AvgCost { get; set; }

        /// <summary>
        /// 최종매입원가
        /// </summary>
        public string LastBuyingPrice { get; set; }

        /// <summary>
        /// ・OSD 시리얼 번호1
        /// </summary>
        public string SerialNo1 { get; set; }

        /// <summary>
        /// ・OSD 시리얼 번호2
        /// </summary>
        public string SerialNo2 { get; set; }

        /// <summary>
        /// ・OSD 시리얼 번호3
        /// </summary>
        public string SerialNo3 { get; set; }

        /// <summary>
        /// 可变价格标识
        /// </summary>
        public bool OpenPrice { get; set; }

        #region POSD_SUB
        /// <summary>
        /// [포스 판매 정기 구독 상품] 구독 시작 날짜
        /// </summary>
        public string Print_POSD_SUB_StartDate
        {
            // Returns "" for anything other than a subscription item (I0109). Only then is
            // POSD_SUB dereferenced.
            get
            {
                // 정기 구독 상품이 아닌 경우
                if (this.ItemType != "I0109") return "";

                return this.POSD_SUB.StartDate.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 정기 구독 상품] 구독 종료 날짜
        /// </summary>
        public string Print_POSD_SUB_EndDate
        {
            get
            {
                // 정기 구독 상품이 아닌 경우
                if (this.ItemType != "I0109") return "";

                return this.POSD_SUB.EndDate.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 정기 구독 상품] 구독 탈퇴 유무(Y/N)
        /// </summary>
        public string Print_POSD_SUB_CanBe_Paused
        {
            get
            {
                // 정기 구독 상품이 아닌 경우
                if (this.ItemType != "I0109") return "";

                // Any CanBe_Paused value other than false prints the "Yes" text.
                if (this.POSD_SUB.CanBe_Paused == false)
                    return LoginLanguage.Instance.GetValue("1359"); // No
                else
                    return LoginLanguage.Instance.GetValue("1357"); // Yes
            }
        }

        /// <summary>
        /// [포스 판매 정기 구독 상품] 구독 탈퇴 횟수
        /// </summary>
        public string Print_POSD_SUB_Maximum_PauseCount
        {
            get
            {
                // 정기 구독 상품이 아닌 경우
                if (this.ItemType != "I0109") return "";

                return this.POSD_SUB.Maximum_PauseCount;
            }
        }

        /// <summary>
        /// [포스 판매 정기 구독 상품] 구독 일시 정지 최대 기간
        /// </summary>
        public string Print_POSD_SUB_Maximum_TotalPauseDays
        {
            get
            {
                // 정기 구독 상품이 아닌 경우
                if (this.ItemType != "I0109") return "";

                return this.POSD_SUB.Maximum_TotalPauseDays;
            }
        }

        /// <summary>
        /// [포스 판매 정기 구독 상품] 구독 기간(일)
        /// </summary>
        public string Print_POSD_SUB_Period_ByDay
        {
            get
            {
                // 정기 구독 상품이 아닌 경우
                if (this.ItemType != "I0109") return "";

                return this.POSD_SUB.Period_ByDay;
            }
        }
        #endregion

        #region POSD_LOCK
        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 이용 시작 날짜
        /// </summary>
        public string Print_POSD_LOCK_StartDate
        {
            // Returns "" for anything other than a coin-locker item (I0110). Only then is
            // POSD_LOCK dereferenced.
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                return this.POSD_LOCK.StartDate.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 이용 종료 날짜
        /// </summary>
        public string Print_POSD_LOCK_EndDate
        {
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                return this.POSD_LOCK.EndDate.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 이용 사물함 번호
        /// 기본 정보(I0110 분류)의 Check1 필드의 값을 기본 값으로 사용함
        /// </summary>
        public string Print_POSD_LOCK_LockerH_Name
        {
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                // A null LockerH_Name throws here for I0110 items.
                return this.POSD_LOCK.LockerH_Name.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 이용 기간(일)
        /// </summary>
        public string Print_POSD_LOCK_Period_ByDay
        {
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                return this.POSD_LOCK.Period_ByDay.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 물품 길이
        /// </summary>
        public string Print_POSD_LOCK_Length
        {
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                return this.POSD_LOCK.Length.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 물품 너비
        /// </summary>
        public string Print_POSD_LOCK_Width
        {
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                return this.POSD_LOCK.Width.ToString();
            }
        }

        /// <summary>
        /// [포스 판매 코인 락커 상품] 락커 물품 높이
        /// </summary>
        public string Print_POSD_LOCK_Hight
        {
            get
            {
                // 코인 락커 상품이 아닌 경우
                if (this.ItemType != "I0110") return "";

                return this.POSD_LOCK.Hight.ToString();
            }
        }

        #endregion

        #region POSD_Reserv

        /// <summary>
        /// [포스 판매 예약 상품] 예약 시작 날짜
        /// </summary>
        public string Print_POSD_RESERV_StartDate { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] 예약 종료 날짜
        /// </summary>
        public string Print_POSD_RESERV_EndDate { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] 예약(반복) 시작 날짜
        /// </summary>
        public string Print_POSD_RESERV_StartTimeRecurrence { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] 예약(반복) 종료 날짜
        /// </summary>
        public string Print_POSD_RESERV_EndTimeRecurrence { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] 예약 횟수
        /// </summary>
        public string Print_POSD_RESERV_OccurrencesCount { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] 예약 형식 - 1회, 1일, 정기(패턴 Type에 따름)
        /// </summary>
        public string Print_POSD_RESERV_ReservationType { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] <정기 예약 관련> 패턴 Type
        /// </summary>
        public string Print_POSD_RESERV_RecurrencePatternType { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] <정기 예약 관련> 지속성
        /// </summary>
        public string Print_POSD_RESERV_PatternPeriodicity { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] <정기 예약 관련> 요일
        /// </summary>
        public string Print_POSD_RESERV_PatternWeekDays { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] <정기 예약 관련> 날짜
        /// </summary>
        public string Print_POSD_RESERV_PatternDayNumber { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] <정기 예약 관련> N번째
        /// </summary>
        public string Print_POSD_RESERV_PatternWeekOfMonth { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] <정기 예약 관련> 월
        /// </summary>
        public string Print_POSD_RESERV_PatternMonthNumber { get; set; }

        /// <summary>
        /// [포스 판매 예약 상품] 정기예약에서 정기결제 인지 선결혜약인지 기억
        /// </summary>
        public string Print_POSD_RESERV_PatternBillMode { get; set; }

        #endregion


        /// <summary>
        /// When ItemType is I0109 this is read by the Print_POSD_SUB_ getters.
        /// </summary>
        public POSD_SUB POSD_SUB { get; set; }
        /// <summary>
        /// When ItemType is I0110 this is read by the Print_POSD_LOCK_ getters.
        /// </summary>
        public POSD_LOCK POSD_LOCK { get; set; }
        /// <summary>
        /// ConvertPrintFormat reads this only when ItemType is I0111, and it writes the
        /// Print_POSD_RESERV_ fields from it. Those fields are therefore not computed on read the
        /// way the SUB and LOCK ones are.
        /// </summary>
        public POSD_RESERV POSD_Reserv { get; set; }

        #endregion

        /// <summary>
        /// Default 설정
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // These defaults come from LoginEmployee and LoginPOS, so those must be populated
                // before any POSD is created.
                this.Store_CODE = LoginEmployee.Instance.Store_CODE;
                this.POS_CODE = LoginPOS.Instance.POSCode;
                this.HDATE = "";
                this.BillType = POSH.UnitCodeBillType.SaleBasic.Value;//指示书
                this.HNO = "";
                this.SNO = 0;
                this.Warehouse_CODE = LoginPOS.Instance.DefaultWareHouseCode;
                this.TaxSalesH_CODE = "";
                this.ItemType = "";
                this.Item_CODE = "";
                this.TaxInclusiveCHK = false;
                // ConvertPrintFormat zeroes the printed amounts for status "5".
                this.Status = "0";//O:정상판매 1:e-Ticket 2:배달  5:공짜판매
                this.ReturnCHK = "0";
                this.ReturnQuantity = "0";
                this.ShippingStatus = "z";
                this.ShippingStatusName = "";
                this.Quantity = "1";
                this.Cost = "0";
                this.DefaultPrice = "0";
                this.SalesPrice = "0";
                this.SalesFullPrice = "0";
                this.DiscountBeforeAmount = "0";
                this.DiscountAmount = "0";
                this.Amount = "0";
                this.Tax = "0";
                this.NoTAX = "0";
                this.NoTAXReasonCode = "";
                this.LINK_ID = "";
                this.Memo = "";
                this.POSD_TMID = "";
                this.TaxRate = "";
                this.StyleItemCode="";
                this.Item = new Item();
                this.Rental = new Rental();
                this.POSDSETList = new List<POSDSET>();
                this.POSDiscountList = new List<POSDiscount>();
                this.POSDCommissionList = new List<POSDCommission>();
                // Unlike the other reference members, VoucherEntry starts as null, so readers must
                // check it before use.
                this.VoucherEntry = null;
                this.serialItemTransaction = new SerialItemTransaction();
                this.TotalAmount = "0";
                this.IsVATCheck = false;
                this.ItemKind = E_ItemKind.Item;
                this.NowInventoryQty = 0;
                this.BatchNoS = null;
                this.LatestOneMonthSalesQty = 0;

                this.PromotionCode = "";
                this.PromotionType = "";
                this.PromotionIndex = "";
                this.PromotionDone = "";
                this.PromotionPriority = 2000;

                this.StoreName = "";
                this.POSName = "";
                this.WarehouseName = "";
                this.DiscountTax = "0";
                this.batchDetails = "";
                this.ItemName = "";
                this.ItemName2="";
                this.Barcode = "";
                this.MSRP = "";
                this.ItemTypeName = "";
                this.UnitName = "";
                this.ManufactureName = "";
                this.CommissionCustomerName = "";
                this.TaxSalesHName = "";
                this.SalesDate = "";
                this.SaleQuantity = "0";
                this.OddQuantity = "0";
                this.FirstQuantity = "0";
                this.SalesCost = "";
                this.expiryAddSall=false;
                this.TaxAdd = "0";
                this.SerialNo1 = "";
                this.SerialNo2 = "";
                this.SerialNo3 = "";
                // HDATE1 records the time the object was created, while HDATE starts empty.
                this.HDATE1 = DateTime.Now;
                BillNumberoo = "";

                // Reservation print fields start empty so that fields a reservation type does not
                // fill print blank.
                Print_POSD_RESERV_StartDate = "";
                Print_POSD_RESERV_EndDate = "";
                Print_POSD_RESERV_StartTimeRecurrence = "";
                Print_POSD_RESERV_EndTimeRecurrence = "";
                Print_POSD_RESERV_OccurrencesCount = "";
                Print_POSD_RESERV_ReservationType = "";
                Print_POSD_RESERV_RecurrencePatternType = "";
                Print_POSD_RESERV_PatternPeriodicity = "";
                Print_POSD_RESERV_PatternWeekDays = "";
                Print_POSD_RESERV_PatternDayNumber = "";
                Print_POSD_RESERV_PatternWeekOfMonth = "";
                Print_POSD_RESERV_PatternMonthNumber = "";
                Print_POSD_RESERV_PatternBillMode = "";

                // These detail objects are created here so the Print_ getters can dereference them
                // whenever ItemType matches. Replacing one with null makes the matching getter
                // throw NullReferenceException.
                this.POSD_SUB = new Object.POSD_SUB();
                this.POSD_LOCK = new POSD_LOCK();
                this.POSD_Reserv = new POSD_RESERV();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 프린트용 Format으로 Convert
        /// Amt, Price, and etc
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                // Each discount line formats itself independently of the rounding below.
                this.POSDiscountList.ForEach(P => { P.ConvertPrintFormat(); });

                // Quantity is rounded to QuantityPointCount digits, while every money field uses
                // AmountPointCount.
                this.Quantity = ConvertUtil.Instance.RoundAmount(this.Quantity, LoginSystem.Instance.QuantityPointCount, 0);
                this.Cost = ConvertUtil.Instance.RoundAmount(this.Cost, LoginSystem.Instance.AmountPointCount, 0);
                this.DefaultPrice = ConvertUtil.Instance.RoundAmount(this.DefaultPrice, LoginSystem.Instance.AmountPointCount, 0);
                this.SalesPrice = ConvertUtil.Instance.RoundAmount(this.SalesPrice, LoginSystem.Instance.AmountPointCount, 0);
                this.DiscountAmount = ConvertUtil.Instance.RoundAmount(this.DiscountAmount, LoginSystem.Instance.AmountPointCount, 0);
                this.Amount = ConvertUtil.Instance.RoundAmount(this.Amount , LoginSystem.Instance.AmountPointCount, 0);
                this.Tax = ConvertUtil.Instance.RoundAmount(this.Tax, LoginSystem.Instance.AmountPointCount, 0);
                // The total is built from Amount and Tax after both were rounded above, so it
                // always equals the sum of the printed figures. For example, Amount "100" and Tax
                // "10" give TotalAmount 110 at AmountPointCount digits. Moving this line above the
                // Amount and Tax rounding would change that.
                this.TotalAmount = ConvertUtil.Instance.RoundAmount(ConvertUtil.Instance.ToDecimal(this.Amount) + ConvertUtil.Instance.ToDecimal(this.Tax), LoginSystem.Instance.AmountPointCount , 0);

                // Item is dereferenced without a check. DefaultValue creates it, but assigning
                // null to Item makes this method throw NullReferenceException.
                this.ItemName = this.Item.ItemName;
                this.ItemName2 = this.Item.DESC1;
                this.Barcode = this.Item.Barcode;
                // MSRP is taken from the item rather than from this line, and it is rounded with
                // RountType1 instead of the 0 used for the line amounts above.
                this.MSRP = ConvertUtil.Instance.RoundAmount(this.Item.MSRP, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                //공짜는 할인액계산 , 합계금액 , 판매액 은 0
                if (this.Status == "5")
                {
                    // This block runs after every amount has been rounded, so for Status "5" it
                    // overrides those results and prints zero discount, amount, tax and total.
                    // Cost, SalesPrice and MSRP are left as they are.
                    this.DiscountAmount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    this.TotalAmount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    this.Amount = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                    this.Tax = ConvertUtil.Instance.RoundAmount("0", LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                }

                // SalesCost defaults to "" rather than "0", unlike the other amounts.
                this.SalesCost = ConvertUtil.Instance.RoundAmount(this.SalesCost, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                // 코인 락커 예약 구매의 경우 Print 문구 세팅
                if (this.ItemType == "I0111")
                {
                    // Type 0 prints as one-time, 1 as one-day, and any other value, including one
                    // that converts to another number, prints as recurring. The date formats and
                    // the billing and recurrence fields below all depend on this value.
                    int type = Util.ConvertUtil.Instance.ToInt32(this.POSD_Reserv.Type);

                    #region 예약 형식 세팅
                    switch (type)
                    {
                        // A one-time reservation prints full date-times and has no recurrence
                        // range.
                        case 0:

                            this.Print_POSD_RESERV_StartDate = this.POSD_Reserv.StartTime.ToString("yyyy-MM-dd HH:mm:ss");
                            this.Print_POSD_RESERV_EndDate = this.POSD_Reserv.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
                            this.Print_POSD_RESERV_ReservationType = LoginLanguage.Instance.GetValue("7874"); // 1회
                            break;
                        case 1:

                            // 서버 문제 상 시간만 넘겨줌
                            this.Print_POSD_RESERV_StartDate = this.POSD_Reserv.StartTime.ToString("HH:mm:ss");
                            // The date part of a one-day reservation is printed from the
                            // recurrence range on the next two lines.
                            this.Print_POSD_RESERV_EndDate = this.POSD_Reserv.EndTime.ToString("HH:mm:ss");
                            this.Print_POSD_RESERV_StartTimeRecurrence = DateUtil.Instance.GetFormatString(this.POSD_Reserv.StartTimeRecurrence, DateUtil.DateTimeFormat.Custom3); // yyyy-MM-dd
                            this.Print_POSD_RESERV_EndTimeRecurrence = DateUtil.Instance.GetFormatString(this.POSD_Reserv.EndTimeRecurrence, DateUtil.DateTimeFormat.Custom3); // yyyy-MM-dd
                            this.Print_POSD_RESERV_ReservationType = LoginLanguage.Instance.GetValue("7875"); // 1일
                            break;
                        // Recurring reservations print full date-times and the recurrence range,
                        // but no recurrence details, because those are read only for type 1.
                        default:
                            this.Print_POSD_RESERV_StartDate = this.POSD_Reserv.StartTime.ToString("yyyy-MM-dd HH:mm:ss");
                            this.Print_POSD_RESERV_EndDate = this.POSD_Reserv.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
                            this.Print_POSD_RESERV_StartTimeRecurrence = DateUtil.Instance.GetFormatString(this.POSD_Reserv.StartTimeRecurrence, DateUtil.DateTimeFormat.Custom3); // yyyy-MM-dd
                            this.Print_POSD_RESERV_EndTimeRecurrence = DateUtil.Instance.GetFormatString(this.POSD_Reserv.EndTimeRecurrence, DateUtil.DateTimeFormat.Custom3); // yyyy-MM-dd
                            this.Print_POSD_RESERV_ReservationType = LoginLanguage.Instance.GetValue("7876"); // 정기
                            break;
                    }
                    #endregion

                    #region 빌링 형식 세팅
                    // A one-time reservation (type 0) leaves PatternBillMode empty. For other
                    // types only ReccoranceBillMode "1" prints as regular billing, and any other
                    // value, including null or empty, prints as prepaid.
                    if (type != 0)
                    {
                        if (this.POSD_Reserv.ReccoranceBillMode == "1")
                        {
                            this.Print_POSD_RESERV_PatternBillMode = LoginLanguage.Instance.GetValue("7883"); // 정기결제
                        }
                        else
                        {
                            this.Print_POSD_RESERV_PatternBillMode = LoginLanguage.Instance.GetValue("7884"); // 선결제
                        }
                    }
                    #endregion

                    #region 정기 예약 상세
                    // The recurrence XML is parsed only for type 1, and only when it is not blank,
                    // so FromXml never sees an empty string. For every other type the recurrence
                    // print fields keep the empty values set in DefaultValue.
                    if (type == 1 && !string.IsNullOrWhiteSpace(this.POSD_Reserv.RecurrenceInfo))
                    {
                        #region Recurrence Info / WeekOfMonth 세팅
                        RecurrenceInfo recurrence = new RecurrenceInfo();
                        recurrence.FromXml(this.POSD_Reserv.RecurrenceInfo);

                        // 반복 종료 횟수
                        this.Print_POSD_RESERV_OccurrencesCount = Util.ConvertUtil.Instance.ToString(recurrence.OccurrenceCount);

                        // 지속성 
                        this.Print_POSD_RESERV_PatternPeriodicity = Util.ConvertUtil.Instance.ToString(recurrence.Periodicity);

                        // Type
                        this.Print_POSD_RESERV_RecurrencePatternType = LoginLanguage.Instance.CustomLanguage.GetRecurrenceTypeLang(recurrence.Type);

                        // 요일
                        string printWeekDaysStr = "";
                        // EveryDay is a combined flag, and HasFlag is true only when all of its
                        // bits are set. Checking it first prints one label for a full week instead
                        // of listing every day separately.
                        if (recurrence.WeekDays.HasFlag(WeekDays.EveryDay))
                        {
                            printWeekDaysStr += LoginLanguage.Instance.GetValue("7886"); // 전체 요일 (월~일)
                        }
                        else
                        {
                            // Each label is appended followed by " ,", so Monday and Friday build
                            // "<Mon> ,<Fri> ,". The trailing comma is removed below, leaving
                            // "<Mon> ,<Fri> " with its trailing space.
                            void printFuncStr(string langKey) => printWeekDaysStr += LoginLanguage.Instance.GetValue(langKey) + " ,";

                            if (recurrence.WeekDays.HasFlag(WeekDays.WorkDays)) printFuncStr("7887"); // 평일(월~금요일)
                            if (recurrence.WeekDays.HasFlag(WeekDays.WeekendDays)) printFuncStr("7888"); // 주말(토~일요일)
                            if (recurrence.WeekDays.HasFlag(WeekDays.Sunday)) printFuncStr("4605");
                            if (recurrence.WeekDays.HasFlag(WeekDays.Monday)) printFuncStr("4599");
                            if (recurrence.WeekDays.HasFlag(WeekDays.Tuesday)) printFuncStr("4600");
                            if (recurrence.WeekDays.HasFlag(WeekDays.Wednesday)) printFuncStr("4601");
                            if (recurrence.WeekDays.HasFlag(WeekDays.Thursday)) printFuncStr("4602");
                            if (recurrence.WeekDays.HasFlag(WeekDays.Friday)) printFuncStr("4603");
                            if (recurrence.WeekDays.HasFlag(WeekDays.Saturday)) printFuncStr("4604");
                            
                            // 제일 뒤 콤마 제거
                            var idx = printWeekDaysStr.LastIndexOf(",");
                            // When no weekday flag is set the string is still empty and
                            // LastIndexOf returns -1; this guard keeps Remove from throwing
                            // ArgumentOutOfRangeException in that case.
                            if (idx >= 0) printWeekDaysStr = printWeekDaysStr.Remove(idx, 1);
                        }
                        this.Print_POSD_RESERV_PatternWeekDays = printWeekDaysStr;


                        // 날짜 및 N번째, 월(일, 매년경우)
                        // 일 별 또는 매월 속성인 경우 일(N) 입력, N번째(월, 금요일 등) 반복인 경우 WeekOfMonth 입력
                        switch (recurrence.Type)
                        {
                            // Monthly sets both the day number and the week-of-month text.
                            // WeekOfMonth.None clears the week text, so only the day number shows.
                            case RecurrenceType.Monthly:
                                
                                this.Print_POSD_RESERV_PatternDayNumber = Util.ConvertUtil.Instance.ToString(recurrence.DayNumber);

                                // Any WeekOfMonth value not listed below leaves PatternWeekOfMonth
                                // unchanged. Since DefaultValue sets it to "", such a value prints
                                // blank on a fresh object.
                                void SetWeekOfMonthStr()
                                {
                                    switch (recurrence.WeekOfMonth)
                                    {
                                        case WeekOfMonth.None:
                                            this.Print_POSD_RESERV_PatternWeekOfMonth = "";
                                            break;
                                        case WeekOfMonth.First:
                                            this.Print_POSD_RESERV_PatternWeekOfMonth = LoginLanguage.Instance.GetValue("7889"); // 첫 번째
                                            break;
                                        case WeekOfMonth.Second:
                                            this.Print_POSD_RESERV_PatternWeekOfMonth = LoginLanguage.Instance.GetValue("7890"); // 두 번째
                                            break;
                                        case WeekOfMonth.Third:
                                            this.Print_POSD_RESERV_PatternWeekOfMonth = LoginLanguage.Instance.GetValue("7891"); // 세 번째
                                            break;
                                        case WeekOfMonth.Fourth:
                                            this.Print_POSD_RESERV_PatternWeekOfMonth = LoginLanguage.Instance.GetValue("7892"); // 네 번째
                                            break;
                                        case WeekOfMonth.Last:
                                            this.Print_POSD_RESERV_PatternWeekOfMonth = LoginLanguage.Instance.GetValue("7893"); // 마지막
                                            break;
                                    }
                                }
                                SetWeekOfMonthStr();
                                break;
                            // Yearly fills the same day and week fields as Monthly and adds the
                            // month number.
                            case RecurrenceType.Yearly:

                                this.Print_POSD_RESERV_PatternDayNumber = Util.ConvertUtil.Instance.ToString(recurrence.DayNumber);
                                SetWeekOfMonthStr();

                                this.Print_POSD_RESERV_PatternDayNumber = Util.ConvertUtil.Instance.ToString(recurrence.DayNumber);
                                this.Print_POSD_RESERV_PatternMonthNumber = recurrence.Month.ToString();
                                break;
                            // Daily and weekly patterns print no day, week or month fields, so
                            // those fields stay "".
                            case RecurrenceType.Daily:
                            case RecurrenceType.Weekly:
                            default:
                                break;
                        }
                        #endregion
                    }
                    #endregion
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 매장, 포스, 전표일자, 전표종류, 전표번호, 순서 비교
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Two lines are equal when store, POS, date, bill type, bill number and sequence all
            // match. Item, quantity and amounts are ignored. Null key strings compare equal to
            // each other.
            POSD info = obj as POSD;

            if (info == null)
                return false;
            else
                return info.Store_CODE == this.Store_CODE && info.POS_CODE == this.POS_CODE && info.HDATE == this.HDATE && info.BillType == this.BillType && info.HNO == this.HNO && info.SNO == this.SNO;
        }

        /// <summary>
        /// Billing : Shipping Status Unit Code Struct
        /// </summary>
        public struct UnitCodeShippingStatus
        {
            /// <summary>
            /// 판매완료(=Basic). Shipping Status
            /// </summary>
            public static UnitCodeValue ShippingBasic = new UnitCodeValue() { OrderNo = 0, Code = "5301", Value = "0" };
            /// <summary>
            /// 배송완료(=Requirement).
            /// </summary>
            public static UnitCodeValue ShippingRequirement = new UnitCodeValue() { OrderNo = 1, Code = "5302", Value = "1" };
            /// <summary>
            /// 판매완료 배송중 또는 배송준비 중 판매상태가 변경될 때(=End).
            /// </summary>
            public static UnitCodeValue ShippingEnd = new UnitCodeValue() { OrderNo = 2, Code = "5303", Value = "2" };
        }

        /// <summary>
        /// E_ItemKind
        /// </summary>
        public enum E_ItemKind { Item= 0, Gift=1, StoreCredit=2, Credit=3 }
    }

}
