/*
 * Handles the client side of self-updating. A single lazily created instance holds the update
 * settings, and it saves the server address to an INI file in the application folder and builds
 * the service URL from it. It also writes a downloaded updater executable to disk and compares an
 * XML version manifest against the installed files and the updater's file version. Last, it starts
 * the updater with quoted command-line arguments. UpdateServerURL is shared state read by
 * SaveUpdateINI, MakeUrl and ShellUpdateProgram, so it should be set before they are called.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Retail.DataAccess;
using Retail.Util;

namespace Retail.Object
{
    [Serializable()]
    public class SystemUpdate
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static SystemUpdate m_SystemUpdate;

        /// <summary>
        /// Private so that Instance is the only way to get an object.
        /// </summary>
        private SystemUpdate() { }

        public static SystemUpdate Instance
        {
            get
            {
                if (m_SystemUpdate == null)
                {
                    m_SystemUpdate = new SystemUpdate();
                }
                return m_SystemUpdate;
            }
        }

        public string IsAutoUpdate { get; set; }
        public string UpdateServerURL { get; set; }
        public string IsSchemaUpdate { get; set; }


        public void SaveUpdateINI()
        {
            try
            {
                // Only UpdateServerURL is saved, as key URL in section INFO of Update.ini.
                // IsAutoUpdate and IsSchemaUpdate are not written.
                string strPath = Path.Combine(LoginSystem.Instance.AppPath, "Update.ini");
                FileUtil.Instance.WriteIniFile("INFO", "URL", UpdateServerURL, strPath);
            }
            catch
            {
                throw;
            }
        }

        public string MakeUrl()
        {
            try
            {
                string strUrl = UpdateServerURL;

                if (!strUrl.Contains("http://") && !strUrl.Contains("https://"))
                {
                    strUrl = string.Format("http://{0}", strUrl);
                }

                if (!strUrl.Contains("/Retail.UpdateService"))
                {
                    strUrl = strUrl + "/Retail.UpdateService";
                }

                if (!strUrl.Contains("/UpdateService.asmx"))
                {
                    strUrl = strUrl + "/UpdateService.asmx";
                }

                return strUrl;
            }
            catch
            {
                throw;
            }
        }

        public void GetUpdateProgram(byte[] updatefile)
        {
            try
            {
                // A null or empty download leaves any existing Retail.Update.exe in place.
                if (updatefile == null || updatefile.Length == 0)
                {
                    return;
                }

                string strPath = Path.Combine(LoginSystem.Instance.AppPath, "Retail.Update.exe");

                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }

                File.WriteAllBytes(strPath, updatefile);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true as soon as any listed file is missing or differs from the manifest, and
        /// false only when every entry matches.
        /// </summary>
        public bool CheckFileVersion(string versionxml)
        {
            try
            {
                VersionObject versionobject = (VersionObject)ObjectUtil.Instance.ConvertXmlString(typeof(VersionObject), versionxml);

                foreach (FileObject fileobject in versionobject.FileList)
                {
                    // Entries with an empty file name are skipped rather than checked.
                    if (fileobject.FileName == string.Empty) continue;

                    string updatepath = Path.Combine(LoginSystem.Instance.AppPath, fileobject.FileLocation, fileobject.FileName);

                    if (!File.Exists(updatepath))
                    {
                        return true;
                    }

                    FileInfo Info = new FileInfo(updatepath);

                    FileVersionInfo VersionInfo = FileVersionInfo.GetVersionInfo(updatepath);

                    if (ConvertUtil.Instance.ToString(fileobject.FileVersion) != ConvertUtil.Instance.ToString(VersionInfo.FileVersion))
                    {
                        return true;
                    }

                    // Reached only when the versions already match. When the manifest has no
                    // version, which means the local one is empty too, the file is compared by
                    // last write time to the second and then by size.
                    if (ConvertUtil.Instance.ToString(fileobject.FileVersion) == string.Empty)
                    {
                        string mainstirng = DateUtil.Instance.GetFormatString(DateUtil.Instance.ToDateTime(fileobject.LastWriteTime), DateUtil.DateTimeFormat.Seconds);
                        string updatestring = DateUtil.Instance.GetFormatString(Info.LastWriteTime, DateUtil.DateTimeFormat.Seconds);

                        if (mainstirng != updatestring)
                        {
                            return true;
                        }
                        else
                        {
                            if (fileobject.FileSize != Info.Length)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false when the manifest is missing or has no MainVersion. Returns true when the
        /// updater is absent or its file version differs from MainVersion.
        /// </summary>
        public bool CheckUpdateProgram(string versionxml)
        {
            try
            {
                VersionObject versionobject = (VersionObject)ObjectUtil.Instance.ConvertXmlString(typeof(VersionObject), versionxml);

                if (versionobject == null || versionobject.MainVersion == string.Empty)
                {
                    return false;
                }

                string updatepath = Path.Combine(LoginSystem.Instance.AppPath, "Retail.Update.exe");

                if (!File.Exists(updatepath))
                {
                    return true;
                }

                FileVersionInfo VersionInfo = FileVersionInfo.GetVersionInfo(updatepath);

                if (ConvertUtil.Instance.ToString(versionobject.MainVersion) != ConvertUtil.Instance.ToString(VersionInfo.FileVersion))
                {
                    return true;
                }

                return false;
            }
            catch
            {
                throw;
            }
        }

        public void ShellUpdateProgram(string programtype)
        {
            try
            {
                // POS may only run alongside type "P", and BackOffice only alongside type "B". If
                // both are running, every type is refused. For example, type "P" while BackOffice
                // runs throws with message 5003.
                if ((SystemUtil.Instance.CheckProcessCount("Retail.Main.POS") > 0 && programtype != "P") ||
                    (SystemUtil.Instance.CheckProcessCount("Retail.Main.BackOffice") > 0 && programtype != "B"))
                {
                    throw new JalvaNiaException(LoginLanguage.Instance.GetValue("5003"));
                }

                using (Process process = new Process())
                {
                    process.StartInfo.FileName = Path.Combine(LoginSystem.Instance.AppPath, "Retail.Update.exe");
                    process.StartInfo.WorkingDirectory = LoginSystem.Instance.AppPath;
                    // Four arguments are passed in this order: server URL, program type, login ID,
                    // password. Each is quoted so that spaces or empty values stay one argument.
                    process.StartInfo.Arguments = string.Format("{0} {1} {2} {3}",
                                                                QuoteArgument(SystemUpdate.Instance.UpdateServerURL),
                                                                QuoteArgument(programtype),
                                                                QuoteArgument(LoginEmployee.Instance.LoginID),
                                                                QuoteArgument(LoginEmployee.Instance.LoginPwd));
                    // Start does not wait for the updater. Disposing the Process object releases
                    // only this handle and leaves the started process running.
                    process.Start();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 명령줄 인수 하나를 따옴표로 묶는다 (공백, 따옴표, 빈 값도 인수 하나로 전달)
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Follows the Windows argument-splitting rules. Backslashes before a quote are doubled
            // and the quote is escaped, and trailing backslashes are doubled so the closing quote
            // stays unescaped. For example, C:\dir\ becomes "C:\dir\\" and null becomes "".
            return "\"" + Regex.Replace(Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\"""), @"(\\+)$", "$1$1") + "\"";
        }
    }
}
