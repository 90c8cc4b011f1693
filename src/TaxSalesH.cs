using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for TaxSalesH.
    /// </summary>
    [Serializable]
    public class TaxSalesH : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public TaxSalesH()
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

        #region 속성
        /// <summary>
        /// Accesor for TaxSalesH_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxSalesH_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TaxSalesHName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxSalesHName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TaxAdd
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Reg_Employee
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Reg_Employee
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Reg_Date
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Reg_Date
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for HIDE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String HIDE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TaxSalesDList
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public List<TaxSalesD> TaxSalesDList
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Method that initializes instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                #region 변수 초기화
                TaxSalesDList = new List<TaxSalesD>();
                TaxSalesH_CODE = "**";
                TaxSalesHName = "";
                TaxAdd = "0";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                #endregion
            }
            catch
            {
                throw;
            }
        }
    }
}
