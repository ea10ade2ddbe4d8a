/*
 * Searches the menu table thucdon for dish names containing the typed text and lets the user pick
 * one row. The query reruns on form load and on each text change, so text placed in txttimten
 * before showing is applied at load. Picking passes the row to GetData, if one is set, and then
 * closes.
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
    /// Looks up dishes of the menu by name. The opener may put the typed text in txttimten and sets GetData; the
    /// chosen row (double click or Enter) is handed back as code, name and unit, and the dialog closes.
    /// </summary>
    public partial class frmthucdon_timkiem : OfficeForm
    {
        public delegate void GetString(string mama, string tenma, string dvtma);
        public GetString GetData;
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmthucdon_timkiem()
        {
            InitializeComponent();
        }

        private void TimKiem()
        {
            try
            {
                string sql = "select MATHUCDON, TENTHUCDON, DONVITINH from thucdon where TENTHUCDON like @ten order by TENTHUCDON";
                using (SqlConnection con = ketNoi.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
                {
                    // Placing % on both sides makes this a contains match. Any % or _ typed by the
                    // user also acts as a LIKE wildcard.
                    da.SelectCommand.Parameters.AddWithValue("@ten", "%" + txttimten.Text + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvthucdon.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown rather than thrown, and DataSource is not reassigned, so the
                // grid keeps its previous rows.
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void ChonMon()
        {
            // With no current row, for example after an empty result, a double click or Enter does
            // nothing and the dialog stays open.
            if (dgvthucdon.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow r = dgvthucdon.CurrentRow;
            if (GetData != null)
            {
                // Convert.ToString turns a DBNull cell into an empty string, so the callback never
                // receives a database null.
                GetData(Convert.ToString(r.Cells["MATHUCDON"].Value), Convert.ToString(r.Cells["TENTHUCDON"].Value), Convert.ToString(r.Cells["DONVITINH"].Value));
            }
            // The form closes even when GetData is null, so the choice is then dropped.
            Close();
        }

        private void frmthucdon_timkiem_Load(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void txttimten_TextChanged(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void dgvthucdon_DoubleClick(object sender, EventArgs e)
        {
            ChonMon();
        }

        private void dgvthucdon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ChonMon();
            }
        }
    }
}
