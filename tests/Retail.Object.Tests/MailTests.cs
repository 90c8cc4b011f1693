/*
 * Tests mail sending end to end against SmtpSink, a loopback SMTP server that keeps each message
 * body it receives in a blocking collection. Addons.Login starts a session and writes BAS A0197
 * settings that point at the sink's port. It then resets the SystemMenu singleton by reflection
 * and registers three add-on menus, so MailService_Send can reach the SendMail add-on. Other tests
 * check SMTPSettings read from BAS or from the encrypted ini, how EMailMessage gathers
 * attachments, the attachment validity rule, the server check, and the daemon that queues mails.
 * Mails are read with Next, which waits up to ten seconds, or with TryTake and a short timeout
 * where a mail must not have arrived yet.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class MailTests
    {
        // a mail with a file goes through the Addon.SendMail add-on to the SMTP server of BAS A0197
        [Fact]
        public void MailServiceSendDeliversThroughTheAddon()
        {
            using (var sink = new SmtpSink())
            {
                Addons.Login(sink.Port);
                SystemMenu.Instance.MailService_Send("buyer@shop.test", "Receipt 1", "See attached", Addons.TempFile("receipt.txt", "R-1"));

                string mail = sink.Next();
                // The sender address is the one Addons.Smtp wrote into BAS A0197; the recipient is
                // the one passed in.
                Assert.Contains("pos@shop.test", mail);
                Assert.Contains("buyer@shop.test", mail);
                Assert.Contains("Subject: Receipt 1", mail);
                Assert.Contains("name=receipt.txt", mail);
            }
        }

        // the other overloads: title/body from BAS, streams, UEmailAttachments, no attachment
        [Fact]
        public void EveryOverloadSendsItsAttachments()
        {
            using (var sink = new SmtpSink())
            {
                Addons.Login(sink.Port);
                SystemMenu menu = SystemMenu.Instance;

                // This overload takes no title or body, so the subject is the "Your receipt" title
                // that Addons.Smtp stored in BAS.
                menu.MailService_Send("a@shop.test", Addons.TempFile("bill.txt", "B"));
                string mail = sink.Next();
                Assert.Contains("Subject: Your receipt", mail);
                Assert.Contains("name=bill.txt", mail);

                menu.MailService_Send("a@shop.test", "S", "B", new List<Tuple<string, MemoryStream>> { Tuple.Create("s.csv", new MemoryStream(new byte[] { 1 })) });
                Assert.Contains("name=s.csv", sink.Next());

                menu.MailService_Send("a@shop.test", "U", "B", new List<UEmailAttachment> { new UEmailAttachment { FileName = "u.pdf", FileData = new byte[] { 2 } } });
                Assert.Contains("name=u.pdf", sink.Next());

                menu.MailService_Send("a@shop.test", "T", "plain");
                // A mail without attachments has no MIME part carrying a name= parameter.
                Assert.DoesNotContain("name=", sink.Next());
            }
        }

        [Fact]
        public void SettingsComeFromBasWithoutRelay()
        {
            Session.Login();
            // Values in order: host, port, user, password, title, body, auto-send "1", sender, SSL
            // "1", relay "0", name. With relay off, every server field comes straight from BAS.
            Session.Bas("A0197", "smtp.shop.test", "587", "user", "pwd", "T", "B", "1", "pos@shop.test", "1", "0", "Shop");
            var s = new SMTPSettings();

            // Comparing two arrays checks all twelve settings in one assertion, so the order of
            // the fields must match the order of the expected values.
            Assert.Equal(new object[] { true, false, true, "T", "B", "smtp.shop.test", "587", "user", "pwd", true, "pos@shop.test", "Shop" },
                new object[] { s.IsBASDSet, s.UseRenravelServer, s.AutoReceiptSend, s.Title, s.Body, s.Host, s.Port, s.UsertID, s.Password, s.UseSSl, s.SnderAddress, s.SenderName });
        }

        // relay on: the server is the decrypted [EMAILS] NO_REPLY_EMAIL of POPs_dat, title and body stay from BAS
        [Fact]
        public void RelaySettingsComeFromTheEncryptedIni()
        {
            Session.Login();
            // Relay is "1" here, and SSL and auto-send are off in BAS, so any server value that
            // differs from BAS must come from the ini.
            Session.Bas("A0197", "smtp.shop.test", "587", "user", "pwd", "T", "B", "0", "pos@shop.test", "0", "1", "Shop");
            string saved = LoginSystem.Instance.POPs_dat;
            // Fields of the encrypted list in order: host, port, user, password, sender name,
            // sender address, SSL flag. POPs_dat lives on the shared LoginSystem, so it is saved
            // and restored in finally.
            LoginSystem.Instance.POPs_dat = Addons.TempFile("POPs.dat", "[EMAILS]\r\nNO_REPLY_EMAIL=" + Session.Encrypt("relay.test,2525,ru,rp,No Reply,noreply@relay.test,1") + "\r\n");
            try
            {
                var s = new SMTPSettings();
                // SSL is true because of the ini's last field, although BAS A0197 has SSL "0".
                Assert.Equal(new object[] { true, "T", "B", "relay.test", "2525", "ru", "rp", true, "noreply@relay.test", "No Reply" },
                    new object[] { s.UseRenravelServer, s.Title, s.Body, s.Host, s.Port, s.UsertID, s.Password, s.UseSSl, s.SnderAddress, s.SenderName });
            }
            finally
            {
                LoginSystem.Instance.POPs_dat = saved;
            }
        }

        // each source: files (blank and missing ones skipped), streams, UEmailAttachments; once each, however often a message is read
        [Fact]
        public void AttachmentsComeFromFilesStreamsAndUAttachments()
        {
            Session.Login();
            // A factory is used because DisposeAttachments closes the streams, and the second
            // check needs a message with streams that are still open.
            Func<EMailMessage> newMail = () =>
            {
                var m = new EMailMessage();
                // Of the three paths, only a.txt survives: the blank entry and the missing file
                // are skipped without an error.
                m.AddFiles = new List<string> { Addons.TempFile("a.txt", "A"), " ", "/nonexistent/b.txt" };
                m.AddStreams.Add(Tuple.Create("s.csv", new MemoryStream(new byte[] { 1 })));
                m.AddUAttachments.Add(new UEmailAttachment { FileName = "u.pdf", FileData = new byte[] { 2 } });
                return m;
            };

            var mail = newMail();
            // The GetAttachments names are sorted before comparing, so their order is not checked;
            // the GetFilePairs keys below are compared in file, stream, attachment order.
            Assert.Equal(new[] { "a.txt", "s.csv", "u.pdf" }, mail.GetAttachments().Select(a => a.Name).OrderBy(n => n));
            Assert.Equal(new[] { "a.txt", "s.csv", "u.pdf" }, mail.GetFilePairs().Keys);
            mail.DisposeAttachments();
            // After DisposeAttachments, every added stream is closed and reading it throws.
            Assert.All(mail.AddStreams, s => Assert.Throws<ObjectDisposedException>(() => s.Item2.ReadByte()));

            // GetFilePairs on a fresh message, without GetAttachments called first, still yields
            // all three attachments with their bytes.
            Dictionary<string, byte[]> pairs = newMail().GetFilePairs();
            Assert.Equal(new[] { "a.txt", "s.csv", "u.pdf" }, pairs.Keys);
            Assert.Equal(new byte[] { 2 }, pairs["u.pdf"]);
        }

        [Fact]
        public void AttachmentNeedsNameAndData()
        {
            // An attachment is valid only with a non-empty name and at least one byte of data;
            // null fails too.
            Assert.False(UEmailAttachment.IsValidAttachment(null));
            Assert.False(UEmailAttachment.IsValidAttachment(new UEmailAttachment { FileName = "", FileData = new byte[] { 1 } }));
            Assert.False(UEmailAttachment.IsValidAttachment(new UEmailAttachment { FileName = "a", FileData = null }));
            Assert.False(UEmailAttachment.IsValidAttachment(new UEmailAttachment { FileName = "a", FileData = new byte[0] }));
            Assert.True(UEmailAttachment.IsValidAttachment(new UEmailAttachment { FileName = "a", FileData = new byte[] { 1 } }));
        }

        [Fact]
        public void CheckMailServerTellsWhetherTheServerAnswers()
        {
            var sendMail = new Addon.SendMail.SendMail();
            using (var sink = new SmtpSink())
            {
                Addons.Login(sink.Port);
                Assert.True(sendMail.CheckMailServer());
            }
            // Once the sink is disposed its listener is stopped, so nothing answers on the stored
            // port and the check returns false.
            Assert.False(sendMail.CheckMailServer());
        }

        // auto-send off: no daemon, mails go at once; on: the daemon holds them until executed; stopped: at once again
        [Fact]
        public void DaemonSendsQueuedMailsWhenExecutedAndStops()
        {
            using (var sink = new SmtpSink())
            {
                Addons.Login(sink.Port);
                SystemMenu menu = SystemMenu.Instance;
                // Login wrote auto-send "0", so the mail below is sent synchronously and a zero
                // timeout is enough to find it.
                menu.MailService_StartDeamon();
                menu.MailService_Send("a@shop.test", "Direct", "B");
                Assert.True(sink.Mails.TryTake(out _, 0));

                // BAS is rewritten with auto-send "1" before the daemon is started again, so this
                // start picks up the queuing mode.
                Addons.Smtp(sink.Port, autoSend: "1");
                menu.MailService_StartDeamon();
                try
                {
                    menu.MailService_Send("a@shop.test", "Queued", "B");
                    // For half a second no mail may arrive; it stays queued until
                    // MailService_ExcuteDeamon runs.
                    Assert.False(sink.Mails.TryTake(out _, 500));
                    menu.MailService_ExcuteDeamon();
                    Assert.Contains("Subject: Queued", sink.Next());
                }
                finally
                {
                    // Stopping in finally keeps a failed assertion from leaving the daemon running
                    // for later tests.
                    menu.MailService_StopDeamon();
                }
                menu.MailService_Send("a@shop.test", "After", "B");
                // Once the daemon is stopped, mails are sent at once again, as the zero timeout
                // shows.
                Assert.True(sink.Mails.TryTake(out string after, 0));
                Assert.Contains("Subject: After", after);
            }
        }
    }

    /// <summary> A tiny SMTP server on loopback that keeps every message it is given. </summary>
    internal sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port; Port reads it from the listener's endpoint
        /// after Start.
        /// </summary>
        readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly BlockingCollection<string> Mails = new BlockingCollection<string>();
        public int Port => ((IPEndPoint)m_Listener.LocalEndpoint).Port;

        public SmtpSink()
        {
            m_Listener.Start();
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            new Thread(Accept) { IsBackground = true }.Start();
        }

        void Accept()
        {
            try
            {
                // Clients are served one at a time; the using block closes each connection when
                // Serve returns, and the loop then waits for the next one.
                while (true)
                    using (TcpClient c = m_Listener.AcceptTcpClient())
                        Serve(new StreamReader(c.GetStream()), new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" });
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(StreamReader r, StreamWriter w)
        {
            try
            {
                w.WriteLine("220 sink");
                for (string line; (line = r.ReadLine()) != null;)
                {
                    // Only the first four characters are compared, upper-cased; a line shorter
                    // than four is kept whole, so Substring never throws.
                    string cmd = line.Length < 4 ? line : line.Substring(0, 4).ToUpperInvariant();
                    if (cmd == "QUIT") { w.WriteLine("221 bye"); return; }
                    // Every command other than DATA and QUIT, such as HELO, MAIL or RCPT, is
                    // simply acknowledged.
                    if (cmd != "DATA") { w.WriteLine("250 ok"); continue; }
                    w.WriteLine("354 go");
                    var mail = new StringBuilder();
                    while ((line = r.ReadLine()) != null && line != ".") mail.AppendLine(line);
                    Mails.Add(mail.ToString());
                    w.WriteLine("250 queued");
                }
            }
            catch (IOException) { }
        }

        public string Next()
        {
            // Fails the test if no mail arrives within ten seconds.
            Assert.True(Mails.TryTake(out string mail, 10000), "no mail reached the SMTP sink");
            return mail;
        }

        public void Dispose() => m_Listener.Stop();
    }

    /// <summary> Logs in and registers the three add-on menus as the program does after login. </summary>
    internal static class Addons
    {
        /// <summary>
        /// Each menu id is paired by index with the add-on file at the same position in Files.
        /// </summary>
        public static readonly string[] MenuIds = { "100572", "100568", "100579" };
        static readonly string[] Files = { "Addon.WebCamera.dll", "Addon.StyleManagement.dll", "Addon.SendMail.dll" };

        /// <summary> BAS A0197 on the loopback SMTP server: host, port, user, pwd, title, body, auto-send, sender, SSL, relay, name. </summary>
        public static void Smtp(int port, string autoSend = "0") =>
            Session.Bas("A0197", "127.0.0.1", port.ToString(), "", "", "Your receipt", "Thank you", autoSend, "pos@shop.test", "0", "0", "Shop");

        /// <summary>
        /// Session login, then CheckAddon on a fresh SystemMenu; level null = no rights for the add-on menus.
        /// UIModule is the add-on file's full path: under the test host Application.StartupPath is the host's own folder.
        /// </summary>
        public static List<RoleMenuControl> Login(int port = 25, string level = "2", string filePrefix = "")
        {
            Session.Login();
            Smtp(port);
            // Clearing the private static instance makes SystemMenu.Instance build a new
            // SystemMenu, so the add-ons registered below are not mixed with those from an earlier
            // test.
            typeof(SystemMenu).GetField("m_SystemMenu", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var menus = new List<MenuManager>();
            var rights = new List<RoleMenuControl>();
            for (int i = 0; i < MenuIds.Length; i++)
            {
                menus.Add(new MenuManager { MenuID = MenuIds[i], UIModule = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filePrefix + Files[i]), ExpansionCode = "" });
                // With level null the rights list stays empty, so none of the add-on menus gets a
                // right.
                if (level != null) rights.Add(new RoleMenuControl { MenuID = MenuIds[i], UseLevel = level });
            }
            SystemMenu.Instance.CheckAddon(menus, rights);
            return rights;
        }

        public static string TempFile(string name, string text)
        {
            // A new folder per call lets two tests use the same file name, and the returned path
            // ends in the given name, which the mail shows as the attachment name.
            string dir = Path.Combine(Path.GetTempPath(), "Retail.Object.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
            return Path.Combine(dir, name);
        }

    }
}
