/*
 * Declares fixed option sets for configuration screens, receipts, store operations, reports and
 * calendar choices. Each set is a type whose public static UnitCodeValue fields list the choices.
 * Every entry carries an OrderNo for display order, a Code taken from UnitCode, and a Value string
 * that is what gets stored; Text and HIDE are never set here, so they stay null.
 * UnitCodeValue.Equals and GetHashCode look only at Code, so entries from different sets that
 * share a Code compare equal and count as the same dictionary key even when their Values differ.
 * The fields are static and not readonly, so assigning to one changes it for every later reader.
 */
using System;

namespace Retail.Object
{
    #region 환경설정관련

    #region 공통설정 - Use, NoUse
    /// <summary>
    /// Use comes before NoUse. Both Values come from CommonValue rather than literals, so stored
    /// data holds whatever those constants are.
    /// </summary>
    public struct ValueCommonUse
    {
        public static UnitCodeValue Use = new UnitCodeValue
        {
            OrderNo = 0,
            Code = UnitCode.CommonSectionUse,
            Value = CommonValue.Use
        };

        public static UnitCodeValue NoUse = new UnitCodeValue
        {
            OrderNo = 1,
            Code = UnitCode.CommonSectionNoUse,
            Value = CommonValue.NoUse
        };
    }

    /// <summary>
    /// Holds the same two entries as ValueCommonUse with the roles swapped: the field named Use
    /// holds the NoUse code and value at OrderNo 0, so a list sorted by OrderNo shows the
    /// not-in-use choice first. Under Equals, ValueCommonNoUse.Use equals ValueCommonUse.NoUse,
    /// because both carry UnitCode.CommonSectionNoUse.
    /// </summary>
    public struct ValueCommonNoUse
    {
        public static UnitCodeValue Use = new UnitCodeValue
        {
            OrderNo = 0,
            Code = UnitCode.CommonSectionNoUse,
            Value = CommonValue.NoUse
        };

        public static UnitCodeValue NoUse = new UnitCodeValue
        {
            OrderNo = 1,
            Code = UnitCode.CommonSectionUse,
            Value = CommonValue.Use
        };
    }
    #endregion

    #region 포인트증감구분 : ValuePointType
    /// <summary>
    /// Direction of a point change. Increase sorts before decrease, and the stored Value comes from
    /// PointTypeValue.
    /// </summary>
    public struct ValuePointType
    {
        //증가
        public static UnitCodeValue Increase = new UnitCodeValue
        {
            OrderNo = 0,
            Code = UnitCode.PointType_Increase,
            Value = PointTypeValue.Increase
        };

        public static UnitCodeValue Decrease = new UnitCodeValue
        {
            OrderNo = 1,
            Code = UnitCode.PointType_Decrease,
            Value = PointTypeValue.Decrease
        };
    }
    #endregion

    #region 적립금증감구분 : ValueStoreCreditType
    /// <summary>
    /// Has the same shape as ValuePointType, but Value comes from StoreCreditTypeValue and Code
    /// from the StoreCredit codes.
    /// </summary>
    public struct ValueStoreCreditType
    {
        //증가
        public static UnitCodeValue Increase = new UnitCodeValue
        {
            OrderNo = 0,
            Code = UnitCode.StoreCredit_Increase,
            Value = StoreCreditTypeValue.Increase
        };

        public static UnitCodeValue Decrease = new UnitCodeValue
        {
            OrderNo = 1,
            Code = UnitCode.StoreCredit_Decrease,
            Value = StoreCreditTypeValue.Decrease
        };
    }
    #endregion

