/*
 * xUnit tests for SystemUpdate that work on real files. Each test instance points the shared
 * LoginSystem.Instance.AppPath at its own new temp folder, and Dispose restores the old path and
 * deletes the folder. The tests build VersionObject XML with Xml and FileXml. They cover saving
 * Update.ini, deciding whether the updater or a listed file needs an update, writing and starting
 * the updater, and completing the service address. The updater started is the Retail.Update.exe
 * from the test output folder, which the first test expects to write its arguments to
 * Retail.Update.args.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> The update check against files in LoginSystem.AppPath, and the updater program start. </summary>
    public class UpdateTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is created, before the constructor changes the path, so
        /// Dispose can put the shared singleton back.
        /// </summary>
        private readonly string m_OldAppPath = LoginSystem.Instance.AppPath;
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test instance gets a
        /// distinct folder name.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "RetailUpdate" + Guid.NewGuid().ToString("N"));

        public UpdateTests()
        {
            Directory.CreateDirectory(m_Dir);
            LoginSystem.Instance.AppPath = m_Dir;
        }

        public void Dispose()
        {
            LoginSystem.Instance.AppPath = m_OldAppPath;
            Directory.Delete(m_Dir, true);
        }

        /// <summary> A VersionObject as the update service sends it. </summary>
        private static string Xml(string mainVersion, string files = "")
        {
            // Values are joined without escaping, so callers must pass text that is already valid
            // inside XML.
            return "<VersionObject><MainVersion>" + mainVersion + "</MainVersion><FileList>" + files + "</FileList></VersionObject>";
        }

        private static string FileXml(string name, string version, long size = 0, string time = "")
        {
            // FileLocation is always Lib, which is why the file-version test creates a Lib folder
            // under the app path.
            return "<FileObject><FileName>" + name + "</FileName><FileVersion>" + version + "</FileVersion><FileLocation>Lib</FileLocation>" +
                   "<FileSize>" + size + "</FileSize><LastWriteTime>" + time + "</LastWriteTime></FileObject>";
        }

        // save the server, fetch the missing updater, then start it with the server, program type and login, each one argument
        [Fact]
        public void UpdaterIsFetchedAndStarted()
        {
            SystemUpdate.Instance.UpdateServerURL = "127.0.0.1:8080";
            LoginEmployee.Instance.LoginID = "admin";
            LoginEmployee.Instance.LoginPwd = "my secret";
            SystemUpdate.Instance.SaveUpdateINI();
            Assert.Contains("URL=127.0.0.1:8080", File.ReadAllText(Path.Combine(m_Dir, "Update.ini")));

            // the stand-in updater, built as version 1.0.0.7
            Assert.True(SystemUpdate.Instance.CheckUpdateProgram(Xml("1.0.0.7")));
            SystemUpdate.Instance.GetUpdateProgram(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Retail.Update.exe")));
            Assert.False(SystemUpdate.Instance.CheckUpdateProgram(Xml("1.0.0.7")));
            Assert.True(SystemUpdate.Instance.CheckUpdateProgram(Xml("1.0.0.8")));
            Assert.False(SystemUpdate.Instance.CheckUpdateProgram(Xml("")));

            SystemUpdate.Instance.ShellUpdateProgram("P");

            string args = Path.Combine(m_Dir, "Retail.Update.args");
            // Polls up to 200 times at 100 ms, about 20 seconds, for the started updater to create
            // its arguments file.
            for (int i = 0; i < 200 && !File.Exists(args); i++) Thread.Sleep(100);
            // A short extra wait after the file appears, so it is fully written before it is read.
            Thread.Sleep(200);
            // "my secret" contains a space, so seeing it as a single line shows the password
            // reached the updater as one argument.
            Assert.Equal(new[] { "127.0.0.1:8080", "P", "admin", "my secret" }, File.ReadAllLines(args));
        }

        // a local file is compared by its version; with no version by time to the second, then size
        [Fact]
        public void CheckFileVersionComparesVersionTimeAndSize()
        {
            Directory.CreateDirectory(Path.Combine(m_Dir, "Lib"));
            string file = Path.Combine(m_Dir, "Lib", "Layout.xml");
            File.WriteAllText(file, "abc");
            // The local file is 3 bytes ("abc") with time 10:00:00, the baseline the server
            // entries below are measured against.
            File.SetLastWriteTime(file, new DateTime(2024, 5, 1, 10, 0, 0));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Retail.Update.exe"), Path.Combine(m_Dir, "Lib", "Retail.Update.exe"));

            // Same size 3 and same second gives false. A time one second later or earlier, or a
            // size of 4, gives true, and so does a file absent locally.
            Assert.False(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Layout.xml", "", 3, "2024-05-01 10:00:00"))));
            Assert.True(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Layout.xml", "", 3, "2024-05-01 10:00:01"))));
            Assert.True(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Layout.xml", "", 3, "2024-05-01 09:59:59"))));
            Assert.True(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Layout.xml", "", 4, "2024-05-01 10:00:00"))));
            Assert.True(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Missing.xml", ""))));
            Assert.False(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Retail.Update.exe", "1.0.0.7"))));
            Assert.True(SystemUpdate.Instance.CheckFileVersion(Xml("1", FileXml("Retail.Update.exe", "1.0.0.6"))));
        }

        // the service address gets its scheme, service folder and page only where they are missing
        [Theory]
        [InlineData("127.0.0.1:8080", "http://127.0.0.1:8080/Retail.UpdateService/UpdateService.asmx")]
        [InlineData("http://127.0.0.1/Retail.UpdateService/UpdateService.asmx", "http://127.0.0.1/Retail.UpdateService/UpdateService.asmx")]
        [InlineData("https://127.0.0.1:8443", "https://127.0.0.1:8443/Retail.UpdateService/UpdateService.asmx")]
        public void MakeUrlCompletesTheServiceAddress(string server, string url)
        {
            SystemUpdate.Instance.UpdateServerURL = server;

            Assert.Equal(url, SystemUpdate.Instance.MakeUrl());
        }
    }
}
