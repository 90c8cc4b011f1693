using System;

namespace Retail.Object
{
    /// <summary>
    /// 메일 전송 담당 인터페이스
    /// </summary>
    public interface ISendMail
    {
        void Send(EMailMessage mail);
        void StartDeamon();
        void ExcuteDeamon();
        void StopDeamon();
        bool CheckMailServer();
    }
}
