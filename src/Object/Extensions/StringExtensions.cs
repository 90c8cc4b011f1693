/*
 * Extension method that cuts a string to a maximum length and can append three dots.
 */
using System;

namespace Retail.Object
{
    public static class StringExtensions
    {
        public static string Truncate(this string value, int maxLength, bool showDots = false)
        {
            if (String.IsNullOrEmpty(value)) return value;
            // Null, empty or short strings come back unchanged, so dots appear only after a real
            // cut: "abcdef".Truncate(4, true) gives "abcd...".
            if (value.Length <= maxLength) return value;
            string val = value.Length <= maxLength ? value : value.Substring(0, maxLength);
            if (showDots)
            {
                return val + "...";
            }
            return val;
        }
    }
}
