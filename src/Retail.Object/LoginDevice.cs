/*
 * Keeps one shared set of POS peripheral objects (receipt printer, scale, line display, cash
 * drawer, scanner, card VAN, second display and speech) together with the device settings list
 * used to drive them. The Check*State methods report whether a device is assigned and ready. The
 * Raise* methods fire a per-device event with that device as sender. The helper methods drive the
 * line display, open the cash drawer, return the logo command and trim magnetic stripe track data,
 * each using the POSDevice entry found by SettingType in POSDeviceList. POSDeviceList starts null,
 * so it must be assigned before any method that searches it is called.
 */
using System;
using System.Collections.Generic;
using Retail.Device;
using Retail.Util;

namespace Retail.Object
{
    public class LoginDevice
    {
        /// <summary>
        /// Created on the first read of Instance and returned on every later read.
        /// </summary>
        private static LoginDevice m_LoginDevice;

        /// <summary>
        /// Static lock shared by the two list properties and by the methods that search
        /// POSDeviceList. Monitor locks are re-entrant on the same thread, so a locked method may
        /// still read the locked properties.
        /// </summary>
        private static object lock_obj = new object();

        /// <summary>
        /// Starts with an empty receipt print setting list and IsPrintCheck on. POSDeviceList and
        /// every device property stay null until callers assign them.
        /// </summary>
        private LoginDevice()
        {
            try
            {
                this.ReceiptPrintSettingList = new List<ReceiptPrintSetting>();

                this.IsPrintCheck = true;
            }
            catch
            {
                throw;
            }
        }

        //IPrint - 프린터
        public IThermalPrinter DeviceThermalPrinter { get; set; }      //영수증 프린터        
        //IScale - 저울
        public IScale DeviceScale { get; set; }
        //ILineDisplay - 라인디스플레이
        public ILineDisplay DeviceLineDisplay { get; set; } 
        //ICashDrawer - 캐쉬드로우어
        public ICashDrawer DeviceCashDrawer { get; set; }
        //IScanner - 스캐너
        public IScanner DeviceScanner { get; set; }
        //IVAN    
        public VANBase VANBase { get; set; }
        public ISecondDisplay SecondDisplay { get; set; }
        public Speech Speech { get; set; }
        //List
        private List<POSDevice> m_POSDeviceList;
        /// <summary>
        /// Backing fields for the locked properties. The lock guards only reading or replacing the
        /// list reference.
        /// </summary>
        private List<ReceiptPrintSetting> m_ReceiptPrintSettingList;

        /// <summary>
        /// Each event is raised with the matching device object as sender and null EventArgs, so
        /// handlers must not rely on e.
        /// </summary>
        public event EventHandler OnPrintStateChange;    //장비생성/삭제에 대한 이벤트
        public event EventHandler OnScaleStateChange;    //저울
        public event EventHandler OnLineDisplayStateChange;    //라인디스플레이
        public event EventHandler OnCashDrawerStateChange;    //캐쉬드로우어
        public event EventHandler OnScannerStateChange;    //스캐너
        public event EventHandler OnCreditCardStateChange; //카드리더기

        public static LoginDevice Instance
        {
            get
            {
                if (m_LoginDevice == null)
                {
                    m_LoginDevice = new LoginDevice();
                }
                return m_LoginDevice;
            }
        }

        public List<POSDevice> POSDeviceList
        {
            get
            {
                lock (LoginDevice.lock_obj)
                {
                    return this.m_POSDeviceList;
                }
            }
            set
            {
                lock (LoginDevice.lock_obj)
                {
                    this.m_POSDeviceList = value;
                }
            }
        }

        public List<ReceiptPrintSetting> ReceiptPrintSettingList
        {
            get
            {
                lock (LoginDevice.lock_obj)
                {
                    return this.m_ReceiptPrintSettingList;
                }
            }
            set
            {
                lock (LoginDevice.lock_obj)
                {
                    this.m_ReceiptPrintSettingList = value;
                }
            }
        }

        /// <summary>
        /// Extra switch ANDed into CheckPrintState. When it is false, the printer reports not ready
        /// even if the device says it is.
        /// </summary>
        public bool IsPrintCheck { get; set; }

