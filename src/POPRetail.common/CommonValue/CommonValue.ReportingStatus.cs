/*
 * Reporting states from Pending to Discarded, numbered 0 to 3.
 */
using System;

namespace Retail.Object
{
    public enum ReportingStatusEnum
    {
        Pending,
        Reported,
        Failed,
        Discarded
    }
}
