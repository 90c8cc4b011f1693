using System;

namespace Retail.Object
{
    public interface IItemBase
    {
        string Item_CODE { get; set; }

        /// <summary>
        /// 품목명
        /// </summary>
        string ItemName { get; set; }

        /// <summary>
        /// 바코드
        /// </summary>
        string Barcode { get; set; }

        /// <summary>
        /// 규격
        /// </summary>
        string Standard { get; set; }

        /// <summary>
        /// 품목형태
        /// </summary>
        string ItemType { get; set; }

        /// <summary>
        /// 품목단위명
        /// </summary>
        string UnitName { get; set; }

        string DESC1 { get; set; }
        string DESC2 { get; set; }
        string DESC3 { get; set; }
    }
}
