using System;
using System.Collections.Generic;
using Retail.Object;
using Stubs.Devices;
using Xunit;

namespace Retail.Object.Tests
{
    public class DeviceTests
    {
        private const string Printer = "B00", Display = "C00", Msr = "M00";

        /// <summary> The device settings as the program loads them, and no device handed in yet. </summary>
        private static LoginDevice Devices(params POSDevice[] settings)
        {
            Session.Login();
            // Settings strings such as "27,112,0,25,250" are split on this character.
            LoginSystem.Instance.SpliterChar = ',';
            // Language ids of the line display labels for price, total and change.
            LoginTestHelpers.Lang("4854", "Price", "4855", "Total", "4856", "Change");
            LoginDevice dev = LoginDevice.Instance;
            // LoginDevice.Instance is shared across tests, so every device and setting is reset
            // before each one.
            dev.POSDeviceList = new List<POSDevice>(settings);
            dev.IsPrintCheck = true;
            dev.DeviceThermalPrinter = null;
            dev.DeviceScale = null;
            dev.DeviceLineDisplay = null;
            dev.DeviceCashDrawer = null;
            dev.DeviceScanner = null;
            dev.VANBase = null;
            dev.Speech = null;
            return dev;
        }

        private static POSDevice Setting(string type, string s1 = "", string s2 = "", string s3 = "") =>
            new POSDevice { SettingType = type, String1 = s1, String2 = s2, String3 = s3 };

        private static T Opened<T>(T device) where T : Retail.Device.IDeviceBase
        {
            device.Open();
            return device;
        }

        // the devices handed in, their states and events, the display texts, the drawer, the logo, release
        [Fact]
        public void DevicesShowTextsOpenTheDrawerAndRelease()
        {
            // Printer: "1" lets the printer drive the drawer, then the drawer command as decimal
            // bytes, then the logo command. Display: the default top and bottom texts.
            LoginDevice dev = Devices(Setting(Printer, "1", "27,112,0,25,250", "LOGO1"), Setting(Display, "WELCOME", "THANK YOU"));
            var printer = Opened(new ThermalPrinter());
            // A 20-column display; every line below is padded to this width.
            var display = Opened(new LineDisplay(20));
            var drawer = Opened(new CashDrawer());
            var terminal = Opened(new CardTerminal(Setting("X00")));
            dev.DeviceThermalPrinter = printer;
            dev.DeviceLineDisplay = display;
            dev.DeviceCashDrawer = drawer;
            dev.DeviceScale = Opened(new Scale());
            dev.DeviceScanner = Opened(new Scanner());
            dev.VANBase = terminal;
            var senders = new List<object>();
            EventHandler h = (s, e) => senders.Add(s);
            dev.OnPrintStateChange += h; dev.OnScaleStateChange += h; dev.OnLineDisplayStateChange += h;
            dev.OnCashDrawerStateChange += h; dev.OnScannerStateChange += h; dev.OnCreditCardStateChange += h;
            try
            {
                dev.RaisePrintStateChange(); dev.RaiseScaleStateChange(); dev.RaiseLineDisplayStateChange();
                dev.RaiseCashDrawerStateChange(); dev.RaiseScannerStateChange(); dev.RaiseCreditCardStateChange();
            }
            finally
            {
                dev.OnPrintStateChange -= h; dev.OnScaleStateChange -= h; dev.OnLineDisplayStateChange -= h;
                dev.OnCashDrawerStateChange -= h; dev.OnScannerStateChange -= h; dev.OnCreditCardStateChange -= h;
            }
            // Each event's sender is the device it concerns, in the order the events were raised.
            Assert.Equal(new object[] { printer, dev.DeviceScale, display, drawer, dev.DeviceScanner, terminal }, senders);
            Assert.True(dev.CheckPrintState() && dev.CheckScaleState() && dev.CheckLineDisplayState() && dev.CheckCashDrawerState() && dev.CheckScannerState());

            dev.LineDisplayDefault();
            // Texts are centred, with the odd space on the right: "WELCOME" (7) gets 6 spaces
            // before it and 7 after.
            Assert.Equal(new[] { "      WELCOME       ", "     THANK YOU      " }, new[] { display.TopLine, display.BottomLine });
            dev.LineDisplayAddItem(1500m, 3000.5m);
            // Label on the left, amount on the right with two decimals: "Price" (5) + 8 spaces +
            // "1500.00" (7) = 20.
            Assert.Equal(new[] { "Price        1500.00", "Total        3000.50" }, new[] { display.TopLine, display.BottomLine });
            dev.LineDisplayPayment(3000.5m, 19.456m);
            // Change is rounded to two decimals: 19.456 shows as 19.46.
            Assert.Equal(new[] { "Total        3000.50", "Change         19.46" }, new[] { display.TopLine, display.BottomLine });

            dev.CashDrawerOpen();
            // The decimal bytes 27, 112, 0, 25, 250 are sent as one string, 0x1b 0x70 0x00 0x19
            // 0xfa. The drawer's own open is still counted.
            Assert.Equal(new[] { "\x1b\x70\x00\x19\xfa" }, printer.Commands);
            Assert.Equal(1, drawer.OpenCount);
            Assert.Equal("LOGO1", dev.LogoCommandString());

            dev.ReleaseDevice();
            Assert.False(dev.CheckPrintState() || dev.CheckScaleState() || dev.CheckLineDisplayState() || dev.CheckCashDrawerState() || dev.CheckScannerState());
            // Release also closes the card terminal handed in as VANBase.
            Assert.False(terminal.State);
        }

