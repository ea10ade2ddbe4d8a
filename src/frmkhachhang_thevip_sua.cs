/*
 * Edits one row of TB_the, selected by the value in txtmakh_the. That box is read-only here, so
 * its value must be set from outside the form. Loading binds the card-type combo box to that
 * value's rows and passes a lookup on the same value, with the activation-date picker, to
 * clsGetData.Get_Value; later text changes repeat only that lookup. The edit button checks the
 * required fields and then runs the same parameterized UPDATE, each time in its own transaction:
 * first on the confirmation connection when both server checks pass, then on the main connection,
 * which closes the form on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.Editors;
namespace PellaLio.Admin
{
    public partial class frmkhachhang_thevip_sua : DevComponents.DotNetBar.OfficeForm
    {
        #region khai báo biến  
        
        /// <summary>
        /// Supplies both the main connection and the confirmation connection, and runs the read
        /// queries that fill the combo box.
        /// </summary>
        ConnectionHelper kn = new ConnectionHelper();
        public string TAIKHOAN_sua;
        /// <summary>
        /// cn and cm belong to capnhat_the, and cn1 and cm1 to capnhat_the_xacnhan, so each update
        /// opens, uses and releases its own pair.
        /// </summary>
        SqlConnection cn = null;
        SqlCommand cm = null;
        SqlConnection cn1 = null;
        SqlCommand cm1 = null;
        #endregion
        public frmkhachhang_thevip_sua()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();           
        }
        #region Sự kiện
        private void frmkhachhang_thevip_sua_Load(object sender, EventArgs e)
        {
                // Shows the moment the form opened as day/month/year, a comma, then 24-hour time.
                lbngaychon.Text = DateTime.Now.ToString("dd/MM/yyyy, HH:mm:ss");
                // Both calls read txtmakh_the, so the combo list is filtered only if that value is
                // set before Load; later changes refresh only the date lookup.
                return_mathe();
                ngaykichhoathientai();
        }
        #region Hàm
        private void return_mathe()
        {
            try
            {
                // Doubling each quote keeps the value inside the N'...' literal, so a'b becomes
                // a''b.
                string sql = "select * from TB_the where makh_the=N'" + txtmakh_the.Text.Trim().Replace("'", "''") + "'";
                DataTable table = kn.CreateDataTable(sql);
                // Binding replaces whatever list the combo held. DisplayMember and ValueMember are
                // both mathe, so SelectedValue later yields the chosen row's mathe text.
                cmbloaithe.DataSource = table;
                cmbloaithe.DisplayMember = "mathe";
                cmbloaithe.ValueMember = "mathe";
            }
            catch (Exception en)
            {
                DialogResult m = MessageBox.Show(clsPublic.CreateException(en), clsPublic.mstrThongbao);
            }

        }

        /// <summary>
        /// Uses the same binding as return_mathe but over every row of TB_the, so the choices are
        /// no longer limited to this card's rows.
        /// </summary>
        private void load_loaithe()
        {
            try
            {
                string sql = "select * from TB_the";
                DataTable table = kn.CreateDataTable(sql);
                cmbloaithe.DataSource = table;
                cmbloaithe.DisplayMember = "mathe";
                cmbloaithe.ValueMember = "mathe";
            }
            catch (Exception en)
            {
                DialogResult m = MessageBox.Show(clsPublic.CreateException(en), "Lỗi");
            }
        }
     
        /// <summary>
        /// Builds one warning line per empty required field. For example, with masothe and thoihan
        /// blank it returns two lines; an empty result means all three fields are filled.
        /// </summary>
        private string loicheckrong()
        {
            string loi = "";
            
            if (string.Compare(txtmakh.Text.Trim(), "") == 0)
            {
                loi += "- Bạn chưa nhập mã số khách hàng.\n";
            }
            if (string.Compare(txtmasothe.Text.Trim(), "") == 0)
            {
                loi += "- Bạn chưa nhập mã số thẻ vip.\n";
            }
            if (string.Compare(txtthoihan.Text.Trim(), "") == 0)
            {
                loi += "- Bạn chưa nhập thời hạn.\n";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            else
                return "";
        }
        private void ngaykichhoathientai()
        {
            // Skips the lookup while the value is blank, which also covers the empty text at
            // startup.
            if (string.Compare(txtmakh_the.Text.Trim(), "") != 0)
            {

                try
                {
                    // The returned reader is not used here. Any exception, including a failed
                    // connection, is swallowed, so the form shows no error message.
                    SqlDataReader drr = clsGetData.Get_Value(kn, "select top 1 * from TB_the where makh_the=N'" + txtmakh_the.Text.Trim().Replace("'", "''") + "'", dt_ngaykichhoat, 0);
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion
      #endregion
        #region Hàm thực thi

        #region Hàm Sửa thẻ vip
        /// <summary>
        /// Opens the main connection, starts a transaction and runs the UPDATE bound to it. The
        /// commit, status text and Close happen only if ExecuteNonQuery does not throw. A key that
        /// matches no row updates nothing, yet still commits and closes the form.
        /// </summary>
        private void capnhat_the()
        {
            cn = kn.connection();
            CauHinhSerVer_version2.clsPublic.Open(cn);
            SqlTransaction vst = CauHinhSerVer_version2.clsDataAccess.BeginTransaction(cn);
            try
            {
                string sqlInsert = "UPDATE TB_the set makh=@makh,mathe=@mathe,masothe=@masothe,ngaykichhoat=@ngaykichhoat,thoihan=@thoihan where makh_the=@makh_the";
                cm = clsGetData.SQLCommand(sqlInsert, cn, vst);
                cm.Parameters.AddWithValue("@makh", txtmakh.Text.Trim());
                cm.Parameters.AddWithValue("@mathe", Convert.ToString(cmbloaithe.SelectedValue));
                cm.Parameters.AddWithValue("@masothe", txtmasothe.Text.Trim());
                // The date is sent as text in day/month/year, comma, 24-hour-time form rather than
                // as a DateTime, so the column receives that exact string.
                cm.Parameters.AddWithValue("@ngaykichhoat", dt_ngaykichhoat.Value.ToString("dd/MM/yyyy, HH:mm:ss"));
                cm.Parameters.AddWithValue("@thoihan", txtthoihan.Text.Trim());
                cm.Parameters.AddWithValue("@makh_the", txtmakh_the.Text.Trim());
                int r = cm.ExecuteNonQuery();
                clsDataAccess.CommitTransaction(vst);
                ngaychon.Text = "Cập nhật thẻ thành công";
                // Because Close is reached only on success, a failed update leaves the form open
                // with the user's edits for another try.
                this.Close();
            }
            catch (Exception en)
            {
                DialogResult m = MessageBox.Show(clsPublic.CreateException(en), "Thông báo lỗi");
                // Rollback runs after the message box returns, so the transaction stays open while
                // the dialog is shown.
                clsDataAccess.RollbackTransaction(vst);
            }
            finally
            {
                // Disconnect and command cleanup run only when the connection is still open; in
                // any other state neither is released here.
                if (clsGetData.getStatus(cn) == ConnectionState.Open)
                {
                    ConnectionHelper.Disconnect(cn);
                    clsGetData.SQLClosed(cm);
                }
            }

        }

        /// <summary>
        /// Runs the same UPDATE on the confirmation connection with its own transaction. Unlike
        /// capnhat_the it sets no status text and does not close the form, so the caller can go on
        /// to the main update.
        /// </summary>
        private void capnhat_the_xacnhan()
        {
            cn1 = kn.connection_xacnhan();
            CauHinhSerVer_version2.clsPublic.Open(cn1);
            SqlTransaction vst = CauHinhSerVer_version2.clsDataAccess.BeginTransaction(cn1);
            try
            {
                string sqlInsert = "UPDATE TB_the set makh=@makh,mathe=@mathe,masothe=@masothe,ngaykichhoat=@ngaykichhoat,thoihan=@thoihan where makh_the=@makh_the";
                cm1 = clsGetData.SQLCommand(sqlInsert, cn1, vst);
                cm1.Parameters.AddWithValue("@makh", txtmakh.Text.Trim());
                cm1.Parameters.AddWithValue("@mathe", Convert.ToString(cmbloaithe.SelectedValue));
                cm1.Parameters.AddWithValue("@masothe", txtmasothe.Text.Trim());
                cm1.Parameters.AddWithValue("@ngaykichhoat", dt_ngaykichhoat.Value.ToString("dd/MM/yyyy, HH:mm:ss"));
                cm1.Parameters.AddWithValue("@thoihan", txtthoihan.Text.Trim());
                cm1.Parameters.AddWithValue("@makh_the", txtmakh_the.Text.Trim());
                int r1 = cm1.ExecuteNonQuery();
                clsDataAccess.CommitTransaction(vst);
            }
            catch (Exception en)
            {
                DialogResult m1 = MessageBox.Show(clsPublic.CreateException(en), "Thông báo lỗi");
                clsDataAccess.RollbackTransaction(vst);
            }
            finally
            {
                if (clsGetData.getStatus(cn1) == ConnectionState.Open)
                {
                    ConnectionHelper.Disconnect(cn1);
                    clsGetData.SQLClosed(cm1);
                }
            }
        }

        #endregion
        private void cmbloaithe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening the list rebinds the combo box to every row of TB_the, replacing the
            // list loaded for this card.
            load_loaithe();
        }
        private void btndong_Click(object sender, EventArgs e)
        {
            string kt_rong = loicheckrong();
            if (string.Compare(kt_rong, "") != 0)
            {
                DialogResult r = MessageBox.Show("Bạn chưa nhập " + kt_rong, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The confirmation server is updated first, then the main one. A failure in the first
            // is reported and rolled back but does not stop the second, and the two commits are
            // independent. If either check fails, only the main server is updated.
            if (clsPublic.CheckConnectionToServers(kn) == true && clsPublic.CheckConnectionToServers_xacnhan(kn) == true)
            {
                capnhat_the_xacnhan();
                capnhat_the();
            }
            else
                capnhat_the();
        }

        /// <summary>
        /// Because the box is read-only, this fires when code sets the text. It refreshes the
        /// activation-date lookup for the new value without rebinding the combo list.
        /// </summary>
        private void txtmakh_the_TextChanged(object sender, EventArgs e)
        {
            ngaykichhoathientai();
        }
        #endregion

        private IContainer __Files;
        /// <summary>
        /// __Files is the container Timer1 is created with, so disposing it also disposes the
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && __Files != null)
            {
                __Files.Dispose();
            }
            base.Dispose(disposing);
        }
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaithe;
        private DevComponents.DotNetBar.Controls.GroupPanel PanelEx1;
        private DevComponents.DotNetBar.LabelX lbngaychon;
        private DevComponents.DotNetBar.LabelX ngaychon;
        private DevComponents.DotNetBar.ButtonX btndong;

        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaykichhoat;
        private DevComponents.DotNetBar.LabelX LabelX1;
        private DevComponents.DotNetBar.LabelX LabelX2;
        private DevComponents.DotNetBar.LabelX LabelX3;
        private DevComponents.DotNetBar.LabelX LabelX4;
        private DevComponents.DotNetBar.LabelX LabelX5;
        private DevComponents.DotNetBar.LabelX LabelX6;
        private DevComponents.DotNetBar.LabelX LabelX7;
        private DevComponents.DotNetBar.LabelX LabelX8;
        private DevComponents.DotNetBar.LabelX LabelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmasothe;
        private OpenFileDialog OpenFileDialog1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthoihan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        private System.Windows.Forms.Timer Timer1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh_the;
        /// <summary>
        /// Wires the combo box's DropDown event, not SelectedIndexChanged, to
        /// cmbloaithe_SelectedIndexChanged, so the full list reloads each time it opens. txtmakh
        /// and txtmakh_the share one location; txtmakh is added to Controls first, so it sits in
        /// front.
        /// </summary>
        private void InitializeComponent()
        {
            __Files = new System.ComponentModel.Container();
            this.cmbloaithe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.PanelEx1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbngaychon = new DevComponents.DotNetBar.LabelX();
            this.ngaychon = new DevComponents.DotNetBar.LabelX();
            this.btndong = new DevComponents.DotNetBar.ButtonX();
            this.dt_ngaykichhoat = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.LabelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtmasothe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtthoihan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Timer1 = new System.Windows.Forms.Timer(this.__Files);
            this.txtmakh_the = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dt_ngaykichhoat).BeginInit();
            this.SuspendLayout();
            // 
            // cmbloaithe
            // 
            this.cmbloaithe.DisplayMember = "Text";
            this.cmbloaithe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbloaithe.FormattingEnabled = true;
            this.cmbloaithe.ItemHeight = 17;
            this.cmbloaithe.Location = new System.Drawing.Point(208, 75);
            this.cmbloaithe.Name = "cmbloaithe";
            this.cmbloaithe.Size = new System.Drawing.Size(340, 23);
            this.cmbloaithe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbloaithe.TabIndex = 18;
            this.cmbloaithe.DropDown += new System.EventHandler(this.cmbloaithe_SelectedIndexChanged);
            // 
            // PanelEx1
            // 
            this.PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelEx1.Controls.Add(this.lbngaychon);
            this.PanelEx1.Controls.Add(this.ngaychon);
            this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEx1.Location = new System.Drawing.Point(0, 0);
            this.PanelEx1.Name = "PanelEx1";
            this.PanelEx1.Size = new System.Drawing.Size(636, 64);
            this.PanelEx1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEx1.Style.BackColorGradientAngle = 90;
            this.PanelEx1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEx1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.PanelEx1.Style.BorderBottomWidth = 1;
            this.PanelEx1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEx1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.PanelEx1.Style.BorderLeftWidth = 1;
            this.PanelEx1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.PanelEx1.Style.BorderRightWidth = 1;
            this.PanelEx1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.PanelEx1.Style.BorderTopWidth = 1;
            this.PanelEx1.Style.CornerDiameter = 4;
            this.PanelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelEx1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.PanelEx1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEx1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.PanelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PanelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PanelEx1.TabIndex = 21;
            // 
            // lbngaychon
            // 
            this.lbngaychon.BackColor = System.Drawing.Color.Transparent;
            this.lbngaychon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbngaychon.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbngaychon.ForeColor = System.Drawing.Color.White;
            this.lbngaychon.Location = new System.Drawing.Point(175, 12);
            this.lbngaychon.Name = "lbngaychon";
            this.lbngaychon.Size = new System.Drawing.Size(98, 35);
            this.lbngaychon.TabIndex = 7;
            // 
            // ngaychon
            // 
            this.ngaychon.BackColor = System.Drawing.Color.Transparent;
            this.ngaychon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ngaychon.Dock = System.Windows.Forms.DockStyle.Left;
            this.ngaychon.ForeColor = System.Drawing.Color.White;
            this.ngaychon.Location = new System.Drawing.Point(226, 3);
            this.ngaychon.Name = "ngaychon";
            this.ngaychon.Size = new System.Drawing.Size(87, 37);
            this.ngaychon.TabIndex = 4;
            // 
            // btndong
            // 
            this.btndong.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndong.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btndong.Location = new System.Drawing.Point(210, 242);
            this.btndong.Name = "btndong";
            this.btndong.Size = new System.Drawing.Size(166, 61);
            this.btndong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndong.TabIndex = 27;
            this.btndong.Text = "Sửa thẻ vip";
            this.btndong.Click += new System.EventHandler(this.btndong_Click);
            // 
            // dt_ngaykichhoat
            // 
            this.dt_ngaykichhoat.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaykichhoat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dt_ngaykichhoat.ButtonDropDown.Visible = true;
            this.dt_ngaykichhoat.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaykichhoat.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngaykichhoat.IsPopupCalendarOpen = false;
            this.dt_ngaykichhoat.Location = new System.Drawing.Point(208, 132);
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
            this.dt_ngaykichhoat.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dt_ngaykichhoat.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaykichhoat.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaykichhoat.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaykichhoat.Name = "dt_ngaykichhoat";
            this.dt_ngaykichhoat.Size = new System.Drawing.Size(340, 24);
            this.dt_ngaykichhoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngaykichhoat.TabIndex = 28;
            // 
            // LabelX1
            // 
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.Location = new System.Drawing.Point(5, 75);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(118, 19);
            this.LabelX1.TabIndex = 59;
            this.LabelX1.Text = "Loại thẻ";
            // 
            // LabelX2
            // 
            this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX2.Location = new System.Drawing.Point(5, 106);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(118, 19);
            this.LabelX2.TabIndex = 64;
            this.LabelX2.Text = "Mã số thẻ";
            // 
            // LabelX3
            // 
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.Location = new System.Drawing.Point(5, 140);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(118, 19);
            this.LabelX3.TabIndex = 65;
            this.LabelX3.Text = "Ngày kích hoạt";
            // 
            // LabelX4
            // 
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.Location = new System.Drawing.Point(5, 172);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(118, 18);
            this.LabelX4.TabIndex = 66;
            this.LabelX4.Text = "Thời hạn";
            // 
            // LabelX5
            // 
            this.LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX5.Location = new System.Drawing.Point(554, 74);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(51, 19);
            this.LabelX5.TabIndex = 67;
            this.LabelX5.Text = "Quản lý";
            // 
            // LabelX6
            // 
            this.LabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX6.Location = new System.Drawing.Point(554, 115);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(74, 19);
            this.LabelX6.TabIndex = 68;
            this.LabelX6.Text = "Số điện thoại";
            // 
            // LabelX7
            // 
            this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX7.Location = new System.Drawing.Point(554, 156);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(29, 19);
            this.LabelX7.TabIndex = 69;
            this.LabelX7.Text = "Tên";
            // 
            // LabelX8
            // 
            this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX8.Location = new System.Drawing.Point(5, 44);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(119, 19);
            this.LabelX8.TabIndex = 70;
            this.LabelX8.Text = "Mã thẻ KH";
            // 
            // LabelX9
            // 
            this.LabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX9.Location = new System.Drawing.Point(554, 41);
            this.LabelX9.Name = "LabelX9";
            this.LabelX9.Size = new System.Drawing.Size(45, 19);
            this.LabelX9.TabIndex = 71;
            this.LabelX9.Text = "Mã QL";
            // 
            // txtmasothe
            // 
            this.txtmasothe.Border.Class = "TextBoxBorder";
            this.txtmasothe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmasothe.Location = new System.Drawing.Point(208, 106);
            this.txtmasothe.Name = "txtmasothe";
            this.txtmasothe.Size = new System.Drawing.Size(340, 21);
            this.txtmasothe.TabIndex = 72;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // txtthoihan
            // 
            this.txtthoihan.Border.Class = "TextBoxBorder";
            this.txtthoihan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthoihan.Location = new System.Drawing.Point(208, 166);
            this.txtthoihan.Name = "txtthoihan";
            this.txtthoihan.Size = new System.Drawing.Size(340, 21);
            this.txtthoihan.TabIndex = 73;
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(208, 44);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(340, 21);
            this.txtmakh.TabIndex = 74;
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(651, 113);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(340, 21);
            this.txtsodienthoaikh.TabIndex = 75;
            // 
            // txttenkh
            // 
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh.Location = new System.Drawing.Point(651, 154);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.ReadOnly = true;
            this.txttenkh.Size = new System.Drawing.Size(340, 21);
            this.txttenkh.TabIndex = 76;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            // 
            // txtmakh_the
            // 
            this.txtmakh_the.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh_the.Location = new System.Drawing.Point(208, 44);
            this.txtmakh_the.Name = "txtmakh_the";
            this.txtmakh_the.ReadOnly = true;
            this.txtmakh_the.Size = new System.Drawing.Size(340, 21);
            this.txtmakh_the.TabIndex = 77;
            this.txtmakh_the.TextChanged += new System.EventHandler(this.txtmakh_the_TextChanged);
            // 
            // frmkhachhang_thevip_sua
            // 
            this.ClientSize = new System.Drawing.Size(640, 313);
            this.Controls.Add(this.cmbloaithe);
            this.Controls.Add(this.PanelEx1);
            this.Controls.Add(this.btndong);
            this.Controls.Add(this.dt_ngaykichhoat);
            this.Controls.Add(this.LabelX1);
            this.Controls.Add(this.LabelX2);
            this.Controls.Add(this.LabelX3);
            this.Controls.Add(this.LabelX4);
            this.Controls.Add(this.LabelX5);
            this.Controls.Add(this.LabelX6);
            this.Controls.Add(this.LabelX7);
            this.Controls.Add(this.LabelX8);
            this.Controls.Add(this.LabelX9);
            this.Controls.Add(this.txtmasothe);
            this.Controls.Add(this.txtthoihan);
            this.Controls.Add(this.txtmakh);
            this.Controls.Add(this.txtsodienthoaikh);
            this.Controls.Add(this.txttenkh);
            this.Controls.Add(this.txtmakh_the);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmkhachhang_thevip_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cập nhật thẻ vip";
            this.Load += new System.EventHandler(this.frmkhachhang_thevip_sua_Load);
            this.PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
