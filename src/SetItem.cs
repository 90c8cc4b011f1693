using System;

namespace Retail.Object
{
    /// <summary>
    /// Object derived from ValueObjectBase that contains information for SetItem.
    /// </summary>
    [Serializable]
    public class SetItem : ValueObjectBase, IHideField
    {
        /// <summary>
        /// Default constructor that calls DefaultValue to initialize values.
        /// </summary>
        public SetItem()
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
        /// Accesor for MemberItem
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MemberItem
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MemberQty
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MemberQty
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MemberPrice
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MemberPrice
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
        /// Accesor for DimensionCode1
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode1
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionCode2
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode2
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionCode3
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode3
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
        /// Accesor for MemberItemObject
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public Item MemberItemObject
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for MemberUnitCodeName
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String MemberUnitCodeName
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionCode1Name
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode1Name
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionCode2Name
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode2Name
        {
            get;
            set;
        }

        /// <summary>
        /// Accesor for DimensionCode3Name
        /// </summary>
        [System.ComponentModel.BindableAttribute(true)]
        public String DimensionCode3Name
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
                Item_CODE = "";
                MemberItem = "";
                MemberQty = "1";
                MemberPrice = "0";
                SNO = "0";
                DimensionCode1 = "";
                DimensionCode2 = "";
                DimensionCode3 = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = "0";
                MemberItemObject = new Item();
                MemberUnitCodeName = "";
                DimensionCode1Name = "";
                DimensionCode2Name = "";
                DimensionCode3Name = "";
            }
            catch
            {
                throw;
            }
        }
    }
}
