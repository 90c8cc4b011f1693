/*
 * Provides business conversions through one lazily created instance: parsing bill dates and
 * masking cash receipt ID numbers.
 */
using System;
using System.Globalization;

namespace Retail.Util
{
    public class BizUtil
    {
        private static BizUtil m_BizUtil = null;

        private BizUtil()
        {
        }

        public static BizUtil Instance
        {
            get
            {
                if (m_BizUtil == null)
                {
                    m_BizUtil = new BizUtil();
                }
                return m_BizUtil;
            }
        }

        /// <summary> yyyyMMdd → DateTime </summary>
        public DateTime ConvertBillDate(string billDate)
        {
            try
            {
                // Input is trimmed and must be exactly yyyyMMdd. Other text throws
                // FormatException, and null throws NullReferenceException.
                return DateTime.ParseExact(billDate.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture);
            }
            catch { throw; }
        }

        /// <summary> 현금영수증 식별번호: 끝 4자리 외는 '*' </summary>
        public string ConvertCashApprovalIDNo(string idNo, string idType)
        {
            try
            {
                // Null gives "", and four characters or fewer come back unmasked. Example:
                // "123456789" has nine characters, so five stars plus "6789" gives "*****6789".
                if (string.IsNullOrEmpty(idNo) || idNo.Length <= 4) return idNo ?? "";
                return new string('*', idNo.Length - 4) + idNo.Substring(idNo.Length - 4);
            }
            catch { throw; }
        }
    }
}
