using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

// Helpers of the table map (frmdanhsachban_old.Area2Buttons).
namespace PellaLio.DataProvider
{
    public static class CommonFunction
    {
        /// <summary>The table code as stored: the text without surrounding blanks.</summary>
        public static string EncTextString(string text)
        {
            return (text ?? "").Trim();
        }

        /// <summary>Puts the table into the order form's table box.</summary>
        public static void TachChuoi(ComboBoxEx cmbban, string soban)
        {
            cmbban.Text = soban;
        }
    }

    public static class DataBaseHelper
    {
        public static int MyInt(object value)
        {
            return Convert.ToInt32(value);
        }
    }

    public static class Functions
    {
        /// <summary>Shows the form as a dialog and returns how it was closed.</summary>
        public static DialogResult CallForm(Form form)
        {
            return form.ShowDialog();
        }
    }
}

