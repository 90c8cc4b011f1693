/*
 * Checks the value objects around rentals and reservations, the employee time clock and several
 * small helpers by building them in memory and reading back their converted or computed values.
 * Scheduler appointments pass into Appointment through OverRiteData, and from there into
 * POSD_RESERV lines and back into a Reservation. Lockers and subscriptions become their own sale
 * lines. A POSD prints its reservation texts against a language table loaded for that purpose.
 * Most tests call Session.Login first, and the printing test clears the language table again at
 * its end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Xml;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> Rentals and reservations, time clock, small helpers. </summary>
    public class RentalTimeClockHelperTests
    {
        /// <summary> A scheduler appointment as the program's scheduler hands it over. </summary>
        private class SchedulerAppointment : DevExpress.XtraScheduler.Appointment
        {
            /// <summary>
            /// Settable properties that let each test hand OverRiteData exact values for the
            /// appointment members it reads.
            /// </summary>
            public object Id { get; set; }
            public object ResourceId { get; set; }
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            public string Location { get; set; }
            public string Subject { get; set; }
            public bool AllDay { get; set; }
            public AppointmentType Type { get; set; }
            public int StatusId { get; set; }
            public int LabelId { get; set; }
            public bool IsRecurring { get; set; }
            public bool IsException { get; set; }
            public RecurrenceInfo RecurrenceInfo { get; set; }
            public int RecurrenceIndex { get; set; }
        }

        /// <summary>
        /// One fixed morning time is used as the start of every booking, locker rental and shift
        /// below, so the expected values do not depend on the clock.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 10, 9, 0, 0);

        // a reservation picked in the scheduler becomes a sale line
        [Fact]
        public void ReservationsTakeTheSchedulersAppointmentToTheSaleLine()
        {
            Session.Login();
            // Time units add up to minutes: 1 day, 2 hours and 30 minutes give 1440 + 120 + 30 =
            // 1590; the free unit gives 15, and the default unit of 1 hour gives 60.
            var reservation = new Reservation { TimeUnitDay = "1", TimeUnitHoure = "2", TimeUnitMinut = "30", FreeTimeUnitMinut = "15", DefultTimeUnitHoure = "1", MaxOverLap = "20" };
            var appointment = new Appointment();
            // Copies the reservation's time units into the appointment, which the next line
            // computes its totals from.
            appointment.OverRiteData(reservation);
            Assert.Equal(new[] { 1590, 15, 60 }, new[] { appointment.CalcTotalMinutsInTimeUnit(), appointment.CalcTotalMinutsInFreeTimeUnit(), appointment.CalcTotalMinutsInDefultTimeUnit() });

            var recurrence = new RecurrenceInfo { Type = RecurrenceType.Weekly, Periodicity = 2, OccurrenceCount = 5, WeekDays = WeekDays.Monday | WeekDays.Friday };
            // Id, ResourceId, Location and Subject land in AppointmentID, D_Item_CODE,
            // H_MemberName and H_PhoneNumber; a Pattern type is stored as "1", and TagIndex comes
            // out as "2".
            appointment.OverRiteData(new SchedulerAppointment { Id = "A7", ResourceId = "R1", Start = Day, End = Day.AddHours(2), Location = "Kim", Subject = "010-1234", Type = AppointmentType.Pattern, StatusId = 2, LabelId = 3, RecurrenceInfo = recurrence });
            Assert.Equal(new[] { "A7", "R1", "Kim", "010-1234", "1", "2" }, new[] { appointment.AppointmentID, appointment.D_Item_CODE, appointment.H_MemberName, appointment.H_PhoneNumber, appointment.Type, appointment.TagIndex });
            Assert.Equal("1", appointment.A_IsCanceled);   // label 3 = cancelled
            // The recurrence is kept as an XML string; reading it into a fresh RecurrenceInfo
            // checks that the id, type, periodicity, count and week days all survived.
            var read = new RecurrenceInfo();
            read.FromXml(appointment.RecurrenceInfo);
            Assert.Equal(new object[] { recurrence.Id, RecurrenceType.Weekly, 2, 5, WeekDays.Monday | WeekDays.Friday }, new object[] { read.Id, read.Type, read.Periodicity, read.OccurrenceCount, read.WeekDays });

            appointment.A_Price = "30000";
            // With ToBeDeleted set, the converted line carries the appointment's UniqueID as the
            // one to delete; without it the field stays null, as the next test shows.
            appointment.ToBeDeleted = true;
            POSD_RESERV line = appointment.ConvertToPOSD_Reserv();
            // The line keeps the start time together with the time units and overlap that were
            // copied in from the reservation earlier.
            Assert.Equal(new object[] { Day, "30", "20", "1", appointment.RecurrenceInfo, appointment.UniqueID }, new object[] { line.StartTime, line.TimeUnitMinut, line.MaxOverLap, line.Type, line.RecurrenceInfo, line.AppointmentToBeDeleted_UniqueID });

            var booked = new Reservation();
            // Reading the appointment back into a fresh Reservation carries its start and end, its
            // price as OutPrice and its time units, so the totals again come to 1590, 15 and 60.
            booked.OverRiteData(appointment);
            POSD_RESERV bookedLine = booked.ConvertToPOSD_Reserv();
            Assert.Equal(new object[] { Day, Day.AddHours(2), "30000", "2", 1590 }, new object[] { bookedLine.StartTime, bookedLine.EndTime, booked.OutPrice, bookedLine.TimeUnitHoure, booked.CalcTotalMinutsInTimeUnit() });
            Assert.Equal(new[] { 15, 60 }, new[] { booked.CalcTotalMinutsInFreeTimeUnit(), booked.CalcTotalMinutsInDefultTimeUnit() });
        }

        [Fact]
        public void AnExceptionOccurrencePointsBackToItsPattern()
        {
            Session.Login();
            var pattern = new RecurrenceInfo { Id = "P1" };
            var appointment = new Appointment();
            // A changed occurrence stores only a reference to its pattern, made of the pattern's
            // Id and the occurrence index, instead of the whole recurrence.
            appointment.OverRiteData(new SchedulerAppointment { Type = AppointmentType.ChangedOccurrence, IsRecurring = true, IsException = true, RecurrenceInfo = pattern, RecurrenceIndex = 3 });
            Assert.Equal("<PatternReference Id=\"P1\" RecurrenceIndex=\"3\" />", appointment.RecurrenceInfo);
            // LabelId is left at 0, so the occurrence is not marked cancelled; ToBeDeleted is
            // unset, so no UniqueID is handed on.
            Assert.Equal("0", appointment.A_IsCanceled);
            Assert.Null(appointment.ConvertToPOSD_Reserv().AppointmentToBeDeleted_UniqueID);

            appointment.RecurrenceInfo = "";
            // A normal appointment leaves an already empty RecurrenceInfo empty.
            appointment.OverRiteData(new SchedulerAppointment { Type = AppointmentType.Normal });
            Assert.Equal("", appointment.RecurrenceInfo);
        }

        [Fact]
        public void LockersAndSubscriptionsBecomeSaleLines()
        {
            Session.Login();
            var locker = new LockerD { Length = "40", Width = "30", Hight = "90" };
            // Rental periods are inclusive at both ends: the start and end instants count as
            // rented, and one second either side counts as free.
            locker.RentalStartEndDates.Add(Tuple.Create(Day, Day.AddDays(7)));
            Assert.True(locker.IsAvailableOnDate(Day.AddSeconds(-1)));
            Assert.True(locker.IsRentedOnDate(Day));
            Assert.True(locker.IsRentedOnDate(Day.AddDays(7)));
            Assert.True(locker.IsAvailableOnDate(Day.AddDays(7).AddSeconds(1)));

            var head = new LockerH { LockerH_Code = "L1", LockerH_Name = "Small", LockerH_Period_ByDay = "30", StartDate = Day, EndDate = Day.AddDays(30), SelectedLockerD = locker };
            // The locker head's code, name, period and dates reach the lock line, together with
            // the selected locker's three dimensions.
            POSD_LOCK lockLine = head.ConvertToPOSD_SUB();
            Assert.Equal(new object[] { "L1", "Small", "30", Day, Day.AddDays(30), "40", "30", "90" }, new object[] { lockLine.LockerH_Code, lockLine.LockerH_Name, lockLine.Period_ByDay, lockLine.StartDate, lockLine.EndDate, lockLine.Length, lockLine.Width, lockLine.Hight });

            var subscription = new Subscription { Period_ByDay = "90", Maximum_PauseCount = "2", Maximum_TotalPauseDays = "14", CanBe_Paused = true, StartDate = Day, EndDate = Day.AddDays(90), UserGroup = "G1" };
            // Period, pause limits, pause flag, dates and user group pass to POSD_SUB as they are,
            // with strings staying strings.
            POSD_SUB sub = subscription.ConvertToPOSD_SUB();
            Assert.Equal(new object[] { "90", "2", "14", true, Day, Day.AddDays(90), "G1" }, new object[] { sub.Period_ByDay, sub.Maximum_PauseCount, sub.Maximum_TotalPauseDays, sub.CanBe_Paused, sub.StartDate, sub.EndDate, sub.UserGroup });
        }

        /// <summary> The reservation line printed for a recurring booking, with the language table loaded. </summary>
        private static POSD Printed(RecurrenceInfo recurrence, string type = "1")
        {
            // Every text id the printing may ask for maps to "L" plus the id, so each assertion
            // shows which id ConvertPrintFormat chose.
            Session.Login();
            var lang = new DataTable();
            lang.Columns.Add("ID"); lang.Columns.Add("VALUE");
            foreach (string id in new[] { "7874", "7875", "7876", "7883", "7884", "7886", "7887", "7888", "7889", "7890", "7891", "7892", "7893", "4599", "4600", "4601", "4602", "4603", "4604", "4605" })
                lang.Rows.Add(id, "L" + id);
            LoginLanguage.Instance.Refresh(lang);
            var posd = new POSD { ItemType = "I0111" };
            // The booking spans one hour on the fixed day, with a recurrence range given as
            // yyyyMMdd strings; ReccoranceBillMode "1" is what gives the recurring cases their
            // bill-mode text.
            posd.POSD_Reserv = new POSD_RESERV { Type = type, StartTime = Day, EndTime = Day.AddHours(1), StartTimeRecurrence = "20240310", EndTimeRecurrence = "20240610", ReccoranceBillMode = "1" };
            // Without a recurrence the line keeps no RecurrenceInfo; with one it gets the XML form
            // saved in local time.
            if (recurrence != null) posd.POSD_Reserv.RecurrenceInfo = new RecurrenceInfoXmlPersistenceHelper(recurrence, DateSavingType.LocalTime).ToXml();
            posd.ConvertPrintFormat();
            return posd;
        }

        [Fact]
        public void ReservationTextsFollowTheRecurrence()
        {
            // Type "0" prints the full start date and time, its own type text and no bill mode.
            POSD once = Printed(null, "0");
            Assert.Equal(new[] { "2024-03-10 09:00:00", "L7874", "" }, new[] { once.Print_POSD_RESERV_StartDate, once.Print_POSD_RESERV_ReservationType, once.Print_POSD_RESERV_PatternBillMode });

            // A recurring booking prints only the start time and the recurrence end as a date,
            // plus the pattern's count and periodicity. A daily pattern takes its week-days text
            // from the every-day value and prints no day number.
            POSD daily = Printed(new RecurrenceInfo { Type = RecurrenceType.Daily, Periodicity = 3, OccurrenceCount = 10, WeekDays = WeekDays.EveryDay });
            Assert.Equal(new[] { "09:00:00", "2024-06-10", "L7875", "L7883", "10", "3", "Daily", "L7886", "" },
                new[] { daily.Print_POSD_RESERV_StartDate, daily.Print_POSD_RESERV_EndTimeRecurrence, daily.Print_POSD_RESERV_ReservationType, daily.Print_POSD_RESERV_PatternBillMode, daily.Print_POSD_RESERV_OccurrencesCount, daily.Print_POSD_RESERV_PatternPeriodicity, daily.Print_POSD_RESERV_RecurrencePatternType, daily.Print_POSD_RESERV_PatternWeekDays, daily.Print_POSD_RESERV_PatternDayNumber });

            // Each selected day prints as its text followed by a space, and the days are separated
            // by commas, which leaves a trailing space after the last one.
            POSD weekly = Printed(new RecurrenceInfo { Type = RecurrenceType.Weekly, WeekDays = WeekDays.Monday | WeekDays.Wednesday | WeekDays.Saturday });
            Assert.Equal(new[] { "Weekly", "L4599 ,L4601 ,L4604 " }, new[] { weekly.Print_POSD_RESERV_RecurrencePatternType, weekly.Print_POSD_RESERV_PatternWeekDays });
            // A combined week-day flag prints its own text first, followed by texts for single
            // days.
            Assert.Equal("L7888 ,L4605 ,L4604 ", Printed(new RecurrenceInfo { Type = RecurrenceType.Weekly, WeekDays = WeekDays.WeekendDays }).Print_POSD_RESERV_PatternWeekDays);

            // A monthly pattern prints its day number and week of month and leaves the month
            // number empty.
            POSD monthly = Printed(new RecurrenceInfo { Type = RecurrenceType.Monthly, DayNumber = 15, WeekOfMonth = WeekOfMonth.Second, WeekDays = WeekDays.Friday });
            Assert.Equal(new[] { "Monthly", "15", "L7890", "" }, new[] { monthly.Print_POSD_RESERV_RecurrencePatternType, monthly.Print_POSD_RESERV_PatternDayNumber, monthly.Print_POSD_RESERV_PatternWeekOfMonth, monthly.Print_POSD_RESERV_PatternMonthNumber });
            // The Last week of month has its own text.
            Assert.Equal("L7893", Printed(new RecurrenceInfo { Type = RecurrenceType.Monthly, WeekOfMonth = WeekOfMonth.Last }).Print_POSD_RESERV_PatternWeekOfMonth);

            // A yearly pattern prints its day and month and leaves the week of month empty.
            POSD yearly = Printed(new RecurrenceInfo { Type = RecurrenceType.Yearly, DayNumber = 25, Month = 12 });
            Assert.Equal(new[] { "Yearly", "25", "12", "" }, new[] { yearly.Print_POSD_RESERV_RecurrencePatternType, yearly.Print_POSD_RESERV_PatternDayNumber, yearly.Print_POSD_RESERV_PatternMonthNumber, yearly.Print_POSD_RESERV_PatternWeekOfMonth });

            // Type "2" prints like a single booking, with the full date and time and no
            // periodicity, even though a recurrence is set.
            POSD regular = Printed(new RecurrenceInfo { Type = RecurrenceType.Daily }, "2");
            Assert.Equal(new[] { "2024-03-10 09:00:00", "L7876", "" }, new[] { regular.Print_POSD_RESERV_StartDate, regular.Print_POSD_RESERV_ReservationType, regular.Print_POSD_RESERV_PatternPeriodicity });
            // Clears the table loaded by Printed so that later tests do not see the "L" texts.
            LoginLanguage.Instance.Clear();
        }

        // time clock, with dates before 2000 meaning "not set"
        [Fact]
        public void TimeClockComputesWorkedBreakAndDifferenceTimes()
        {
            // Applied times win over clocked ones: applied 8:30 to 17:00 gives 8.5 hours worked,
            // against 8 hours clocked from 9:00.
            var clock = new EmployeeTimeClock { WorkingStartTime = Day, WorkingEndTime = Day.AddHours(8), ApplyWorkingStartTime = Day.AddMinutes(-30), ApplyWorkingEndTime = Day.AddHours(8) };
            // The first break has no applied times and counts its clocked hour. The second counts
            // its applied 15 minutes instead of its clocked hour. The open third counts nothing,
            // so the total is 1.25 hours.
            clock.EmployeeTimeBreakList.Add(new EmployeeTimeBreak { HolidayStartTime = Day.AddHours(3), HolidayEndTime = Day.AddHours(4) });
            clock.EmployeeTimeBreakList.Add(new EmployeeTimeBreak { HolidayStartTime = Day.AddHours(5), HolidayEndTime = Day.AddHours(6), ApplyHolidayStartTime = Day.AddHours(5), ApplyHolidayEndtime = Day.AddHours(5.25) });
            clock.EmployeeTimeBreakList.Add(new EmployeeTimeBreak { HolidayStartTime = Day.AddHours(7) });   // break not ended
            Assert.Equal(TimeSpan.FromHours(8.5), clock.TotalWorkingTime);
            Assert.Equal(TimeSpan.FromHours(1.25), clock.TotalHolidayTime);
            // Standard time is worked time minus breaks, 8.5 − 1.25 = 7.25 hours; the difference
            // is applied minus clocked work, 8.5 − 8 = 0.5 hours.
            Assert.Equal(TimeSpan.FromHours(7.25), clock.StandardWorkingTime);
            Assert.Equal(TimeSpan.FromMinutes(30), clock.DifferenceWorkingTime);
            // A null break list gives zero break time instead of failing.
            clock.EmployeeTimeBreakList = null;
            Assert.Equal(TimeSpan.Zero, clock.TotalHolidayTime);
        }

        [Fact]
        public void TimeClockTreatsDatesBefore2000AsNotSet()
        {
            DateTime unset = new DateTime(1900, 1, 1);
            // Builds a clock from the clocked start and end and the applied start and end, in that
            // order.
            Func<DateTime, DateTime, DateTime, DateTime, EmployeeTimeClock> clock = (ws, we, aws, awe) =>
                new EmployeeTimeClock { WorkingStartTime = ws, WorkingEndTime = we, ApplyWorkingStartTime = aws, ApplyWorkingEndTime = awe };

            // With both applied times unset, the clocked times count and there is no difference.
            EmployeeTimeClock worked = clock(Day, Day.AddHours(6), unset, unset);
            Assert.Equal(TimeSpan.FromHours(6), worked.TotalWorkingTime);     // nothing applied: the clocked times
            Assert.Equal(TimeSpan.Zero, worked.DifferenceWorkingTime);
            // Without an end time, or with nothing set at all, no time has been worked yet.
            Assert.Equal(TimeSpan.Zero, clock(Day, unset, unset, unset).TotalWorkingTime);               // still at work
            Assert.Equal(TimeSpan.Zero, clock(unset, unset, unset, unset).TotalWorkingTime);
            // An applied start without an applied end gives zero rather than falling back to the
            // clocked times.
            Assert.Equal(TimeSpan.Zero, clock(Day, Day.AddHours(6), Day, unset).TotalWorkingTime);       // applied start only
            // The same rule holds for a break that has only an applied start.
            Assert.Equal(TimeSpan.Zero, new EmployeeTimeBreak { HolidayStartTime = Day, ApplyHolidayStartTime = Day }.ApplyHolidayTime);
        }

        // small helpers
        [Fact]
        public void ReplacingCharactersRoundTripsThroughItsText()
        {
            // Entries are split on ƒ, and each pair is split on ¥. Only "a¥b" and "c¥" survive;
            // the empty entry, "dd¥e", "g¥hh" and "x" are dropped.
            List<ReplacingC> list = ReplacingC.StringToList("a¥bƒc¥ƒƒdd¥eƒg¥hhƒx");
            Assert.Equal(new[] { "a>b", "c>" }, list.Select(r => r.Char + ">" + r.ReplacingChar));
            // Writing back joins the kept pairs with ƒ and leaves no trailing separator.
            Assert.Equal("a¥bƒc¥", ReplacingC.ListToString(list));
            // a becomes b, and c has no replacement so it is removed: "abcabc" gives "bbbb".
            Assert.Equal("bbbb", ReplacingC.ReplaceCharacters("abcabc", list));
            Assert.Equal("xbx", ReplacingC.ReplaceCharacters("xax", new List<ReplacingC> { new ReplacingC { Char = "a", ReplacingChar = "b" } }));
            Assert.Equal("xx", ReplacingC.ReplaceCharacters("xax", new List<ReplacingC> { new ReplacingC { Char = "a" } }));
            // A blank text, a null list, an empty text and writing a null list all give plain
            // results without throwing.
            Assert.Equal(" ", ReplacingC.ReplaceCharacters(" ", list));
            Assert.Equal("abc", ReplacingC.ReplaceCharacters("abc", null));
            Assert.Empty(ReplacingC.StringToList(""));
            Assert.Equal("", ReplacingC.ListToString(null));
        }

        [Fact]
        public void SmallHelpersGiveTheirValues()
        {
            Session.Login();
            // Truncate returns null for null and leaves text that already fits. Otherwise it cuts
            // to the given length, and with the flag it adds "..." after the cut.
            Assert.Equal(new[] { null, "abc", "ab", "ab..." }, new[] { ((string)null).Truncate(2), "abc".Truncate(3, true), "abcd".Truncate(2), "abcd".Truncate(2, true) });
            // PortInt reads the number out of a port name regardless of letter case and
            // surrounding spaces.
            Assert.Equal(new[] { 3, 12, 7 }, new[] { "COM3", "Com12", " 7 " }.Select(p => new POSDevice { Port = p }.PortInt));

            // Accepted key codes are checked at the edges of the ranges 112–123, 33–36, 45–46 and
            // 65–90; the rejected ones lie just outside those ranges, plus 13.
            Assert.True(new[] { 112, 123, 33, 36, 45, 46, 65, 90 }.All(POSShortCut.CheckingPLUKey));
            Assert.DoesNotContain(new[] { 111, 124, 32, 37, 44, 47, 64, 91, 13 }, k => POSShortCut.CheckingPLUKey(k));
            Assert.False(POSShortCut.CheckingAlphabet(97));

            // Status is read from the bill section and the state, and from how the source store
            // and the target store compare with the current store.
            Func<string, string, string, string, string> status = (section, state, after, current) =>
                new InventoryTrans { BillSection = section, State = state, Store_CODE = "S1", AfterStore_CODE = after, CurrentStoreCode = current }.Status;
            // Section 82 gives "WC" when the target store equals both the source store and the
            // current store. It gives nothing once the target is another store, as in the last
            // case below.
            Assert.Equal("WC", status("82", "T", "S1", "S1"));
            // In section 83, the first letter is R when the current store is the source S1 and S
            // when it is the target S2; the second letter is W for state T and C for state C. A
            // third store, or a target equal to the source, gives an empty status.
            Assert.Equal(new[] { "RW", "SW", "RC", "SC", "", "", "" },
                new[] { status("83", "T", "S2", "S1"), status("83", "T", "S2", "S2"), status("83", "C", "S2", "S1"), status("83", "C", "S2", "S2"), status("83", "C", "S2", "S3"), status("83", "T", "S1", "S1"), status("82", "T", "S2", "S1") });
        }

        [Fact]
        public void ItemsConvertAndNewItemsStartAsInserts()
        {
            Session.Login();
            // ConvertItem looks up the registering employee's name in this list by Employee_CODE.
            VarObject.g_EmployeeInfo.m_EmployeeList = new List<Employee> { new Employee { Employee_CODE = "E1", Name = "Lee" } };
            var item = new Item { Item_CODE = "I1", ItemName = "Room A", Barcode = "880", Reg_Employee = "E1", UnitCodeName = "EA" };
            ItemSimple simple = new ItemSimple().ConvertItem(item);
            Assert.Equal(new[] { "I1", "Room A", "880", "Lee" }, new[] { simple.Item_CODE, simple.ItemName, simple.Barcode, simple.Reg_EmployeeName });
            // The simple item converts back to an Item, and to a Reservation keeping the code,
            // name and barcode.
            Assert.Equal("Room A", simple.ConvertItem().ItemName);
            Reservation reservation = simple.ConvertReservation();
            Assert.Equal(new[] { "I1", "880" }, new[] { reservation.Item_CODE, reservation.Barcode });
            Assert.Equal("Room A", simple.ConvertReservationObject(reservation).ItemName);

            // A new customer price takes this store code.
            LoginEmployee.Instance.Store_CODE = "S1";
            var price = new CustomerPrice();
            price.NewItem();
            ShippingAddress address = new ShippingAddress().NewItem("C1");
            var style = new StyleItem();
            style.NewItem();
            var substitute = new SubstitutesItem();
            // Starting from Load shows that NewItem switches RowState to Insert even on an object
            // that was already loaded.
            substitute.RowState = E_RowState.Load;
            // The substitute takes the given code, the source item's code as SubItem, a quantity
            // of "1" and the item's unit name.
            substitute.NewItem("I2", item);
            Assert.Equal(new[] { "S1", "C1", "I2", "I1", "1", "EA" }, new[] { price.Store_CODE, address.Customer_CODE, substitute.Item_CODE, substitute.SubItem, substitute.SubQty, substitute.SubUnitCodeName });
            Assert.True(new ValueObjectBase[] { price, address, style, substitute }.All(v => v.RowState == E_RowState.Insert));
        }
    }
}
