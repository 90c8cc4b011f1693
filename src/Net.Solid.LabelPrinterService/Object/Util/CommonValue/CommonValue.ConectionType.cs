/*
 * Enums choosing connection type, connection method and cost method; only ConnectType fixes its
 * numbers explicitly.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public enum ConnectType
    {
        WebService = 0,
        Direct = 1
    }

    public enum ConnectMethod
    {
        Ethernet,
    }

    public enum CostMethod
    {
        StandardCost,
        LastBuyingPrice,
        AverageCost,
    }
}
