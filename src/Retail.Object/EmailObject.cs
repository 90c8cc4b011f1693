/*
 * Holds one outgoing mail: a recipient, a title and body taken from a new SMTPSettings, and
 * attachments from three sources (file paths, named memory streams and UEmailAttachment byte
 * data). GetAttachments turns these sources into System.Net.Mail Attachment objects. GetFilePairs
 * turns them into a map from file name to bytes. DisposeAttachments disposes the streams held in
 * AddStreams, which the attachments built from them share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.IO;

namespace Retail.Object
{
    [Serializable]
    public class EMailMessage
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public EMailMessage()
        {
            try
            {
                this.MailAddress = string.Empty;

                // Every list is created here so the Get methods can iterate them without null
                // checks.
                this.AddFiles = new List<string>();
                this.AddStreams = new List<Tuple<string, MemoryStream>>();
                this.AddUAttachments = new List<UEmailAttachment>();

                // SMTPSetting must exist before Title and Body, because both are copied from it as
                // defaults.
                this.SMTPSetting = new SMTPSettings();

                this.Title = this.SMTPSetting.Title;
                this.Body = this.SMTPSetting.Body;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 메일 주소
        /// </summary>
        public string MailAddress { get; set; }

        /// <summary>
        /// 제목
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 내용
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// 첨부할 파일들 목록
        /// </summary>
        public List<string> AddFiles { get; set; }

        /// <summary>
        /// 메모리 스트림으로 첨부할 파일들 목록
        /// Item1 = fileName
        /// Item2 = MemoryStream
        /// </summary>
        public List<Tuple<string, MemoryStream>> AddStreams { get; set; }

        /// <summary>
        /// (V02.01.09) UEmailAttachment로 메일첨부
        /// </summary>
        public List<UEmailAttachment> AddUAttachments { get; set; }

        public SMTPSettings SMTPSetting { get; set; }

        /// <summary>
        /// AddFiles + AddStreams를 해서 첨부파일 객체 리스트 생성
        /// </summary>
        /// <returns></returns>
        public List<Attachment> GetAttachments()
        {
            try
            {
                List<Attachment> attachments = new List<Attachment>();
                // Blank paths and paths to missing files are skipped silently. Each path is
                // trimmed before the check and before use, and the file is attached with a generic
                // binary content type.
                AddFiles.ForEach(addedF =>
                {
                    if (addedF.Trim() != string.Empty && File.Exists(addedF.Trim()))
                    {
                        attachments.Add(new Attachment(addedF.Trim(), "application/octet-stream"));
                    }
                });

                //(V02.01.09) UEmailAttachment로 메일첨부
                AddUAttachments.ForEach(A =>
                {
                    // A new stream is created over each byte array and positioned at its start,
                    // then named with FileName.
                    var memoryStream = new MemoryStream(A.FileData);
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    attachments.Add(new Attachment(memoryStream, A.FileName));
                });

                AddStreams.ForEach(stream =>
                {                    
                    // Caller-supplied streams are passed as given, with no seek, so their current
                    // position is kept.
                    attachments.Add(new Attachment(stream.Item2, stream.Item1));
                });
                return attachments;
            }
            catch
            {
                throw;
            }
        }

        public void DisposeAttachments()
        {
            try
            {
                // Call this only after the attachments from GetAttachments are done with, since
                // they read these same streams.
                AddStreams.ForEach(stream =>
                {
                    stream.Item2.Dispose();
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// AddFiles + AddStreams를 해서 파일리스트 겍체 리스트 생성, UService 반환
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, byte[]> GetFilePairs()
        {
            try
            {
                Dictionary<string, byte[]> filesPair = new Dictionary<string, byte[]>();
                // Keys are bare file names, so two entries with the same name from any of the
                // three sources make Dictionary.Add throw.
                AddFiles.ForEach(file =>
                {
                    if (file.Trim() != string.Empty && File.Exists(file.Trim()))
                    {
                        filesPair.Add(Path.GetFileName(file), File.ReadAllBytes(file));
                    }
                });

                AddStreams.ForEach(stream =>
                {
                    // ToArray copies the whole stream content regardless of its current position.
                    filesPair.Add(stream.Item1, stream.Item2.ToArray());
                });

                //(V02.01.09) UEmailAttachment로 메일첨부
                AddUAttachments.ForEach(A =>
                {
                    filesPair.Add(A.FileName, A.FileData);
                });
                    return filesPair;
            }
            catch
            {
                throw;
            }
        }
    }
}
