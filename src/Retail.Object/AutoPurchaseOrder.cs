using System;

using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 자동발주에 따른 발주 데이터
    /// </summary>
    [Serializable]
    public class AutoPurchaseOrder : ValueObjectBase 
    {
        public AutoPurchaseOrder()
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

        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// 매장이름..
        /// </summary>
        public string StoreName { get; set; }
        
        /// <summary>
        /// 공급업체 코드
        /// </summary>
        public string Supplier_CODE { get; set; }

        /// <summary>
        /// 공급업체 이름
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// 상품코드
        /// </summary>
        public string Item_CODE { get; set; }

        /// <summary>
        /// 상품이름
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 바코드
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 규격
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 단위코드
        /// </summary>
        public string UnitCode { get; set; }
        /// <summary>
        /// 비고1
        /// </summary>
        public string DESC1 { get; set; }
        /// <summary>
        /// 비고2
        /// </summary>
        public string DESC2 { get; set; }
        /// <summary>
        /// 비고3
        /// </summary>
        public string DESC3 { get; set; }
        /// <summary>
        /// 재고수량
        /// </summary>
        public decimal InventoryQty { get; set; }
        /// <summary>
        /// 발주전수량
        /// </summary>
        public decimal BeforeOrderQty { get; set; }
        /// <summary>
        /// 발주원본수량
        /// </summary>
        public decimal OriginalOrderQty { get; set; }

        public decimal StaticOrderQty { get; set; }
        /// <summary>
        /// 단가
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 공급가액
        /// </summary>
        public decimal SupplyAmount { get; set; }
        /// <summary>
        /// 세액
        /// </summary>
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// 세율구분
        /// </summary>
        public string RateBracket { get; set; }
        /// <summary>
        /// 세율
        /// </summary>
        public decimal Rate { get; set; }
        /// <summary>
        /// 수량
        /// </summary>
        public decimal InUnit { get; set; }
        /// <summary>
        /// 1개월판매수량
        /// </summary>
        public decimal SalesQty1 { get; set; }
        /// <summary>
        /// 3개월 
        /// </summary>
        public decimal SalesQty3 { get; set; }

        /// <summary>
        /// 6개월
        /// </summary>
        public decimal SalesQty6 { get; set; }
        /// <summary>
        /// 12개월
        /// </summary>
        public decimal SalesQty12 { get; set; }

        /// <summary>
        /// 발주수량
        /// </summary>
        public decimal OrderQty { get; set; }

        /// <summary>
        /// 계산금액 X*Y
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 최소재고
        /// </summary>
        public decimal MinQty { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.StoreName = "";
                this.Supplier_CODE = "";
                this.SupplierName = "";
                this.Item_CODE = "";
                this.ItemName = "";
                this.Barcode = "";
                this.Standard = "";
                this.UnitCode = "";
                this.DESC1 = "";
                this.DESC2 = "";
                this.DESC3 = "";

                this.InventoryQty = 0;
                this.BeforeOrderQty = 0;
                this.OriginalOrderQty = 0;
                this.StaticOrderQty = 0;
                this.Price = 0;
                this.RateBracket = "";
                this.Rate = 0;
                this.InUnit = 0;
                this.InventoryQty = 0;
                this.SalesQty1 = 0;
                this.SalesQty3 = 0;
                this.SalesQty6 = 0;
                this.SalesQty12 = 0;
                this.OrderQty = 0;
                this.MinQty = 0;
                this.SupplyAmount = 0;
                this.TaxAmount = 0;
            }
            catch
            {
                throw;
            }
        }

    }
}
