using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase that contains information for SalesTotalByCategory.
    /// </summary>
    [Serializable]
    public class SalesTotalByCategory : ValueObjectBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SalesTotalByCategory()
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
        /// Accesor for Ranking
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Ranking
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for LargeCategory
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String LargeCategory
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MiddleCategory        
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MiddleCategory
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SmallCategory
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SmallCategory
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for LargeCategoryName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String LargeCategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MiddleCategoryName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MiddleCategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SmallCategoryName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SmallCategoryName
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
        /// Accesor for ShareQuantity
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ShareQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SaleAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SaleAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ShareSaleAmount
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ShareSaleAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Method that sets the instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Ranking = "";
                LargeCategory = "";
                MiddleCategory = "";
                SmallCategory = "";
                LargeCategoryName = "";
                MiddleCategoryName = "";
                SmallCategoryName = "";
                Quantity = "";
                ShareQuantity = "";
                SaleAmount = "";
                ShareSaleAmount = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
