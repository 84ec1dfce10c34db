using System.Windows.Forms;

namespace PrineRia.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows a message box with the given icon; yesNo asks a question instead of only informing.
        /// </summary>
        public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool topMost, bool yesNo)
        {
            var buttons = yesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            var options = topMost ? MessageBoxOptions.DefaultDesktopOnly : 0;
            return MessageBox.Show(message, "PrineRia", buttons, icon, MessageBoxDefaultButton.Button1, options);
        }
    }
}
