using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for StyleCategoryBracket.
    /// </summary>
    [Serializable]
    public class StyleCategoryBracket : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public StyleCategoryBracket()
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
        /// Accesor for StyleCode
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String StyleCode
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionCode
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Level
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Int32 Level
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for NameSection
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String NameSection
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BarcodeSection
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BarcodeSection
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for StandardSection
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String StandardSection
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SNO
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Int32 SNO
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
        /// Accesor for Reg_EmployeeName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Reg_EmployeeName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CheckSelect
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Boolean CheckSelect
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
                StyleCode = "***";
                DimensionCode = "";
                Level = 1;
                DimensionName = "";
                NameSection = "";
                BarcodeSection = "";
                StandardSection = "";
                SNO = 1;
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                Reg_EmployeeName = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
