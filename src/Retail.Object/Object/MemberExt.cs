/*
 * Extends Member with one flag, Member_Check. Constructing it runs the Customer constructor, then
 * the Member constructor, which resets the Member fields, then this constructor, which calls its
 * own DefaultValue to clear the flag.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// MemberExt에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class MemberExt : Member
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberExt()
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
        /// Member_Check
        /// </summary>
        public bool Member_Check { get; set; }



        /// <summary>
        /// 초기화
        /// </summary>
        public void DefaultValue() {
            try
            {
                // Only the flag is reset here; inherited fields keep the values the Member
                // constructor gave them.
                this.Member_Check = false;
            }
            catch
            {
                throw;
            }
           
        }
    }

}
