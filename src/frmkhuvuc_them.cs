/*
 * Collects a new area record (a code generated on load, a name and a note) and inserts it into the
 * db_Kho_DM_KhuVuc table with parameterized commands, each in its own transaction. The load
 * handler fills the code from makv_new. The save button checks input with catchERR, then inserts
 * either through the KetNoi connection alone, or first through KetNoi_f7 and then through KetNoi
 * only if that first insert committed. The shared luu_f7 flag chains the two inserts. The KN
 * helper is handed to every connection and query call, and a timer keeps a clock label up to date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Data.SqlClient;
using MessageBox = DevComponents.DotNetBar.MessageBoxEx;

namespace PellaLio.Admin
{
    public class frmkhuvuc_them : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblThoiGian;
        private DevComponents.DotNetBar.LabelX lblThongBao;
        /// <summary>
        /// Enabled in InitializeComponent with no interval set, so it ticks at the Windows Forms
        /// default of 100 ms and refreshes lblThoiGian.
        /// </summary>
        private Timer timer1;
        private ButtonX btnok;
        private ButtonX btncancle;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX this_txtGhiChu;
        private DevComponents.DotNetBar.Controls.TextBoxX this_txtTenDv;
        /// <summary>
        /// Read-only, so the code shown here comes only from makv_new, on load and again after each
        /// save that keeps the form open.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX this_txtMadv;

        public string TAIKHOAN;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One helper instance is passed to every WcfNhanSu call, so the code query and both
        /// database connections are built from the same settings.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper KN = new CauHinhSerVer_version2.ConnectionHelper();

        public frmkhuvuc_them()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// components owns timer1, so disposing it here also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires btnok to btnok_Click, the "Hủy" button to a lambda that just closes the form, Load
        /// to frminput_Load and the timer tick to the clock update.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblThoiGian = new DevComponents.DotNetBar.LabelX();
            this.lblThongBao = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.btncancle = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.this_txtGhiChu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.this_txtTenDv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.this_txtMadv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.lblThoiGian);
            this.groupPanel1.Controls.Add(this.lblThongBao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 145);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(341, 26);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // lblThoiGian
            // 
            this.lblThoiGian.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblThoiGian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblThoiGian.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblThoiGian.ForeColor = System.Drawing.Color.Blue;
            this.lblThoiGian.Location = new System.Drawing.Point(185, 0);
            this.lblThoiGian.Name = "lblThoiGian";
            this.lblThoiGian.Size = new System.Drawing.Size(150, 20);
            this.lblThoiGian.TabIndex = 0;
            // 
            // lblThongBao
            // 
            this.lblThongBao.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblThongBao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblThongBao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblThongBao.ForeColor = System.Drawing.Color.Red;
            this.lblThongBao.Location = new System.Drawing.Point(0, 0);
            this.lblThongBao.Name = "lblThongBao";
            this.lblThongBao.Size = new System.Drawing.Size(180, 20);
            this.lblThongBao.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnok.Location = new System.Drawing.Point(70, 100);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(94, 36);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnok.TabIndex = 3;
            this.btnok.Text = "Cất";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btncancle
            // 
            this.btncancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncancle.Location = new System.Drawing.Point(173, 100);
            this.btncancle.Name = "btncancle";
            this.btncancle.Size = new System.Drawing.Size(94, 36);
            this.btncancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncancle.TabIndex = 4;
            this.btncancle.Text = "Hủy";
            this.btncancle.Click += (s, ev) => this.Close();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(13, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(103, 22);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "Mã khu vực";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(13, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(103, 22);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "Tên khu vực";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(13, 68);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(103, 22);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "Ghi chú";
            // 
            // this_txtGhiChu
            // 
            // 
            // 
            // 
            this.this_txtGhiChu.Border.Class = "TextBoxBorder";
            this.this_txtGhiChu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.this_txtGhiChu.Location = new System.Drawing.Point(122, 69);
            this.this_txtGhiChu.Name = "this_txtGhiChu";
            this.this_txtGhiChu.Size = new System.Drawing.Size(203, 20);
            this.this_txtGhiChu.TabIndex = 2;
            // 
            // this_txtTenDv
            // 
            // 
            // 
            // 
            this.this_txtTenDv.Border.Class = "TextBoxBorder";
            this.this_txtTenDv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.this_txtTenDv.Location = new System.Drawing.Point(122, 41);
            this.this_txtTenDv.Name = "this_txtTenDv";
            this.this_txtTenDv.Size = new System.Drawing.Size(203, 20);
            this.this_txtTenDv.TabIndex = 1;
            // 
            // this_txtMadv
            // 
            // 
            // 
            // 
            this.this_txtMadv.Border.Class = "TextBoxBorder";
            this.this_txtMadv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.this_txtMadv.Location = new System.Drawing.Point(122, 13);
            this.this_txtMadv.Name = "this_txtMadv";
            this.this_txtMadv.ReadOnly = true;
            this.this_txtMadv.Size = new System.Drawing.Size(203, 20);
            this.this_txtMadv.TabIndex = 0;
            // 
            // frmkhuvuc_them
            // 
            this.ClientSize = new System.Drawing.Size(341, 171);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btncancle);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.this_txtGhiChu);
            this.Controls.Add(this.this_txtTenDv);
            this.Controls.Add(this.this_txtMadv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmkhuvuc_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Khu vực mới 2015.2";
            this.Load += new System.EventHandler(this.frminput_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Builds a query over the makv column of db_Kho_DM_KhuVuc, then passes it to get_ma_max
        /// with the literal "KV00000000001" as the third argument; whatever code that returns is
        /// used unchanged.
        /// </summary>
        public string makv_new()
        {
            string sql_query = PellaLio.WcfNhanSu.getDataName(KN, "makv", "db_Kho_DM_KhuVuc");

            string max_makv = PellaLio.WcfNhanSu.get_ma_max(KN, sql_query, "KV00000000001");
            return max_makv;
        }
        /// <summary>
        /// Only the name is cleared after a save; the note stays filled for the next entry.
        /// </summary>
        private void xoaTenDv()
        {
            this_txtTenDv.Text = "";
        }
        /// <summary>
        /// Returns the sentinel "ok" when the input passes, otherwise the accumulated warning text;
        /// both click handlers compare the result against "ok".
        /// </summary>
        private string catchERR()
        {
            string notiERR = "";
            // Only an exactly empty name fails; a name of spaces passes and is saved.
            if (this_txtTenDv.Text == "")
            {
                notiERR += "Mã khu vực không được để trống !";
            }

            if (notiERR.Length > 0)
            {
                return notiERR;
            }
            else
            {
                return "ok";
            }
        }
        /// <summary>
        /// Runs once when the form loads, before any save, so the read-only code box is filled
        /// before the user can press a button.
        /// </summary>
        private void frminput_Load(object sender, EventArgs e)
        {
            this_txtMadv.Text = this.makv_new();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // A 24-hour day/month/year format, for example 05/03/2024 14:07:09.
            lblThoiGian.Text = now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Inserts through the KetNoi connection, then keeps the form open for the next record: it
        /// shows a notice, clears the name and draws a new code.
        /// </summary>
        private void connectAndInsert()
        {
            // Open and BeginTransaction run outside the try, so a failure there leaves this method
            // without the error box, the rollback or the finally block.
            cnn = PellaLio.WcfNhanSu.KetNoi(KN);

            // Connection opened on the DataSource  
            cnn.Open();

            // Define a transaction on the connection 
            SqlTransaction transaction = cnn.BeginTransaction();

            try
            {
                String input_data = "INSERT INTO db_Kho_DM_KhuVuc (makv, tenkv, ghichu) VALUES (@makv, @tenkv, @ghichu)";

                // Creating a command and porting it to the transaction 
                command = new SqlCommand(input_data,
                                               cnn,
                                               transaction);
                // The three values go in as parameters, so user text is never spliced into the SQL
                // string.
                command.Parameters.AddWithValue("@makv", this_txtMadv.Text);
                command.Parameters.AddWithValue("@tenkv", this_txtTenDv.Text);
                command.Parameters.AddWithValue("@ghichu", this_txtGhiChu.Text);
                // Executing Insert data  
                int rowsAffected = command.ExecuteNonQuery();

                // Attempt to commit the transaction. 
                transaction.Commit();

                lblThongBao.Text = "Đã lưu !";
                xoaTenDv();
                // The code box is not checked against the table before the insert, so if the code
                // already exists, ExecuteNonQuery throws and the catch block rolls back.
                this_txtMadv.Text = this.makv_new();
            }
            catch (Exception e)
            {
                // Attempt to roll back the transaction. 
                DialogResult result5 = MessageBox.Show(PellaLio.WcfNhanSu.ExceptionMessage(e), "Lỗi !!!");
                // The error box is modal, so the rollback runs only after the user dismisses it.
                transaction.Rollback();
            }
            finally
            {
                // The finally runs on success and on failure; the command is disposed only inside
                // the branch where the connection was still open.
                if (cnn.State != ConnectionState.Closed)
                {
                    cnn.Close();
                    if (command != null) command.Dispose();
                }
            }
        }

        /// <summary>
        /// Same insert as connectAndInsert but through KetNoi_f7; on success it only sets luu_f7
        /// and leaves every field as is, so the following KetNoi insert writes identical values.
        /// </summary>
        private void connectAndInsert2()
        {
            cnn2 = PellaLio.WcfNhanSu.KetNoi_f7(KN);

            // Connection opened on the DataSource            
            cnn2.Open();

            // Define a transaction on the connection 
            SqlTransaction transaction = cnn2.BeginTransaction();

            try
            {
                String input_data = "INSERT INTO db_Kho_DM_KhuVuc (makv, tenkv, ghichu) VALUES (@makv, @tenkv, @ghichu)";

                // Creating a command and porting it to the transaction 
                command2 = new SqlCommand(input_data,
                                               cnn2,
                                               transaction);
                command2.Parameters.AddWithValue("@makv", this_txtMadv.Text);
                command2.Parameters.AddWithValue("@tenkv", this_txtTenDv.Text);
                command2.Parameters.AddWithValue("@ghichu", this_txtGhiChu.Text);
                // Executing Insert data  
                int rowsAffected2 = command2.ExecuteNonQuery();

                // Attempt to commit the transaction. 
                transaction.Commit();
                // Set only after Commit returns; any exception leaves it false, and the caller
                // then skips the KetNoi insert.
                luu_f7 = true;
            }
            catch (Exception e)
            {
                // Attempt to roll back the transaction. 
                DialogResult result5 = MessageBox.Show(PellaLio.WcfNhanSu.ExceptionMessage(e), "Lỗi !!!");
                transaction.Rollback();
            }
            finally
            {
                if (cnn2.State != ConnectionState.Closed)
                {
                    cnn2.Close();
                    if (command2 != null) command2.Dispose();
                }
            }
        }

        /// <summary>
        /// KetNoi insert used by the save button; unlike connectAndInsert it closes the form after
        /// committing instead of preparing another entry.
        /// </summary>
        private void insertAndClose()
        {
            cnn3 = PellaLio.WcfNhanSu.KetNoi(KN);

            // Connection opened on the DataSource  
            cnn3.Open();

            // Define a transaction on the connection 
            SqlTransaction transaction = cnn3.BeginTransaction();

            try
            {
                string data_input = "INSERT INTO db_Kho_DM_KhuVuc (makv, tenkv, ghichu) VALUES (@makv, @tenkv, @ghichu)";

                // Creating a command and porting it to the transaction 
                command3 = new SqlCommand(data_input,
                                               cnn3,
                                               transaction);
                command3.Parameters.AddWithValue("@makv", this_txtMadv.Text);
                command3.Parameters.AddWithValue("@tenkv", this_txtTenDv.Text);
                command3.Parameters.AddWithValue("@ghichu", this_txtGhiChu.Text);
                // Executing Insert data  
                int rowsAffected = command3.ExecuteNonQuery();

                // Attempt to commit the transaction. 
                transaction.Commit();

                // Close is called inside the try, but the finally block still runs afterwards and
                // closes the connection.
                this.Close();
            }
            catch (Exception e)
            {
                // Attempt to roll back the transaction. 
                DialogResult result5 = MessageBox.Show(PellaLio.WcfNhanSu.ExceptionMessage(e), "Lỗi !!!");
                transaction.Rollback();
            }
            finally
            {
                if (cnn3.State != ConnectionState.Closed)
                {
                    cnn3.Close();
                    if (command3 != null) command3.Dispose();
                }
            }
        }
        /// <summary>
        /// Mirror of connectAndInsert2 with its own connection and command fields; it is the
        /// KetNoi_f7 step that btnok_Click runs before insertAndClose.
        /// </summary>
        private void insertAndClose2()
        {
            cnn4 = PellaLio.WcfNhanSu.KetNoi_f7(KN);

            // Connection opened on the DataSource  
            cnn4.Open();

            // Define a transaction on the connection 
            SqlTransaction transaction = cnn4.BeginTransaction();

            try
            {
                string data_input = "INSERT INTO db_Kho_DM_KhuVuc (makv, tenkv, ghichu) VALUES (@makv, @tenkv, @ghichu)";

                // Creating a command and porting it to the transaction 
                command4 = new SqlCommand(data_input,
                                               cnn4,
                                               transaction);
                command4.Parameters.AddWithValue("@makv", this_txtMadv.Text);
                command4.Parameters.AddWithValue("@tenkv", this_txtTenDv.Text);
                command4.Parameters.AddWithValue("@ghichu", this_txtGhiChu.Text);
                // Executing Insert data  
                int rowsAffected = command4.ExecuteNonQuery();

                // Attempt to commit the transaction. 
                transaction.Commit();
                luu_f7 = true;
            }
            catch (Exception e)
            {
                // Attempt to roll back the transaction. 
                DialogResult result5 = MessageBox.Show(PellaLio.WcfNhanSu.ExceptionMessage(e), "Lỗi !!!");
                transaction.Rollback();
            }
            finally
            {
                if (cnn4.State != ConnectionState.Closed)
                {
                    cnn4.Close();
                    if (command4 != null) command4.Dispose();
                }
            }
        }
        /// <summary>
        /// Same validation and branching as btnok_Click, but it calls the insert methods that keep
        /// the form open.
        /// </summary>
        private void btncancle_Click(object sender, EventArgs e)
        {
            string className = catchERR();
            if (className != "ok")
            {
                DialogResult result1 = MessageBox.Show("Vui lòng: \n" + className, "Thông báo !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Not wired (the "Hủy" button closes the form): when the first condition holds it
                // saves to the main database only, otherwise it saves to the KetNoi_f7 database
                // first and then the main one, and the form stays open for another entry.
                if (PellaLio.WcfNhanSu.check_ketnoi(KN) && !PellaLio.WcfNhanSu.check_f7(KN))
                {
                    connectAndInsert();
                }
                else
                {
                    luu_f7 = false;
                    connectAndInsert2();
                    if (luu_f7) connectAndInsert();
                }
            }
        }
        /// <summary>
        /// Handler for the "Cất" button: it validates first and shows the warning without touching
        /// any database when catchERR does not return "ok".
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            string className = catchERR();
            if (className != "ok")
            {
                DialogResult result1 = MessageBox.Show("Vui lòng: \n" + className, "Thông báo !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Only the combination check_ketnoi true and check_f7 false takes the single
                // KetNoi path; every other combination goes through KetNoi_f7 first.
                if (PellaLio.WcfNhanSu.check_ketnoi(KN) && !PellaLio.WcfNhanSu.check_f7(KN))
                {
                    insertAndClose();
                }
                else
                {
                    // The KetNoi_f7 insert runs first because insertAndClose closes the form on
                    // success; the two inserts are separate transactions, so a failure in the
                    // main insert leaves the KetNoi_f7 row in place.
                    luu_f7 = false;
                    insertAndClose2();
                    if (luu_f7) insertAndClose();
                }
            }
        }

        #region declareVariable...
        /// <summary>
        /// Each insert method has its own connection and command pair, kept as fields and replaced
        /// on every call.
        /// </summary>
        private SqlConnection cnn;
        private SqlCommand command;

        private SqlConnection cnn2;
        private SqlCommand command2;

        private SqlConnection cnn3;
        private SqlCommand command3;

        private SqlConnection cnn4;
        private SqlCommand command4;

        /// <summary>
        /// Reset to false by the click handlers before a KetNoi_f7 insert and set to true only when
        /// that insert commits, so its value tells whether the KetNoi insert should follow.
        /// </summary>
        private bool luu_f7;
        #endregion
    }
}
