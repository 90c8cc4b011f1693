using System;
using System.Resources;
using System.Windows.Forms;
using Retail.Object.ValueObject.QuotationSale;

namespace Retail.Object
{
    /// <summary>
    /// 뷰테이블 기준임 
    /// 테이블정보를 담은 Class
    /// </summary>
    [Serializable]
    public class MonthlyDataClose : ValueObjectBase
    {
        /// <summary>
        /// This file defines MonthlyDataClose, not a class named after the file.
        /// </summary>
        public MonthlyDataClose()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }

        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }
        /// <summary>
        /// 창고코드
        /// </summary>
        public string Warehouse_CODE { get; set; }
        /// <summary>
        /// 품목코드
        /// </summary>
        public string Item_CODE { get; set; }
        /// <summary>
        /// 품목명
        /// </summary>
        public string Item_Name { get; set; }
        /// <summary>
        /// 판매일자
        /// </summary>
        public string HDate { get; set; }
        /// <summary>
        /// 전월재고(차월이월재고)
        /// </summary>
        public decimal BeforQtySum { get; set; }
        /// <summary>
        /// 입고수량
        /// </summary>
        public decimal InQtySum { get; set; }
        /// <summary>
        /// 입고재고조정
        /// </summary>
        public decimal InAdjustSum { get; set; }
        /// <summary>
        /// 판매수량
        /// </summary>
        public decimal OutQtySum { get; set; }

        /// <summary>
        /// 출고재고조정
        /// </summary>
        public decimal OutAdjustSum { get; set; }

        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Warehouse_CODE = "";
                Item_CODE = "";
                Item_Name = "";
                HDate = "";
                // All quantity sums start at 0M. Nothing here combines them, so any closing
                // quantity must be computed by the caller.
                BeforQtySum = 0M;
                InQtySum = 0M;
                InAdjustSum = 0M;
                OutQtySum = 0M;
                OutAdjustSum = 0M;
            }
            catch { throw; }
        }
    }
}
