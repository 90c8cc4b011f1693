/*
 * Holds one inventory adjustment or transfer header, with its detail lines in
 * InventoryTransDetailList and display-only names filled from joined query results. The
 * constructor calls DefaultValue, which sets each string it covers to "" or "0" and creates an
 * empty detail list. Status is computed, not stored: it reads BillSection, State, Store_CODE,
 * AfterStore_CODE and CurrentStoreCode and maps them to one of the UnitCodeMoveStatus values. The
 * nested structs hold the code and value pairs that BillSection, State and Status are compared
 * against.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Retail.Object
{
    //DB Table Name = InventoryTrans
    [Serializable]
    public class InventoryTrans : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Any exception from DefaultValue is rethrown unchanged, so it reaches whoever is
        /// constructing the object.
        /// </summary>
        public InventoryTrans()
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
        public string Store_CODE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        /// <summary>
        /// Compared against UnitCodeBillSection values, "82" for a warehouse move and "83" for a
        /// store move; Status yields a non-empty result only for those two.
        /// </summary>
        public string BillSection { get; set; }
        /// <summary>
        /// Status switches on this as "T" or "C", the same strings as UnitCodeMoveStatusValue.Wait
        /// and Completed; any other value gives an empty Status for a store move.
        /// </summary>
        public string State { get; set; }
        public string Warehouse_CODE { get; set; }
        /// <summary>
        /// Status compares this destination store with Store_CODE to tell an in-store warehouse
        /// move from a store-to-store move.
        /// </summary>
        public string AfterStore_CODE { get; set; }
        public string AfterWarehouse_CODE { get; set; }
        public string ReasonCode { get; set; }
        public string BarcodePrint { get; set; }
        public string Note { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string Dispose { get; set; }
        public string DeliveryDate { get; set; }

        //상품명, 건수, 수량 추가(2013.12.10)
        public string ItemName  { get; set; }
        public string ItemCount {get; set; }
        public string ItemDescription {get; set; }
        public string ApplyQty {get; set; }

        ////From Store, From WareHouse, To Store, To WareHouse가 변경되는 이체등록때 Status별 필터링할 때 사용(2013.12.10)
        public string CurrentStoreCode { get; set; }
        public string CurrentStoreName { get; set; }
        //이체등록 창때문에 추가
        public string Status 
        {
            // Set CurrentStoreCode to the store viewing the record before reading this, because
            // store-move results depend on it. On a freshly defaulted object BillSection is "", so
            // the result is "".
            get
            {
                // Example: BillSection "82" with Store_CODE and AfterStore_CODE both "S1" gives
                // "WC" whatever State or CurrentStoreCode hold; "82" with different store codes
                // skips both branches and returns "".
                if (this.BillSection == UnitCodeBillSection.InventoryMoveWarehouse.Value
                    && this.Store_CODE == this.AfterStore_CODE)
                { 
                    // 매장내이고 이체 타입(재매입) -> 이체등록A
                    return UnitCodeMoveStatus.WarehouseCompleted.Value;
                }
                else if (this.BillSection == UnitCodeBillSection.InventoryMoveStore.Value 
                    && this.Store_CODE != this.AfterStore_CODE)
                { // 매장이동이고 이체 타입(재매입) -> 이체등록M
                    // This branch requires Store_CODE to differ from AfterStore_CODE, so
                    // CurrentStoreCode can match at most one of them and the order of the two
                    // checks below does not change the result.
                    switch (State)
                    { 
                        // Example: State "T", Store_CODE "S1", AfterStore_CODE "S2":
                        // CurrentStoreCode "S1" gives "RW", "S2" gives "SW", and any other store
                        // leaves through the break and returns "".
                        case "T" : // UnitCodeMoveStatusValue.Wait
                            if(CurrentStoreCode == this.Store_CODE)
                                return UnitCodeMoveStatus.ReleaseWait.Value; // 이체등록M1 (출고요청) 이체 정보에 보낸매장의 코드가 현재 매장코드와 같을 때
                            if (CurrentStoreCode == this.AfterStore_CODE)
                                return UnitCodeMoveStatus.StockedWait.Value; // 이체등록M2 (입고지연) 이체 정보에 받을매장의 코드가 현재 매장코드와 같을 때
                            break;
                        // Same split for a completed move: the sending store sees "RC", the
                        // receiving store "SC".
                        case "C": // UnitCodeMoveStatusValue.Completed
                            if (CurrentStoreCode == this.Store_CODE)
                                return UnitCodeMoveStatus.ReleaseCompleted.Value; // 이체등록M3 (출고확인) 이체 정보에 보낸매장의 코드가 현재 매장코드와 같을 때
                            if (CurrentStoreCode == this.AfterStore_CODE)
                                return UnitCodeMoveStatus.StockedCompleted.Value; // 이체등록M4 (입고확인) 이체 정보에 받을매장의 코드가 현재 매장코드와 같을 때
                            break;
                    }
                }
                // Reached for every other combination, including the adjustment BillSection values
                // "80" and "81".
                return "";
            }
        }
        /// <summary>
        /// DefaultValue replaces this with a new empty list, so a list obtained earlier is no
        /// longer connected to this object after a reset.
        /// </summary>
        public List<InventoryTransDetail> InventoryTransDetailList { get; set; }
        #endregion

        #region [복합 쿼리 리스트 결과용]
        public string StoreName { get; set; }
        public string ReasonName { get; set; }
        public string WareHouseName { get; set; }
        public string AfterStoreName { get; set; }
        public string AfterWareHouseName { get; set; }
        public string FormatHDATE { get; set; }
        public string EmployeeName { get; set; }
        public string TargetStoreName { get; set; }
        public string TargetWareHouseName { get; set; }

        //재고이체A,M 구분 출력을 위해 추가함.
        public string BillSectionValue { get; set; }
        #endregion

        #region [DefaultValue]
        /// <summary>
        /// Resets every field declared in this class. HIDE and Dispose become "0", ItemCount and
        /// ApplyQty become "0", and the rest become "". Status needs no reset because it is derived
        /// each time it is read.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                BillSection = "";
                State = "";
                Warehouse_CODE = "";
                AfterStore_CODE = "";
                AfterWarehouse_CODE = "";
                ReasonCode = "";
                BarcodePrint = "";
                Note = "";
                Reg_Employee = "";
                Reg_Date = "";
                // '0'.ToString() yields the one-character string "0", the same as the literal used
                // for ItemCount below.
                HIDE = '0'.ToString();
                Dispose = '0'.ToString();
                DeliveryDate = "";
                CurrentStoreCode = "";
                CurrentStoreName = "";
                ItemName = "";
                ItemCount = "0";
                ItemDescription = "";
                ApplyQty = "0";
                
                InventoryTransDetailList = new List<InventoryTransDetail>();
                StoreName = "";
                ReasonName = "";
                WareHouseName = "";
                AfterStoreName = "";
                AfterWareHouseName = "";
                FormatHDATE = "";
                EmployeeName = "";
                TargetStoreName = "";
                TargetWareHouseName = "";
                BillSectionValue = "";
                DeliveryDate = "";
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region [UnitCode]
        /// <summary>
        /// Value is what BillSection holds and Code is the separate code number. OrderNo is 0 for
        /// both transfer kinds and 1 and 2 for the adjustments. These are public static fields, so
        /// reassigning one changes it for every reader.
        /// </summary>
        public struct UnitCodeBillSection
        {
            //재고조정, 재고이체
            public static UnitCodeValue InventoryKIT = new UnitCodeValue() { OrderNo = 1, Code = "3883", Value = "80" };                   //3883 재고조정K
            public static UnitCodeValue InventoryAdjustment = new UnitCodeValue() { OrderNo = 2, Code = "3279", Value = "81" };           //3279 재고조정
            public static UnitCodeValue InventoryMoveWarehouse = new UnitCodeValue() { OrderNo = 0, Code = "3884", Value = "82" };         //3884 재고이체A
            public static UnitCodeValue InventoryMoveStore = new UnitCodeValue() { OrderNo = 0, Code = "5267", Value = "83" };             //5267 재고이체M
        }

        /// <summary>
        /// Status returns these Values; they are distinct from the "T" and "C" codes that State
        /// holds on the branch Status checks.
        /// </summary>
        public struct UnitCodeMoveStatus
        {
            public static UnitCodeValue StockedWait = new UnitCodeValue() { OrderNo = 1, Code = "5288", Value = "SW" };               //5288 입고지연
            public static UnitCodeValue StockedCompleted = new UnitCodeValue() { OrderNo = 2, Code = "5289", Value = "SC" };           //5289 입고확인
            public static UnitCodeValue ReleaseWait = new UnitCodeValue() { OrderNo = 3, Code = "5290", Value = "RW" };                 //5290 출고요청
            public static UnitCodeValue ReleaseCompleted = new UnitCodeValue() { OrderNo = 4, Code = "5291", Value = "RC" };             //5291 출고확인
            public static UnitCodeValue WarehouseCompleted = new UnitCodeValue() { OrderNo = 5, Code = "5292", Value = "WC" };           //5292 완료
        }

        //재고이체A,M 구분 및 이체(출고) 탭,이체(입고) 탭, 이체A(이체(완료)) 탭을 구분하기 위해 추가함.
        public struct UnitCodeMoveType
        {
            /// <summary>
            /// StockedOut and WarehouseCompleted reuse the BillSection values "83" and "82", while
            /// StockedIn has its own value "83A". WarehouseCompleted shares Code "5292" with
            /// UnitCodeMoveStatus.WarehouseCompleted but not its Value.
            /// </summary>
            public static UnitCodeValue All = new UnitCodeValue() { OrderNo = 0, Code = "5526", Value = "%" };                           //5526 전체
            public static UnitCodeValue StockedOut = new UnitCodeValue() { OrderNo = 1, Code = "6022", Value = "83" };                   //6022 이체(출고)
            public static UnitCodeValue StockedIn = new UnitCodeValue() { OrderNo = 2, Code = "6023", Value = "83A" };                    //6023 이체(입고)
            public static UnitCodeValue WarehouseCompleted = new UnitCodeValue() { OrderNo = 3, Code = "5292", Value = "82" };           //5292 완료
        }

        //이체(출고), 이체(입고) 상태 검색값
        public struct UnitCodeMoveStatusValue
        {
            /// <summary>
            /// All has the same Code and Value as UnitCodeMoveType.All; the Values of Wait and
            /// Completed are the literals that Status switches on.
            /// </summary>
            public static UnitCodeValue All = new UnitCodeValue() { OrderNo = 0, Code = "5526", Value = "%" };                            //5526 전체
            public static UnitCodeValue Wait = new UnitCodeValue() { OrderNo = 1, Code = "6024", Value = "T" };                            //6024 지연
            public static UnitCodeValue Completed = new UnitCodeValue() { OrderNo = 2, Code = "6025", Value = "C" };                       //6025 확인
        }

        #endregion
    }
}
