/*
 * Checks that the typed staff code exists in NHANVIEN before it logs the confirmation and closes
 * with DialogResult.OK. With a wrong code the dialog stays open, so the opener only sees OK after
 * a matched staff code.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// A staff member confirms the order (txtmadatban, set by the opener) with their staff code; the confirmation
    /// goes to the activity log.
    /// </summary>
    public partial class frmnhanvien_xacnhankymoi : OfficeForm
    {
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmnhanvien_xacnhankymoi()
        {
            InitializeComponent();
        }

        private void btnxacnhan_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = ketNoi.GetConnection())
            using (SqlCommand cmd = new SqlCommand("select count(*) from NHANVIEN where MANV = @manv", con))
            {
                cmd.Parameters.AddWithValue("@manv", txtmanv.Text.Trim());
                con.Open();
                // ExecuteScalar returns the COUNT. Zero means no staff row has this trimmed code,
                // and the early return skips both the log and the close so the user can try again.
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    MessageBoxEx.Show("Mã nhân viên không đúng.", "Thông báo");
                    return;
                }
            }
            // The logged code is the same trimmed text that was just matched.
            ketNoi.LogActivity(txtmanv.Text.Trim(), Name, "Xác nhận đặt bàn " + txtmadatban.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
