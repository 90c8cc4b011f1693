/*
 * Builds an SMTP configuration from basic-settings record A0197 when an instance is constructed.
 * Field10 of that record chooses between the record's own host, port, credentials and sender
 * fields and a shared configuration decrypted from an INI entry. The shared values live in static
 * properties, and the file read is skipped whenever IsRenravelSMTPSettingLoaded is already true.
 * If the record is absent, every instance property keeps its default.
 */
using Retail.Util;

namespace Retail.Object
{
    public class SMTPSettings
    {
        /// <summary>
        /// False means record A0197 was missing and every other instance property kept its default.
        /// </summary>
        public bool IsBASDSet { get; set; }

        public bool UseRenravelServer { get; set; }

        public bool AutoReceiptSend { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }


        public string Host { get; set; }
        public string Port { get; set; }
        public string UsertID { get; set; }
        public string Password { get; set; }
        public bool UseSSl { get; set; }
        public string SnderAddress { get; set; }
        public string SenderName { get; set; }

        /// <summary>
        /// When true, the INI read is skipped and the static values below are copied as they stand.
        /// </summary>
        public static bool IsRenravelSMTPSettingLoaded { get; set; }
        public static string Renravel_Host { get; set; }
        public static string Renravel_Port { get; set; }
        public static string Renravel_UsertID { get; set; }
        public static string Renravel_Password { get; set; }
        public static bool Renravel_UseSSl { get; set; }
        public static string Renravel_SenderEmail { get; set; }
        public static string Renravel_SenderName { get; set; }

        public SMTPSettings()
        {
            DefaultValues();
        }

        private void DefaultValues()
        {
            try
            {
                BASD smtpBasd = VarObject.g_BasInfo.GetBASD("A0197");

                if (smtpBasd == null)
                {
                    return;
                }


                IsBASDSet = true;
                //설정자료 셋팅
                UseRenravelServer = ConvertUtil.Instance.ToBoolean(smtpBasd.Field10);
                AutoReceiptSend = ConvertUtil.Instance.ToBoolean(smtpBasd.Field7);

                Title = smtpBasd.Field5;
                Body = smtpBasd.Field6;


                if (UseRenravelServer)
                {
                    if (!IsRenravelSMTPSettingLoaded)
                    {
                        string renravelSettingStr = EncryptUtil.Instance.DecryptString(FileUtil.Instance.ReadIniFile("EMAILS", "NO_REPLY_EMAIL", LoginSystem.Instance.POPs_dat));
                        // The decrypted entry is split on commas: host, port, user, password,
                        // sender name, sender email and SSL flag at indexes 0 to 6, so name comes
                        // before email.
                        string[] setting = renravelSettingStr?.Split(',');

                        // An entry with fewer than seven fields throws IndexOutOfRangeException
                        // here, which the catch rethrows.
                        Renravel_Host = setting[0];
                        Renravel_Port = setting[1];
                        Renravel_UsertID = setting[2];
                        Renravel_Password = setting[3];
                        Renravel_UseSSl = ConvertUtil.Instance.ToBoolean(setting[6]);
                        Renravel_SenderEmail = setting[5];
                        Renravel_SenderName = setting[4];
                    }
                    Host = Renravel_Host;
                    Port = Renravel_Port;
                    UsertID = Renravel_UsertID;
                    Password = Renravel_Password;
                    UseSSl = Renravel_UseSSl;
                    SnderAddress = Renravel_SenderEmail;
                    SenderName = Renravel_SenderName;
                }
                else
                {
                    // Own-server mode reads everything from the record; Field9 holds the SSL flag
                    // and Field11 the sender name, out of step with Fields 1 to 4.
                    Host = smtpBasd.Field1;
                    Port = smtpBasd.Field2;
                    UsertID = smtpBasd.Field3;
                    Password = smtpBasd.Field4;
                    UseSSl = ConvertUtil.Instance.ToBoolean(smtpBasd.Field9);
                    SnderAddress = smtpBasd.Field8;
                    SenderName = smtpBasd.Field11;

                }
            }
            catch
            {
                // Any failure propagates out of the constructor, so the caller receives no partly
                // filled instance.
                throw;
            }
        }
    }
}
