/*
 * Verifies a Rockey4ND hardware key by finding and opening the attached keys, reading a string
 * from key memory, comparing its first 86 characters with a fixed license string, and then closing
 * the handles. StartKeyLock runs this open-read-close sequence. A periodic System.Threading.Timer
 * created by StartThread reruns it and assigns the result to IsKeyLockStatus, whose setter retries
 * failures and raises OnStatusChanged. m_HandleNum is shared state between the steps: OpenKeyLock
 * increments it, ReadKeyLock loops over it, and CloseKeyLock closes that many times and resets it,
 * so the three must run in that order.
 */
using Rockey4NDClass;
using Retail.Util;
using System;

namespace Retail.Object
{
    public class KeyLockSecond
    {
        #region 모듈 멤버변수 선언영역

        // 단일 하드웨어 키 접근 함수의 명령코드 1
        private const ushort RY_FIND = 1;
        // 단일 하드웨어 키 접근 함수의 명령코드 2
        private const ushort RY_FIND_NEXT = 2;
        // 단일 하드웨어 키 접근 함수의 명령코드 3
        private const ushort RY_OPEN = 3;
        // 단일 하드웨어 키 접근 함수의 명령코드 4
        private const ushort RY_CLOSE = 4;
        // 단일 하드웨어 키 접근 함수의 명령코드 5
        private const ushort RY_READ = 5;

        private static KeyLockSecond m_KeyLockSecond;

        /// <summary>
        /// Starts true, so the status reads as licensed until the first timer tick assigns a
        /// result.
        /// </summary>
        private bool m_IsKeyLockStatus = true;

        /// <summary>
        /// Reference string that the first 86 characters read from key memory must equal.
        /// </summary>
        private readonly string Key = "KEYLOCK_LICENSE_STRING_PLACEHOLDER";

        private Rockey4ND r4nd = new Rockey4ND();

        /// <summary>
        /// Only element 0 is passed to the key library, so every find, open, read and close call
        /// reuses that one slot.
        /// </summary>
        private ushort[] m_Handle = new ushort[32];

        /// <summary>
        /// Number of first opens since the last close; ReadKeyLock and CloseKeyLock each loop this
        /// many times.
        /// </summary>
        private int m_HandleNum;

        private System.Threading.Timer m_KeyLockTimer;

        /// <summary>
        /// Set only when the setter runs to its end, which happens only after a failed check; until
        /// then, the first failure raises OnStatusChanged even if the value did not change.
        /// </summary>
        private bool m_IsFirstChange = false;
        #endregion

        #region 프로퍼티 셋/겟 영역
        /// <summary>
        /// 현재 프로그램 정품인증 상태
        /// </summary>
        public bool IsKeyLockStatus
        {
            get { return m_IsKeyLockStatus; }
            private set
            {
                // Compared before the field is overwritten, and forced true until a failed pass
                // has completed once.
                bool isChanged = (m_IsKeyLockStatus != value) || (m_IsFirstChange == false);

                m_IsKeyLockStatus = value;

                // Retries up to three times, one second apart, and returns as soon as the status
                // is true, which skips the event. For example, with value false and a second retry
                // that succeeds, the loop sleeps on i=0 and i=1, sets true, then returns after the
                // sleep on i=2, about three seconds later, with no event raised.
                for (int i = 0; i < 3; i++)
                {
                    System.Threading.Thread.Sleep(1000);

                    if (m_IsKeyLockStatus)
                        return;

                    m_IsKeyLockStatus = StartKeyLock();
                }

                // Reached only when every retry failed, so the status stays false whenever the
                // event fires.
                if (isChanged && OnStatusChanged != null)
                {
                    OnStatusChanged.Invoke(this, null);
                }

                m_IsFirstChange = true;
            }
        }

        #endregion

        #region 싱글톤 선언

        public static KeyLockSecond Instance
        {
            get
            {
                if (m_KeyLockSecond == null)
                {
                    m_KeyLockSecond = new KeyLockSecond();
                }

                return m_KeyLockSecond;
            }
        }