    #region 영수증출력-고객정보필드 : UnitCodeCustomerField
    /// <summary>
    /// Customer fields offered for receipt printing. Value is OrderNo written as a string; for
    /// example, City has OrderNo 3 and Value "3".
    /// </summary>
    public struct UnitCodeCustomerField
    {
        public static UnitCodeValue CustomerName = new UnitCodeValue { OrderNo = 0, Code = UnitCode.CustomerName, Value = "0" };
        /// <summary>
        /// PhoneNumber shares OrderNo 0 and Value "0" with CustomerName. Only Code tells the two
        /// apart, and Code is also the only thing Equals compares.
        /// </summary>
        public static UnitCodeValue PhoneNumber = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Phone, Value = "0" };
        public static UnitCodeValue Address1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Address1, Value = "1" };
        public static UnitCodeValue Address2 = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Address2, Value = "2" };
        public static UnitCodeValue City = new UnitCodeValue { OrderNo = 3, Code = UnitCode.City, Value = "3" };
        public static UnitCodeValue State = new UnitCodeValue { OrderNo = 4, Code = UnitCode.State, Value = "4" };
        public static UnitCodeValue ZipCode = new UnitCodeValue { OrderNo = 5, Code = UnitCode.ZipCode, Value = "5" };
        public static UnitCodeValue Country = new UnitCodeValue { OrderNo = 6, Code = UnitCode.Country, Value = "6" };
    }
    #endregion

    #region 영수증출력-사유표시사용유무 : ValueOptionReasonUse
    /// <summary>
    /// Whether a reason is printed, and in which form: no-use comes first at "0", then code "1",
    /// then description "2".
    /// </summary>
    public struct ValueOptionReasonUse
    {
        public static UnitCodeValue NoUse = new UnitCodeValue { OrderNo = 0, Code = UnitCode.CommonSectionNoUse, Value = "0" };
        public static UnitCodeValue UseCode = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ReasonUseCode, Value = "1" };
        public static UnitCodeValue UseDesc = new UnitCodeValue { OrderNo = 2, Code = UnitCode.ReasonUseDesc, Value = "2" };
    }
    #endregion

    #region 영수증출력-영수증항목삭제 : ValueOptionCheck
    /// <summary>
    /// Two-way switch for a receipt item: "0" for the ItemNoUse code and "1" for ItemUse.
    /// </summary>
    public struct ValueOptionCheck
    {
        public static UnitCodeValue NoUse = new UnitCodeValue { OrderNo = 0, Code = UnitCode.ItemNoUse, Value = "0" };
        public static UnitCodeValue UseCode = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ItemUse, Value = "1" };
    }
    #endregion

    #region 영수증출력-영수증출력 : ValueOptionAmtDetail
    /// <summary>
    /// Rounding choice for amount detail: down "0", half-round "1", up "2". The no-use entry is
    /// placed last at "3" rather than first as in ValueOptionReasonUse.
    /// </summary>
    public struct ValueOptionAmtDetail
    {
        public static UnitCodeValue DownUse = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Down, Value = "0" };
        public static UnitCodeValue RoundUse = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Round, Value = "1" };
        public static UnitCodeValue UpUse = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Up, Value = "2" };
        public static UnitCodeValue NoUse = new UnitCodeValue { OrderNo = 3, Code = UnitCode.CommonSectionNoUse, Value = "3" };
    }
    #endregion

    #region 영수증출력-영수증출력 : ValueOptionMemInfoUse
    /// <summary>
    /// Member info scope: all stores "0" or this store "1".
    /// </summary>
    public struct ValueOptionMemInfoUse
    {
        public static UnitCodeValue AllStoreUse = new UnitCodeValue { OrderNo = 0, Code = UnitCode.MemInfoAll, Value = "0" };
        public static UnitCodeValue StoreUse = new UnitCodeValue { OrderNo = 1, Code = UnitCode.MemInfoStore, Value = "1" };
    }
    #endregion

    #region 영수증출력-포인트조회조건(회원적립조건) : ValueOptionMemPointAdd
    /// <summary>
    /// Five point-earning bases whose Code suffixes MemPointAdd0 to MemPointAdd4 run in step with
    /// OrderNo and Value, so "4" selects per-item points.
    /// </summary>
    public struct ValueOptionMemPointAdd
    {
        public static UnitCodeValue SalesAmountPointAdd = new UnitCodeValue { OrderNo = 0, Code = UnitCode.MemPointAdd0, Value = "0" };
        public static UnitCodeValue PaymentPointAdd = new UnitCodeValue { OrderNo = 1, Code = UnitCode.MemPointAdd1, Value = "1" };
        public static UnitCodeValue MemberLevelPointAdd = new UnitCodeValue { OrderNo = 2, Code = UnitCode.MemPointAdd2, Value = "2" };
        public static UnitCodeValue MemberLevelPaymentPointAdd = new UnitCodeValue { OrderNo = 3, Code = UnitCode.MemPointAdd3, Value = "3" };
        public static UnitCodeValue ItemPointAdd = new UnitCodeValue { OrderNo = 4, Code = UnitCode.MemPointAdd4, Value = "4" };
    }
    #endregion

    #region 영수증출력-Validation미처리판단유무 : ValueOptionCommonUse
    /// <summary>
    /// Two-way choice stored as "0" and "1", with Impropriety first.
    /// </summary>
    public struct ValueOptionCommonUse
    {
        public static UnitCodeValue Impropriety = new UnitCodeValue { OrderNo = 0, Code = UnitCode.CommonUseImpropriety, Value = "0" };
        public static UnitCodeValue Possibility = new UnitCodeValue { OrderNo = 1, Code = UnitCode.CommonUsePossibility, Value = "1" };
    }
    #endregion

    #region 매장운영-상품스캔합산순서 : ValueOptionItemScanSequence
    /// <summary>
    /// Scan merge order. The first entry, "0", is BackScanSequence and the second, "1", is
    /// ScanSequence.
    /// </summary>
    public struct ValueOptionItemScanSequence
    {
        public static UnitCodeValue BackScanSequence = new UnitCodeValue { OrderNo = 0, Code = UnitCode.ItemScanSequence0, Value = "0" };
        public static UnitCodeValue ScanSequence = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ItemScanSequence1, Value = "1" };
    }
    #endregion

    #region 매장운영-상품수량합산순서 : ValueOptionItemQtySequence
    /// <summary>
    /// Quantity merge order with three choices whose Code suffix, OrderNo and Value all match, from
    /// 0 to 2.
    /// </summary>
    public struct ValueOptionItemQtySequence
    {
        public static UnitCodeValue QtySequence = new UnitCodeValue { OrderNo = 0, Code = UnitCode.ItemQtySequence0, Value = "0" };
        public static UnitCodeValue QtySequence1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ItemQtySequence1, Value = "1" };
        public static UnitCodeValue QtySequence2 = new UnitCodeValue { OrderNo = 2, Code = UnitCode.ItemQtySequence2, Value = "2" };
    }
    #endregion

    #region 매장운영-교대처리여부 : ValueOptionWorkChange
    /// <summary>
    /// Two shift-handling choices, "0" and "1", each with its own WorkChange code.
    /// </summary>
    public struct ValueOptionWorkChange
    {
        public static UnitCodeValue WorkChange = new UnitCodeValue { OrderNo = 0, Code = UnitCode.WorkChange, Value = "0" };
        public static UnitCodeValue WorkChange1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.WorkChange1, Value = "1" };
    }
    #endregion

    #region 매장운영-준비금체크설정 : ValueOptionReserveFundCheck
    /// <summary>
    /// Three reserve-fund check modes, "0" to "2". The Code suffix matches the Value except on the
    /// first entry, whose Code has no suffix.
    /// </summary>
    public struct ValueOptionReserveFundCheck
    {
        public static UnitCodeValue ReserveFundCheck = new UnitCodeValue { OrderNo = 0, Code = UnitCode.ReserveFundCheck, Value = "0" };
        public static UnitCodeValue ReserveFundCheck1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ReserveFundCheck1, Value = "1" };
        public static UnitCodeValue ReserveFundCheck2 = new UnitCodeValue { OrderNo = 2, Code = UnitCode.ReserveFundCheck2, Value = "2" };
    }
    #endregion

    #region 매장운영-시스템Backup : ValueOptionSystemBackUp
    /// <summary>
    /// The backup choices "0" to "2" have their own codes. The fourth, "3", reuses
    /// CommonSectionNoUse, so under Equals it matches every other entry in this file that carries
    /// that code.
    /// </summary>
    public struct ValueOptionSystemBackUp
    {
        public static UnitCodeValue SystemBackUp = new UnitCodeValue { OrderNo = 0, Code = UnitCode.SystemBackUp, Value = "0" };
        public static UnitCodeValue SystemBackUp1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.SystemBackUp1, Value = "1" };
        public static UnitCodeValue SystemBackUp2 = new UnitCodeValue { OrderNo = 2, Code = UnitCode.SystemBackUp2, Value = "2" };
        public static UnitCodeValue SystemBackUp3 = new UnitCodeValue { OrderNo = 3, Code = UnitCode.CommonSectionNoUse, Value = "3" };
    }
    #endregion

    #region 매장운영-수수료산출구분 : ValueOptionCommissionGubun
    /// <summary>
    /// Declared as a class with an empty public constructor. An instance carries no state, and all
    /// choices are read from the static fields. Values "0" to "3" match OrderNo.
    /// </summary>
    public class ValueOptionCommissionGubun
    {
        public ValueOptionCommissionGubun()
        {
        }

        public static UnitCodeValue CommissionGubun = new UnitCodeValue { OrderNo = 0, Code = UnitCode.CommissionGubun, Value = "0" };
        public static UnitCodeValue CommissionGubun1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.CommissionGubun1, Value = "1" };
        public static UnitCodeValue CommissionGubun2 = new UnitCodeValue { OrderNo = 2, Code = UnitCode.CommissionGubun2, Value = "2" };
        public static UnitCodeValue CommissionGubun3 = new UnitCodeValue { OrderNo = 3, Code = UnitCode.CommissionGubun3, Value = "3" };
    }
    #endregion

    #region 매장운영-전시화면 위치설정 : ValueOptionDisplayLocation
    /// <summary>
    /// Two display positions, "0" and "1"; like the other classes here, the constructor adds
    /// nothing.
    /// </summary>
    public class ValueOptionDisplayLocation
    {
        public ValueOptionDisplayLocation()
        {
        }

        public static UnitCodeValue DisplayLocation = new UnitCodeValue { OrderNo = 0, Code = UnitCode.DisplayLocation, Value = "0" };
        public static UnitCodeValue DisplayLocation1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.DisplayLocation1, Value = "1" };
    }
    #endregion

    #region 매장운영-포인트추가 제세금포함 : ValueOptionPointAddTaxInclusive
    /// <summary>
    /// The field names match those in ValueOptionDisplayLocation, but the Codes are the
    /// PointAddTaxInclusive ones, so match entries on Code or Value rather than on the field name.
    /// </summary>
    public class ValueOptionPointAddTaxInclusive
    {
        public ValueOptionPointAddTaxInclusive()
        {
        }

        public static UnitCodeValue DisplayLocation = new UnitCodeValue { OrderNo = 0, Code = UnitCode.PointAddTaxInclusive, Value = "0" };
        public static UnitCodeValue DisplayLocation1 = new UnitCodeValue { OrderNo = 1, Code = UnitCode.PointAddTaxInclusive1, Value = "1" };
    }
    #endregion

    #region 업데이트구분
    /// <summary>
    /// Update mode in which Value does not follow OrderNo: Use is listed first but stores "1",
    /// NoUse stores "0" and ForceUpdate stores "2". Compare by Value when reading stored data.
    /// </summary>
    public struct ValueUpdateType
    {
        public static UnitCodeValue Use = new UnitCodeValue { OrderNo = 0, Code = UnitCode.UpdateUse, Value = "1" };
        public static UnitCodeValue NoUse = new UnitCodeValue { OrderNo = 1, Code = UnitCode.UpdateNoUse, Value = "0" };
        public static UnitCodeValue ForceUpdate = new UnitCodeValue { OrderNo = 2, Code = UnitCode.UpdateForce, Value = "2" };
    }
    #endregion

    #region 판매가즉시원단위절사설정 : ValueOutPriceFinalDigitProcess
    /// <summary>
    /// Rounding of the last price digit: cut off "0", half-round "1", round up "2". It reuses the
    /// Down, Round and Up codes of ValueOptionAmtDetail, so matching entries of the two sets
    /// compare equal.
    /// </summary>
    public struct ValueOutPriceFinalDigitProcess
    {
        public static UnitCodeValue Cutoff = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Down, Value = "0" };
        public static UnitCodeValue HalfRounds = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Round, Value = "1" };
        public static UnitCodeValue Rounds = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Up, Value = "2" };
    }
    #endregion

    #region 판매가즉시원단위절사설정 : ValueOutPriceFinalDigitSetting
    /// <summary>
    /// How many trailing price digits are processed, from "0" for none up to "7"; Value always
    /// equals OrderNo. Member names and Code names are offset by one (Digits1 carries
    /// UnitCode.Digits and Value "2"), so look entries up by Value or Code. NoUse shares
    /// UnitCode.UpdateNoUse with ValueUpdateType.NoUse.
    /// </summary>
    public struct ValueOutPriceFinalDigitSetting
    {
        public static UnitCodeValue NoUse = new UnitCodeValue { OrderNo = 0, Code = UnitCode.UpdateNoUse, Value = "0" };
        public static UnitCodeValue Digits = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Digits0, Value = "1" };
        public static UnitCodeValue Digits1 = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Digits, Value = "2" };
        public static UnitCodeValue Digits2 = new UnitCodeValue { OrderNo = 3, Code = UnitCode.Digits1, Value = "3" };
        public static UnitCodeValue Digits3 = new UnitCodeValue { OrderNo = 4, Code = UnitCode.Digits2, Value = "4" };
        public static UnitCodeValue Digits4 = new UnitCodeValue { OrderNo = 5, Code = UnitCode.Digits3, Value = "5" };
        public static UnitCodeValue Digits5 = new UnitCodeValue { OrderNo = 6, Code = UnitCode.Digits4, Value = "6" };
        public static UnitCodeValue Digits6 = new UnitCodeValue { OrderNo = 7, Code = UnitCode.Digits5, Value = "7" };
    }
    #endregion

    #region 우수매장점수산출구분 : ValueProfit
    /// <summary>
    /// Two score bases for ranking stores: OutProfit "0" and InProfit "1".
    /// </summary>
    public struct ValueProfit
    {
        public static UnitCodeValue OutProfit = new UnitCodeValue { OrderNo = 0, Code = UnitCode.OutProfit, Value = "0" };
        public static UnitCodeValue InProfit = new UnitCodeValue { OrderNo = 1, Code = UnitCode.InProfit, Value = "1" };
    }
    #endregion

    #region 장부설정 : ValueFeeReport
    /// <summary>
    /// Ledger basis: RealFeeReport "0" or SetFeeReport "1".
    /// </summary>
    public struct ValueFeeReport
    {
        public static UnitCodeValue RealFeeReport = new UnitCodeValue { OrderNo = 0, Code = UnitCode.RealFeeReport, Value = "0" };
        public static UnitCodeValue SetFeeReport = new UnitCodeValue { OrderNo = 1, Code = UnitCode.SetFeeReport, Value = "1" };
    }
    #endregion

    #region 매장판매내역할인금액기준 : ValueDiscountAmountPolicy
    /// <summary>
    /// Whether store discount amounts include tax ("0") or exclude it ("1").
    /// </summary>
    public struct ValueDiscountAmountPolicy
    {
        public static UnitCodeValue TaxInclude = new UnitCodeValue { OrderNo = 0, Code = UnitCode.TaxInclude, Value = "0" };
        public static UnitCodeValue TaxExcluded = new UnitCodeValue { OrderNo = 1, Code = UnitCode.TaxExcluded, Value = "1" };
    }
    #endregion

    #region 이익률계산방식 : ValueProfitMarginType
    /// <summary>
    /// Profit margin base: Total "0" or TotalCost "1".
    /// </summary>
    public struct ValueProfitMarginType
    {
        public static UnitCodeValue Total = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Total, Value = "0" };
        public static UnitCodeValue TotalCost = new UnitCodeValue { OrderNo = 1, Code = UnitCode.TotalCost, Value = "1" };
    }
    #endregion

    #endregion

    #region 기능화면 표시 설정 : ValueFunctionDisplayType

    /// <summary>
    /// Function panel position. Values start at "1" while OrderNo starts at 0, so each Value is
    /// OrderNo plus one.
    /// </summary>
    public struct ValueFunctionDisplayType
    {
        public static UnitCodeValue FunctionBottom = new UnitCodeValue { OrderNo = 0, Code = UnitCode.FunctionBottom, Value = "1" };
        public static UnitCodeValue FunctionRight = new UnitCodeValue { OrderNo = 1, Code = UnitCode.FunctionRight, Value = "2" };
    }
    #endregion

    #region 미리정의된 화면 표시 설정 : ValuePreDefineType

    /// <summary>
    /// Side of the grid for the predefined screen: left "0", right "1".
    /// </summary>
    public struct ValuePreDefineType
    {
        public static UnitCodeValue LeftGrid = new UnitCodeValue { OrderNo = 0, Code = UnitCode.PreDefineLeftGrid, Value = "0" };
        public static UnitCodeValue RightGrid = new UnitCodeValue { OrderNo = 1, Code = UnitCode.PreDefineRightGrid, Value = "1" };
    }
    #endregion

    #region 패널설정 : ValuePanelType
    /// <summary>
    /// Three panel kinds, "0" to "2", with Value equal to OrderNo.
    /// </summary>
    public struct ValuePanelType
    {
        public static UnitCodeValue PreDefinePanel = new UnitCodeValue { OrderNo = 0, Code = UnitCode.PreDefinePanel, Value = "0" };
        public static UnitCodeValue MenuDisplay = new UnitCodeValue { OrderNo = 1, Code = UnitCode.MenuDisplay, Value = "1" };
        public static UnitCodeValue FunctionDisplay = new UnitCodeValue { OrderNo = 2, Code = UnitCode.FunctionDisplay, Value = "2" };
    }
    #endregion

    #region 거래처원장구분 : ValueVendorLedgerType
    /// <summary>
    /// Ledger kinds stored as "1" and "2"; there is no "0" entry.
    /// </summary>
    public class ValueVendorLedgerType
    {
        public ValueVendorLedgerType()
        {
        }

        public static UnitCodeValue SalesAmount = new UnitCodeValue { OrderNo = 0, Code = UnitCode.SalesAmount, Value = "1" };
        public static UnitCodeValue SalesPaymentAmount = new UnitCodeValue { OrderNo = 1, Code = UnitCode.SalesPaymentAmount, Value = "2" };
    }
    #endregion

    #region 거래처원장합계구분 : ValueVendorLedgerSumType
    /// <summary>
    /// Ledger totals stored as "1" to "3". HoldOverBalance and DaySum both have OrderNo 0, so
    /// sorting by OrderNo leaves their relative order to the sort used, while MonthSum at OrderNo 1
    /// always comes last.
    /// </summary>
    public class ValueVendorLedgerSumType
    {
        public ValueVendorLedgerSumType()
        {
        }

        public static UnitCodeValue HoldOverBalance = new UnitCodeValue { OrderNo = 0, Code = UnitCode.HoldOverBalance, Value = "1" };
        public static UnitCodeValue DaySum = new UnitCodeValue { OrderNo = 0, Code = UnitCode.DaySum, Value = "2" };
        public static UnitCodeValue MonthSum = new UnitCodeValue { OrderNo = 1, Code = UnitCode.MonthSum, Value = "3" };
    }
    #endregion

    #region 로그구분 : LOGProcessType
    /// <summary>
    /// Logged line-item actions: cancel "1", price change "2", quantity change "3".
    /// </summary>
    public struct LOGProcessType
    {
        public static UnitCodeValue ItemCancel = new UnitCodeValue { OrderNo = 0, Code = UnitCode.ItemCancel, Value = "1" };
        public static UnitCodeValue ItemPriceChange = new UnitCodeValue { OrderNo = 1, Code = UnitCode.ItemPriceChange, Value = "2" };
        public static UnitCodeValue ItemQtyChange = new UnitCodeValue { OrderNo = 2, Code = UnitCode.ItemQtyChange, Value = "3" };
    }
    #endregion

    #region 요일구분 : UnitCodeDayType
    /// <summary>
    /// Weekdays starting from Sunday, each with a Value one more than its OrderNo, from "1" to "7".
    /// A System.DayOfWeek number, where Sunday is 0, maps to its Value by adding one; for example,
    /// Wednesday (3) gives "4".
    /// </summary>
    public class OneWeek
    {
        public OneWeek()
        {
        }

        public static UnitCodeValue Sunday = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Sunday, Value = "1" };
        public static UnitCodeValue Monday = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Monday, Value = "2" };
        public static UnitCodeValue Tuesday = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Tuesday, Value = "3" };
        public static UnitCodeValue Wednesday = new UnitCodeValue { OrderNo = 3, Code = UnitCode.Wednesday, Value = "4" };
        public static UnitCodeValue Thursday = new UnitCodeValue { OrderNo = 4, Code = UnitCode.Thursday, Value = "5" };
        public static UnitCodeValue Friday = new UnitCodeValue { OrderNo = 5, Code = UnitCode.Friday, Value = "6" };
        public static UnitCodeValue Saturday = new UnitCodeValue { OrderNo = 6, Code = UnitCode.Saturday, Value = "7" };
    }
    #endregion

    #region 달구분 : Month
    /// <summary>
    /// Each Value is the two-digit month number, which is OrderNo plus one with zero padding: Jan,
    /// at OrderNo 0, gives "01" and Oct, at OrderNo 9, gives "10". Every Value is therefore exactly
    /// two characters.
    /// </summary>
    public class Month
    {
        public Month()
        {
        }

        public static UnitCodeValue Jan = new UnitCodeValue { OrderNo = 0, Code = UnitCode.Jan, Value = "01" };
        public static UnitCodeValue Feb = new UnitCodeValue { OrderNo = 1, Code = UnitCode.Feb, Value = "02" };
        public static UnitCodeValue Mar = new UnitCodeValue { OrderNo = 2, Code = UnitCode.Mar, Value = "03" };
        public static UnitCodeValue Apr = new UnitCodeValue { OrderNo = 3, Code = UnitCode.Apr, Value = "04" };
        public static UnitCodeValue May = new UnitCodeValue { OrderNo = 4, Code = UnitCode.May, Value = "05" };
        public static UnitCodeValue Jun = new UnitCodeValue { OrderNo = 5, Code = UnitCode.Jun, Value = "06" };
        public static UnitCodeValue Jul = new UnitCodeValue { OrderNo = 6, Code = UnitCode.Jul, Value = "07" };
        public static UnitCodeValue Aug = new UnitCodeValue { OrderNo = 7, Code = UnitCode.Aug, Value = "08" };
        public static UnitCodeValue Sep = new UnitCodeValue { OrderNo = 8, Code = UnitCode.Sep, Value = "09" };
        public static UnitCodeValue Oct = new UnitCodeValue { OrderNo = 9, Code = UnitCode.Oct, Value = "10" };
        public static UnitCodeValue Nov = new UnitCodeValue { OrderNo = 10, Code = UnitCode.Nov, Value = "11" };
        public static UnitCodeValue Dec = new UnitCodeValue { OrderNo = 11, Code = UnitCode.Dec, Value = "12" };
    }
    #endregion

    #region 주별구분 : UnitCodeWeeksType
    /// <summary>
    /// Week-of-month choices with Values "1" to "5". FifthWeek has OrderNo 5 rather than 4; sorting
    /// still puts it last, but anything that indexes by OrderNo finds nothing at 4.
    /// </summary>
    public class Weeks
    {
        public Weeks()
        {
        }

        public static UnitCodeValue FirstWeek = new UnitCodeValue { OrderNo = 0, Code = UnitCode.FirstWeek, Value = "1" };
        public static UnitCodeValue SecondWeek = new UnitCodeValue { OrderNo = 1, Code = UnitCode.SecondWeek, Value = "2" };
        public static UnitCodeValue ThirdWeek = new UnitCodeValue { OrderNo = 2, Code = UnitCode.ThirdWeek, Value = "3" };
        public static UnitCodeValue FourthWeek = new UnitCodeValue { OrderNo = 3, Code = UnitCode.FourthWeek, Value = "4" };
        public static UnitCodeValue FifthWeek = new UnitCodeValue { OrderNo = 5, Code = UnitCode.FifthWeek, Value = "5" };
    }
    #endregion

    #region 핸디단말기 처리 방법 : ValueHandTerminal
    /// <summary>
    /// Handheld terminal processing: BriefTreatment "0" carries the ConvenientTreatment code and
    /// MoreProcessing "1" carries the DetailedProcessing code.
    /// </summary>
    public class ValueHandTerminal
    {
        public ValueHandTerminal()
        {
        }

        public static UnitCodeValue BriefTreatment = new UnitCodeValue { OrderNo = 0, Code = UnitCode.ConvenientTreatment, Value = "0" };
        public static UnitCodeValue MoreProcessing = new UnitCodeValue { OrderNo = 1, Code = UnitCode.DetailedProcessing, Value = "1" };
    }


    #endregion
}
