/*
 * Event data carrying one E_GridViewRowChangeKey, set by the constructor and still writable
 * through the public setter.
 */
using System;

namespace Retail.Object
{
    public class POSGridViewRowChangeEventArgs : EventArgs
    {
        public POSGridViewRowChangeEventArgs(E_GridViewRowChangeKey changekey)
        {
            this.ChangeKey = changekey;
        }

        public E_GridViewRowChangeKey ChangeKey { get; set; }
    }
}
