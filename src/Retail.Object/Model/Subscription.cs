/*
 * Describes a fixed-period subscription item: a user group, ten price levels, a period in days,
 * pause limits, start and end dates, and lists of employees and extra options. The constructor
 * runs DefaultValue. That method builds the two lists, sets every price level and the period to
 * "0" and the other strings to empty, and resets the inherited CategoryCode. ConvertToPOSD_SUB
 * hands the period, pause settings, dates and user group over to a new POSD_SUB.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// 기간제정보 개체 Class
    /// </summary>
    [Serializable]
    public class Subscription : Item
    {
        /// <summary>
        /// 기간제정보 개체 생성자
        /// </summary>
        public Subscription()
		{
			try
			{				
				// The lists exist only after this call, so any list access on a new instance
				// depends on it.
				DefaultValue();
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// UserGroup
        /// </summary>
        public string UserGroup
        {
            get;
            set;
        }

        /// <summary>
        /// UserGroupName
        /// </summary>
        public string UserGroupName
        {
            get;
            set;
        }

        /// <summary>
        /// 가격1
        /// </summary>
        public string PriceLevel1
        {
            get;
            set;
        }

        /// <summary>
        /// 가격2
        /// </summary>
        public string PriceLevel2
        {
            get;
            set;
        }

        /// <summary>
        /// 가격3
        /// </summary>
        public string PriceLevel3
        {
            get;
            set;
        }

        /// <summary>
        /// 가격4
        /// </summary>
        public string PriceLevel4
        {
            get;
            set;
        }

        /// <summary>
        /// 가격5
        /// </summary>
        public string PriceLevel5
        {
            get;
            set;
        }

        /// <summary>
        /// 가격6
        /// </summary>
        public string PriceLevel6
        {
            get;
            set;
        }

        /// <summary>
        /// 가격7
        /// </summary>
        public string PriceLevel7
        {
            get;
            set;
        }

        /// <summary>
        /// 가격8
        /// </summary>
        public string PriceLevel8
        {
            get;
            set;
        }

        /// <summary>
        /// 가격9
        /// </summary>
        public string PriceLevel9
        {
            get;
            set;
        }

        /// <summary>
        /// 가격10
        /// </summary>
        public string PriceLevel10
        {
            get;
            set;
        }

        /// <summary>
        /// 기간
        /// </summary>
        public string Period_ByDay
        {
            get;
            set;
        }

        /// <summary>
        /// 가능 정지횟수
        /// </summary>
        public string Maximum_PauseCount
        {
            get;
            set;
        }

        /// <summary>
        /// 가능 정지일
        /// </summary>
        public string Maximum_TotalPauseDays
        {
            get;
            set;
        }

        /// <summary>
        /// 정지가능 유무
        /// </summary>
        public bool CanBe_Paused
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
        /// 시작시간
        /// </summary>
        public DateTime StartDate
        {
            // DefaultValue sets neither StartDate nor EndDate, so a new instance holds
            // DateTime.MinValue in both until assigned. ConvertToPOSD_SUB passes that value on
            // unchanged.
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
        /// 기간제담당 사원 목록
        /// </summary>
        public List<Employee> AutharizedEmployees_List
        {
            get;
            set;
        }

        /// <summary>
        /// 추가옵션정보
        /// </summary>
        public List<POSD> POSD_SUB_List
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
                // Calling DefaultValue again replaces both lists, dropping any employees or
                // options already added.
                AutharizedEmployees_List = new List<Employee>();
                POSD_SUB_List = new List<POSD>();

                this.UserGroup = "";
                // CategoryCode belongs to the base Item and is cleared here along with the
                // subscription's own fields.
                this.CategoryCode = "";
                this.UserGroupName = "";
                // Price levels start as "0" rather than empty, so each untouched level reads as a
                // zero amount.
                this.PriceLevel1 = "0";
                this.PriceLevel2 = "0";
                this.PriceLevel3 = "0";
                this.PriceLevel4 = "0";
                this.PriceLevel5 = "0";
                this.PriceLevel6 = "0";
                this.PriceLevel7 = "0";
                this.PriceLevel8 = "0";
                this.PriceLevel9 = "0";
                this.PriceLevel10 = "0";
                this.Period_ByDay = "0";
                // Pause limits start empty and CanBe_Paused is false, so a new subscription
                // carries no pause settings.
                this.Maximum_PauseCount = "";
                this.Maximum_TotalPauseDays = "";
                this.CanBe_Paused = false;
                this.Reg_Date = "";
                this.ItemType = "I0109";

			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Copies seven values only; the name, price levels, employees and option lists stay
        /// behind. Each call returns a new object, so later edits to this subscription do not reach
        /// it.
        /// </summary>
        public POSD_SUB ConvertToPOSD_SUB()
        {
            return new POSD_SUB()
            {
                Period_ByDay = this.Period_ByDay,
                Maximum_PauseCount = this.Maximum_PauseCount,
                Maximum_TotalPauseDays = this.Maximum_TotalPauseDays,
                CanBe_Paused = this.CanBe_Paused,
                StartDate = this.StartDate,
                EndDate = this.EndDate,
                UserGroup = this.UserGroup
            };
        }
    }
}
