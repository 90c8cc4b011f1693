using System;

namespace Retail.Object
{
    /// <summary>
    /// 이메일 발송 못할 경우, 유사 이메일 발송 실패건 처리 전략(20150731)
    /// </summary>
    public enum E_AutoMailSendStrategy
    {
        /// <summary>
        /// 메일 보내지 않기(DontSend = 0)
        /// </summary>
        DontSend,
        /// <summary>
        /// 아무런 레포트도 보내지 않으면 ReportH에 종류 한건 등록(Generic = 1)
        /// </summary>
        Generic,
        /// <summary>
        /// IAutoSendMail을 상속한 클래스 구현시 발송실패건 Update(ImplementsIAutoSendMail = 2)
        /// </summary>
        ImplementsIAutoSendMail
    }
}
