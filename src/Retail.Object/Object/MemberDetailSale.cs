/*
 * Holds a member's sale totals broken down by payment method, with every amount kept as text.
 * Nothing in the class computes or checks a value. The constructor calls DefaultValue, which sets
 * each field to an empty string, and callers then fill the fields from their own source.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    /// <summary>
    /// Member에 대응되는 DTO
    /// </summary>
    public class MemberDetailSale: ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberDetailSale()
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
        /// SalePrice
        /// </summary>
        public string SalePrice { get; set; }
        
        /// <summary>
        /// ShipAmount
        /// </summary>
        public string ShipAmount { get; set; }

        /// <summary>
        /// CHARGE
        /// </summary>
        public string CreditAmount { get; set; }

        /// <summary>
        /// Voucher
        /// </summary>
        public string VoucherAmount { get; set; }

        /// <summary>
        /// 입자금액
        /// </summary>
        public string DEPOSIT { get; set; }

        /// <summary>
        /// 현금결제금액
        /// </summary>
        public string PaymentCash { get; set; }

        /// <summary>
        /// 수표결제금액
        /// </summary>
        public string PaymentCheck { get; set; }

        /// <summary>
        /// 신용카드결제금액
        /// </summary>
        public string PaymentCard { get; set; }

        /// <summary>
        /// 직불카드결제금액
        /// </summary>
        public string PaymentDebit { get; set; }

        /// <summary>
        /// 상품권결제금액
        /// </summary>
        public string PaymentStoreCredit { get; set; }

        /// <summary>
        /// 포인트결제금액
        /// </summary>
        public string PaymentPoint { get; set; }

        /// <summary>
        /// 기프트카드결제금액
        /// </summary>
        public string PaymentGift { get; set; }

        /// <summary>
        /// EBT카드결제금액
        /// </summary>
        public string PaymentEBT { get; set; }

        /// <summary>
        /// Bank권결제금액
        /// </summary>
        public string PaymentBank { get; set; }

        /// <summary>
        /// 사내외상결제금액
        /// </summary>
        public string PaymentHouseAcct { get; set; }

        /// <summary>
        /// Extra결제금액
        /// </summary>
        public string PaymentExtra { get; set; }

        /// <summary>
        /// OfflineCredit결제금액
        /// </summary>
        public string PaymentOfflineCredit { get; set; }

        /// <summary>
        /// 기타결제금액
        /// </summary>
        public string PaymentETC { get; set; }

        /// <summary>
        /// 신용+직불카드결제합계금액
        /// </summary>
        public string PaymentCardTotal { get; set; }
        
        /// <summary>
        /// 상품권결제금액
        /// </summary>
        public string StoreCreditPayment { get; set; }

        /// <summary>
        /// Amounts reset to "" rather than "0", unlike several other DTOs here that start numeric
        /// text at "0". Code that sums or parses these fields must handle the empty string for any
        /// payment method that was never filled.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.SalePrice              = "";
                this.ShipAmount             = "";
                this.CreditAmount           = "";
                this.VoucherAmount          = "";
                this.DEPOSIT                = "";
                this.PaymentCash            = "";
                this.PaymentCheck           = "";
                this.PaymentCard            = "";
                this.PaymentDebit           = "";
                this.PaymentStoreCredit     = "";
                this.PaymentPoint           = "";
                this.PaymentGift            = "";
                this.PaymentEBT             = "";
                this.PaymentBank            = "";
                this.PaymentHouseAcct       = "";
                this.PaymentExtra           = "";
                this.PaymentOfflineCredit   = "";
                this.PaymentETC             = "";
                // This total is stored, not computed: nothing here adds PaymentCard and
                // PaymentDebit into it, so a caller that changes either of them must update it
                // too.
                this.PaymentCardTotal       = "";
                // StoreCreditPayment and PaymentStoreCredit have the same summary and are reset
                // independently; nothing links their values.
                this.StoreCreditPayment     = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
