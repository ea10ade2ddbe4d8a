using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Search for an ingredient by name (thucdon_nhom_nguyenlieu). The opener puts the typed text in txttimten and
    /// sets GetData; choosing a row hands its code, name and unit to GetData and closes the form.
    /// </summary>
    public partial class frmhanghoa_timkiem : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string mama, string tenma, string dvtma);

        public GetString GetData;
        private readonly ConnectionHelper kn = new ConnectionHelper();

        public frmhanghoa_timkiem()
        {
            InitializeComponent();
        }

        private void TimKiem()
        {
            try
            {
                using (SqlConnection con = kn.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT mama, tenma, dvt FROM thucdon_nhom_nguyenlieu WHERE tenma LIKE @ten ORDER BY tenma", con))
                {
                    da.SelectCommand.Parameters.AddWithValue("@ten", "%" + txttimten.Text + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvhanghoa.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        private void Chon()
        {
            if (dgvhanghoa.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)dgvhanghoa.CurrentRow.DataBoundItem;
            GetData?.Invoke(Convert.ToString(row["mama"]), Convert.ToString(row["tenma"]), Convert.ToString(row["dvt"]));
            DialogResult = DialogResult.OK;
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

        private void btnchon_Click(object sender, EventArgs e)
        {
            Chon();
        }

        private void dgvhanghoa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Chon();
        }
    }
}
