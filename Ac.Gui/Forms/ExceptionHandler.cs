using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    /// <summary>
    /// The shared error dialog: shows an exception that a tool did not handle.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
