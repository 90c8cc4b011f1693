using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for TaxLocation.
    /// </summary>
    [Serializable]
    public class TaxLocation : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public TaxLocation()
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
        /// Accesor for TaxLocation_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxLocation_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Name
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Type
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Type
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Description
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Description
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
        /// Accesor for TaxLocationAliasList
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public List<TaxLocationAlias> TaxLocationAliasList
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Method that initalizes instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {

                #region 변수 초기화
                TaxLocationAliasList = new List<TaxLocationAlias>();
                TaxLocation_CODE = "";
                Name = "";
                Type = "";
                Description = "";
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
