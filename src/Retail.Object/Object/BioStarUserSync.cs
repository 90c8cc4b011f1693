using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// BioStarUserSync 관리 DTO
    /// </summary>
    [Serializable]
    public class BioStarUserSync : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public BioStarUserSync()
        {
            // Calling DefaultValue here means a new instance never holds null in the strings or
            // the list it assigns; the bare throw passes any exception on with its original stack.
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
        /// 회원 코드
        /// </summary>
        public string Customer_Code { get; set; }

        /// <summary>
        /// 생성 타입
        /// </summary>
        public string GenerationType { get; set; }

        /// <summary>
        /// 생성일
        /// </summary>
        public string CreationDate { get; set; }

        /// <summary>
        /// 최종 수정일
        /// </summary>
        public string LasModifiedDate { get; set; }

        /// <summary>
        /// 동기화 완료 여부 확인
        /// </summary>
        public bool OperationFinished { get; set; }

        /// <summary>
        /// 동기화 성공 여부 확인
        /// </summary>
        public bool OperationSuccess { get; set; }

        /// <summary>
        /// 동기화 취소 여부 확인
        /// </summary>
        public bool OperationCancelled { get; set; }

        /// <summary>
        /// 실패 횟수
        /// </summary>
        public int FaileCounter { get; set; }

        /// <summary>
        /// 최종 실패일
        /// </summary>
        public string LastFaileDate { get; set; }

        /// <summary>
        /// 최종 실패 메세지
        /// </summary>
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// 비고
        /// </summary>
        public string OtherNotes { get; set; }

        /// <summary>
        /// 회원명
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 연락처
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 회원 은닉여부
        /// </summary>
        public string CustmerHided { get; set; }

        /// <summary>
        /// 생성타입명
        /// </summary>
        public string GenerationTypeName { get; set; }

        /// <summary>
        /// Created empty by DefaultValue, so callers can add prints or iterate over it without a
        /// null check.
        /// </summary>
        public List<FingerPrint> FingerPrints { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.Customer_Code           = "";
                // GenerationType starts as the string "0" rather than empty, unlike the other text
                // fields.
                this.GenerationType          = "0";
                this.CreationDate            = "";
                this.LasModifiedDate         = "";
                this.FaileCounter            = 0  ;
                this.LastFaileDate           = "";
                this.LastErrorMessage        = "";
                this.OtherNotes              = ""; 
                this.Name                    = "";
                this.Phone                   = "";
                this.CustmerHided            = "";
                this.GenerationTypeName      = "";
                // The three Operation flags are not assigned here and so keep the bool default of
                // false.
                this.FingerPrints = new List<FingerPrint>();
            }
            catch
            {
                throw;
            }
        }

    }

}
