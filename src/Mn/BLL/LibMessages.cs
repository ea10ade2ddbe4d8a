using System;
using System.Windows.Forms;

namespace Mn.BLL
{
    /// <summary>Message boxes and error texts of the gift form.</summary>
    public static class LibMessages
    {
        public static class MessageBox
        {
            /// <summary>Shows the text with Yes/No buttons and a question icon.</summary>
            public static DialogResult Question(string text, string caption)
            {
                return System.Windows.Forms.MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        public static class ExceptionUtility
        {
            /// <summary>The text to show for an error.</summary>
            public static string FormatMessage(Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
