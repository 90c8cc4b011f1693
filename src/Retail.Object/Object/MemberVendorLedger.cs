/*
 * Holds one member line of a receivables ledger: the carried-over balance, sales, collections
 * split into cash, credit and other, their total and the resulting balance, all as text. The class
 * only stores values. No field is computed from another, so CollectAmount and Balance are whatever
 * the caller supplies.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Member미수원장 DTO
    /// </summary>
    [Serializable]
    public class MemberVendorLedger : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberVendorLedger()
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
        /// 번호
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// 회원코드
        /// </summary>
        public string Member_CODE { get; set; }

        /// <summary>
        /// 회원명
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 회원그룹명
        /// </summary>
        public string MemberGroupName { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 이월잔액
        /// </summary>
        public string HoleOverBalance { get; set; }

        /// <summary>
        /// 매출금
        /// </summary>
        public string SalesAmount { get; set; }

        /// <summary>
        /// 입금액(현금)
        /// </summary>
        public string PaymentAmountCash { get; set; }

        /// <summary>
        /// 입금액(외상)
        /// </summary>
        public string PaymentAmountCredit { get; set; }

        /// <summary>
        /// 입금액(기타)
        /// </summary>
        public string PaymentAmountAndSoOn { get; set; }

        /// <summary>
        /// 입금액(합계)
        /// </summary>
        public string CollectAmount { get; set; }

        /// <summary>
        /// 잔액
        /// </summary>
        public string Balance { get; set; }
        /// <summary>
        /// Every field, the amounts included, resets to "", so an unfilled amount is empty text,
        /// not "0".
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.No = "";
                this.Store_CODE = "";
                this.Member_CODE = "";
                this.MemberName = "";
                this.MemberGroupName = "";
                this.Address = "";
                this.Phone = "";
                this.HoleOverBalance = "";
                this.SalesAmount = "";
                this.PaymentAmountCash = "";
                this.PaymentAmountCredit = "";
                this.PaymentAmountAndSoOn = "";
                // Not summed here from the three payment fields; a caller changing any of them
                // must set this too.
                this.CollectAmount = "";
                // Also stored rather than derived from HoleOverBalance, SalesAmount and
                // CollectAmount.
                this.Balance = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
