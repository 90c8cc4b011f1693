/*
 * Holds string flag values: "1" and "0" for use and no use, "%" for all, and "0" for increase with
 * "1" for decrease in both point and store credit types.
 */
using System;

namespace Retail.Object
{
    public static class CommonValue
    {
        public const string Use = "1";
        public const string NoUse = "0";
        public const string All = "%";
    }

    public static class PointTypeValue
    {
        public const string Increase = "0";
        public const string Decrease = "1";
    }

    public static class StoreCreditTypeValue
    {
        public const string Increase = "0";
        public const string Decrease = "1";
    }
}
