/*
 * Carries one row for moving a member between groups: the member's code and name, a user-group
 * code and name, the address and the phone, all as text.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Member카테고리 이동 DTO
    /// </summary>
    [Serializable]
    public class MemberCategoryMove: ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberCategoryMove()
        {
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
        /// 그룹코드
        /// </summary>
        public string UserGroup_CODE { get; set; }

        /// <summary>
        /// 그룹명
        /// </summary>
        public string UserGroupName { get; set; }

        /// <summary>
        /// 주소
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Resets all six fields to empty text; because the constructor calls it, a new row starts
        /// with no null strings.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Member_CODE = "";
                this.MemberName = "";
                this.UserGroup_CODE = "";
                this.UserGroupName = "";
                this.Address = "";
                this.Phone = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
