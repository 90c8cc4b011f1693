/*
 * Converts loosely typed values, often database cells or strings, into numbers, text, booleans and
 * dates through one lazily created instance. Null, DBNull and blank strings count as empty and
 * yield 0, "", false or DateTime.MinValue. Strings are parsed with the invariant culture. The
 * rounding helpers take a decimal-place count and the same round type codes as
 * LoginSystem.RountType1. The other helpers mask, center or invert values.
 */
using System;
using System.Data;
using System.Globalization;

namespace Retail.Util
{
    /// <summary>
    /// DB 값 변환 (null, DBNull, "" → 0, "", false)
    /// </summary>
    public class ConvertUtil
    {
        private static ConvertUtil m_ConvertUtil = null;

        private ConvertUtil()
        {
        }

        public static ConvertUtil Instance
        {
            get
            {
                if (m_ConvertUtil == null)
                {
                    m_ConvertUtil = new ConvertUtil();
                }
                return m_ConvertUtil;
            }
        }

        /// <summary>
        /// Whitespace-only strings count as empty, so "  " converts to 0 or "".
        /// </summary>
        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim() == "");
        }

        /// <summary>
        /// roundType 0: 절사(Down), 1: 반올림(Round), 2: 절상(Up), 그 외: 반올림
        /// </summary>
        public decimal RoundAmountDecimal(decimal value, int point, int roundType)
        {
            try
            {
                decimal scale = 1m;
                // scale becomes 10^point; a zero or negative point leaves it at 1.
                for (int i = 0; i < point; i++) scale *= 10m;

                switch (roundType)
                {
                    case 0:
                        // Truncates toward zero: 1.239 at 2 places gives 123.9, then 123, then
                        // 1.23; -1.239 gives -1.23.
                        return Math.Truncate(value * scale) / scale;
                    case 2:
                        // Rounds away from zero: 1.231 gives 1.24 and -1.231 gives -1.24.
                        return (value < 0 ? Math.Floor(value * scale) : Math.Ceiling(value * scale)) / scale;
                    default:
                        // Halves round away from zero, so 1.235 gives 1.24. A negative point makes
                        // Math.Round throw ArgumentOutOfRangeException.
                        return Math.Round(value, point, MidpointRounding.AwayFromZero);
                }
            }
            catch { throw; }
        }

        public string RoundAmount(object value, int point, int roundType)
        {
            try
            {
                // Prints exactly point decimals with '.' as the separator, so 3 at point 2 becomes
                // "3.00".
                return RoundAmountDecimal(ToDecimal(value), point, roundType).ToString("F" + point, CultureInfo.InvariantCulture);
            }
            catch { throw; }
        }

        public decimal ToDecimal(object value)
        {
            try
            {
                if (IsEmpty(value)) return 0m;
                if (value is string)
                {
                    decimal ret;
                    // NumberStyles.Any accepts thousands separators, signs, parentheses and
                    // exponents, so "1,234.5" gives 1234.5. Text that does not parse gives 0
                    // rather than throwing.
                    return decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.InvariantCulture, out ret) ? ret : 0m;
                }
                // Non-string values go through Convert and throw when they are not convertible.
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch { throw; }
        }

        public int ToInt32(object value)
        {
            try
            {
                // Strings pass through ToDecimal, and Convert.ToInt32 on a decimal rounds halves
                // to even: "2.5" gives 2 and "3.5" gives 4. Values beyond Int32 throw
                // OverflowException.
                if (value is string || IsEmpty(value)) return Convert.ToInt32(ToDecimal(value));
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch { throw; }
        }

        public double ToDouble(object value)
        {
            try
            {
                return Convert.ToDouble(ToDecimal(value));
            }
            catch { throw; }
        }

        public bool ToBoolean(string value)
        {
            try
            {
                if (IsEmpty(value)) return false;
                value = value.Trim();
                bool ret;
                // Accepts "true" and "false" in any case, then "1", "Y" or "y" as true; anything
                // else is false.
                if (bool.TryParse(value, out ret)) return ret;
                return value == "1" || value.ToUpper() == "Y";
            }
            catch { throw; }
        }

        public string ToString(object value)
        {
            try
            {
                if (IsEmpty(value)) return "";
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            catch { throw; }
        }

        public DateTime ToDateTime(object value)
        {
            try
            {
                if (value is DateTime) return (DateTime)value;
                // Non-DateTime values become text first, so empty values end up as
                // DateTime.MinValue through DateUtil.
                return DateUtil.Instance.ToDateTime(ToString(value));
            }
            catch { throw; }
        }

        public bool IsNumeric(string value)
        {
            try
            {
                decimal ret;
                return !IsEmpty(value) && decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out ret);
            }
            catch { throw; }
        }

        /// <summary> 끝 length 자리를 replace로 바꿈 (예: 1234567 → 123XXXX) </summary>
        public string ReplaceEnd(string value, int length, string replace)
        {
            try
            {
                if (string.IsNullOrEmpty(value)) return "";
                // When value is no longer than length, the result is the start of replace cut to
                // value's length: "12" with 4 and "XXXX" gives "XX".
                if (value.Length <= length) return replace.Substring(0, Math.Min(replace.Length, value.Length));
                return value.Substring(0, value.Length - length) + replace;
            }
            catch { throw; }
        }

        public string DataRowFieldValue(DataRow row, string fieldName)
        {
            try
            {
                // A null row or an absent column gives "" instead of throwing.
                if (row == null || !row.Table.Columns.Contains(fieldName)) return "";
                return ToString(row[fieldName]);
            }
            catch { throw; }
        }

        public string ToBoolString(bool value)
        {
            return value ? "1" : "0";
        }

        public string CenterString(string value, int width)
        {
            try
            {
                value = value ?? "";
                if (value.Length >= width) return value.Substring(0, width);
                // Longer text is cut to width. Shorter text gets the spare room split, with any
                // odd space on the right: "ab" at width 7 pads left to 4, then right to 7, giving
                // two spaces, "ab", three spaces.
                return value.PadLeft((width + value.Length) / 2).PadRight(width);
            }
            catch { throw; }
        }

        /// <summary> 환율의 역수 </summary>
        public decimal FlipCurrencyBack(string rate)
        {
            try
            {
                decimal value = ToDecimal(rate);
                // A zero or unparseable rate gives 0 instead of a division by zero; "4" gives
                // 0.25.
                return value == 0 ? 0 : 1 / value;
            }
            catch { throw; }
        }
    }
}
