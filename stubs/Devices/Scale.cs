// Stand-in for the weighing scale driver: no scale is here; only its connection state.
using Retail.Device;

namespace Stubs.Devices
{
    public class Scale : DeviceStandIn, IScale
    {
    }
}
