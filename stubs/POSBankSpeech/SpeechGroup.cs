// Stand-in for the POSBankSpeech speech SDK's phrase group (SpeechGroup): the SDK is not here; a plain value holder.
using System.Collections.Generic;

namespace POSBankSpeech
{
    /// <summary>A named group of phrases; the group name tells the recogniser's owner what a match means.</summary>
    public class SpeechGroup
    {
        public SpeechGroup()
        {
            SpeechValueList = new List<SpeechValue>();
        }

        public string GroupName { get; set; }

        public bool IsBackground { get; set; }

        public SpeechEnum.E_ProcessType ProcessType { get; set; }

        public List<SpeechValue> SpeechValueList { get; set; }
    }
}
