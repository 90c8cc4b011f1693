using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for TaxSalesD.
    /// </summary>
    [Serializable]
    public class TaxSalesD : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public TaxSalesD()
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
        /// Accesor for TaxLocation_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxLocation_CODE
        {
            get;
            set;
        }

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
        /// Accesor for SNO
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SNO
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BillPrint
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Boolean BillPrint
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
        /// Accesor for TaxLocation
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public TaxLocation TaxLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Tax
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Tax Tax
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
                TaxSalesH_CODE = "";
                TaxLocation_CODE = "";
                Tax_Code = "";
                SNO = "";
                BillPrint = false;
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                TaxLocation = new TaxLocation();
                Tax = new Tax();
            }
            catch
            {
                throw;
            }
        }
    }
}
