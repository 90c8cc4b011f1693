/*
 * Records one break taken during a work shift, keyed by date, bill serial and serial numbers. It
 * keeps the recorded start and end times and a separately applied start and end that may replace
 * them. DefaultValue sets all four times to 1 January 1900, and the two duration properties treat
 * an end time before the year 2000 as not yet recorded. EmployeeTimeClock sums these durations to
 * get total break time.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class EmployeeTimeBreak : ValueObjectBase
    {
        public EmployeeTimeBreak() { try { DefaultValue(); } catch { throw; } }

        public string HDATE { get; set; }                            // 일자 
        public string BillSerialNo { get; set; }                     // 빌일련번호 
        public string SerialNo { get; set; }                         // 일련번호 
        public DateTime HolidayStartTime { get; set; }               // 휴식시작시간 
        public DateTime HolidayEndTime { get; set; }                 // 휴식종료시간 
        public TimeSpan HolidayTime
        {
            get
            {
                // An end time with a year below 2000, such as the 1900 default, gives a zero
                // duration; otherwise the duration is end minus start, e.g. 12:00 to 12:45 gives
                // 45 minutes.
                if (HolidayEndTime.Year < 2000) return new TimeSpan(0, 0, 0);
                return HolidayEndTime - HolidayStartTime;
            }
        }   // 휴식시간 
        public string HolidayReason { get; set; }                    // 휴식사유 

        public DateTime ApplyHolidayStartTime { get; set; }          // 적용휴식시작시간 
        public DateTime ApplyHolidayEndtime { get; set; }            // 적용휴식종료시간 
        public TimeSpan ApplyHolidayTime
        {
            get
            {
                // Same rule for the applied times; a zero result here makes EmployeeTimeClock fall
                // back to HolidayTime for this break.
                if (ApplyHolidayEndtime.Year < 2000) return new TimeSpan(0, 0, 0);
                return ApplyHolidayEndtime - ApplyHolidayStartTime;
            }
        }   // 적용휴식시간 

        public string ModifyReason { get; set; }                     // 수정사유 
        public string ModifyEmployee { get; set; }                   // 수정사원 
        public string ModifyEmployeeName { get; set; }               // 수정사원명 
        public string Memo { get; set; }                             // 비고 
        public string HolidayReasonName { get; set; }                // 휴식사유명 

        public override void DefaultValue()
        {
            try
            {
                HDATE = "";                                                                      // 일자 
                BillSerialNo = "";                                                               // 빌일련번호 
                SerialNo = "";                                                                   // 일련번호 
                // The 1900 date marks a time as unset; the duration properties rely on it being
                // below the year 2000.
                HolidayStartTime = new DateTime(1900, 1, 1);                                     // 휴식시작시간 
                HolidayEndTime = new DateTime(1900, 1, 1);                                       // 휴식종료시간 
                HolidayReason = "";                                                              // 휴식사유 

                ApplyHolidayStartTime = new DateTime(1900, 1, 1);                                // 적용휴식시작시간 
                ApplyHolidayEndtime = new DateTime(1900, 1, 1);                                  // 적용휴식종료시간 

                ModifyReason = "";                                                               // 수정사유 
                ModifyEmployee = "";                                                             // 수정사원 
                ModifyEmployeeName = "";                                                         // 수정사원명 
                Memo = "";                                                                       // 비고 
                HolidayReasonName = "";                                                          // 휴식사유명 
            }
            catch { throw; }
        }
    }
}
