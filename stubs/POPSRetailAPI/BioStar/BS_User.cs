// Stand-in for the POPSRetailAPI BioStar 2 client's user DTO (BS_User): the client library is not here; a plain value holder.
using System.Collections.Generic;

namespace POPSRetailAPI.BioStar.DTOs
{
    /// <summary>A BioStar user as the server holds it.</summary>
    public class BS_User
    {
        public BS_User()
        {
            fingerprint_templates = new List<BS_FingerprintTemplate>();
        }

        public string user_id { get; set; }

        public string name { get; set; }

        public string phone { get; set; }

        public List<BS_FingerprintTemplate> fingerprint_templates { get; set; }
    }
}
