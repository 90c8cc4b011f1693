/*
 * Holds one locker rental: the locker code and name, rental period in days, start and end dates,
 * size, whether it is rented now, days left, rental status and the member renting it. It does not
 * derive from ValueObjectBase. The constructor calls DefaultValue, which sets both dates to the
 * current time and attaches a new, empty Member.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// POSD_LOCK
    /// </summary>
    [Serializable]
    public class POSD_LOCK
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public POSD_LOCK()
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
        /// LockerH_Code
        /// </summary>
        public string LockerH_Code { get; set; }

        /// <summary>
        /// LockerH_Name
        /// </summary>
        public string LockerH_Name { get; set; }

        /// <summary>
        /// Period_ByDay
        /// </summary>
        public string Period_ByDay { get; set; }
        
        /// <summary>
        /// StartDate
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 길이
        /// </summary>
        public string Length { get; set; }

        /// <summary>
        /// 넓이
        /// </summary>
        public string Width { get; set; }

        /// <summary>
        /// 높이
        /// </summary>
        public string Hight { get; set; }

        /// <summary>
        /// 대여 여부
        /// </summary>
        public bool IsCurrentlyRented { get; set; }

        /// <summary>
        /// 남은 일수
        /// </summary>
        public int RemainingDays { get; set; }

        /// <summary>
        /// 사물함대여상태
        /// </summary>
		public E_LockerCurrentPOSDStatus CurrentLockerRentalStatus { get; set; }

        /// <summary>
        /// 회원
        /// </summary>
        public Member Member { get; set; }

        public void DefaultValue()
        {
            try
            {
                this.LockerH_Code          ="";   
                this.LockerH_Name          =""; 
                this.Period_ByDay          = "0"; 
                // Each line reads DateTime.Now separately, so EndDate can be a few ticks later
                // than StartDate; the defaults describe a zero-length period, not a real rental.
                this.StartDate             = DateTime.Now;
                this.EndDate               = DateTime.Now;
                this.Length                = "";      
                this.Width                 = "";      
                this.Hight                 = "";
                // IsCurrentlyRented and RemainingDays are plain stored values; nothing here
                // derives them from the dates.
                this.IsCurrentlyRented     = false;
                this.RemainingDays         = 0;
                // Building the Member runs the Customer and Member constructors, so a new locker
                // row starts with a non-null Member. CurrentLockerRentalStatus is not reset and
                // keeps the enum's default.
                this.Member                = new Member();
            }
            catch
            {
                throw;
            }
        }
    }
}
