/*
 * Extension methods that read and write a DevComponents text box's Text, so calls read as
 * box.GetText() and box.SetText(value).
 */
using DevComponents.DotNetBar.Controls;

namespace Mn.BLL
{
    /// <summary>Text of the gift form's text boxes.</summary>
    public static class TextBoxXExtensions
    {
        public static string GetText(this TextBoxX box)
        {
            return box.Text;
        }

        public static void SetText(this TextBoxX box, string text)
        {
            box.Text = text;
        }
    }
}
