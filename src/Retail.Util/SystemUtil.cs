/*
 * Counts running processes by name through one shared instance, which the Instance getter creates
 * on first access and returns on every later call.
 */
using System;
using System.Diagnostics;

namespace Retail.Util
{
    public class SystemUtil
    {
        private static SystemUtil m_SystemUtil = null;

        private SystemUtil()
        {
        }

        public static SystemUtil Instance
        {
            get
            {
                if (m_SystemUtil == null)
                {
                    m_SystemUtil = new SystemUtil();
                }
                return m_SystemUtil;
            }
        }

        /// <summary> 실행 중인 프로세스 수 </summary>
        public int CheckProcessCount(string processName)
        {
            try
            {
                // Gives zero when no process has that name; the name is matched without its file
                // extension, such as ".exe".
                return Process.GetProcessesByName(processName).Length;
            }
            catch { throw; }
        }
    }
}
