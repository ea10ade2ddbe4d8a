/*
 * Records a drink rename as one row in the tenuongdatcu table: a generated code, an old name and a
 * new name. On load a code is built from the current highest mamonmoi. Either button checks that
 * the code box is not empty and that ClassHethong confirms the user and permission before writing.
 * Both write paths run a parameterized INSERT inside a transaction, rolling back and showing the
 * error on failure. Nhập keeps the form open with a fresh code, while Sửa closes it after commit;
 * both reuse the conn and cmnd fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;

namespace PellaLio.Admin
{
    public partial class frmloainuocuong : DevComponents.DotNetBar.OfficeForm
    {
        public frmloainuocuong()
        {
            InitializeComponent();
        }

        public string makh_new()
        {
            // The new code is derived from the highest existing "mamonmoi" value in tenuongdatcu,
            // with "KH" passed as the prefix.
            string maxmakh = ClassHethong.getMaxHoaDonDB(Ketnoi, "mamonmoi", "tenuongdatcu");
            string makhmoi = ClassHethong.getCodeNumberNew(Ketnoi, maxmakh, "KH");
            return makhmoi;
        }

        private void frmloainuocuong_Load(object sender, EventArgs e)
        {
            // The code is generated when the form loads and again after each save; Clear never resets it.
            txtMaKHMoi.Text = makh_new();
        }

        /// <summary>
        /// The timer has no Interval set, so it ticks at the WinForms default of 100 ms and
        /// overwrites lblNgayCT each time, including the value written after a save.
        /// </summary>
        private void timerOnTimeChange_Tick(object sender, EventArgs e)
        {
            lblNgayCT.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Leaves txtMaKHMoi untouched so the generated code survives a clear.
        /// </summary>
        private void Clear()
        {
            txtMaKHcu.Text = "";
            txtDienGiai.Text = "";
            txtMaKHcu.Focus();
        }

        /// <summary>
        /// Checks only the code box; old name and description may be empty.
        /// </summary>
        private string ValidateText()
        {
            string ValidText = "";
            if (txtMaKHMoi.Text.Trim() == "")
            {
                ValidText = "\n- Tên " + ValidText;
            }
            // Example: an empty or all-space code gives "\n- Tên " (length 7), so the result is
            // "Thông tin \n- Tên "; otherwise ValidText stays "" and the empty string signals
            // success.
            if (ValidText.Length > 1)
            {
                return "Thông tin " + ValidText;
            }
            return "";
        }

        private void NhapDB()
        {
            conn = cls_KetNoi.connectDataBase(Ketnoi);
            cls_KetNoi.SetRunning(conn);
            // The transaction begins outside the try, so a failure here is not caught by this
            // method's handler and its message box.
            SqlTransaction SqlTranss = ClassThietBi.BeginTranSQL(conn);
            try
            {
                // The statement is assembled from fixed strings only; all user input travels as
                // parameters.
                String lenh = "INSERT INTO [tenuongdatcu] ";

                string[] Fields = new string[3];
                Fields[0] = lenh;
                Fields[1] = "(mamonmoi, tennuongdatmoi,tencu)";
                Fields[2] = "Values(@mamonmoi, @tennuongdatmoi, @tencu)";
                lenh = String.Concat(Fields);

                cmnd = clsMain.CreateCommand(lenh, conn, SqlTranss);
                // Column mapping: the generated code goes to mamonmoi, txtDienGiai to
                // tennuongdatmoi, and the old name txtMaKHcu to tencu.
                cmnd.Parameters.AddWithValue("@mamonmoi", txtMaKHMoi.Text);
                cmnd.Parameters.AddWithValue("@tennuongdatmoi", txtDienGiai.Text);
                cmnd.Parameters.AddWithValue("@tencu", txtMaKHcu.Text);
                int countRow = clsMain.ExecuteNonQuery(cmnd);

                ClassThietBi.CommitTran(SqlTranss);

                // Replaces the caption of the label beside the old-name box after a successful
                // commit.
                lblmakh_new.Text = "HÓA ĐƠN NHẬP MỚI";
                Clear();
                // A new code is fetched only after the commit, so it reflects the row just
                // inserted.
                txtMaKHMoi.Text = makh_new();
                lblNgayCT.Text = ClassHethong.GetDateString();

            }
            catch (Exception ex)
            {
                DialogResult re = ClassThietBi.MessageText(ClassThietBi.ExceptionMessage(ex), "Thông báo");
                ClassThietBi.TranRollback(SqlTranss);
            }
            finally
            {
                // Connection and command are closed only when the connection is still open.
                if (conn.State == ConnectionState.Open)
                {
                    clsMain.ExceuteCloseConnect(conn);
                    clsMain.ExceuteCloseCommand(cmnd);
                }
            }
        }
        /// <summary>
        /// Writes the same three boxes to tenuongdatcu as NhapDB, but closes the form after commit
        /// instead of preparing another entry.
        /// </summary>
        private void SuaDB()
        {
            conn = ClassThietBi.connectDataBase(Ketnoi);
            ClassThietBi.SetRunning(conn);
            SqlTransaction SqlTranss = ClassThietBi.BeginTranSQL(conn);
            try
            {
                String lenh = "INSERT INTO [tenuongdatcu] ";

                string[] Fields = new string[3];
                Fields[0] = lenh;
                Fields[1] = "(mamonmoi, tennuongdatmoi,tencu)";
                Fields[2] = "Values(@mamonmoi, @tennuongdatmoi, @tencu)";

                lenh = String.Concat(Fields);

                cmnd = ClassThietBi.CreateCommand(lenh, conn, SqlTranss);
                cmnd.Parameters.AddWithValue("@mamonmoi", txtMaKHMoi.Text);
                cmnd.Parameters.AddWithValue("@tennuongdatmoi", txtDienGiai.Text);
                cmnd.Parameters.AddWithValue("@tencu", txtMaKHcu.Text);
                int countRow = ClassThietBi.ExecuteNonQuery(cmnd);

                ClassThietBi.CommitTran(SqlTranss);
                // Close runs only after CommitTran returns; on an exception the form stays open
                // with its inputs.
                this.Close();

            }
            catch (Exception ex)
            {
                DialogResult re = ClassThietBi.MessageText(ClassThietBi.ExceptionMessage(ex), "Thông báo");
                ClassThietBi.TranRollback(SqlTranss);
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    ClassThietBi.ExceuteCloseConnect(conn);
                    ClassThietBi.ExceuteCloseCommand(cmnd);
                }
            }
        }

        private void btnNhap_Click(object sender, EventArgs e)
        {
            string Valid = ValidateText();
            // Any non-empty result from ValidateText means a missing field.
            if (Valid.CompareTo("") != 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Hãy kiểm tra lại " + Valid + "!!!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (ClassHethong.KiemTraNguoDungDB(Ketnoi) && ClassHethong.Co_Quyen(Ketnoi))
                {
                    NhapDB();
                    // Clear runs whether NhapDB committed or rolled back, so after a failed save
                    // the entered names are wiped as well.
                    Clear();
                }
                else
                {
                    // When the user or permission check fails, the inputs are cleared and this
                    // method shows no message of its own.
                    Clear();
                }
            }
        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            string Valid = ValidateText();
            if (Valid.CompareTo("") != 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Hãy kiểm tra lại " + Valid + "!!!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (ClassHethong.KiemTraNguoDungDB(Ketnoi) && ClassHethong.Co_Quyen(Ketnoi))
                {
                    // No Clear follows, so after a failed save the inputs remain for another
                    // attempt.
                    SuaDB();
                }
                else
                {
                    Clear();
                }
            }
        }

    }
}
