using System;

namespace Retail.Object
{
    /// <summary>
    /// Member에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class MemberAnalysis: ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MemberAnalysis()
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
        /// Member_Code
        /// </summary>
        public string Member_Code { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Mobile
        /// </summary>
        public string Mobile { get; set; }
 
        /// <summary>
        /// CNT
        /// </summary>
        public int CNT { get; set; }
        
        /// <summary>
        /// Amount
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// 수수료 계산금액
        /// </summary>
        public decimal CommissionAmount { get; set; }
        
        /// <summary>
        /// 구매비율
        /// </summary>
        public double Ratio { get; set; }

        /// <summary>
        /// 구매비율금액
        /// </summary>
        public double CalculateAmount { get; set; }

        /// <summary>
        /// 구매비율건수
        /// </summary>
        public int CalculateCount { get; set; }


        /// <summary>
        /// Unlike the sibling DTOs this reset has no try block; any exception goes straight to the
        /// constructor's caller.
        /// </summary>
        public override void DefaultValue()
        {
            Member_Code         = "";
            Name                = "";
            Phone               = "";
            Mobile              = "";
            // All numeric fields start at zero, so sums taken over a fresh instance add nothing.
            CNT                 = 0;
            // Amount, Ratio and CalculateAmount are double while CommissionAmount is decimal, so
            // arithmetic mixing them needs an explicit cast.
            Amount              = 0;
            CommissionAmount    = 0;
            Ratio               = 0;
            CalculateAmount     = 0;
            CalculateCount      = 0;
        }
    }

}
