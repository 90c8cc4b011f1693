/*
 * An internal settings class with only an empty constructor and no state.
 */
using System;

namespace Retail.Object
{
    class BioStarServerSettings
    {
        public BioStarServerSettings()
        {
        }
    }
}
