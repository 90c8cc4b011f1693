// Stand-in for the fingerprint scanner driver: no scanner is here; the finger on it is set through PlaceFinger, and templates match when equal.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Retail.Object;

namespace Stubs.Devices
{
    public class FingerPrintScanner : FingerPrintBase
    {
        private string m_Finger;

        public FingerPrintScanner(POSDevice posdevice) : base(posdevice)
        {
        }

        /// <summary> Templates of the enrolled fingerprints by ID, searched by VerifyDuplicateFingerprint. </summary>
        public Dictionary<string, string> Enrolled { get; } = new Dictionary<string, string>();

        public override void Open()
        {
            base.Open();
            State = true;
        }

        /// <summary> Puts a finger (its template, base64) on the scanner. </summary>
        public void PlaceFinger(string template)
        {
            m_Finger = template;
        }

        public override Task<FingerPrint> ScanFingerPrint(int enroll_quality, bool raw_image = false, CancellationToken? cancellationToken = null)
        {
            cancellationToken?.ThrowIfCancellationRequested();
            if (!CheckObject() || m_Finger == null)
                return Task.FromResult<FingerPrint>(null);
            return Task.FromResult(new FingerPrint()
            {
                template0 = m_Finger,
                template1 = m_Finger,
                Quality0 = enroll_quality.ToString(),
                Quality1 = enroll_quality.ToString(),
                raw_image0 = raw_image ? m_Finger : ""
            });
        }

        public override Task<bool> IsSameFingerPrint(string finger0x64, string finger1x64, string security_level, CancellationToken? cancellationToken = null)
        {
            cancellationToken?.ThrowIfCancellationRequested();
            return Task.FromResult(!string.IsNullOrEmpty(finger0x64) && finger0x64 == finger1x64);
        }

        public override Task<(bool result, List<string> duplicatedIDs)> VerifyDuplicateFingerprint(string finger0x64, CancellationToken? cancellationToken = null)
        {
            cancellationToken?.ThrowIfCancellationRequested();
            List<string> ids = Enrolled.Where(p => p.Value == finger0x64).Select(p => p.Key).ToList();
            return Task.FromResult((ids.Count > 0, ids));
        }
    }
}
