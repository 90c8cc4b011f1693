/*
 * Holds one free-setting key: the setting code and group, a value code and name, the key value,
 * registration data and HIDE. The constructor calls DefaultValue directly. DefaultValue prefills
 * FreeSetCode with a fixed non-empty code and clears the rest.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class FreeSetKey : ValueObjectBase, IHideField
    {
        public FreeSetKey()
        {
            this.DefaultValue();
        }

        /// <summary>
        /// 자유설정코드
        /// </summary>
        public string FreeSetCode { get; set; }
        /// <summary>
        /// 자유설정구분
        /// </summary>
        public string FreeSetGubun { get; set; }
        /// <summary>
        /// 자유설정값코드
        /// </summary>
        public string FreeSetValueCode { get; set; }
        /// <summary>
        /// 자유설정값명
        /// </summary>
        public string FreeSetValueName { get; set; }
        /// <summary>
        /// 자유설정키값
        /// </summary>
        public string FreeSetKeyValue { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string Reg_Employee { get; set; }
        /// <summary>
        /// 등록일자
        /// </summary>
        public string Reg_Date { get; set; }
        /// <summary>
        /// 숨김
        /// </summary>
        public string HIDE { get; set; }

        #region IValueObject 멤버

        /// <summary>
        /// 개체의 값들을 기본값으로 초기화 시킨다.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // This is the only code given a non-empty default, so every new instance carries
                // it until a caller overwrites it.
                this.FreeSetCode = "00001";
                this.FreeSetGubun = "";
                this.FreeSetValueCode = "";
                this.FreeSetValueName = "";
                this.FreeSetKeyValue = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
            }
            catch
            {
                // A bare throw keeps the original stack trace for the caller of the constructor.
                throw;
            }
        }
        #endregion

    }
}
