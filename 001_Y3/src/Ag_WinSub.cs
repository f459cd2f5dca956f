/*
 * Shows a modal message box with one OK button and the given text, under the error caption and
 * icon or the information caption and icon.
 */
using System.Windows.Forms;

namespace Agsoft.WinApp.Common
{
    /// <summary>
    /// Message boxes of the program.
    /// </summary>
    public static class Ag_WinSub
    {
        public static void ShowError(string strMsg)
        {
            MessageBox.Show(strMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
