/*
 * Holds one currency line of a POS closing: store, POS, date and serial keys, and a currency code.
 * It also holds the amount and base amount taken from sales with the applied rate, and the amounts
 * entered at close. The constructor seeds the keys empty and every amount and the rate as "0".
 * ConvertPrintFormat rounds the four amounts in place for printing.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
[Serializable]
    public class CurrencyWorkClose : ValueObjectBase, IPrintFormat
    {
		/// <summary>
		/// CurrencyWorkClose 개체 생성자
		/// </summary>
        public CurrencyWorkClose()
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
        /// 매장코드(LINKED_INFO.Store_Code)
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 포스코드(LINKED_INFO.POS_Code)
        /// </summary>
        public string POS_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 일자
        /// </summary>
        public string HDATE
        {
            get;
            set;
        }
        /// <summary>
        /// 일련번호
        /// </summary>
        public string INO
        {
            get;
            set;
        }
        /// <summary>
        /// 화폐코드
        /// </summary>
        public string CurrencyBAS
        {
            get;
            set;
        }
        /// <summary>
        /// 화폐금액
        /// </summary>
        public string CurrencyAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 마감수행 시 입력한 화폐금액
        /// </summary>
        public string InputCurrencyAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 적용환율 (판매테이블의 환율을 그대로 표시한다. 수정안됨)
        /// </summary>
        public string ApplyCurrencyRate
        {
            get;
            set;
        }
        /// <summary>
        /// 기준화폐금액 (판매테이블의 환율을 이용하여 계산된 내용을 그대로 표시한다. 수정안됨)
        /// </summary>
        public string BasicAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 마감수행 시 입력한 기준화폐금액
        /// </summary>
        public string InputBasicAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Not set by DefaultValue, so it stays null until a caller fills it.
        /// </summary>
        public string CurrencyBASName
        {
            get;
            set;
        }
        /// <summary>
        /// 기본값 입력
        /// </summary>
        public override void DefaultValue() 
        {
			try
			{
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.INO = "";
                this.CurrencyBAS = "";
                // Amounts start as "0", not empty, so ConvertPrintFormat has a number string to
                // round on a fresh row.
                this.CurrencyAmount = "0";
                this.InputCurrencyAmount = "0";
                this.ApplyCurrencyRate = "0";
                this.BasicAmount = "0";
                this.InputBasicAmount = "0";
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Rounds with the login system's decimal count and rounding type and writes the result
        /// back, so the unrounded values are gone afterwards. ApplyCurrencyRate is left as it is.
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                // Each field is rounded on its own; the base amounts are not recomputed from the
                // rounded currency amounts and rate.
                CurrencyAmount = ConvertUtil.Instance.RoundAmount(CurrencyAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                InputCurrencyAmount = ConvertUtil.Instance.RoundAmount(InputCurrencyAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                BasicAmount = ConvertUtil.Instance.RoundAmount(BasicAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                InputBasicAmount = ConvertUtil.Instance.RoundAmount(InputBasicAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch
            {
                throw;
            }
        }
    }
}
