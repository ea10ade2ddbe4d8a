using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Looks up customers by name or phone. The opener sets GetData; the chosen row (double click or Enter) is
    /// handed back as code, name and phone, and the dialog closes.
    /// </summary>
    public partial class frmtimkhachhang_nhanvien : OfficeForm
    {
        public delegate void GetString(string ma, string ten, string sdt);
        public GetString GetData;
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmtimkhachhang_nhanvien()
        {
            InitializeComponent();
        }

        private void TimKiem()
        {
            try
            {
                string sql = "select MAKHACH, TENKH, DIEN_THOAI from KHACH_HANG where TENKH like @tim or DIEN_THOAI like @tim order by TENKH";
                using (SqlConnection con = ketNoi.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvkhachhang.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void ChonKhach()
        {
            if (dgvkhachhang.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow r = dgvkhachhang.CurrentRow;
            if (GetData != null)
            {
                GetData(Convert.ToString(r.Cells["MAKHACH"].Value), Convert.ToString(r.Cells["TENKH"].Value), Convert.ToString(r.Cells["DIEN_THOAI"].Value));
            }
            Close();
        }

        private void frmtimkhachhang_nhanvien_Load(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void dgvkhachhang_DoubleClick(object sender, EventArgs e)
        {
            ChonKhach();
        }

        private void dgvkhachhang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ChonKhach();
            }
        }
    }
}
