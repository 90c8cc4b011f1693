/*
 * Holds one translatable text entry: an ID and type, a user-defined text, one column per language,
 * a memo, registration fields and a LanguageText slot. A string indexer reads or writes any
 * property by name through TypeDescriptor, so a language can be chosen at run time. The
 * constructor calls DefaultValue, which sets every property to an empty string.
 */
using System;
using System.ComponentModel;

namespace Retail.Object
{
    /// <summary>
    /// Value Object Class
    /// </summary>
    [Serializable]
    public class LanguagePack : ValueObjectBase
    {
        //Constructor
        public LanguagePack()
        {
            DefaultValue();
        }

        public string ID { get; set; }

        public string TYPE { get; set; }

        public string UserDefine { get; set; }

        public string Korean { get; set; }

        public string English { get; set; }

        public string Arabic { get; set; }

        public string German { get; set; }

        public string Spanish { get; set; }

        public string French { get; set; }

        public string Italian { get; set; }

        public string Japanese { get; set; }

        public string Chinese { get; set; }

        public string Thai { get; set; }

        public string Memo { get; set; }

        public string Reg_Employee { get; set; }

        public string Reg_Date { get; set; }
        
        public string Insert_Date { get; set; }

        public string LanguageText { get; set; }

        //Indexer
        public string this[string lang]
        {
            get
            {
                // Find matches the name case-sensitively. For example, pack["English"] returns
                // English, but pack["english"] finds no property, and the null result throws
                // NullReferenceException. A property holding null throws on ToString in the same
                // way.
                return TypeDescriptor.GetProperties(this).Find(lang, false).GetValue(this).ToString();
            }
            set
            {
                // Writes through the same lookup, so the same name rules apply. Any property can
                // be set this way, not only the language columns; for example, pack["Memo"] = "x"
                // sets Memo.
                TypeDescriptor.GetProperties(this).Find(lang, false).SetValue(this, value);
            }
        }

        public override void DefaultValue()
        {
            try
            {
                this.ID = "";
                this.TYPE = "";
                this.UserDefine = "";
                this.Korean = "";
                this.English = "";
                this.Arabic = "";
                this.German = "";
                this.Spanish = "";
                this.French = "";
                this.Italian = "";
                this.Japanese = "";
                this.Chinese = "";
                this.Thai = "";
                this.Memo = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.Insert_Date = "";
                this.LanguageText = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
