using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

// Helpers of the table map (frmdanhsachban_old.Area4Buttons); the other parts' refresh helpers call DoiMauManHinhBan.
namespace ThuThuat
{
    public static class Modules
    {
        public static string ObjectToString(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>The value a table button carries: its Tag (the table code).</summary>
        public static object GetObject(Control control)
        {
            return control.Tag;
        }

        /// <summary>Puts the table into the order form's table box.</summary>
        public static void LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(ComboBoxEx cmbban, string soban)
        {
            cmbban.Text = soban;
        }

        /// <summary>Colours a table button: orange while the table has an unpaid bill in hoa_don, white otherwise.</summary>
        public static void DoiMauManHinhBan(Form form, string soban, Button button)
        {
            button.BackColor = PellaLio.Admin.TableOrders.CountOpenBills(soban) > 0 ? Color.Orange : Color.White;
        }
    }

    public static class IsNumber
    {
        /// <summary>The number the text holds; 0 when it holds none.</summary>
        public static double Number(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }
    }
}
