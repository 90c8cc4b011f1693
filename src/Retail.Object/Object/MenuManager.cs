/*
 * Describes one menu entry: its id, parent, level, order, UI class and module, language key, and
 * its auto-mail strategy, counters and times. An entry with no UIClass counts as a parent menu.
 * Its display title is looked up from LanguageID through the LoginLanguage singleton on every
 * read. Equality and hashing both depend on MenuID alone, so instances act as keys by id in sets
 * and dictionaries.
 */
using System;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// MenuManager에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class MenuManager : ValueObjectBase
    {
        /// <summary>
        /// These are public fields, not properties. DefaultValue replaces both with new instances,
        /// so a reference a caller kept from before is no longer attached.
        /// </summary>
        public MenuFormManager m_MenuFormManager;
        public LanguagePack m_LanguagePack;

        /// <summary>
        /// 생성자
        /// </summary>
        public MenuManager()
        {
            this.DefaultValue();
        }

        /// <summary>
        /// MenuID
        /// </summary>
        public string MenuID { get; set; }
        
        /// <summary>
        /// MenuSection
        /// </summary>
        public string MenuSection { get; set; }

        /// <summary>
        /// LanguageID
        /// </summary>
        public string LanguageID { get; set; }

        /// <summary>
        /// ParentsID
        /// </summary>
        public string ParentsID { get; set; }

        /// <summary>
        /// UseManage
        /// </summary>
        public string UseManage { get; set; }

        /// <summary>
        /// LEVEL
        /// </summary>
        public string LEVEL { get; set; }

        /// <summary>
        /// SNO
        /// </summary>
        public string SNO { get; set; }
        
        /// <summary>
        /// UIClass
        /// </summary>
        public string UIClass { get; set; }

        /// <summary>
        /// UIModule
        /// </summary>
        public string UIModule { get; set; }

        /// <summary>
        /// ExpansionCode
        /// </summary>
        public string ExpansionCode { get; set; }

        /// <summary>
        /// 메모
        /// </summary>
        public string MEMO { get; set; }

        public string AutoMailSendStrategy { get; set; }

        public string TitleName { get; set; }

        public bool IsParent
        {
            // Whitespace-only text counts as missing. Since DefaultValue sets UIClass to "", a new
            // instance reports true until a class is assigned.
            get { return string.IsNullOrWhiteSpace(this.UIClass); }
        }
        /// <summary>
        /// 변환된 Title
        /// </summary>
        public string TitleFromLang { get { return LoginLanguage.Instance.GetValue(LanguageID); } }


        public string LastSendedTime { get; set; }
        public string AutoMailFailCounter { get; set; }
        public string AutoSucessSentCounter { get; set; }
        public string LastFailTime { get; set; }
        /// <summary>
        /// Not set in DefaultValue, so it starts null, unlike the other time fields, which start
        /// empty.
        /// </summary>
        public string Temp_LastFailTime { get; set; }
        
        public override void DefaultValue()
        {
            try
            {
                this.m_MenuFormManager = new MenuFormManager();
                this.m_LanguagePack = new LanguagePack();
                
                this.MenuID = "";                
                this.MenuSection = "";
                this.LanguageID = "";
                this.ParentsID = "";
                this.UseManage = "";
                this.LEVEL = "";
                this.SNO = "";
                this.UIClass = "";
                this.UIModule = "";
                this.ExpansionCode = "";
                this.MEMO = "";
                this.TitleName = "";

                // The strategy and both auto-mail counters start as the text "0", while the send
                // and fail times start empty.
                this.AutoMailSendStrategy = "0";
                this.LastSendedTime = "";
                this.AutoMailFailCounter = "0";
                this.LastFailTime = "";
                this.AutoSucessSentCounter = "0";
            }
            catch
            {
                throw;
            }
        }

        public override int GetHashCode()
        {
            // Converts MenuID to an int through ConvertUtil. Equals compares the same MenuID, so
            // equal ids give equal hash codes, as the Equals/GetHashCode contract requires.
            return ConvertUtil.Instance.ToInt32(this.MenuID);
        }

        public override bool Equals(object other)
        {
            var otherObj = other as MenuManager;
            // Compares MenuID as an ordinal string. Null or any object that is not a MenuManager
            // is unequal, and other fields such as LanguageID or ParentsID play no part.
            return otherObj != null && otherObj.MenuID == this.MenuID;
        }

    }

}
