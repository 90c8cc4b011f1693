using System;

namespace Retail.Object.ValueObject
{
    /// <summary>
    /// 이벤트 CallBack을 관리하는 Class
    /// </summary>
    public class CallBacks
    {
        /// <summary>
        /// 응급도움을 보낸다.
        /// </summary>
        public static Action<string, string, string, string, string> OnHelpDiskRequest;
        /// <summary>
        /// 에러로그 메시지 처리
        /// </summary>
        public static Action<string> OnErrorLog;

        /// <summary>
        /// Private, so the class is never instantiated. Both delegates stay null until someone
        /// assigns them, and invoking a null delegate throws.
        /// </summary>
        private CallBacks()
        {
        }
    }
}
