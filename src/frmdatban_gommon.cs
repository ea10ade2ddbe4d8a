/*
 * Merges the lines of one dish in one order. When the merge button is pressed, it reads every
 * matching line in autoid order, sums five numeric columns over them, writes the sums onto the
 * lowest-autoid line and deletes the other lines, all on one connection and in one transaction.
 * With fewer than two lines it rolls back, shows a message and changes nothing; on success the
 * form closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Merges the lines of one dish (txtmamonan) in an order (txtdatban) into its first line: quantities and
    /// amounts are added up and the other lines removed. The opener fills the text boxes.
    /// </summary>
    public partial class frmdatban_gommon : OfficeForm
    {
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmdatban_gommon()
        {
            InitializeComponent();
        }

        private void btngop_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = ketNoi.GetConnection())
            {
                con.Open();
                // The transaction starts before the read, so the read, the update and the delete
                // all share it.
                SqlTransaction tran = con.BeginTransaction();
                DataTable dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("select autoid, soluong, tinhvat, tinhpv, thanhtienchuathue, thanhtien from tbl_datban_monan "
                    + "where madatban = @madatban and mamonan = @mamonan order by autoid", con, tran))
                {
                    cmd.Parameters.AddWithValue("@madatban", txtdatban.Text);
                    cmd.Parameters.AddWithValue("@mamonan", txtmamonan.Text);
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                // Zero or one matching row leaves nothing to merge, so the rollback ends the
                // transaction before returning.
                if (dt.Rows.Count < 2)
                {
                    tran.Rollback();
                    MessageBoxEx.Show("Món này chỉ có một dòng, không cần gộp.", "Thông báo");
                    return;
                }
                // These column names double as parameter names, since each c adds "@" + c to match
                // a placeholder in the update.
                string[] cot = { "soluong", "tinhvat", "tinhpv", "thanhtienchuathue", "thanhtien" };
                using (SqlCommand cmd = new SqlCommand("update tbl_datban_monan set soluong = @soluong, tinhvat = @tinhvat, tinhpv = @tinhpv, "
                    + "thanhtienchuathue = @thanhtienchuathue, thanhtien = @thanhtien where autoid = @autoid", con, tran))
                {
                    foreach (string c in cot)
                    {
                        double tong = 0;
                        foreach (DataRow r in dt.Rows)
                        {
                            // NULL counts as 0. For example, soluong values 2, NULL and 3 give
                            // tong = 5. Totals are computed and sent as double.
                            tong += r[c] == DBNull.Value ? 0 : Convert.ToDouble(r[c]);
                        }
                        cmd.Parameters.AddWithValue("@" + c, tong);
                    }
                    // Because of the order by, Rows[0] has the smallest autoid, so the earliest
                    // line keeps the merged totals.
                    cmd.Parameters.AddWithValue("@autoid", dt.Rows[0]["autoid"]);
                    cmd.ExecuteNonQuery();
                }
                // Same filter as the read minus the surviving autoid, so every other line of this
                // dish in this order is removed.
                using (SqlCommand cmd = new SqlCommand("delete from tbl_datban_monan where madatban = @madatban and mamonan = @mamonan and autoid <> @autoid", con, tran))
                {
                    cmd.Parameters.AddWithValue("@madatban", txtdatban.Text);
                    cmd.Parameters.AddWithValue("@mamonan", txtmamonan.Text);
                    cmd.Parameters.AddWithValue("@autoid", dt.Rows[0]["autoid"]);
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            // This is reached only after Commit succeeds.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
