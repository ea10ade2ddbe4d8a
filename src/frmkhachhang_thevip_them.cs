/*
 * A dialog for adding a VIP card to a customer. On load it fills the card-type list from a stored
 * procedure, sets the activation date to now, and proposes the next card code. The customer is
 * picked through a search form that writes back through GetValue. Both save buttons check the
 * required fields, then run the same insert command built by taolenh_thevip. When both connection
 * checks pass, the insert runs on the second connection first and then on the primary one. "Lưu"
 * keeps the form open for another card, while "Lưu và thoát" closes it once the primary insert
 * succeeds.
 */
namespace PellaLio.Admin
{
    using PellaLio;
    using CauHinhSerVer_version2;
    using PELLALIO;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmkhachhang_thevip_them : OfficeForm
    {
        public string TAIKHOAN_them;
        
        /// <summary>
        /// Shared by every database call here; its kiemtraketnoi and kiemtraketnoi1 checks decide
        /// whether a save also writes through the second connection.
        /// </summary>
        ConnectionHelper clsKetNoi = new ConnectionHelper();
        /// <summary>
        /// Each save routine keeps its connection and command in its own field pair, so its finally
        /// block can close and dispose them.
        /// </summary>
        SqlConnection sqlcn_thevip;
        SqlCommand sqlcmd_thevip;
        SqlConnection sqlcn_thevip1;
        SqlCommand sqlcmd_thevip1;
        SqlConnection sqlcn_theqg;
        SqlCommand sqlcmd_theqg;
        SqlConnection sqlcn_theqg1;
        SqlCommand sqlcmd_theqg1;
        LabelX labelX14;
        LabelX lbinn;
        Timer timer_nhantin;
        GroupPanel groupPanel1;
        ButtonX btnluu;
        OpenFileDialog openFileDialog1;
        ButtonX btnthoat;
        LabelX labelX3;
        LabelX labelX4;
        LabelX labelX5;
        LabelX labelX6;
        LabelX labelX7;
        LabelX labelX8;
        LabelX labelX9;
        LabelX labelX10;
        public DateTimeInput dt_ngaykichhoat;
        LabelX labelX11;
        public ComboBoxEx cmbloaithe;
        public TextBoxX txtthoihan;
        public TextBoxX txtmakh;
        public TextBoxX txttenkh;
        public TextBoxX txtmakh_the;
        public TextBoxX txtmasothe;
        public TextBoxX txtsodienthoaikh;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmkhachhang_thevip_them()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The code after the largest makh in dmkhachhang (through ClsDungChung; no card yet gives 1).
        /// </summary>
        public string makh_new()
        {
            string strf = "";
            strf = ClsDungChung.GetMaxValue(clsKetNoi, "makh", "dmkhachhang");
            strf = ClsDungChung.GetValueIsNull(clsKetNoi, strf, "0");
            // Convert.ToInt64 throws on a non-numeric maximum, and the method catches nothing, so
            // the error surfaces in the caller. Example: a maximum of "41" yields "42".
            strf = (Convert.ToInt64(strf) + 1).ToString();
            return strf;
        }
        void loaithe()
        {
            try
            {               
              string st="EXEC [SP_SEL_S004_T_DMLOAITHE]";
              // If loading fails, the message is shown and the list stays empty, so a later save
              // sends an empty card type.
              DataTable dssp = ClsKetNoiSQL.GetDataTable(clsKetNoi, st);
                cmbloaithe.DataSource = dssp;
                // The list shows MALOAITHE, and the selected value is MALOAITHE.
                cmbloaithe.DisplayMember = "MALOAITHE";
                cmbloaithe.ValueMember = "MALOAITHE";
            }
            catch (Exception ex)
            {
                DialogResult xx = MessageBoxEx.Show(clsmacdinh.Showerror(ex), "Thông báo!");
            }
        }
       /// <summary>
       /// Passed as a delegate to the search form, which calls it with the chosen customer's code,
       /// name and phone to fill the three read-only boxes.
       /// </summary>
       public void GetValue(string ma, string ten, string sdt)
        {
            txtmakh.Text = ma;
            txttenkh.Text = ten;
            txtsodienthoaikh.Text = sdt;
        }
        /// <summary>
        /// The designer wires this to a double-click on txtmakh. ShowDialog blocks until the search
        /// form closes, and GetValue fills the fields during that time.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            try
            {
                /** Đặt câu lệnh để gọi form cần thiết lập giá trị **/
                frmtimkhachhang_nhanvien gf = new frmtimkhachhang_nhanvien();
                gf.GetData = new frmtimkhachhang_nhanvien.GetString(GetValue);
                gf.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult xx = MessageBoxEx.Show(clsmacdinh.Showerror(ex), "Lỗi.");
            }
        }

