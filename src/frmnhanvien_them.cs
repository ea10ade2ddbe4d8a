/*
 * Provides a WinForms dialog that adds employee rows to the NHANVIEN table. On load it fills the
 * ID box from makh_new and binds the title combo to the DANHXUNG table, while one timer keeps
 * refreshing that ID and another writes the current date into the status bar. Both buttons run
 * checkthem first and insert one row inside a transaction only when it returns the sentinel "HOP".
 * The add button then clears the inputs and fetches a fresh ID, while the other button closes the
 * dialog after committing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public class frmnhanvien_them : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        /// <summary>
        /// Connection and command for the add path; both are reassigned on each them_DL call and
        /// closed in its finally block.
        /// </summary>
        private SqlConnection cnThem;
        private SqlCommand cmdThem;
        /// <summary>
        /// Connection and command for the add-and-close path, used the same way by them_DL_SUA.
        /// </summary>
        private SqlConnection cnSua;
        private SqlCommand cmdSua;
        private DevComponents.DotNetBar.LabelX lbngaygui;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lbdd;
        private DevComponents.DotNetBar.ButtonX btnSua;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtngaysinh;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckpass;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtusename;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpass;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv IdNumberBox;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv PhoneBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbdxngnv;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.Timer timer2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckintrang;
        private System.ComponentModel.IContainer components = null;

        public frmnhanvien_them()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by every database call in the form: ID generation, the title lookup and both
        /// inserts.
        /// </summary>
        ConnectionHelper kn = new ConnectionHelper();

        /// <summary>
        /// hàm tạo mã tự động trả ra số lớn nhất sau khi cộng thêm một
        /// </summary>
        /// <returns></returns>
        public string makh_new()
        {
            // clsMaTuTang.MaTuTang gets the table and column names, and its result goes with "#"
            // to clsBienBoDem.Tang, whose result is returned unchanged.
            string MA = clsMaTuTang.MaTuTang(kn, "NHANVIEN", "MANV");
            string MM = clsBienBoDem.Tang(kn, MA, "#");
            return MM;
        }

        private void loaitaikhoan()//loại tài khoản
        {
            try
            {
                // Sorted by DANHXUNG so the combo lists titles alphabetically; ID becomes the
                // SelectedValue that the inserts store as MADX.
                String SQLLGK = "SELECT ID,DANHXUNG FROM DBO.DANHXUNG ORDER BY DANHXUNG ASC";
                DataTable DTLG = clsThuTucDuLieu.BangDuLieu(kn, SQLLGK);
                cbdxngnv.DataSource = DTLG;
                cbdxngnv.DisplayMember = "DANHXUNG";
                cbdxngnv.ValueMember = "ID";
            }
            catch (Exception Err)
            {
                // A failing query leaves the combo unbound, so SelectedValue stays null and the
                // inserts fall back to an empty MADX.
                DialogResult TL = MessageBox.Show(Err.Message, "");
            }
        }//loại tài khoản
        private void frmnhanvien_them_Load(object sender, EventArgs e)
        {
            // The ID is filled before the combo is bound; the date label stays empty until
            // timer1's first tick.
            txtmanv.Text = makh_new();
            loaitaikhoan();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 sets no Interval, so it runs at the WinForms default of 100 ms and rewrites
            // the weekday and date many times a second.
            lbngaygui.Text = DateTime.Now.ToString("dddd, dd/MM/yyyy");
        }
       void xoadl()
        {
            // Only the four text inputs are cleared; birth date, title and both check boxes keep
            // their values for the next employee, and the caller refills txtmanv.
            txtusename.Text="";
            txtpass.Text="";
            PhoneBox.Text = "";
            IdNumberBox.Text="";
        }

       private string checkthem()
       {
           // Collects one line per empty field, each starting with a newline and tabs; for
           // example, an empty password and phone give two lines, while four filled boxes return
           // "HOP". The test is exact, so text made only of spaces passes.
           string thongbao = "";
           if (txtpass.Text == "")
           {
               thongbao += "\n\t\t\t* Mật khẩu" + " không được rỗng";
           }
           if (txtusename.Text == "")
           {
               thongbao += "\n\t\t\t* Tên đăng nhập không được rỗng";
           }
           if (PhoneBox.Text == "")
           {
               thongbao += "\n\t\t\t* Số điện thoại nhân viên không được rỗng";
           }
           if (IdNumberBox.Text == "")
           {
               thongbao += "\n\t\t\t* Số chứng minh nhân dân không dược rỗng";
           }
           if (thongbao.Length > 0)
           {
               return thongbao;
           }
           else
           {
               return "HOP";
           }

       }
       private void them_DL()
       {
           cnThem = kn.Ktn();
           cnThem.Open();
           // Open sits outside the try, so a connection failure propagates to the click handler
           // instead of reaching the message box.
           SqlTransaction transLogin = cnThem.BeginTransaction();
           try
           {
               try
               {
                   string Tinhtrang;
                   // ckpass chooses TINHTRANG: unchecked stores "Mua" and checked stores "Khóa";
                   // ckintrang maps the same way into TINHTRANGBH.
                   if (!ckpass.Checked)
                   {

                       Tinhtrang = "Mua";

                   }
                   else
                   {
                       Tinhtrang = "Khóa";

                   }
                   string TinhtrangBH = ckintrang.Checked ? "Khóa" : "Mua";

                   // Spaces are stripped from the phone text, so "090 123 4567" becomes
                   // "0901234567"; other characters pass through.
                   string SDT = string.Join("", PhoneBox.Text.Split(new char[] { ' ' }));

                   // The INSERT names no columns, so the nine parameters must stay in the same
                   // order as the NHANVIEN table's columns.
                   String sqlQuery = "INSERT INTO NHANVIEN VALUES (@MANV, @MATKHAU, @NGAYSINH, @TINHTRANG, @SDT, @TENDANGNHAP, @CMND, @MADX, @TINHTRANGBH)";

                   cmdThem = new SqlCommand(sqlQuery, cnThem, transLogin);
                   cmdThem.Parameters.AddWithValue("@MANV", txtmanv.Text);
                   // The password text goes through EncryptStringAES, then convert_string, then
                   // clsKetCautRuc.store_value, and that last result is what gets stored.
                   cmdThem.Parameters.AddWithValue("@MATKHAU", clsKetCautRuc.store_value(kn, global_var.convert_string(global_var.EncryptStringAES(txtpass.Text))));
                   cmdThem.Parameters.AddWithValue("@NGAYSINH", dtngaysinh.Value);
                   cmdThem.Parameters.AddWithValue("@TINHTRANG", Tinhtrang);
                   cmdThem.Parameters.AddWithValue("@SDT", SDT);
                   cmdThem.Parameters.AddWithValue("@TENDANGNHAP", txtusename.Text);
                   cmdThem.Parameters.AddWithValue("@CMND", IdNumberBox.Text);
                   cmdThem.Parameters.AddWithValue("@MADX", cbdxngnv.SelectedValue ?? "");
                   cmdThem.Parameters.AddWithValue("@TINHTRANGBH", TinhtrangBH);
                   int hien = cmdThem.ExecuteNonQuery();

                   // Commit comes before the UI reset, so the inputs are cleared only after the
                   // row is saved; a fresh ID is then fetched so the next entry gets a new MANV.
                   transLogin.Commit();
                   lbdd.Text = "";
                   xoadl();
                   txtmanv.Text = makh_new();
               }
               catch (Exception Exp)
               {
                   // Any error is shown and the transaction rolled back, leaving the inputs as
                   // typed so they can be corrected.
                   DialogResult FrmThucTang = MessageBox.Show(Exp.Message, "");
                   transLogin.Rollback();
               }
           }
           finally
           {
               // The command is disposed only inside this check, together with closing the
               // connection.
               if (cnThem.State == ConnectionState.Open)
               {
                   cnThem.Close();
                   cmdThem.Dispose();
               }
           }
       }

       /// <summary>
       /// Runs the same insert as them_DL with its own connection and command, but closes the
       /// dialog after committing instead of clearing it for another entry.
       /// </summary>
       void them_DL_SUA()
       {

           cnSua = kn.Ktn();
           cnSua.Open();
           SqlTransaction transLogin = cnSua.BeginTransaction();
           try
           {
               try
               {
                   string Tinhtrang;
                   if (!ckpass.Checked)
                   {

                       Tinhtrang = "Mua";

                   }
                   else
                   {
                       Tinhtrang = "Khóa";

                   }
                   string TinhtrangBH = ckintrang.Checked ? "Khóa" : "Mua";

                   string SDT = string.Join("", PhoneBox.Text.Split(new char[] { ' ' }));
                   String sqlQuery = "INSERT INTO NHANVIEN VALUES (@MANV, @MATKHAU, @NGAYSINH, @TINHTRANG, @SDT, @TENDANGNHAP, @CMND, @MADX, @TINHTRANGBH)";
                   cmdSua = new SqlCommand(sqlQuery, cnSua, transLogin);
                   cmdSua.Parameters.AddWithValue("@MANV", txtmanv.Text);
                   cmdSua.Parameters.AddWithValue("@MATKHAU", clsKetCautRuc.store_value(kn, global_var.convert_string(global_var.EncryptStringAES(txtpass.Text))));
                   cmdSua.Parameters.AddWithValue("@NGAYSINH", dtngaysinh.Value);
                   cmdSua.Parameters.AddWithValue("@TINHTRANG", Tinhtrang);
                   cmdSua.Parameters.AddWithValue("@SDT", SDT);
                   cmdSua.Parameters.AddWithValue("@TENDANGNHAP", txtusename.Text);
                   cmdSua.Parameters.AddWithValue("@CMND", IdNumberBox.Text);
                   cmdSua.Parameters.AddWithValue("@MADX", cbdxngnv.SelectedValue ?? "");
                   cmdSua.Parameters.AddWithValue("@TINHTRANGBH", TinhtrangBH);
                   int hien = cmdSua.ExecuteNonQuery();

                   transLogin.Commit();

                   // Close runs before the finally block, which still closes cnSua afterwards.
                   this.Close();

               }
               catch (Exception Exp)
               {
                   DialogResult FrmThucTang = MessageBox.Show(Exp.Message, "");
                   transLogin.Rollback();
               }
           }
           finally
           {
               if (cnSua.State == ConnectionState.Open)
               {
                   cnSua.Close();
                   cmdSua.Dispose();
               }
           }

       }
       private void btnthem_Click(object sender, EventArgs e)
       {

           // A result other than "HOP" is shown in an error box and nothing is written.
           string thongbao = checkthem();
           if (!thongbao.Equals("HOP"))
           {
               DialogResult FrmThuTang = MessageBox.Show(
                   thongbao,
                   "",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
               return;
           }
           else
           {
               them_DL();

           }

       }

       private void btnSua_Click(object sender, EventArgs e)
       {
           string thongbao = checkthem();
           // Same validation gate as btnthem_Click; only the follow-up action differs.
           if (!thongbao.Equals("HOP"))
           {
               DialogResult FrmThuTang = MessageBox.Show(
                   thongbao,
                   "",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
               return;
           }
           else
           {
               them_DL_SUA();

           }
       }

       private void txtpass_TextChanged(object sender, EventArgs e)
       {
           // This check trims the text but checkthem does not, so typing only spaces leaves lbdd's
           // text in place.
           if (txtpass.Text.Trim().Length >= 1)
           {
               lbdd.Text = "";
           }
       }

       private void timer2_Tick(object sender, EventArgs e)
       {
           // timer2 also has no Interval set, so txtmanv is regenerated through makh_new at the
           // default 100 ms rate and keeps following the next ID.
           txtmanv.Text = makh_new();
       }

       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// Both timers are enabled here and txtmanv is made read-only, so the ID shown comes only
       /// from makh_new.
       /// </summary>
       private void InitializeComponent()
       {
           this.components = new System.ComponentModel.Container();
           this.lbngaygui = new DevComponents.DotNetBar.LabelX();
           this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
           this.lbdd = new DevComponents.DotNetBar.LabelX();
           this.btnSua = new DevComponents.DotNetBar.ButtonX();
           this.btnthem = new DevComponents.DotNetBar.ButtonX();
           this.dtngaysinh = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
           this.ckpass = new DevComponents.DotNetBar.Controls.CheckBoxX();
           this.labelX1 = new DevComponents.DotNetBar.LabelX();
           this.labelX2 = new DevComponents.DotNetBar.LabelX();
           this.labelX3 = new DevComponents.DotNetBar.LabelX();
           this.labelX4 = new DevComponents.DotNetBar.LabelX();
           this.labelX5 = new DevComponents.DotNetBar.LabelX();
           this.labelX6 = new DevComponents.DotNetBar.LabelX();
           this.labelX7 = new DevComponents.DotNetBar.LabelX();
           this.txtusename = new DevComponents.DotNetBar.Controls.TextBoxX();
           this.txtpass = new DevComponents.DotNetBar.Controls.TextBoxX();
           this.timer1 = new System.Windows.Forms.Timer(this.components);
           this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
           this.IdNumberBox = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
           this.PhoneBox = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
           this.cbdxngnv = new DevComponents.DotNetBar.Controls.ComboBoxEx();
           this.labelX8 = new DevComponents.DotNetBar.LabelX();
           this.timer2 = new System.Windows.Forms.Timer(this.components);
           this.labelX9 = new DevComponents.DotNetBar.LabelX();
           this.ckintrang = new DevComponents.DotNetBar.Controls.CheckBoxX();
           this.groupPanel1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dtngaysinh)).BeginInit();
           this.SuspendLayout();
           // 
           // lbngaygui
           // 
           this.lbngaygui.BackColor = System.Drawing.Color.Transparent;
           this.lbngaygui.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.lbngaygui.Dock = System.Windows.Forms.DockStyle.Right;
           this.lbngaygui.ForeColor = System.Drawing.Color.Blue;
           this.lbngaygui.Location = new System.Drawing.Point(190, 0);
           this.lbngaygui.Name = "lbngaygui";
           this.lbngaygui.Size = new System.Drawing.Size(200, 22);
           this.lbngaygui.TabIndex = 0;
           // 
           // groupPanel1
           // 
           this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
           this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
           this.groupPanel1.Controls.Add(this.lbngaygui);
           this.groupPanel1.Controls.Add(this.lbdd);
           this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
           this.groupPanel1.Location = new System.Drawing.Point(0, 316);
           this.groupPanel1.Name = "groupPanel1";
           this.groupPanel1.Size = new System.Drawing.Size(396, 28);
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
           // lbdd
           // 
           this.lbdd.BackColor = System.Drawing.Color.Transparent;
           this.lbdd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.lbdd.Dock = System.Windows.Forms.DockStyle.Fill;
           this.lbdd.ForeColor = System.Drawing.Color.Red;
           this.lbdd.Location = new System.Drawing.Point(0, 0);
           this.lbdd.Name = "lbdd";
           this.lbdd.Size = new System.Drawing.Size(190, 22);
           this.lbdd.TabIndex = 1;
           // 
           // btnSua
           // 
           this.btnSua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btnSua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
           this.btnSua.Location = new System.Drawing.Point(240, 276);
           this.btnSua.Name = "btnSua";
           this.btnSua.Size = new System.Drawing.Size(100, 28);
           this.btnSua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.btnSua.TabIndex = 19;
           this.btnSua.Text = "";
           this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
           // 
           // btnthem
           // 
           this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
           this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
           this.btnthem.Location = new System.Drawing.Point(130, 276);
           this.btnthem.Name = "btnthem";
           this.btnthem.Size = new System.Drawing.Size(100, 28);
           this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.btnthem.TabIndex = 18;
           this.btnthem.Text = "";
           this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
           // 
           // dtngaysinh
           // 
           this.dtngaysinh.BackgroundStyle.Class = "DateTimeInputBackground";
           this.dtngaysinh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.dtngaysinh.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
           this.dtngaysinh.ButtonDropDown.Visible = true;
           this.dtngaysinh.CustomFormat = "dd/MM/yyyy";
           this.dtngaysinh.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
           this.dtngaysinh.IsPopupCalendarOpen = false;
           this.dtngaysinh.Location = new System.Drawing.Point(130, 157);
           this.dtngaysinh.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
           this.dtngaysinh.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.dtngaysinh.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
           this.dtngaysinh.MonthCalendar.ClearButtonVisible = true;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
           this.dtngaysinh.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.dtngaysinh.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
           this.dtngaysinh.MonthCalendar.MarkedDates = new System.DateTime[0];
           this.dtngaysinh.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
           this.dtngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
           this.dtngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
           this.dtngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
           this.dtngaysinh.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.dtngaysinh.MonthCalendar.TodayButtonVisible = true;
           this.dtngaysinh.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
           this.dtngaysinh.Name = "dtngaysinh";
           this.dtngaysinh.Size = new System.Drawing.Size(250, 22);
           this.dtngaysinh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.dtngaysinh.TabIndex = 11;
           // 
           // ckpass
           // 
           this.ckpass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.ckpass.Location = new System.Drawing.Point(130, 215);
           this.ckpass.Name = "ckpass";
           this.ckpass.Size = new System.Drawing.Size(250, 22);
           this.ckpass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.ckpass.TabIndex = 15;
           this.ckpass.Text = "";
           // 
           // labelX1
           // 
           this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX1.Location = new System.Drawing.Point(12, 12);
           this.labelX1.Name = "labelX1";
           this.labelX1.Size = new System.Drawing.Size(110, 22);
           this.labelX1.TabIndex = 2;
           this.labelX1.Text = "";
           // 
           // labelX2
           // 
           this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX2.Location = new System.Drawing.Point(12, 41);
           this.labelX2.Name = "labelX2";
           this.labelX2.Size = new System.Drawing.Size(110, 22);
           this.labelX2.TabIndex = 3;
           this.labelX2.Text = "";
           // 
           // labelX3
           // 
           this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX3.Location = new System.Drawing.Point(12, 70);
           this.labelX3.Name = "labelX3";
           this.labelX3.Size = new System.Drawing.Size(110, 22);
           this.labelX3.TabIndex = 4;
           this.labelX3.Text = "";
           // 
           // labelX4
           // 
           this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX4.Location = new System.Drawing.Point(12, 99);
           this.labelX4.Name = "labelX4";
           this.labelX4.Size = new System.Drawing.Size(110, 22);
           this.labelX4.TabIndex = 5;
           this.labelX4.Text = "";
           // 
           // labelX5
           // 
           this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX5.Location = new System.Drawing.Point(12, 128);
           this.labelX5.Name = "labelX5";
           this.labelX5.Size = new System.Drawing.Size(110, 22);
           this.labelX5.TabIndex = 6;
           this.labelX5.Text = "";
           // 
           // labelX6
           // 
           this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX6.Location = new System.Drawing.Point(12, 157);
           this.labelX6.Name = "labelX6";
           this.labelX6.Size = new System.Drawing.Size(110, 22);
           this.labelX6.TabIndex = 7;
           this.labelX6.Text = "";
           // 
           // labelX7
           // 
           this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX7.Location = new System.Drawing.Point(12, 186);
           this.labelX7.Name = "labelX7";
           this.labelX7.Size = new System.Drawing.Size(110, 22);
           this.labelX7.TabIndex = 8;
           this.labelX7.Text = "";
           // 
           // txtusename
           // 
           this.txtusename.Border.Class = "TextBoxBorder";
           this.txtusename.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.txtusename.Location = new System.Drawing.Point(130, 70);
           this.txtusename.Name = "txtusename";
           this.txtusename.Size = new System.Drawing.Size(250, 22);
           this.txtusename.TabIndex = 12;
           // 
           // txtpass
           // 
           this.txtpass.Border.Class = "TextBoxBorder";
           this.txtpass.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.txtpass.Location = new System.Drawing.Point(130, 41);
           this.txtpass.Name = "txtpass";
           this.txtpass.Size = new System.Drawing.Size(250, 22);
           this.txtpass.TabIndex = 10;
           this.txtpass.TextChanged += new System.EventHandler(this.txtpass_TextChanged);
           // 
           // timer1
           // 
           this.timer1.Enabled = true;
           this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
           // 
           // txtmanv
           // 
           this.txtmanv.Border.Class = "TextBoxBorder";
           this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.txtmanv.Location = new System.Drawing.Point(130, 12);
           this.txtmanv.Name = "txtmanv";
           this.txtmanv.ReadOnly = true;
           this.txtmanv.Size = new System.Drawing.Size(250, 22);
           this.txtmanv.TabIndex = 9;
           // 
           // IdNumberBox
           // 
           this.IdNumberBox.BackgroundStyle.Class = "TextBoxBorder";
           this.IdNumberBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.IdNumberBox.ButtonClear.Visible = true;
           this.IdNumberBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
           this.IdNumberBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
           this.IdNumberBox.Location = new System.Drawing.Point(130, 128);
           this.IdNumberBox.Mask = "";
           this.IdNumberBox.Name = "IdNumberBox";
           this.IdNumberBox.Size = new System.Drawing.Size(250, 22);
           this.IdNumberBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.IdNumberBox.TabIndex = 14;
           this.IdNumberBox.Text = "";
           this.IdNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           this.IdNumberBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
           // 
           // PhoneBox
           // 
           this.PhoneBox.BackgroundStyle.Class = "TextBoxBorder";
           this.PhoneBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.PhoneBox.ButtonClear.Visible = true;
           this.PhoneBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
           this.PhoneBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.PhoneBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
           this.PhoneBox.Location = new System.Drawing.Point(130, 99);
           this.PhoneBox.Mask = "";
           this.PhoneBox.Name = "PhoneBox";
           this.PhoneBox.Size = new System.Drawing.Size(250, 22);
           this.PhoneBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.PhoneBox.TabIndex = 13;
           this.PhoneBox.Text = "";
           this.PhoneBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           this.PhoneBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
           // 
           // cbdxngnv
           // 
           this.cbdxngnv.DisplayMember = "Text";
           this.cbdxngnv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
           this.cbdxngnv.FormattingEnabled = true;
           this.cbdxngnv.ItemHeight = 14;
           this.cbdxngnv.Location = new System.Drawing.Point(130, 186);
           this.cbdxngnv.Name = "cbdxngnv";
           this.cbdxngnv.Size = new System.Drawing.Size(250, 20);
           this.cbdxngnv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.cbdxngnv.TabIndex = 16;
           // 
           // labelX8
           // 
           this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX8.Location = new System.Drawing.Point(12, 215);
           this.labelX8.Name = "labelX8";
           this.labelX8.Size = new System.Drawing.Size(110, 22);
           this.labelX8.TabIndex = 21;
           this.labelX8.Text = "";
           // 
           // timer2
           // 
           this.timer2.Enabled = true;
           this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
           // 
           // labelX9
           // 
           this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.labelX9.Location = new System.Drawing.Point(12, 244);
           this.labelX9.Name = "labelX9";
           this.labelX9.Size = new System.Drawing.Size(110, 22);
           this.labelX9.TabIndex = 22;
           this.labelX9.Text = "";
           // 
           // ckintrang
           // 
           this.ckintrang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
           this.ckintrang.Location = new System.Drawing.Point(130, 244);
           this.ckintrang.Name = "ckintrang";
           this.ckintrang.Size = new System.Drawing.Size(250, 22);
           this.ckintrang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
           this.ckintrang.TabIndex = 17;
           this.ckintrang.Text = "";
           // 
           // frmnhanvien_them
           // 
           this.ClientSize = new System.Drawing.Size(396, 344);
           this.Controls.Add(this.cbdxngnv);
           this.Controls.Add(this.labelX8);
           this.Controls.Add(this.IdNumberBox);
           this.Controls.Add(this.groupPanel1);
           this.Controls.Add(this.PhoneBox);
           this.Controls.Add(this.btnSua);
           this.Controls.Add(this.btnthem);
           this.Controls.Add(this.dtngaysinh);
           this.Controls.Add(this.ckintrang);
           this.Controls.Add(this.ckpass);
           this.Controls.Add(this.labelX1);
           this.Controls.Add(this.labelX2);
           this.Controls.Add(this.labelX9);
           this.Controls.Add(this.labelX3);
           this.Controls.Add(this.labelX4);
           this.Controls.Add(this.labelX5);
           this.Controls.Add(this.labelX6);
           this.Controls.Add(this.labelX7);
           this.Controls.Add(this.txtusename);
           this.Controls.Add(this.txtpass);
           this.Controls.Add(this.txtmanv);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
           this.MaximizeBox = false;
           this.Name = "frmnhanvien_them";
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
           this.Text = "";
           this.Load += new System.EventHandler(this.frmnhanvien_them_Load);
           this.groupPanel1.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.dtngaysinh)).EndInit();
           this.ResumeLayout(false);
       }
    }
}
