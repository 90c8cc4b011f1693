using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for StoreItem.
    /// </summary>
    [Serializable]
    public class StoreItem : ValueObjectBase, IHideField, IItemBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public StoreItem()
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
        /// Accesor for Store_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Store_CODE
        {
            get;
            set;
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
        /// Accesor for Manufacture
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Manufacture
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for OutPrice
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String OutPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for OutRateBracket
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String OutRateBracket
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
        /// Accesor for InRateBracket
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String InRateBracket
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
        /// Accesor for ItemName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ItemName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for Barcode
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Barcode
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
        /// Accesor for ItemType
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ItemType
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
        /// Accesor for LargeCategoryName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String LargeCategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ItemTypeName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ItemTypeName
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
        /// Accesor for EmployeeName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String EmployeeName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for ManufactureName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String ManufactureName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MinimumStock
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Decimal MinimumStock
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MinimumStockRoal
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MinimumStockRoal
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for InventoryQty
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String InventoryQty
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
                Store_CODE = "";
                Item_CODE = "";
                Manufacture = "";
                OutPrice = "0";
                OutRateBracket = "";
                InPrice = "0";
                InRateBracket = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
                LargeCategoryName = "";
                ItemTypeName = "";
                StoreName = "";
                EmployeeName = "";
                ManufactureName = "";
                MinimumStockRoal = "0";
                MinimumStock = 0;
                InventoryQty = "0";
            }
            catch
            {
                throw;
            }
        }

    }
}
