/*
 * Enum choosing a report engine, from Raw at 0 to DevExpress at 3.
 */
using System;

namespace Retail.Object
{
    public enum ReportEngineEnum
    {
        Raw,
        SSRS,
        Crystal,
        DevExpress
    }
}
