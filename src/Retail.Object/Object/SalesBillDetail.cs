/*
 * Holds one line of a sales order: the bill keys, item number, warehouse, status, item, quantity,
 * price, amount, tax, tax-invoice link and note, plus looked-up names for display. The constructor
 * resets everything through DefaultValue. ConvertPrintFormat has an empty body, so calling it
 * changes nothing.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object
{
    /// <summary>
    /// 주문서 항목 Class
    /// </summary>
    [Serializable]
    public class SalesBillDetail : ValueObjectBase, IPrintFormat
    {
        public SalesBillDetail()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }

        /// <summary>
        /// Store_CODE, HDATE, BillType and HNO share names with the key properties of SalesBill,
        /// whose SalesBillDetailList holds these lines. INO numbers the line within its bill.
        /// </summary>
        public string Store_CODE { get; set; }              /* 매장코드 */
        public string HDATE { get; set; }                   /* BILL 일자 */
        public string BillType { get; set; }                /* BILL 구분 */
        public string HNO { get; set; }                     /* BILL NO */
        public int INO { get; set; }                        /* 항목번호 */
        public string Warehouse_CODE { get; set; }          /* 창고 코드 */
        public string Status { get; set; }                  /* 상태 */
        public string Item_CODE { get; set; }               /* 품목 코드 */
        /// <summary>
        /// Quantity, price, amount and tax are decimals here, unlike the string amounts in TMItem,
        /// so arithmetic needs no parsing first.
        /// </summary>
        public decimal Quantity { get; set; }               /* 수량 */
        public decimal Price { get; set; }                  /* 가격 */
        public decimal Amount { get; set; }                 /* 공급가 */
        public decimal Tax { get; set; }                    /* 세액 */
        public string TaxSalesH_CODE { get; set; }          /* 세금계산서 HNO */
        public string Note { get; set; }                    /* 비고 */
        public string ItemName { get; set; }                /* 품목명 */
        public string Barcode { get; set; }                 /* 바코드 */
        public string ItemType { get; set; }                /* 품목유형 */
        public string WarehouseName { get; set; }           /* 창고명 */
       
      
        
       
        
        /// <summary>
        /// Resets all eighteen properties. Status starts empty rather than at one of the
        /// SalesBill.UnitCodeStatus values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                HDATE = "";
                BillType = "";
                HNO = "";
                INO = 0;
                Warehouse_CODE = "";
                Status = "";
                Item_CODE = "";
                Quantity = decimal.Zero;
                Price = decimal.Zero;
                Amount = decimal.Zero;
                Tax = decimal.Zero;
                TaxSalesH_CODE = "";
                Note = "";

                ItemName = "";
                Barcode = "";
                ItemType = "";
                WarehouseName = "";

                
            }
            catch { throw; }
        }

        /// <summary>
        /// 출력용 가공
        /// </summary>
        public void ConvertPrintFormat()
        {

        }
    }
}
