/*
 * Holds one card-company line of the AC detail: company name, count and amount, all as text.
 * ConvertPrintFormat, required by IPrintFormat, rewrites Amount in place as a rounded value. It
 * uses the decimal places and rounding type held by LoginSystem.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// AC의 상세내역에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class POSACDetail : ValueObjectBase, IPrintFormat
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public POSACDetail()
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
        /// 카드사명
        /// </summary>
        public string CardCompanyName { get; set; }

        /// <summary>
        /// 건수
        /// </summary>
        public string Count { get; set; }
                
        /// <summary>
        /// 금액
        /// </summary>
        public string Amount { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.CardCompanyName = "";
                this.Count = "";
                this.Amount = "";
            }
            catch
            {
                throw;
            }
        }

        public void ConvertPrintFormat()
        {
            try
            {
                // Only Amount is rounded; Count and CardCompanyName stay as they are. The result
                // replaces the original text, so the unrounded value is lost after the call.
                this.Amount     = ConvertUtil.Instance.RoundAmount(this.Amount  , LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch
            {
                throw;
            }
        }
    }
}
