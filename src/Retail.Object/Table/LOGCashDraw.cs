/*
 * Log row keyed by store, POS, date and serial number. It holds a reason code, a free-text remark,
 * a batch number, and the registering employee and date. The constructor fills every field through
 * DefaultValue.
 */
using System;

namespace Retail.Object
{
[Serializable]
public class LOGCashDraw : ValueObjectBase
    {
		/// <summary>
		/// LOGCashDraw 개체 생성자
		/// </summary>
        public LOGCashDraw()
		{
			try
			{				
				// Without this call every field would be null; DefaultValue leaves none of them
				// null.
				DefaultValue();				
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// 매장코드(LINKED_INFO.Store_Code)
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 포스코드(LINKED_INFO.POS_Code)
        /// </summary>
        public string POS_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 일자
        /// </summary>
        public string HDATE
        {
            get;
            set;
        }
        /// <summary>
        /// 일련번호
        /// </summary>
        public string SNO
        {
            get;
            set;
        }
        /// <summary>
        /// 사유코드
        /// </summary>
        public string ReasonCode
        {
            get;
            set;
        }
        /// <summary>
        /// 비고
        /// </summary>
        public string ReasonString
        {
            get;
            set;
        }
        /// <summary>
        /// 배치번호
        /// </summary>
        public string BatchNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 등록사원(Employee.Employee_Code)
        /// </summary>
        public string Reg_Employee
        {
            get;
            set;
        }
        /// <summary>
        /// 등록일
        /// </summary>
        public string Reg_Date
        {
            get;
            set;
        }

        /// <summary>
        /// 기본값 입력
        /// </summary>
        public override void DefaultValue() 
        {
			try
			{
                this.Store_CODE = "";
                this.POS_CODE = "";
                this.HDATE = "";
                this.SNO = "";
                this.ReasonCode = "";
                this.ReasonString = "";
                // BatchNumber is the only field that starts as "0"; every other field starts as an
                // empty string, store and POS codes included, so callers must set the keys
                // themselves.
                this.BatchNumber = "0";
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
