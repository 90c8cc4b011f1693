/*
 * Holds one item master record plus display names, stock figures, prices and child collections
 * gathered from joined queries. The constructor calls DefaultValue, which fills many defaults from
 * the global lookup VarObject.g_BasInfo.GetBASD and from the logged-in store in
 * VarObject.g_StoreInfo, so both must be loaded before any Item is created. DefaultValue also
 * creates every child list and sub-object in the object-list region. Subscription, LockerH,
 * Reservation, MiddleCategoryCode, SmallCategoryCode and BillSectionValue stay null. Clone gives a
 * shallow copy that shares those children with the original.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Retail.Object
{
    //DB Table Name = ITEM
    [Serializable]
    public class Item : ValueObjectBase, IHideField, ICloneable
    {
        /// <summary>
        /// Because DefaultValue reads global lookups, any failure there propagates out of this
        /// constructor.
        /// </summary>
        public Item()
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
        #region [간이 계산]

        public string Item_CODE { get; set; }
        public string CategoryCode { get; set; }
        public string ItemGroup { get; set; }
        public string ParentsItemSection { get; set; }
        public string ParentsItemCode { get; set; }
        public string AdminStore { get; set; }
        /// <summary>
        /// Default "0" equals UnitCodePublicItem.Use.Value.
        /// </summary>
        public string PublicItem { get; set; }
        public string ItemType { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string BarcodeType { get; set; }
        public string Standard { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string UnitCode { get; set; }
        public string InventoryState { get; set; }
        public string InventoryManage { get; set; }
        public string InPrice { get; set; }
        public string Tax { get; set; }
        public string DiscountAmount { get; set; }
        public string Quantity { get; set; }
        public string Tax_Code { get; set; }
        public string InRateBracket { get; set; }
        public string OutPrice { get; set; }
        public string OutRateBracket { get; set; }
        public string MSRP { get; set; }
        public string Manufacture { get; set; }
        public string Madein { get; set; }
        public string PeriodCircle { get; set; }
        public string EBTSection { get; set; }
        public string RentalSection { get; set; }
        public string RentalType { get; set; }
        /// <summary>
        /// Its code set, UnitCodeDiscountUse, uses "1" for allowed and "0" for not allowed, the
        /// reverse of the PublicItem convention.
        /// </summary>
        public string DiscountUse { get; set; }
        public string SerialMultiSection { get; set; }
        /// <summary>
        /// Default "0" equals UnitCodeWeighType.UseBarcode.Value.
        /// </summary>
        public string WeightType { get; set; }
        public string WeightCode { get; set; }
        public string WeightScale { get; set; }
        public string StyleCode { get; set; }
        public string StyleCode2 { get; set; }
        public string StyleCode3 { get; set; }
        public string StyleNameString { get; set; }
        public string StyleBarcodeString { get; set; }
        public string StyleStandardString { get; set; }
        public string PromotionCode { get; set; }
        public string PromotionValue { get; set; }
        public string MessageCode { get; set; }
        public string PointUse { get; set; }
        public string PointRate { get; set; }
        /// <summary>
        /// Default "0" equals ItemCommission.UnitCodeCommissionProcessTypeValue.None.Value.
        /// </summary>
        public string CommissionProcessType { get; set; }
        public string FeeProcessType { get; set; }
        public string Memo { get; set; }
        public string CreateDate { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string LargeCategoryCode { get; set; }
        /// <summary>
        /// DefaultValue does not assign this or SmallCategoryCode, so on a new Item both are null
        /// while LargeCategoryCode is "".
        /// </summary>
        public string MiddleCategoryCode { get; set; }
        public string SmallCategoryCode { get; set; }

        //물류용
        public string LargeCategoryName { get; set; }
        public string MiddleCategoryName { get; set; }
        public string SmallCategoryName { get; set; }
        public string ItemGroupName { get; set; }
        public string AdminStoreName { get; set; }
        public string PublicItemName { get; set; }
        public string ItemTypeName { get; set; }
        public string UnitCodeName { get; set; }
        public string ManufactureName { get; set; }
        public string EBTSectionName { get; set; }
        public string RentalSectionName { get; set; }
        public string OutRateBracketName { get; set; }
        public string InRateBracketName { get; set; }
        public string DiscountUseName { get; set; }
        public string PromotionName { get; set; }
        public string InventoryStateName { get; set; }
        public string InventoryManageName { get; set; }
        public string BarcodeTypeName { get; set; }
        public string MessageCodeName { get; set; }
        public string StyleCodeName { get; set; }
        public string StyleCodeName2 { get; set; }
        public string StyleCodeName3 { get; set; }
        
        public string InventoryQty { get; set; } // Sell에서만 쓸 상품별 재고
        /// <summary>
        /// DefaultValue does not touch this flag: it is false on a new Item and keeps its current
        /// value if DefaultValue is called again.
        /// </summary>
        public bool DidSetInventoryQty { get; set; }
        // 2016-09 : form 으로 2001 전표를 전송할때 재고를 체크한 뒤 세팅한다.

        #endregion

        #region [복합 쿼리 리스트 결과용]
        public string AliasCode { get; set; }
        public string BarcodePrintQty { get; set; }
        /// <summary>
        /// The decimal price fields (FormatOutPrice, InPricedecimal, OutPricedecimal, MSRPdecimal,
        /// MinimumOutPrice) sit beside the string price fields. No member of this class converts
        /// one kind into the other, so each must be set on its own.
        /// </summary>
        public decimal FormatOutPrice { get; set; }
        public string ParentItemType { get; set; }
        public string ParentItemName { get; set; }
        public string WarehouseCODE { get; set; }
        public string EmployeeName { get; set; }
        public string CheckBool { get; set; }
        public string StoreInPrice { get; set; }
        public string StoreInRateBracket { get; set; }
        public string StoreOutPrice { get; set; }
        public string StoreOutRateBracket { get; set; }
        public string LastReceived { get; set; }
        public string LastSold { get; set; }
        public string LastUpdated { get; set; }

        //물류(전체품목정보) 추가컬럼
        public string DateCreated { get; set; }
        public string BeginQty { get; set; }         //기초재고
        public string UnAvailable { get; set; }      //가용재고
        public string OnOrder { get; set; }          //구매진행재고
        public string InventoryMoveIn { get; set; }  //이체중(입고)
        public string InventoryMoveOut { get; set; } //이체중(출고)

        //암호화되지 않은 금액
        public string ReceiveTotal { get; set; }     //입고합계
        public string SaleTotal { get; set; }        //판매합계
        public string InQty { get; set; }            //입고수량
        public decimal InPricedecimal { get; set; }  //구매단가
        public decimal OutPricedecimal { get; set; } //판매단가
        public decimal MinimumOutPrice { get; set; } //판매금액 하한선(초상권)

        public string SaleInBackOfficeOnly { get; set; }//Back Office 에서만 판매

        // 2013-01-07 물류에서 조정으로 구분하기 위해 [BillSectionValue] 추가
        public string BillSectionValue { get; set; }

        public decimal MSRPdecimal { get; set; }     //권장소비자가
        public bool NotRefund { get; set; }
        public bool IsService { get; set; }
        public string ConvertedQty { get; set; }
        /// <summary>
        /// Not set by DefaultValue, so it starts at 0.
        /// </summary>
        public int ParentItemNumber { get; set; }

        #endregion

        #region [객체 리스트]
        public List<SetItem> SetItemList { get; set; }
        public List<SetItem> StyleItemList { get; set; }
        public List<SetItem> BoxItemList { get; set; }
        public List<ItemAlias> ItemAliasList { get; set; }
        public List<SerialItem> SerialItemList { get; set; }
        public List<SubstitutesItem> SubstitutesItemList { get; set; }
        public ItemCommission ItemCommission { get; set; }
        public List<ItemCommission> ItemCommissionList { get; set; }
        public ItemImage ItemImage { get; set; }
        public StyleItem StyleItem { get; set; }
        public StyleItem StyleItem2 { get; set; }
        public StyleItem StyleItem3 { get; set; }
        public ItemMessage ItemMessage { get; set; }
        public StoreItemPromotion StoreItemPromotion { get; set; }
        public List<BatchExpiry> Batches { get; set; }
        #endregion

        #region [20091210 추가]
        /// <summary>
        /// FixAmount, SaleRate and ProfitRate mirror the same-named ItemCommission fields, and both
        /// classes default them to "0".
        /// </summary>
        public string FixAmount { get; set; }
        public string SaleRate { get; set; }
        public string ProfitRate { get; set; }
        public bool OpenPrice { get; set; }
        /// <summary>
        /// StandardCost, AvgCost and LastBuyingPrice are not assigned in DefaultValue and start at
        /// decimal zero.
        /// </summary>
        public decimal StandardCost { get; set; }
        public decimal AvgCost { get; set; }
        public decimal LastBuyingPrice { get; set; }

        //물류 정보
        public bool expiryAddSall { get; set; }      //판매유효기간 추가
        /// <summary>
        /// Defaults to false, whereas InventoryTransDetail.ExpiryAddReceiving defaults to true.
        /// </summary>
        public bool expiryAddReceiving { get; set; } //입고유효기간 추가
        public decimal MinimumStock { get; set; }    //최소재고수량
        public string MinimumStockRoal { get; set; } //최소재고수량
        #endregion

        public string MemberQty{ get; set; }

        //A_00122_시리얼패턴코드 추가 작업
        public string Warranty { get; set; }

        #region [복제]
        /// <summary>
        /// MemberwiseClone copies field values only, so the clone shares the same lists, ItemImage,
        /// StyleItem, ItemCommission and other sub-objects with the original; adding to SetItemList
        /// on one shows on both. Strings are immutable, so reassigning a string property on either
        /// copy stays independent.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
        
        /// <summary>
        /// These three are not created by DefaultValue and stay null until assigned.
        /// </summary>
        public Subscription Subscription { get; set; }
        public LockerH LockerH { get; set; }
        public Reservation Reservation { get; set; }

        #region [DefaultValue]
        /// <summary>
        /// Reads GetBASD("A0122") six times, taking Field1 to Field6 for CategoryCode, EBTSection,
        /// RentalType, DiscountUse, RentalSection and PointUse. Keys "A0123", "A0140", "A0139" and
        /// "A0119" supply UnitCode, OutRateBracket, InRateBracket and BarcodeType.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Item_CODE = "";
                // If GetBASD returns null for a key, reading its field throws, and the exception
                // reaches the caller through the rethrow at the end.
                CategoryCode = VarObject.g_BasInfo.GetBASD("A0122").Field1;
                ItemGroup = "";
                ParentsItemSection = '0'.ToString();
                ParentsItemCode = "";
                // AdminStore here and AdminStoreName further down both come from the logged-in
                // store, so m_LoginStore must not be null when an Item is built.
                AdminStore = VarObject.g_StoreInfo.m_LoginStore.Store_CODE;
                PublicItem = '0'.ToString();
                ItemType = "I0100";
                ItemName = "";
                Standard = "";
                Barcode = "";
                UnitCode = VarObject.g_BasInfo.GetBASD("A0123").Field1;
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                Manufacture = "";
                Madein = "";
                EBTSection = VarObject.g_BasInfo.GetBASD("A0122").Field2;
                RentalSection = VarObject.g_BasInfo.GetBASD("A0122").Field5;
                RentalType = VarObject.g_BasInfo.GetBASD("A0122").Field3;
                SerialMultiSection = '1'.ToString();
                WeightType = '0'.ToString();
                WeightCode = "";
                WeightScale = '0'.ToString();
                PeriodCircle = "";
                OutPrice = '0'.ToString();
                OutRateBracket = VarObject.g_BasInfo.GetBASD("A0140").Field1;
                MSRP = '0'.ToString();
                InPrice = '0'.ToString();
                DiscountAmount = '0'.ToString();
                Tax_Code = "00";
                Tax = '0'.ToString();
                Quantity = '0'.ToString();
                InRateBracket = VarObject.g_BasInfo.GetBASD("A0139").Field1;
                DiscountUse = VarObject.g_BasInfo.GetBASD("A0122").Field4;
                PromotionCode = "";
                PromotionValue = '0'.ToString();
                InventoryState = "";
                // InventoryManage defaults to ValueCommonUse.Use.Value, while InventoryState stays
                // empty.
                InventoryManage = ValueCommonUse.Use.Value;
                BarcodeType = VarObject.g_BasInfo.GetBASD("A0119").Field1;
                MessageCode = "";
                StyleCode = "";
                StyleCode2 = "";
                StyleCode3 = "";
                StyleNameString = "";
                StyleBarcodeString = "";
                StyleStandardString = "";
                PointUse = VarObject.g_BasInfo.GetBASD("A0122").Field6;
                PointRate = '0'.ToString();
                CommissionProcessType = '0'.ToString();
                FeeProcessType = '0'.ToString();
                Memo = "";
                CreateDate = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = '0'.ToString();
                MinimumOutPrice = decimal.Zero;
                SaleInBackOfficeOnly = '0'.ToString();

                LargeCategoryCode = "";
                LargeCategoryName = "";
                MiddleCategoryName ="";
                SmallCategoryName ="";
                ItemGroupName ="";
                AdminStoreName = VarObject.g_StoreInfo.m_LoginStore.Name;
                PublicItemName ="";
                ItemTypeName ="";
                UnitCodeName = "";
                ManufactureName = "";
                EBTSectionName = "";
                RentalSectionName = "";
                OutRateBracketName ="";
                InRateBracketName ="";
                DiscountUseName ="";
                PromotionName ="";
                InventoryStateName ="";
                InventoryManageName ="";
                BarcodeTypeName ="";
                MessageCodeName ="";
                StyleCodeName ="";
                StyleCodeName2 ="";
                StyleCodeName3 ="";
                InventoryQty = '0'.ToString();
                AliasCode = "";
                BarcodePrintQty = "";
                FormatOutPrice = decimal.Zero;
                ParentItemType = "";
                ParentItemName = "";
                WarehouseCODE = "";
                EmployeeName = "";
                CheckBool = '0'.ToString();
                StoreInPrice = '0'.ToString();
                StoreInRateBracket = "";
                StoreOutPrice = '0'.ToString();
                StoreOutRateBracket = "";
                LastReceived = "";
                LastSold = "";
                LastUpdated = "";

                //물류 추가 컬럼
                DateCreated = "";
                BeginQty = '0'.ToString();
                UnAvailable = '0'.ToString();
                OnOrder = '0'.ToString();
                InventoryMoveIn = '0'.ToString();
                InventoryMoveOut = '0'.ToString();
                ReceiveTotal = '0'.ToString();
                SaleTotal = '0'.ToString();
                InQty = '0'.ToString();
                InPricedecimal = decimal.Zero;
                OutPricedecimal = decimal.Zero;
                MSRPdecimal = decimal.Zero;
                MinimumStockRoal = '0'.ToString();
                MinimumStock = decimal.Zero;

                //2009-12-10 신규 추가
                FixAmount = '0'.ToString();
                SaleRate = '0'.ToString();
                ProfitRate = '0'.ToString();
                // MemberQty here and ConvertedQty at the end start at "1", unlike the other
                // quantities, which start at "0".
                MemberQty = '1'.ToString(); 
                //A_00122_시리얼패턴코드 추가 작업
                Warranty = '0'.ToString();

                OpenPrice = false;

                //물류 정보
                expiryAddSall = false;
                expiryAddReceiving = false;

                //2012-10-12 20:00 추가
                NotRefund = false;

                IsService = false;

                // Each child list and sub-object is replaced with a new instance. A second call
                // therefore detaches anything attached before, including objects a clone still
                // shares.
                ItemAliasList = new List<ItemAlias>();
                ItemImage = new ItemImage();
                SetItemList = new List<SetItem>();
                StyleItemList = new List<SetItem>();
                BoxItemList = new List<SetItem>();
                SerialItemList = new List<SerialItem>();
                SubstitutesItemList = new List<SubstitutesItem>();
                ItemCommissionList = new List<ItemCommission>();
                StyleItem = new StyleItem();
                StyleItem2 = new StyleItem();
                StyleItem3 = new StyleItem();
                ItemMessage = new ItemMessage();
                ItemCommission = new ItemCommission();
                StoreItemPromotion = new StoreItemPromotion();
                Batches = new List<BatchExpiry>();
                ConvertedQty = '1'.ToString();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region [UnitCode]

        #region [품목 그룹]
        public struct UnitCodePublicItem
        {
            public static UnitCodeValue Use = new UnitCodeValue() { OrderNo = 0, Code = "2588", Value = "0" };      //2588, 사용
            public static UnitCodeValue NoUse = new UnitCodeValue() { OrderNo = 1, Code = "3136", Value = "1" };    //3136, 미사용
        }
        #endregion

        #region [가격구분]
        /// <summary>
        /// WeightType codes; DefaultValue's "0" equals UseBarcode.Value.
        /// </summary>
        public struct UnitCodeWeighType
        {
            public static UnitCodeValue UseBarcode = new UnitCodeValue() { OrderNo = 0, Code = "4550", Value = "0" };    //4550, 바코드 사용
            public static UnitCodeValue UseScaleFix = new UnitCodeValue() { OrderNo = 1, Code = "4551", Value = "1" };  //4551, 무게고정 사용
            public static UnitCodeValue UseScaleRate = new UnitCodeValue() { OrderNo = 2, Code = "4552", Value = "1" }; //4552, 무게중량 사용
        }
        #endregion

        #region [관리부서 그룹]
        /// <summary>
        /// Each entry's Value is its OrderNo written as a string.
        /// </summary>
        public struct UnitCodeGroup
        {
            public static UnitCodeValue LargeCategoryGroup = new UnitCodeValue() { OrderNo = 0, Code = "2627", Value = "0" };      //2627, 대분류 그룹
            public static UnitCodeValue ItemTypeGroup = new UnitCodeValue() { OrderNo = 1, Code = "2628", Value = "1" };           //2628, 행목종류 그룹
            public static UnitCodeValue ManufactureGroup = new UnitCodeValue() { OrderNo = 2, Code = "2629", Value = "2" };         //2629, 제조업체 그룹
        }
        #endregion

        #region [할인여부선택]
        /// <summary>
        /// Same convention as UnitCodePointUse ("1" for Use, "0" for NoUse), but the reverse of
        /// UnitCodePublicItem.
        /// </summary>
        public struct UnitCodeDiscountUse
        {
            public static UnitCodeValue Use = new UnitCodeValue() { OrderNo = 0, Code = "3183", Value = "1" };          //3183, 표준가 할인 가능
            public static UnitCodeValue NoUse = new UnitCodeValue() { OrderNo = 1, Code = "3184", Value = "0" };        //3184, 표준가 할인 불가
        }
        #endregion

        #region [검색구분]
        //api 사용 위치 : 
        //ParameterItemSearch 의 SetComboBoxFindField ()
        public struct UnitCodeItemField
        {
            /// <summary>
            /// Value follows OrderNo from "0" to "6" while Code does not; Standard has a lower Code
            /// than Barcode but a later OrderNo.
            /// </summary>
            public static UnitCodeValue ItemName = new UnitCodeValue() { OrderNo = 0, Code = "2643", Value = "0" };        //2643, 품목명
            public static UnitCodeValue Barcode = new UnitCodeValue() { OrderNo = 1, Code = "2645", Value = "1" };         //2645, 바코드
            public static UnitCodeValue Standard = new UnitCodeValue() { OrderNo = 2, Code = "2644", Value = "2" };        //2644, 규격
            public static UnitCodeValue Unit = new UnitCodeValue() { OrderNo = 3, Code = "3952", Value = "3" };        //너무길면 줄임말로 표현, 즉, 단위, 참조ㅡParameterItemSearch [uce_Combo_Condition]
            public static UnitCodeValue Desc1 = new UnitCodeValue() { OrderNo = 4, Code = "2630", Value = "4" };        //2630, DESC1
            public static UnitCodeValue Desc2 = new UnitCodeValue() { OrderNo = 5, Code = "2631", Value = "5" };        //2631, DESC2
            public static UnitCodeValue Desc3 = new UnitCodeValue() { OrderNo = 6, Code = "2632", Value = "6" };        //2632, DESC3
        }
        #endregion

        #region [포인트 적용여부]
        /// <summary>
        /// Matches UnitCodeDiscountUse: Use is "1" and NoUse is "0".
        /// </summary>
        public struct UnitCodePointUse
        {
            public static UnitCodeValue Use = new UnitCodeValue() { OrderNo = 0, Code = "5484", Value = "1" };          //5484, 포인트 적용 가능
            public static UnitCodeValue NoUse = new UnitCodeValue() { OrderNo = 1, Code = "5485", Value = "0" };        //5485, 포인트 적용 불가
        }
        #endregion

        #region [용선유형]
        /// <summary>
        /// DefaultValue takes the initial RentalType from the basic-data lookup, not from these
        /// entries.
        /// </summary>
        public struct UnitCodeRentalType
        {
            public static UnitCodeValue Hour = new UnitCodeValue() { OrderNo = 0, Code = "4115", Value = "0" };         //4115, 시간
            public static UnitCodeValue Day = new UnitCodeValue() { OrderNo = 1, Code = "3692", Value = "1" };          //3692, 일자
        }
        #endregion

        #endregion
    }
}
