using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for Tax.
    /// </summary>
    [Serializable]
    public class Tax : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public Tax()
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
        /// Accesor for Tax_Code
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Tax_Code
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
        /// Accesor for Rate
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Rate
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for FixAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String FixAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MinAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MinAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MaxAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MaxAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MinOverNoTaxCHK
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MinOverNoTaxCHK
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TaxIncludeTaxCHK
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxIncludeTaxCHK
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DollarSheetCHK
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DollarSheetCHK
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
        /// Accesor for MRATaxType
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MRATaxType
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TaxSheetList
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public List<TaxSheet> TaxSheetList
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
                Tax_Code = "";
                Name = "";
                Rate = "0.00";
                FixAmount = "0";
                MinAmount = "0";
                MaxAmount = "0";
                MinOverNoTaxCHK = "0";
                TaxIncludeTaxCHK = "0";
                DollarSheetCHK = "0";
                Memo = "";
                TaxIncludeTaxCHK = "0";
                HIDE = "0";

                MRATaxType = "";
                TaxSheetList = new List<TaxSheet>();
            }
            catch
            {
                throw;
            }
        }

    }
}
