/*
 * Holds the settings of one peripheral attached to a POS station as a serializable object whose
 * stored properties are strings, filled with defaults on construction. The constructor calls
 * DefaultValue, which sets every stored property except IsSupportMultiPage to an empty string, and
 * sets HIDE to "0". A fresh instance therefore has non-null text everywhere apart from that one
 * property. PortInt computes a number from the Port text on each read. The nested
 * UnitCodeSettingType struct holds one shared static UnitCodeValue per device kind, pairing an
 * order number with a code and a value string.
 */
using System;
using System.ComponentModel;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// POSDevice
    /// </summary>	
    [Serializable]
    public class POSDevice : ValueObjectBase, IHideField
    {
        /// <summary>
        /// POSDevice
        /// </summary>
        public POSDevice()
        {
            // The bare throw in the catch rethrows the original exception with its stack trace, so
            // a failure in DefaultValue reaches the code constructing the object unchanged.
            try
            {
                // Values given in an object initializer replace these defaults, because the
                // initializer runs after the constructor body has finished.
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 매장코드
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// 포스코드
        /// </summary>
        public string POS_CODE { get; set; }

        /// <summary>
        /// SettingType
        /// </summary>
        public string SettingType { get; set; }

        /// <summary>
        /// ModelCode
        /// </summary>
        public string ModelCode { get; set; }

        /// <summary>
        /// ModelName
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Port
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        /// Removes "Com" and "COM" and surrounding spaces before conversion, so Port "COM3" becomes
        /// "3" and then 3. Replace is case-sensitive, so other casings such as "com3" reach the
        /// converter unchanged. Port must not be null here, because calling ToString on a null
        /// reference throws NullReferenceException. DefaultValue leaves Port as "", not null.
        /// </summary>
        public int PortInt { get => ConvertUtil.Instance.ToInt32(Port.ToString().Replace("Com", "").Replace("COM", "").Trim()); }


        /// <summary>
        /// PortProperty
        /// </summary>
        public string PortProperty { get; set; }

        /// <summary>
        /// String1
        /// </summary>
        public string String1 { get; set; }

        /// <summary>
        /// String2
        /// </summary>
        public string String2 { get; set; }

        /// <summary>
        /// String3
        /// </summary>
        public string String3 { get; set; }

        /// <summary>
        /// String4
        /// </summary>
        public string String4 { get; set; }

        /// <summary>
        /// String5
        /// </summary>
        public string String5 { get; set; }

        /// <summary>
        /// String6
        /// </summary>
        public string String6 { get; set; }

        /// <summary>
        /// 등록직원
        /// </summary>
        public string Reg_Employee { get; set; }

        /// <summary>
        /// 등록일자
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        /// 미사용
        /// </summary>
        public string HIDE { get; set; }

        /// <summary>
        /// CommType
        /// </summary>
        public string CommType { get; set; }

        /// <summary>
        /// IPAddr
        /// </summary>
        public string IPAddr { get; set; }

        /// <summary>
        /// MerchantID
        /// </summary>
        public string MerchantID { get; set; }

        /// <summary>
        /// TCPPort
        /// </summary>
        public string TCPPort { get; set; }

        /// <summary>
        /// TermID
        /// </summary>
        public string TermID { get; set; }

        /// <summary>
        /// DemoMode
        /// </summary>
        public string DemoMode { get; set; }

        /// <summary>
        /// ForceDup
        /// </summary>
        public string ForceDup { get; set; }

        /// <summary>
        /// LogLevel
        /// </summary>
        public string LogLevel { get; set; }

        /// <summary>
        /// LogSwitch
        /// </summary>
        public string LogSwitch { get; set; }

        /// <summary>
        /// Timeout
        /// </summary>
        public string Timeout { get; set; }

        /// <summary>
        /// SignCapture
        /// </summary>
        public string SignCapture { get; set; }

        /// <summary>
        /// IsSupportMultiPage
        /// </summary>
        public string IsSupportMultiPage { get; set; }

        /// <summary>
        /// DeviceName
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// Default 설정
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // Resets each setting to empty text instead of null, which also keeps PortInt from
                // failing on a null Port after construction. The same assignments run whenever
                // DefaultValue is called again.
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.SettingType = "";
                this.ModelCode = "";
                this.ModelName = "";
                this.Port = "";
                this.PortProperty = "";
                this.String1 = "";
                this.String2 = "";
                this.String3 = "";
                this.String4 = "";
                this.String5 = "";
                this.String6 = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                // HIDE is the only property given a non-empty default, "0".
                this.HIDE = "0"; ;
                this.CommType = "";
                this.IPAddr = "";
                this.MerchantID = "";
                this.TCPPort = "";
                this.TermID = "";
                this.DemoMode = "";
                this.ForceDup = "";
                this.LogLevel = "";
                this.LogSwitch = "";
                this.Timeout = "";
                this.SignCapture = "";
                // IsSupportMultiPage is not assigned in this list, so it keeps whatever value it
                // already had, which is null on a new instance.
                this.DeviceName = "";
            }
            catch
            {
                // Rethrows with the original stack trace, as in the constructor.
                throw;
            }
        }

        /// <summary>
        /// POSDevice : Setting Type Unit Code Struct
        /// </summary>
        public struct UnitCodeSettingType
        {
            /// <summary>
            /// Each entry pairs an OrderNo with a Code and a Value. Every Value is a distinct
            /// letter followed by "00". The fields are static, so they are shared by all instances
            /// rather than stored per device.
            /// </summary>
            public static UnitCodeValue ThermalPrinter = new UnitCodeValue() { OrderNo = 0, Code = "3863", Value = "B00" };//0 - 1 - 2(1줄,2줄,3줄) - 3(▒) - 4(가로길이) - 5
            public static UnitCodeValue Scanner = new UnitCodeValue() { OrderNo = 1, Code = "3859", Value = "S00" };//0 - 1(12, ▒) - 2
            public static UnitCodeValue LineDisplay = new UnitCodeValue() { OrderNo = 2, Code = "3860", Value = "C00" };//0 - 1 - 2 - 3(▒) - 4(가로길이) - 5 - 6
            public static UnitCodeValue MSR = new UnitCodeValue() { OrderNo = 3, Code = "3861", Value = "M00" };//0 - 1 - 2(18,9,9,8,), 3(▒) - 4
            public static UnitCodeValue PLU = new UnitCodeValue() { OrderNo = 4, Code = "3862", Value = "P00" };//0 - 1 - 2(15,7,9,8,9,8,8,8,15► 45), 3(▒) - 4
            public static UnitCodeValue Scale = new UnitCodeValue() { OrderNo = 5, Code = "3864", Value = "W00" };//0 - 1 - 2(11,1) - 3(▒) - 4(가로길이) - 5
            public static UnitCodeValue CashDraw = new UnitCodeValue() { OrderNo = 6, Code = "4753", Value = "A00" };
            public static UnitCodeValue LabelPrinter = new UnitCodeValue() { OrderNo = 7, Code = "2290", Value = "L00" };
            public static UnitCodeValue TicketPrinter = new UnitCodeValue() { OrderNo = 8, Code = "2289", Value = "T00" };
            public static UnitCodeValue CreditCard = new UnitCodeValue() { OrderNo = 9, Code = "4868", Value = "X00" };
            public static UnitCodeValue SignPad = new UnitCodeValue() { OrderNo = 10, Code = "2283", Value = "V00" };
            public static UnitCodeValue HandTerminal = new UnitCodeValue() { OrderNo = 11, Code = "2287", Value = "H00" };
            public static UnitCodeValue RFID = new UnitCodeValue() { OrderNo = 12, Code = "3865", Value = "R00" };
            public static UnitCodeValue CID = new UnitCodeValue() { OrderNo = 13, Code = "2286", Value = "D00" };
            /// <summary>
            /// Fingerprint uses OrderNo 13, which CID also uses, so OrderNo alone does not identify
            /// a single entry here. Its Code and Value differ from CID's.
            /// </summary>
            public static UnitCodeValue Fingerprint = new UnitCodeValue() { OrderNo = 13, Code = "7967", Value = "F00" };//Finger
        }
    }

}
