/*
 * Holds the item category data in memory and builds the lists that lookups and selectors use.
 * m_ItemCategoryList has one row per CategoryCode, linking a large, middle and small code with
 * their sort numbers, while m_CategoryItemList maps each of those codes to a name; the queries
 * join the two on CategoryItem_CODE. The group methods filter the rows, order them by that level's
 * sort number, keep the first row per code and finally sort the result by name. Every method works
 * under one static lock shared by all instances, and the name lookups return an empty string for
 * an unknown category code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Retail.Object
{
    /// <summary>
    /// Client Local Variable Hash Table
    /// </summary>
    public class CategoryInfo
    {
        /// <summary>
        /// Static, so all instances share it. It is reentrant, so the property getters can be read
        /// inside methods that already hold it.
        /// </summary>
        private readonly static object lock_obj = new object();
        #region Property

        /// <summary>
        /// Set in the constructor; the methods in this class read only the two lists below.
        /// </summary>
        private ItemCategory _m_ItemCategory;

        public ItemCategory m_ItemCategory
        {
            get { lock (lock_obj) { return _m_ItemCategory; } }
            set { lock (lock_obj) { _m_ItemCategory = value; } }
        }

        /// <summary>
        /// Each row links LargeCategory, MiddleCategory and SmallCategory codes to a CategoryCode,
        /// with the per-level sort numbers LargeCategorySNO, MiddleCategorySNO and
        /// SmallCategorySNO, plus HIDE and ViewSection values.
        /// </summary>
        private List<ItemCategory> _m_ItemCategoryList;

        public List<ItemCategory> m_ItemCategoryList
        {
            get { lock (lock_obj) { return _m_ItemCategoryList; } }
            set { lock (lock_obj) { _m_ItemCategoryList = value; } }
        }

        /// <summary>
        /// Name table for the codes in m_ItemCategoryList: each CategoryItem_CODE carries a
        /// CategoryItemName and is looked up from all three levels.
        /// </summary>
        private List<CategoryItem> _m_CategoryItemList;
        /// <summary>
        /// Goods Category Hash List
        /// </summary>
        public List<CategoryItem> m_CategoryItemList
        {
            get { lock (lock_obj) { return _m_CategoryItemList; } }
            set { lock (lock_obj) { _m_CategoryItemList = value; } }
        }

        #endregion Property

        #region Constructor
        /// <summary>
        /// Basic Info Constructor
        /// </summary>
        public CategoryInfo()
        {
            try
            {
                // Any exception here is reported through UMessageBox.NotifyErrorStatus and not
                // rethrown, so the instance is still created with whatever fields were set before
                // the failure.
                m_ItemCategory = new ItemCategory();
                m_ItemCategoryList = new List<ItemCategory>();
                m_CategoryItemList = new List<CategoryItem>();
            }
            catch (Exception ex)
            {
                //오류문(오류코드,오류메세지)
                UMessageBox.NotifyErrorStatus(ex);
            }
        }
        #endregion Constructor

        #region Method


        /// <summary>
        /// 대분류 그룹을 받아옴
        /// </summary>
        /// <returns></returns>
        public object GetLargeCategoryGroup()
        {
            try
            {
                // An empty search text passes every Contains check, so this overload returns all
                // large categories.
                return GetLargeCategoryGroup("");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 대분류 그룹을 받아옴
        /// </summary>
        /// <param name="searchtext">대분류명 검색어</param>
        /// <returns></returns>
        public object GetLargeCategoryGroup(string searchtext)
        {
            try
            {
                lock (lock_obj)
                {
                    // Only m_CategoryItemList is checked for null here; when it is null the result
                    // is an empty binding list.
                    if (m_CategoryItemList == null) return new List<BindingItem>();

                    // Contains is ordinal and case-sensitive, so a search for "food" does not
                    // match "Food". The inner join drops rows whose LargeCategory has no name
                    // entry.
                    var dt = (from a in m_ItemCategoryList
                              join b in m_CategoryItemList on a.LargeCategory equals b.CategoryItem_CODE
                              where b.CategoryItemName.Contains(searchtext)
                              orderby a.LargeCategorySNO
                              select new
                              {
                                  ItemCode = a.LargeCategory,
                                  ItemName = b.CategoryItemName,
                                  ViewSection = a.ViewSection,
                                  HIDE = a.HIDE
                              }).ToList();


                    var pDt = new List<BindingItem>();
                    // A large code appears in many rows, one per middle and small combination;
                    // only the first is kept, which after the orderby is the row with the lowest
                    // LargeCategorySNO. For rows (code 01, SNO 1, HIDE "0") and (code 01, SNO 2,
                    // HIDE "1"), the result holds one item with HIDE "0". Exists rescans pDt for
                    // every row, so the cost grows with the square of the row count.
                    foreach (var item in dt)
                        if (!pDt.Exists(p => p.ItemCode.Equals(item.ItemCode)))
                            pDt.Add(new BindingItem
                            {
                                ItemCode = item.ItemCode,
                                ItemName = item.ItemName,
                                ViewSection = item.ViewSection,
                                HIDE = item.HIDE
                            });

                    // The final order is by name, not by sort number; the SNO ordering only
                    // decides which duplicate survives. List.Sort is unstable, so equal names may
                    // come out in either order, and CompareTo uses the current culture.
                    pDt.Sort(delegate (BindingItem p1, BindingItem p2) { return p1.ItemName.CompareTo(p2.ItemName); });

                    return pDt;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 중분류 그룹 받아옴
        /// </summary>
        /// <param name="largecategorycode"></param>
        /// <returns></returns>
        public object GetMiddleCategoryGroup(string largecategorycode)
        {
            try
            {
                lock (lock_obj)
                {
                    // Filters with exact, case-sensitive Equals on the untrimmed large code and
                    // joins on MiddleCategory. Each middle code under that large code therefore
                    // appears once, taken from its row with the lowest MiddleCategorySNO.
                    var dt = (from a in m_ItemCategoryList
                              join b in m_CategoryItemList on a.MiddleCategory equals b.CategoryItem_CODE
                              where a.LargeCategory.Equals(largecategorycode)
                              orderby a.MiddleCategorySNO
                              select new
                              {
                                  ItemCode = a.MiddleCategory,
                                  ItemName = b.CategoryItemName,
                                  HIDE = a.HIDE
                              }).ToList();


                    var pDt = new List<BindingItem>();
                    foreach (var item in dt)
                        if (!pDt.Exists(p => p.ItemCode.Equals(item.ItemCode)))
                            pDt.Add(new BindingItem { ItemCode = item.ItemCode, ItemName = item.ItemName, HIDE = item.HIDE });

                    pDt.Sort(delegate (BindingItem p1, BindingItem p2) { return p1.ItemName.CompareTo(p2.ItemName); });

                    return pDt;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 소분류 그룹받아 옴
        /// </summary>
        /// <param name="largecategorycode"></param>
        /// <param name="middlecategorycode"></param>
        /// <returns></returns>
        public object GetSmallCategoryGroup(string largecategorycode, string middlecategorycode)
        {
            try
            {
                lock (lock_obj)
                {
                    // Both parent codes must match exactly and untrimmed. Deduplication is by
                    // small code, so if two rows share the same three codes, the CategoryCode kept
                    // is the one from the row with the lower SmallCategorySNO.
                    var dt = (from a in m_ItemCategoryList
                              join b in m_CategoryItemList on a.SmallCategory equals b.CategoryItem_CODE
                              where a.LargeCategory.Equals(largecategorycode) && a.MiddleCategory.Equals(middlecategorycode)
                              orderby a.SmallCategorySNO
                              select new
                              {
                                  ItemCategoryCode = a.CategoryCode,    //대분류<->중분류<->소분류 매칭후 분류코드 (상품에서 이것을 사용함)
                                  ItemCode = a.SmallCategory,
                                  ItemName = b.CategoryItemName,
                                  HIDE = a.HIDE
                              }).ToList();


                    var pDt = new List<BindingItem>();
                    foreach (var item in dt)
                        if (!pDt.Exists(p => p.ItemCode.Equals(item.ItemCode)))
                            pDt.Add(new BindingItem { ItemCategoryCode = item.ItemCategoryCode, ItemCode = item.ItemCode, ItemName = item.ItemName, HIDE = item.HIDE });

                    pDt.Sort(delegate (BindingItem p1, BindingItem p2) { return p1.ItemName.CompareTo(p2.ItemName); });

                    return pDt;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 모든 대분류 리스트를 그룹해서 뿌려줌 (상품조회 등에서 호출됨)
        /// </summary>
        /// <returns></returns>
        public object GetLargeCategoryGroup_ItemCategoryCode()
        {
            try
            {
                lock (lock_obj)
                {
                    // Unlike GetLargeCategoryGroup, this has no search filter and no null check,
                    // and it fills ItemCategoryCode. Because one large code spans many rows, the
                    // CategoryCode kept comes from its row with the lowest LargeCategorySNO, so it
                    // identifies one particular large, middle and small combination.
                    var dt = (from a in m_ItemCategoryList
                              join b in m_CategoryItemList on a.LargeCategory equals b.CategoryItem_CODE
                              orderby a.LargeCategorySNO
                              select new
                              {
                                  ItemCategoryCode = a.CategoryCode,    //대분류<->중분류<->소분류 매칭후 분류코드 (상품에서 이것을 사용함)
                                  ItemCode = a.LargeCategory,
                                  ItemName = b.CategoryItemName,
                                  HIDE = a.HIDE
                              }).ToList();


                    var pDt = new List<BindingItem>();
                    foreach (var item in dt)
                        if (!pDt.Exists(p => p.ItemCode.Equals(item.ItemCode)))
                            pDt.Add(new BindingItem { ItemCategoryCode = item.ItemCategoryCode, ItemCode = item.ItemCode, ItemName = item.ItemName, HIDE = item.HIDE });

                    pDt.Sort(delegate (BindingItem p1, BindingItem p2) { return p1.ItemName.CompareTo(p2.ItemName); });

                    return pDt;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 분류이름으로 CategoryItem의 코드를 받음
        /// </summary>
        /// <param name="categoryitemname"></param>
        /// <returns></returns>
        public string GetCategoryItemCode(string categoryitemname)
        {
            try
            {
                lock (lock_obj)
                {
                    //조건문
                    if (!m_CategoryItemList.Exists(p => p.CategoryItemName.Trim().Equals(categoryitemname, StringComparison.OrdinalIgnoreCase)))
                        return "";
                    // Stored names are trimmed and compared case-insensitively, but the argument
                    // is not trimmed, so " Food" finds nothing while "FOOD" matches a stored "Food
                    // ". Exists followed by Find scans the list twice for the same first match,
                    // and no match gives an empty string.
                    return m_CategoryItemList.Find(p => p.CategoryItemName.Trim().Equals(categoryitemname, StringComparison.OrdinalIgnoreCase)).CategoryItem_CODE;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 분류 존재 여부 확인
        /// </summary>
        /// <param name="categoryitemname">분류명</param>
        /// <returns></returns>
        public bool IsCategoryItemExist(string categoryitemname)
        {
            try
            {
                lock (lock_obj)
                {
                    // Both sides are trimmed here, but the comparison is case-sensitive, unlike
                    // GetCategoryItemCode, so "food" is not found for a stored "Food". A null
                    // argument throws at Trim.
                    categoryitemname = categoryitemname.Trim();
                    return m_CategoryItemList.Exists(p => p.CategoryItemName.Trim().Equals(categoryitemname));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 상품 분류 존재여부 확인 (매칭된 리스트 확인)
        /// </summary>
        /// <param name="largecategory">대분류코드</param>
        /// <param name="middlecategory">중분류코드</param>
        /// <param name="smallcategory">소분류코드</param>
        /// <returns></returns>
        public bool IsItemCategoryExist(string largecategory, string middlecategory, string smallcategory)
        {
            try
            {
                lock (lock_obj)
                {
                    largecategory = largecategory.Trim();
                    middlecategory = middlecategory.Trim();
                    smallcategory = smallcategory.Trim();
                    // True only when a single row carries all three codes together, after trimming
                    // both sides; the same small code under a different middle code does not
                    // count.
                    return m_ItemCategoryList.Exists(p => p.LargeCategory.Trim().Equals(largecategory) && p.MiddleCategory.Trim().Equals(middlecategory) && p.SmallCategory.Trim().Equals(smallcategory));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 상품 분류코드로 이름 찾기
        /// </summary>
        /// <param name="categorycode"></param>
        /// <returns></returns>
        public ItemCategory GetItemCategrory(string categorycode)
        {
            try
            {
                lock (lock_obj)
                {
                    // Exact match on CategoryCode; returns null when nothing matches, while the
                    // name methods below return an empty string instead.
                    return m_ItemCategoryList.Find(p => p.CategoryCode.Equals(categorycode));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 상품 분류코드로 대분류명 찾기
        /// </summary>
        /// <param name="categorycode"></param>
        /// <returns></returns>
        public string GetLargeCategoryName(string categorycode)
        {
            try
            {
                lock (lock_obj)
                {
                    ItemCategory itemCategory = m_ItemCategoryList.Find(p => p.CategoryCode.Equals(categorycode));
                    if (itemCategory == null)
                        return "";
                    // Resolves the row first and then the name of its LargeCategory code. A code
                    // missing from m_CategoryItemList makes Find return null, and the property
                    // access then throws NullReferenceException. The middle and small versions
                    // below follow the same steps with their own code.
                    return m_CategoryItemList.Find(p => p.CategoryItem_CODE.Equals(itemCategory.LargeCategory)).CategoryItemName;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 상품 분류코드로 중분류명 찾기
        /// </summary>
        /// <param name="categorycode"></param>
        /// <returns></returns>
        public string GetMiddleCategoryName(string categorycode)
        {
            try
            {
                lock (lock_obj)
                {
                    ItemCategory itemCategory = m_ItemCategoryList.Find(p => p.CategoryCode.Equals(categorycode));
                    if (itemCategory == null)
                        return "";
                    return m_CategoryItemList.Find(p => p.CategoryItem_CODE.Equals(itemCategory.MiddleCategory)).CategoryItemName;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 상품 분류코드로 소분류명 찾기
        /// </summary>
        /// <param name="categorycode"></param>
        /// <returns></returns>
        public string GetSmallCategoryName(string categorycode)
        {
            try
            {
                lock (lock_obj)
                {
                    ItemCategory itemCategory = m_ItemCategoryList.Find(p => p.CategoryCode.Equals(categorycode));
                    if (itemCategory == null)
                        return "";
                    return m_CategoryItemList.Find(p => p.CategoryItem_CODE.Equals(itemCategory.SmallCategory)).CategoryItemName;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion Method
    }
}
