/*
 * Holds the form settings for one menu entry, all as text; MenuManager creates one of these for
 * each of its instances.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// MenuFormManager에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class MenuFormManager : ValueObjectBase
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public MenuFormManager()
        {
            // DefaultValue is called without a try/catch; exceptions reach the caller the same way
            // as in the other DTOs, whose handlers only rethrow.
            this.DefaultValue();
        }

        public string MenuID { get; set; }
        public string MenuSection { get; set; }
        public string FormSection { get; set; }
        public string MultiFormSection { get; set; }
        public string FormParameter { get; set; }
        public string MenuImage { get; set; }

        public override void DefaultValue()
        {
            try
            {
                this.MenuID = "";
                this.MenuSection = "";
                this.FormSection = "";
                this.MultiFormSection = "";
                this.FormParameter = "";
                this.MenuImage = "";
            }
            catch
            {
                throw;
            }
        }
    }

}
