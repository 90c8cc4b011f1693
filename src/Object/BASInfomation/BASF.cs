/*
 * Describes one field of a classification, keyed by BASH_CODE and BASF_NO, with its label, length
 * and type all held as strings. A BASH groups these in its m_ListBasF list. The constructor calls
 * DefaultValue, which leaves every property as an empty string.
 */
using System;

namespace Retail.Object
{  
    [Serializable]
    public class BASF : ValueObjectBase
    {
        public BASF()
        {
            DefaultValue();
        }

        /// <summary>
        /// 분류명 코드
        /// </summary>
        public String BASH_CODE { get; set; }
        
        /// <summary>
        /// BASF 번호
        /// </summary>
        public String BASF_NO { get; set; }

        /// <summary>
        /// 필드 명 LangID
        /// </summary>
        public String Field_LangID { get; set; }

        /// <summary>
        /// 필드 명 명칭
        /// </summary>
        public String Field_Name { get; set; }

        public String DataLength { get; set; }

        public String DataType { get; set; }

        /// <summary>
        /// 등록자
        /// </summary>
        public String Reg_Employee{get;set;}
        
        /// <summary>
        /// 등록일
        /// </summary>
        public String Reg_Date{get;set;}

        /// <summary>
        /// Sets every property to "", so an unset DataLength or DataType reads as empty text rather
        /// than as a number.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                BASH_CODE = "";
                BASF_NO = "";
                Field_LangID = "";
                Field_Name = "";
                DataLength = "";
                DataType = "";
                Reg_Employee = "";
                Reg_Date = "";
                Field_Name = "";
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
