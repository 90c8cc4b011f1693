using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase that contains information for SalesProfitByVendor.
    /// </summary>
    [Serializable]
    public class SalesProfitByVendor : ValueObjectBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SalesProfitByVendor()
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

        /// <summary>
        /// Accesor for Vendor_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Vendor_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for CustomerName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for VendorGroupName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String VendorGroupName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Address
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Address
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
        /// Accesor for Quantity
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Quantity
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for InPrice
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String InPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for InAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String InAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SalesPrice
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SalesPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SalesAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SalesAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SalesProfit
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SalesProfit
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ProfitRate
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ProfitRate
        {
            get;
            set;
        }

        /// <summary>
        /// Method that initializes instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Vendor_CODE = "";
                CustomerName = "";
                VendorGroupName = "";
                Address = "";
                Phone = "";
                Quantity = "";
                InPrice = "";
                InAmount = "";
                SalesPrice = "";
                SalesProfit = "";
                ProfitRate = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
