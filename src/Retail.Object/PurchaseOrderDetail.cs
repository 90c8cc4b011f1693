/*
 * Holds one line of a purchase order: the item and vendor item, ordered and received quantities,
 * prices, tax and forecasting figures. The constructor runs DefaultValue, which sets Status to "O"
 * and OrderQuantity to "1" and most numeric text to "0". Some properties are left unset, for
 * example VendorItemCode, ForecastQty and NowInventoryQty. ConvertPrintFormat rounds amount and
 * quantity text in place with the current LoginSystem precision. PurchaseOrder.ConvertPrintFormat
 * calls it for every line in an order.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 매입주문서 디테일
    /// </summary>
    [Serializable]
    public class PurchaseOrderDetail : ValueObjectBase, IItemBase, IPrintFormat
    {
        /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseOrderDetail()
        {
            // Defaults are applied at construction, so a new line starts in status "O" with a
            // quantity of "1".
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
        public string INO
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
        public string Item_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// 거래처 상품 코드
        /// </summary>
        public string VendorItemCode
        {
            // DefaultValue does not set VendorItemCode, so it stays null, but it sets
            // VendorItemName to "".
            get;
            set;
        }

        /// <summary>
        /// 거래처 상품명
        /// </summary>
        public string VendorItemName
        {
            get;
            set;
        }

        public string Price
        {
            get;
            set;
        }
        public string InPrice
        {
            get;
            set;
        }
        public string OrderQuantity
        {
            get;
            set;
        }
        public string InQty
        {
            get;
            set;
        }
        public string TaxSalesH_CODE
        {
            get;
            set;
        }
        public string Rate
        {
            get;
            set;
        }
        public string Amount
        {
            get;
            set;
        }
        /// <summary>
        /// DiscountAmount defaults to "0" but is not among the fields that ConvertPrintFormat
        /// rounds.
        /// </summary>
        public string DiscountAmount
        {
            get;
            set;
        }
        public string Tax
        {
            get;
            set;
        }
        public string Note
        {
            get;
            set;
        }
        
        /// <summary>
        /// 최소 입고수량
        /// </summary>
        public string MinInQty
        {
            get;
            set;
        }

        /// <summary>
        /// 입고 포장단위
        /// </summary>
        public string InUnit
        {
            get;
            set;
        }

        
        public string ItemName
        {
            get;
            set;
        }
        public string ItemType
        {
            get;
            set;
        }
        public string SerialMultiSection
        {
            get;
            set;
        }
        public string Barcode
        {
            get;
            set;
        }
        public string Standard
        {
            get;
            set;
        }
        public string UnitCodeName
        {
            get;
            set;
        }
        public string Available
        {
            get;
            set;
        }
        public string Committed
        {
            get;
            set;
        }
        public string LastHDATE
        {
            get;
            set;
        }

        public string OutPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 최소 판매가격
        /// </summary>
        public string MinimumOutPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 뷰 전용
        /// </summary>
        public string UnitName
        {
            get;
            set;
        }


        /// <summary>
        /// 개별 에디팅에 사용'';
        /// 영수증에 각줄 설명
        /// </summary>
        public string DESC1
        {
            get;
            set;
        }
        public string DESC2
        {
            get;
            set;
        }
        public string DESC3
        {
            get;
            set;
        }

        public string CostEach
        {
            get;
            set;
        }

        /// <summary>
        /// 외화단가
        /// </summary>
        public string CurrencyAmt
        {
            get;
            set;
        }
       
        /// <summary>
        /// 부가세 포함합계
        /// </summary>
        public string TotalAmt
        {
            // Unlike PurchaseBillDetail, which uses TotalAmount, this class names its total
            // TotalAmt, so code that maps between the two must pair them by hand.
            get;
            set;
        }

        public string Customer_CODE
        {
            get;
            set;
        }
        public string CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// 수요예측 수량
        /// </summary>
        public string ForecastQty
        {
            // DefaultValue does not set ForecastQty, so it stays null. ConvertPrintFormat still
            // passes it to RoundAmount, so a caller should fill it before formatting.
            get;
            set;
        }


        /// <summary>
        /// 해당 수요예측의 확정수량
        /// </summary>
        public decimal FinalizedQty
        {
            // FinalizedQty is not set by DefaultValue. As a decimal it starts at the language
            // default of zero.
            get;
            set;
        }


        /// <summary>
        /// 현재고수량
        /// </summary>
        public string NowInventoryQty
        {
            // DefaultValue leaves NowInventoryQty null as well, while ConvertPrintFormat rounds it
            // as a quantity.
            get;
            set;
        }


        /// <summary>
        /// 진행중인 발주
        /// </summary>
        public string UnderwayPurchaseOrder
        {
            get;
            set;
        }


        /// <summary>
        /// 최근 1달간 출고수량
        /// </summary>
        public decimal LatestOneMonthSalesQty
        {
            // The sales-quantity figures are decimals, not text, so ConvertPrintFormat does not
            // round them. DefaultValue sets each one to zero.
            get;
            set;
        }


        /// <summary>
        /// 최근 3달간 출고수량
        /// </summary>
        public decimal LatestThreeMonthSalesQty
        {
            get;
            set;
        }


        /// <summary>
        /// 최근 6달간 출고수량
        /// </summary>
        public decimal LatestSixMonthSalesQty
        {
            get;
            set;
        }


        /// <summary>
        /// 매입단가 구간
        /// </summary>
        public string PurchaseInRateBracket
        {
            get;
            set;
        }


        /// <summary>
        /// 유통기한단위로 발주 (0:발주들이지 않음 1:발주들임)
        /// </summary>
        public bool ExpiryAddReceiving
        {
            // The summary speaks of 0 and 1, but the property is a bool. DefaultValue sets it to
            // false.
            get;
            set;
        }

        /// <summary>
        /// 고객별 가격정보
        /// </summary>
        public CustomerLevelPrice CustomerLevelPrice
        {
            get;
            set;
        }

        public string TaxRate
        {
            get;
            set;
        }


        /// <summary>
        /// 정렬에 사용됨
        /// </summary>
        public int SNO
        {
            // SNO defaults to 0, so new lines all tie until a caller gives each one its own
            // number.
            get;
            set;
        }

        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // Resets the line, but not every property. VendorItemCode, ForecastQty,
            // NowInventoryQty, UnderwayPurchaseOrder, CustomerLevelPrice, Customer_CODE and
            // CustomerName keep the values they held before the call.
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                INO = "";
                // "O" equals the Value of PurchaseOrder.UnitCodeStatus.Open, so a new line matches
                // a new order's default status.
                Status = "O"; //디폴트  입력상태  O
                Item_CODE = "";
                VendorItemName = "";
                // A new order line defaults to a quantity of one. PurchaseBillDetail and
                // PurchaseOrderBasket default their quantities to "0" and "" instead.
                OrderQuantity = "1";
                InQty = "0";
                Price = "0";
                InPrice = "0";
                TaxSalesH_CODE = "";
                // This default, "5", differs from PurchaseBillDetail's "1".
                Rate = "5";
                Amount = "0";
                DiscountAmount = "0";
                this.Tax = "0";
                Note = "";
                MinInQty = "0";
                InUnit = "0";
                Available = "0";
                Committed = "0";
                LastHDATE = "";
                ItemName = "";
                ItemType = "";
                SerialMultiSection = "0";
                Barcode = "";
                this.Standard = "";
                UnitCodeName = "";
                // OutPrice starts as "" even though the minimum sale price starts as "0".
                // ConvertPrintFormat rounds OutPrice regardless.
                OutPrice = "";

                DESC1 = "";
                DESC2 = "";
                DESC3 = "";

                UnitName = "";
                MinimumOutPrice = "0";
                CostEach = "0";



                LatestOneMonthSalesQty = decimal.Zero;
                LatestThreeMonthSalesQty = decimal.Zero;
                LatestSixMonthSalesQty = decimal.Zero;
                PurchaseInRateBracket = "";

                CurrencyAmt = "0";
                TotalAmt = "0";

                ExpiryAddReceiving = false;
                TaxRate = "";

                SNO = 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 포맷에 맞게 변환
        /// </summary>
        public void ConvertPrintFormat()
        {
            // Overwrites each field with its rounded text, using LoginSystem precision read at
            // call time.
            try
            {
                CurrencyAmt = ConvertUtil.Instance.RoundAmount(CurrencyAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.Tax = ConvertUtil.Instance.RoundAmount(this.Tax, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Price = ConvertUtil.Instance.RoundAmount(Price, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TotalAmt = ConvertUtil.Instance.RoundAmount(TotalAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // The five quantity fields (OrderQuantity, InQty, ForecastQty, NowInventoryQty)
                // use QuantityPointCount. The amount fields above use AmountPointCount.
                OrderQuantity = ConvertUtil.Instance.RoundAmount(OrderQuantity, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                InQty = ConvertUtil.Instance.RoundAmount(InQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                ForecastQty = ConvertUtil.Instance.RoundAmount(ForecastQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                NowInventoryQty = ConvertUtil.Instance.RoundAmount(NowInventoryQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                OutPrice = ConvertUtil.Instance.RoundAmount(OutPrice, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
