// 단말기에서 로그인한 직원의 정보를 한곳에 기억하는 클래스이다.
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// An Employee subclass kept as one shared instance. It holds the signed-in employee's login
    /// data, role checks and an optional iris reader. When the employee-switch option is on, it
    /// also holds a selected employee whose code and name override the logged-in ones.
    /// </summary>
    [Serializable]
    public class LoginEmployee : Employee
    {
        /// <summary>
        /// Created lazily by Instance and never replaced, so every caller through Instance gets the
        /// same object.
        /// </summary>
        private static LoginEmployee m_LoginEmployee = null;

        /// <summary>
        /// Null or empty values make the matching getters fall back to the logged-in employee's own
        /// code and name.
        /// </summary>
        private String m_EmployeeSelectCode;
        private String m_EmployeeSelectName;

        /// <summary>
        /// Cached switch option. An empty string means it has not been loaded yet.
        /// </summary>
        private String m_EmployeeSelectOption;

        /// <summary>
        /// Used to decode the stored password before it is compared with the typed one.
        /// </summary>
        private Encrypt.cEncrypt Encrypt1 = new Encrypt.cEncrypt();

        /// <summary>
        /// Private, so that Instance is the only way to get the object. The work list starts empty.
        /// </summary>
        private LoginEmployee()
        {
            try
            {
                this.POSWorkDisplayList = new List<POSWorkDisplay>();

                m_EmployeeSelectOption = "";
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 하나의 인스턴스만 생성하도록 한다. 
        /// </summary>
        public static LoginEmployee Instance
        {
            get
            {
                // The first access creates the instance, and later accesses return that same
                // object.
                if (m_LoginEmployee == null)
                {
                    m_LoginEmployee = new LoginEmployee();
                }
                return m_LoginEmployee;
            }
        }

        /// <summary>
        /// 로그인한 직원의 POS 업무정보
        /// </summary>
        public List<POSWorkDisplay> POSWorkDisplayList { get; set; }

        /// <summary>
        /// 로그인한 직원의 아이디
        /// </summary>
        public String LoginID { get; set; }

        /// <summary>
        /// 로그인한 직원의 패스워드
        /// </summary>
        public String LoginPwd { get; set; }

        public Iris EmployeeIris { get; set; }
        public bool EmployeeSelectCheck { get; set; }
        /// <summary>
        /// Returns the selected code when one is set and Employee_CODE otherwise, for example right
        /// after ClearSelectedEmployee.
        /// </summary>
        public String EmployeeSelectCode
        {
            get
            {
                if (ConvertUtil.Instance.ToString(m_EmployeeSelectCode) != "")
                {
                    return m_EmployeeSelectCode;
                }
                return this.Employee_CODE;
            }
            set { m_EmployeeSelectCode = value; }
        }
        /// <summary>
        /// Same fallback for the name, using Name.
        /// </summary>
        public String EmployeeSelectName
        {
            get
            {
                if (ConvertUtil.Instance.ToString(m_EmployeeSelectName) != "")
                {
                    return m_EmployeeSelectName;
                }
                return this.Name;
            }
            set { m_EmployeeSelectName = value; }
        }
        public bool EmployeeSelectOption
        {
            get
            {
                // Loads Field4 of the A0202 entry on first read. If that value is "" again, it is
                // reloaded on the next read.
                if (m_EmployeeSelectOption == "")
                {
                    m_EmployeeSelectOption = VarObject.g_BasInfo.GetBASD("A0202").Field4; //직원전환기능 Option Load
                }

                // Only "1" enables switching. Any other loaded value disables it.
                return m_EmployeeSelectOption == "1";
            }
        }

        /// <summary>
        /// 메뉴제한을 확인을 하여 사용하지 못하게 한다.
        /// </summary>
        public void CheckFunctionRole(String menuid)
        {
            try
            {
                // Unlike CheckMenuControlUseLevel, this checks only RolePolicy and requires
                // UseLevel "1" whatever the program type. A missing menu entry is refused too.
                RoleMenuControl r = this.RolePolicy.RoleMenuControlList.Find(p => p.MenuID.Equals(menuid));

                if (r == null || !r.UseLevel.Equals("1"))
                {
                    // Refusal is signalled by throwing with a localized message, so callers must
                    // catch it rather than test a result.
                    throw new JalvaNiaException(LoginLanguage.Instance.GetValue("4012"));
                }
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 메뉴사용 권한체크
        /// </summary>
        public bool CheckMenuControlUseLevel(String menuid)
        {
            try
            {
                // POS programs read the employee's RolePolicy and need UseLevel "1". Other
                // programs read the list in VarObject.g_EmployeeInfo and need "2".
                if (LoginSystem.Instance.ProgramType == LoginSystem.E_ProgramType.POS)
                {
                    RoleMenuControl r = this.RolePolicy.RoleMenuControlList.Find(p => p.MenuID.Equals(menuid));

                    if (r == null || r.UseLevel != "1")
                    {
                        return false;
                    }
                }
                else
                {
                    RoleMenuControl r = VarObject.g_EmployeeInfo.m_RoleMenuControlList.Find(p => p.MenuID.Equals(menuid));

                    if (r == null || r.UseLevel != "2")
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                // Any failure, such as a null RolePolicy, denies access instead of propagating.
                return false;
            }
        }

        /// <summary>
        /// 메뉴사용 권한체크 확장
        /// </summary>
        public bool CheckMenuControlUseLevelByExpansionCode(String menuid)
        {
            try
            {
                if (LoginSystem.Instance.ProgramType == LoginSystem.E_ProgramType.POS)
                {
                    // This is the reverse default of CheckMenuControlUseLevel: a missing entry
                    // allows access, and only an entry with another level refuses it.
                    RoleMenuControl r = this.RolePolicy.RoleMenuControlList.Find(p => p.MenuID.Equals(menuid));
                    //권한없이 업무버튼 생성안되는 업무에서 체크하기때문에 값이없어도 권한있는걸로 간주합니다.
                    if (r == null || r.UseLevel == "1")
                    {
                        return true;
                    }
                }
                else
                {
                    RoleMenuControl r = VarObject.g_EmployeeInfo.m_RoleMenuControlList.Find(p => p.MenuID.Equals(menuid));
                    //권한없이 업무버튼 생성안되는 업무에서 체크하기때문에 값이없어도 권한있는걸로 간주합니다.
                    if(r == null || r.UseLevel == "2")
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            // Reached when an entry exists with the wrong level.
            return false;
        }

        public void CheckEmployeeLogin(DataTable datatable)
        {
            try
            {
                // Delegates with password checking on and an empty password string.
                CheckEmployeeLogin(datatable, true, string.Empty);
                return;
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 로그인된 사용자 정보를 체크하고 입력되는 Password가 맞는지 체트하려 정상유무를 판단한다.
        /// </summary>
        /// <param name="datatable">로그인 Check 실행상단 결과Dateable</param>
        /// <param name="passwordcheck">Password 체크 여부</param>
        /// <param name="password">입력된 Password</param>
        public void CheckEmployeeLogin(DataTable datatable, bool passwordcheck, string password)
        {
            try
            {
                String errMessage = String.Empty;

                // A typed password equal to MasterUserPassword sets MasterUserLogin, which later
                // skips the password comparison. This method never clears the flag.
                if (password == LoginSystem.Instance.MasterUserPassword)
                {
                    LoginSystem.Instance.MasterUserLogin = true;
                }                

                // Exactly one row is required. Zero rows or several rows both fail with the same
                // incorrect-ID message.
                if (datatable.Rows.Count != 1) // 한알도 조회되지 않았으면 I.D. 가 잘못된 것이므로 exception
                {
                    errMessage = "Login Failed! Your Employee ID is Incorrect!";
                    errMessage = LoginLanguage.Instance.GetValue("3772", errMessage);
                    throw new JalvaNiaException(errMessage);
                }

                //////////사용 유무 체크////////////////////////
                if (ConvertUtil.Instance.DataRowFieldValue(datatable.Rows[0], "LoginUseSection") != "1") // USE가 아닌 상태이면..
                {
                    errMessage = "You could not be logged on!";
                    errMessage = LoginLanguage.Instance.GetValue("3773", errMessage);
                    throw new JalvaNiaException(errMessage);
                }

                // When an iris reader is attached, iris matching replaces the password comparison
                // entirely.
                if (Instance.EmployeeIris != null)
                {
                    if (!Instance.EmployeeIris.USBStatus)
                    {
                        // Each CloseIris call in this branch passes true, so it closes the reader,
                        // clears EmployeeIris and throws, which ends the check.
                        CloseIris(LoginLanguage.Instance.GetValue("7002"), true);
                    }

                    String id = ConvertUtil.Instance.DataRowFieldValue(datatable.Rows[0], "LoginID");

                    // An empty IrisData column means no iris is registered. The cast below needs a
                    // byte array.
                    if (datatable.Rows[0]["IrisData"].ToString() == "")
                    {
                        CloseIris("You have to register your iris", true);
                    }
                    Byte[] irisData = (Byte[])datatable.Rows[0]["IrisData"];
                    int irisDataSize = ConvertUtil.Instance.ToInt32(datatable.Rows[0]["IrisDataSize"]);

                    if (!Instance.EmployeeIris.SetIrisForChecking(id, irisData, irisDataSize))
                    {
                        CloseIris("Failed Your login", true);
                    }
                }
                else
                {
                    // Fails only when the decoded stored password differs from the typed one,
                    // password checking is requested and no master login is active.
                    if ((Encrypt1.Decoding(ConvertUtil.Instance.DataRowFieldValue(datatable.Rows[0], "LoginPassword")) != password) & passwordcheck && !LoginSystem.Instance.MasterUserLogin)
                    {
                        errMessage = "Login Failed! Your Password is Incorrect!";
                        errMessage = LoginLanguage.Instance.GetValue("4325", errMessage);
                        throw new JalvaNiaException(errMessage);
                    }
                }
                return;
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Iris 객체를 해제한다.
        /// </summary>
        /// <param name="errmessage">에러메세지의 내용</param>
        /// <param name="isthrow">Iris 객체를 해제 후 사용자지정 Exception의 사용유무</param>
        public void CloseIris(String errmessage, Boolean isthrow)
        {
            try
            {
                // Closes and clears the reader before the optional throw, so a failed login leaves
                // no iris object in use.
                if (Instance.EmployeeIris != null)
                {
                    Instance.EmployeeIris.Close();
                    Instance.EmployeeIris = null;
                }
                if (isthrow) { throw new JalvaNiaException(errmessage); }
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }



        public ImeMode GetImeModeOfUser()
        {
            try
            {
                // Only the exact text "Korean" selects Hangul input. Any other value, including
                // null, gives Alpha.
                if (this.UseLanguageField == "Korean")
                {
                    return ImeMode.Hangul;
                }
                else
                {
                    return ImeMode.Alpha;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        #region 단축키 설정시 단축키 Define
        public bool CheckUserLanguageDefine(KeyEventArgs key)
        {
            try
            {
                // Requires F2 with Shift. Other modifiers are not checked, so Ctrl+Shift+F2 also
                // passes.
                if (key.KeyCode != Keys.F2 || !key.Shift)
                {
                    return false;
                }
                // The menu ID to check depends on the program type, and the permission rule is the
                // one in CheckMenuControlUseLevel.
                String keyMenuid = LoginSystem.Instance.ProgramType == LoginSystem.E_ProgramType.POS ? "100650" : "100649";
                if (CheckMenuControlUseLevel(keyMenuid) == false)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
        #endregion

        public void ClearSelectedEmployee()
        {
            try
            {
                // Without the switch option nothing is cleared, so any selection set earlier
                // stays.
                if (!EmployeeSelectOption)
                {
                    return;
                }

                LoginEmployee.Instance.EmployeeSelectCheck = false;
                // Empty strings make EmployeeSelectCode and EmployeeSelectName fall back to the
                // logged-in employee.
                LoginEmployee.Instance.EmployeeSelectCode = "";
                LoginEmployee.Instance.EmployeeSelectName = "";
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }
    }
}
