/*
 * Passes each dialog straight to the standard Windows Forms message box and returns the button the
 * user pressed.
 */
using System.Windows.Forms;

namespace PellaLio
{
    /// <summary>The program's message box.</summary>
    public static class bunifuMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// Shows an OK button only.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }
}
