/*
 * Holds the settings for one automatic mail group and decides which of its menu reports are due
 * for sending. Numeric and time settings are kept as text and parsed through ConvertUtil and
 * DateUtil each time a report is checked. isReportTimeElapsed judges a single report in three
 * stages: it screens out missing or disabled reports, holds back reports after repeated failures,
 * and then applies the group's send schedule. TimeElapsedReports runs that test over every report,
 * and EnqueueTimeElapesdReports loads the due ones into QueuedReportsToBeSend, which
 * isGroupTimeElapsed then refills and reads.
 */
using Retail.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Retail.Object
{
    [Serializable]
    public class AutoMailLayoutOptionsGroup : ValueObjectBase, IHideField
    {

        public AutoMailLayoutOptionsGroup()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        public string Group_Code { get; set; }
        public string OptionsGroup_Code { get; set; }
        public string GName { get; set; }
        public string DaysBefore { get; set; }
        public string DaysAfter { get; set; }

        public string Store_Code { get; set; }
        public string Store_Text { get; set; }
        public string POS_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string Customer_Text { get; set; }
        public string Employee_Code { get; set; }
        public string Employee_Text { get; set; }
        public string Vendor_Code { get; set; }
        public string Vendor_Text { get; set; }

        public string TimeOutMinuts { get; set; } 
        public string LastSendedTime { get; set; }
        /// <summary>
        /// Failure count at which isReportTimeElapsed starts holding a report back; a value of zero
        /// or less turns the hold off.
        /// </summary>
        public string AfterFaileTimes { get; set; }
        /// <summary>
        /// Hours a held report waits after its LastFailTime before the schedule is consulted again.
        /// </summary>
        public string WaiteHoursAfterFaileTimes { get; set; }


        public string HIDE { get; set; }
        public string Reg_Date { get; set; }



        public List<MenuManager> MenuManagers { get; set; }
        public AutoMailExportOptionsGroup ExportOptionsGroup { get; set; }
        public Queue<MenuManager> QueuedReportsToBeSend { get; set; }

       

        /// <summary>
        /// Sets every text field to empty, sets TimeOutMinuts to 5, AfterFaileTimes to 3,
        /// WaiteHoursAfterFaileTimes to 4 and HIDE to "0", and replaces all three collections with
        /// new empty ones, so any reports already attached are dropped.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Group_Code = "";
                this.OptionsGroup_Code = "";
                this.GName = "";
                this.DaysBefore = "";
                this.DaysAfter = "";

                this.Store_Code = "";
                this.Store_Text = "";
                this.POS_CODE = "";
                this.Customer_CODE = "";
                this.Customer_Text = "";
                this.Employee_Code = "";
                this.Employee_Text = "";
                this.Vendor_Code = "";
                this.Vendor_Text = "";
                this.TimeOutMinuts = "5";
                this.LastSendedTime = "";
                this.AfterFaileTimes = "3";
                this.WaiteHoursAfterFaileTimes = "4";

               
                this.HIDE = "0";
                this.Reg_Date = "";
                this.MenuManagers = new List<MenuManager>();
                this.ExportOptionsGroup = new AutoMailExportOptionsGroup();
                this.QueuedReportsToBeSend = new Queue<MenuManager>();
            }
            catch
            {
                throw;
            }
        }  

        /// <summary>
        /// Rebuilds QueuedReportsToBeSend using the non-test check and returns true when at least
        /// one report is due. The queue keeps those reports for the caller.
        /// </summary>
        public bool isGroupTimeElapsed(DateTime lastCashierOut)
        {
            try
            {
                 this.EnqueueTimeElapesdReports(lastCashierOut,false);
                 return this.QueuedReportsToBeSend.Count>0;
            }
            catch
            {throw;}
        }


        public bool isReportTimeElapsed( string MenuID , DateTime lastCashierOut,bool isTest)
        {
            // Only the first report with a matching MenuID is checked. An unknown ID yields false.
            MenuManager menu = this.MenuManagers.FirstOrDefault<MenuManager>(M => M.MenuID == MenuID);
            if(menu==null){return false;}
            if(string.IsNullOrWhiteSpace(menu.AutoMailSendStrategy))
            {
                return false;
            }

            if (menu.AutoMailSendStrategy == "0")
            {
                return false;
            }

            // A test run skips both the failure hold and the schedule.
            if (isTest == true) {return true;}

            // The failure hold applies only when AfterFaileTimes is above zero and the report's
            // AutoMailFailCounter has reached it. With the default of 3, a counter of 2 skips this
            // block and goes straight to the schedule.
            if (Retail.Util.ConvertUtil.Instance.ToInt32(this.AfterFaileTimes) > 0 && Retail.Util.ConvertUtil.Instance.ToInt32(menu.AutoMailFailCounter) > 0)
            {
                if (Retail.Util.ConvertUtil.Instance.ToInt32(menu.AutoMailFailCounter) >= Retail.Util.ConvertUtil.Instance.ToInt32(this.AfterFaileTimes))
                {

                    // The hold applies only while the report has never succeeded, or while its
                    // last success is older than its last failure.
                    if (Retail.Util.ConvertUtil.Instance.ToInt32(menu.AutoSucessSentCounter) == 0 || Retail.Util.DateUtil.Instance.ToDateTime(menu.LastSendedTime) < Retail.Util.DateUtil.Instance.ToDateTime(menu.LastFailTime))
                    {
                        // The wait triggers only on exact multiples of AfterFaileTimes. With 3,
                        // counters 3 and 6 are held until LastFailTime plus the wait hours has
                        // passed (a failure at 10:00 with 4 hours is held through 14:00). Counters
                        // 4 and 5 fall through to the schedule.
                        if (Retail.Util.ConvertUtil.Instance.ToInt32(menu.AutoMailFailCounter) % Retail.Util.ConvertUtil.Instance.ToInt32(this.AfterFaileTimes) == 0)
                        {
                            if (Retail.Util.DateUtil.Instance.ToDateTime(menu.LastFailTime).AddHours(Retail.Util.ConvertUtil.Instance.ToInt32(this.WaiteHoursAfterFaileTimes)) >= DateTime.Now)
                            {
                                return false;
                            }
                        }
                    }
                }
            }


            //POS마감에 따른 타이밍
            switch (this.ExportOptionsGroup.AutoMailSendSchedual)
            {
                case E_AutoMailSendSchedual.None:
                    {
                        return false;

                    }
                // Due when lastCashierOut is strictly later than the report's LastSendedTime, so
                // one send follows each newer lastCashierOut value.
                case E_AutoMailSendSchedual.ShiftEnd:
                    {
                        if (lastCashierOut  >Retail.Util.DateUtil.Instance.ToDateTime(menu.LastSendedTime))
                        {
                            return true;
                        }
                        return false;
                    }
                case E_AutoMailSendSchedual.EndOfDay:
                    {
                        // Builds today's cutoff at the whole hour parsed from Field1 of the
                        // GetBASD("A0160") entry. An hour outside 0 to 23 makes the DateTime
                        // constructor throw.
                        int endTime = Retail.Util.ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0160").Field1);
                        DateTime timeOfDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, endTime, 0, 0);

                        // Due at most once a day, after the cutoff. Example: with a cutoff of 22,
                        // a last send yesterday at 22:05 and the time now 22:30, today's 22:00 is
                        // later than the last send, so the result is true. After sending at 22:30
                        // the cutoff is no longer later, so the result is false until the next
                        // day.
                        if (DateTime.Now >= timeOfDay && timeOfDay > Retail.Util.DateUtil.Instance.ToDateTime(menu.LastSendedTime))
                        {
                            return true;
                        }
                        return false;
                    }
                case E_AutoMailSendSchedual.ByWeek:
                    {
                        if(DateTime.Now > Retail.Util.DateUtil.Instance.ToDateTime(menu.LastSendedTime).AddDays(7))
                        {
                            return true;
                        }
                        return false;
                    }
                case E_AutoMailSendSchedual.ByMonth:
                    {
                        // AddMonths steps by calendar month and clamps to the month's last day, so
                        // a send on the 31st before a 30-day month becomes due after the 30th.
                        if (DateTime.Now > Retail.Util.DateUtil.Instance.ToDateTime(menu.LastSendedTime).AddMonths(1))
                        {
                            return true;
                        }
                        return false;
                    }
                default:
                    return false;
               
            }
          
        
        }         
        public List<MenuManager> TimeElapsedReports(DateTime lastCashierOut,bool isTest)
        {
            // Each report is judged through isReportTimeElapsed by its MenuID, so reports that
            // share an ID are all judged by the first one's state.
            return this.MenuManagers.Where(M => this.isReportTimeElapsed(M.MenuID, lastCashierOut,isTest)).ToList();
        }
        public void  EnqueueTimeElapesdReports(DateTime lastCashierOut, bool isTest)
        {
            // Clearing first makes the queue hold exactly the current due set and discards reports
            // left from an earlier call.
            this.QueuedReportsToBeSend.Clear();
            this.TimeElapsedReports(lastCashierOut, isTest).ForEach(M => this.QueuedReportsToBeSend.Enqueue(M)); 
        }
        public void EnqueueAllReports()
        {
            // Appends without clearing, so reports already queued stay, and calling this twice
            // queues each report twice.
            this.MenuManagers.ForEach(M => this.QueuedReportsToBeSend.Enqueue(M)); 
        }
    }

}
