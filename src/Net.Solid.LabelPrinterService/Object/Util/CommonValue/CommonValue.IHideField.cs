/*
 * Contract for objects exposing a single read-write HIDE string.
 */
using System;

namespace Retail.Object
{
    public interface IHideField
    {
        string HIDE { get; set; }
    }
}
