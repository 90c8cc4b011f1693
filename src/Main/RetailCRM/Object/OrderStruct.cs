using System;
using System.Collections.Generic;

namespace Retail.Object
{
    #region 코드값 : UnitCodeValue
    public struct UnitCodeValue : IHideField
    {
        /// <summary>
        /// 순번
        /// </summary>
        public int OrderNo { get; set; }      // 순번

        /// <summary>
        /// 코드
        /// </summary>
        public string Code { get; set; }      // 코드

        /// <summary>
        /// 표시용 문자열
        /// </summary>
        public string Text { get; set; }      // 표시용 문자열

        /// <summary>
        /// 데이터를 저장하는 문자열
        /// </summary>
        public string Value { get; set; }     // 데이터를 저장하는 문자열

        /// <summary>
        /// 숨김여부
        /// </summary>
        public string HIDE { get; set; }
             
        public override bool Equals(object obj)
        {
            if(obj is UnitCodeValue other)
            {
                return this.Code == other.Code;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return -434485196 + EqualityComparer<string>.Default.GetHashCode(Code);
        }
    }
    #endregion
}
