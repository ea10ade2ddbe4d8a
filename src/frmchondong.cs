using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Lists the rows of one table so that the user picks the record an edit form opens with. The opener sets
    /// sql (a query that takes no user values) and GetData; the chosen row (double click or Enter) is handed back
    /// and the dialog closes.
    /// </summary>
    public partial class frmchondong : OfficeForm
    {
        public delegate void GetRow(DataRow row);
        public GetRow GetData;
        public string sql;
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmchondong()
        {
            InitializeComponent();
        }

        private void frmchondong_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = ketNoi.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvdong.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void ChonDong()
        {
            if (dgvdong.CurrentRow == null)
            {
                return;
            }
            if (GetData != null)
            {
                GetData(((DataRowView)dgvdong.CurrentRow.DataBoundItem).Row);
            }
            Close();
        }

        private void dgvdong_DoubleClick(object sender, EventArgs e)
        {
            ChonDong();
        }

        private void dgvdong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ChonDong();
            }
        }
    }
}
