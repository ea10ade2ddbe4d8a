/*
 * Lists the customers in KHACH_HANG whose code, name or phone contains the search text, and passes
 * the chosen row to the opener through GetData. The search runs through btntim_Click on Load, on
 * the Tìm button and on Enter, since Tìm is the AcceptButton. The Chọn button and a grid
 * double-click both run btnchon_Click, which calls GetData and then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Customer picker: lists the customers (KHACH_HANG) whose code, name or phone contains the search text and hands
    /// the chosen one's code, name and phone to GetData. Opened by frmkhachhang_thevip_them.
    /// </summary>
    public partial class frmtimkhachhang_nhanvien : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string ma, string ten, string sdt);

        public GetString GetData;

        private ConnectionHelper kn = new ConnectionHelper();

        public frmtimkhachhang_nhanvien()
        {
            InitializeComponent();
        }

        private void btntim_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = kn.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT MAKHACH, TENKH, DIEN_THOAI FROM KHACH_HANG WHERE MAKHACH LIKE @tim OR TENKH LIKE @tim OR DIEN_THOAI LIKE @tim ORDER BY MAKHACH", con))
                {
                    // Blank text gives "%%", which matches every row that has at least one
                    // non-null searched column; " 090 " becomes "%090%".
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttim.Text.Trim() + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    grdkhachhang.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Khách hàng");
            }
        }

        private void btnchon_Click(object sender, EventArgs e)
        {
            // With no row selected the form stays open and GetData is not called.
            if (grdkhachhang.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)grdkhachhang.CurrentRow.DataBoundItem;
            if (GetData != null)
            {
                // Convert.ToString turns a DBNull column into "".
                GetData(Convert.ToString(row["MAKHACH"]), Convert.ToString(row["TENKH"]), Convert.ToString(row["DIEN_THOAI"]));
            }
            Close();
        }
    }
}
