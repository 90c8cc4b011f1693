using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase, that contains information for SubstitutesItem.
    /// </summary>
    [Serializable]
    public class SubstitutesItem : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SubstitutesItem()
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
        /// Accesor for Item_CODE
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String Item_CODE
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SubItem
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SubItem
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SubQty
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SubQty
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
        /// Accesor for SubItemObject
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Item SubItemObject
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for SubUnitCodeName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String SubUnitCodeName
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
                Item_CODE = "";
                SubItem = "";
                SubQty = "0";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                SubItemObject = new Item();
                SubUnitCodeName = "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method that calls DefaultValue to initialize values and sets RowState to E_RowState.Insert.
        /// </summary>
        public override void NewItem()
        {
            try
            {
                DefaultValue();
                RowState = E_RowState.None;
                RowState = E_RowState.Insert;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method that calls NewItem to set defalt values and assigns a value to Item_CODE, SubItem, and SubQty.
        /// </summary>
        /// <param name="itemcode"></param>
        /// <param name="subitem"></param>
        public void NewItem(string itemcode, Item subitem)
        {
            try
            {
                NewItem();
                Item_CODE = itemcode;
                SubItem = subitem.Item_CODE;
                SubQty = "1";
                SubItemObject = subitem;
                SubUnitCodeName = subitem.UnitCodeName;
            }
            catch
            {
                throw;
            }
        }
    }
}
