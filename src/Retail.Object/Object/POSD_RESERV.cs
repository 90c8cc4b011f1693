using System;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// Appointment
    /// </summary>
    [Serializable]
    public class POSD_RESERV
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public POSD_RESERV()
        {
            // POSD_RESERV has no base class; the constructor applies the defaults below and
            // rethrows any exception unchanged.
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// IsCalcPriceBsedOnTime
        /// </summary>
        public string IsCalcPriceBsedOnTime { get; set; }

        /// <summary>
        /// TimeUnitAmount
        /// </summary>
        public string TimeUnitAmount { get; set; }

        /// <summary>
        /// TimeUnitDay
        /// </summary>
        public string TimeUnitDay { get; set; }

        /// <summary>
        /// TimeUnitHoure
        /// </summary>
        public string TimeUnitHoure { get; set; }

        /// <summary>
        /// TimeUnitMinut
        /// </summary>
        public string TimeUnitMinut { get; set; }

        /// <summary>
        /// FreeTimeUnitDay
        /// </summary>
        public string FreeTimeUnitDay { get; set; }

        /// <summary>
        /// FreeTimeUnitHoure
        /// </summary>
        public string FreeTimeUnitHoure { get; set; }

        /// <summary>
        /// FreeTimeUnitMinut
        /// </summary>
        public string FreeTimeUnitMinut { get; set; }

        /// <summary>
        /// DefultTimeUnitDay
        /// </summary>
        public string DefultTimeUnitDay { get; set; }

        /// <summary>
        /// DefultTimeUnitHoure
        /// </summary>
        public string DefultTimeUnitHoure { get; set; }

        /// <summary>
        /// DefultTimeUnitMinut
        /// </summary>
        public string DefultTimeUnitMinut { get; set; }

        /// <summary>
        /// CanChangeDefultTime
        /// </summary>
        public string CanChangeDefultTime { get; set; }

        /// <summary>
        /// CanOverLap
        /// </summary>
        public string CanOverLap { get; set; }

        /// <summary>
        /// MaxOverLap
        /// </summary>
        public string MaxOverLap { get; set; }

        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Recurrence 상의 시작 시간
        /// </summary>
        public string StartTimeRecurrence{ get; set; }

        /// <summary>
        /// Recurrence 상의 종료 시간
        /// </summary>
        public string EndTimeRecurrence{ get; set; }

        /// <summary>
        /// TagIndex
        /// </summary>
        public string TagIndex { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }
        
        /// <summary>
        /// AllDay
        /// </summary>
        public string AllDay { get; set; }

        /// <summary>
        /// ReminderInfo
        /// </summary>
        public string ReminderInfo { get; set; }

        /// <summary>
        /// RecurrenceInfo
        /// </summary>
        public string RecurrenceInfo { get; set; }

        /// <summary>
        /// ResourceIDs
        /// </summary>
        public string ResourceIDs { get; set; }

        /// <summary>
        /// 회원
        /// </summary>
		public Member Member { get; set; }

        /// <summary>
        /// 삭제 대상 예약의 UniqueID
        /// </summary>
        public string AppointmentToBeDeleted_UniqueID { get; set; }

        /// <summary>
        /// 삭제 대상 예약의 Store_Code
        /// </summary>
        public string AppointmentToBeDeleted_Store_Code { get; set; }

        /// <summary>
        /// 삭제 대상 예약의 POS_Code
        /// </summary>
        public string AppointmentToBeDeleted_POS_Code { get; set; }

        /// <summary>
        /// Recurrence의 Pattern 기준의 UniqueID
        /// </summary>
        public string Pattern_UniqueID { get; set; }

        /// <summary>
        /// Recurrence의 Pattern 기준의 Store_Code
        /// </summary>
        public string Pattern_Store_Code { get; set; }

        /// <summary>
        /// Recurrence의 Pattern 기준의 POS_Code
        /// </summary>
        public string Pattern_POS_Code { get; set; }

        /// <summary>
        /// ReccoranceBillMode
        /// </summary> 
        public string ReccoranceBillMode { get; set; }

        /// <summary>
        /// ReccoranceFirstLink_ID
        /// </summary>
        public string ReccoranceFirstLink_ID { get; set; }


        public void DefaultValue()
        {
            try
            {
                // StartTime and EndTime both take the current local time, so a new reservation has
                // no length; the 50-minute default below does not set EndTime.
                this.StartTime                           = DateTime.Now;
                this.EndTime                             = DateTime.Now;
                // Yes/no settings are strings holding "1" or "0", so they are compared as text,
                // not as bool.
                this.IsCalcPriceBsedOnTime               = "1";
                // With these defaults the time unit is 1 minute at an amount of 1, there is no
                // free time, and the changeable default length is 50 minutes; a 50-minute booking
                // therefore spans 50 one-minute units.
                this.TimeUnitAmount                      = "1";
                // Day and hour units start empty while minute units hold numbers, so readers of
                // these fields have to accept both an empty string and a number.
                this.TimeUnitDay                         = "";
                this.TimeUnitHoure                       = "";
                this.TimeUnitMinut                       = "1";
                this.FreeTimeUnitDay                     = "";
                this.FreeTimeUnitHoure                   = "";
                this.FreeTimeUnitMinut                   = "0";
                this.DefultTimeUnitDay                   = "";
                this.DefultTimeUnitHoure                 = "";
                this.DefultTimeUnitMinut                 = "50";
                this.CanChangeDefultTime                 = "1";
                this.CanOverLap                          = "0";
                this.MaxOverLap                          = "0";
                this.StartTimeRecurrence                 = "";
                this.EndTimeRecurrence                   = "";
                this.TagIndex                            = "";
                this.Type                                = "";
                this.AllDay                              = "";
                this.ReminderInfo                        = "";
                this.RecurrenceInfo                      = "";
                this.ResourceIDs                         = "";
                this.ReccoranceBillMode                  = "";
                this.ReccoranceFirstLink_ID              = "";
                // Member is created so it is never null on a new instance; the
                // AppointmentToBeDeleted_ and Pattern_ properties are not set here and stay null
                // until assigned.
                this.Member                              = new Member();
            }
            catch
            {
                throw;
            }
        }
    }
}
