/*
 * Sends e-mail over SMTP with System.Net.Mail, either at once on the caller's thread or, while a
 * background daemon thread runs, by queuing it for that thread. Send picks the route under the
 * m_Queue lock by checking m_Deamon, which StartDeamon sets and StopDeamon clears under the same
 * lock. The daemon wakes every DeamonInterval milliseconds or when ExcuteDeamon signals m_Wake. It
 * then checks that the SMTP server greets and sends the queued mail one message at a time through
 * SendNow. StopDeamon leaves unsent mail in the queue for the next StartDeamon.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Retail.Object;
using Retail.Util;

namespace Addon.SendMail
{
    /// <summary>
    /// 메일 전송 (SMTP, System.Net.Mail)
    /// 데몬이 실행 중이면 메일을 대기열에 넣고, 데몬이 백그라운드에서 전송한다.
    /// </summary>
    public class SendMail : ISendMail
    {
        /// <summary> 데몬 전송 주기 (ms) </summary>
        const int DeamonInterval = 60000;

        /// <summary>
        /// Shared by callers and the daemon thread, and every access is under a lock on this queue.
        /// The same lock also guards m_Deamon.
        /// </summary>
        readonly Queue<EMailMessage> m_Queue = new Queue<EMailMessage>();
        /// <summary>
        /// Several Set calls made before the daemon waits collapse into one wake. A Set made while
        /// no daemon runs stays pending, so the next daemon's first wait returns at once.
        /// </summary>
        readonly AutoResetEvent m_Wake = new AutoResetEvent(false);
        Thread m_Deamon;
        /// <summary>
        /// Read by the daemon thread without a lock, so it is volatile.
        /// </summary>
        volatile bool m_Stop;

        /// <summary>
        /// 메일 전송 (데몬 실행 중이면 대기열에 추가)
        /// </summary>
        public void Send(EMailMessage mail)
        {
            try
            {
                lock (m_Queue)
                {
                    // StopDeamon clears m_Deamon under this same lock, so once the daemon is
                    // detached a mail is sent directly instead of being queued.
                    if (m_Deamon != null)
                    {
                        m_Queue.Enqueue(mail);
                        return;
                    }
                }
                // Runs outside the lock, so a slow SMTP exchange here does not block other callers
                // or the daemon.
                SendNow(mail);
            }
            catch
            {
                throw;
            }
        }

        void SendNow(EMailMessage mail)
        {
            try
            {
                SMTPSettings s = mail.SMTPSetting;
                using (MailMessage m = new MailMessage())
                using (SmtpClient client = new SmtpClient(s.Host, ConvertUtil.Instance.ToInt32(s.Port)))
                {
                    m.From = new MailAddress(s.SnderAddress, s.SenderName);
                    m.To.Add(mail.MailAddress);
                    m.Subject = mail.Title;
                    m.Body = mail.Body;
                    mail.GetAttachments().ForEach(a => m.Attachments.Add(a));

                    client.EnableSsl = s.UseSSl;
                    // Credentials are set only when a user ID is given; otherwise the client sends
                    // without them.
                    if (!string.IsNullOrEmpty(s.UsertID))
                        client.Credentials = new NetworkCredential(s.UsertID, s.Password);
                    client.Send(m);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs whether or not client.Send succeeded, so attachments are released even when
                // an exception propagates.
                mail.DisposeAttachments();
            }
        }

        /// <summary>
        /// SMTP 서버 응답 확인 (접속 후 220 인사말)
        /// </summary>
        public bool CheckMailServer()
        {
            try
            {
                // Host and port come from a newly constructed SMTPSettings, not from any queued
                // message.
                SMTPSettings s = new SMTPSettings();
                using (TcpClient client = new TcpClient())
                {
                    // Waits at most 5000 ms for the connection; a timeout returns false instead of
                    // throwing.
                    if (!client.ConnectAsync(s.Host, ConvertUtil.Instance.ToInt32(s.Port)).Wait(5000))
                        return false;
                    client.ReceiveTimeout = 5000;
                    string greeting = new StreamReader(client.GetStream()).ReadLine();
                    // True only when the first line begins with SMTP reply code 220. A closed
                    // stream gives null and so false, and any exception also yields false.
                    return greeting != null && greeting.StartsWith("220");
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 자동전송 데몬 시작
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)] // 중지 도중의 시작은 중지가 끝난 뒤에 (새 데몬이 중지 신호를 받지 않도록)
        public void StartDeamon()
        {
            try
            {
                lock (m_Queue)
                {
                    if (m_Deamon != null)
                        return;
                    // Reset before the thread starts, so a flag left set by an earlier StopDeamon
                    // does not end the new loop at once.
                    m_Stop = false;
                    m_Deamon = new Thread(Run) { IsBackground = true, Name = "Addon.SendMail" };
                    m_Deamon.Start();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 대기열 즉시 전송
        /// </summary>
        public void ExcuteDeamon()
        {
            try
            {
                m_Wake.Set();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 데몬 중지 (남은 대기열은 다시 시작하면 전송)
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void StopDeamon()
        {
            try
            {
                Thread t;
                lock (m_Queue)
                {
                    t = m_Deamon;
                    // Cleared first under the lock, so Send calls from here on go out directly and
                    // do not wait in a queue that no thread will drain.
                    m_Deamon = null;
                }
                if (t == null)
                    return;
                m_Stop = true;
                m_Wake.Set();
                // The inner loop checks m_Stop before each dequeue, so Join returns once the mail
                // being sent is finished.
                t.Join();
            }
            catch
            {
                throw;
            }
        }

        void Run()
        {
            while (!m_Stop)
            {
                m_Wake.WaitOne(DeamonInterval);
                if (m_Stop)
                    break;
                int count;
                lock (m_Queue)
                    count = m_Queue.Count;
                // An empty queue or a server that does not greet skips this round, and the queued
                // mail waits for the next wake.
                if (count == 0 || !CheckMailServer())
                    continue;
                while (!m_Stop)
                {
                    EMailMessage mail;
                    lock (m_Queue)
                    {
                        if (m_Queue.Count == 0)
                            break;
                        mail = m_Queue.Dequeue();
                    }
                    try
                    {
                        // Sent outside the lock so Send can keep queuing. A mail that fails is
                        // logged and is not put back in the queue.
                        SendNow(mail);
                    }
                    catch (Exception ex)
                    {
                        LoginSystem.Instance.WriteErrorLog(ex);
                    }
                }
            }
        }
    }
}
