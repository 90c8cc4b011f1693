/*
 * Wraps a BioStar server for the retail app. A lazily created single instance hands out the shared
 * BioStarService, configured from stored settings, and uses it to test the login, create users and
 * merge fingerprint lists into existing users. Every setting is read afresh on each property
 * access from base-info records "A0223" (server connection) and "A0224" (sync options), so edited
 * settings apply on the next call. User payloads are built as dynamic ExpandoObjects, with
 * configured character replacements and a 45-character name limit.
 */
using DevExpress.XtraEditors;
using POPSRetailAPI.BioStar.API;
using POPSRetailAPI.BioStar.DTOs;
using Retail.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Retail.Object
{
    [Serializable]
    public class LoginBioStarServer
    {
        static LoginBioStarServer m_LoginBioStarServer = null;

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object.
        /// </summary>
        LoginBioStarServer()
        {
        }

        public static LoginBioStarServer Instance
        {
            get
            {
                if (m_LoginBioStarServer == null)
                {
                    m_LoginBioStarServer = new LoginBioStarServer();
                }
                return m_LoginBioStarServer;
            }
        }

        /// <summary>
        /// Throws JalvaNiaException while the server is disabled. On each access it reconfigures
        /// the shared BioStarService with the current user, decrypted password and address, so
        /// callers never use stale credentials.
        /// </summary>
        public BioStarService API
        {
            get
            {
                if (!APIServerOptions.IsActive)
                    throw new JalvaNiaException("Server Is disabled");

                BioStarService.Instance.Config(APIServerOptions.UserID, APIServerOptions.Password, APIServerOptions.BaseAddress);
                return BioStarService.Instance;
            }
        }

        /// <summary>
        /// Goes through API, so a disabled server raises an exception instead of returning false.
        /// The timeout defaults to 3 seconds.
        /// </summary>
        public async Task<bool> CheckLogin(int timeOutSeconds = 3, CancellationToken? cancellationToken = null)
        {
            return await API.TestConfig(APIServerOptions.UserID, APIServerOptions.Password, APIServerOptions.BaseAddress, timeOutSeconds, cancellationToken);
        }

        public async Task<bool> CreateUser(BioStarUserSync log, CancellationToken? cancellationToken = null)
        {
            // Fingerprints whose HIDE converts to true are left out of the upload.
            var fingerPrints = log.FingerPrints
                                 .Where(F => !ConvertUtil.Instance.ToBoolean(F.HIDE))
                                 .Select(f => new POPSRetailAPI.BioStar.DTOs.BS_FingerprintTemplate { template0 = f.template0, template1 = f.template1 }).ToList();

            dynamic u = new System.Dynamic.ExpandoObject();

            u.user_id = log.Customer_Code;
            // Every created user is placed in group "1".
            u.user_group_id = new { id = "1" };
            u.disabled = ConvertUtil.Instance.ToBoolean(log.CustmerHided);
            u.start_datetime = DateTime.Now;
            // The validity window starts now and runs ActiveDates days. For example, ActiveDates
            // 30 expires 30 days from now, and 0 makes expiry equal to start.
            u.expiry_datetime = DateTime.Now.AddDays(CustomersSyncOptions.ActiveDates);

            // Name and phone are added only when their options are on. Otherwise the fields are
            // absent from the payload.
            if (CustomersSyncOptions.ChkName)
            {
                string name = ReplacingC.ReplaceCharacters(log.Name, CustomersSyncOptions.ReplacingNameChars);
                // A 50-character name keeps its first 45 characters, and a null name stays null.
                u.name = name?.Length > 45 ? name.Substring(0, 45) : name;

            }
            if (CustomersSyncOptions.ChkPhone)
            {
                u.phone = ReplacingC.ReplaceCharacters(log.Phone, CustomersSyncOptions.ReplacingPhoneChars);
            }

            // Each uploaded template is sent with finger_mask false and isNew true.
            u.fingerprint_templates = fingerPrints?.Select(f => new { template0 = f.template0, template1 = f.template1, finger_mask = false, isNew = true }).ToArray();

            return await API.CreateNewUser(u, cancellationToken: cancellationToken);


        }

        /// <summary>
        /// Fetches the server's copy of the user and appends only the fingerprints it lacks,
        /// keeping its existing ones. The payload carries no disabled or date fields.
        /// </summary>
        public async Task<bool> UpdateUserDetails_AppendLists(BioStarUserSync log, CancellationToken? cancellationToken = null)
        {
            var fingerPrints = log.FingerPrints
                                  .Where(F => !ConvertUtil.Instance.ToBoolean(F.HIDE))
                                  .Select(f => new POPSRetailAPI.BioStar.DTOs.BS_FingerprintTemplate { template0 = f.template0, template1 = f.template1 }).ToList();


            var bS_User = await API.GetSingleUserAsync(log.Customer_Code, cancellationToken);
            dynamic u = new System.Dynamic.ExpandoObject();

            u.user_id = log.Customer_Code;

            if (CustomersSyncOptions.ChkName)
            {
                string name = ReplacingC.ReplaceCharacters(log.Name, CustomersSyncOptions.ReplacingNameChars);
                u.name = name?.Length > 45 ? name.Substring(0, 45) : name;
            }
            if (CustomersSyncOptions.ChkPhone)
            {
                u.phone = ReplacingC.ReplaceCharacters(log.Phone, CustomersSyncOptions.ReplacingPhoneChars);
            }

            // A template counts as present only when both template0 and template1 match. For
            // example, local {A,B} against server {B,C} leaves missing {A}.
            var missingFingerPrints = fingerPrints.Where(f => !bS_User.fingerprint_templates.Any(ff => ff.template0 == f.template0 && ff.template1 == f.template1)).ToList();
            missingFingerPrints.ForEach(f => f.isNew = true);
            // New templates come first, then the server's. In the example the list is A (new), B,
            // C.
            u.fingerprint_templates = missingFingerPrints.Concat(bS_User.fingerprint_templates);

            return await API.UpdateUserDetails(log.Customer_Code, u, cancellationToken: cancellationToken);
        }

        public struct APIServerOptions
        {
            /// <summary>
            /// Field4 holds the active flag, Field1 the address, Field2 the user and Field3 the
            /// encrypted password.
            /// </summary>
            public static bool IsActive => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0223").Field4);
            public static string BaseAddress => VarObject.g_BasInfo.GetBASD("A0223").Field1;
            public static string UserID => VarObject.g_BasInfo.GetBASD("A0223").Field2;
            public static string Password => EncryptUtil.Instance.DecryptString(VarObject.g_BasInfo.GetBASD("A0223").Field3);
            public static bool IsSyncEnabled => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field1);
        }

        public struct CustomersSyncOptions
        {


            /// <summary>
            /// Customer sync needs the server active, sync enabled in A0224 Field1, and a mode
            /// other than Disabled.
            /// </summary>
            public static bool IsActive => APIServerOptions.IsActive && APIServerOptions.IsSyncEnabled && CustomerSyncOptions != E_CustomerSyncOptions.Disabled;

            public static E_CustomerSyncOptions CustomerSyncOptions => (E_CustomerSyncOptions)ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0224").Field2);


            public static E_DataSyncOption DataSyncOptions => (E_DataSyncOption)ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0224").Field3);


            public static bool UploadCustomersWithFingerPrintOnly => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field4);


            /// <summary>
            /// Number of days added to the start date to give a created user's expiry.
            /// </summary>
            public static int ActiveDates => ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0224").Field5);
            public static int MaxFaileCount => ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0224").Field9);

            public static bool ChkName => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field19);
            public static bool ChkPhone => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field18);
            /// <summary>
            /// Field16 and Field15 hold the replacement lists for names and phones, parsed on every
            /// read.
            /// </summary>
            public static List<ReplacingC> ReplacingNameChars => ReplacingC.StringToList(VarObject.g_BasInfo.GetBASD("A0224").Field16);
            public static List<ReplacingC> ReplacingPhoneChars => ReplacingC.StringToList(VarObject.g_BasInfo.GetBASD("A0224").Field15);
        }

        public struct SalesSyncOptions
        {
            /// <summary>
            /// Besides the server and global sync flags, sales sync also needs A0224 Field10 set.
            /// </summary>
            public static bool IsActive => APIServerOptions.IsActive && APIServerOptions.IsSyncEnabled && ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field10);


            public static E_DataSyncOption DataSyncOptions => (E_DataSyncOption)ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0224").Field11);

            public static bool CreateUserIfNotExist => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field12);
            public static bool ChangeCustomersActiveDateBasedOnSales => ConvertUtil.Instance.ToBoolean(VarObject.g_BasInfo.GetBASD("A0224").Field13);
            /// <summary>
            /// Sales keep their own failure limit in Field14, separate from the customer limit in
            /// Field9.
            /// </summary>
            public static int MaxFaileCount => ConvertUtil.Instance.ToInt32(VarObject.g_BasInfo.GetBASD("A0224").Field14);
        }

    }
}
