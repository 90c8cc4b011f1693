/*
 * Represents a classification header that owns two child lists: field definitions (BASF) and data
 * rows (BASD). DefaultValue, which the constructor runs, replaces both lists with new empty ones
 * and blanks the header strings. BASD_Count reports how many data rows are visible.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    [Serializable]
    public class BASH : ValueObjectBase
    {
        /// <summary>
        /// Both lists are public fields, so callers add to them directly. DefaultValue swaps in
        /// fresh lists and drops any earlier contents.
        /// </summary>
        public List<BASF>    m_ListBasF; // Field 
        public List<BASD>    m_ListBasD; // Data

        public BASH()
        {
            DefaultValue();
        }

        /// <summary>
        /// 분류명 코드
        /// </summary>
        public String BASH_CODE { get; set; }

        /// <summary>
        /// 제목 LangID
        /// </summary>
        public String Title_LangID { get; set; }

        /// <summary>
        /// 제목 이름
        /// </summary>
        public String Title_Name { get; set; }

        /// <summary>
        /// 코드타입
        /// </summary>
        public String CodeType { get; set; }

        /// <summary>
        /// 추가사용여부
        /// </summary>
        public String AddSection { get; set; }

        /// <summary>
        /// 설명 LangID
        /// </summary>
        public String Description_LangID { get; set; }

        /// <summary>
        /// 설명 이름
        /// </summary>
        public String Description_Name { get; set; }

        /// <summary>
        /// 등록자
        /// </summary>
        public String Reg_Employee { get; set; }

        /// <summary>
        /// 등록일
        /// </summary>
        public String Reg_Date { get; set; }
        /// <summary>
        /// 분류가지고있는 기준정보 갯수
        /// </summary>
        public String BASD_Count
        {
            get
            {
                // A null list counts as zero rather than failing, because the field is public and
                // can be set to null.
                if (m_ListBasD == null) { return "0"; }
                // Only rows whose HIDE is exactly "0" are counted. With three rows hidden as "0",
                // "1" and "0", the result is "2".
                return m_ListBasD.FindAll(d => d.HIDE == "0").Count.ToString();
            }
        }

      
        public override void DefaultValue()
        {
            try
            {
                this.m_ListBasF = new List<BASF>();
                this.m_ListBasD = new List<BASD>();

                BASH_CODE = "";
                Title_LangID = "";
                Title_Name = "";
                Description_LangID = "";
                Description_Name = "";
                CodeType = "";
                AddSection = "";
                Reg_Employee = "";
                Reg_Date = "";                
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
