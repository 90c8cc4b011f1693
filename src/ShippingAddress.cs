using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for ShippingAddress.
    /// </summary>
    [Serializable]
    public class ShippingAddress : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public ShippingAddress()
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
        /// Accesor for Customer_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Customer_CODE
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
        /// Accesor for _DefaultValue
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Boolean _DefaultValue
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
        /// Accesor for Company
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Company
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Phone
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Phone
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Mobile
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Mobile
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ZIP
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ZIP
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Address1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Address1
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Address2
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Address2
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CITY
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CITY
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for COUNTY
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String COUNTY
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for STATE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String STATE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for COUNTRY
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String COUNTRY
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

        #region Function
        /// <summary>
        /// Member function that calls DefaultValue to initialize values and returns the object.
        /// </summary>
        /// <returns>ShippingAddress</returns>
        public ShippingAddress NewItem()
        {
            try
            {
                return NewItem(string.Empty);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Member function that calls DefaultValue to initialize values and returns the object.
        /// </summary>
        /// <param name="customercode"></param>
        /// <returns>ShippingAddress</returns>
        public ShippingAddress NewItem(string customercode)
        {
            try
            {
                return new ShippingAddress() { Customer_CODE = customercode, HIDE = "0", RowState = E_RowState.Insert };
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Method that initializes instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Customer_CODE = "";
                INO = "";
                _DefaultValue = false;
                Name = "";
                Company = "";
                Phone = "";
                Mobile = "";
                ZIP = "";
                Address1 = "";
                Address2 = "";
                CITY = "";
                COUNTY = "";
                STATE = "";
                COUNTRY = "";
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
