using System;

namespace Retail.Object
{
    [Serializable]
    public class BillPrimaryKey : ValueObjectBase, IHideField
    {

        #region Property
        /// <summary>
        /// In case of POS , it is the store code; In case of HO, store code is STORE_DEFAULT
        /// </summary>		
        public string Store_CODE { get; set; }
        public string Customer_CODE { get; set; }
        public string POS_CODE { get; set; }
        /// <summary>
        /// Management Date ( yyyy-mm-dd )
        /// </summary>		
        public string HDATE { get; set; }
        /// <summary>
        /// Invoice No
        /// </summary>		
        public string HNO { get; set; }
        /// <summary>
        /// sequence No
        /// </summary>		
        public int SNO { get; set; }
        /// <summary>
        /// whether delete or not
        ///	true : not delete, false : delete
        /// </summary>		
        public string HIDE { get; set; }

        #endregion Property


        #region Constructor

        /// <summary>
        /// 생성자
        /// </summary>
        public BillPrimaryKey()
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

        #endregion Constructor

        #region Method

        /// <summary>
        /// 초기값 입력
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Store_CODE = "";
                Customer_CODE = "";
                POS_CODE = "";
                HDATE = "";
                HNO = "";
                SNO = 1;
                HIDE = "0";
            }
            catch
            {
                throw;
            }

        }
        #endregion Method
    }
}
