/*
 * Callback signature that receives a USB status flag as a bool.
 */
using System;

namespace Retail.Object
{
    public delegate void UsbCheckCallback(bool bUsbStatus);
}
