using System;

namespace Retail.Object
{
    /// <summary>
    /// MailManage에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class MailManage : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MailManage()
        {
            // Filling every property through DefaultValue means no string property is null on a
            // new instance; the bare throw rethrows unchanged.
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Store_CODE
        /// </summary>
        public string Store_CODE { get; set; }

        /// <summary>
        /// POS_CODE
        /// </summary>
        public string POS_CODE { get; set; }

        /// <summary>
        /// SerialNo
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// MemberName
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// Mail
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Body
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// AddFile
        /// </summary>
        public string AddFile { get; set; }

        /// <summary>
        /// LINK_ID
        /// </summary>
        public string LINK_ID { get; set; }

        /// <summary>
        /// ProcessType
        /// </summary>
        public string ProcessType { get; set; }

        /// <summary>
        /// FailCount
        /// </summary>
        public string FailCount { get; set; }

        /// <summary>
        /// InsertDate
        /// </summary>
        public string InsertDate { get; set; }

        /// <summary>
        /// 작업자
        /// </summary>
        public string Reg_Employee { get; set; }

        /// <summary>
        /// 작업시간
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        /// Resets every property: text fields become empty, while SerialNo and FailCount get "0".
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Store_CODE = "";
                this.POS_CODE = "";
                // SerialNo and FailCount are strings, so "0" here is text; readers that need a
                // number have to convert it.
                this.SerialNo = "0";
                this.MemberName = "";
                this.Mail = "";
                this.Title = "";
                this.Body = "";
                this.AddFile = "";
                this.LINK_ID = "";
                this.ProcessType = "";
                this.FailCount = "0";
                this.InsertDate = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
