using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for StyleItem.
    /// </summary>
    [Serializable]
    public class StyleItem : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public StyleItem()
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

        #region Properties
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
        /// Accesor for StyleName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String StyleName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Memo
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Memo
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
        /// Accesor for StyleCategoryBracketList
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public List<StyleCategoryBracket> StyleCategoryBracketList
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
                StyleCode = "****";
                StyleName = "";
                Memo = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                Reg_EmployeeName = "";
                StyleCategoryBracketList = new List<StyleCategoryBracket>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method that calls DefaultValue to initialize values and sets the RowState to E_RowState.Insert.
        /// </summary>
        public override void NewItem()
        {
            try
            {
                DefaultValue();
                RowState = E_RowState.Insert;
            }
            catch
            {
                throw;
            }
        }
    }
}
