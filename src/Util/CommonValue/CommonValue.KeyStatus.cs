/*
 * Key states numbered 1 to 7; an unset KeyStatus is 0, which matches no member.
 */
using System;

namespace Retail.Object
{
    public enum KeyStatus
    {
        Full = 1,
        Demo = 2,
        Released = 3,
        Expired = 4,
        New = 5,
        ExpiredAllowExtend = 6,
        BetaLoginSuccess = 7
}
}
