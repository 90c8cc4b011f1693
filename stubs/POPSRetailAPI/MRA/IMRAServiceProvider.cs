// Stand-in for the POPSRetailAPI MRA e-invoicing client's provider contract (IMRAServiceProvider): the client library is not here; the host supplies and keeps the MRA login, token and certificate through it.
using System;
using System.Collections.Generic;
using POPSRetailAPI.MRA.Models;

namespace POPSRetailAPI.MRA.Common
{
    /// <summary>What the MRA client needs from its host: stored details in, new details out.</summary>
    public interface IMRAServiceProvider
    {
        CertificateDetails GetCertificateDetails();

        /// <summary>[0] MRA id (EBS number), [1] user name, [2] password, [3] area code.</summary>
        string[] GetMRADetails();

        /// <summary>[0] token, [1] token expiry in MRA.DateTimeFormat (empty when none), [2] MRA key.</summary>
        string[] GetTokenDetails();

        void Reset();

        void SaveAuthenticationDetails(string token, DateTime? tokenExpiryDate, string mraKey);

        void SaveData(IEnumerable<KeyValuePair<string, string>> pairs);

        void SaveCertificateDetails(CertificateDetails certDetails);

        void SaveMRADetails(string mraId, string username, string password, string areaCode);
    }
}
