/*
 * Fills a grid with goods whose name contains the search text, each with its code and packing
 * spec, and returns the row the user picks. TimKiem reruns the query on Load and on every text
 * change, so the first load already filters on any text put in txttimten before showing. The Down
 * key moves from the box into the grid, and double click or Enter there calls ChonHang, which
 * passes the row's three values to GetData and closes.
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
    /// Looks up goods by name. The opener puts the typed text in txttimten and sets GetData; the
    /// chosen row (double click or Enter) is handed back as code, name and packing spec, and the
    /// dialog closes.
    /// </summary>
    public partial class frmhanghoa_timkiem : OfficeForm
    {
        public delegate void GetString(string mama, string tenma, string dvtma);
        public GetString GetData;
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmhanghoa_timkiem()
        {
            InitializeComponent();
        }

        private void TimKiem()
        {
            try
            {
                // The left join keeps goods that have no packing spec; for those rows QuyCach is
                // null.
                string sql = "select h.id as MaHang, h.TenHangHoa, q.Name as QuyCach from DMHangHoa h "
                    + "left join QuyCachDongGoi q on q.Id = h.IdQuyCach where h.TenHangHoa like @ten order by h.TenHangHoa";
                using (SqlConnection con = ketNoi.GetConnection())
                using (SqlCommand cmd = new SqlCommand(sql, con))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // The parameter goes on cmd, which the adapter uses as its select command.
                    // Putting % on both sides gives a contains match.
                    cmd.Parameters.AddWithValue("@ten", "%" + txttimten.Text + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvhanghoa.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the rows from its last successful load.
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void ChonHang()
        {
            if (dgvhanghoa.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow r = dgvhanghoa.CurrentRow;
            if (GetData != null)
            {
                // Cells are read by the query's column aliases; a null QuyCach is passed as an
                // empty string.
                GetData(Convert.ToString(r.Cells["MaHang"].Value), Convert.ToString(r.Cells["TenHangHoa"].Value), Convert.ToString(r.Cells["QuyCach"].Value));
            }
            Close();
        }

        private void frmhanghoa_timkiem_Load(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void txttimten_TextChanged(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void txttimten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvhanghoa.Focus();
            }
        }

        private void dgvhanghoa_DoubleClick(object sender, EventArgs e)
        {
            ChonHang();
        }

        private void dgvhanghoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ChonHang();
            }
        }
    }
}
