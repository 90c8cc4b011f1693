/*
 * Event data carrying one message string, set at construction and writable afterwards.
 */
using System;

namespace Retail.Object
{
    public class POSMessageEventArgs : EventArgs
    {
        public POSMessageEventArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; set; }
    }
}
