/*
 * Holds one tax group's code, name, tax, taxable sales sum and rate, all as text; DefaultValue,
 * called from the constructor, resets them.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// POSTaxGroup
    /// </summary>
    [Serializable]
    public class POSTaxGroup : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public POSTaxGroup()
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
        /// Tax_Code
        /// </summary>
        public string Tax_Code { get; set; }

        /// <summary>
        /// TaxName
        /// </summary>
        public string TaxName { get; set; }

        /// <summary>
        /// 세액
        /// </summary>
        public string Tax { get; set; }

        /// <summary>
        /// 경계의경우의 과세매출액 합계
        /// </summary>
        public string ItemAmountSum { get; set; }

        /// <summary>
        /// 세율
        /// </summary>
        public string Rate { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Tax_Code     = "";
                this.TaxName     = "";
                // Tax and ItemAmountSum start at "0" so they hold numbers from the start, while
                // Rate starts empty. Nothing here computes Tax from Rate and ItemAmountSum.
                this.Tax = "0";
                this.ItemAmountSum = "0";
                this.Rate          = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
