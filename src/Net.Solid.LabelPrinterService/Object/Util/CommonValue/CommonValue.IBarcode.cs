using System;

namespace Retail.Object
{
    public interface IBarcode
    {
        void PriceChage(Item item, decimal price);
        string PriceTake(Item item);
        void QtyChange(Item item, decimal qty);

        void BindingItem(Item item);

        /// <summary>
        /// 매장코드
        /// </summary>
        string StoreCODE { get; set; }

        /// <summary>
        /// 바코드
        /// </summary>
        string Barcode { get; set; }

        /// <summary>
        /// 상품명
        /// </summary>
        string ItemName { get; set; }

        /// <summary>
        /// 규격
        /// </summary>
        string Standard { get; set; }

        /// <summary>
        /// 상품가
        /// </summary>
        decimal ItemPrice { get; set; }

        /// <summary>
        /// 수량
        /// </summary>
        decimal ItemQty { get; set; }

    }
}
