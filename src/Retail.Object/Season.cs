/*
 * Declares two serializable classes with no state, so copying them carries no data.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class Season
    {
    }

    [Serializable]
    public class StoreItemPromotion
    {
        public StoreItemPromotion()
        {
        }
    }
}
