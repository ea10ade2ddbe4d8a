/*
 * Finds customers whose birthday, by day and month only, lies between two picked dates and shows
 * them in the grid. Each date and each NGAYSINH becomes a month*100+day number, so the year is
 * ignored. The form's Load event runs the same handler as the Xem button, so the list appears as
 * soon as the form opens.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Birthday list opened by the birthday reminder (frmnhacsinhnhat): the customers (KHACH_HANG) whose birthday,
    /// day and month, falls between the two dates (a range may run over the new year).
    /// </summary>
    public partial class frmkhachhang_ds_sinhnhat : DevComponents.DotNetBar.OfficeForm
    {
        private ConnectionHelper kn = new ConnectionHelper();

        public frmkhachhang_ds_sinhnhat()
        {
            InitializeComponent();
            // These defaults are set before Load fires, so the first list covers today through
            // seven days ahead.
            dt_tungay.Value = DateTime.Today;
            dt_denngay.Value = DateTime.Today.AddDays(7);
        }

        private void btnxem_Click(object sender, EventArgs e)
        {
            // Example: 20 Dec gives 12*100+20 = 1220 and 5 Jan gives 105. Days stay below 100, so
            // numeric order matches calendar order within one year.
            int tu = dt_tungay.Value.Month * 100 + dt_tungay.Value.Day;
            int den = dt_denngay.Value.Month * 100 + dt_denngay.Value.Day;
            // When tu > den, as with 1220 to 105, BETWEEN would match nothing. The wrapped form
            // instead keeps values from tu to the year's end OR from the year's start to den.
            string sql = "SELECT MAKHACH, TENKH, NGAYSINH, DIEN_THOAI FROM KHACH_HANG WHERE MONTH(NGAYSINH) * 100 + DAY(NGAYSINH) "
                + (tu <= den ? "BETWEEN @tu AND @den" : ">= @tu OR MONTH(NGAYSINH) * 100 + DAY(NGAYSINH) <= @den")
                + " ORDER BY MONTH(NGAYSINH), DAY(NGAYSINH)";
            try
            {
                using (SqlConnection con = kn.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tu", tu);
                    da.SelectCommand.Parameters.AddWithValue("@den", den);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    grdsinhnhat.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sinh nhật");
            }
        }
    }
}
