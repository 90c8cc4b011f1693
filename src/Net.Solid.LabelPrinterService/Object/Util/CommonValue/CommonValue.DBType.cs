/*
 * Enums naming where a database lives and which kind it is.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public enum DBLocation
    {
        Local = 0,
        Remote = 1
    }

    [Serializable]
    public enum DBKind
    {
        POS = 0,
        BackOffice = 1,
        Custom = 2
    }
}
