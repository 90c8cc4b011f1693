/*
 * Drives the shared LoginPOS instance through its sale settings. Each test first calls POSSession,
 * which logs in, registers two message texts, installs the work displays and resets every mode,
 * access-layer, work-end and employee-change setting, so no test depends on what an earlier one
 * left behind. The tests then switch modes and read the bill type, bill date, batch number,
 * account and access layer. They also check which calls throw JalvaNiaException carrying the
 * registered texts. Event handlers are removed in finally blocks because the instance outlives
 * each test.
 */
using System;
using System.Data;
using System.Drawing;
using Retail.DataAccess;
using Retail.Object;
using Xunit;
using static Retail.Object.LoginPOS;

namespace Retail.Object.Tests
{
    public class POSSessionTests
    {
        /// <summary> A database connection as the program hands it in. </summary>
        private class AccessLayer : IAccessLayer
        {
            /// <summary>
            /// Returns an empty DataSet here and a null scalar below, so no test reaches a
            /// database.
            /// </summary>
            public DataSet GetSqlParam(ref CommandParameter commandParameter) => new DataSet();
            public object ExecuteScalar(string sql) => null;
        }

        /// <summary>
        /// Two separate instances, so Assert.Same can tell which one GetAccessLayer handed back.
        /// </summary>
        private static readonly IAccessLayer Pos = new AccessLayer(), Backoffice = new AccessLayer();

        private static LoginPOS POSSession(bool backoffice = false, bool backofficeCheck = true)
        {
            Session.Login();
            // Registers the two texts that the refusals of ChangePOSMode and RunBackofficeFunction
            // carry as their Message, matched exactly in the tests below.
            LoginTestHelpers.Lang("5171", "No work display", "5355", "Not in back office");
            // DisplayClass4 is left empty, so ChangePOSMode has a mode without a work display to
            // refuse; "D-RENTAL" is what GetPOSWorkDisplay returns after switching to Rental.
            LoginEmployee.Instance.POSWorkDisplay = new POSWorkDisplay { DisplayClass = "D-SALE", DisplayClass2 = "D-LAYAWAY", DisplayClass3 = "D-RENTAL", DisplayClass4 = "", DisplayClass5 = "D-WO" };
            LoginPOS pos = LoginPOS.Instance;
            pos.POSMode = E_POSMode.Sale;
            pos.POSAccessLayer = Pos;
            pos.BackofficeAccessLayer = Backoffice;
            pos.IsBackofficeState = backoffice;
            pos.IsBackofficeCheck = backofficeCheck;
            // Auto with cut-off hour 0 and no opened work day makes GetBillHDATE give today's
            // date, which the first test expects.
            pos.WorkEndOption = E_WorkEndOption.Auto;
            pos.WorkEndHour = 0;
            pos.WorkEnd = null;
            // With employee change off and no EmployeeChange, GetBatchNumber answers "0".
            pos.EmployeeChangeOption = false;
            pos.EmployeeChange = null;
            return pos;
        }

