/*
 * Holds one employee's time-clock record for a day: recorded and applied working start and end
 * times, a list of breaks, stored overtime values and modification details. Times dated before
 * 2000, like the 1900 default from DefaultValue, count as unset. TotalWorkingTime prefers the
 * applied times and falls back to the recorded ones, and TotalHolidayTime sums the break list.
 * StandardWorkingTime subtracts the second from the first, so all three change as soon as any time
 * or break is edited.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    [Serializable]
    public class EmployeeTimeClock : ValueObjectBase
    {
        public EmployeeTimeClock() { try { DefaultValue(); } catch { throw; } }

        public string HDATE { get; set; }                     // 일자 
        public string BillSerialNo { get; set; }              // 빌일련번호 
        public string Employee_CODE { get; set; }             // 사원코드 
        public string Employee_Name { get; set; }             // 사원명 
        public DateTime WorkingStartTime { get; set; }        // 근무시작시간 
        public DateTime WorkingEndTime { get; set; }          // 근무종료시간 
        public DateTime ApplyWorkingStartTime { get; set; }   // 적용근무시작시간 
        public DateTime ApplyWorkingEndTime { get; set; }     // 적용근무종료시간 

        /// <summary>
        /// 합계근무시간 
        /// </summary>
        public TimeSpan TotalWorkingTime
        {
            get
            {
                // Checks run in order: an applied start with no applied end gives zero; with no
                // applied times, a recorded start without a recorded end, or no times at all, also
                // gives zero; with no applied times but both recorded times, the recorded span is
                // used; otherwise the applied span is used. For example, recorded 09:00 to 18:00
                // with no applied times gives 9 hours, and applied 09:00 to 17:30 gives 8.5 hours
                // whatever was recorded.
                if (this.ApplyWorkingStartTime.Year > 2000 && this.ApplyWorkingEndTime.Year < 2000) return new TimeSpan(0, 0, 0);
                if (this.ApplyWorkingStartTime.Year < 2000 && this.ApplyWorkingEndTime.Year < 2000 && this.WorkingStartTime.Year > 2000 && this.WorkingEndTime.Year < 2000) return new TimeSpan(0, 0, 0);
                if (this.ApplyWorkingStartTime.Year < 2000 && this.ApplyWorkingEndTime.Year < 2000 && this.WorkingStartTime.Year < 2000 && this.WorkingEndTime.Year < 2000) return new TimeSpan(0, 0, 0);
                if (this.ApplyWorkingStartTime.Year < 2000 && this.ApplyWorkingEndTime.Year < 2000) return this.WorkingEndTime - this.WorkingStartTime;
                return this.ApplyWorkingEndTime - this.ApplyWorkingStartTime;
            }
        }

        /// <summary>
        /// 규정근무시간 = 합계근무시간 - 총휴식시간 
        /// </summary>
        public TimeSpan StandardWorkingTime
        {
            // For example, 9 hours of working time with one 1-hour break gives 8 hours.
            get { return this.TotalWorkingTime - this.TotalHolidayTime; }
        }

        /// <summary>
        /// 차이근무시간 = (적용근무종료시간 - 적용근무시작시간) - (근무종료시간 - 근무시작시간) 
        /// </summary>
        public TimeSpan DifferenceWorkingTime
        {
            get
            {
                // Only computed when all four times are set; e.g. applied 8.5 hours minus recorded
                // 9 hours gives minus 30 minutes, and any unset time gives zero.
                if (this.ApplyWorkingStartTime.Year > 2000 && this.ApplyWorkingEndTime.Year > 2000 && this.WorkingStartTime.Year > 2000 && this.WorkingEndTime.Year > 2000)
                {
                    return (this.ApplyWorkingEndTime - this.ApplyWorkingStartTime) - (this.WorkingEndTime - this.WorkingStartTime);
                }
                else
                {
                    return new TimeSpan(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// These overtime values are stored as given, not derived from the times above.
        /// </summary>
        public TimeSpan DayOverTime { get; set; }       // 일연장 
        public TimeSpan WeekOverTime { get; set; }      // 주연장 
        public TimeSpan TotalDoubleTime { get; set; }   // 합계특근 
        public TimeSpan TotalHolidayTime
        {
            get
            {
                // A null list counts as no breaks; DefaultValue creates an empty list, which also
                // sums to zero.
                if (this.EmployeeTimeBreakList == null)
                {
                    return new TimeSpan(0, 0, 0);
                }
                else
                {
                    TimeSpan totalholidattime = new TimeSpan(0, 0, 0);

                    this.EmployeeTimeBreakList.ForEach(b =>
                    {
                        // Each break adds its applied duration unless that is zero, in which case
                        // its recorded duration is used: a break recorded as 30 minutes and
                        // applied as 45 adds 45, while one with no applied end adds its recorded
                        // 30.
                        if (b.ApplyHolidayTime == new TimeSpan(0, 0, 0))
                        {
                            totalholidattime += b.HolidayTime;
                        }
                        else
                        {
                            totalholidattime += b.ApplyHolidayTime;
                        }
                    });

                    return totalholidattime;
                }
            }
        }       // 총휴식시간 

        public string ModifyReason { get; set; }                    // 수정사유 
        public string ModifyEmployee { get; set; }                  // 수정사원 
        public string MODIFYEMPLOYEENAME { get; set; }              // 수정사원명 
        public string WorkClose { get; set; }

        public string FORMATHDATE { get; set; }                     // 출력용시간
        public string StoreName { get; set; }                       // 매장명

        public List<EmployeeTimeBreak> EmployeeTimeBreakList { get; set; }

        public override void DefaultValue()
        {
            try
            {
                HDATE = "";                                     // 일자 
                BillSerialNo = "";                              // 빌일련번호 
                Employee_CODE = "";                             // 사원코드 
                Employee_Name = "";                             // 사원명 
                WorkingStartTime = new DateTime(1900, 1, 1);    // 근무시작시간 
                WorkingEndTime = new DateTime(1900, 1, 1);      // 근무종료시간 
                ApplyWorkingStartTime = new DateTime(1900, 1, 1); // 적용근무시작시간 
                ApplyWorkingEndTime = new DateTime(1900, 1, 1); // 적용근무종료시간 

                DayOverTime = new TimeSpan(0, 0, 0);            // 일연장 
                WeekOverTime = new TimeSpan(0, 0, 0);           // 주연장 
                TotalDoubleTime = new TimeSpan(0, 0, 0);        // 합계특근 

                WorkClose = "";
                ModifyReason = "";                              // 수정사유 
                ModifyEmployee = "";                            // 수정사원 
                MODIFYEMPLOYEENAME = "";                        // 수정사원명 
                FORMATHDATE = ""; 
                StoreName = "";
                EmployeeTimeBreakList = new List<EmployeeTimeBreak>();
            }
            catch { throw; }
        }
    }
}
