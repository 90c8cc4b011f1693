/*
 * Holds per-bill-type counters, zeroed on construction, plus a pending-upload count whose setter
 * notifies subscribers through OnPendingUploadChange.
 */
using System;

namespace Retail.Object
{
    public class BillTypeCount
    {
        /// <summary>
        /// Raised on every PendingUploadCount assignment, even an unchanged value; handlers get no
        /// arguments and must read the property.
        /// </summary>
        public event Action OnPendingUploadChange;

        public BillTypeCount()
        {
            try
            {
                DefaultValue();
            }
            catch (Exception e)
            {
                // An exception during zeroing goes to UMessageBox.NotifyErrorStatus instead of
                // propagating, so construction still completes.
                UMessageBox.NotifyErrorStatus(e);
            }
        }

        /// <summary>
        /// 일반판매
        /// </summary>
        public int SaleBasic { get; set; }

        /// <summary>
        /// 예약판매
        /// </summary>
        public int Reserve { get; set; }

        /// <summary>
        /// 리스예약
        /// </summary>
        public int LayAway { get; set; }

        /// <summary>
        /// 대여
        /// </summary>
        public int Rental { get; set; }

        /// <summary>
        /// 매입
        /// </summary>
        public int Purchase { get; set; }

        /// <summary>
        /// 주문
        /// </summary>
        public int Order { get; set; }

        private int pendingUploadCount;
        public int PendingUploadCount
        {
            get { return pendingUploadCount; }
            set
            {
                pendingUploadCount = value;
                // The field is stored first, so handlers read the new count; the null-conditional
                // skips raising without subscribers.
                OnPendingUploadChange?.Invoke();
            }
        }

        /// <summary>
        /// Resets only the six bill-type counters; PendingUploadCount is untouched and no event
        /// fires.
        /// </summary>
        private void DefaultValue()
        {
            try
            {
                this.SaleBasic = 0;
                this.Reserve = 0;
                this.LayAway = 0;
                this.Rental = 0;
                this.Purchase = 0;
                this.Order = 0;
            }
            catch
            {
                throw;
            }
        }
    }
}
