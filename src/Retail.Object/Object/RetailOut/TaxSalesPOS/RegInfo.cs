/*
 * Gathers registration and license data: product and certify keys, business and agent contact
 * details, the license period, type and target, beta-test account data and an optional demo
 * expiry. No constructor sets anything, so strings start null and numbers and flags start at zero
 * and false.
 */
using System;

namespace Retail.Object.ValueObject
{
    public class RegInfo
    {
        public string Product_Key { get; set; }
        /// <summary>
        /// These are public fields, not properties, so property-based tools such as TypeDescriptor
        /// and WinForms data binding do not see them.
        /// </summary>
        public string Street;
        public string City;
        public string State;
        public string Zipcode;
        public string Country;
        public string ContactPhone;
        public string Email;
        public string Agent;
        public string AgentName;
        public string AgentPhone;
        public string AgentEmail;
        public string BusinessPhone { get; set; }
        public string BusinessName { get; set; }
        public string Certify_Key { get; set; }
        public int Period { get; set; }
        public KeyStatus Type { get; set; }
        public LicenseForEnum LicenseFor { get; set; }
        public string InstallionDate { get; set; }
        public LicenseTypeEnum LicenseType { get; set; }
        public bool IsGenericAPIActivated { get; set; }

        public string BetaUsername { get; set; }
        public string BetaPassword { get; set; }

        public bool IsBeta { get; set; }
        public bool IsLastBeta { get; set; }
        public string BetaTesterName { get; set; }
        public string BetaLogonID { get; set; }

        /// <summary>
        /// Null until a caller assigns a date.
        /// </summary>
        public DateTime? DemoExpiry { get; set; }
    }
}
