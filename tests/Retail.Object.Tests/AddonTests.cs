using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class AddonTests
    {
        // add-on files present and fully allowed: menus on, style windows show their arguments, the camera gives its image
        [Fact]
        public void AddonWindowsOpenFromTheirFiles()
        {
            // The default login is expected to turn all three add-on menus on; the other tests
            // change only the files, the right or training mode.
            Addons.Login();
            SystemMenu menu = SystemMenu.Instance;
            Assert.True(menu.UseWebCamera && menu.UseStyleManagement && menu.UseMailService);

            var shown = new List<string>();
            Exception error = null;
            // the windows get a UI thread of their own: a message left in the test thread's queue by an earlier window test can't end them
            var ui = new System.Threading.Thread(() =>
            {
                var closing = new HashSet<Form>();
                var uiThread = System.Threading.Thread.CurrentThread;
                EventHandler close = (s, e) =>
                {
                    if (System.Threading.Thread.CurrentThread != uiThread) return;   // Mono raises Idle for every UI thread
                    // Idle fires many times while a window is still closing, so closing.Add lets
                    // each window be recorded and closed once. The namespace filter leaves the
                    // owner form alone.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "Addon.StyleManagement" && closing.Add(f)).ToList())
                    {
                        shown.Add(f.Text);
                        f.Close();
                    }
                };
                Application.Idle += close;
                try
                {
                    // There is no Application.Run on this thread, so Idle fires only inside each
                    // window's own message loop. Each call therefore has to block until the
                    // handler closes its window.
                    using (var owner = new Form())
                    {
                        menu.StyleManagement_frmTransferStyle("S1", new List<string> { "I1", "I2" }, "W1", owner);
                        // An empty item list opens no window: four calls give only three titles.
                        menu.StyleManagement_frmTransferStyle("S1", new List<string>(), "W1", owner);
                        menu.StyleManagement_frmItemMovement("I3", owner);
                        menu.StyleManagement_frmStoreInvertory("I4", owner);
                    }
                }
                catch (Exception e) { error = e; }
                finally { Application.Idle -= close; }
            });
            ui.Start();
            ui.Join();
            Assert.Null(error);
            // The transfer title is the items joined by commas, then the style, then the window
            // code, e.g. "I1,I2 S1 W1".
            Assert.Equal(new[] { "frmTransferStyle: I1,I2 S1 W1", "frmItemMovement: I3", "frmStoreInvertory: I4" }, shown);

            Image image = menu.WebCamera_frmWebCameraCapture();
            Assert.Equal(new Size(320, 240), image.Size);
        }

        // add-on files missing: menus off, no mail sent, no image, style windows refused
        [Fact]
        public void MissingAddonFilesLeaveTheMenusOff()
        {
            using (var sink = new SmtpSink())
            {
                // With the "Missing." prefix no add-on file is found. Mail is pointed at a local
                // SMTP sink so that any message sent would be caught.
                Addons.Login(sink.Port, filePrefix: "Missing.");
                SystemMenu menu = SystemMenu.Instance;
                Assert.False(menu.UseWebCamera || menu.UseStyleManagement || menu.UseMailService);

                menu.MailService_Send("a@shop.test", "T", "B");
                // A zero timeout looks at the sink once without waiting, so the send is expected
                // to finish before this line.
                Assert.False(sink.Mails.TryTake(out _, 0));
                Assert.Null(menu.WebCamera_frmWebCameraCapture());
                // Unlike the camera, which gives null, a refused style window throws.
                Assert.Throws<JalvaNiaException>(() => menu.StyleManagement_frmItemMovement("I1", null));
            }
        }

        [Theory]
        [InlineData(null)]  // no right for the menus
        [InlineData("1")]   // a right below full use
        public void AddonsNeedFullUseRight(string level)
        {
            // A null level means the role has no row for the menus at all.
            Addons.Login(level: level);
            SystemMenu menu = SystemMenu.Instance;
            Assert.False(menu.UseWebCamera || menu.UseStyleManagement || menu.UseMailService);
        }

        [Fact]
        public void TrainingModeTurnsOnlyMailOff()
        {
            // LoginPOS.Instance is shared by every test, so the finally block must put training
            // mode back.
            LoginPOS.Instance.IsTraningMode = true;
            try
            {
                Addons.Login();
                SystemMenu menu = SystemMenu.Instance;
                Assert.True(menu.UseWebCamera && menu.UseStyleManagement);
                Assert.False(menu.UseMailService);
            }
            finally
            {
                LoginPOS.Instance.IsTraningMode = false;
            }
        }
    }
}
