using System;

namespace Retail.Object.CommonValue
{
    class BioStarServerSettings
    {
        public BioStarServerSettings()
        {
        }
    }
}
