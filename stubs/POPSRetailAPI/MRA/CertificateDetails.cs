// Stand-in for the POPSRetailAPI MRA e-invoicing client's certificate model (CertificateDetails): the client library is not here; a plain value holder.
using System;

namespace POPSRetailAPI.MRA.Models
{
    /// <summary>The MRA public key certificate, the private key, the certificate's expiry and its password.</summary>
    public class CertificateDetails
    {
        public CertificateDetails(string certificate, string privateKey, DateTime expiryDate, string password)
        {
            Certificate = certificate;
            PrivateKey = privateKey;
            ExpiryDate = expiryDate;
            Password = password;
        }

        public string Certificate { get; }

        public string PrivateKey { get; }

        public DateTime ExpiryDate { get; }

        public string Password { get; }
    }
}
