/*
 * Records a program login: employee code, program type, serial number, state, the machine's IP
 * address, PC name and MAC address, start and end times, registration and current date-time
 * strings, and a DiffCount. The constructor runs DefaultValue, which clears the text fields and
 * sets DiffCount to 0.
 */
using System;

namespace Retail.Object {
    /// <summary>
    /// 로그인 로그
    /// </summary>
    [Serializable]
    public class LoginLog : ValueObjectBase {
        //Constructor
        public LoginLog() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        public string Employee_CODE { get; set; }
        public string ProgramType { get; set; }
        public string SerialNo { get; set; }
        public string State { get; set; }
        public string IPAddress { get; set; }
        public string PCName { get; set; }
        public string MacAddress { get; set; }
        /// <summary>
        /// Times are kept as text, so comparing or ordering them depends on the format the caller
        /// writes.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string Reg_Date { get; set; }
        public string NowDateTime { get; set; }
        /// <summary>동일 IP 프로그램 접속 개수</summary>
        public int DiffCount { get; set; }

        public override void DefaultValue() {
            try {
                Employee_CODE = "";
                ProgramType = "";
                State = "";
                IPAddress = "";
                PCName = "";
                MacAddress = "";
                StartTime = "";
                EndTime = "";
                Reg_Date = "";
                NowDateTime = "";
                DiffCount = 0;
            } catch {
                throw;
            }
        }
    }
}