        private void frmkhachhang_thevip_them_Load(object sender, EventArgs e)
        {
            loaithe();
            dt_ngaykichhoat.Value = DateTime.Now;
            // The card code goes into txtmakh_the, not txtmakh; txtmakh holds the customer picked
            // through the search form.
            txtmakh_the.Text = makh_new();
        }
        string kiemtra()
        {
            // Returns "OK", or the missing field names, each prefixed with a comma. Example: empty
            // customer code and term give ",mã khách hàng,thời hạn". Only empty text counts as
            // missing, and the card type is not checked.
            string str = "";
            if (txtmakh.Text == "")
                str = str + ",mã khách hàng";
            if (txtmasothe.Text == "")
                str = str + ",số thẻ";
            if (txtthoihan.Text == "")
                str = str + ",thời hạn";
            if (str.Length > 0)
                return str;
            return "OK";
        }
        /// <summary>
        /// Clears the customer and card inputs but leaves the card code, card type and date as they
        /// are.
        /// </summary>
        void thietlapmacdinh()
        {
            txtmakh.Text = "";
            txttenkh.Text = "";
            txtsodienthoaikh.Text = "";
            txtmasothe.Text = "";
            txtthoihan.Text = "";
        }
        SqlCommand taolenh_thevip(SqlConnection sqlcn, SqlTransaction transaction)
        {
            /**SDT_THEVIP ==> LA GIÁ TRỊ MẶC ĐỊNH=0 --> NHẬP TỪ WEBSITE */
            string strSQL = "EXEC [SP_INS_DMKHACHHANG_THEVIP] @MAKH_THE,@MAKH,@MALOAITHE,@MASOTHE,@NGAYKICHHOAT,@THOIHAN,N'0'";
            // Binds the command to the caller's connection and transaction, so the same insert can
            // run on either database.
            SqlCommand sqlcmd = new SqlCommand(strSQL, sqlcn, transaction);
            sqlcmd.Parameters.AddWithValue("@MAKH_THE", txtmakh_the.Text);
            sqlcmd.Parameters.AddWithValue("@MAKH", txtmakh.Text);
            // SelectedValue comes from the MALOAITHE column set as ValueMember in loaithe().
            // Convert.ToString turns a null selection into an empty string.
            sqlcmd.Parameters.AddWithValue("@MALOAITHE", Convert.ToString(cmbloaithe.SelectedValue));
            sqlcmd.Parameters.AddWithValue("@MASOTHE", txtmasothe.Text);
            // The date is sent as a "yyyy-MM-dd" string rather than a DateTime, and the term is
            // sent as text.
            sqlcmd.Parameters.AddWithValue("@NGAYKICHHOAT", dt_ngaykichhoat.Value.ToString("yyyy-MM-dd"));
            sqlcmd.Parameters.AddWithValue("@THOIHAN", txtthoihan.Text);
            return sqlcmd;
        }
        private void HamLuuLaiThe()
        {
            sqlcn_thevip = ClsKetNoiSQL.GetSQLConnection_ThongTin_QLBH(clsKetNoi);
            ClsKetNoiSQL.OpenConnectionSqlServer(sqlcn_thevip);
            // The transaction is committed only after ExecuteNonQuery succeeds; any exception is
            // shown first and then rolled back.
            SqlTransaction transaction = sqlcn_thevip.BeginTransaction();
            try
            {
                sqlcmd_thevip = taolenh_thevip(sqlcn_thevip, transaction);
                int i = sqlcmd_thevip.ExecuteNonQuery();
                ClsKetNoiSQL.CommitTransaction(transaction);
                labelX14.Text = "Hoàn tất";
                // Reads the new maximum after the commit, so the next save on this open form does
                // not reuse the code just stored.
                txtmakh_the.Text = makh_new();
            }
            catch (Exception ex)
            {
                DialogResult xx = MessageBoxEx.Show(clsmacdinh.Showerror(ex), "Thông báo!");
                ClsKetNoiSQL.RoolbackTransaction(transaction);
            }
            finally
            {
                // The command is disposed only when the connection is still open; a connection
                // that is already closed skips both steps.
                if (sqlcn_thevip.State != ConnectionState.Closed)
                {
                    sqlcn_thevip.Close();
                    sqlcmd_thevip.Dispose();
                }
            }
        }
        void hamthietlapthe()
        {
            // Uses the second connection and changes no controls. Because errors are caught here,
            // the caller still goes on to the primary insert after a failure.
            sqlcn_thevip1 = ClsKetNoiSQL.GetSQLConnection_ThongTin_QLBH1(clsKetNoi);
            ClsKetNoiSQL.OpenConnectionSqlServer(sqlcn_thevip1);
            SqlTransaction transacti = sqlcn_thevip1.BeginTransaction();
            try
            {
                sqlcmd_thevip1 = taolenh_thevip(sqlcn_thevip1, transacti);
                int i = sqlcmd_thevip1.ExecuteNonQuery();
                ClsKetNoiSQL.CommitTransaction(transacti);
            }
            catch (Exception ex)
            {
                DialogResult xx = MessageBoxEx.Show(clsmacdinh.Showerror(ex),"Thông báo!");
                ClsKetNoiSQL.RoolbackTransaction(transacti);
            }
            finally
            {
                if (sqlcn_thevip1.State != ConnectionState.Closed)
                {
                    sqlcn_thevip1.Close();
                    sqlcmd_thevip1.Dispose();
                }
            }
        }
        private void HamLuu_1the()
        {
            sqlcn_theqg = ClsKetNoiSQL.GetSQLConnection_ThongTin_QLBH(clsKetNoi);
            ClsKetNoiSQL.OpenConnectionSqlServer(sqlcn_theqg);
            SqlTransaction transaction = sqlcn_theqg.BeginTransaction();
            try
            {
                sqlcmd_theqg = taolenh_thevip(sqlcn_theqg, transaction);
                int i = sqlcmd_theqg.ExecuteNonQuery();
                ClsKetNoiSQL.CommitTransaction(transaction);
                labelX14.Text = "Hoàn tất";
                // The form closes inside the try, before the finally block closes the connection.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult xx = MessageBoxEx.Show(clsmacdinh.Showerror(ex), "Thông báo!");
                ClsKetNoiSQL.RoolbackTransaction(transaction);
            }
            finally
            {
                if (sqlcn_theqg.State != ConnectionState.Closed)
                {
                    sqlcn_theqg.Close();
                    sqlcmd_theqg.Dispose();
                }
            }
        }
        void hamthietlaptheqg()
        {
            // Same as hamthietlapthe, but with its own field pair; it runs before HamLuu_1the.
            sqlcn_theqg1 = ClsKetNoiSQL.GetSQLConnection_ThongTin_QLBH1(clsKetNoi);
            ClsKetNoiSQL.OpenConnectionSqlServer(sqlcn_theqg1);
            SqlTransaction transacti = sqlcn_theqg1.BeginTransaction();
            try
            {
                sqlcmd_theqg1 = taolenh_thevip(sqlcn_theqg1, transacti);
                int i = sqlcmd_theqg1.ExecuteNonQuery();
                ClsKetNoiSQL.CommitTransaction(transacti);
            }
            catch (Exception ex)
            {
                DialogResult xx = MessageBoxEx.Show(clsmacdinh.Showerror(ex), "Thông báo!");
                ClsKetNoiSQL.RoolbackTransaction(transacti);
            }
            finally
            {
                if (sqlcn_theqg1.State != ConnectionState.Closed)
                {
                    sqlcn_theqg1.Close();
                    sqlcmd_theqg1.Dispose();
                }
            }
        }
        private void btnluu_Click(object sender, EventArgs e)
        {
            string mes = kiemtra();
            if (string.Compare(mes, "OK") != 0)
            {
                DialogResult xx = MessageBoxEx.Show("Cần phải nhập : " + mes, "Thông báo!",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // If either connection check fails, only the primary insert runs. Otherwise the second
            // connection is written first, then the primary one, and only the primary insert shows
            // "Hoàn tất" and advances the card code.
            if (clsKetNoi.kiemtraketnoi() == false || clsKetNoi.kiemtraketnoi1() == false)
            {
                HamLuuLaiThe();
            }
            else
            {
                hamthietlapthe();
                HamLuuLaiThe();
            }
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            string mes = kiemtra();
            if (string.Compare(mes, "OK") != 0)
            {
                DialogResult xx = MessageBoxEx.Show("Cần phải nhập : " + mes, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same branching as btnluu_Click, but the primary step closes the form on success.
            if (clsKetNoi.kiemtraketnoi() == false || clsKetNoi.kiemtraketnoi1() == false)
            {
                HamLuu_1the();
            }
            else
            {
                hamthietlaptheqg();
                HamLuu_1the();
            }
        }

        private void makh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Delete cast to char is code 46, the '.' character.
            char a = (char)Keys.Delete;
            // Digits and control keys such as Backspace pass unchanged.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                return;
            // A '.' is let through only while the term box holds no '.'. Any other key, or a
            // second '.', shows the warning and is discarded by setting Handled. This handler is
            // attached to txtthoihan only.
            if (e.KeyChar != a || txtthoihan.Text.IndexOf(a.ToString()) != -1)
            {
                DialogResult yy = MessageBox.Show("Vui lòng nhập vào số (chú ý: bạn không được nhập dấu trấm ('.')", "Thông báo!", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void timer_nhantin_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer with no interval set, so this rewrites the date
            // label at the WinForms default interval of 100 ms.
            lbinn.Text = Convert.ToDateTime(DateTime.Now).ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The timer was created inside components, so disposing the container also stops it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lbinn = new DevComponents.DotNetBar.LabelX();
            this.cmbloaithe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.timer_nhantin = new System.Windows.Forms.Timer(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.dt_ngaykichhoat = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtthoihan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh_the = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtmasothe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX14.ForeColor = System.Drawing.Color.Blue;
            this.labelX14.Location = new System.Drawing.Point(0, 0);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(150, 20);
            this.labelX14.TabIndex = 0;
            // 
            // lbinn
            // 
            this.lbinn.BackColor = System.Drawing.Color.Transparent;
            this.lbinn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbinn.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbinn.ForeColor = System.Drawing.Color.Red;
            this.lbinn.Location = new System.Drawing.Point(239, 0);
            this.lbinn.Name = "lbinn";
            this.lbinn.Size = new System.Drawing.Size(120, 20);
            this.lbinn.TabIndex = 1;
            // 
            // cmbloaithe
            // 
            this.cmbloaithe.DisplayMember = "Text";
            this.cmbloaithe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbloaithe.FormattingEnabled = true;
            this.cmbloaithe.ItemHeight = 16;
            this.cmbloaithe.Location = new System.Drawing.Point(123, 124);
            this.cmbloaithe.Name = "cmbloaithe";
            this.cmbloaithe.Size = new System.Drawing.Size(230, 22);
            this.cmbloaithe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbloaithe.TabIndex = 4;
            // 
            // timer_nhantin
            // 
            this.timer_nhantin.Enabled = true;
            this.timer_nhantin.Tick += new System.EventHandler(this.timer_nhantin_Tick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbinn);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 280);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(365, 26);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 20;
            // 
            // btnthoat
            // 
            this.btnthoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthoat.Location = new System.Drawing.Point(243, 242);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(110, 28);
            this.btnthoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthoat.TabIndex = 9;
            this.btnthoat.Text = "Lưu và thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new System.Drawing.Point(123, 242);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(110, 28);
            this.btnluu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu.TabIndex = 8;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // 
            // dt_ngaykichhoat
            // 
            this.dt_ngaykichhoat.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaykichhoat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngaykichhoat.ButtonDropDown.Visible = true;
            this.dt_ngaykichhoat.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaykichhoat.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngaykichhoat.IsPopupCalendarOpen = false;
            this.dt_ngaykichhoat.Location = new System.Drawing.Point(123, 180);
            this.dt_ngaykichhoat.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngaykichhoat.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngaykichhoat.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dt_ngaykichhoat.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaykichhoat.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaykichhoat.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaykichhoat.Name = "dt_ngaykichhoat";
            this.dt_ngaykichhoat.Size = new System.Drawing.Size(150, 22);
            this.dt_ngaykichhoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngaykichhoat.TabIndex = 6;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 124);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 23);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "Loại thẻ:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(12, 208);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(105, 23);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "Thời hạn:";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(279, 208);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(74, 23);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "(tháng)";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(12, 68);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(105, 23);
            this.labelX6.TabIndex = 13;
            this.labelX6.Text = "Tên khách hàng:";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(12, 152);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(105, 23);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "Số thẻ:";
            // 
            // txtthoihan
            // 
            this.txtthoihan.Border.Class = "TextBoxBorder";
            this.txtthoihan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthoihan.Location = new System.Drawing.Point(123, 208);
            this.txtthoihan.Name = "txtthoihan";
            this.txtthoihan.Size = new System.Drawing.Size(150, 22);
            this.txtthoihan.TabIndex = 7;
            this.txtthoihan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.makh_KeyPress);
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(123, 40);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(230, 22);
            this.txtmakh.TabIndex = 1;
            this.txtmakh.DoubleClick += new System.EventHandler(this.btnchon_Click);
            // 
            // txttenkh
            // 
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh.Location = new System.Drawing.Point(123, 68);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.ReadOnly = true;
            this.txttenkh.Size = new System.Drawing.Size(230, 22);
            this.txttenkh.TabIndex = 2;
            // 
            // txtmakh_the
            // 
            this.txtmakh_the.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh_the.Location = new System.Drawing.Point(123, 12);
            this.txtmakh_the.Name = "txtmakh_the";
            this.txtmakh_the.ReadOnly = true;
            this.txtmakh_the.Size = new System.Drawing.Size(230, 22);
            this.txtmakh_the.TabIndex = 0;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 40);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(105, 23);
            this.labelX8.TabIndex = 15;
            this.labelX8.Text = "Mã khách hàng:";
            // 
            // txtmasothe
            // 
            this.txtmasothe.Border.Class = "TextBoxBorder";
            this.txtmasothe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmasothe.Location = new System.Drawing.Point(123, 152);
            this.txtmasothe.Name = "txtmasothe";
            this.txtmasothe.Size = new System.Drawing.Size(230, 22);
            this.txtmasothe.TabIndex = 5;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 180);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(105, 23);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "Ngày kích hoạt:";
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(123, 96);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(230, 22);
            this.txtsodienthoaikh.TabIndex = 3;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(12, 96);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(105, 23);
            this.labelX10.TabIndex = 17;
            this.labelX10.Text = "Số điện thoại:";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(12, 12);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(105, 23);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "Mã thẻ khách hàng:";
            // 
            // frmkhachhang_thevip_them
            // 
            this.ClientSize = new System.Drawing.Size(365, 306);
            this.Controls.Add(this.cmbloaithe);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnthoat);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.dt_ngaykichhoat);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtmasothe);
            this.Controls.Add(this.txtthoihan);
            this.Controls.Add(this.txtmakh);
            this.Controls.Add(this.txtsodienthoaikh);
            this.Controls.Add(this.txttenkh);
            this.Controls.Add(this.txtmakh_the);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmkhachhang_thevip_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm thẻ VIP khách hàng";
            this.Load += new System.EventHandler(this.frmkhachhang_thevip_them_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
