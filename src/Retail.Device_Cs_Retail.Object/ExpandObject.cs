/*
 * Serializable value object for one item: its code, name, barcode, type and unit, its large,
 * middle and small category codes with their names, its item group and three description fields.
 * The constructor clears all of them through DefaultValue.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class ItemCategoryMove : ValueObjectBase, IItemBase
        {
        #region Property

        /// <summary>
        /// ITEM_CODE
        /// </summary>		
        public string Item_CODE { get; set; }
        /// <summary>
        /// ITEM_NAME
        /// </summary>		
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        ///  < String
        /// </summary>		
        public string Standard { get; set; }
        /// <summary>
        /// ITEM_TYPE
        /// </summary>		
        public string ItemType { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// CATEGORY_CODE
        /// </summary>		
        public string LargeCategory { get; set; }
        /// <summary>
        /// CATEGORY_CODE
        /// </summary>		
        public string MiddleCategory { get; set; }
        /// <summary>
        /// CATEGORY_CODE
        /// </summary>		
        public string SmallCategory { get; set; }
        /// <summary>
        /// Names are stored alongside the three codes; nothing in this class derives them from the
        /// codes, so they must be set separately.
        /// </summary>
        public string LargeCategoryName { get; set; }
        public string MiddleCategoryName { get; set; }
        public string SmallCategoryName { get; set; }
        /// <summary>
        /// ITEM_GROUP
        /// </summary>		
        public string ItemGroup { get; set; }
        /// <summary>
        /// CATEGORY_CODE
        /// </summary>		
        public string ItemGroupName { get; set; }
        /// <summary>
        /// DESC_KEY
        /// </summary>		
        public string DESC1 { get; set; }
        /// <summary>
        /// DESC_KEY
        /// </summary>		
        public string DESC2 { get; set; }
        /// <summary>
        /// DESC_KEY
        /// </summary>		
        public string DESC3 { get; set; }

        #endregion Property

        #region Constructor

        /// <summary>
        /// The constructor calls the overridden DefaultValue, so the base class declares that
        /// method as virtual or abstract.
        /// </summary>
        public ItemCategoryMove()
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

        #endregion Constructor

        #region Method      


        /// <summary>
        /// Default Property Setting
        /// </summary>
        public override void DefaultValue()
        {
            try
            {
                // All seventeen string properties start empty, so none is null after construction
                // and callers can compare or concatenate them without a null check.
                Item_CODE = "";
                ItemName = "";
                Barcode = "";
                Standard = "";
                ItemType = "";
                UnitName = "";
                LargeCategory = "";
                MiddleCategory = "";
                SmallCategory = "";
                LargeCategoryName = "";
                MiddleCategoryName = "";
                SmallCategoryName = "";
                ItemGroup = "";
                ItemGroupName = "";
                DESC1 = "";
                DESC2 = "";
                DESC3 = "";
            }
            catch
            {
                throw;
            }

        }

        #endregion Method
    }
}