        // a POS session: mode change with its event and display, bill type and date, batch, account, access layer, function image
        [Fact]
        public void POSSessionGivesTheBillsSettings()
        {
            LoginPOS pos = POSSession();
            Session.Bas("A0301", "", "", "", "1100");  // a payment type linked to account 1100
            object raised = null;
            // The handler keeps the sender, which ChangePOSMode sets to the new mode rather than
            // to the LoginPOS instance.
            EventHandler handler = (s, e) => raised = s;
            pos.OnChangePOSMode += handler;
            // The handler is removed in finally, because the shared instance would otherwise keep
            // it for later tests.
            try { pos.ChangePOSMode(E_POSMode.Rental); }
            finally { pos.OnChangePOSMode -= handler; }

            Assert.Equal(E_POSMode.Rental, raised);
            Assert.Equal("D-RENTAL", pos.GetPOSWorkDisplay(pos.POSMode));
            Assert.Equal(POSH.UnitCodeBillType.Rental.Value, pos.GetBillType());
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), pos.GetBillHDATE());
            Assert.Equal("0", pos.GetBatchNumber());
            Assert.Equal("1100", pos.PaymentToAccount("A0301"));
            Assert.Same(Pos, pos.GetAccessLayer(E_AccessLayerState.OnlyPOS));
            // The using block disposes the returned image once its size has been read.
            using (Image image = pos.GetPOSFunctionImage(POSAC.UnitCodePaymentType.CreditCard.Value))
                Assert.Equal(new Size(16, 16), image.Size);
        }

        // Auto: before a morning cut-off hour the bill belongs to yesterday, from an afternoon one on to tomorrow;
        // at a morning cut-off hour itself to today. Day/User: the opened work day, or today with none open.
        [Fact]
        public void BillDateFollowsTheWorkEndOption()
        {
            LoginPOS pos = POSSession();
            DateTime now = DateTime.Now;
            string today = now.ToString("yyyyMMdd");

            // With the cut-off at the current hour, Auto gives today before noon and tomorrow from
            // noon on: at 10:40 with cut-off 10 the bill belongs to today, at 15:40 with cut-off
            // 15 to tomorrow.
            pos.WorkEndHour = now.Hour;
            Assert.Equal(now.AddDays(now.Hour >= 12 ? 1 : 0).ToString("yyyyMMdd"), pos.GetBillHDATE());
            // This runs only while the next hour is still a morning hour: at 9:40 a cut-off of 10
            // still lies ahead, so the bill belongs to yesterday.
            if (now.Hour < 11)
            {
                pos.WorkEndHour = now.Hour + 1;
                Assert.Equal(now.AddDays(-1).ToString("yyyyMMdd"), pos.GetBillHDATE());
            }
            // This runs only after 12, so that one hour earlier is still an afternoon hour: at
            // 15:40 a cut-off of 14 has passed, so the bill belongs to tomorrow.
            if (now.Hour > 12)
            {
                pos.WorkEndHour = now.Hour - 1;
                Assert.Equal(now.AddDays(1).ToString("yyyyMMdd"), pos.GetBillHDATE());
            }

            // Day and User do not use the cut-off hour here; they take HDATE from WorkEnd and fall
            // back to today while WorkEnd is null.
            foreach (E_WorkEndOption option in new[] { E_WorkEndOption.Day, E_WorkEndOption.User })
            {
                pos.WorkEndOption = option;
                pos.WorkEnd = null;
                Assert.Equal(today, pos.GetBillHDATE());
                pos.WorkEnd = new WorkChange { HDATE = "20240131" };
                Assert.Equal("20240131", pos.GetBillHDATE());
            }
        }

        // Reserve gives SaleBasic and Quote gives Purchase as the code has it
        [Theory]
        [InlineData(E_POSMode.Sale, "10")]
        [InlineData(E_POSMode.Reserve, "10")]
        [InlineData(E_POSMode.Rental, "16")]
        [InlineData(E_POSMode.LayAway, "14")]
        [InlineData(E_POSMode.Quote, "17")]
        [InlineData(E_POSMode.WorkOrder, "18")]
        [InlineData(E_POSMode.Refund, "")]
        public void BillTypeFollowsThePOSMode(E_POSMode mode, string billType)
        {
            // Setting POSMode directly skips ChangePOSMode and its work-display check, so even
            // Refund can be read; Refund yields an empty bill type.
            POSSession().POSMode = mode;
            Assert.Equal(billType, LoginPOS.Instance.GetBillType());
        }

        [Fact]
        public void ModeWithoutAWorkDisplayIsRefusedAndKeepsTheMode()
        {
            LoginPOS pos = POSSession();
            bool raised = false;
            EventHandler handler = (s, e) => raised = true;
            pos.OnChangePOSMode += handler;
            try
            {
                // Quote is refused with the registered text, and Refund is refused as well.
                Assert.Equal("No work display", Assert.Throws<JalvaNiaException>(() => pos.ChangePOSMode(E_POSMode.Quote)).Message);
                Assert.Throws<JalvaNiaException>(() => pos.ChangePOSMode(E_POSMode.Refund));
            }
            finally { pos.OnChangePOSMode -= handler; }
            // Neither refused call raised the event or moved POSMode away from the Sale mode set
            // by POSSession.
            Assert.False(raised);
            Assert.Equal(E_POSMode.Sale, pos.POSMode);
        }

        [Fact]
        public void BatchNumberAndAccountNeedTheirSettings()
        {
            LoginPOS pos = POSSession();
            // The batch number comes from EmployeeChange only while EmployeeChangeOption is on and
            // EmployeeChange is set; if either is missing, the result is "0".
            pos.EmployeeChange = new WorkChange { BatchNumber = "7" };
            Assert.Equal("0", pos.GetBatchNumber());       // employee change off
            pos.EmployeeChangeOption = true;
            Assert.Equal("7", pos.GetBatchNumber());
            pos.EmployeeChange = null;
            Assert.Equal("0", pos.GetBatchNumber());
            // A payment type with no account setting gives an empty string rather than throwing.
            Assert.Equal("", pos.PaymentToAccount("A0399"));
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void BackofficeFunctionNeedsBackofficeStateAndCheck(bool state, bool check)
        {
            // Each case turns off exactly one of the two flags, and either one alone makes
            // RunBackofficeFunction throw.
            POSSession(state, check);
            Assert.Equal("Not in back office", Assert.Throws<JalvaNiaException>(() => LoginPOS.Instance.RunBackofficeFunction()).Message);
            // The chained assignment turns both flags on, and the same call then completes without
            // throwing.
            LoginPOS.Instance.IsBackofficeState = LoginPOS.Instance.IsBackofficeCheck = true;
            LoginPOS.Instance.RunBackofficeFunction();
        }

        // MessagePOSChange outside the back office shows a MessageBox first: not run here
        [Fact]
        public void AccessLayerFollowsTheState()
        {
            LoginPOS pos = POSSession();
            // Outside the back office, OnlyPOS and AutoPOSChange give the POS layer, while
            // OnlyBackoffice throws; a value outside the enum throws as well.
            Assert.Same(Pos, pos.GetAccessLayer(E_AccessLayerState.OnlyPOS));
            Assert.Same(Pos, pos.GetAccessLayer(E_AccessLayerState.AutoPOSChange));
            Assert.Throws<JalvaNiaException>(() => pos.GetAccessLayer(E_AccessLayerState.OnlyBackoffice));
            Assert.Throws<JalvaNiaException>(() => pos.GetAccessLayer((E_AccessLayerState)9));

            // In the back office with the check on, every state except OnlyPOS goes to the
            // back-office layer.
            pos.IsBackofficeState = true;
            Assert.Same(Pos, pos.GetAccessLayer(E_AccessLayerState.OnlyPOS));
            Assert.Same(Backoffice, pos.GetAccessLayer(E_AccessLayerState.OnlyBackoffice));
            Assert.Same(Backoffice, pos.GetAccessLayer(E_AccessLayerState.MessagePOSChange));
            Assert.Same(Backoffice, pos.GetAccessLayer(E_AccessLayerState.AutoPOSChange));

            pos.IsBackofficeCheck = false;   // back office open but not checked: Auto falls back to the POS, OnlyBackoffice does not
            Assert.Same(Pos, pos.GetAccessLayer(E_AccessLayerState.AutoPOSChange));
            Assert.Same(Backoffice, pos.GetAccessLayer(E_AccessLayerState.OnlyBackoffice));
        }
    }
}
