/*
 * Parses and formats date strings through one lazily created instance. Parsing first tries a fixed
 * list of compact and dashed layouts with the invariant culture, then falls back to a general
 * parse in the current culture. Formatting emits either a date or a date with seconds. The class
 * also turns a day, hour and minute triple into a total minute count.
 */
using System;
using System.Globalization;

namespace Retail.Util
{
    public class DateUtil
    {
        private static DateUtil m_DateUtil = null;

        private DateUtil()
        {
        }

        public static DateUtil Instance
        {
            get
            {
                if (m_DateUtil == null)
                {
                    m_DateUtil = new DateUtil();
                }
                return m_DateUtil;
            }
        }

        public enum DateTimeFormat
        {
            /// <summary> yyyy-MM-dd HH:mm:ss </summary>
            Seconds,
            /// <summary> yyyy-MM-dd </summary>
            Custom3
        }

        /// <summary>
        /// Each layout must match the whole trimmed value to take the invariant path.
        /// </summary>
        private static readonly string[] m_Formats = { "yyyyMMdd", "yyyyMMddHHmmss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff" };

        /// <summary> yyyyMMdd, yyyyMMddHHmmss, yyyy-MM-dd, 일시 </summary>
        public DateTime ToDateTime(string value)
        {
            try
            {
                // Blank input gives DateTime.MinValue rather than throwing.
                if (string.IsNullOrWhiteSpace(value)) return DateTime.MinValue;
                DateTime ret;
                if (DateTime.TryParseExact(value.Trim(), m_Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out ret)) return ret;
                // The untrimmed text is parsed with the machine's current culture, so the same
                // string can parse differently on different machines. Unparseable text throws
                // FormatException here.
                return DateTime.Parse(value, CultureInfo.CurrentCulture);
            }
            catch { throw; }
        }

        public int CalcTotalMinutsInTimeUnit(string day, string hour, string min)
        {
            try
            {
                // Each part goes through ToInt32, so blanks count as 0: "1", "2", "30" gives 1440
                // + 120 + 30 = 1590.
                return ConvertUtil.Instance.ToInt32(day) * 24 * 60 + ConvertUtil.Instance.ToInt32(hour) * 60 + ConvertUtil.Instance.ToInt32(min);
            }
            catch { throw; }
        }

        public string GetFormatString(string value, DateTimeFormat format)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(value)) return "";
                // Blank input gives "" rather than a formatted MinValue.
                return GetFormatString(ToDateTime(value), format);
            }
            catch { throw; }
        }

        public string GetFormatString(DateTime value, DateTimeFormat format)
        {
            try
            {
                // Any format other than Custom3 produces the seconds layout.
                return value.ToString(format == DateTimeFormat.Custom3 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch { throw; }
        }
    }
}
