using System;

namespace Retail.Object
{
    public interface ICustomerBase
    {
        /// <summary>
        /// 거래처코드
        /// </summary>
        string Customer_CODE { get; set; }
        /// <summary>
        /// 거래처명
        /// </summary>
        string CustomerName { get; set; }

        //분류코드
        string UserGroup { get; set; }

        //전화
        string Phone { get; set; }

        //주소
        string Address { get; set; }

        string UserGroupName { get; set; }
    }
}
