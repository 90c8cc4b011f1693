/*
 * Holds one card-payment sales or settlement record as string properties, used as the source data
 * for closing and deduction receipts. The constructor fills the properties through DefaultValue.
 * ConvertPrintFormat later rewrites the two amount fields in place, using the rounding settings
 * held by LoginSystem, so that the record is ready for printing.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 마감처리 인터페이스 구현을 포함한 카드지불 매출정보를 기본으로 한  클래스
    /// 마감이나 차감영수증의 근거정보로 이용된다
    /// </summary>
    [Serializable]
    public class WorkChangeOfflineCard : ValueObjectBase, IPrintFormat
    {
        /// <summary>
        /// Calls DefaultValue so the properties it assigns start as empty strings instead of null.
        /// Any exception is rethrown unchanged.
        /// </summary>
        public WorkChangeOfflineCard()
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
        /// Counts, amounts and dates are all kept as text, so numeric work happens only through
        /// ConvertUtil.
        /// </summary>
        public string Store_CODE { get; set; }
        public string POS_CODE { get; set; }
        public string HDATE { get; set; }
        public string INO { get; set; }
        public string BAS_CODE { get; set; }
        public string Count { get; set; }
        public string Amount { get; set; }
        public string InputAmount { get; set; }
        public string InputCount { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }

        public string BasCodeName { get; set; }
        public string CardName { get; set; }
        public string AppType { get; set; }
        public string PaymentType { get; set; }
        public string PaymentTypeName { get; set; }
        public string PayAmount { get; set; }
        public string Cnt { get; set; }
        public string KeyValue { get; set; }
        public string KeyName { get; set; }

        #region Common Method

        /// <summary>
        /// Assigns an empty string to each listed property. It can be called again to clear an
        /// instance for reuse.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                POS_CODE = "";
                HDATE = "";
                INO = "";   
                BAS_CODE = "";
                Count = "";
                Amount = "";
                InputAmount = "";
                InputCount = "";
                Reg_Employee = "";
                Reg_Date = "";

                BasCodeName = "";
                CardName = "";
                AppType = "";
                PaymentType = "";
                PayAmount = "";
                Cnt = "";
                KeyValue = "";
                KeyName = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 영수증 출력을 위한 형태로 저장된 데이타를 변환한다
        /// </summary>
        public void ConvertPrintFormat()
        {
            try
            {
                // Overwrites Amount with its value rounded to the decimal places and rounding type
                // configured in LoginSystem.
                Amount = ConvertUtil.Instance.RoundAmount(Amount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                // PayAmount uses the same settings. InputAmount is left as entered.
                PayAmount = ConvertUtil.Instance.RoundAmount(PayAmount, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
