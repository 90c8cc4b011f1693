// Stand-in for the common part of a POS device driver (connection state): no hardware is here; Open connects, Close and Dispose disconnect.
using Retail.Device;

namespace Stubs.Devices
{
    public abstract class DeviceStandIn : IDeviceBase
    {
        public bool State { get; private set; }

        public void Open()
        {
            State = true;
        }

        public void Close()
        {
            State = false;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
