using System;

namespace Retail.Object
{
/// <summary>
/// Commission row attached to a receipt. Amounts and rates are strings, and SNO is a string here,
/// unlike the int SNO of the other POS rows.
/// </summary>
[Serializable]
    public class POSDCommission : ValueObjectBase, IHideField
    {
		/// <summary>
		/// POSDCommission 개체 생성자
		/// </summary>
        public POSDCommission()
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
        /// 매장코드(Link_Info.Store_Code)
        /// </summary>
        public string Store_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 포스코드(Link_Info.Pos_Code)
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
        /// 영수종종류
        /// </summary>
        public string BillType
        {
            get;
            set;
        }
        /// <summary>
        /// 번호
        /// </summary>
        public string HNO
        {
            get;
            set;
        }
        /// <summary>
        /// 일련번호  (음의 값이나 0 은 총 금액이 잡힌 경우임)
        /// </summary>
        public string SNO
        {
            get;
            set;
        }
        /// <summary>
        /// 관리구분 (Sales_Header.ManageSection) | ListBox( [X]', [P]', [S]', [C]', [F]', [R]')
        /// </summary>
        public string ManageSection
        {
            get;
            set;
        }
        /// <summary>
        /// 거래처코드(CUSTOMER.Customer_Code)
        /// </summary>
        public string Customer_CODE
        {
            get;
            set;
        }
        /// <summary>
        /// 고정요율 (을 입력한다)
        /// </summary>
        public string FixAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 판매가 (운영구분이 C 인 경우, 판매가의 요율에 판매가를 곱하여 Sub 테이블에 입력한다)
        /// </summary>
        public string SaleRate
        {
            get;
            set;
        }
        /// <summary>
        /// 마진 (운영구분이 P 인 경우, 마진에 요율을 곱한 금액을 Sub 테이블에 입력한다)
        /// </summary>
        public string ProfitRate
        {
            get;
            set;
        }
        /// <summary>
        /// 상한제 (상한제는 운영구분과 상관없이 전체 수수료 중 최종 1회 적용한다. 다른 방식의 계산은 아직 고려하지 않음)
        /// </summary>
        public string MaxAmount
        {
            get;
            set;
        }
        /// <summary>
        /// 수수료금액
        /// </summary>
        public string CommissionAmount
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
        /// 숨김 여부
        /// </summary>
        public string HIDE
        {
            get;
            set;
        }
        
        /// <summary>
        /// 매장명
        /// </summary>
        public string StoreName
        {
            get;
            set;
        }
        /// <summary>
        /// 포스명
        /// </summary>
        public string POSName
        {
            get;
            set;
        }
        /// <summary>
        /// 거래처명
        /// </summary>
        public string CustomerName
        {
            get;
            set;
        }
        /// <summary>
        /// 사원명
        /// </summary>
        public string EmployeeName
        {
            get;
            set;
        }
        /// <summary>
        /// 표시용 일자
        /// </summary>
        public string FormatHDATE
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
                this.BillType = POSH.UnitCodeBillType.SaleBasic.Value;
                this.HNO = "";
                // SNO starts empty, which is neither a line number nor the zero or negative value
                // that marks the total-amount row.
                this.SNO = "";
                // New rows start in ManageSection "C", one of the listed section codes; see
                // SaleRate for that mode.
                this.ManageSection = "C";
                this.Customer_CODE = "";
                // All rates and amounts, including the MaxAmount cap, start at "0" rather than
                // empty, so numeric parsing of a fresh row gets a number.
                this.FixAmount = "0";
                this.SaleRate = "0";
                this.ProfitRate = "0";
                this.MaxAmount = "0";
                this.CommissionAmount = "0";
                this.Reg_Employee = "";
                this.Reg_Date = "";

                this.HIDE = "0";

                this.StoreName = "";
                this.POSName = "";
                this.CustomerName = "";
                this.EmployeeName = "";
                this.FormatHDATE = "";
			}
			catch
			{
				throw;
			}
		}
	}
}
