/*
 * Holds one item line of a tax document under a header number, with quantity, price, amount and
 * tax kept as strings. DefaultValue sets those four to "0". ConvertPrintFormat then rewrites them
 * in place as rounded print text through the private RoundAmount helper, using the decimal counts
 * and rounding type from LoginSystem.
 */
using System;
using Retail.Device;

namespace Retail.Object
{
    [Serializable]
    public class TMItem : ValueObjectBase, IHideField, IPrintFormat
    {
        public TMItem()
        {
            try
            {
                DefaultValue();
            }
            catch { throw; }
        }
        /// <summary>
        /// 대표번호
        /// </summary>
        public string HNumber { get; set; }
        /// <summary>
        /// 항목번호
        /// </summary>
        public int SNO { get; set; }
        /// <summary>
        /// 품목명
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 규격
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 수량
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// 단가
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 금액
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 세금
        /// </summary>
        public string Tax { get; set; }
        /// <summary>
        ///  숨김
        /// </summary>
        public string HIDE { get; set; }


        public override void DefaultValue()
        {
            try
            {
                HNumber = "";
                SNO = 0;
                ItemName = "";
                Standard = "";
                Quantity = "0";
                Price = "0";
                Amount = "0";
                Tax = "0";
                HIDE = "0";
            }
            catch { throw; }
        }
        /// <summary>
        /// Quantity uses QuantityPointCount, price and amount use AmountPointCount, and tax uses
        /// TaxPointCount, all with RountType1. Because the properties are overwritten, after this
        /// call they hold print text rather than raw figures.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                Quantity = RoundAmount(Quantity, LoginSystem.Instance.QuantityPointCount);
                Price = RoundAmount(Price, LoginSystem.Instance.AmountPointCount);
                Amount = RoundAmount(Amount, LoginSystem.Instance.AmountPointCount);
                Tax = RoundAmount(Tax, LoginSystem.Instance.TaxPointCount);
            }
            catch { throw; }
        }

        /// <summary>
        /// Passes the rounding to ConvertUtil, then blanks a result that is exactly "0", so a zero
        /// line prints an empty cell. Only the exact string "0" is blanked: if rounding to two
        /// places returns "0.00", that text is kept.
        /// </summary>
        private string RoundAmount(object value, int point)
        {
            try
            {
                string roundValue = Retail.Util.ConvertUtil.Instance.RoundAmount(value, point, LoginSystem.Instance.RountType1);
                return roundValue == "0" ? "" : roundValue;
            }
            catch { throw; }
        }
    }

}
