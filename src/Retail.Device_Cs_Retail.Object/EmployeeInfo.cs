/*
 * Holds the employee list, the logged-on employee and that user's menu permission rows, and
 * answers lookups by employee code and menu ID. The three properties and all lookups share one
 * static lock, so every instance serializes on the same object. GetEmployeeName calls GetEmployee
 * while holding that lock, which works because C# locks are reentrant. Missing data comes back as
 * null from GetEmployee and as an empty string from the name and permission lookups.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    /// <summary>
    /// User Variable
    /// </summary>
    public class EmployeeInfo
    {
        private readonly static object lock_obj = new object();
        #region Property

        private List<Employee> _m_EmployeeList;
        /// <summary>
        /// User Employee Information
        /// </summary>
        public List<Employee> m_EmployeeList
        {
            get { lock (lock_obj) { return _m_EmployeeList; } }
            set { lock (lock_obj) { _m_EmployeeList = value; } }
        }

        /// <summary>
        /// Starts as a new Employee rather than null, so it can be read before anyone logs on.
        /// </summary>
        private Employee _m_LoginEmployee;
        /// <summary>
        /// Logon Employee Information
        /// </summary>
        public Employee m_LoginEmployee
        {
            get { lock (lock_obj) { return _m_LoginEmployee; } }
            set { lock (lock_obj) { _m_LoginEmployee = value; } }
        }

        private List<RoleMenuControl> _m_RoleMenuControlList;

        public List<RoleMenuControl> m_RoleMenuControlList
        {
            get { lock (lock_obj) { return _m_RoleMenuControlList; } }
            set { lock (lock_obj) { _m_RoleMenuControlList = value; } }
        }

        #endregion Property

        #region Constructor
        /// <summary>
        /// User Variable Constructor
        /// </summary>
        public EmployeeInfo()
        {
            try
            {
                // A failure here is reported through UMessageBox.NotifyErrorStatus and swallowed,
                // so the remaining fields may stay null.
                m_LoginEmployee = new Employee();
                m_EmployeeList = new List<Employee>();
                m_RoleMenuControlList = new List<RoleMenuControl>();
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
        /// 직원코드로 직원 정보, 없으면 null
        /// </summary>
        /// <param name="employeecode"></param>
        /// <returns></returns>
        public Employee GetEmployee(string employeecode)
        {
            try
            {
                lock (lock_obj)
                {
                    if (string.IsNullOrEmpty(employeecode))
                        return null;
                    // Trimming comes after the empty check, so a code made only of spaces reaches
                    // the search as an empty string and matches only an employee whose code is
                    // empty. Matching is exact and case-sensitive. The Exists check followed by
                    // Find scans the list twice but returns the same first match that Find alone
                    // would.
                    employeecode = employeecode.Trim();
                    if (!m_EmployeeList.Exists(p => p.Employee_CODE.Equals(employeecode)))
                        return null;
                    return m_EmployeeList.Find(p => p.Employee_CODE.Equals(employeecode));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 직원코드로 직원명 받기(없으면 공백)
        /// </summary>
        /// <param name="employeecode"></param>
        /// <returns></returns>
        public string GetEmployeeName(string employeecode)
        {
            try
            {
                lock (lock_obj)
                {
                    Employee employee = GetEmployee(employeecode);
                    if (employee == null)
                        return "";
                    return employee.Name;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 로그온된 사용자의 해당 Form 사용권한 확인
        /// 'A' : 전체 사용자권한 얻음, 'V' : View, 'P' : Print, 'N' : 사용 안함(가림)
        /// 허용된 권한을 확인
        /// </summary>
        /// <param name="menuid">MenuID</param>
        /// <returns></returns>
        public string GetFunctionLevel(string menuid)
        {
            try
            {
                lock (lock_obj)
                {
                    if (m_RoleMenuControlList == null) return string.Empty;

                    // MenuID is compared with == without trimming, and the first matching row wins
                    // if duplicates exist. An empty string means no row was found or the list is
                    // null, which differs from every documented level.
                    RoleMenuControl roleMenuCtrl = m_RoleMenuControlList.Find(p => p.MenuID == menuid);
                    if (roleMenuCtrl == null)
                        return string.Empty;
                    else
                        return roleMenuCtrl.UseLevel;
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
