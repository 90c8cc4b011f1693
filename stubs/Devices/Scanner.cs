// Stand-in for the barcode scanner driver: no scanner is here; only its connection state.
using Retail.Device;

namespace Stubs.Devices
{
    public class Scanner : DeviceStandIn, IScanner
    {
    }
}
