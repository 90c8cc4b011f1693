/*
 * Carries one discount applied on a POS bill, with amounts, codes and display names all held as
 * strings plus a DateTime FormatHATE. The constructor resets everything through DefaultValue.
 * ConvertPrintFormat, from IPrintFormat, then rewrites the amount fields in place as rounded
 * display text, using the decimal places from LoginSystem. When DiscountSection is "2" it also
 * recomputes DiscountValue as a percentage of the pre-discount amount instead of just rounding it.
 */
namespace Retail.Object
{
    using Retail.Util;
    using System;

    [Serializable]
    public class POSDiscount : ValueObjectBase, IPrintFormat
    {
        public POSDiscount()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string Store_CODE { get; set; }

        public string POS_CODE { get; set; }

        public string HDATE { get; set; }

        public string BillType { get; set; }

        public string HNO { get; set; }

        public string SNO { get; set; }

        public string INO { get; set; }

        public string PromotionCode { get; set; }

        public string AutoSection { get; set; }

        public string DefaultPrice { get; set; }

        public string DiscountTargetAmount { get; set; }

        public string DiscountSection { get; set; }

        public string DiscountValue { get; set; }

        public string DiscountApplyAmount { get; set; }

        public string SerialNo { get; set; }

        public string ReasonCode { get; set; }

        public string Note { get; set; }

        public string DiscountBeforeAmount { get; set; }

        public string StoreName { get; set; }

        public string POSName { get; set; }

        public string PromotionName { get; set; }

        public string ReasonName { get; set; }

        public string PromotionType { get; set; }

        public DateTime FormatHATE { get; set; }

        public string Customer_CODE { get; set; }

        public string LINK_ID { get; set; }

        public string Reg_Employee { get; set; }

        public string CountNo { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.BillType = "";
                this.HNO = "";
                this.SNO = "0";
                this.INO = "";
                this.PromotionCode = "";
                this.AutoSection = "0";
                this.DefaultPrice = "0";
                this.DiscountTargetAmount = "0";
                this.DiscountSection = "0";
                this.DiscountValue = "0";
                this.DiscountApplyAmount = "0";
                this.SerialNo = "";
                this.ReasonCode = "";
                this.Note = "";
                this.DiscountBeforeAmount = "0";
                this.StoreName = "";
                this.POSName = "";
                this.PromotionName = "";
                this.ReasonName = "";
                this.PromotionType = "";
                // FormatHATE is the only non-string field, and each reset sets it to the current
                // clock time rather than anything taken from HDATE.
                this.FormatHATE = DateTime.Now;
                this.Customer_CODE = "";
                this.LINK_ID = "";
                this.Reg_Employee = "";
                this.CountNo = "";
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
                // This is rounded first, with rounding mode 0 rather than RountType1, so the
                // percentage below is computed from the already rounded amount.
                DiscountApplyAmount = ConvertUtil.Instance.RoundAmount(DiscountApplyAmount, LoginSystem.Instance.AmountPointCount, 0);
                // DiscountSection "2" turns DiscountValue into the applied amount as a percentage
                // of DiscountBeforeAmount. For example, 150 applied on 1000 gives 150 / 1000 * 100
                // = 15, which is then rounded to AmountPointCount places.
                if (DiscountSection == "2")
                {
                    decimal dBeforeAmount;
                    // TryParse leaves dBeforeAmount at 0 when the text is not a number, so an
                    // empty, invalid or zero before-amount skips the division and leaves
                    // DiscountValue as it was, unrounded.
                    decimal.TryParse(DiscountBeforeAmount, out dBeforeAmount);
                    if (dBeforeAmount != 0)
                        DiscountValue = ConvertUtil.Instance.RoundAmount(ConvertUtil.Instance.ToDecimal(DiscountApplyAmount) / ConvertUtil.Instance.ToDecimal(DiscountBeforeAmount) * 100, LoginSystem.Instance.AmountPointCount, 0);
                }
                else
                    DiscountValue = ConvertUtil.Instance.RoundAmount(DiscountValue, LoginSystem.Instance.AmountPointCount, 0);
            }
            catch
            {
                throw;
            }
        }
    }
}
