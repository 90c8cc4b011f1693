/*
 * Models one scheduler booking as string-typed fields and moves it between three shapes: a
 * DevExpress scheduler appointment, a Reservation's pricing settings and a POSD_RESERV record. The
 * constructor fills defaults, reading the general member code from LoginSystem. The two
 * OverRiteData overloads fill separate groups of fields: one the scheduling data, the other the
 * pricing settings. Neither clears what the other sets, and ConvertToPOSD_Reserv then copies the
 * result out. The three CalcTotalMinuts methods turn each day/hour/minute triple into a minute
 * count through DateUtil.
 */
using System;
using DevExpress.XtraScheduler;
using Retail.Util;

namespace Retail.Object
{
    [System.Serializable]
    public class Appointment : ValueObjectBase
    {

        /// <summary>
        /// Construction runs DefaultValue, so building an Appointment reads LoginSystem.Instance;
        /// the catch rethrows any failure unchanged to the caller.
        /// </summary>
        public Appointment()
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
        /// Pricing and time-unit settings, all kept as text; each unit is split into day, hour and
        /// minute parts that the CalcTotalMinuts methods combine, and the Reservation overload of
        /// OverRiteData replaces this whole group.
        /// </summary>
        public string IsCalcPriceBsedOnTime { get; set; }
        public string TimeUnitAmount { get; set; }
        public string TimeUnitDay { get; set; }
        public string TimeUnitHoure { get; set; }
        public string TimeUnitMinut { get; set; }
        public string FreeTimeUnitDay { get; set; }
        public string FreeTimeUnitHoure { get; set; }
        public string FreeTimeUnitMinut { get; set; }
        public string DefultTimeUnitDay { get; set; }
        public string DefultTimeUnitHoure { get; set; }
        public string DefultTimeUnitMinut { get; set; }
        public string CanChangeDefultTime { get; set; }
        public string CanOverLap { get; set; }
        public string MaxOverLap { get; set; }

