using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase that contains information for SalesDetailByTax.
    /// </summary>
    [Serializable]
    public class SalesDetailByTax : ValueObjectBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SalesDetailByTax()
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
        /// Accesor for Store_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Store_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for StoreName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String StoreName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for HDATE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String HDATE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for PaymentAmountCash
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String PaymentAmountCash
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for PaymentAmountCredit
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String PaymentAmountCredit
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for PaymentAmountAndSoOn
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String PaymentAmountAndSoOn
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for AmountInclusiveTax
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String AmountInclusiveTax
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for AmountExclusiveTax
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String AmountExclusiveTax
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
        /// Accesor for TotalAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String TotalAmount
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
                Store_CODE = "";
                StoreName = "";
                HDATE = "";
                PaymentAmountCash = "";
                PaymentAmountCredit = "";
                PaymentAmountAndSoOn = "";
                AmountInclusiveTax = "";
                AmountExclusiveTax = "";
                SupplyAmount = "";
                Tax = "";
                TotalAmount = "";
            }
            catch
            {
                throw;
            }
        }

    }

}
