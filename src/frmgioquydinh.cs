/*
 * Windows Forms dialog for viewing and editing one stored value in the GIOQUY table. On load it
 * reads GIAVEQUY into the text box. On save it checks that the box is not empty, then writes the
 * box text and the current time to GIOQUY inside a transaction. When two ConnectionHelper checks
 * both return true, the same update runs first on a second connection from Comongketnoi and then
 * on the usual one. Only the usual-connection write shows a confirmation and closes the form.
 */
using CauHinhSerVer_version2;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public class frmgioquydinh : DevComponents.DotNetBar.OfficeForm
    {
        private ButtonX btnLuu;
        private TextBoxX tbhscalert;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        public string TAIKHOAN;
        /// <summary>
        /// Used only by xulyluugia; kept as fields so its finally block can close and dispose them.
        /// </summary>
        SqlConnection con;
        SqlCommand cmd;
        /// <summary>
        /// Used only by suadata, so the second write never touches con or cmd.
        /// </summary>
        SqlConnection Con1;
        SqlCommand cmd1;
        private IContainer components = null;
        private ConnectionHelper ConnectionHelper = new ConnectionHelper();
        public frmgioquydinh()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmgioquydinh));
            this.btnLuu = new ButtonX();
            this.tbhscalert = new TextBoxX();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.SuspendLayout();
            // 
            // btnLuu
            // 
            this.btnLuu.AccessibleRole = AccessibleRole.PushButton;
            this.btnLuu.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnLuu.Location = new System.Drawing.Point(106, 121);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(75, 23);
            this.btnLuu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnLuu.TabIndex = 0;
            this.btnLuu.Text = "";
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            // 
            // tbhscalert
            // 
            this.tbhscalert.Border.Class = "TextBoxBorder";
            this.tbhscalert.Border.CornerType = eCornerType.Square;
            this.tbhscalert.Location = new System.Drawing.Point(126, 43);
            this.tbhscalert.Name = "tbhscalert";
            this.tbhscalert.Size = new System.Drawing.Size(68, 20);
            this.tbhscalert.TabIndex = 1;
            this.tbhscalert.KeyPress += new KeyPressEventHandler(this.tbhscalert_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(108, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(200, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(268, 45);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = resources.GetString("labelX3.Text");
            // 
            // frmgioquydinh
            // 
            this.ClientSize = new System.Drawing.Size(292, 156);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.tbhscalert);
            this.Controls.Add(this.btnLuu);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmgioquydinh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.fmGioQuyDinh_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Takes row 0, column 0 of the result; if the query returns no rows, Rows[0] throws and
        /// the exception text is shown instead of filling the box.
        /// </summary>
        private void loadgiave()
        {
            try
            {
                string sql;
                sql = "select GIAVEQUY from GIOQUY";
                var mtable = ConnectionHelper.GetDataTable(sql);
                tbhscalert.Text = mtable.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                DialogResult resuilt = MessageBox.Show(ex.ToString(), "Lỗi");
            }
        }
        /// <summary>
        /// Returns the literal "False" when nothing is missing; otherwise it returns the missing
        /// field names, each followed by a comma and space, for btnLuu_Click to append to its
        /// prompt.
        /// </summary>
        private string kiemtra()
        {
            string chk = "";

            if (tbhscalert.Text == string.Empty)
            {
                chk = chk + "Hệ số cảnh báo, ";
            }

            if (chk.Length > 0)
            {
                return chk;
            }
            else
            {
                return "False";
            }


        }
        private void fmGioQuyDinh_Load(object sender, EventArgs e)
        {
            loadgiave();
        }
        private void tbhscalert_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters are rejected; digits, punctuation and control keys such as Backspace
            // pass because IsLetter is false for them.
            if (!Char.IsDigit(e.KeyChar) && Char.IsLetter(e.KeyChar))
            {
                DialogResult resuilt = MessageBox.Show("Hệ số cảnh báo phải là số có từ 2 đển ba chữ số!", "Thông báo", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }


        private void xulyluugia()
        {
            con = ConnectionHelper.myconnection();
            ConnectionHelper.Mocongketnoi(con);
            // The transaction is begun before the try so that the catch block can roll it back.
            SqlTransaction tran = ConnectionHelper.Mybegins(con);
            try
            {

                string sql;
                // With no WHERE clause, every row of GIOQUY gets the same value and timestamp.
                sql = "update GIOQUY set GIAVEQUY=@GIAVEQUY,NGAYUPDATE=@NGAYUPDATE";
                cmd = ConnectionHelper.connection(sql, con, tran);
                // Passed as the raw text, so converting it to the column type happens on the
                // server.
                cmd.Parameters.AddWithValue("@GIAVEQUY", tbhscalert.Text);
                cmd.Parameters.AddWithValue("@NGAYUPDATE", DateTime.Now);
                int rowupdate = ConnectionHelper.RunSQLReturnRowAffect(cmd);
                ConnectionHelper.Committrans(tran);
                DialogResult resuilt = MessageBox.Show("Đã lưu ");
                // Runs only after a successful commit; on failure the form stays open for another
                // try.
                this.Close();

            }
            catch (Exception ex)
            {
                DialogResult resuilt = MessageBox.Show(ex.ToString(), "Sửa");
                ConnectionHelper.Rollbackrans(tran);
            }
            finally
            {
                // The connection is closed and the command disposed only while the connection
                // still reports Open.
                if ((ConnectionHelper.KetnoiSQL(con) == ConnectionState.Open))
                {
                    con.Close();
                    ConnectionHelper.Discommand(cmd);
                }
            }
        }
        /// <summary>
        /// Same update as xulyluugia, but on a separate connection; it shows no confirmation and
        /// leaves the form open.
        /// </summary>
        private void suadata()
        {
            Con1 = ConnectionHelper.Comongketnoi(ConnectionHelper);
            ConnectionHelper.Mocongketnoi(Con1);
            SqlTransaction tran = ConnectionHelper.Mybegins(Con1);
            try
            {

                string sql;

                sql = "update GIOQUY set GIAVEQUY=@GIAVEQUY,NGAYUPDATE=@NGAYUPDATE";
                cmd1 = ConnectionHelper.connection(sql, Con1, tran);
                cmd1.Parameters.AddWithValue("@GIAVEQUY", tbhscalert.Text);
                cmd1.Parameters.AddWithValue("@NGAYUPDATE", DateTime.Now);
                int rowupdate = ConnectionHelper.RunSQLReturnRowAffect(cmd1);
                ConnectionHelper.Committrans(tran);
            }
            catch (Exception ex)
            {
                DialogResult resuilt = MessageBox.Show(ex.ToString(), "Sửa");
                ConnectionHelper.Rollbackrans(tran);
            }
            finally
            {
                if ((ConnectionHelper.KetnoiSQL(Con1) == ConnectionState.Open))
                {
                    Con1.Close();
                    ConnectionHelper.Discommand(cmd1);
                }
            }

        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            string chk;
            chk  = kiemtra();
            if (chk != "False")
            {
                DialogResult resuilt = MessageBox.Show("Hãy bổ xung giá vé !" + chk, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both checks must be true to write through both connections, suadata first. Otherwise
            // only xulyluugia runs.
            if (ConnectionHelper.KTraMayChuDuLieu(ConnectionHelper) == true && ConnectionHelper.KTraKetNoiMayChu(ConnectionHelper) == true)
            {
                suadata();
                xulyluugia();
                return;
            }
            xulyluugia();
        }
    }
}
