using System;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using Retail.Object.DevexpressLocalizerClasses;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> The language table, the menu titles and the DevExpress localizers. </summary>
    public class LanguageTests : IDisposable
    {
        /// <summary>
        /// LoginLanguage is one shared instance, so every test here changes the same table and
        /// language. Dispose puts both back.
        /// </summary>
        private static LoginLanguage Lang { get { return LoginLanguage.Instance; } }

        /// <summary> The language table as the database gives it (columns ID, VALUE). </summary>
        private static DataTable Table(params string[] idValue)
        {
            // Columns added by name alone are string typed. Arguments go in id, text pairs, so
            // Table("1994", "View") gives one row; an odd count throws at idValue[i + 1].
            var table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("VALUE");
            for (int i = 0; i < idValue.Length; i += 2) table.Rows.Add(idValue[i], idValue[i + 1]);
            return table;
        }

        /// <summary>
        /// xUnit calls Dispose after each test, so the next one starts with an empty table and no
        /// language.
        /// </summary>
        public void Dispose()
        {
            Lang.Clear();
            Lang.UseLanguageEnum = E_Language.None;
        }

        // after login the program loads the table and sets the user's language; menus take their titles from it
        [Fact]
        public void MenuTitleComesFromTheLanguageTable()
        {
            Lang.Refresh(Table("1994", "View", "5003", "Close the program first"));
            Lang.SetLanguageField("English");
            var menu = new MenuManager { LanguageID = "1994" };

            Assert.Equal(2, Lang.GetRowCount());
            Assert.Equal(E_Language.English, Lang.UseLanguageEnum);
            Assert.Equal("View", menu.TitleFromLang);

            // The menu reads its title on each access. A changed text therefore shows at once, and
            // a cleared table gives "".
            Lang.SetValue("1994", "Look");
            Assert.Equal("Look", menu.TitleFromLang);

            Lang.Clear();
            Assert.Equal("", menu.TitleFromLang);
        }

        // a missing id, an id of the wrong length, a blank text and an empty table all give the default
        [Fact]
        public void GetValueFallsBackToTheDefault()
        {
            Lang.Refresh(Table("1994", "View", "2000", "  "));

            Assert.Equal("-", Lang.GetValue("4999", "-"));
            Assert.Equal("", Lang.GetValue("4999"));
            Assert.Equal("-", Lang.GetValue("199", "-"));
            // A text of spaces only counts as blank.
            Assert.Equal("-", Lang.GetValue("2000", "-"));

            // SetValue on an id that is not in the table adds nothing.
            Lang.SetValue("4999", "added?");
            Assert.Equal("-", Lang.GetValue("4999", "-"));

            Lang.Refresh(Table());
            Assert.Equal("-", Lang.GetValue("1994", "-"));
        }

        // Arabic gives the Arabic texts; any other language the localizers' base texts
        [Fact]
        public void LocalizersFollowTheLanguage()
        {
            // Both are made before any language is set, yet their Language follows the later
            // SetLanguageField calls.
            var editors = new UXtraEditrosLocalizer();
            var scheduler = new USchedulerLocalizer();

            Lang.SetLanguageField("Arabic");
            Assert.Equal("ar", editors.Language);
            Assert.Equal("ar", scheduler.Language);
            Assert.Equal("خطأ", editors.GetLocalizedString((StringId)1));
            // With Arabic in use, id 0 gives "" and an id without a text gives its own number.
            Assert.Equal("", editors.GetLocalizedString((StringId)0));
            Assert.Equal("999", editors.GetLocalizedString((StringId)999));
            Assert.Equal("حذف السلسلة", scheduler.GetLocalizedString((SchedulerStringId)372));
            Assert.Equal("يومي", Lang.CustomLanguage.GetRecurrenceTypeLang(RecurrenceType.Daily));

            Lang.SetLanguageField("English");
            // A name that is no known language still leaves English in use.
            Lang.SetLanguageField("Klingon");
            Assert.Equal(E_Language.English, Lang.UseLanguageEnum);
            Assert.Equal("en", editors.Language);
            Assert.Equal("en", scheduler.Language);
            Assert.Equal("1", editors.GetLocalizedString((StringId)1));
            Assert.Equal("372", scheduler.GetLocalizedString((SchedulerStringId)372));
            Assert.Equal("Daily", Lang.CustomLanguage.GetRecurrenceTypeLang(RecurrenceType.Daily));
        }
    }
}
