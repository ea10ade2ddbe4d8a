using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Reprint a bill: lists the paid bills and records a reprint of the chosen one (hoa_don.solanin, the
    /// number of reprints). The bill layout itself is not part of the source, so nothing is sent to a printer.
    /// </summary>
    public partial class frmhoadon_inlai : DevComponents.DotNetBar.OfficeForm
    {
        private ConnectionHelper connection = new ConnectionHelper();

        public frmhoadon_inlai()
        {
            InitializeComponent();
        }

        private void frmhoadon_inlai_Load(object sender, EventArgs e)
        {
            dgvhoadon.DataSource = connection.GetDataTable("SELECT mahd, soban, ngaylap, solanin FROM hoa_don WHERE TRANGTHAIHOADON = N'Đã thanh toán' ORDER BY mahd DESC");
        }

        private void btninlai_Click(object sender, EventArgs e)
        {
            if (dgvhoadon.CurrentRow == null)
            {
                MessageBoxEx.Show("Chọn hóa đơn cần in lại", "Thông báo");
                return;
            }
            using (SqlConnection con = connection.GetConnection())
            using (SqlCommand cmd = new SqlCommand("UPDATE hoa_don SET solanin = ISNULL(solanin, 0) + 1 WHERE mahd = @mahd", con))
            {
                cmd.Parameters.AddWithValue("@mahd", dgvhoadon.CurrentRow.Cells["mahd"].Value);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            frmhoadon_inlai_Load(sender, e);
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
