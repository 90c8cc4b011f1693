/*
 * Holds a process-wide table of localized text keyed by integer ID, loaded from a DataTable and
 * read back with a fallback to a default string. A single lazily created instance, reached through
 * Instance, owns the dictionary, the selected language and a CustomLang helper. Refresh replaces
 * the table's contents, SetValue edits entries already loaded and GetValue looks them up.
 * SetLanguageField sets the language from a name, and CustomLang reads it to decide whether
 * scheduler recurrence names come back in Arabic.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraScheduler;

using Retail.Util;

namespace Retail.Object
{
    public class LoginLanguage
    {
        /// <summary>
        /// Backing field for Instance; it stays null until the first access creates the object.
        /// </summary>
        private static LoginLanguage m_LoginLanguage;
        /// <summary>
        /// Maps a text ID to its string; only Refresh adds keys, SetValue only overwrites them.
        /// </summary>
        private Dictionary<int, string> m_DicLang;

        /// <summary>
        /// Private so Instance is the only way to get an object; DefaultValue gives it an empty
        /// table and a CustomLang before first use.
        /// </summary>
        private LoginLanguage()
        {
            DefaultValue();
        }

        public static LoginLanguage Instance
        {
            get
            {
                if (m_LoginLanguage == null)
                {
                    m_LoginLanguage = new LoginLanguage();
                }

                return m_LoginLanguage;
            }
        }

        public E_Language UseLanguageEnum { get; set; }
        public CustomLang CustomLanguage { get; set; }

        private void DefaultValue()
        {
            try
            {
                m_DicLang = new Dictionary<int, string>();
                CustomLanguage = new CustomLang();
            }
            catch
            {
                throw;
            }
        }

        public void Clear()
        {
            try
            {
                m_DicLang.Clear();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Clears first so no row from an earlier load survives; each row supplies an ID and a
        /// VALUE column. A duplicate ID makes Dictionary.Add throw, and the rethrown error leaves
        /// the table holding only the rows added before it.
        /// </summary>
        public void Refresh(DataTable dt)
        {
            try
            {
                Clear();

                foreach (DataRow row in dt.Rows)
                {
                    m_DicLang.Add(ConvertUtil.Instance.ToInt32(row["ID"]), ConvertUtil.Instance.ToString(row["VALUE"]));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An ID that Refresh did not load is ignored rather than added, so this can only change
        /// existing text.
        /// </summary>
        public void SetValue(string id, string value)
        {
            try
            {
                int key = ConvertUtil.Instance.ToInt32(id);

                if (!m_DicLang.ContainsKey(key))
                {
                    return;
                }

                m_DicLang[key] = value;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup as the two-argument overload, with an empty string as the fallback.
        /// </summary>
        public string GetValue(string id)
        {
            try
            {
                return GetValue(id, "");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Every failure, including an ID absent from the table (KeyNotFoundException) or a null
        /// stored value failing on Trim, is caught below and yields defaultvalue instead of an
        /// exception.
        /// </summary>
        public string GetValue(string id, string defaultvalue)
        {
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    return defaultvalue;
                }

                if (m_DicLang == null || GetRowCount() == 0)
                {
                    return defaultvalue;
                }

                // Only IDs of four or five characters are looked up: "5003" goes on to key 5003,
                // while "123" or "123456" returns the default at once.
                int idlength = id.Length;
                if (!idlength.Equals(4) && !idlength.Equals(5))
                {
                    return defaultvalue;
                }

                int ID = ConvertUtil.Instance.ToInt32(id);

                string strValue = m_DicLang[ID].Trim();

                // A stored value that is blank after trimming counts as missing and also gives the
                // default.
                return string.IsNullOrWhiteSpace(strValue) ? defaultvalue : strValue;
            }
            catch
            {
                return defaultvalue;
            }
        }

        public int GetRowCount()
        {
            try
            {
                return m_DicLang.Count;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches exact, case-sensitive names only; any other string, null included, leaves
        /// UseLanguageEnum as it was.
        /// </summary>
        public void SetLanguageField(string lang)
        {
            try
            {
                switch (lang)
                {
                    case "Arabic":
                        this.UseLanguageEnum = E_Language.Arabic;
                        break;

                    case "Chinese":
                        this.UseLanguageEnum = E_Language.Chinese;
                        break;

                    case "English":
                        this.UseLanguageEnum = E_Language.English;
                        break;

                    case "French":
                        this.UseLanguageEnum = E_Language.French;
                        break;

                    case "German":
                        this.UseLanguageEnum = E_Language.German;
                        break;

                    case "Italian":
                        this.UseLanguageEnum = E_Language.Italian;
                        break;

                    case "Japanese":
                        this.UseLanguageEnum = E_Language.Japanese;
                        break;

                    case "Korean":
                        this.UseLanguageEnum = E_Language.Korean;
                        break;

                    case "Spanish":
                        this.UseLanguageEnum = E_Language.Spanish;
                        break;

                    case "Thai":
                        this.UseLanguageEnum = E_Language.Thai;
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        public class CustomLang
        {
            public string GetRecurrenceTypeLang(RecurrenceType recurrenceType)
            {
                try
                {
                    // Depends on the singleton's language from the last SetLanguageField call;
                    // every language but Arabic gets the enum name, e.g. RecurrenceType.Daily
                    // gives "Daily".
                    if (LoginLanguage.Instance.UseLanguageEnum != E_Language.Arabic)
                    {
                        return recurrenceType.ToString();
                    }
                    else
                    {
                        switch (recurrenceType)
                        {
                            case RecurrenceType.Daily: return "يومي";
                            case RecurrenceType.Hourly: return "بالساعة";
                            case RecurrenceType.Minutely: return "بالدقيقة";
                            case RecurrenceType.Monthly: return "شهريا";
                            case RecurrenceType.Weekly: return "أسبوعي";
                            case RecurrenceType.Yearly: return "سنوي";
                            // In Arabic mode a recurrence value with no case above gives an empty
                            // string.
                            default: return "";
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
        }
    }
}
