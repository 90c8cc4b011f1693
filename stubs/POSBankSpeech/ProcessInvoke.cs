// Stand-in for the POSBankSpeech speech SDK's callback type (ProcessInvoke): the SDK is not here; shaped as Speech.RaiseDelegate uses it.
namespace POSBankSpeech
{
    /// <summary>Called with the phrase that was recognised.</summary>
    public delegate void ProcessInvoke(SpeechValue value);
}
