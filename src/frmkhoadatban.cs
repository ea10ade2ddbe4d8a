using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmkhoadatban : OfficeForm
    {
        public frmkhoadatban()
        {
            InitializeComponent();
        }

        private void btnThoat_Click()
        {
            conn = ketnoi.GetConnection();
            conn.Open();
            // The update runs in one transaction, so a failure rolls it back and leaves no rows
            // partly changed.
            SqlTransaction t = conn.BeginTransaction();
            try
            {
                // Sets active = 0 only on rows that are active with no parent_id and whose hopDong
                // matches the hopdong of an active row that has a parent_id. The subquery is
                // compared with "in", so it may return several rows.
                string sql = "update HopDong_KhoaDat_BenhVien set active = 0 where hopDong in (  select hopdong from HopDong_KhoaDat_BenhVien where parent_id is not null and active = 1)  and IDhopDong in (select IDhopDong from HopDong_KhoaDat_BenhVien  where active = 1 and parent_id is null)  ";
                cmd = new SqlCommand(sql, conn, t);
                int kq = cmd.ExecuteNonQuery();
                t.Commit();               
            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Thông báo");
                t.Rollback();
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                    cmd.Dispose();
                }
            }
        }

        private void PhanQuyenUpdateForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the message, runs btnThoat_Click and closes the borderless form.
        /// </summary>
        private void btnThoat_Click_1(object sender, EventArgs e)
        {
            DialogResult rs = MessageBox.Show("Tạm thời ngưng dịch vụ !");
            btnThoat_Click();
            Close();
        }
    }
}
