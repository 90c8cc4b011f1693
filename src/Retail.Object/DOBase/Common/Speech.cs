/*
 * Drives speech recognition for the POS screens by setting up the base SpeechService for MSSpeech,
 * registering groups of phrases for the recognizer to listen for, and routing each recognized
 * phrase back to the caller. The constructor picks the recognizer language from the POS language
 * code. LoadRecognizingText registers digits, yes/no words, key commands, PLU keys and customer
 * names, each under a group name. The override at the end switches on that same group name, so a
 * renamed group must be changed in both places.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using POSBankSpeech;

namespace Retail.Object
{
    /// <summary>
    /// 음성인식 처리 Class, 아래 예제사항을 사용하기 위해서는 아래형식처럼 초기화를 반드시 실시해야한다.
    /// -----
    /// // 음성 초기화
    /// Speech speech = new Speech(m_Language);
    /// 
    /// // 음성ON
    /// speech.Connect(this);
    /// 
    /// // 음성OFF
    /// speech.Disconnect();
    /// -----
    /// </summary>
    public class Speech : SpeechService
    {
        /// <summary>
        /// Raised with the recognized value when a phrase from the Member group, one of the
        /// customer names, is heard.
        /// </summary>
        public event EventHandler OnRecognizedMember;

        /// <summary>
        /// Invoked through RaiseDelegate for hits in the PLU group; OnProcessInvokeYesOrNo serves
        /// the YesOrNo group.
        /// </summary>
        public ProcessInvoke OnProcessInvokePLU;
        public ProcessInvoke OnProcessInvokeYesOrNo;
        
        public Speech(string language)
            : base(SpeechEnum.E_SpeechType.MSSpeech, SpeechEnum.E_Provider.LG)
        {
            try
            {
                // The base recognizer is created with the language mapped from the POS language
                // code, so the language is fixed for the life of this object.
                CreateInstance(GetMSSpeechLanguage(language));
            }
            catch
            {
                throw;
            }

        }

        #region Private

        /// <summary>
        /// LoginPOS의 언어와 음성처리할 언어를 일치하도록 설정
        /// </summary>
        /// <param name="language">LoginPOS의 언어 데이터</param>
        /// <returns>MSSpeech(음성) / LGSpeech(음성)</returns>
        private SpeechEnum.E_Language GetMSSpeechLanguage(string language)
        {
            try
            {
                // Only the exact code LG101 selects English; every other value, null included,
                // falls to Korean.
                if (language == "LG101")
                {
                    return SpeechEnum.E_Language.English;
                }
                else
                {
                    /// 언어 촥인.
                    return SpeechEnum.E_Language.Korean;
                }
            }
            catch
            {
                throw;
            }
        }

        public void LoadRecognizingText(List<Customer> customerlist)
        {


            try
            {
                // When the recognizer check fails, the method returns without registering any
                // group.
                if (!CheckSpeechRecognizer()) return;

                #region 그룹단위_음성단어

                #region 숫자

                // The digits 0 to 9 are registered as the texts "0" to "9" under the Number group,
                // and their hits fall through to base handling.
                List<string> numberlist = new List<string>();
                for (int ii = 0; ii < 10; ii++)
                {
                    numberlist.Add(ii.ToString());
                }
                AddRecognizingText("Number", numberlist);

                #endregion

                #region Yes or No

                // The three yes/no phrases come from the language table, so they follow the POS
                // language. The group name must match the YesOrNo case in the dispatcher.
                SpeechGroup YesOrNo = new SpeechGroup();
                YesOrNo.GroupName = "YesOrNo";
                YesOrNo.IsBackground = true;
                YesOrNo.ProcessType = SpeechEnum.E_ProcessType.Use;
                YesOrNo.SpeechValueList.Add(new SpeechValue() { Text = LoginLanguage.Instance.GetValue("1357") });
                YesOrNo.SpeechValueList.Add(new SpeechValue() { Text = LoginLanguage.Instance.GetValue("6720") });
                YesOrNo.SpeechValueList.Add(new SpeechValue() { Text = LoginLanguage.Instance.GetValue("1359") });
                AddRecognizingText(YesOrNo);
                #endregion

                #region 제어명령어


                // Neither IsBackground nor ProcessType is set on this group, so it keeps the
                // SpeechGroup defaults. Because UseReplaceText is true, each phrase is replaced by
                // its key text, and two different phrases both map to {Escape}.
                SpeechGroup ControlCommander = new SpeechGroup();
                ControlCommander.GroupName = "ControlCommander";

                ControlCommander.SpeechValueList.Add(new SpeechValue()
                {
                    Text = LoginLanguage.Instance.GetValue("6719"),
                    ReplaceText = "{Enter}",
                    UseReplaceText = true
                });

                ControlCommander.SpeechValueList.Add(new SpeechValue()
                {
                    Text = LoginLanguage.Instance.GetValue("2323"),
                    ReplaceText = "{Escape}",
                    UseReplaceText = true
                });

                ControlCommander.SpeechValueList.Add(new SpeechValue()
                {
                    Text = LoginLanguage.Instance.GetValue("6721"),
                    ReplaceText = "{Escape}",
                    UseReplaceText = true

                });


                // 한 글자 지우기기능.
                ControlCommander.SpeechValueList.Add(new SpeechValue()
                {
                    Text = LoginLanguage.Instance.GetValue("6722"),
                    ReplaceText = "{BS}",
                    UseReplaceText = true
                });

                // 모든 지우기.
                ControlCommander.SpeechValueList.Add(new SpeechValue()
                {
                    Text = LoginLanguage.Instance.GetValue("6723"),
                    ReplaceText = "{HOME}+{END}{DELETE}",
                    UseReplaceText = true
                });


                AddRecognizingText(ControlCommander);


                #endregion

                #region 거래코드

                // PLU keys are registered between the command group and the member group.
                LoadingPLUInfo();

                #endregion

                #region 회원정보

                List<string> memberlist = new List<string>();
                // Each customer contributes its name as-is, so duplicate names stay duplicated. A
                // null list throws at ForEach.
                customerlist.ForEach(P => memberlist.Add(P.Name));

                AddRecognizingText("Member", SpeechEnum.E_ProcessType.Use, memberlist);

                #endregion

                #endregion
            }
            catch
            {
                throw;
            }
        }

        private void LoadingPLUInfo()
        {
            try
            {



                // With no PLU set, or an empty key list, no PLU group is registered.
                if (LoginPOS.Instance.PLUSet == null) return;
                if (LoginPOS.Instance.PLUSet.PLUKeyList.Count > 0)
                {
                    SpeechGroup Plug = new SpeechGroup();
                    Plug.GroupName = "PLU";
                    Plug.IsBackground = true;
                    Plug.ProcessType = SpeechEnum.E_ProcessType.Use;

                    // Each key keeps its command code in Code and its control type name in
                    // ExtraCode. ReturnType ProcessDelegate sends hits through OnProcessInvokePLU.
                    LoginPOS.Instance.PLUSet.PLUKeyList.ForEach(P => Plug.SpeechValueList.Add(new SpeechValue() { Text = GetText(P), Code = P.CommandCode, ExtraCode = P.ControlType.ToString(), ReturnType = SpeechEnum.E_ReturnType.ProcessDelegate }));

                    AddRecognizingText(Plug);
                }
            }
            catch
            {
                throw;
            }
        }

        private string GetText(PLUKey plukey)
        {
            try
            {
                // A non-empty CommandName wins. A null CommandName also passes this test and is
                // returned as null.
                if (plukey.CommandName != "") return plukey.CommandName;



                // Function keys look up their CommandLanguage in the language table, while other
                // control types use CommandLanguage literally as the spoken text.
                if (plukey.ControlType == E_ControlType.Function)
                {
                    return LoginLanguage.Instance.GetValue(plukey.CommandLanguage);
                }
                else
                {
                    return plukey.CommandLanguage;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        protected override void SpeechRecognizer_OnSendingSpeechValue(SpeechValue speechvalue, string groupname)
        {
            try
            {
                // Group names here must match the names registered in LoadRecognizingText. YesOrNo
                // passes an extra true argument to RaiseDelegate.
                switch (groupname)
                {

                    case "PLU":
                        RaiseDelegate(OnProcessInvokePLU, speechvalue);
                        break;

                    case "YesOrNo":
                        RaiseDelegate(OnProcessInvokeYesOrNo, speechvalue, true);
                        break;

                    case "Member":
                        RaiseEvent(OnRecognizedMember, speechvalue); 
                        break;
                    
                    default:
                        // The Number and ControlCommander groups, plus any other name, reach base
                        // handling here.
                        base.SpeechRecognizer_OnSendingSpeechValue(speechvalue, groupname); 
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of being thrown back into the recognizer
                // callback.
                UMessageBox.NotifyErrorStatus(ex);
            }
        }
    }
}
