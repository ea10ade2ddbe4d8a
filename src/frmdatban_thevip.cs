/*
 * Lists VIP cards whose number contains the typed text, together with their card type's name and
 * discount, and returns one discount to the opener. TimKiem reloads the grid on Load and on every
 * change of txtmasothe. ChonThe runs on double click or Enter: it reads the current row, passes
 * its mucgiam through GetThe, then closes.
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
    /// Picks a VIP card by its number. The opener sets GetThe; the chosen card's discount (percent of its card
    /// type) is handed back and the dialog closes.
    /// </summary>
    public partial class frmdatban_thevip : OfficeForm
    {
        public delegate void GetString(string giamgiathe);
        /// <summary>
        /// If this is left null, choosing a card still closes the dialog but passes nothing back.
        /// </summary>
        public GetString GetThe;
        private ConnectionHelper ketNoi = new ConnectionHelper();

        public frmdatban_thevip()
        {
            InitializeComponent();
        }

        private void TimKiem()
        {
            try
            {
                string sql = "select t.masothe, t.makh, l.Tenthe, l.mucgiam from TB_the t inner join ThongTin_Tiepnhan l on l.Mathe = t.mathe "
                    + "where t.masothe like @so order by t.masothe";
                using (SqlConnection con = ketNoi.GetConnection())
                using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
                {
                    // The text is wrapped in % for a contains match, so "12" becomes "%12%". An
                    // empty box therefore lists every card that joins to a card type.
                    da.SelectCommand.Parameters.AddWithValue("@so", "%" + txtmasothe.Text + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dgvthevip.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void ChonThe()
        {
            // With no current row nothing is returned and the dialog stays open.
            if (dgvthevip.CurrentRow == null)
            {
                return;
            }
            if (GetThe != null)
            {
                // The cell is found by the mucgiam column name from the query, so renaming that
                // column breaks this lookup; a null discount arrives as an empty string.
                GetThe(Convert.ToString(dgvthevip.CurrentRow.Cells["mucgiam"].Value));
            }
            Close();
        }

        private void frmdatban_thevip_Load(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void txtmasothe_TextChanged(object sender, EventArgs e)
        {
            TimKiem();
        }

        private void dgvthevip_DoubleClick(object sender, EventArgs e)
        {
            ChonThe();
        }

        private void dgvthevip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ChonThe();
            }
        }
    }
}
