/*
 * Enums for license kind and licensed product, both numbered from zero.
 */
using System;

namespace Retail.Object.ValueObject
{
    public enum LicenseTypeEnum
    {
        Subscribe = 0,
        Purchase,
        Demo
    }

    public enum LicenseForEnum
    {
        POPs_Retail = 0,
        GenericAPI
    }
}
