/*
 * Shared enums for labels, printing, display, searches, grids and statuses. Many members carry
 * explicit numbers, and the same number often recurs across enums, such as 2446 for Tax in E_POSH,
 * E_POSD and E_POSAC, or 2554 for Name in three search enums. Several enums come in pairs: one
 * uses large explicit numbers and an Index form counts from zero in the same member order. A
 * member without a value takes the previous member's number plus one, so inserting a member shifts
 * every later number.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Text is 0, so Field and Box take 1 and 2.
    /// </summary>
    public enum E_PrintLabelType
    {
        Text = 0,
        Field,
        Box,
    }

    [Serializable]
    public enum E_LabelFieldType
    {
        ItemName,
        Barcode,
        Standard,
        Unit,
        MadeIn,
    }

    [Serializable]
    public enum E_DataType
    {
        /// <summary>
        /// Not in numeric order: Image at 2420 is declared between Label at 2495 and Line at 2496.
        /// </summary>
        Label = 2495,

        Image = 2420,
        Line = 2496,
    }

    [Serializable]
    public enum E_LineType
    {
        /// <summary>
        /// Single 2497 and Multi 2498 follow directly after E_DataType.Line at 2496.
        /// </summary>
        Single = 2497,
        Multi = 2498
    }

    [Serializable]
    public enum E_Gender
    {
        Male = 2685,
        Female = 2686,
    }

    /// <summary>
    /// Zero-based counterpart of E_Gender in the same order. A plain cast keeps the number, so
    /// E_Gender.Male cast to this type is 2685, which matches no member.
    /// </summary>
    [Serializable]
    public enum E_GenderIndex
    {
        Male = 0,
        Female
    }

    [Serializable]
    public enum E_Single
    {
        Single = 2925,
        Married = 2942
    }

    /// <summary>
    /// Zero-based counterpart of E_Single, which uses 2925 and 2942 for the same two members.
    /// </summary>
    [Serializable]
    public enum E_SingleIndex
    {
        Single = 0,
        Married = 1
    }

    /// <summary>
    /// POSH, POSD and POSAC run consecutively from 2421 to 2423, while Title, Store and UserDefine
    /// stand apart.
    /// </summary>
    [Serializable]
    public enum E_ValueType
    {
        Title = 2475,
        Store = 1990,
        
        POSH = 2421,
        POSD = 2422,
        POSAC = 2423,

        UserDefine = 2478
    }

    //Report Selector에서 선택되는 타입값
    [Serializable]
    public enum E_PrintType
    {
        Sales = 2412,
        Return = 2491,
        /// <summary>
        /// WorkOrder, BackOrder and Layaway follow Return at 2491, so they are 2492, 2493 and 2494.
        /// </summary>
        WorkOrder,
        BackOrder,
        Layaway
    }

    [Serializable]
    public enum E_Standard
    {
        /// <summary>
        /// None at 2295 equals E_Round.None. Barcode 2645 and Standard 2644 equal QuickBarcode and
        /// QuickStandard in E_ItemSearchType.
        /// </summary>
        None = 2295,
        Barcode = 2645,
        Standard = 2644,
        DESC1 = 3213,
        DESC2 = 3212,
        DESC3 = 3210,
        Manufacture = 3214
    }

    [Serializable]
    public enum E_Browse
    {
        None,
        Item,
        Style
    }

    [Serializable]
    public enum E_Align
    {
        Left,
        Center,
        Right
    }

    [Serializable]
    public enum E_ImageAlign
    {
        /// <summary>
        /// Nine members numbered 0 to 8, ordered column by column (left, center, right), each
        /// column running from top to bottom.
        /// </summary>
        LeftTop,
        LeftCenter,
        LeftBottom,
        CenterTop,
        Center,
        CenterBottom,
        RightTop,
        RightCenter,
        RightBottom
    }

    [Serializable]
    public enum E_DayOfWeek
    {
        /// <summary>
        /// Numbered 0 for Sunday to 6 for Saturday, the same as System.DayOfWeek, so a cast between
        /// them maps each day to itself.
        /// </summary>
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }

    [Serializable]
    public enum E_DateBetween
    {
        /// <summary>
        /// Only Today is explicit, so Yesterday through BeforeMonth are 3752 to 3756.
        /// </summary>
        Today = 3751,
        Yesterday,
        RecentWeek,
        RecentMonth,
        NowMonth,
        BeforeMonth
    }

    [Serializable]
    public enum E_CategorySection
    {
        Menu,
        FunctoinBottom,
        FunctoinRight
    }

    [Serializable]
    public enum E_CustomerType
    {
        Default,
        Store,
        Employee,
        Vendor,
        Member
    }

    [Serializable]
    public enum E_NoticeType
    {
        /// <summary>
        /// Declared out of numeric order: EmployeeWelfare 2038 comes before PriceChanges 2037.
        /// </summary>
        EmployeeWelfare = 2038,

        PriceChanges = 2037,
    }

    [Serializable]
    public enum E_NoticeSearchType
    {
        proceed = 1975,
        regdate = 3167
    }

    public enum E_MasterType
    {
        Item,
        Member,
        Vendor,
        Voucher
    }

    public enum E_DataSyncOption
    {
        onlyNew,
        oldAndNew
    }
    
    public enum E_CustomerSyncOptions
    {
        /// <summary>
        /// Disabled is 0, the value of an unset field of this type.
        /// </summary>
        Disabled,
        CreateIfNotExistAndUpdateIfExist,
        CreateIfNotExistOnly,
        UpdateIfAlreadyExistOnly
    }

    public enum E_ComboAddItem { None, Blank, All, NoUse }

    public enum E_AUTH
    {
        /// <summary>
        /// Numbers rise with declaration order, from NONE at 0 to MANAGER at 2.
        /// </summary>
        NONE = 0,
        EMPLOYEE,
        MANAGER
    }

    public enum E_ButtonBarAlign
    {
        Left = 0,
        Right
    }

    [Serializable]
    public enum E_ButtonType
    {
        /// <summary>
        /// Mostly 2703 to 2717, with no member at 2707. Preset_Discount 2882 and Shipping_Charge
        /// 2091 fall outside that run.
        /// </summary>
        Add_Customer = 2703,
        Add_Item = 2704,
        Add_Sales_Rep = 2705,
        Add_Style = 2706,
        Disabled = 2708,
        External_Program = 2709,
        Internet_Link = 2710,
        Item_List = 2711,
        POS_Function = 2712,
        Preset_Discount = 2882,
        Quick_Payment = 2713,
        Shipping_Charge = 2091,
        Work_Display_Link = 2714,
        Voucher_Add_to = 2715,
        Voucher_Balance = 2716,
        Voucher_Issue = 2717
    }

    [Serializable]
    public enum E_Language
    {
        /// <summary>
        /// None is 0, so English through Thai run from 1 to 10 and an unset value reads as None.
        /// </summary>
        None = 0,
        English,
        Korean,
        Arabic,
        German,
        Spanish,
        French,
        Italian,
        Japanese,
        Chinese,
        Thai
    }

    [Serializable]
    public enum E_MemberSearch
    {
        /// <summary>
        /// PublicCHK 2997 equals E_Entry.Entry, Name 2554 matches the locker and subscription
        /// searches, and Phone 2001 matches E_Store.Phone.
        /// </summary>
        Member_CODE = 2691,
        UserGroup = 1409,
        PublicCHK = 2997,
        IDNO = 2692,
        AccountNo = 2886,
        Name = 2554,
        ZIP = 2004,
        Address1 = 2005,
        Address2 = 2006,
        Phone = 2001,
        Mobile = 2570,
        Mail = 2011,
        ContractType = 2586,
        ContractLevel = 2587
    }

    [Serializable]
    public enum E_TaskPadColor
    {
        Default = 0,
        Yellow,
        Orange,
        Red,
        White,
        Blue,
        Green,
        Gray,
        ThemeColor1,
        ThemeColor2,
        ThemeColor3,
        Custom
    }

    [Serializable]
    public enum E_WorkEndType
    {
        None = 0,
        End,
        Change
    }

    [Serializable]
    public enum DBVersionCompareResult
    {
        Less = 0,
        Equal,
        Higher,
        Failure
    }

    public enum E_Round
    {
        /// <summary>
        /// Round 3197, DOWN_Round 3198 and UP_Round 3199 are declared in reverse numeric order.
        /// </summary>
        None = 2295,
        UP_Round = 3199,
        DOWN_Round = 3198,
        Round = 3197,
    }

    [Serializable] // 프린트 박스 카테고리 메뉴에서 Align 값 설정
    public enum E_LocationSimple
    {
        Left = 0,
        Right,
        Top,
        Bottom,
    }

    [Serializable]
    //Role에서 권한값 설정
    public enum E_RoleUseLevel
    {
        None,
        View,
        Modify,
    }

    [Serializable] // 로그인 체크값
    public enum E_LoginCheck
    {
        /// <summary>
        /// None is 0 and is the value of an unset check, so only Success at 1 marks a passed login.
        /// </summary>
        None = 0,
        Success,
        IDFail,
        PWDFail
    }

    [Serializable]
    public enum E_Store
    {
        Name = 1854,
        AccountNo = 2000,
        CEOName = 2018, 

        Address = 2489,
        Phone = 2001,
        Fax = 2002,
    }

    [Serializable] // 재고현황오류 기준
    public enum E_InventorymanagementinFebruary
    {
        Store_CODE,
        Name,
    }

    [Serializable]
    public enum E_ItemListValue
    {
        Department,
        Category1,
        Category2,
        Category3,
        Supplier
    }

    [Serializable]
    public enum E_ItemValue
    {
        /// <summary>
        /// Custom is 0 here and in the other caption enums that start with Custom, so an unset
        /// value selects Custom.
        /// </summary>
        Custom,
        Item_Number,
        Description,
        Detail_line_1,
        Detail_line_2,
        Detail_line_3,
        Style_Number,
        Style_Decription,
        Dimensions,
        Price,
        On_Hand,
        Available
    }

    [Serializable]
    public enum E_CustomerValue
    {
        Custom,
        Customer_Number,
        Last_Name,
        First_Name,
        Company,
        Phone
    }

    [Serializable]
    public enum E_StyleValue
    {
        Custom,
        Style_Number,
        Style_Decription
    }

    [Serializable]
    public enum E_VoucherCaption
    {
        Custom,
        Code,
        Description
    }

    [Serializable]
    public enum E_POSFunctionCaption
    {
        Custom,
        Function_Name,
    }

    [Serializable]
    public enum E_Entry
    {
        Entry = 2997,
        /// <summary>
        /// Follows Entry at 2997, so withdrawal is 2998.
        /// </summary>
        withdrawal,
    }

    [Serializable]
    public enum E_EntryIndex
    {
        /// <summary>
        /// Not a plain zero-based run: Entry is 0 but withdrawal is 9.
        /// </summary>
        Entry = 0,
        withdrawal = 9,
    }

    [Serializable]
    public enum E_QuickPaymentCaption
    {
        Custom,
        Pament_Method,
        Exchange_Rate,
        Amount,
    }

    [Serializable]
    public enum E_ItemSearchType
    {
        /// <summary>
        /// QuickItem 2643 equals E_UnitPriceGrid.ItemNAme. QuickBarcode and QuickStandard equal the
        /// Barcode and Standard members of E_Standard.
        /// </summary>
        ItemText = 4037,

        Category = 5307,

        ItemGroup = 4038,

        Vendor = 4905,

        QuickSearch = 5362,

        QuickItem = 2643,

        QuickBarcode = 2645,

        QuickStandard = 2644
    }

    [Serializable]
    public enum E_ShippingChargeCaption
    {
        Custom,
        Shipping_Charge,
        Amount,
    }

    [Serializable]
    public enum E_ProcType
    {
        whole,
        compact,
        sales,
        point
    }

    [Serializable]
    public enum E_RowState
    {
        None,
        Load,
        Insert,
        Delete,
        Update,
    }

    [Serializable]
    public enum E_UnitPriceGrid
    {
        ItemNAme = 2643,
        Inprice = 3162,
        OutPrice = 3163,
        MSRP = 3164,
        /// <summary>
        /// Level0 to Level9 run from 1944 to 1953, so level n is 1944 plus n; for example, Level5
        /// is 1949.
        /// </summary>
        Level0 = 1944,
        Level1 = 1945,
        Level2 = 1946,
        Level3 = 1947,
        Level4 = 1948,
        Level5 = 1949,
        Level6 = 1950,
        Level7 = 1951,
        Level8 = 1952,
        Level9 = 1953,
    }

    [Serializable]
    public enum E_ControlType
    {
        None,
        POSMain,
        Function,
        MenuGroup,
        Menu,
        NumericPad,
        Grid,
        TopBar,
        BottomBar,
        Barcode,
        CustomerInfo,
        PaymentInfo,
        ShipInfo,
        MessageBox
    }

    [Serializable]
    public enum E_ControlMode
    {
        Create, //컨트롤 속성창에 보여지기 전에 사용되는 모드(속성창에서 제외시키기 위해)
        Design,
        Runtime
    }

    public enum E_UsingProgram
    {
        POS,
        BackOffice
    }

    [Serializable]
    public enum E_GridViewRowChangeKey
    {
        Up,
        Down,
        PageUp,
        PageDown
    }

    [Serializable]
    public enum E_NumericPoint
    {
        Default,
        Quantity,
        MemberPoint,
        Amount,
        TaxRate,
        Tax,
        Commission
    }

    public enum E_POSEditable
    {
        /// <summary>
        /// Default is 0 and comes before True and False, so an unset value means Default rather
        /// than False.
        /// </summary>
        Default,
        True,
        False
    }

    [Serializable]
    public enum E_POSH
    {
        /// <summary>
        /// HDate through Total, skipping POSNo at 1997, run consecutively from 2438 to 2447.
        /// </summary>
        HDate = 2438,
        SlipNo = 2439,
        POSNo = 1997,
        ItemAmount = 2440,
        DiscountAmount = 2441,
        ShipAmount = 2442,
        VoucherAmount = 2443,
        CreditAmount = 2444,
        Tenderamount = 2445,
        Tax = 2446,
        Total = 2447,
        Employee = 1853
    }

    [Serializable]
    public enum E_POSD
    {
        /// <summary>
        /// Mostly 2448 to 2457, but DiscountAmount 2441 and Tax 2446 reuse the E_POSH numbers.
        /// </summary>
        ItemName = 2448,
        Quantity = 2449,
        Cost = 2450,
        DefaultPrice = 2451,
        SalesPrice = 2452,
        DiscountBfeAmount = 2453,
        DiscountAmount = 2441,
        DiscountAftAmount = 2454,
        FullTax = 2455,
        Tax = 2446,
        CommissionAmount = 2456,
        TaxInclusive = 2457
    }

    [Serializable]
    public enum E_POSAC
    {
        /// <summary>
        /// Runs from 2458 to 2470, apart from Tax, which reuses 2446.
        /// </summary>
        CardName = 2458,
        CardNo = 2459,
        ExpDate = 2460,
        AppDate = 2461,
        AppNo = 2462,
        AppAmount = 2463,
        PaymentType = 2464,
        InMM = 2465,
        PayAmount = 2466,
        CardCompanyNo = 2467,
        Amount = 2468,
        Tax = 2446,
        TipAmount = 2469,
        TipEmployee = 2470
    }

    //영수증 조회(20150713)
    [Serializable]
    public enum E_ReceiptSearch
    {
        SalesDate,
        SlipNo,
        POSInfo,
        ItemAmount,
        DiscountAmount,
        ShippingCharge,
        VoucherAmount,
        PointAmount,
        CashReceipt,
        TaxAmount,
        TotalAmount,
        Sales_REP,
    }

    //Stock위치 조회 폼(20150723)
    [Serializable]
    public enum E_StockChk
    {
        Store_CODE,
        Name,
    }

    // 재고실사폼 조회(20160624)
    [Serializable]
    public enum E_IvSeaech
    {
        InventoryDate,
        Division_CODE,
        DivisionName,
        StartRegisterDate,
        ConfirmRegisterDate
    }

    // 재고실사폼 메인조회(20160720)
    [Serializable]
    public enum E_IvMain
    {
        Select,
        InventoryDate,
        InventoryNo,
        Division_Code,
        DivisionName,
        RegisterDate,
        Seq
    }

    // 재고실사폼 서브조회(20160720)
    [Serializable]
    public enum E_IvWern
    {
        Division_CODE,
        Store_Code,
        Store_Name,
        InventoryNO,
        Seq,
        InventoryDate,
        Delete,
        Stock_Balance,
        InventoryQty,
        InventoryBalance,
        Warn,
        CostPrice,
        RegisterDate,
        RegisterCost
    }

    // 재고실사에서 상품명 셀조회de결과 수정(20160720)
    [Serializable]
    public enum E_IvItemName
    {
        /// <summary>
        /// Shares member names with E_IvWern but not their numbers: Warn is 2 here and 10 there.
        /// </summary>
        InventoryQty,
        InventoryBalance,
        Warn,
        CostPrice,
        RegisterCost
    }

    public enum E_LockerSearch
    {
        /// <summary>
        /// Name, StartDate and EndDate use the same numbers as the members of the same names in
        /// E_SubscriptionSearch.
        /// </summary>
        CurrentLockerRentalStatus = 7760,
        Name = 2554,
        Offer = 7676,
        StartDate = 3350,
        EndDate = 3351
    }

    public enum E_LockersSaleSearch
    {
        /// <summary>
        /// Same number, 7472, as E_SubscriptionSaleSearch.SaleDate.
        /// </summary>
        SaleDate = 7472
    }

    public enum E_SubscriptionSearch
    {
        Name = 2554,
        UserGroup = 1409,
        StartDate = 3350,
        EndDate = 3351
    }

    public enum E_SubscriptionSaleSearch
    {
        SaleDate = 7472
    }

    public enum E_LockerCurrentPOSDStatus
    {
        ALL = 2434,
        Rented = 7681,
        UpComing = 7759,
        RentIsOver = 7758,
        Returnd = 7757,
        IsReturn = 3036
    }

    // 상태값(20160808)
    [Serializable]
    public enum E_PurchaseorderStatus
    {
        /// <summary>
        /// Only OPEN is explicit, so PARTIAL, CLOSE and TERMINATE are 3595, 3596 and 3597.
        /// </summary>
        OPEN = 3594,
        PARTIAL,
        CLOSE,
        TERMINATE
    }

    //프린터 인덱스

    /// <summary>
    /// 출력할 프린터의 종류(정)
    /// </summary>
    [Serializable]
    public enum E_PrintTypeIndex
    {
        /// <summary>
        /// Same member order as E_PrintType but numbered 0 to 4, so Layaway is 4 here and 2494
        /// there.
        /// </summary>
        Sales = 0, Return, WorkOrder, BackOrder, Layaway
    }
}
