/*
 * Holds session settings in one lazily created instance that other code reads and writes directly.
 * The constructor fixes the program folder, places POPs.dat in it, sets ',' as the separator and
 * starts in POS mode. The other values keep their defaults until they are filled after login. The
 * class also appends error logs to a file in the program folder and gates menus by expansion code.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Retail.Object
{
    /// <summary>
    /// 시스템 로그인 정보 (로그인 후 프로그램이 채움)
    /// </summary>
    public class LoginSystem
    {
        private static LoginSystem m_LoginSystem = null;

        // [정품인증] 라이선스로 등록된 애드온 확장코드
        private readonly List<string> m_RegisteredExpansionCodes = new List<string>();

        private LoginSystem()
        {
            AppPath = AppDomain.CurrentDomain.BaseDirectory;
            POPs_dat = Path.Combine(AppPath, "POPs.dat");
            SpliterChar = ',';
            ProgramType = E_ProgramType.POS;
        }

        public static LoginSystem Instance
        {
            get
            {
                if (m_LoginSystem == null)
                {
                    m_LoginSystem = new LoginSystem();
                }
                return m_LoginSystem;
            }
        }

        public enum E_ProgramType { POS, BackOffice }

        public int AmountPointCount { get; set; }
        public int QuantityPointCount { get; set; }
        public int TaxPointCount { get; set; }
        public int MemberPointCount { get; set; }
        /// <summary> 0: 절사(Down), 1: 반올림(Round), 2: 절상(Up) </summary>
        public int RountType1 { get; set; }
        public string GeneralMemberCode { get; set; }
        public char SpliterChar { get; set; }
        public E_ProgramType ProgramType { get; set; }
        public string MasterUserPassword { get; set; }
        public bool MasterUserLogin { get; set; }
        /// <summary> 프로그램 폴더 </summary>
        public string AppPath { get; set; }
        /// <summary> POPs.dat (ini) 경로 </summary>
        public string POPs_dat { get; set; }

        public void WriteErrorLog(Exception ex)
        {
            try
            {
                // Appends one line per call: a bracketed yyyy-MM-dd HH:mm:ss local timestamp, then
                // the exception's full text including its stack trace. A write failure, such as an
                // unwritable folder, is rethrown to the caller.
                File.AppendAllText(Path.Combine(AppPath, "ErrorLog.txt"), string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}{2}", DateTime.Now, ex, Environment.NewLine));
            }
            catch { throw; }
        }

        /// <summary>
        /// [정품인증] 확장코드가 있는 메뉴는 라이선스에 등록된 애드온일 때만 사용 가능
        /// </summary>
        public bool CheckMenuByExpansionCode(string expansionCode)
        {
            try
            {
                // A blank or whitespace-only code means the menu needs no addon, so it is allowed.
                // Any other code must equal a registered one exactly, case included.
                if (string.IsNullOrWhiteSpace(expansionCode)) return true;
                return m_RegisteredExpansionCodes.Contains(expansionCode);
            }
            catch { throw; }
        }
    }
}
