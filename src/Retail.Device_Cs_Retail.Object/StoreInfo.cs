/*
 * Holds store-related settings: the store the program runs under, the store list, tax locations
 * and store logos, plus lookups by store code and a default-currency query. Property access and
 * GetStore share one static lock, and GetStoreName relies on GetStore to take it.
 * GetDefaultCurrency reads rows from VarObject.g_BasInfo rather than from this object's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// 환경설정에 대한 Store 관련 정보
    /// </summary>
    public class StoreInfo            
    {
        private readonly static object lock_obj = new object();
        #region Property
        /// <summary>
        /// Program executing 
        /// </summary>
        private Store _m_LoginStore;
        /// <summary>
        /// Program executing 
        /// </summary>
        public Store m_LoginStore
        {
            get { lock (lock_obj) { return _m_LoginStore; } }
            set { lock (lock_obj) { _m_LoginStore = value; } }
        }

        /// <summary>
        /// Store Info
        /// </summary>
        private List<Store> _m_StoreList;
        /// <summary>
        /// Store Info
        /// </summary>
        public List<Store> m_StoreList
        {
            get { lock (lock_obj) { return _m_StoreList; } }
            set { lock (lock_obj) { _m_StoreList = value; } }
        }
        /// <summary>
        /// Tax Location Info
        /// </summary>
        private List<TaxLocation> _m_TaxLocationList;
        public List<TaxLocation> m_TaxLocationList
        {
            get { lock (lock_obj) { return _m_TaxLocationList; } }
            set { lock (lock_obj) { _m_TaxLocationList = value; } }
        }
        /// <summary>
        /// Readonly instance field fixed at "00" when the object is built; it cannot be reassigned
        /// afterwards and is not guarded by the lock.
        /// </summary>
        public readonly string m_BackofficePOSCode = "00";

        private List<StoreLogo> _m_StoreLogoList;
        public List<StoreLogo> m_StoreLogoList
        {
            get { lock (lock_obj) { return _m_StoreLogoList; } }
            set { lock (lock_obj) { _m_StoreLogoList = value; } }
        }
        #endregion Property
        #region Constructor

        /// <summary>
        ///  환경설정에 대한 Store 관련 정보
        /// </summary>
        public StoreInfo()
        {
            try
            {
                // Errors are reported through UMessageBox.NotifyErrorStatus and not rethrown, so
                // the object still exists even if a list was left unset.
                m_LoginStore = new Store();
                m_StoreList = new List<Store>();
                m_TaxLocationList = new List<TaxLocation>();
                m_StoreLogoList = new List<StoreLogo>();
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
        /// 매장 인덱스 가져오기
        /// </summary>
        /// <param name="storecode">매장코드</param>
        /// <returns></returns>
        public Store GetStore(string storecode)
        {
            try
            {
                lock (lock_obj)
                {
                    if (string.IsNullOrEmpty(storecode))
                        return null;
                    // The empty check runs before trimming, and the match on Store_CODE is exact
                    // and case-sensitive. The Exists and Find pair scans twice and returns the
                    // first match, or null when there is none.
                    storecode = storecode.Trim();
                    if (!m_StoreList.Exists(p => p.Store_CODE.Equals(storecode)))
                        return null;
                    return m_StoreList.Find(p => p.Store_CODE.Equals(storecode));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 매장코드로 매장명 받기(없으면 공백)
        /// </summary>
        /// <param name="storecode"></param>
        /// <returns></returns>
        public string GetStoreName(string storecode)
        {
            try
            {
                // No lock of its own; GetStore takes it for the search, and the Name read happens
                // after it is released.
                Store store = GetStore(storecode);
                if (store == null)
                    return "";
                return store.Name;
            }
            catch
            {
                throw;
            }
        }
        #endregion Method

        public string GetDefaultCurrency()
        {
            // Takes the BASD rows under BASH code "CA" and lets OfType drop any null entries. The
            // first row, in list order, whose Field4 converts to true through ConvertUtil supplies
            // the result. If no row qualifies, the null-conditional returns null rather than
            // throwing.
            var currency = VarObject.g_BasInfo.GetBASDList("CA").OfType<BASD>()
                    .Where(m => ConvertUtil.Instance.ToBoolean(m.Field4))
                    .FirstOrDefault();
            return currency?.Field6;
        }
    }
}
