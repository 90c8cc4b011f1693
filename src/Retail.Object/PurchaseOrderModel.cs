/*
 * Defines a purchase order and a separate purchase-order basket entry. PurchaseOrder holds header
 * text, a list of PurchaseOrderDetail lines, a list of AutoPurchaseOrder entries, one
 * PurchaseOrderExtend and one Vendor. Its DefaultValue creates all of these objects afresh.
 * ConvertPrintFormat rounds the header amounts and quantities in place, then calls the extend
 * object and every detail line; the auto-order list is not touched. UnitCodeStatus pairs each
 * status letter with a code and an order number. PurchaseOrderBasket is a flat record whose
 * DefaultValue sets all of its six fields to "".
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 매입주문서
    /// </summary>
    [Serializable]
    public class PurchaseOrder : ValueObjectBase, IHideField, IPrintFormat
    {
        /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseOrder()
        {
            // Building the object through DefaultValue makes PurchaseOrderExtend, Vendor and both
            // lists non-null from the start. ConvertPrintFormat depends on the extend object and
            // the detail list being non-null.
            try
            {
                //기본값으로 초기화
                this.DefaultValue();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 구성 필드
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        public string HDATE
        {
            get;
            set;
        }
        public string HNO
        {
            get;
            set;
        }
        public string Customer_CODE
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
        public string CurrencyUnit
        {
            get;
            set;
        }
        public string ApplyCurrencyRate
        {
            get;
            set;
        }
        public string CurrencyAmt
        {
            get;
            set;
        }
        public string Amount
        {
            get;
            set;
        }
        public string Tax
        {
            get;
            set;
        }
        public string ShipCost
        {
            get;
            set;
        }
        public string TotalAmount
        {
            get;
            set;
        }
        public string PONumber
        {
            get;
            set;
        }
        public string PurchaseDate
        {
            get;
            set;
        }
        public string Note
        {
            get;
            set;
        }
        public string Reg_Employee
        {
            get;
            set;
        }
        public string Reg_Date
        {
            get;
            set;
        }
        public string HIDE
        {
            get;
            set;
        }



        /// <summary>
        /// StoreName, CustomerName and StatusName are plain text. Nothing here looks them up from
        /// Store_CODE, Customer_CODE or Status.
        /// </summary>
        public string StoreName
        {
            get;
            set;
        }
        public string CustomerName
        {
            get;
            set;
        }
        public string StatusName
        {
            get;
            set;
        }

        /// <summary>
        /// This FORMAT_HDATE is text, while PurchaseBill uses a DateTime for the property of the
        /// same name. Code that handles both classes must convert between them.
        /// </summary>
        public string FORMAT_HDATE
        {
            get;
            set;
        }

        /// <summary>
        /// DefaultValue fills this with DateTime.Now.ToShortDateString(), which follows the current
        /// thread culture. Its text layout can therefore differ between machines, unlike the fixed
        /// layout of FORMAT_HDATE.
        /// </summary>
        public string FORMATE_PurchaseDate
        {
            get;
            set;
        }

		
        public string EmployeeName
        {
            set;
            get;
        }


        /// <summary>
        /// 수집출고명세서 참조된것 여부
        /// </summary>
        public string InContractSection
        {
            get;
            set;
        }




        /// <summary>
        /// 상품명
        /// </summary>
        public string ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// 상품 건수
        /// </summary>
        public string ItemCount
        {
            get;
            set;
        }

        /// <summary>
        /// 상품 Description
        /// </summary>
        public string ItemDescription
        {
            get;
            set;
        }

        /// <summary>
        /// 아이디별 상품발주 수량 집계
        /// </summary>
        public string tOrderQty
        {
            // tOrderQty defaults to "", yet ConvertPrintFormat rounds it as a quantity.
            get;
            set;
        }


        /// <summary>
        /// 자동발주 사용시 사용됨(총 주문필요 수량)
        /// </summary>
        public string TotalItemQty
        {
            // DefaultValue does not set TotalItemQty or ApplyItemQty, so both stay null until a
            // caller fills them, even though ConvertPrintFormat rounds them.
            get;
            set;
        }

        /// <summary>
        /// 자동발주 사용시 사용됨(승인가능한 수량)
        /// </summary>
        public string ApplyItemQty
        {
            get;
            set;
        }

        /// <summary>
        /// 매입주문서 디테일 리스트
        /// </summary>
        public List<PurchaseOrderDetail> PurchaseOrderDetailList
        {
            get;
            set;
        }
        
        /// <summary>
        /// 자동발주 상품리스트
        /// </summary>
        public List<AutoPurchaseOrder> AutoPurchaseOrderList
        {
            // ConvertPrintFormat does not walk this list, so AutoPurchaseOrder entries are not
            // rounded along with the order.
            get;
            set;
        }

        /// <summary>
        /// 매입 주문서 추가 정보 (배송 부분)
        /// </summary>
        public PurchaseOrderExtend PurchaseOrderExtend
        {
            get;
            set;
        }

        /// <summary>
        /// 매입주문 거래처 정보
        /// </summary>
        public Vendor Vendor
        {
            get;
            set;
        }

        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // Calling this on a loaded order replaces the detail list, the auto-order list, the
            // extend object and the vendor with new empty ones, and the old contents are dropped.
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                Customer_CODE = "";
                // "O" matches UnitCodeStatus.Open.Value. It is the same default that
                // PurchaseOrderDetail gives each of its lines.
                Status = "O";
                CurrencyUnit = "";
                ApplyCurrencyRate = "";
                CurrencyAmt = "";
                Amount = "";
                this.Tax = "";
                ShipCost = "";
                TotalAmount = "";
                PONumber = "";
                PurchaseDate = "";
                FORMATE_PurchaseDate = System.DateTime.Now.ToShortDateString();
                Note = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                StoreName = "";
                CustomerName = "";
                StatusName = "";
                // FORMAT_HDATE gets a fixed year-month-day string that does not depend on the
                // culture and is not taken from HDATE.
                FORMAT_HDATE = "1900-01-01";
                EmployeeName = "";

                InContractSection = "";

                ItemName = "";
                ItemCount = "0";
                ItemDescription = "";

                tOrderQty = "";

                // A new extend object has empty Store_CODE, HDATE and HNO. Nothing here copies the
                // order's own keys into it.
                this.PurchaseOrderExtend = new PurchaseOrderExtend();
                PurchaseOrderDetailList = new List<PurchaseOrderDetail>();
                AutoPurchaseOrderList = new List<AutoPurchaseOrder>();

                this.Vendor = new Vendor();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 구조체  관련
        /// </summary>
        public struct UnitCodeStatus
        {
            //3718 O 전표입력
            public static UnitCodeValue Open = new UnitCodeValue() { OrderNo = 0, Code = "3718", Value = "O" };
            //4170 A 전표승인
            public static UnitCodeValue Approval = new UnitCodeValue() { OrderNo = 1, Code = "4170" ,Value = "A" };
            //P 일부입고
            public static UnitCodeValue Partial = new UnitCodeValue() { OrderNo = 2, Code = "3595", Value = "P" };
            //C 입고완료
            public static UnitCodeValue Close = new UnitCodeValue() { OrderNo = 3, Code = "3596", Value = "C" };
            //3597 T 주문취소
            public static UnitCodeValue Terminate = new UnitCodeValue() { OrderNo = 4, Code = "3597", Value = "T" };
        }

        /// <summary>
        /// 포맷에 맞게 변환
        /// </summary>
        public void ConvertPrintFormat()
        {
            // Header fields are rounded first, then the extend object, then each detail line in
            // list order. All of them use LoginSystem settings read at call time.
            try
            {
                CurrencyAmt = ConvertUtil.Instance.RoundAmount(CurrencyAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.Tax = ConvertUtil.Instance.RoundAmount(this.Tax, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                ShipCost = ConvertUtil.Instance.RoundAmount(ShipCost, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TotalAmount = ConvertUtil.Instance.RoundAmount(TotalAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                ItemCount = ConvertUtil.Instance.RoundAmount(ItemCount, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                // tOrderQty, TotalItemQty and ApplyItemQty are rounded as quantities with
                // QuantityPointCount.
                tOrderQty = ConvertUtil.Instance.RoundAmount(tOrderQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                TotalItemQty = ConvertUtil.Instance.RoundAmount(TotalItemQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                ApplyItemQty = ConvertUtil.Instance.RoundAmount(ApplyItemQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                // PurchaseOrderExtend.ConvertPrintFormat has an empty body, so this call changes
                // nothing. It still throws a NullReferenceException if the property was set to
                // null.
                this.PurchaseOrderExtend.ConvertPrintFormat();
                PurchaseOrderDetailList.ForEach(P => P.ConvertPrintFormat());
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 자동발주리스트
    /// </summary>
    [Serializable]
    public class PurchaseOrderBasket : ValueObjectBase
    {
        /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseOrderBasket()
        {
            // The basket has no child objects, so DefaultValue only sets its six text fields.
            try
            {
                //기본값으로 초기화
                this.DefaultValue();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 구성 필드
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        public string Item_CODE
        {
            get;
            set;
        }
        public string OrderQuantity
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
        public string Reg_Employee
        {
            get;
            set;
        }
        public string Reg_Date
        {
            get;
            set;
        }
        
        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // OrderQuantity defaults to "" here, while PurchaseOrderDetail starts its own quantity
            // at "1".
            try
            {
                Store_CODE = "";
                Item_CODE = "";
                OrderQuantity = "";
                Status = "";
                Reg_Employee = "";
                Reg_Date = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
