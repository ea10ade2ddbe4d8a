/*
 * Edits one card-type row in ThongTin_Tiepnhan: the row is picked by the read-only code box, and
 * the name, reduction level and note boxes are written to it. These boxes are public fields that
 * this form reads but never loads. The update button first runs sgl to check that the name and
 * level are filled in. When xulynho.hangio_check and ctdg.CheckNetIsAvailable both return true, it
 * writes the update through conSQLSERVERKETNOI_Transmagnetic and then through con数据库; otherwise it
 * writes only through con数据库. Keystrokes in the level box are limited to letters, digits, control
 * keys and a single space.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PellaLio.Class;
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public partial class frmloaithevip_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Connection and command for the write in SUATIEPNAN; they are fields so the finally block
        /// can close and dispose them.
        /// </summary>
        SqlConnection cnsua;
        SqlCommand cmd_sua;
        /// <summary>
        /// Same pair, used by SUATIEPNHAN_Transmagnetic.
        /// </summary>
        SqlConnection cntiepnhan;
        SqlCommand cmd_TiepNhan;
        /// <summary>
        /// One connection helper, passed to both Getcnn calls and to the two checks in btnluu_Click
        /// that decide whether the second database is written.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper kn = new CauHinhSerVer_version2.ConnectionHelper();
        public string TAIKHOAN;
        public frmloaithevip_sua()
        {
            InitializeComponent();
        }

        void SUATIEPNHAN()
        {

            // Open and BeginTransaction sit outside the try, so a failure to connect is not caught
            // here and propagates out of the click handler.
            cnsua = con数据库.Getcnn(kn);
            cnsua.Open();
            SqlTransaction transaction = cnsua.BeginTransaction();
            try
            {
                {
                    string cmd = "";
                    cmd = cmd + "update ThongTin_Tiepnhan set ";
                    cmd = cmd + " Tenthe=@tenthe";
                    cmd = cmd + ", mucgiam=@cap";
                    cmd = cmd + ", Ghichu=@ghichu";
                    cmd = cmd + " where Mathe=@mathe";
                    // Values are bound as named parameters, so quotes in the box text need no
                    // doubling. AddWithValue sends each value as a string, the level included, so
                    // any conversion for mucgiam happens on the server.
                    this.cmd_sua = new SqlCommand(cmd, cnsua, transaction);
                    this.cmd_sua.Parameters.AddWithValue("@tenthe", txttenthe.Text);
                    this.cmd_sua.Parameters.AddWithValue("@cap", txtcap.Text);
                    this.cmd_sua.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                    this.cmd_sua.Parameters.AddWithValue("@mathe", txtmathe.Text);
                    // The affected-row count is not checked: if no row has this Mathe, nothing
                    // changes and the method still commits, shows OK and closes.
                    int i = this.cmd_sua.ExecuteNonQuery();
                    transaction.Commit();
                    this.labelX5.Text = "OK";
                    // The dialog closes only after a successful commit; on failure the form stays
                    // open with the typed values.
                    this.Close();
                }
            }
            catch (Exception ex)
            {

                DialogResult dr = MessageBox.Show(xulynho.kiemtraloi(ex), defines.tenphanmem);
                transaction.Rollback();
            }
            finally
            {
                if ((cnsua.State == ConnectionState.Open))
                {
                    {
                        cnsua.Close();
                        cmd_sua.Dispose();
                    }
                }
            }
            
        }

        /// <summary>
        /// Runs the same update through the connection from conSQLSERVERKETNOI_Transmagnetic, but
        /// it neither sets the status label nor closes the form. This lets btnluu_Click call
        /// SUATIEPNHAN after it, and that call is the one that closes the form.
        /// </summary>
        void SUATIEPNHAN_Transmagnetic()
        {

            cntiepnhan = conSQLSERVERKETNOI_Transmagnetic.Getcnn(kn);
            cntiepnhan.Open();
            SqlTransaction transaction = cntiepnhan.BeginTransaction();
            try
            {
                {
                    string cmd = "";
                    cmd = cmd + "update ThongTin_Tiepnhan set ";
                    cmd = cmd + " Tenthe=@tenthe";
                    cmd = cmd + ", mucgiam=@cap";
                    cmd = cmd + ", Ghichu=@ghichu";
                    cmd = cmd + " where Mathe=@mathe";
                    this.cmd_TiepNhan = new SqlCommand(cmd, cntiepnhan, transaction);
                    this.cmd_TiepNhan.Parameters.AddWithValue("@tenthe", txttenthe.Text);
                    this.cmd_TiepNhan.Parameters.AddWithValue("@cap", txtcap.Text);
                    this.cmd_TiepNhan.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                    this.cmd_TiepNhan.Parameters.AddWithValue("@mathe", txtmathe.Text);
                    int i = this.cmd_TiepNhan.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {

                DialogResult dr = MessageBox.Show(xulynho.kiemtraloi(ex), "Sửa Restaurant KH");
                transaction.Rollback();
            }
            finally
            {
                if ((cntiepnhan.State == ConnectionState.Open))
                {
                    {
                        cntiepnhan.Close();
                        cmd_TiepNhan.Dispose();
                    }
                }
            }

        }

        #region"Kiem tra trung du lieu khi them"
        /// <summary>
        /// Returns "OK" when both required boxes have text; otherwise it returns one
        /// newline-prefixed message per empty box, which can never equal "OK". Example: both empty
        /// gives "\nMã giảm giá không được bỏ trống\nMức giảm không được bỏ trống". A box holding
        /// only spaces passes, because it is compared with "" only.
        /// </summary>
        string sgl()
        {
            string sgl_return = String.Empty;
            if ((this.txttenthe.Text == ""))
            {
                sgl_return = sgl_return + "\n";
                sgl_return = sgl_return + "Mã giảm giá không được bỏ trống";
            }
            if ((this.txtcap.Text == ""))
            {
                sgl_return = sgl_return + "\n";
                sgl_return = sgl_return + "Mức giảm không được bỏ trống";
            }
            if ((sgl_return.Length > 0))
            {
                return sgl_return;
            }
            else
            {
                return "OK";
            }

        }

        #endregion"
        private void btnluu_Click(object sender, EventArgs e)
        {
            string s = sgl();
            // The result is appended right after the heading, and each message starts with a
            // newline, so every error appears on its own line.
            if (((s == "OK") == false))
            {
                DialogResult dr = MessageBox.Show("Có các lỗi sau:" + s, defines.tenphanmem, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // When both checks pass, both databases get the update, the second one first.
                // Each uses its own transaction and both catch blocks only show a message, so one
                // write can commit while the other rolls back.
                if ((xulynho.hangio_check(kn) == true && ctdg.CheckNetIsAvailable(kn) == true))
                {
                    SUATIEPNHAN_Transmagnetic();
                    SUATIEPNHAN();
                }
                else
                {
                    SUATIEPNHAN();
                }

            }
        }



        private void txtcap_KeyPress(object sender, KeyPressEventArgs e)
        {

            {
                char kytu;
                kytu = Convert.ToChar(@" ");
                // Digits, letters (accented ones included) and control keys such as Backspace pass
                // through unchanged.
                if ((char.IsDigit(e.KeyChar) || char.IsLetter(e.KeyChar) || char.IsControl(e.KeyChar)))
                {
                    return;
                }
                // A space is accepted only while the box contains none anywhere. Typing "10", a
                // space and then "A" works, but a second space is refused wherever the caret is.
                if ((e.KeyChar == kytu))
                {
                    if ((this.txtcap.Text.IndexOf(kytu.ToString()) == -1))
                    {
                        return;
                    }
                }
                // Any other key, such as '.', '%' or '-', shows the warning and is dropped by
                // setting Handled.
                DialogResult dr = MessageBox.Show("Không được nhập ký tự này", "Thong bao", MessageBoxButtons.OK);
                e.Handled = true;
            }

        }
    }
}
