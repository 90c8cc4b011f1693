/*
 * Tests a Speech object built from the POS shortcut layout, the language texts and a customer
 * list. LoadedSpeech logs in, puts one menu key and one function key into
 * LoginPOS.Instance.PLUSet, points the PLU and yes/no callbacks at the caller's lists and loads
 * the phrases. The tests then call Recognize and check what each callback received. The last test
 * attaches the speech object to LoginDevice and checks that ReleaseDevice closes its speaker and
 * recogniser. All of this sets shared singletons, which is why the assembly setting in Session.cs
 * runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using POSBankSpeech;
using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class SpeechTests
    {
        private static Speech LoadedSpeech(string language, List<SpeechValue> plu, List<SpeechValue> yesNo)
        {
            Session.Login();
            // Code and text pairs: the function key below has no name of its own, so its phrase
            // comes from code 4100, "Cash".
            LoginTestHelpers.Lang("1357", "Yes", "6720", "Okay", "1359", "No", "6719", "Enter", "2323", "Cancel", "4100", "Cash");
            var layout = new POSShortCutLayout();
            // The menu key is recognised by its own CommandName; the first test says it in lower
            // case and still expects a match.
            layout.PLUKeyList.Add(new PLUKey { CommandName = "Coffee", CommandCode = "I001", ControlType = E_ControlType.Menu });
            layout.PLUKeyList.Add(new PLUKey { CommandLanguage = "4100", CommandCode = "PF100", ControlType = E_ControlType.Function });
            LoginPOS.Instance.PLUSet = layout;

            // The callbacks are assigned before LoadRecognizingText so that every phrase
            // recognised afterwards reports into the two lists.
            var speech = new Speech(language);
            speech.OnProcessInvokePLU = v => plu.Add(v);
            speech.OnProcessInvokeYesOrNo = v => yesNo.Add(v);
            speech.LoadRecognizingText(new List<Customer> { new Customer { Name = "Hong Gildong" } });
            return speech;
        }

        // a spoken PLU, yes/no and member name reach the program's handlers
        [Fact]
        public void RecognisedPhrasesReachTheirHandlers()
        {
            var plu = new List<SpeechValue>();
            var yesNo = new List<SpeechValue>();
            Speech speech = LoadedSpeech("LG101", plu, yesNo);
            object member = null;
            // The member event passes the recognised SpeechValue as its sender, which the last
            // assertion casts back.
            speech.OnRecognizedMember += (s, e) => member = s;

            Assert.True(speech.Recognize("coffee"));
            Assert.True(speech.Recognize("Cash"));      // a function key is named by its language text
            Assert.True(speech.Recognize("Okay"));
            Assert.True(speech.Recognize("Hong Gildong"));

            // Code comes from each key's CommandCode and ExtraCode from its ControlType name, in
            // the order spoken.
            Assert.Equal(new[] { "I001", "PF100" }, plu.ConvertAll(v => v.Code));
            Assert.Equal(new[] { "Menu", "Function" }, plu.ConvertAll(v => v.ExtraCode));
            // "Cash" went to the PLU list, so "Okay" is the only yes/no phrase.
            Assert.Equal("Okay", Assert.Single(yesNo).Text);
            Assert.Equal("Hong Gildong", ((SpeechValue)member).Text);
        }

        // numbers and control commands go to the SDK's own handling, not to the program's handlers
        [Fact]
        public void NumbersAndCommandsAreNotHandedToThePrograms()
        {
            var plu = new List<SpeechValue>();
            var yesNo = new List<SpeechValue>();
            Speech speech = LoadedSpeech("LG100", plu, yesNo);

            // "7" and "Enter" return true yet reach neither list; "Tea" is in no loaded source, so
            // Recognize returns false.
            Assert.True(speech.Recognize("7"));
            Assert.True(speech.Recognize("Enter"));
            Assert.False(speech.Recognize("Tea"));
            Assert.Empty(plu);
            Assert.Empty(yesNo);
        }

        [Fact]
        public void SpeechStateFollowsTheDeviceAndItsRelease()
        {
            Session.Login();
            LoginPOS.Instance.PLUSet = null;
            var speech = new Speech("LG101");
            LoginDevice.Instance.Speech = speech;
            // Both state checks return true while the speech object is attached to the device.
            Assert.True(LoginDevice.Instance.CheckSpeechState(10) && LoginDevice.Instance.CheckSpeechState(20));

            LoginDevice.Instance.ReleaseDevice();
            LoginDevice.Instance.Speech = null;
            // After the release neither the speaker nor the recogniser reports open.
            Assert.False(speech.CheckSpeechSpeaker() || speech.CheckSpeechRecognizer());
            speech.LoadRecognizingText(null);        // a closed recogniser loads nothing
            Assert.False(speech.Recognize("1"));
        }
    }
}
