// Stand-in for the POPSRetailAPI BioStar 2 client's fingerprint DTO (BS_FingerprintTemplate): the client library is not here; a plain value holder.
namespace POPSRetailAPI.BioStar.DTOs
{
    /// <summary>One enrolled finger of a BioStar user.</summary>
    public class BS_FingerprintTemplate
    {
        public string finger_index { get; set; }

        public string template0 { get; set; }

        public string template1 { get; set; }

        /// <summary>"true" or "false".</summary>
        public string finger_mask { get; set; }

        /// <summary>Set on templates being added to a user.</summary>
        public bool isNew { get; set; }
    }
}
