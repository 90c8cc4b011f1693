/*
 * Tests the employee login check against a hand-built login query result, and then what a
 * logged-in employee may do: menu rights by use level, the function-role check, the Shift+F2
 * language definition key, the input mode taken from the language field, and replacing the
 * selected employee. Each test first calls LoginSession. It starts a session, sets the program
 * type, sets the master password to "master" with master login off, and loads the language texts
 * that the failure messages are read from. The helpers write straight into the shared
 * LoginLanguage, LoginEmployee and global employee info, so each test must set up what it checks
 * before it calls anything.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> Helpers for the login, session, device and speech tests (issue 4). </summary>
    internal static class LoginTestHelpers
    {
        /// <summary> Loads the language table as the program does after login: id, text, id, text… </summary>
        public static void Lang(params string[] idText)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("VALUE");
            // Arguments are read in pairs, so ("3772", "ID wrong", "3773", "Not in use") gives two
            // rows; an odd count throws on the missing last text. Lang() with no arguments loads
            // an empty table, which the English fallback test relies on.
            for (int i = 0; i < idText.Length; i += 2) dt.Rows.Add(idText[i], idText[i + 1]);
            LoginLanguage.Instance.Refresh(dt);
        }

        /// <summary> The login query's result: one row per employee found. </summary>
        public static DataTable EmployeeRows(int count, string use = "1", string storedPassword = "pw1")
        {
            var dt = new DataTable();
            dt.Columns.Add("LoginID");
            dt.Columns.Add("LoginPassword");
            dt.Columns.Add("LoginUseSection");
            // Every row gets the ids E0, E1, … with the same encrypted stored password and use
            // flag, as the login query returns them; a count of 0 gives an empty table, which is
            // the "ID wrong" case.
            for (int i = 0; i < count; i++) dt.Rows.Add("E" + i, Session.Encrypt(storedPassword), use);
            return dt;
        }

        /// <summary> The logged-in employee's role: menu id, use level, … </summary>
        public static void Role(params string[] menuLevel)
        {
            // Both lists are cleared first, so only the rights given here count. They are then
            // filled with equal entries, so a check that reads either list sees the same role.
            LoginEmployee.Instance.RolePolicy.RoleMenuControlList.Clear();
            VarObject.g_EmployeeInfo.m_RoleMenuControlList.Clear();
            for (int i = 0; i < menuLevel.Length; i += 2)
            {
                LoginEmployee.Instance.RolePolicy.RoleMenuControlList.Add(new RoleMenuControl { MenuID = menuLevel[i], UseLevel = menuLevel[i + 1] });
                VarObject.g_EmployeeInfo.m_RoleMenuControlList.Add(new RoleMenuControl { MenuID = menuLevel[i], UseLevel = menuLevel[i + 1] });
            }
        }
    }

    public class EmployeeLoginTests
    {
        private static void LoginSession(LoginSystem.E_ProgramType program = LoginSystem.E_ProgramType.POS)
        {
            Session.Login();
            LoginSystem.Instance.ProgramType = program;
            // With this master password, typing "master" logs in whatever is stored. The flag is
            // reset because the singleton keeps it from an earlier test.
            LoginSystem.Instance.MasterUserPassword = "master";
            LoginSystem.Instance.MasterUserLogin = false;
            // The failure tests compare exception messages with these texts, so each id must be
            // the one the login code looks up for that failure.
            LoginTestHelpers.Lang("3772", "ID wrong", "3773", "Not in use", "4325", "Password wrong", "4012", "No right");
        }

        // log in with the stored password, then the employee's rights, Shift+F2 and input mode
        [Fact]
        public void EmployeeLogsInAndGetsTheRightsOfTheRole()
        {
            LoginSession();
            LoginEmployee emp = LoginEmployee.Instance;
            // The second argument turns the password comparison on. One row with use flag "1" and
            // the typed password equal to the stored one passes without throwing.
            emp.CheckEmployeeLogin(LoginTestHelpers.EmployeeRows(1), true, "pw1");
            emp.UseLanguageField = "Korean";
            LoginTestHelpers.Role("100650", "1", "300100", "1");

            // Under POS, use level "1" passes the function-role check without an exception;
            // FunctionRoleRefusesAMissingOrViewOnlyMenu shows level "2" being refused.
            emp.CheckFunctionRole("300100");
            Assert.True(emp.CheckMenuControlUseLevel("300100"));
            Assert.True(emp.CheckUserLanguageDefine(new KeyEventArgs(Keys.F2 | Keys.Shift)));
            // "Korean" gives Hangul input; the Shift+F2 test shows that "English" gives Alpha.
            Assert.Equal(ImeMode.Hangul, emp.GetImeModeOfUser());
            Assert.False(LoginSystem.Instance.MasterUserLogin);
        }

        [Theory]
        [InlineData(0, "1", "pw1", "ID wrong")]          // no such employee
        [InlineData(1, "0", "pw1", "Not in use")]        // login switched off, even with the right password
        [InlineData(1, "1", "pw2", "Password wrong")]
        public void LoginFailsWithTheLanguageText(int rows, string use, string typed, string message)
        {
            LoginSession();
            // The message is the language table's text for the failure, not a built-in string: an
            // empty table gives English instead.
            var ex = Assert.Throws<JalvaNiaException>(() => LoginEmployee.Instance.CheckEmployeeLogin(LoginTestHelpers.EmployeeRows(rows, use), true, typed));
            Assert.Equal(message, ex.Message);
        }

        [Fact]
        public void LoginFailureFallsBackToEnglishWithoutALanguageTable()
        {
            LoginSession();
            // The empty table replaces the one LoginSession loaded, so no id is found and the
            // built-in English text is used.
            LoginTestHelpers.Lang();
            var ex = Assert.Throws<JalvaNiaException>(() => LoginEmployee.Instance.CheckEmployeeLogin(LoginTestHelpers.EmployeeRows(1), true, "wrong"));
            Assert.Equal("Login Failed! Your Password is Incorrect!", ex.Message);
        }

        [Fact]
        public void MasterPasswordOrNoPasswordCheckLetsAWrongPasswordIn()
        {
            LoginSession();
            // With the password check off, a wrong password is accepted and the master flag stays
            // false.
            LoginEmployee.Instance.CheckEmployeeLogin(LoginTestHelpers.EmployeeRows(1), false, "wrong");
            Assert.False(LoginSystem.Instance.MasterUserLogin);

            // "master" equals MasterUserPassword, so the wrong stored password is bypassed and
            // MasterUserLogin is set.
            LoginEmployee.Instance.CheckEmployeeLogin(LoginTestHelpers.EmployeeRows(1), true, "master");
            Assert.True(LoginSystem.Instance.MasterUserLogin);
            // the master login does not pass the use check
            Assert.Throws<JalvaNiaException>(() => LoginEmployee.Instance.CheckEmployeeLogin(LoginTestHelpers.EmployeeRows(1, "0"), true, "master"));
        }

        // POS needs use level 1 ("View"), back office 2 ("Modify"); the expansion-code check lets a menu with no row through
        [Theory]
        [InlineData(LoginSystem.E_ProgramType.POS, "1", true, true)]
        [InlineData(LoginSystem.E_ProgramType.POS, "0", false, false)]
        [InlineData(LoginSystem.E_ProgramType.BackOffice, "2", true, true)]
        [InlineData(LoginSystem.E_ProgramType.BackOffice, "1", false, false)]
        public void MenuUseLevelDependsOnTheProgram(LoginSystem.E_ProgramType program, string level, bool allowed, bool allowedByExpansion)
        {
            LoginSession(program);
            LoginTestHelpers.Role("300100", level);

            Assert.Equal(allowed, LoginEmployee.Instance.CheckMenuControlUseLevel("300100"));
            Assert.Equal(allowedByExpansion, LoginEmployee.Instance.CheckMenuControlUseLevelByExpansionCode("300100"));
            // A menu with no role row is refused by the plain check, but the expansion-code check
            // lets it through.
            Assert.False(LoginEmployee.Instance.CheckMenuControlUseLevel("999999"));
            Assert.True(LoginEmployee.Instance.CheckMenuControlUseLevelByExpansionCode("999999"));
        }

        [Fact]
        public void FunctionRoleRefusesAMissingOrViewOnlyMenu()
        {
            LoginSession();
            LoginTestHelpers.Role("300100", "2");
            Assert.Equal("No right", Assert.Throws<JalvaNiaException>(() => LoginEmployee.Instance.CheckFunctionRole("300100")).Message);
            // A menu with no role row at all is refused too, with an exception rather than false.
            Assert.Throws<JalvaNiaException>(() => LoginEmployee.Instance.CheckFunctionRole("999999"));
        }

        [Fact]
        public void ShiftF2OpensTheLanguageDefinitionOnlyWithTheProgramsMenuRight()
        {
            LoginSession(LoginSystem.E_ProgramType.BackOffice);
            LoginTestHelpers.Role("100650", "2");
            // In back office, a right on 100650 does not open the language definition; 100649
            // does.
            Assert.False(LoginEmployee.Instance.CheckUserLanguageDefine(new KeyEventArgs(Keys.F2 | Keys.Shift)));
            LoginTestHelpers.Role("100649", "2");
            Assert.True(LoginEmployee.Instance.CheckUserLanguageDefine(new KeyEventArgs(Keys.F2 | Keys.Shift)));
            // F2 without Shift is not the language-definition key, even with the right in place.
            Assert.False(LoginEmployee.Instance.CheckUserLanguageDefine(new KeyEventArgs(Keys.F2)));
            LoginEmployee.Instance.UseLanguageField = "English";
            Assert.Equal(ImeMode.Alpha, LoginEmployee.Instance.GetImeModeOfUser());
        }

        [Fact]
        public void ClearingTheSelectedEmployeeFallsBackToTheLoggedInOne()
        {
            LoginSession();
            Session.Bas("A0202", "", "", "", "1");   // employee change option on
            LoginEmployee emp = LoginEmployee.Instance;
            emp.Employee_CODE = "E0";
            emp.Name = "Kim";
            emp.EmployeeSelectCheck = true;
            emp.EmployeeSelectCode = "E9";
            emp.EmployeeSelectName = "Lee";
            // While EmployeeSelectCheck is true, the selected code is returned rather than the
            // logged-in one.
            Assert.Equal("E9", emp.EmployeeSelectCode);

            // After clearing, the selected code and name read back as the logged-in employee's E0
            // and Kim.
            emp.ClearSelectedEmployee();
            Assert.False(emp.EmployeeSelectCheck);
            Assert.Equal("E0", emp.EmployeeSelectCode);
            Assert.Equal("Kim", emp.EmployeeSelectName);
        }
    }
}