        //장비 상태:: 프린트
        public bool CheckPrintState()
        {
            try
            {
                if (this.DeviceThermalPrinter == null)
                    return false;

                // The result is true only when the cast State is true and IsPrintCheck is on. For
                // example, State true with IsPrintCheck false returns false. That false also
                // blocks the printer-driven drawer kick in CashDrawerOpen.
                if ((bool)this.DeviceThermalPrinter.State && IsPrintCheck)
                    return true;
                else
                    return false;
            }
            catch
            {
                throw;
            }
        }

        //장비 상태:: 저울
        public bool CheckScaleState()
        {
            try
            {
                if (this.DeviceScale == null)
                    return false;


                // An unassigned scale reports false; otherwise its own State is returned.
                if (this.DeviceScale.State)
                    return true;
                else
                    return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 장비 상태:: LineDisplay
        /// </summary>
        public bool CheckLineDisplayState()
        {
            try
            {
                // An unassigned display reports false. LineDisplayDefault, LineDisplayAddItem and
                // LineDisplayPayment all return early on false, so calling them without a display
                // is a no-op.
                if (DeviceLineDisplay == null) return false;
                return DeviceLineDisplay.State;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 장비 상태:: CashDrawer
        /// </summary>
        public bool CheckCashDrawerState()
        {
            try
            {
                // An unassigned drawer reports false, which makes CashDrawerOpen skip the
                // standalone drawer.
                if (DeviceCashDrawer == null) return false;
                return DeviceCashDrawer.State;
            }
            catch
            {
                throw;
            }
        }

        public bool CheckScannerState()
        {
            try
            {
                if (this.DeviceScanner == null) return false;
                return DeviceScanner.State;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The value 10 selects the speaker check and any other value selects the recognizer check.
        /// With no Speech object the result is false whatever the type.
        /// </summary>
        public bool CheckSpeechState(int type)
        {
            try
            {
                if (Speech == null) return false;
                if (type == 10)
                    return Speech.CheckSpeechSpeaker();
                else
                    return Speech.CheckSpeechRecognizer();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached. The sender is the current printer object,
        /// which may be null.
        /// </summary>
        public void RaisePrintStateChange()
        {
            try
            {
                if (OnPrintStateChange != null)
                    OnPrintStateChange(this.DeviceThermalPrinter, null);
            }
            catch
            {
                throw;
            }
        }

        public void RaiseScaleStateChange()
        {
            try
            {
                if (OnScaleStateChange != null)
                    OnScaleStateChange(this.DeviceScale, null);
            }
            catch
            {
                throw;
            }
        }

        public void RaiseLineDisplayStateChange()
        {
            try
            {
                if (OnLineDisplayStateChange != null)
                    OnLineDisplayStateChange(this.DeviceLineDisplay, null);
            }
            catch
            {
                throw;
            }
        }

        public void RaiseCashDrawerStateChange()
        {
            try
            {
                if (OnCashDrawerStateChange != null)
                    OnCashDrawerStateChange(this.DeviceCashDrawer, null);
            }
            catch
            {
                throw;
            }
        }

        public void RaiseScannerStateChange()
        {
            try
            {
                if (OnScannerStateChange != null)
                    OnScannerStateChange(this.DeviceScanner, null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The card reader event passes VANBase as sender rather than a device from the Device
        /// namespace.
        /// </summary>
        public void RaiseCreditCardStateChange()
        {
            try
            {
                if (OnCreditCardStateChange != null)
                    OnCreditCardStateChange(this.VANBase, null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 라인디스플레이 초기화
        /// </summary>
        public void LineDisplayDefault()
        {
            try
            {
                // Expects a POSDevice entry of the line display setting type. Its String1 and
                // String2 are trimmed, then centered to the display's ColumnCount for the top and
                // bottom lines, with empty right-hand text, and RefreshWindow pushes both lines
                // out.
                lock (LoginDevice.lock_obj)
                {
                    if (!CheckLineDisplayState()) return;
                    POSDevice device = Instance.POSDeviceList.Find(p => p.SettingType == POSDevice.UnitCodeSettingType.LineDisplay.Value);
                    DeviceLineDisplay.TopText(ConvertUtil.Instance.CenterString(device.String1.Trim(), DeviceLineDisplay.ColumnCount), "");
                    DeviceLineDisplay.BottomText(ConvertUtil.Instance.CenterString(device.String2.Trim(), DeviceLineDisplay.ColumnCount), "");
                    DeviceLineDisplay.RefreshWindow();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 라인디스플레이 물품추가
        /// </summary>
        public void LineDisplayAddItem(decimal price, decimal total)
        {
            try
            {
                // Unlike LineDisplayDefault, this runs without taking lock_obj.
                if (!CheckLineDisplayState()) return;

                // Both amounts are formatted with the system's AmountPointCount decimal places and
                // RountType1 rounding, so the display matches the amount format used elsewhere.
                string sPrice = ConvertUtil.Instance.RoundAmount(price, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                string sTotal = ConvertUtil.Instance.RoundAmount(total, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                // The left-hand labels come from LoginLanguage keys. The top line shows the item
                // price and the bottom line shows the running total.
                DeviceLineDisplay.TopText(LoginLanguage.Instance.GetValue("4854"), sPrice);
                DeviceLineDisplay.BottomText(LoginLanguage.Instance.GetValue("4855"), sTotal);
                DeviceLineDisplay.RefreshWindow();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 라인디스플레이 결제
        /// </summary>
        public void LineDisplayPayment(decimal total, decimal change)
        {
            try
            {
                if (!CheckLineDisplayState()) return;

                string sTotal = ConvertUtil.Instance.RoundAmount(total, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);
                string sChange = ConvertUtil.Instance.RoundAmount(change, LoginSystem.Instance.AmountPointCount, LoginSystem.Instance.RountType1);

                // The total label key is the same one used for the bottom line of
                // LineDisplayAddItem. Here the top line shows the total and the bottom line shows
                // the change.
                DeviceLineDisplay.TopText(LoginLanguage.Instance.GetValue("4855"), sTotal);
                DeviceLineDisplay.BottomText(LoginLanguage.Instance.GetValue("4856"), sChange);
                DeviceLineDisplay.RefreshWindow();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 캐쉬드로어 명령을 내린다.
        /// </summary>
        public void CashDrawerOpen()
        {
            try
            {
                // There are two independent opening paths, and both can fire in one call. The
                // first is a kick sent through the receipt printer, used when the printer is ready
                // and its entry's String1 is "1". The second is the standalone drawer, used when
                // it is ready.
                lock (LoginDevice.lock_obj)
                {
                    //프린터 캐쉬드로우어 설정이 맞을시 캐쉬드로우어[프린터기능]
                    POSDevice device = POSDeviceList.Find(p => p.SettingType == POSDevice.UnitCodeSettingType.ThermalPrinter.Value);
                    if (CheckPrintState() && device.String1 == "1")
                    {
                        // Starts as null. C# string concatenation treats null as empty, so the
                        // first += yields a one-character string.
                        string temp = null;
                        // String2 holds comma-separated character codes, each converted to a char
                        // and appended. For example, "65,66" becomes "AB".
                        string[] tempchar = ConvertUtil.Instance.ToString(device.String2).Split(',');
                        for (int i = 0; i < tempchar.Length; i++)
                        {
                            temp += ((char)ConvertUtil.Instance.ToInt32(tempchar[i])).ToString();
                        }

                        DeviceThermalPrinter.CashDraw(temp);
                    }
                    // This return only skips the standalone drawer; any printer kick above has
                    // already been sent.
                    if (!CheckCashDrawerState()) return;

                    DeviceCashDrawer.CashDrawerOpen();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 로고 명령 String을 리턴한다.
        /// </summary>
        public string LogoCommandString()
        {
            try
            {
                lock (LoginDevice.lock_obj)
                {
                    // String3 of the thermal printer entry holds the logo command, passed through
                    // ConvertUtil.ToString before being returned.
                    POSDevice device = POSDeviceList.Find(p => p.SettingType == POSDevice.UnitCodeSettingType.ThermalPrinter.Value);
                    return ConvertUtil.Instance.ToString(device.String3);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 설정 되어 있는 모든 장비를 닫아준다.
        /// </summary>
        public void ReleaseDevice()
        {
            // Devices are closed one after another. If any Close throws, the exception propagates
            // and the devices after it are not closed.
            try
            {
                if (DeviceThermalPrinter != null)
                    DeviceThermalPrinter.Close();

                if (DeviceScale != null)
                    DeviceScale.Close();

                if (DeviceLineDisplay != null)
                    DeviceLineDisplay.Close();

                if (DeviceCashDrawer != null)
                    DeviceCashDrawer.Close();

                if (DeviceScanner != null)
                    DeviceScanner.Close();

                if (VANBase != null)
                    VANBase.Close();

                if (Speech != null)
                    Speech.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Trims magnetic stripe input for one track according to that track's MSR settings. Input
        /// comes back unchanged for an unknown track, for a settings string with fewer than four
        /// parts, or when the enable flag is off.
        /// </summary>
        public string MSRInPutValue(string msrinputvalue, string track)
        {
            try
            {
                lock (LoginDevice.lock_obj)
                {
                    string start = string.Empty;
                    string end = string.Empty;
                    string startindex = string.Empty;

                    string[] setting = null;
                    POSDevice device = POSDeviceList.Find(p => p.SettingType == POSDevice.UnitCodeSettingType.MSR.Value);
                    switch (track)
                    {
                        case "1":
                            // Track "1", "2" and "3" read String1, String2 and String3
                            // respectively. Each is split on the system SpliterChar into: enable
                            // flag, start marker, end marker, field index.
                            setting = device?.String1?.Split(LoginSystem.Instance.SpliterChar);
                            break;
                        case "2":
                            setting = device?.String2.Split(LoginSystem.Instance.SpliterChar);
                            break;
                        case "3":
                            setting = device?.String3?.Split(LoginSystem.Instance.SpliterChar);
                            break;

                    }
                    if (setting != null && setting.Length > 3)
                    {
                        if (ConvertUtil.Instance.ToBoolean(setting[0]) == true)
                        {
                            start = setting[1];
                            end = setting[2];
                            startindex = setting[3];

                            // A 1-based counter compared with the configured field index.
                            int intstartindex = 1;

                            switch (track)
                            {
                                case "1":
                                    // For track 1 the input is split on '^' and the field at the
                                    // configured index replaces it. For example, "A^B^C" with
                                    // index 2 becomes "B". If the index is out of range, the whole
                                    // input is kept. In either case, occurrences of the start
                                    // marker are then replaced with "/".
                                    string[] msrarray = msrinputvalue.Split('^');

                                    for (int i = 0; i < msrarray.Length; i++)
                                    {
                                        string tempvalue = msrarray[i];
                                        if (intstartindex == ConvertUtil.Instance.ToInt32(startindex))
                                        {
                                            msrinputvalue = tempvalue;
                                        }
                                        intstartindex++;
                                    }
                                    msrinputvalue = msrinputvalue.Replace(start, "/");
                                    break;
                                case "2":
                                    // Input shorter than both markers together is returned
                                    // untouched, so the Substring calls below cannot go out of
                                    // range.
                                    if (msrinputvalue.Length < start.Length + end.Length)
                                        return msrinputvalue;

                                    string readstart = msrinputvalue.Substring(0, start.Length);
                                    string readend = msrinputvalue.Substring(msrinputvalue.Length - end.Length, end.Length);
                                    // Markers are removed only when both match and at least one
                                    // character lies between them. For example, with start ";" and
                                    // end "?", ";1234?" becomes "1234?" after the first cut and
                                    // "1234" after the second.
                                    if (readstart == start && readend == end && msrinputvalue.Length >= start.Length + end.Length + 1)
                                    {
                                        msrinputvalue = msrinputvalue.Substring(start.Length, msrinputvalue.Length - start.Length);
                                        msrinputvalue = msrinputvalue.Substring(0, msrinputvalue.Length - end.Length);
                                    }

                                    break;
                            }
                        }
                    }
                    // Track "3" settings are read and checked but no case handles them, so that
                    // input comes back as given.
                    return msrinputvalue;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
