// Stand-in for the POPSRetailAPI MRA e-invoicing client's certificate model (CertificateDetails): the client library is not here; with no MRA server to sign for, nothing reads what it is given.
using System;

namespace POPSRetailAPI.MRA.Models
{
    /// <summary>The MRA public key certificate, the private key, the certificate's expiry and its password.</summary>
    public class CertificateDetails
    {
        public CertificateDetails(string certificate, string privateKey, DateTime expiryDate, string password)
        {
        }
    }
}
