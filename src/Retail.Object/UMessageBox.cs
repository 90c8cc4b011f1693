/*
 * Shows modal Windows Forms dialogs. The error box shows an exception's message. The information
 * box takes its body and caption from LoginLanguage, using the message code and title code.
 */
using System;
using System.Windows.Forms;

namespace Retail.Object
{
    public static class UMessageBox
    {
        public static void NotifyErrorStatus(Exception ex)
        {
            try
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch { throw; }
        }
    }

    public static class POSMessageBox
    {
        public static void ShowsInfomation(string titleCode, string msgCode)
        {
            try
            {
                MessageBox.Show(LoginLanguage.Instance.GetValue(msgCode), LoginLanguage.Instance.GetValue(titleCode), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch { throw; }
        }
    }
}
