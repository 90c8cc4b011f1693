/*
 * Static helpers shared across the process: a settable sequence-number string, a card-number
 * masker, and one list of registered forms. AddForm, RemoveForm and ShowOption each bring the
 * first form in that list to the front through FormOrder. They do so only when called off that
 * form's UI thread, and then they marshal the call synchronously through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Retail.Object.App_Code
{
    public static class Utilities
    {
        static List<Form> m_FormList = new List<Form>();

        private static string m_SequenceNo;

        /// <summary>
        /// 일련번호 가져오기 및 설정하기
        /// </summary>
        public static string SequenceNo
        {
            get { return m_SequenceNo; }
            set { m_SequenceNo = value; }
        }
        /// <summary>
        /// 카드번호를 마스킹한다.
        /// </summary>
        public static string MaskCardNumber(string strCardNo)
        {
            string strText = string.Empty;

            int length = strCardNo.Length;
            int i = 0;

            // Both masking branches add a star, so a character is kept only when it is past the
            // fourth position and inside the last four. Sixteen digits give twelve stars and then
            // the last four digits. Six characters keep characters 5 and 6, and four or fewer are
            // masked completely.
            foreach (var item in strCardNo)
            {
                i++;

                if (i <= 4)
                {
                    strText += "*";
                }
                else if (i > 4 && i <= length - 4)
                {
                    strText += "*";
                }
                else
                {
                    strText += item.ToString();
                }
            }
            return strText;
        }

        static private void FormOrder()
        {
            // Assumes the list is not empty; every caller checks Count before calling it.
            m_FormList[0].BringToFront();
        }

        public static void AddForm(Form form)
        {
            if(m_FormList.Count > 0)
            { 
                if (m_FormList[0].InvokeRequired)
                {
                    m_FormList[0].Invoke(new MethodInvoker(() => { FormOrder(); }));
                }
            }

            m_FormList.Add(form);
        }

        public static void ShowOption()
        {
            if (m_FormList.Count == 0)
                return;

            if(m_FormList[0].InvokeRequired)
            {
                m_FormList[0].Invoke(new MethodInvoker(() => { FormOrder(); }));
            }
        }
            
        public static void RemoveForm(Form form)
        {
            m_FormList.Remove(form);

            if(m_FormList.Count > 0)
            {
                if (m_FormList[0].InvokeRequired)
                {
                    m_FormList[0].Invoke(new MethodInvoker(() => { FormOrder(); }));
                }
            }
        }
    }
}
