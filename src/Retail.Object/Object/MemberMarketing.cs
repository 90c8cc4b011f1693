using System;

namespace Retail.Object
{
    /// <summary>
    /// Member마래팅 DTO
    /// </summary>
    [Serializable]
    public class MemberMarketing: ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberMarketing()
        {
            // Runs DefaultValue so every text property starts empty instead of null; exceptions
            // are rethrown with their stack intact.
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
        /// 회원코드
        /// </summary>
        public string Member_CODE { get; set; }

        /// <summary>
        /// 회원명
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 그룹명
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 생일
        /// </summary>
        public string BirthDay { get; set; }

        /// <summary>
        /// 기념일
        /// </summary>
        public string MemorialDay { get; set; }

        /// <summary>
        /// 회원등록일
        /// </summary>
        public string Reg_Date { get; set; }

        /// <summary>
        /// 직업
        /// </summary>
        public string Job { get; set; }

        /// <summary>
        /// 방문횟수
        /// </summary>
        public string VisitCount { get; set; }

        /// <summary>
        /// 잔여포인트
        /// </summary>
        public string RemainPoint { get; set; }

        /// <summary>
        /// 매출금
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// All twelve properties are strings, including VisitCount, RemainPoint and Amount, which
        /// start empty rather than "0", so numeric readers have to handle an empty value.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Member_CODE = "";
                this.MemberName = "";
                this.Phone = "";
                this.MemberName = "";
                this.GroupName = "";
                // BirthDay, MemorialDay and Reg_Date are text dates and start empty, so date
                // parsing has to allow an empty value.
                this.BirthDay = "";
                this.MemorialDay = "";
                this.Reg_Date = "";
                this.Job = "";
                this.VisitCount = "";
                this.RemainPoint = "";
                this.Amount = "";
                this.Address = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
