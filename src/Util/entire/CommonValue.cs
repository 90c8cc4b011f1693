/*
 * Print output targets numbered 0 to 2, and grid export formats numbered 0 to 8.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public enum PrintToEnum
    {
        Printer = 0,
        PDF,
        Excel,
    }

    public enum E_UGridExportOptions
    {
        Xlsx = 0,
        Xls,
        Pdf,
        Txt,
        Csv,
        Graphic,
        Mht,
        Rtf,
        Xps
    }
}