        // no device handed in and no settings: nothing is shown, sent or closed, and no call fails
        [Fact]
        public void AbsentDevicesAreSkipped()
        {
            LoginDevice dev = Devices();
            object sender = "none";
            EventHandler h = (s, e) => sender = s;
            dev.OnPrintStateChange += h;
            try { dev.RaisePrintStateChange(); }
            finally { dev.OnPrintStateChange -= h; }

            // The event is still raised with no printer; its sender is null.
            Assert.Null(sender);
            Assert.False(dev.CheckPrintState() || dev.CheckScaleState() || dev.CheckLineDisplayState() || dev.CheckCashDrawerState() || dev.CheckScannerState());
            Assert.False(dev.CheckSpeechState(10) || dev.CheckSpeechState(20));
            dev.LineDisplayDefault();
            dev.LineDisplayAddItem(1m, 1m);
            dev.LineDisplayPayment(1m, 0m);
            dev.CashDrawerOpen();
            dev.ReleaseDevice();
            // With no MSR setting, the input comes back unchanged.
            Assert.Equal(";123=45?", dev.MSRInPutValue(";123=45?", "2"));
        }

        // the drawer command goes to the printer only when the printer is on, checked and set to drive the drawer
        [Theory]
        [InlineData(false, true, "1")]
        [InlineData(true, false, "1")]
        [InlineData(true, true, "0")]
        public void DrawerOpensWithoutAPrinterCommandUnlessThePrinterDrivesIt(bool printerOn, bool printCheck, string drawerByPrinter)
        {
            LoginDevice dev = Devices(Setting(Printer, drawerByPrinter, "27,112"), Setting(Display, "A", "B"));
            var printer = new ThermalPrinter();
            if (printerOn) printer.Open();
            var drawer = Opened(new CashDrawer());
            // A display handed in but never opened gets nothing, so its top line stays empty.
            var display = new LineDisplay();          // handed in but not on
            dev.DeviceThermalPrinter = printer;
            dev.DeviceCashDrawer = drawer;
            dev.DeviceLineDisplay = display;
            dev.IsPrintCheck = printCheck;

            dev.CashDrawerOpen();
            dev.LineDisplayDefault();
            // In all three cases the drawer opens on its own and no command goes to the printer.
            Assert.Empty(printer.Commands);
            Assert.Equal(1, drawer.OpenCount);
            Assert.Equal("", display.TopLine);
        }

        // setting per track: use, start sentinel, end sentinel, start index
        [Theory]
        [InlineData("1", "1", "%B4111111111111111^KIM/MINSU^2512101?", "KIM/MINSU")]                 // the field at the start index
        [InlineData("2", "1", ";4111111111111111=2512101?", "4111111111111111=2512101")]
        [InlineData("2", "1", ";4111111111111111=2512101", ";4111111111111111=2512101")]  // no end sentinel: kept
        [InlineData("2", "1", ";", ";")]                                                    // shorter than the sentinels
        [InlineData("2", "0", ";4111111111111111=2512101?", ";4111111111111111=2512101?")]  // track not in use
        [InlineData("3", "1", "+123?", "+123?")]                                            // track 3 is read but not cut
        public void MSRCutsTheTrackBySetting(string track, string use, string input, string output)
        {
            // One setting per track, as "use,start,end,index"; track 1 is in String1, track 2 in
            // String2, track 3 in String3.
            LoginDevice dev = Devices(Setting(Msr, use + ",%B,?,2", use + ",;,?,0", use + ",+,?,0"));
            Assert.Equal(output, dev.MSRInPutValue(input, track));
        }
    }
}
