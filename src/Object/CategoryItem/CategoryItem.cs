using System;

namespace Retail.Object
{   
    [Serializable]
    public class CategoryItem : ValueObjectBase, IHideField
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public CategoryItem(){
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
        /// 분류에 대한 코드값
        /// </summary>
        public String CategoryItem_CODE { get; set; }

        /// <summary>
        /// 분류에 대한 명칭
        /// </summary>
        public String CategoryItemName { get; set; }

        /// <summary>
        /// 등록자
        /// </summary>
        public String Reg_Employee { get; set; }

        /// <summary>
        /// 등록일자
        /// </summary>
        public String Reg_Date { get; set; }

        /// <summary>
        /// 사용유무
        /// </summary>
        public String HIDE { get; set; }

        #region ===== Method =====
        /// <summary>
        /// 객체의 필드값들을 기초화 시킨다.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {

                this.CategoryItem_CODE = "";
                this.CategoryItemName = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
        #endregion ===== Method =====
    }
}
