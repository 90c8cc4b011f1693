// Stand-in for DevExpress XtraScheduler (outside library, not available here): only the members Retail.Object calls.
using System;
using System.Globalization;
using System.Xml;

namespace DevExpress.XtraScheduler
{
    /// <summary>Kind of appointment; Retail.Object stores it as its number (1 = recurring pattern).</summary>
    public enum AppointmentType
    {
        Normal,
        Pattern,
        Occurrence,
        ChangedOccurrence,
        DeletedOccurrence
    }

    public enum RecurrenceType
    {
        Daily,
        Weekly,
        Monthly,
        Yearly,
        Hourly,
        Minutely
    }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        WeekendDays = Saturday | Sunday,
        EveryDay = WorkDays | WeekendDays
    }

    public enum WeekOfMonth
    {
        None,
        First,
        Second,
        Third,
        Fourth,
        Last
    }

    /// <summary>How times are kept when saved.</summary>
    public enum DateSavingType
    {
        LocalTime,
        Utc
    }

    /// <summary>A scheduler appointment as Retail.Object reads it.</summary>
    public interface Appointment
    {
        object Id { get; }
        object ResourceId { get; }
        DateTime Start { get; }
        DateTime End { get; }
        string Location { get; }
        string Subject { get; }
        bool AllDay { get; }
        AppointmentType Type { get; }
        int StatusId { get; }
        int LabelId { get; }
        bool IsRecurring { get; }
        bool IsException { get; }
        RecurrenceInfo RecurrenceInfo { get; }
        int RecurrenceIndex { get; }
    }

    /// <summary>The rule of a recurring appointment.</summary>
    public class RecurrenceInfo
    {
        public RecurrenceInfo()
        {
            Id = Guid.NewGuid();
            Type = RecurrenceType.Daily;
            Periodicity = 1;
            OccurrenceCount = 1;
            DayNumber = 1;
            Month = 1;
            WeekOfMonth = WeekOfMonth.None;
        }

        /// <summary>
        /// Unlike the DevExpress RecurrenceInfo, which also holds a start, an end and a range, this
        /// stub keeps no dates, so FromXml reads none and the writer in XtraSchedulerXml.cs writes
        /// none.
        /// </summary>
        public object Id { get; set; }
        public RecurrenceType Type { get; set; }
        public int Periodicity { get; set; }
        public int OccurrenceCount { get; set; }
        public WeekDays WeekDays { get; set; }
        public int DayNumber { get; set; }
        public WeekOfMonth WeekOfMonth { get; set; }
        public int Month { get; set; }

        /// <summary>
        /// Loads the values written by RecurrenceInfoXmlPersistenceHelper.ToXml.
        /// Attributes that are missing leave the current value as it is.
        /// </summary>
        public void FromXml(string xml)
        {
            if (xml == null) throw new ArgumentNullException(nameof(xml));

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement root = doc.DocumentElement;
            if (root.Name != Xml.RecurrenceInfoXmlNames.Element)
                throw new ArgumentException("Expected a <" + Xml.RecurrenceInfoXmlNames.Element + "> element but found <" + root.Name + ">.", nameof(xml));

            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.Id))
                Id = Xml.RecurrenceInfoXmlNames.ParseId(root.GetAttribute(Xml.RecurrenceInfoXmlNames.Id));
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.Type))
                Type = ReadEnum<RecurrenceType>(root, Xml.RecurrenceInfoXmlNames.Type);
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.Periodicity))
                Periodicity = ReadInt(root, Xml.RecurrenceInfoXmlNames.Periodicity);
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.OccurrenceCount))
                OccurrenceCount = ReadInt(root, Xml.RecurrenceInfoXmlNames.OccurrenceCount);
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.WeekDays))
                WeekDays = ReadEnum<WeekDays>(root, Xml.RecurrenceInfoXmlNames.WeekDays);
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.DayNumber))
                DayNumber = ReadInt(root, Xml.RecurrenceInfoXmlNames.DayNumber);
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.WeekOfMonth))
                WeekOfMonth = ReadEnum<WeekOfMonth>(root, Xml.RecurrenceInfoXmlNames.WeekOfMonth);
            if (root.HasAttribute(Xml.RecurrenceInfoXmlNames.Month))
                Month = ReadInt(root, Xml.RecurrenceInfoXmlNames.Month);
        }

        private static int ReadInt(XmlElement element, string name)
        {
            return int.Parse(element.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        // Accepts the number ToXml writes, and also the member name.
        private static T ReadEnum<T>(XmlElement element, string name) where T : struct
        {
            return (T)Enum.Parse(typeof(T), element.GetAttribute(name), true);
        }
    }
}
