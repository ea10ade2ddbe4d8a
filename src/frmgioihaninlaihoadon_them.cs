/*
 * Saves one new bill-reprint limit from a name and a print count, then closes with OK so a caller
 * using ShowDialog can tell a save from a cancel.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Adds a bill-reprint limit (a CHUONGTRINH_INBILL row: name and number of prints, listed while TINHTRANG = 1).
    /// Opened by frmgioihaninlaihoadon's "Thêm chương trình".
    /// </summary>
    public partial class frmgioihaninlaihoadon_them : OfficeForm
    {
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmgioihaninlaihoadon_them()
        {
            InitializeComponent();
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            // Only the trimmed name is checked. The count needs no check because the spinner is
            // bounded to 1–100 with whole numbers.
            if (txttenchuongtrinh.Text.Trim() == "")
            {
                MessageBoxEx.Show("Hãy nhập tên chương trình.", "Thông báo");
                return;
            }
            using (SqlConnection con = ketNoi.GetConnection())
            using (SqlCommand cmd = new SqlCommand("INSERT INTO CHUONGTRINH_INBILL (TENCHUONGTRINH, SOLANIN, TINHTRANG) VALUES (@ten, @solanin, 1)", con))
            {
                cmd.Parameters.AddWithValue("@ten", txttenchuongtrinh.Text.Trim());
                cmd.Parameters.AddWithValue("@solanin", (int)nmsolanin.Value);
                // ExecuteNonQuery needs the connection opened first.
                con.Open();
                cmd.ExecuteNonQuery();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal caller see Cancel.
            Close();
        }
    }
}
