// Stand-in for the receipt (thermal) printer driver: no printer is here; it keeps the command strings it was sent.
using System.Collections.Generic;
using Retail.Device;

namespace Stubs.Devices
{
    public class ThermalPrinter : DeviceStandIn, IThermalPrinter
    {
        /// <summary> The command strings sent to the printer, in order. </summary>
        public List<string> Commands { get; } = new List<string>();

        public void CashDraw(string command)
        {
            if (State)
                Commands.Add(command);
        }
    }
}
