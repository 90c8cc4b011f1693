// Stand-in for DevExpress XtraScheduler XML persistence (outside library, not available here): only the members Retail.Object calls.
using System;
using System.Globalization;
using System.Xml;

namespace DevExpress.XtraScheduler.Xml
{
    /// <summary>Points a changed occurrence back to its pattern: the pattern's recurrence id and the occurrence index.</summary>
    public class PatternReference
    {
        public PatternReference(object id, int recurrenceIndex)
        {
            Id = id;
            RecurrenceIndex = recurrenceIndex;
        }

        public object Id { get; private set; }
        public int RecurrenceIndex { get; private set; }
    }

    /// <summary>Writes a PatternReference as &lt;PatternReference Id=".." RecurrenceIndex=".."/&gt;.</summary>
    public class PatternReferenceXmlPersistenceHelper
    {
        private readonly PatternReference reference;

        public PatternReferenceXmlPersistenceHelper(PatternReference reference)
        {
            this.reference = reference;
        }

        public string ToXml()
        {
            if (reference == null) return string.Empty;
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement("PatternReference");
            if (reference.Id != null)
                element.SetAttribute("Id", RecurrenceInfoXmlNames.FormatId(reference.Id));
            element.SetAttribute("RecurrenceIndex", reference.RecurrenceIndex.ToString(CultureInfo.InvariantCulture));
            doc.AppendChild(element);
            return element.OuterXml;
        }
    }

    /// <summary>Writes a RecurrenceInfo as one &lt;RecurrenceInfo .../&gt; element with its values as attributes; RecurrenceInfo.FromXml reads it back.</summary>
    public class RecurrenceInfoXmlPersistenceHelper
    {
        private readonly RecurrenceInfo info;

        public RecurrenceInfoXmlPersistenceHelper(RecurrenceInfo info, DateSavingType dateSavingType)
        {
            this.info = info;
            DateSavingType = dateSavingType;
        }

        /// <summary>Kept as given; the stand-in's RecurrenceInfo holds no dates, so it changes nothing in the output.</summary>
        public DateSavingType DateSavingType { get; private set; }

        public string ToXml()
        {
            if (info == null) return string.Empty;
            XmlDocument doc = new XmlDocument();
            XmlElement e = doc.CreateElement(RecurrenceInfoXmlNames.Element);
            if (info.Id != null)
                e.SetAttribute(RecurrenceInfoXmlNames.Id, RecurrenceInfoXmlNames.FormatId(info.Id));
            e.SetAttribute(RecurrenceInfoXmlNames.Type, Number((int)info.Type));
            e.SetAttribute(RecurrenceInfoXmlNames.Periodicity, Number(info.Periodicity));
            e.SetAttribute(RecurrenceInfoXmlNames.OccurrenceCount, Number(info.OccurrenceCount));
            e.SetAttribute(RecurrenceInfoXmlNames.WeekDays, Number((int)info.WeekDays));
            e.SetAttribute(RecurrenceInfoXmlNames.DayNumber, Number(info.DayNumber));
            e.SetAttribute(RecurrenceInfoXmlNames.WeekOfMonth, Number((int)info.WeekOfMonth));
            e.SetAttribute(RecurrenceInfoXmlNames.Month, Number(info.Month));
            doc.AppendChild(e);
            return e.OuterXml;
        }

        private static string Number(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Element and attribute names shared by the writer above and RecurrenceInfo.FromXml.</summary>
    internal static class RecurrenceInfoXmlNames
    {
        public const string Element = "RecurrenceInfo";
        public const string Id = "Id";
        public const string Type = "Type";
        public const string Periodicity = "Periodicity";
        public const string OccurrenceCount = "OccurrenceCount";
        public const string WeekDays = "WeekDays";
        public const string DayNumber = "DayNumber";
        public const string WeekOfMonth = "WeekOfMonth";
        public const string Month = "Month";

        public static string FormatId(object id)
        {
            return Convert.ToString(id, CultureInfo.InvariantCulture);
        }

        // Ids are Guids when RecurrenceInfo made them itself; anything else comes back as its text.
        public static object ParseId(string text)
        {
            Guid guid;
            if (Guid.TryParse(text, out guid)) return guid;
            return text;
        }
    }
}
