/*
 * Enum of supported weight scale models, with one member at 0.
 */
using System;

namespace Retail.Object
{
    public enum WeightScaleModel
    {
        Rongta_RLS1000 = 0,
    }
}
