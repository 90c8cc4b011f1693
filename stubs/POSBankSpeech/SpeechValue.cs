// Stand-in for the POSBankSpeech speech SDK's phrase entry (SpeechValue): the SDK is not here; a plain value holder.
namespace POSBankSpeech
{
    /// <summary>One phrase to recognise, with what it stands for.</summary>
    public class SpeechValue
    {
        /// <summary>The phrase as spoken.</summary>
        public string Text { get; set; }

        /// <summary>Keys to send instead of Text when UseReplaceText is set (SendKeys syntax, e.g. "{Enter}").</summary>
        public string ReplaceText { get; set; }

        public bool UseReplaceText { get; set; }

        public string Code { get; set; }

        public string ExtraCode { get; set; }

        public SpeechEnum.E_ReturnType ReturnType { get; set; }
    }
}
