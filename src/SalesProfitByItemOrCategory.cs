using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase that contains information for SalesProfitByItemOrCategory.
    /// </summary>
    [Serializable]
    public class SalesProfitByItemOrCategory : ValueObjectBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SalesProfitByItemOrCategory()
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
        /// Accesor for Item_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Item_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ItemName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for BarCode
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String BarCode
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Standard
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Standard
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for UnitName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String UnitName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DESC1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DESC1
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DESC2
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DESC2
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DESC3
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DESC3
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
                Item_CODE = "";
                ItemName = "";
                BarCode = "";
                Standard = "";
                UnitName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                LargeCategory = "";
                MiddleCategory = "";
                SmallCategory = "";
                LargeCategoryName = "";
                MiddleCategoryName = "";
                SmallCategoryName = "";
                Quantity = "";
                InPrice = "";
                InAmount = "";
                SalesPrice = "";
                SalesAmount = "";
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
