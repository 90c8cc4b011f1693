/*
 * ItemCategory holds one category record with large, middle and small category names and their SNO
 * strings, reset to "" or "0" by DefaultValue from the constructor. The other three classes form a
 * three-level tree for binding: LargeItemCategory holds MidItemCategory entries in
 * m_BindingMidItem, and each MidItemCategory holds leaf BindingItem entries in
 * m_BindingItemCategory. Both container classes derive from BindingItem, whose constructor runs
 * first and sets the same fields they then set again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Retail.Object
{
    //DB Table Name = ITEMCATEGORY
    [Serializable]
    public class ItemCategory : ValueObjectBase, IHideField
    {
        public ItemCategory()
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

        #region [간이 계산]
        public string CategoryCode { get; set; }
        public string LargeCategory { get; set; }
        public string LargeCategorySNO { get; set; }
        public string MiddleCategory { get; set; }
        public string MiddleCategorySNO { get; set; }
        public string SmallCategory { get; set; }
        public string SmallCategorySNO { get; set; }
        public string ViewSection { get; set; }
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        #endregion

        #region [DefaultValue]
        public override void DefaultValue()
        {
            try
            {
                CategoryCode = "";
                LargeCategory = "";
                LargeCategorySNO = '0'.ToString();
                MiddleCategory = "";
                MiddleCategorySNO = '0'.ToString();
                SmallCategory = "";
                SmallCategorySNO = '0'.ToString(); ;
                ViewSection = "";
                Reg_Employee = "";
                Reg_Date = "";
                HIDE = '0'.ToString();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }

    public class LargeItemCategory : BindingItem
    {
        /// <summary>
        /// A public field rather than a property, created empty in the constructor.
        /// </summary>
        public List<MidItemCategory> m_BindingMidItem;

        /// <summary>
        /// Only the child list is new here; the four field assignments repeat what BindingItem's
        /// constructor has already done.
        /// </summary>
        public LargeItemCategory()
        {
            m_BindingMidItem = new List<MidItemCategory>();
            ItemCategoryCode = ""; ;
            ItemName = "";
            ItemCode = "";
            HIDE = "0";
        }
    }

    public class MidItemCategory : BindingItem
    {
        /// <summary>
        /// Holds the leaf entries below this middle category, created empty in the constructor.
        /// </summary>
        public List<BindingItem> m_BindingItemCategory;
        public MidItemCategory()
        {
            m_BindingItemCategory = new List<BindingItem>();
            ItemCategoryCode = ""; ;
            ItemName = "";
            ItemCode = "";
            HIDE = '0'.ToString();
        }
    }

    /// <summary>
    /// ViewSection is the one property this constructor leaves unset, so it starts null.
    /// </summary>
    public class BindingItem : IHideField
    {
        public BindingItem()
        {
            ItemCategoryCode = "";
            ItemName = "";
            ItemCode = "";
            HIDE = '0'.ToString();
        }
        public string ItemCategoryCode { get; set; }
        public string ItemName { get; set; }
        public string ItemCode { get; set; }
        public string ViewSection { get; set; }
        public string HIDE { get; set; }
    }
}
