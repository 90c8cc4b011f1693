/*
 * Holds one point rule keyed by member level and payment type, with the rate kept as a string,
 * registration data and looked-up display names. The constructor resets it through DefaultValue,
 * and VarObject.g_pointSetting keeps a shared static list of these.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Retail.Object
{
    [Serializable]
    public class PointSetting : ValueObjectBase, IHideField
    {        
        public PointSetting()
        {
            try
            {
                // Any exception from DefaultValue is rethrown unchanged to the caller.
                DefaultValue();
            }
            catch { throw; }
        }
        
        /// <summary>
        /// 회원등급
        /// </summary>
        public string MemberLevel { get; set; }
        /// <summary>
        /// 결제유형
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 포인트율
        /// </summary>
        public string PointRate { get; set; }        
        /// <summary>
        /// 등록자
        /// </summary>
        public string Reg_Employee { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public string Reg_Date { get; set; }
        /// <summary>
        /// 숨김
        /// </summary>
        public string HIDE { get; set; }
        /// <summary>
        /// 회원등급명
        /// </summary>
        public string MemberLevelName { get; set; }
        /// <summary>
        /// 결제유형명
        /// </summary>
        public string PaymentTypeName { get; set; }
        /// <summary>
        /// 등록자명
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 포인트단계
        /// </summary>
        public string PointLevel { get; set; }        

        

        /// <summary>
        /// Every property is reset, so this also clears a reused instance. PointLevel and the name
        /// fields start empty rather than null.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                MemberLevel = "";
                PaymentType = "";
                // The rate is the text "0", so an unfilled rule reads as zero rather than as an
                // empty value.
                PointRate = "0";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                MemberLevelName = "";
                PaymentTypeName = "";
                EmployeeName = "";
                PointLevel = "";
            }
            catch { throw; }
        }
    }
}
