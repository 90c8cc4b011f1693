using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for TaxLocationAlias.
    /// </summary>
    [Serializable]
    public class TaxLocationAlias : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to inialize values.
        /// </summary>
        public TaxLocationAlias()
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
        /// Accesor for INO
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String INO
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Arias
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Arias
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
        #endregion

        /// <summary>
        /// Method that initializes instances variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                TaxLocation_CODE = "";
                INO = "";
                Arias = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
            }
            catch
            {
                throw;
            }
        }
    }
}
