/*
 * Log row for a change to an item: keys, item code, a process type, original and changed quantity
 * or price, batch, employee and date. Unlike the other log rows here, DefaultValue takes the store
 * and POS codes from the LoginPOS singleton at construction time, so the login state must be set
 * first. The nested UnitCodeProcessType holds the three values expected in ProcessType.
 */
using System;

namespace Retail.Object
{
[Serializable]
    public class LOGMODIFY : ValueObjectBase
    {
		/// <summary>
		/// LOGMODIFY 개체 생성자
		/// </summary>
        public LOGMODIFY()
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
        /// 상품코드(ITEM.Item_Code)
        /// </summary>
        public string Item_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 조정유형
        /// </summary>
        public string ProcessType
        {
            get;
            set;
        }
        /// <summary>
        /// 원수량 (수량조정일 경우에만 해당)
        /// </summary>
        public string OriginalQuantity
        {
            get;
            set;
        }
        /// <summary>
        /// 변경수량 (수량조정일 경우에만 해당)
        /// </summary>
        public string ModifyQuantity
        {
            get;
            set;
        }
        /// <summary>
        /// 원단가 (단가조정일 경우에만 해당)
        /// </summary>
        public string OriginalPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 변경단가 (단가조정일 경우에만 해당)
        /// </summary>
        public string ModifyPrice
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
                // Captured once, so a later change of login does not update rows already created.
                this.Store_CODE = LoginPOS.Instance.StoreCode;
                this.POS_CODE = LoginPOS.Instance.POSCode;
                this.HDATE = "";
                // SNO and BatchNumber start as "0", while the quantity and price pairs start
                // empty.
                this.SNO = "0";
                this.Item_CODE = "";
                this.ProcessType = "";
                this.OriginalQuantity = "";
                this.ModifyQuantity = "";
                this.OriginalPrice = "";
                this.ModifyPrice = "";
                this.BatchNumber = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Value is what goes in ProcessType: "1" for Cancel, "2" for ChangePrice, "3" for
        /// ChangeQuantity, with OrderNo giving their order. The fields are static and not readonly,
        /// so every caller shares one instance of each and must not modify it.
        /// </summary>
        public struct UnitCodeProcessType
        {
            public static Object.UnitCodeValue Cancel = new Object.UnitCodeValue() { OrderNo = 0, Code = "3055", Value = "1" };
            public static Object.UnitCodeValue ChangePrice = new Object.UnitCodeValue() { OrderNo = 1, Code = "4102", Value = "2" };
            public static Object.UnitCodeValue ChangeQuantity = new Object.UnitCodeValue() { OrderNo = 2, Code = "3054", Value = "3" };
        }
    }
}
