/*
 * Thin forwards: one shows a plain message box and returns the button pressed, and the other
 * returns an exception's message.
 */
using System;
using System.Windows.Forms;

namespace CHTUOM
{
    /// <summary>Message boxes of the booking statistics form.</summary>
    public static class clsMessage
    {
        public static DialogResult MessageBoxStand(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    public static class ExceptionMessages
    {
        public static string ShowMessage(Exception ex)
        {
            return ex.Message;
        }
    }
}