        /// <summary>
        /// The constructor is private, so instances come only from Instance.
        /// </summary>
        KeyLockSecond()
        {

        }
        #endregion

        #region Open

        /// <summary>
        /// Opens the key, reads it, and closes it. The returned value is decided by the memory
        /// comparison; any exception leads to false. For example, after a find_error m_HandleNum is
        /// 0, ReadKeyLock returns an empty string, Substring(0, 86) throws, and the catch returns
        /// false.
        /// </summary>
        public bool StartKeyLock()
        {
            bool isOk = true;
            try
            {
                string rtnStr = OpenKeyLock();

                if (rtnStr == "find_error" || rtnStr == "open_error" || string.IsNullOrEmpty(rtnStr))
                    isOk = false;

                string readKey = ReadKeyLock();
                // This comparison overwrites the isOk set from the open result. Because an error
                // string is not empty, an open failure gives false here only through a failed
                // comparison or through an exception.
                if (readKey.Substring(0, 86) != Key || string.IsNullOrEmpty(rtnStr))
                {

                    CloseKeyLock();
                    isOk = false;
                }
                else
                {
                  
                    CloseKeyLock();
                    isOk = true;                    
                }
            }
            catch
            {
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Returns "find_error" or "open_error" when the first find or open fails. Otherwise it
        /// returns "open" followed by the hex pid1 of each further key that was found and opened,
        /// one per line. All four vendor codes are passed as zero.
        /// </summary>
        private string OpenKeyLock()
        {
            try
            {
                string rtnStr = string.Empty;
                ushort stateCode;
                ushort vendorCode1 = 0;
                ushort vendorCode2 = 0;
                ushort vendorCode3 = 0;
                ushort vendorCode4 = 0;

                uint pid1 = 0;
                uint pid2 = 0;
                byte[] buffer = new byte[1000];

                // 하드웨어키 접근 암호
                vendorCode1 = 0;
                vendorCode2 = 0;
                vendorCode3 = 0;
                vendorCode4 = 0;
                // 하드웨어키 활성상태 검색
                stateCode = r4nd.Rockey(RY_FIND, ref m_Handle[0], ref pid1, ref pid2,
                ref vendorCode1, ref vendorCode2, ref vendorCode3, ref vendorCode4, buffer);

                if (stateCode != 0)
                {
                    rtnStr = "find_error";

                    return rtnStr;
                }

                // 하드웨어키 핸들러 획득
                rtnStr = "open";
                stateCode = r4nd.Rockey(RY_OPEN, ref m_Handle[0], ref pid1, ref pid2,
                ref vendorCode1, ref vendorCode2, ref vendorCode3, ref vendorCode4, buffer);

                if (stateCode != 0)
                {
                    rtnStr = "open_error";

                    return rtnStr;
                }
                // Counted once per call, after the first successful open; keys opened inside the
                // loop below add nothing to the count.
                m_HandleNum++;

                // 동일한 하드웨어키 검색
                while (stateCode == 0)        // 현재 하드웨어키가 정확하게 검색되었는지 여부
                {
                    // The loop runs while every find-next and the open after it succeed, and stops
                    // at the first nonzero status code.
                    stateCode = r4nd.Rockey(RY_FIND_NEXT, ref m_Handle[0], ref pid1, ref pid2,
                    ref vendorCode1, ref vendorCode2, ref vendorCode3, ref vendorCode4, buffer);

                    if (stateCode != 0)            // 다음 하드웨어키의 활성상태 검색
                        break;

                    // 검색되면 계속해서 다음 하드웨어키 핸들러 획득
                    rtnStr = rtnStr + pid1.ToString("X") + "\r\n";

                    stateCode = r4nd.Rockey(RY_OPEN, ref m_Handle[0], ref pid1, ref pid2,
                    ref vendorCode1, ref vendorCode2, ref vendorCode3, ref vendorCode4, buffer);

                    if (stateCode != 0)
                        break;
                }

                return rtnStr;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads 100 bytes from address 0 once for each counted handle and returns the string from
        /// the last pass. It returns "redaerror" on a read failure and an empty string when
        /// m_HandleNum is 0.
        /// </summary>
        private string ReadKeyLock()
        {
            try
            {
                string rtnStr = string.Empty;

                int i;
                int j;

                ushort stateCode;
                ushort address = 0;
                ushort length = 0;

                ushort result = 0;
                ushort data = 0;
                uint pid1 = 0;
                uint pid2 = 0;
                byte[] buffer = new byte[1000];

                string[] tmpStr = new string[m_HandleNum];

                for (i = 0; i < m_HandleNum; i++)
                {
                    address = 0;
                    // Address and length go in the ref slots where the other calls pass vendor
                    // codes, and they are reset on each pass because the call may change them.
                    length = 100;

                    // 하드웨어키 메모리 내용 읽기
                    stateCode = r4nd.Rockey(RY_READ, ref m_Handle[0], ref pid1, ref pid2,
                    ref address, ref length, ref result, ref data, buffer);

                    if (stateCode != 0)
                    {
                        rtnStr = "redaerror";

                        return rtnStr;
                    }

                    for (j = 0; j < length; j++)
                    {
                        // The first zero byte ends the string; for example, bytes 'A','B',0 give
                        // "AB".
                        if (buffer[j] == 0x00)
                            break;

                        tmpStr[i] += Convert.ToChar(buffer[j]).ToString();
                    }

                    rtnStr = tmpStr[i];
                }

                return rtnStr;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Close

        /// <summary>
        /// Issues m_HandleNum close calls on slot 0 without checking their status codes, then
        /// zeroes the count so the next open starts fresh.
        /// </summary>
        private void CloseKeyLock()
        {
            try
            {

                int i;
                ushort stateCode;
                ushort vendorCode1 = 0;
                ushort vendorCode2 = 0;
                ushort vendorCode3 = 0;
                ushort vendorCode4 = 0;

                uint pid1 = 0;
                uint pid2 = 0;
                byte[] buffer = new byte[1000];

                for (i = 0; i < m_HandleNum; i++)
                {
                    // 하드웨어키 핸들러 반환
                    stateCode = r4nd.Rockey(RY_CLOSE, ref m_Handle[0], ref pid1, ref pid2,
                    ref vendorCode1, ref vendorCode2, ref vendorCode3, ref vendorCode4, buffer);
                }

                m_HandleNum = 0;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region *** START THREAD ***
        /// <summary>
        /// 핸드웨어키 상태를 확인하기위한 스레드를 시작한다.
        /// </summary>
        /// <param name="duetime"></param>
        /// <param name="period"></param>
        public void StartThread(int duetime, int period)
        {
            try
            {
                // Only one timer is ever created; further calls return while the field is set.
                if (m_KeyLockTimer != null)
                    return;

                m_KeyLockTimer = new System.Threading.Timer(OnKeyLockTimerThread, null, duetime, period);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region *** END THREAD ***
        /// <summary>
        /// 핸드웨어키 상태확인을 위한 스레드를 종료한다.
        /// </summary>
        public void EndThread()
        {
            try
            {
                if (m_KeyLockTimer == null)
                    return;

                // The field keeps the disposed timer, so a StartThread call after this one returns
                // without starting a new timer.
                m_KeyLockTimer.Dispose();
            }
            catch
            {
                throw;
            }
        }
        #endregion


        #region 핸드웨어 상태 체크 타이머 함수

        /// <summary>
        /// 핸드웨어 키 체크 타이머 스레드
        /// </summary>
        /// <param name="obj"></param>
        private void OnKeyLockTimerThread(object obj)
        {
            // Runs on a thread-pool thread at each tick. An exception also assigns false, which
            // goes through the setter's same retry-and-notify path.
            try
            {
                bool change;
                change = StartKeyLock();

                IsKeyLockStatus = change;

            }
            catch
            {
                IsKeyLockStatus = false;
            }
        }



        #endregion

        #region 정품인증 이벤트

        /// <summary>
        /// Raised with null event arguments from the timer callback thread, not from the UI thread.
        /// </summary>
        public event EventHandler OnStatusChanged;

        #endregion
    }
}
