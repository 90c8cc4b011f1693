using System;

namespace Retail.Object
{
    [Serializable]
    public class CustomerPolicy : ValueObjectBase
    {

        /// <summary>
        /// 생성자
        /// </summary>
        public CustomerPolicy()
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
        /// 거래처 코드
        /// </summary>
        public String Customer_CODE { get; set; }

        /// <summary>
        /// 여신한도
        /// </summary>
        public string  CreditLimit{ get; set; }

        /// <summary>
        /// 보증금
        /// </summary>
        public string GuaranteeAmount { get; set; }

        /// <summary>
        /// 최소주문금액
        /// </summary>
        public string OrderMinAmount { get; set; }


        /// <summary>
        /// 계약 지역
        /// </summary>
        public string ContractType { get; set; }

        /// <summary>
        /// 계약 지역
        /// </summary>
        public string ContractLevel { get; set; }


        /// <summary>
        /// 계약 지역 명칭
        /// </summary>
        public string ContractTypeName { get; set; }

        /// <summary>
        /// 계약 지역 명칭
        /// </summary>
        public string ContractLevelName { get; set; }
        /// <summary>
        /// 객체의 필드값들을 기초화 시킨다.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.Customer_CODE = "**********";
                this.CreditLimit = "0";
                this.GuaranteeAmount = "0";
                this.OrderMinAmount = "0";
                this.ContractType = "";
                this.ContractLevel = "";
                this.ContractTypeName = "";
                this.ContractLevelName = "";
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
