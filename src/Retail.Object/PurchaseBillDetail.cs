/*
 * Holds one line of a purchase bill: the item, quantities, prices, tax, batch and expiry data, and
 * the serial-item lists. The constructor runs DefaultValue, so numeric text fields start as "0"
 * and the three lists start empty. Some fields, such as OutPrice, start as "" and others are not
 * set at all. ConvertPrintFormat rounds the price, amount and quantity text in place with the
 * current LoginSystem precision. PurchaseBill.ConvertPrintFormat calls it for every line in a
 * bill.
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 매입전표 디테일
    /// </summary>
    [Serializable]
    public class PurchaseBillDetail : ValueObjectBase, IItemBase, IPrintFormat
    {
        /// <summary>
        /// 생성자;
        /// </summary>
        public PurchaseBillDetail()
        {
            // The constructor depends on DefaultValue to create SerialItemList,
            // SerialItemTransactionList and Batches. Without that call these lists would start as
            // null.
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

        #region [Field]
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
        public string Item_CODE
        {
            get;
            set;
        }
        public string Status
        {
            get;
            set;
        }
        public string InQty
        {
            get;
            set;
        }
        public string POINO
        {
            get;
            set;
        }
        public string Price
        {
            get;
            set;
        }
        public string TaxSalesH_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to "1" here. PurchaseOrderDetail.DefaultValue gives its own Rate "5", so code
        /// that copies order lines into bill lines should set Rate explicitly and not rely on
        /// either default.
        /// </summary>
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
        public string Tax
        {
            get;
            set;
        }
        public string Warehouse_CODE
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
        /// Both dates start as null, not DateTime.MinValue, so readers must check HasValue before
        /// they use them.
        /// </summary>
        public DateTime? ExpiryDate
        {
            get;
            set;
        }
        public DateTime? ProductionDate
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to true here, while PurchaseOrderDetail defaults the same flag to false.
        /// </summary>
        public bool ExpiryAddReceiving
        {
            get;
            set;
        }
        public string MemberQty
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
        public string CostEach
        {
            get;
            set;
        }
        public string TotalAmount
        {
            get;
            set;
        }
        public string CurrencyAmt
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

        public DateTime FORMAT_HDATE
        {
            get;
            set;
        }
        
        public string CustomerName
        {
            get;
            set;
        }

        public string BillNumber
        {
            get;
            set;
        }

        public string OutPrice
        {
            get;
            set;
        }

        public string OutPriceRate
        {
            get;
            set;
        }

        public string ProfitAmount
        {
            get;
            set;
        }

        public string ProfitRate
        {
            get;
            set;
        }

        /// <summary>
        /// DefaultValue leaves TotalOutPrice and TotalProfitAmount at null, and ConvertPrintFormat
        /// does not round them. Whatever fills them is responsible for their format.
        /// </summary>
        public string TotalOutPrice
        {
            get;
            set;
        }

        public string TotalProfitAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 금액할인  (A)  비율할인(R)
        /// </summary>
        public string DCGubun
        {
            // DefaultValue sets this to "". That value is neither of the two codes named in the
            // summary, so readers should handle the case where no discount type is set.
            get;
            set;
        }

        /// <summary>
        /// 할인값  (할인 그룹에 따른 계산값)
        /// </summary>
        public string DCValue
        {
            get;
            set;
        }

        /// <summary>
        /// 순매출  (Receipt 에서 사용)
        /// </summary>
        public string NettAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 주문된 수량
        /// </summary>
        public string OrderQuantity
        {
            get;
            set;
        }

        /// <summary>
        ///  배치번호
        /// </summary>
        public int? BatchNo
        {
            // DefaultValue sets this to 0 rather than null, so HasValue is true on every new line.
            get;
            set;
        }

        /// <summary>
        /// 배치 디테일 문자열
        /// </summary>
        public string batchDetails
        {
            get;
            set;
        }

        public string OrderInQty
        {
            get;
            set;
        }
        public List<BatchExpiry> Batches
        {
            get;
            set;
        }

        /// <summary>
        /// 시리얼 아이템
        /// </summary>
        public List<SerialItem> SerialItemList
        {
            get;
            set;
        }

        /// <summary>
        /// 시리얼 아이템 Transaction
        /// </summary>
        public List<SerialItemTransaction> SerialItemTransactionList
        {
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

        #endregion

        #region [Method]
        /// <summary>
        /// 기본값
        /// </summary>
        public override void DefaultValue()
        {
            // Numeric text fields default to "0" (Rate and MemberQty to "1"), so a new line parses
            // as zero quantity and zero amount.
            try
            {
                Store_CODE = "";
                HDATE = "";
                HNO = "";
                INO = "";
                Item_CODE = "";
                Status = "";
                InQty = "0";
                POINO = "";
                Price = "0";
                TaxSalesH_CODE = "";
                Rate = "1";
                Amount = "0";
                this.Tax = "0";
                Warehouse_CODE = "";
                Note = "";
                OrderQuantity = "0";
                Available = "0";
                Committed = "0";
                LastHDATE = "";
                ItemName = "";
                ItemType = "";
                SerialMultiSection = "0";
                OrderInQty = "0";
                Barcode = "";
                this.Standard = "";
                UnitCodeName = "";
                // This is an explicit 0, not null.
                BatchNo = 0;
                batchDetails = "";
                
                CustomerName = "";
                CostEach = "0";
                CurrencyAmt = "0";
                TotalAmount = "0";
                // New empty lists replace any existing ones, so a reset drops a line's serial
                // items, serial transactions and batches.
                SerialItemList = new List<SerialItem>();
                SerialItemTransactionList = new List<SerialItemTransaction>();
                Batches = new List<BatchExpiry>();

                BillNumber = "";
                // OutPrice, ProfitAmount, ProfitRate and OutPriceRate default to "", not "0".
                // ConvertPrintFormat still passes OutPrice to RoundAmount, so an unfilled line
                // sends it an empty string.
                OutPrice = "";
                ProfitAmount = "";
                ProfitRate = "";
                OutPriceRate = "";
                DCGubun = "";
                DCValue = "0";
                NettAmount = "0";

                ExpiryDate = null;
                ProductionDate = null;
                MemberQty = "1";
                ExpiryAddReceiving = true;

                TaxRate = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion

        #region [Etc]
        /// <summary>
        /// 뷰 전용
        /// </summary>
        public string UnitName
        {
            // UnitName and DESC1 to DESC3 are not set by DefaultValue, so they stay null until a
            // caller fills them. PurchaseOrderDetail resets its DESC fields to "".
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

        /// <summary>
        /// 포맷에 맞게 변환
        /// </summary>
        public void ConvertPrintFormat()
        {
            // Rounds the fields in place with LoginSystem settings read at call time. Only the
            // text fields listed below change. Serial items, batches and the profit fields are
            // left untouched.
            try
            {
                CurrencyAmt = ConvertUtil.Instance.RoundAmount(CurrencyAmt, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                this.Tax = ConvertUtil.Instance.RoundAmount(this.Tax, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                Price = ConvertUtil.Instance.RoundAmount(Price, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // OrderQuantity and InQty are quantities, so they use QuantityPointCount. Every
                // other field here uses AmountPointCount.
                OrderQuantity = ConvertUtil.Instance.RoundAmount(OrderQuantity, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                InQty = ConvertUtil.Instance.RoundAmount(InQty, LoginSystem.Instance.QuantityPointCount, LoginSystem.Instance.RountType1);
                OutPrice = ConvertUtil.Instance.RoundAmount(OutPrice, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                TotalAmount = ConvertUtil.Instance.RoundAmount(TotalAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion
    }
}
