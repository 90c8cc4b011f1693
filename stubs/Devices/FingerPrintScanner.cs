// Stand-in for the fingerprint scanner driver: no scanner is here, so no finger is ever read and none is enrolled on it; two templates match when equal.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Retail.Object;

namespace Stubs.Devices
{
    public class FingerPrintScanner : FingerPrintBase
    {
        public FingerPrintScanner(POSDevice posdevice) : base(posdevice)
        {
        }

        public override void Open()
        {
            base.Open();
            State = true;
        }

        public override Task<FingerPrint> ScanFingerPrint(int enroll_quality, bool raw_image = false, CancellationToken? cancellationToken = null)
        {
            return Task.FromResult<FingerPrint>(null);
        }

        public override Task<bool> IsSameFingerPrint(string finger0x64, string finger1x64, string security_level, CancellationToken? cancellationToken = null)
        {
            return Task.FromResult(!string.IsNullOrEmpty(finger0x64) && finger0x64 == finger1x64);
        }

        public override Task<(bool result, List<string> duplicatedIDs)> VerifyDuplicateFingerprint(string finger0x64, CancellationToken? cancellationToken = null)
        {
            return Task.FromResult((false, new List<string>()));
        }
    }
}
