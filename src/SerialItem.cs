using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for SerialItem.
    /// </summary>
    [Serializable]
    public class SerialItem : ValueObjectBase, IItemBase
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SerialItem()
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
        /// Accesor for SerialNo1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SerialNo1
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SerialNo2
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SerialNo2
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SerialNo3
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SerialNo3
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
        /// Accesor for LastWareHouse
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String LastWareHouse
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
        /// Accesor for Checked
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Boolean Checked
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
        /// Accesor for WareHouseName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String WareHouseName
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
        #endregion

        /// <summary>
        /// Method that sets the instance variables to their default values.
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                Checked = false;
                Store_CODE = "";
                Item_CODE = "";
                SerialNo1 = "";
                SerialNo2 = "";
                SerialNo3 = "";
                Quantity = "";
                LastWareHouse = "";
                Reg_Date = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
