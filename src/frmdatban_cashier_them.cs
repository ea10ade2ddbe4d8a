/*
 * When the save button is pressed, the table typed or picked in cmbban is written, on one
 * connection and in one transaction, as a new bill row, a booked-table row and a status update in
 * dmban, and the form then closes with DialogResult.OK. The opener sets USER and cmbban before
 * showing the form, and the exit button closes it without writing anything.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Opens a new order on a free table: an unpaid bill in hoa_don, the table in the booked-table list
    /// (tblsobandathem) and the table marked in use in dmban. The opener sets USER and the table (cmbban).
    /// </summary>
    public partial class frmdatban_cashier_them : DevComponents.DotNetBar.OfficeForm
    {
        private ConnectionHelper connection = new ConnectionHelper();

        /// <summary>The signed-in account that opens the order.</summary>
        public string USER;

        public frmdatban_cashier_them()
        {
            InitializeComponent();
        }

        public static frmdatban_cashier_them CreateNewInstance()
        {
            return new frmdatban_cashier_them();
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            string soban = cmbban.Text.Trim();
            // A blank or whitespace-only entry stops here, before any connection is opened.
            if (soban == "")
            {
                MessageBoxEx.Show("Bạn chưa chọn bàn", "Thông báo");
                return;
            }
            using (SqlConnection con = connection.GetConnection())
            {
                con.Open();
                using (SqlTransaction tran = con.BeginTransaction())
                {
                    // The three statements run in this order under the same transaction. If one
                    // throws, Commit is never reached and disposing the uncommitted transaction
                    // rolls back the earlier ones.
                    string[] statements =
                    {
                        "INSERT INTO hoa_don(soban, TRANGTHAIHOADON, nguoilap, ngaylap) VALUES(@soban, N'Chưa thanh toán', @user, GETDATE())",
                        "INSERT INTO tblsobandathem(soban, communename, trangthai) VALUES(@soban, @communename, 1)",
                        "UPDATE dmban SET trangthai = '1' WHERE maban = @soban"
                    };
                    foreach (string sql in statements)
                    {
                        using (SqlCommand cmd = new SqlCommand(sql, con, tran))
                        {
                            // Every statement gets the same three parameters, whether it uses them
                            // or not.
                            cmd.Parameters.AddWithValue("@soban", soban);
                            // A null USER is sent as an empty string, not as NULL.
                            cmd.Parameters.AddWithValue("@user", USER ?? "");
                            cmd.Parameters.AddWithValue("@communename", clsGlobalVariablesOfProgram.COMMUNENAME);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
            // This is reached only after Commit succeeds, so an exception leaves the form open
            // with no DialogResult set.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
