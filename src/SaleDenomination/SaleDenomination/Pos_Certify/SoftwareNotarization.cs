/*
 * Checks whether the program is licensed by building a '['-delimited profile of the logged-in
 * store, reading certify settings from an INI file beside the executable, and sending one of two
 * request modes to an external certify component. Notarization reads the INI through ReadValue,
 * which wraps the Win32 GetPrivateProfileString call, and looks only at the first '['-separated
 * field of the component's reply. The class is reached through a lazily created singleton.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using Retail.Device;
using Retail.DataAccess;
using Retail.Object;

namespace Retail.Object
{
    public class SoftwareNotarization
    {
        #region 글로벌 변수 선언
        /// <summary>
        /// 정품인증을 확인한다.
        /// </summary>
        private static SoftwareNotarization m_SoftwareNotarization;

        #endregion
        #region 싱글톤 선언

        /// <summary>
        /// Creates the instance on first access and returns that same object on every later access.
        /// </summary>
        public static SoftwareNotarization Instance
        {
            get
            {
                if (m_SoftwareNotarization == null)
                {
                    m_SoftwareNotarization = new SoftwareNotarization();
                }

                return m_SoftwareNotarization;
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when the reply's first field is "1"; codes 6, 7, 8 and 99, any other
        /// value, and any exception raised while reading store data or calling the component all
        /// give false.
        /// </summary>
        public bool Notarization()
        {
            try
            {
                // Dashes are stripped from the account number, and an empty result always selects
                // mode "2" further down.
                string BsnNo = LoginStore.Instance.AccountNo.ToString().Replace("-", "");
                string StoreName = LoginStore.Instance.AdminStoreName.ToString();
                string StoreAddress = LoginStore.Instance.Address1.ToString() + " " + LoginStore.Instance.Address2.ToString();
                string StoreCity = LoginStore.Instance.City.ToString();
                string StoreState = LoginStore.Instance.State.ToString();
                string StoreZip = LoginStore.Instance.ZIP.ToString();
                string StoreInfo = LoginEmployee.Instance.UseLanguageField.ToString();
                string StoreFax = LoginStore.Instance.Fax.ToString();
                string StoreEmail = LoginStore.Instance.Mail.ToString();
                string StoreCompCEO = LoginStore.Instance.CEOName.ToString();

                string StoreTitle = LoginStore.Instance.Name.ToString();
                string StoreTel = LoginStore.Instance.Mobile.ToString();

                // The component receives the fields in this fixed order joined by '[', so the
                // sequence must be kept when fields are added or removed.
                string AddrValue0 = BsnNo + "[" + StoreName + "[" + StoreAddress + "[" + StoreCity + "[" + StoreState + "[" + StoreZip + "[" + StoreInfo +
                                                 "[" + StoreFax + "[" + StoreEmail + "[" + StoreCompCEO + "[" + StoreTitle + "[" + StoreTel;

                POPs_Certify.Cls_Certify POC = new POPs_Certify.Cls_Certify();
                Encrypt.cEncrypt cls_ep = new Encrypt.cEncrypt();

                string strReturn = string.Empty;

                //설정파일에서 인증정보 조회
                string stateP = ReadValue("POS_CERTIFY", "Start_Pos_Certify");

                // The business number is stored encoded in the INI and is decoded by cEncrypt
                // before it is sent in mode "1".
                string fileBsno = ReadValue("POS_CERTIFY", "BUSNO");

                string strbiz = cls_ep.Decoding(fileBsno);
                // The product check runs before either certify request, whichever mode is chosen.
                POC.POPs_Product_Check();
                if (!string.IsNullOrEmpty(BsnNo))
                {
                    // Mode "1" sends only the decoded business number, and only when the INI flag
                    // is exactly "1"; a missing flag reads as empty and falls to mode "2", which
                    // sends the full profile.
                    if (stateP == "1" && !string.IsNullOrEmpty(BsnNo))
                    {
                        strReturn = POC.Start_POPs_Certify("1", strbiz);
                    }
                    else
                    {
                        strReturn = POC.Start_POPs_Certify("2", AddrValue0);
                    }
                }
                else
                {
                    strReturn = POC.Start_POPs_Certify("2", AddrValue0);
                }
                // For a reply such as "1[...", rtn[0] is "1" and the method returns true.
                string[] rtn = strReturn.Split('[');

                if (rtn[0] == "1")
                {
                    return true;
                }
                else if (rtn[0] == "6")
                {
                    return false;
                }
                else if (rtn[0] == "7")
                {
                    return false;
                }
                else if (rtn[0] == "8")
                {
                    return false;
                }
                else if (rtn[0] == "99")
                {
                    return false;
                }
                return false; 
            }
            catch
            {
                return false;
            }
        }
        #region 정품인증 설정파일 읽기
        /// <summary>
        /// Set once when the type is initialized, pointing to Pos_Certify.ini in the application's
        /// startup folder.
        /// </summary>
        public static string FilePath = Application.StartupPath + @"\Pos_Certify.ini";

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section,
               string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// A missing section or key yields the empty default, and the value is limited to the
        /// 255-character buffer handed to the API.
        /// </summary>
        private static string ReadValue(string strSection, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(strSection, Key, "", temp, 255, FilePath);
            return temp.ToString();
        }

        #endregion
    }
}
