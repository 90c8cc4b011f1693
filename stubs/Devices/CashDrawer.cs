// Stand-in for the cash drawer driver: no drawer is here; it counts the times it was opened.
using Retail.Device;

namespace Stubs.Devices
{
    public class CashDrawer : DeviceStandIn, ICashDrawer
    {
        public int OpenCount { get; private set; }

        public void CashDrawerOpen()
        {
            if (State)
                OpenCount++;
        }
    }
}
