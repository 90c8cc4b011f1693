// Stand-in for the POSBankSpeech speech SDK's option enums (SpeechEnum): the SDK is not here; only the values Retail.Object uses.
namespace POSBankSpeech
{
    public class SpeechEnum
    {
        /// <summary>Speech engine.</summary>
        public enum E_SpeechType
        {
            MSSpeech
        }

        /// <summary>Speech service provider.</summary>
        public enum E_Provider
        {
            LG
        }

        /// <summary>Recognition language.</summary>
        public enum E_Language
        {
            English,
            Korean
        }

        /// <summary>How a group of phrases is processed.</summary>
        public enum E_ProcessType
        {
            Use
        }

        /// <summary>How a recognised value is handed back.</summary>
        public enum E_ReturnType
        {
            ProcessDelegate
        }
    }
}
