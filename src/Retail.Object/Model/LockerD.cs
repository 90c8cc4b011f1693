/*
 * Models a rentable locker as an Item: size strings, rental status and count, and a list of rented
 * start/end date pairs that drives every date query. The constructor runs DefaultValue, which
 * creates that list, so the queries work on a fresh instance. Availability is an inclusive test
 * against each pair. Blackout ranges stretch each pair back from its start by a caller-supplied
 * period in days and come back as WPF CalendarDateRange values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Retail.Object
{
    /// <summary>
    /// 보관함정보 개체 Class
    /// </summary>
    [Serializable]
    public class LockerD : Item
	{
        /// <summary>
        /// 보관함정보 개체 생성자
        /// </summary>
		public LockerD()
        {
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
        /// 길이
        /// </summary>
        public string Length
        {
            get;
            set;
        }

        /// <summary>
        /// 폭
        /// </summary>
        public string Width
        {
            get;
            set;
        }

        /// <summary>
        /// 높이
        /// </summary>
        public string Hight
        {
            get;
            set;
        }

        /// <summary>
        /// 소속분류
        /// </summary>
        public string LockerH_Code
        {
            get;
            set;
        }

        /// <summary>
        /// 현재 대여 중인가?
        /// </summary>
        public bool IsCurrentlyRented
        {
            get;
            set;
        }

        /// <summary>
        /// 과거 대여 횟수
        /// </summary>
        public int NumberOfRentals
        {
            get;
            set;
        }

        /// <summary>
        /// 대여 시작 기간 목록
        /// </summary>
        public List<Tuple<DateTime, DateTime>> RentalStartEndDates
        {
            get;
            set;
        }

        /// <summary>
        /// 보관함 상태(현재는 예약 수정시만 사용)
        /// 2016.11.07
        /// </summary>
        public E_RowState RowState_BeforeSave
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
				Length = "";
                Width = "";
                Hight = "";
				IsCurrentlyRented = false;
				NumberOfRentals = 0;
                ItemType = "I0110";
                // A new list replaces any recorded rentals, so calling DefaultValue on a used
                // instance clears its rental history.
                RentalStartEndDates = new List<Tuple<DateTime, DateTime>>();
            }
			catch
			{
				throw;
			}
		}
        /// <summary>
        /// True when no pair contains the date. Both ends are inclusive and compared to the tick,
        /// time of day included. An empty list gives true.
        /// </summary>
        public bool IsAvailableOnDate(DateTime date)
        {
            return !RentalStartEndDates.Any(t => date >= t.Item1 && date <= t.Item2);
        }

        public bool IsRentedOnDate(DateTime date)
        {
            return !this.IsAvailableOnDate(date);
        }

        /// <summary>
        /// Rebuilds the blackout list on every call, then applies the same inclusive test as
        /// IsAvailableOnDate.
        /// </summary>
        public bool IsBlackedOutOnDate(DateTime date, int lockerH_Period_ByDay)
        {
            return this.GetBlacoutDates(lockerH_Period_ByDay).Any(b => date >= b.Start && date <= b.End);
        }

        public List<CalendarDateRange> GetBlacoutDates(int lockerH_Period_ByDay)
        {
            try
            {
                return this.RentalStartEndDates.Select(rented => 
                {
                    // Start shift for a rental: period 7 gives a = -7 + 1 = -6, so a rental
                    // starting on day 10 blacks out from day 4. Periods 0 and 1 both leave a at 0,
                    // so the range equals the rental itself.
                    int a = (-1 * lockerH_Period_ByDay);
                    if (a != 0)
                        a += 1;
                    return new CalendarDateRange(rented.Item1.AddDays(a), rented.Item2);
                }).ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
