/*
 * Holds a customer code and three memorial-day values as strings, with RowState handling from
 * ValueObjectBase. The constructor calls DefaultValue, which empties the three dates and gives the
 * code its fixed default.
 */
using System;

namespace Retail.Object
{       
    [Serializable]
    public class CustomerMemorialDay : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public CustomerMemorialDay()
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
        /// 고객 코드
        /// </summary>
        public String Customer_CODE { get; set; }


        /// <summary>
        /// 기념일1
        /// </summary>
        public String MemorialDay1 { get; set; }

        /// <summary>
        /// 기념일2
        /// </summary>
        public String MemorialDay2 { get; set; }

        /// <summary>
        /// 기념일3
        /// </summary>
        public String MemorialDay3 { get; set; }

        /// <summary>
        /// 객체의 필드값들을 기초화 시킨다.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // The code starts as ten asterisks instead of an empty string, the same default
                // CustomerPolicy uses.
                this.Customer_CODE = "**********";
                this.MemorialDay1 = "";
                this.MemorialDay2 = "";
                this.MemorialDay3 = "";
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
    }
}
