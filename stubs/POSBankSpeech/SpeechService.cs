// Stand-in for the POSBankSpeech speech SDK's service (SpeechService: microphone + recogniser): the SDK and its audio devices are not here; recognised phrases are fed in through Recognize.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POSBankSpeech
{
    /// <summary>
    /// Keeps the phrase groups it is given and, when a phrase is recognised, hands the matching value and
    /// its group name to SpeechRecognizer_OnSendingSpeechValue. With no microphone here, phrases come in
    /// through Recognize(phrase). The recogniser and speaker count as present from CreateInstance until Close.
    /// </summary>
    public class SpeechService
    {
        private readonly object sync = new object();
        private readonly List<SpeechGroup> groups = new List<SpeechGroup>();
        private bool isOpen;

        public SpeechService(SpeechEnum.E_SpeechType speechType, SpeechEnum.E_Provider provider)
        {
        }

        /// <summary>Opens the recogniser and speaker for a language, starting with no phrase groups.</summary>
        public void CreateInstance(SpeechEnum.E_Language language)
        {
            lock (sync)
            {
                groups.Clear();
                isOpen = true;
            }
        }

        public bool CheckSpeechRecognizer()
        {
            lock (sync)
            {
                return isOpen;
            }
        }

        public bool CheckSpeechSpeaker()
        {
            lock (sync)
            {
                return isOpen;
            }
        }

        /// <summary>Closes the recogniser and speaker and forgets the phrase groups.</summary>
        public void Close()
        {
            lock (sync)
            {
                isOpen = false;
                groups.Clear();
            }
        }

        /// <summary>Adds a group of plain phrases.</summary>
        public void AddRecognizingText(string groupName, List<string> texts)
        {
            AddRecognizingText(groupName, SpeechEnum.E_ProcessType.Use, texts);
        }

        /// <summary>Adds a group of plain phrases processed as given.</summary>
        public void AddRecognizingText(string groupName, SpeechEnum.E_ProcessType processType, List<string> texts)
        {
            SpeechGroup group = new SpeechGroup();
            group.GroupName = groupName;
            group.ProcessType = processType;
            foreach (string text in texts)
            {
                group.SpeechValueList.Add(new SpeechValue() { Text = text });
            }
            AddRecognizingText(group);
        }

        /// <summary>Adds a group; a group with the same name replaces the one held.</summary>
        public void AddRecognizingText(SpeechGroup group)
        {
            lock (sync)
            {
                int index = groups.FindIndex(g => g.GroupName == group.GroupName);
                if (index >= 0)
                    groups[index] = group;
                else
                    groups.Add(group);
            }
        }

        /// <summary>
        /// Feeds one recognised phrase. The first group (in the order added) holding a value whose Text
        /// matches the phrase, ignoring case and outer spaces, gets it. Returns false when the recogniser
        /// is closed or no value matches.
        /// </summary>
        public bool Recognize(string phrase)
        {
            if (string.IsNullOrWhiteSpace(phrase))
                return false;

            string wanted = phrase.Trim();
            SpeechValue found = null;
            string groupName = null;

            lock (sync)
            {
                if (!isOpen)
                    return false;

                foreach (SpeechGroup group in groups)
                {
                    found = group.SpeechValueList.Find(v => string.Equals(v.Text?.Trim(), wanted, StringComparison.OrdinalIgnoreCase));
                    if (found != null)
                    {
                        groupName = group.GroupName;
                        break;
                    }
                }
            }

            if (found == null)
                return false;

            SpeechRecognizer_OnSendingSpeechValue(found, groupName);
            return true;
        }

        /// <summary>
        /// Handles a recognised value of a group; groupName is the name of the group it was found in.
        /// By default the value is typed into the focused control: ReplaceText as keys when UseReplaceText is set, else Text.
        /// </summary>
        protected virtual void SpeechRecognizer_OnSendingSpeechValue(SpeechValue speechValue, string groupName)
        {
            string keys = speechValue.UseReplaceText ? speechValue.ReplaceText : speechValue.Text;
            if (!string.IsNullOrEmpty(keys))
                SendKeys.SendWait(keys);
        }

        protected void RaiseDelegate(ProcessInvoke handler, SpeechValue speechValue)
        {
            RaiseDelegate(handler, speechValue, false);
        }

        /// <summary>Calls the handler with the value; with no handler set, nothing is called.</summary>
        protected void RaiseDelegate(ProcessInvoke handler, SpeechValue speechValue, bool onOwnerThread)
        {
            if (handler != null)
                handler(speechValue);
        }

        /// <summary>Raises the event with the value as sender.</summary>
        protected void RaiseEvent(EventHandler handler, SpeechValue speechValue)
        {
            if (handler != null)
                handler(speechValue, EventArgs.Empty);
        }
    }
}
