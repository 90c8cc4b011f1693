/*
 * Holds a reservation item: time-based pricing settings kept as strings, an authorization type and
 * the booked start and end. The unit, free and default durations are each split into day, hour and
 * minute parts, alongside the overlap rules. The constructor runs DefaultValue, which creates the
 * three lists and seeds every setting. The three CalcTotalMinuts methods each pass one
 * day/hour/minute triple to the DateUtil singleton to get a minute total. ConvertToPOSD_Reserv
 * copies the dates and settings into a new POSD_RESERV, while OverRiteData pulls the same settings
 * plus a price from an Appointment. SartEndDateTime is the string start/end pair kept in the
 * unavailable-times list.
 */
using System;
using System.Collections.Generic;
using Retail.Util;
namespace Retail.Object
{
    /// <summary>
    /// 예약정보 개체 Class
    /// </summary>
    [Serializable]
    public class Reservation : Item
    {
        /// <summary>
        /// 예약정보 개체 생성자
        /// </summary>
        public Reservation()
		{
			try
			{				
				// DefaultValue must run before use because the list properties are only created
				// there.
				DefaultValue();
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// 사용시간에 따른 가격계산 설정유무
        /// </summary>
        public string IsCalcPriceBsedOnTime
        {
            get;
            set;
        }

        /// <summary>
        /// 사용시간의 시간당 단가
        /// </summary>
        public string TimeUnitAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 사용시간 단위 - 일
        /// </summary>
        public string TimeUnitDay
        {
            get;
            set;
        }

        /// <summary>
        /// 사용시간 단위 - 시
        /// </summary>
        public string TimeUnitHoure
        {
            get;
            set;
        }

        /// <summary>
        /// 사용시간 단위 - 분
        /// </summary>
        public string TimeUnitMinut
        {
            get;
            set;
        }

        /// <summary>
        /// 면제시간 단위 - 일
        /// </summary>
        public string FreeTimeUnitDay
        {
            get;
            set;
        }

        /// <summary>
        /// 면제시간 단위 - 시
        /// </summary>
        public string FreeTimeUnitHoure
        {
            get;
            set;
        }

        /// <summary>
        /// 면제시간 단위 - 분
        /// </summary>
        public string FreeTimeUnitMinut
        {
            get;
            set;
        }

        /// <summary>
        /// 기본시간 단위 - 일
        /// </summary>
        public string DefultTimeUnitDay
        {
            get;
            set;
        }

        /// <summary>
        /// 기본시간 단위 - 시
        /// </summary>
        public string DefultTimeUnitHoure
        {
            get;
            set;
        }

        /// <summary>
        /// 기본시간 단위 - 분
        /// </summary>
        public string DefultTimeUnitMinut
        {
            get;
            set;
        }

        /// <summary>
        /// 기본시간 가능 여부
        /// </summary>
        public string CanChangeDefultTime
        {
            get;
            set;
        }

        /// <summary>
        /// 시간 변경시 중복사용 가능여부
        /// </summary>
        public string CanOverLap
        {
            get;
            set;
        }

        /// <summary>
        /// 중복사용시 최대 변경 시간
        /// </summary>
        public string MaxOverLap
        {
            get;
            set;
        }

        /// <summary>
        /// 인증유형
        /// </summary>
        public string AutharizationType
        {
            get;
            set;
        }

        /// <summary>
        /// 등록시간
        /// </summary>
        public string Reg_Date
        {
            get;
            set;
        }

        /// <summary>
        /// 데이터 유효성 
        /// </summary>
        public bool IsDataValid
        {
            get;
            set;
        }

        /// <summary>
        /// Not assigned by DefaultValue or OverRiteData, so it stays null until a caller sets it.
        /// </summary>
        public Appointment SelectedAppointment
        {
            get;
            set;
        }

        /// <summary>
        /// 시작시간
        /// </summary>
        public DateTime StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// 종료시간
        /// </summary>
        public DateTime EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// 예약불가능 시간 리스트
        /// </summary>
        public List<SartEndDateTime> UnAvilableDates
        {
            // Entries carry their times as strings, not DateTime, so parsing is left to whoever
            // reads them.
            get;
            set;
        }

        /// <summary>
        /// 예약담당 사원 목록
        /// </summary>
        public List<Employee> AutharizedEmployees_List
        {
            get;
            set;
        }

        /// <summary>
        /// 추가옵션정보
        /// </summary>
        public List<POSD> POSD_Res_List
        {
            get;
            set;
        }

        /// <summary>
        /// 기본값 입력
        /// </summary>
        public void DefaultValue()
		{
			try
			{
                // The three lists are created before the other defaults so none is null on a new
                // instance; calling DefaultValue again drops their contents.
                this.UnAvilableDates = new List<SartEndDateTime>();
                this.AutharizedEmployees_List = new List<Employee>();
                this.POSD_Res_List = new List<POSD>();

                IsCalcPriceBsedOnTime = "";
                TimeUnitAmount = "";
                TimeUnitDay = "";
                TimeUnitHoure = "";
                TimeUnitMinut = "";
                FreeTimeUnitDay = "";
                FreeTimeUnitHoure = "";
                // Only the free-minute part starts as "0"; the other duration parts start empty,
                // and how DateUtil counts an empty part decides the totals.
                FreeTimeUnitMinut = "0";
                DefultTimeUnitDay = "";
                DefultTimeUnitHoure = "";
                DefultTimeUnitMinut = "";
                // Flag and limit settings are seeded as strings, so any check against them must
                // compare the same string form, not a bool or number.
                CanChangeDefultTime = "1";
                CanOverLap = "0";
                MaxOverLap = "0";
                AutharizationType = "1";
                Reg_Date = "";
                // A new reservation counts as valid until something clears this flag.
                IsDataValid = true;
                ItemType = "I0111";
                // Both properties read the clock separately, so a fresh reservation spans zero
                // time or at most a few ticks.
                StartDate = DateTime.Now;
                EndDate = DateTime.Now;
            }
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Minute total of one billing unit; the result depends only on the three unit strings and
        /// on DateUtil's handling of them.
        /// </summary>
        public int CalcTotalMinutsInTimeUnit()
        {
            return DateUtil.Instance.CalcTotalMinutsInTimeUnit(TimeUnitDay, TimeUnitHoure, TimeUnitMinut);
        }

        public int CalcTotalMinutsInFreeTimeUnit()
        {
            return DateUtil.Instance.CalcTotalMinutsInTimeUnit(FreeTimeUnitDay, FreeTimeUnitHoure, FreeTimeUnitMinut);
        }

        public int CalcTotalMinutsInDefultTimeUnit()
        {
            return DateUtil.Instance.CalcTotalMinutsInTimeUnit(DefultTimeUnitDay, DefultTimeUnitHoure, DefultTimeUnitMinut);
        }

        /// <summary>
        /// Copies only the schedule and pricing settings: AutharizationType, Reg_Date, IsDataValid,
        /// the lists and the price are not carried. StartDate and EndDate map to StartTime and
        /// EndTime.
        /// </summary>
        public POSD_RESERV ConvertToPOSD_Reserv()
        {
            return new POSD_RESERV()
            {
                StartTime = StartDate,
                EndTime = EndDate,
                IsCalcPriceBsedOnTime = IsCalcPriceBsedOnTime,
                TimeUnitAmount = TimeUnitAmount,
                TimeUnitDay = TimeUnitDay,
                TimeUnitHoure = TimeUnitHoure,
                TimeUnitMinut = TimeUnitMinut,
                FreeTimeUnitDay = FreeTimeUnitDay,
                FreeTimeUnitHoure = FreeTimeUnitHoure,
                FreeTimeUnitMinut = FreeTimeUnitMinut,
                DefultTimeUnitDay = DefultTimeUnitDay,
                DefultTimeUnitHoure = DefultTimeUnitHoure,
                DefultTimeUnitMinut = DefultTimeUnitMinut,
                CanChangeDefultTime = CanChangeDefultTime,
                CanOverLap = CanOverLap,
                MaxOverLap = MaxOverLap
            };
        }

        /// <summary>
        /// Overwrites the same settings ConvertToPOSD_Reserv writes, plus OutPrice from A_Price.
        /// Assignments run one by one, so if reading the appointment fails midway, the fields
        /// already set keep their new values. A null appointment throws before any change.
        /// </summary>
        public void OverRiteData(Appointment appointment)
        {
            try
            {
                StartDate = appointment.StartTime;
                EndDate = appointment.EndTime;
                IsCalcPriceBsedOnTime = appointment.IsCalcPriceBsedOnTime;
                TimeUnitAmount = appointment.TimeUnitAmount;
                TimeUnitDay = appointment.TimeUnitDay;
                TimeUnitHoure = appointment.TimeUnitHoure;
                TimeUnitMinut = appointment.TimeUnitMinut;
                FreeTimeUnitDay = appointment.FreeTimeUnitDay;
                FreeTimeUnitHoure = appointment.FreeTimeUnitHoure;
                FreeTimeUnitMinut = appointment.FreeTimeUnitMinut;
                DefultTimeUnitDay = appointment.DefultTimeUnitDay;
                DefultTimeUnitHoure = appointment.DefultTimeUnitHoure;
                DefultTimeUnitMinut = appointment.DefultTimeUnitMinut;
                CanChangeDefultTime = appointment.CanChangeDefultTime;
                CanOverLap = appointment.CanOverLap;
                MaxOverLap = appointment.MaxOverLap;
                OutPrice = appointment.A_Price;
            }
            catch
            {
                throw;
            }
        }
    }

    [Serializable]
    public class SartEndDateTime
    {
        /// <summary>
        /// Stores both strings as given, null included; only the parameterless constructor starts
        /// them as empty strings.
        /// </summary>
        public SartEndDateTime(string startDatetime, string endDateTime)
        {
            this.StartDateTime = startDatetime;
            this.EndDateTime = endDateTime;
        }
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }

        public SartEndDateTime()
        {
            try
            {
                StartDateTime = "";
                EndDateTime = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
