/*
 * Covers report automation and layout code. It checks when MenuManager entries in an
 * AutoMailLayoutOptionsGroup are due for mail under each schedule, send strategy and failure
 * count, and how export options persist as XML. It checks how FormControlsNames sets control
 * properties and calls form methods by reflection, and which text files CloseSaleReport writes. It
 * also covers receipt and screen layout arithmetic, and how Utilities keeps registered forms
 * stacked while they live on another thread. The helpers at the top build menus and groups; the
 * stacking test reads the X server's window order through libX11. Temporary folders and changed
 * settings are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Retail.Object.App_Code;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> Automatic report mail, closing-sales files, layout, window stacking. </summary>
    public class ReportLayoutWindowTests
    {
        /// <summary>
        /// Gives times in the yyyy-MM-dd HH:mm:ss text form that the menu's time fields hold.
        /// </summary>
        private static string Stamp(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss"); }

        private static MenuManager Menu(string id, string strategy, DateTime lastSent)
        {
            return new MenuManager { MenuID = id, AutoMailSendStrategy = strategy, LastSendedTime = Stamp(lastSent) };
        }

        private static AutoMailLayoutOptionsGroup Group(E_AutoMailSendSchedual schedule, params MenuManager[] menus)
        {
            var group = new AutoMailLayoutOptionsGroup();
            group.ExportOptionsGroup.AutoMailSendSchedual = schedule;
            group.MenuManagers.AddRange(menus);
            return group;
        }

        /// <summary>
        /// Asks about menu "1" with strategy "1" in a one-menu group as an ordinary send;
        /// lastCashierOut defaults to DateTime.MinValue.
        /// </summary>
        private static bool Due(E_AutoMailSendSchedual schedule, DateTime lastSent, DateTime lastCashierOut = default(DateTime))
        {
            return Group(schedule, Menu("1", "1", lastSent)).isReportTimeElapsed("1", lastCashierOut, false);
        }

        // the reports whose time has come are queued for mail
        [Fact]
        public void AutoMailQueuesTheReportsWhoseTimeHasCome()
        {
            Session.Login();
            DateTime now = DateTime.Now;
            // Three menus under ShiftEnd: one sent yesterday, one sent now, and one sent yesterday
            // but with strategy "0".
            var group = Group(E_AutoMailSendSchedual.ShiftEnd,
                Menu("100201", "1", now.AddDays(-1)), Menu("100202", "1", now), Menu("100203", "0", now.AddDays(-1)));

            // A cashier-out an hour ago is later than yesterday's send but earlier than the send
            // made now, so only 100201 is due; checking the group also fills its queue.
            Assert.True(group.isGroupTimeElapsed(now.AddHours(-1)));
            Assert.Equal(new[] { "100201" }, group.QueuedReportsToBeSend.Select(m => m.MenuID));

            // The test send adds 100202 despite its recent send, but it still leaves out 100203.
            group.EnqueueTimeElapesdReports(now.AddHours(-1), true);   // a test send skips the schedule, not the strategy
            Assert.Equal(new[] { "100201", "100202" }, group.QueuedReportsToBeSend.Select(m => m.MenuID));
            // Against a cashier-out two days ago, no menu's last send is older, so the group is
            // not due.
            Assert.False(group.isGroupTimeElapsed(now.AddDays(-2)));

            // EnqueueAllReports queues every menu whatever its strategy or time, while an unknown
            // menu id is never due, even on a test send.
            group.EnqueueAllReports();
            Assert.Equal(3, group.QueuedReportsToBeSend.Count);
            Assert.False(group.isReportTimeElapsed("999", now, true));
        }

        [Fact]
        public void EachScheduleWaitsForItsPeriod()
        {
            Session.Login();
            DateTime now = DateTime.Now;
            // None is never due. ByWeek needs more than a week, so 8 days is due and 6 is not.
            // ByMonth needs more than a month, so 20 days is too few. ShiftEnd is not due when the
            // last send follows the cashier-out.
            Assert.False(Due(E_AutoMailSendSchedual.None, now.AddYears(-1)));
            Assert.True(Due(E_AutoMailSendSchedual.ByWeek, now.AddDays(-8)));
            Assert.False(Due(E_AutoMailSendSchedual.ByWeek, now.AddDays(-6)));
            Assert.True(Due(E_AutoMailSendSchedual.ByMonth, now.AddMonths(-1).AddDays(-1)));
            Assert.False(Due(E_AutoMailSendSchedual.ByMonth, now.AddDays(-20)));
            Assert.False(Due(E_AutoMailSendSchedual.ShiftEnd, now, now.AddHours(-1)));
            // An empty strategy is never due, even on a test send a year after the last one.
            Assert.False(Group(E_AutoMailSendSchedual.ByWeek, Menu("1", "", now.AddYears(-1))).isReportTimeElapsed("1", now, true));
        }

        [Fact]
        public void EndOfDayWaitsForTheEndHourOfBAS_A0160()
        {
            Session.Login();
            DateTime now = DateTime.Now;
            Session.Bas("A0160", "0");      // the day ended at midnight: yesterday's report is due, once
            // The cut-off falls today at the end hour: a send before it leaves the report due, and
            // a send after it does not.
            Assert.True(Due(E_AutoMailSendSchedual.EndOfDay, now.Date.AddHours(-1)));
            Assert.False(Due(E_AutoMailSendSchedual.EndOfDay, now));

            if (now.Hour == 23) return;     // no later end hour today
            // With the end hour still ahead today, even a report sent yesterday has to wait.
            Session.Bas("A0160", (now.Hour + 1).ToString());
            Assert.False(Due(E_AutoMailSendSchedual.EndOfDay, now.AddDays(-1)));
        }

        [Fact]
        public void AfterRepeatedFailuresTheMailWaitsBeforeTrying()
        {
            Session.Login();
            DateTime now = DateTime.Now;
            // Builds a ShiftEnd menu from a failure count, the hours since the last failure, the
            // hours since the last send and a success count. It then asks whether the menu is due
            // with the cashier-out at now.
            Func<string, double, double, string, bool> due = (fails, failHoursAgo, sentHoursAgo, successes) =>
            {
                var menu = Menu("1", "1", now.AddHours(-sentHoursAgo));
                menu.AutoMailFailCounter = fails;
                menu.AutoSucessSentCounter = successes;
                menu.LastFailTime = Stamp(now.AddHours(-failHoursAgo));
                return Group(E_AutoMailSendSchedual.ShiftEnd, menu).isReportTimeElapsed("1", now, false);
            };
            // In these cases the wait applies at counts 3 and 6 but not at 2 or 4: three failures
            // an hour ago hold the mail, and five hours ago they release it.
            Assert.False(due("3", 1, 24, "0"));   // 3 failures (AfterFaileTimes): wait 4 hours
            Assert.True(due("3", 5, 24, "0"));
            Assert.False(due("6", 1, 2, "1"));    // failed since the last success: wait
            Assert.True(due("3", 1, 0.5, "1"));   // sent since the failure: no wait
            Assert.True(due("4", 1, 24, "0"));    // between the rounds of 3 it tries again
            Assert.True(due("2", 1, 24, "0"));
        }

        [Fact]
        public void ExportOptionsAreKeptAsXmlAndMappedToTheirKind()
        {
            Session.Login();
            // Assigning ExportOptionsBase writes its XML string, which keeps the separator.
            var saved = new AutoMailExportOptionsGroup { ExportOptions_Type = E_UGridExportOptions.Csv };
            saved.ExportOptionsBase = new CsvExportOptions { Separator = ";", QuoteStringsWithSeparators = false };
            Assert.Contains("<Separator>;</Separator>", saved.ExportOptionsBase_XML_String);

            // Loading from that XML with the Csv type gives back CsvExportOptions with the same
            // separator and quoting flag.
            var loaded = new AutoMailExportOptionsGroup { ExportOptions_Type = E_UGridExportOptions.Csv, ExportOptionsBase_XML_String = saved.ExportOptionsBase_XML_String };
            var csv = Assert.IsType<CsvExportOptions>(loaded.ExportOptionsBase);
            Assert.Equal(";", csv.Separator);
            Assert.False(csv.QuoteStringsWithSeparators);

            // Every export kind makes a new options object whose type maps back to the same enum
            // value.
            foreach (E_UGridExportOptions kind in Enum.GetValues(typeof(E_UGridExportOptions)))
                Assert.Equal(kind, AutoMailExportOptionsGroup.GetExportOptionEnumFromObjectType(AutoMailExportOptionsGroup.GetNewExportOptionBaseOfType(kind)));

            // a broken setting is logged and falls back to Excel
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "automail-" + Guid.NewGuid())).FullName;
            // AppPath points at a fresh temp folder so that the error log can be found; finally
            // restores AppPath and deletes the folder.
            string appPath = LoginSystem.Instance.AppPath;
            try
            {
                LoginSystem.Instance.AppPath = dir;
                // An unclosed element with the Pdf type falls back to XlsxExportOptions instead of
                // throwing, and it writes ErrorLog.txt under AppPath.
                var broken = new AutoMailExportOptionsGroup { ExportOptions_Type = E_UGridExportOptions.Pdf, ExportOptionsBase_XML_String = "<ExportOptionsBase>" };
                Assert.IsType<XlsxExportOptions>(broken.ExportOptionsBase);
                Assert.True(File.Exists(Path.Combine(dir, "ErrorLog.txt")));
            }
            finally { LoginSystem.Instance.AppPath = appPath; Directory.Delete(dir, true); }
        }

        /// <summary>
        /// Holds public and private controls named the way the setters look for them, and private
        /// methods that the Invoke calls find by name. SearchData adds 1 and Refresh_Data adds 10,
        /// so the value of Refreshed shows which of them ran.
        /// </summary>
        private class ReportForm : Form
        {
            public TextBox ucQuickFindPOS1 = new TextBox(), ucQuickFindPOS2 = new TextBox();
            private TextBox ucDateBetween = new TextBox();
            public Label gvCreditTotal1 = new Label(), gvOther = new Label();
            public int Refreshed, Inited;
            public TextBox DateBetween { get { return ucDateBetween; } }
            private void SearchData() { Refreshed += 1; }
            private void Refresh_Data() { Refreshed += 10; }
            private void InitGrid() { Inited++; }
        }

        [Fact]
        public void FormControlsAreSetByNameAndTheFormIsLoadedAndRefreshed()
        {
            using (var form = new ReportForm())
            {
                int loaded = 0;
                form.Load += (s, e) => loaded++;
                var names = new FormControlsNames(new MenuManager { MenuID = "100202" });
                Type type = form.GetType();

                // Only ucQuickFindPOS1 is ReadOnly, so the second call's condition limits its Text
                // to that box.
                form.ucQuickFindPOS1.ReadOnly = true;
                // The ucQuickFindPOS name reaches both numbered boxes, and Enabled stays true
                // after the "%" value.
                names.SetControlPropreties(names.ucQuickFindPOS, typeof(TextBox), form, type, new Dictionary<string, object> { { "Text", "A" }, { "Enabled", "%" }, { "Name", "" } });
                names.SetControlPropreties(names.ucQuickFindPOS, typeof(TextBox), form, type, new Dictionary<string, object> { { "Text", "B" } }, new Dictionary<string, object> { { "ReadOnly", true } });
                // Comma-separated names are matched one by one, and the private ucDateBetween
                // field is found too; "other" matches nothing.
                names.SetControlPropreties("ucDateBetween,other", typeof(TextBox), form, type, new Dictionary<string, object> { { "Text", "D" } });
                // The UGridView names reach gvCreditTotal1 but not gvOther, which keeps its empty
                // text.
                names.SetControlPropreties(names.UGridView, typeof(Label), form, type, new Dictionary<string, object> { { "Text", "G" } });
                // The type has to match: ucDateBetween is a TextBox, so asking for a Label leaves
                // its "D" in place.
                names.SetControlPropreties("ucDateBetween", typeof(Label), form, type, new Dictionary<string, object> { { "Text", "L" } });

                Assert.Equal(new[] { "B", "A", "D", "G", "" }, new[] { form.ucQuickFindPOS1.Text, form.ucQuickFindPOS2.Text, form.DateBetween.Text, form.gvCreditTotal1.Text, form.gvOther.Text });
                Assert.True(form.ucQuickFindPOS2.Enabled);

                // Load fires once. Refreshed ends at 11, so SearchData and Refresh_Data each ran
                // once. InvokeControlInIt calls nothing until Control_Init names a method.
                names.InvokeOnload(type, form);
                names.InvokeRefreshData(type, form);
                names.InvokeControlInIt(type, form);
                Assert.Equal(0, form.Inited);
                names.Control_Init = "InitGrid";
                names.InvokeControlInIt(type, form);
                Assert.Equal(new[] { 1, 11, 1 }, new[] { loaded, form.Refreshed, form.Inited });
            }
        }

        // closing-sales files in the folder given
        [Fact]
        public void CloseReportsAreWrittenInTheFolderGiven()
        {
            Session.Login();
            // Only root's path is made here, so the writer has to create the out folder itself;
            // finally removes everything.
            string root = Path.Combine(Path.GetTempPath(), "close-" + Guid.NewGuid());
            string dir = Path.Combine(root, "out");
            try
            {
                LoginPOS.Instance.WorkEnd = new WorkChange { HDATE = "20240105" };
                // Each IMM call appends a line of store code, date and amount, padded to 11
                // characters with two decimals: 1234.5 becomes 00001234.50 and 7 becomes
                // 00000007.00.
                CloseSaleReport.Instance.WriteCloseReport_IMM("S1", dir, "IMM", "LastCount", "A", "", "", "_", "", "4", 1234.5m, "20240105");
                CloseSaleReport.Instance.WriteCloseReport_IMM("S1", dir, "IMM", "LastCount", "A", "", "", "_", "", "4", 7m, "20240105");
                Assert.Equal(new[] { "S12024010500001234.50", "S12024010500000007.00" }, File.ReadAllLines(Path.Combine(dir, "IMM_005_A.txt")));

                // Each hour row carries an hour number, a count, sales and two further amounts;
                // hours without a row still get a line.
                var hours = new DataTable();
                foreach (string c in new[] { "H", "CNT", "SALES", "HSALES", "HCOST" }) hours.Columns.Add(c);
                hours.Rows.Add("9", "3", "10.00", "8.00", "5.00");
                hours.Rows.Add("13", "1", "2.50", "2.00", "1.00");
                var ds = new DataSet(); ds.Tables.Add(hours);
                CloseSaleReport.Instance.WriteCloseReport_PP("S1", dir, "PP", "Date", "X", "", "", "-", "", "7", ds, "20240105");
                // The PP file is named after today's date, not the date passed in.
                string[] pp = File.ReadAllLines(Path.Combine(dir, "PP-" + DateTime.Now.ToString("yyyyMMdd") + "-X.txt"));
                Assert.Equal(24, pp.Length);
                // There is one line per hour from 0 to 23, with the hour written as HH59, the date
                // as ddMMyyyy, and empty hours filled with zeros; hour 9's row lands at index 9.
                Assert.Equal("S1|05012024|7|0059|0|0.00|0.00|0.00|0", pp[0]);
                Assert.Equal("S1|05012024|7|0959|3|10.00|8.00|5.00|0", pp[9]);
                Assert.Equal("S1|05012024|7|1359|1|2.50|2.00|1.00|0", pp[13]);

                var totals = new DataTable();
                totals.Columns.Add("AMT", typeof(decimal)); totals.Columns.Add("VOID", typeof(decimal));
                totals.Rows.Add(1234.5m, 0m);
                var ds2 = new DataSet(); ds2.Tables.Add(totals);
                // The file name is built from the store and the passed date; the file holds a
                // header, one amount line with two decimals, and END.
                CloseSaleReport.Instance.WriteCloseReport_MeltevoMeltevoQB("S1", dir, "", "", "", "", "", "", "", "", ds2, "20240105");
                CloseSaleReport.Instance.WriteCloseReport_MeltevoMeltevoQB("S1", dir, "", "", "", "", "", "", "", "", ds2, "20240105");   // replaces the day's file
                Assert.Equal(new[] { "EID,TxnYear,TxnMonth,TxnDate,TxnAmount,TxnVoid", "S1,2024,01,05,1234.50,0.00", "END" }, File.ReadAllLines(Path.Combine(dir, "S1_240105_D_05.txt")));
                // The IMM file, the PP file and the single QB file are all that remain in the
                // folder.
                Assert.Equal(3, Directory.GetFiles(dir).Length);
            }
            finally { if (Directory.Exists(root)) Directory.Delete(root, true); }
        }

        // receipt and screen layout
        [Fact]
        public void ReceiptLayoutMeasuresTextAndPlacesLabels()
        {
            // Counts two per Hangul character and one per ASCII character: 2 + 1 + 2 + 1 = 6.
            Assert.Equal(6, ReceiptFormat.GetTextByteCount("가A나1"));
            Assert.Equal(16f, ReceiptFormat.GetHeightOfWarpedText(ReceiptFormat.PanelFontType.Large, 110, 2), 3);
            Assert.Equal(14f, ReceiptFormat.GetHeightOfWarpedText(ReceiptFormat.PanelFontType.Small, 110, 1), 3);

            var ratios = new List<int>();
            // The W and H ratios, per font type in enum order, are 1 and 1, 2 and 1, 1 and 2, 2
            // and 2: one type doubles W, one doubles H and the last doubles both.
            foreach (ReceiptFormat.CommandFontType f in Enum.GetValues(typeof(ReceiptFormat.CommandFontType)))
            {
                ratios.Add(ReceiptFormat.GetFontRatio(f, 'W'));
                ratios.Add(ReceiptFormat.GetFontRatio(f, 'H'));
            }
            Assert.Equal(new[] { 1, 1, 2, 1, 1, 2, 2, 2 }, ratios);

            // For a label 100 wide, LEFT gives a negative start that scales with the width ratio,
            // −3.1 single and −6.2 double-wide-high. CENTER gives half the width, and RIGHT lands
            // past the width.
            Func<ReceiptFormat.LabelHAlign, ReceiptFormat.CommandFontType, float> start = (align, font) =>
                ReceiptFormat.CheckAndSetStringStartPosition(new ReceiptLabel { HAlign = align, ComFontType = font, Width = 100 });
            Assert.Equal(-3.1f, start(ReceiptFormat.LabelHAlign.LEFT, ReceiptFormat.CommandFontType.Single), 3);
            Assert.Equal(-6.2f, start(ReceiptFormat.LabelHAlign.LEFT, ReceiptFormat.CommandFontType.DoubleWideHigh), 3);
            Assert.Equal(50f, start(ReceiptFormat.LabelHAlign.CENTER, ReceiptFormat.CommandFontType.DoubleHigh), 3);
            Assert.Equal(53.1f, start(ReceiptFormat.LabelHAlign.RIGHT, ReceiptFormat.CommandFontType.DoubleWide), 3);
        }

        [Fact]
        public void ScreenLayoutKeepsFontsSplittersAndNewDisplays()
        {
            var button = new POSButton();
            // A new button starts at size 9. SetFont stores the name, size and style, and GetFont
            // builds a font from them, which the using block disposes.
            Assert.Equal(9f, button.FontSize);
            button.SetFont(new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold));
            using (Font font = button.GetFont())
                Assert.Equal(new object[] { button.FontName, 12f, FontStyle.Bold }, new object[] { font.Name, font.Size, font.Style });

            // The saved panels are 200 and 600, with the splitter at 202. The same sizes give 200,
            // and the same total of 800 keeps the saved share, 800 × 200/800 = 200.
            var split = new USplitPosition { Panel1Size = "200", Panel2Size = "600", SplitterPosition = "202" };
            Assert.Equal(200, split.CalcPosition(200, 600));   // same sizes as saved
            Assert.Equal(200, split.CalcPosition(300, 500));   // same total: the saved share
            // At 400 and 800 the share would be 1200 × 200/800 = 300, far from the saved 202, so
            // the saved position is kept.
            Assert.Equal(202, split.CalcPosition(400, 800));   // share far from the saved position
            // With an empty or zero panel size, the saved SplitterPosition is returned as it is.
            Assert.Equal(150, new USplitPosition { Panel1Size = "", Panel2Size = "0", SplitterPosition = "150" }.CalcPosition(10, 20));

            var display = new POSWorkDisplay();
            // Starting from Load shows that NewData switches the row to Insert.
            display.RowState = E_RowState.Load;
            display.NewData(E_ControlType.Function);
            Assert.Equal("F", display.DisplaySection);
            Assert.Equal(E_RowState.Insert, display.RowState);
            display.NewData(E_ControlType.Menu);
            Assert.Equal("M", display.DisplaySection);
            display.NewData(E_ControlType.POSMain);
            Assert.Equal("D", display.DisplaySection);
            // None has no section letter, so NewData throws.
            Assert.Throws<JalvaNiaException>(() => display.NewData(E_ControlType.None));
        }

        // window stacking from another thread, card masking
        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        /// <summary>
        /// These libX11 calls open the default display and read its window tree, so the stacking
        /// order can be checked on the X server itself.
        /// </summary>
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] private static extern int XFree(IntPtr data);
        [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        /// <summary> The top-level X windows from bottom to top, and the top-level window of a form's handle. </summary>
        private static List<IntPtr> Stack(IntPtr display, IntPtr root)
        {
            // XQueryTree lists the children from bottom to top; the array it allocates is read
            // pointer by pointer and then freed with XFree.
            IntPtr r, p, children; int n;
            XQueryTree(display, root, out r, out p, out children, out n);
            var list = new List<IntPtr>();
            for (int i = 0; i < n; i++) list.Add(Marshal.ReadIntPtr(children, i * IntPtr.Size));
            if (children != IntPtr.Zero) XFree(children);
            return list;
        }

        private static IntPtr TopLevel(IntPtr display, IntPtr window, out IntPtr root)
        {
            // Climbs through the parents until the parent is the root, which yields the top-level
            // window that holds the form, such as a window-manager frame.
            while (true)
            {
                IntPtr parent, children; int n;
                XQueryTree(display, window, out root, out parent, out children, out n);
                if (children != IntPtr.Zero) XFree(children);
                if (parent == root) return window;
                window = parent;
            }
        }

        private static bool Above(IntPtr display, IntPtr root, IntPtr upper, IntPtr lower)
        {
            // Restacking reaches the server after a delay, so the order is polled up to 40 times,
            // 50 ms apart, about two seconds in all, before giving up; a window missing from the
            // list has index −1.
            for (int i = 0; i < 40; i++, Thread.Sleep(50))
            {
                List<IntPtr> stack = Stack(display, root);
                if (stack.IndexOf(upper) > stack.IndexOf(lower)) return true;
            }
            return false;
        }

        [Fact]
        public void FormsAddedFromAnotherThreadKeepTheFirstOnTop()
        {
            Form first = null, second = null;
            IntPtr firstHandle = IntPtr.Zero, secondHandle = IntPtr.Zero;
            var ready = new ManualResetEvent(false);
            // The forms are created, shown and given handles on their own STA thread, which then
            // runs a message loop; calls from the test thread are therefore cross-thread calls.
            var ui = new Thread(() =>
            {
                first = new Form { Text = "first" }; second = new Form { Text = "second" };
                first.Show(); second.Show();
                firstHandle = first.Handle; secondHandle = second.Handle;
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Waits at most 10 seconds for the handles.
            Assert.True(ready.WaitOne(10000));
            // A zero name opens the display named by the DISPLAY environment variable; it is
            // closed again in finally.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                IntPtr root;
                IntPtr a = TopLevel(display, firstHandle, out root), b = TopLevel(display, secondHandle, out root);
                Assert.True(Above(display, root, b, a));      // the later window starts on top

                Assert.True(first.InvokeRequired);
                // Once AddForm has registered both forms, the first is raised above the second,
                // even though the calls come from another thread.
                Utilities.AddForm(first);
                Utilities.AddForm(second);
                Assert.True(Above(display, root, a, b));

                // Raising the second form on its own thread puts it on top, and ShowOption then
                // puts the first form back on top.
                second.Invoke(new MethodInvoker(() => second.BringToFront()));
                Assert.True(Above(display, root, b, a));
                Utilities.ShowOption();
                Assert.True(Above(display, root, a, b));

                // Removing the first form leaves the second on top; after both are removed,
                // ShowOption still completes.
                Utilities.RemoveForm(first);
                Assert.True(Above(display, root, b, a));
                Utilities.RemoveForm(second);
                Utilities.ShowOption();
            }
            finally
            {
                XCloseDisplay(display);
                // Close and ExitThread run on the UI thread through Invoke, which ends
                // Application.Run so that Join can return.
                first.Invoke(new MethodInvoker(() => { first.Close(); second.Close(); Application.ExitThread(); }));
                ui.Join(10000);
            }

            // All but the last four digits become asterisks, and a three-digit number is masked
            // entirely.
            Assert.Equal("************5678", Utilities.MaskCardNumber("1234567812345678"));
            Assert.Equal("***", Utilities.MaskCardNumber("123"));
        }
    }
}
