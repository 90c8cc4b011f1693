using System;

namespace Retail.Object
{   
    [Serializable]
    public class CodeNameValue : ValueObjectBase, IHideField
    {
        /// <summary>
        /// 객체 생성자
        /// </summary>
        public CodeNameValue()
        {
            try
            {
                this.DefaultValue();
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///해당 코드 분류
        ///</summary>
        public String CodeType { get; set; }

        /// <summary>
        /// 해당 코드
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// 해당 명칭
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 해당 value
        /// </summary>
        public String Value { get; set; }

        /// <summary>
        /// 예비 value
        /// </summary>
        public string ExtendValue { get; set; }

        /// <summary>
        /// 사용여부확인
        /// </summary>
        public string HIDE { get; set; }


        /// <summary>
        /// 추가 객체 속성
        /// </summary>
        /// <!--용도 - POS업무에서 수정과 삽입에 대한 격리성을 보장하는 객체를 추가로 정의하려 할 때 사용한다.-->
        public object ExtendObj { get; set; }

        /// <summary>
        /// 객체를 기본설정으로 변환한다.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                this.CodeType = "";
                this.Code = "";
                this.Name = "";
                this.Value = "";
                this.ExtendValue = "";                
                this.HIDE = "0";
                this.ExtendObj = null;
            }
            catch
            {
                throw;
            }
        }
    }
}