        /// <summary>
        /// Store_Code, POS_Code and UniqueID leave this object through ConvertToPOSD_Reserv only as
        /// the AppointmentToBeDeleted_* values, and only when ToBeDeleted is true.
        /// </summary>
        public string Store_Code { get; set; }
        public string POS_Code { get; set; }
        public string UniqueID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string StartTimeRecurrence { get; set; }
        public string EndTimeRecurrence { get; set; }
        public string TagIndex { get; set; }
        public string Type { get; set; }
        public string AllDay { get; set; }
        public string ReminderInfo { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ResourceIDs { get; set; }
        public string A_IsCanceled { get; set; }
        public string A_Price { get; set; }
        public string D_Item_CODE { get; set; }
        public string D_Memo { get; set; }
        public string H_Customer_CODE { get; set; }
        public string H_MemberName { get; set; }
        public string H_PhoneNumber { get; set; }
        public string H_Mobile { get; set; }
        public string H_Mail { get; set; }
        public string H_MailCHK { get; set; }
        public bool IsNoReceipt { get; set; }

        /// <summary>
        /// AppointmentID, ToBeDeleted, IsNoReceipt and the Pattern_* fields are not set by
        /// DefaultValue, so a new object holds null or false in them until assigned.
        /// </summary>
        public string AppointmentID { get; set; }
        public bool ToBeDeleted { get; set; }

        public string Pattern_UniqueID { get; set; }
        public string Pattern_Store_Code { get; set; }
        public string Pattern_POS_Code { get; set; }

        public string ReccoranceBillMode { get; set; }
        public string ReccoranceFirstLink_ID { get; set; }


        /// <summary>
        /// With these defaults IsCalcPriceBsedOnTime is "1", the time unit has only a minute part
        /// of "1", free time is "0" minutes, and the default length is "50" minutes. Empty day and
        /// hour parts are handed as-is to DateUtil.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                IsCalcPriceBsedOnTime =  "1";
                TimeUnitAmount = "1";
                TimeUnitDay = "";
                TimeUnitHoure = "";
                TimeUnitMinut = "1";
                FreeTimeUnitDay = "";
                FreeTimeUnitHoure = "";
                FreeTimeUnitMinut = "0";
                DefultTimeUnitDay = "";
                DefultTimeUnitHoure = "";
                DefultTimeUnitMinut = "50";
                CanChangeDefultTime = "1";
                CanOverLap = "0";
                MaxOverLap = "0";
                UniqueID = "";
                // The clock is read twice, so EndTime can be a few ticks later than StartTime
                // rather than exactly equal.
                StartTime = DateTime.Now;
                EndTime = DateTime.Now;
                StartTimeRecurrence = "";
                EndTimeRecurrence = "";
                TagIndex = "";
                Type = "";
                AllDay = "";
                ReminderInfo = "";
                RecurrenceInfo = "";
                ResourceIDs = "";
                A_IsCanceled = "";
                A_Price = "";
                D_Item_CODE = "";
                D_Memo = "";
                H_Customer_CODE = LoginSystem.Instance.GeneralMemberCode;
                H_MemberName = "";
                H_PhoneNumber = "";
                H_Mobile = "";
                H_Mail = "";
                H_MailCHK = "";
                Store_Code = "";
                POS_Code = "";
                ReccoranceBillMode = "";
                ReccoranceFirstLink_ID = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a POSD_RESERV from the times, pricing settings, recurrence data and pattern
        /// links; customer, item, price and cancel fields are not carried over. With ToBeDeleted
        /// true and UniqueID "A1", AppointmentToBeDeleted_UniqueID is "A1"; with ToBeDeleted false
        /// all three deletion fields are null.
        /// </summary>
        public POSD_RESERV ConvertToPOSD_Reserv()
        {
            return new POSD_RESERV()
            {
                StartTime = StartTime,
                EndTime = EndTime,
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
                MaxOverLap = MaxOverLap,

                StartTimeRecurrence = StartTimeRecurrence,
                EndTimeRecurrence = EndTimeRecurrence,
                TagIndex = TagIndex,
                Type = Type,
                AllDay = AllDay,
                ReminderInfo = ReminderInfo,
                RecurrenceInfo = RecurrenceInfo,
                ResourceIDs = ResourceIDs,

                AppointmentToBeDeleted_UniqueID = ToBeDeleted ? UniqueID : null,
                AppointmentToBeDeleted_Store_Code = ToBeDeleted ? Store_Code : null,
                AppointmentToBeDeleted_POS_Code = ToBeDeleted ? POS_Code : null,

                Pattern_UniqueID= Pattern_UniqueID,
                Pattern_Store_Code = Pattern_Store_Code,
                Pattern_POS_Code = Pattern_POS_Code,
                ReccoranceBillMode= ReccoranceBillMode,
                ReccoranceFirstLink_ID= ReccoranceFirstLink_ID
            };
        }

        /// <summary>
        /// Each of these three passes one day/hour/minute triple to DateUtil and returns its total;
        /// after DefaultValue, CalcTotalMinutsInDefultTimeUnit passes "", "" and "50".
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
        /// Copies scheduler values into this object. Id and ResourceId are cast with as, so a
        /// non-string value gives null instead of an exception. Location fills H_MemberName and
        /// Subject fills H_PhoneNumber, and a label id of 3 sets A_IsCanceled.
        /// </summary>
        public void OverRiteData(DevExpress.XtraScheduler.Appointment appointment)
        {
            try
            {
                AppointmentID = (appointment.Id as string);
                D_Item_CODE = (appointment.ResourceId as string);
                StartTime = appointment.Start;
                EndTime = appointment.End;
                H_MemberName = appointment.Location;
                H_PhoneNumber = appointment.Subject;

                AllDay = ConvertUtil.Instance.ToBoolString(appointment.AllDay);
                // Type is stored as the numeric value of the appointment type enum, and TagIndex
                // as the status id text.
                Type = ((int)appointment.Type).ToString();
                TagIndex = appointment.StatusId.ToString();
                A_IsCanceled = ConvertUtil.Instance.ToBoolString(appointment.LabelId == 3);

                // The exception check must come first, because a changed occurrence also has
                // RecurrenceInfo; for it only a reference made of the pattern id and occurrence
                // index is stored. When neither branch applies, RecurrenceInfo keeps its previous
                // value.
                if (appointment.IsRecurring && appointment.IsException)
                {
                    DevExpress.XtraScheduler.Xml.PatternReferenceXmlPersistenceHelper helper = new DevExpress.XtraScheduler.Xml.PatternReferenceXmlPersistenceHelper(new DevExpress.XtraScheduler.Xml.PatternReference(appointment.RecurrenceInfo.Id, appointment.RecurrenceIndex));
                    RecurrenceInfo = helper.ToXml();
                }
                else if (appointment.RecurrenceInfo != null)
                {
                    // Any other appointment with recurrence data stores its full recurrence rule
                    // as XML, with dates saved as local time.
                    DevExpress.XtraScheduler.Xml.RecurrenceInfoXmlPersistenceHelper helper = new DevExpress.XtraScheduler.Xml.RecurrenceInfoXmlPersistenceHelper(appointment.RecurrenceInfo, DateSavingType.LocalTime);
                    RecurrenceInfo = helper.ToXml();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces only the pricing and time-unit settings with the reservation's; times, customer
        /// fields and recurrence data stay as they were.
        /// </summary>
        public void OverRiteData(Reservation reservation)
        {
            try
            {
                IsCalcPriceBsedOnTime = reservation.IsCalcPriceBsedOnTime;
                TimeUnitAmount = reservation.TimeUnitAmount;
                TimeUnitDay = reservation.TimeUnitDay;
                TimeUnitHoure = reservation.TimeUnitHoure;
                TimeUnitMinut = reservation.TimeUnitMinut;
                FreeTimeUnitDay = reservation.FreeTimeUnitDay;
                FreeTimeUnitHoure = reservation.FreeTimeUnitHoure;
                FreeTimeUnitMinut = reservation.FreeTimeUnitMinut;
                DefultTimeUnitDay = reservation.DefultTimeUnitDay;
                DefultTimeUnitHoure = reservation.DefultTimeUnitHoure;
                DefultTimeUnitMinut = reservation.DefultTimeUnitMinut;
                CanChangeDefultTime = reservation.CanChangeDefultTime;
                CanOverLap = reservation.CanOverLap;
                MaxOverLap = reservation.MaxOverLap;
            }
            catch
            {
                throw;
            }
        }
    }
}
