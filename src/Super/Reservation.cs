/*
 * Keeps a list of Reservation records and finds them by item code. GetReservationName reuses
 * GetReservation and gives "" for a blank or unknown code.
 */
using System;

namespace Retail.Object
{
    public class ReservationInfo
    {
        /// <summary>
        /// Created empty by the constructor; this class never adds entries itself.
        /// </summary>
        public System.Collections.Generic.List<Reservation> m_ReservationList;

        public ReservationInfo()
        {
            try
            {
                m_ReservationList = new System.Collections.Generic.List<Reservation>();
            }
            catch (System.Exception fe)
            {
                UMessageBox.NotifyErrorStatus(fe);
            }
        }

        public Reservation GetReservation(string reservationcode)//전체상품에서 찾기
        {
            try
            {
                if (string.IsNullOrEmpty(reservationcode)) return null;
                // The argument is trimmed, but stored Item_CODE values are compared as they are,
                // case-sensitively.
                reservationcode = reservationcode.Trim();
                if (!m_ReservationList.Exists(p => p.Item_CODE.Equals(reservationcode))) return null;
                // When several records share a code, the first in list order is returned.
                return m_ReservationList.Find(p => p.Item_CODE.Equals(reservationcode));
            }
            catch { throw; }
        }

        public string GetReservationName(string reservationcode)//전체상품에서 찾기
        {
            try
            {
                Reservation posi = GetReservation(reservationcode);
                if (posi == null) return "";
                return posi.ItemName;
            }
            catch { throw; }
        }
    }
}
