/*
 * Keeps an in-memory list of BASH entries, each holding its own lists of BASD and BASF rows, and
 * answers lookups against it. Every read goes through one static lock shared by all instances. The
 * lookup methods call GetBASH and the property getter while already holding that lock, which works
 * because a C# lock is reentrant. A BASD code is five characters whose first two are a BASH code,
 * so GetBASD and the indexer find the BASH first and then search inside it. Missing data gives
 * null from the single-item lookups, an empty list from the list methods and an empty string from
 * the indexer.
 */
using System;
using System.Collections.Generic;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// Client Local Variable Hash Table
    /// </summary>
    public class BASInfo
    {
        /// <summary>
        /// Static, so every BASInfo instance serializes on the same object, and a thread holding it
        /// may re-enter it through the property getters.
        /// </summary>
        private readonly static object lock_obj = new object();
        #region Property

        private List<BASH> _m_BASHList;
        /// <summary>
        /// Client Local Variable Hash Table
        /// </summary>
        public List<BASH> m_BASHList
        {
            // The lock covers reading and swapping the reference only; callers receive the list
            // itself, not a copy.
            get { lock (lock_obj) { return _m_BASHList; } }
            set { lock (lock_obj) { _m_BASHList = value; } }
        }

        #endregion Property

        #region Constructor
        /// <summary>
        /// Basic Info Constructor
        /// </summary>
        public BASInfo()
        {
            try
            {
                lock (lock_obj)
                    m_BASHList = new List<BASH>();
            }
            catch
            {
                throw;
            }
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// bashcode로 BASH 데이타
        /// </summary>
        /// <param name="bashcode"></param>
        /// <returns></returns>
        public BASH GetBASH(string bashcode)
        {
            try
            {
                lock (lock_obj)
                {
                    // Trimming runs before the empty check, so a code made only of spaces returns
                    // null. Matching on BASH_CODE is exact and case-sensitive, and Find returns
                    // the first entry with that code or null.
                    bashcode = bashcode?.Trim();
                    if (string.IsNullOrEmpty(bashcode) || m_BASHList == null) return null;
                    return m_BASHList.Find(p => p.BASH_CODE == bashcode);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// bascode로 BASD 데이타 조회
        /// </summary>
        /// <param name="bascode"></param>
        /// <returns></returns>
        public BASD GetBASD(string bascode)
        {
            try
            {
                lock (lock_obj)
                {
                    bascode = bascode?.Trim();// Grid에서 값 입력시 Trim이 되지 않아.. 문제 있음.
                    //bashcode와 bascode를 합친 5자리 코드가 와야 함
                    if (string.IsNullOrEmpty(bascode) || bascode.Length != 5)
                        return null;

                    // The BASH code is the first two characters. For "AB123", BASH "AB" is found
                    // first and its m_ListBasD is then searched for the full "AB123", so a row
                    // filed under another BASH is never matched.
                    string bashcode = bascode.Substring(0, 2);
                    BASH basH = GetBASH(bashcode);
                    if (basH == null) return null;
                    return basH.m_ListBasD.Find(p => p.BAS_CODE == bascode);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 기초 목록을 받아옴
        /// </summary>
        /// <returns></returns>
        public List<BASD> GetBASDList()
        {
            try
            {
                lock (lock_obj)
                {
                    // Builds a fresh list that concatenates every BASH entry's m_ListBasD in list
                    // order, so adding to or removing from the result leaves the stored lists
                    // unchanged.
                    List<BASD> returnList = new List<BASD>();
                    if (m_BASHList == null) return returnList;
                    m_BASHList.ForEach(p =>
                    {
                        returnList.AddRange(p.m_ListBasD);
                    });

                    return returnList;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// BASH를 받아서 기초 Detail정보를 가져옴
        /// </summary>
        /// <param name="bashcode"></param>
        /// <returns></returns>
        public List<BASD> GetBASDList(string bashcode)
        {
            try
            {
                lock (lock_obj)
                {
                    List<BASD> returnList = new List<BASD>();
                    if (m_BASHList == null) return returnList;
                    // Returns an empty list rather than null when the BASH code is missing, so
                    // callers can iterate the result directly; GetBASH does the trimming.
                    BASH bas = GetBASH(bashcode);
                    if (bas == null) return returnList;
                    bas.m_ListBasD.ForEach(returnList.Add);
                    return returnList;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// BASH를 받아서 기초 Detail정보를 가져옴
        /// </summary>
        /// <param name="bashcode"></param>
        /// <returns></returns>
        public List<BASF> GetBASFList(string bashcode)
        {
            try
            {
                lock (lock_obj)
                {
                    List<BASF> returnList = new List<BASF>();
                    if (m_BASHList == null) return returnList;
                    BASH bas = GetBASH(bashcode);
                    if (bas == null) return returnList;
                    // Same steps as GetBASDList(string), but copies the entry's m_ListBasF.
                    bas.m_ListBasF.ForEach(returnList.Add);
                    return returnList;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion Method
        #region Transparent Method

        /// <summary>
        /// bascode로 Name 가져 옴
        /// </summary>
        public string this[string bascode]     // indexer declaration
        {
            get
            {
                try
                {
                    // The lock is taken inside GetBASD. An unknown or wrongly sized code gives an
                    // empty string, and a found row's Name_basd is passed through
                    // ConvertUtil.Instance.ToString.
                    BASD basD = GetBASD(bascode);
                    if (basD == null) return string.Empty;
                    return ConvertUtil.Instance.ToString(basD.Name_basd);
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion Transparent Method

    }
}
