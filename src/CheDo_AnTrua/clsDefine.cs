using System;
using DevComponents.DotNetBar.Controls;

// Helpers of the table map (frmdanhsachban_old.Area10Buttons).
namespace CheDo_AnTrua
{
    public static class clsmaTN
    {
        /// <summary>The table code a button's Tag holds.</summary>
        public static string TenDefine(object tag)
        {
            return Convert.ToString(tag);
        }
    }

    public static class clsDefine
    {
        /// <summary>Puts the table into the order form's table box.</summary>
        public static void LOADDATAODERSIDEOT(ComboBoxEx cmbban, string soban)
        {
            cmbban.Text = soban;
        }
    }
}
