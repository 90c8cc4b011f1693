using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase that contains information for SalesTotalByVendor.
    /// </summary>
    [Serializable]
    public class SalesTotalByVendor : ValueObjectBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SalesTotalByVendor()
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
        /// Accesor for VendorName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String VendorName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for VendorManager
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String VendorManager
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SupplyAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SupplyAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Tax
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Tax
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TotalSupplyAmountNow
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TotalSupplyAmountNow
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SupplyAmountTotalBefore
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SupplyAmountTotalBefore
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TaxTotalBefore
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TaxTotalBefore
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for TotalSupplyAmountBefore
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TotalSupplyAmountBefore
        {
            get;
            set;
        }

        /// <summary>
        /// Method that sets the intance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Vendor_CODE = "";
                VendorName = "";
                VendorManager = "";
                SupplyAmount = "";
                Tax = "";
                TotalSupplyAmountNow = "";
                SupplyAmountTotalBefore = "";
                TaxTotalBefore = "";
                TotalSupplyAmountBefore = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
