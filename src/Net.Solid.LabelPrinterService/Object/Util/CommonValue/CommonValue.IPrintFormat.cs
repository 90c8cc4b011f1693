/*
 * Contract for objects that convert themselves into a print format.
 */
using System;

namespace Retail.Object
{
    public interface IPrintFormat
    {
        void ConvertPrintFormat();
    }
}
