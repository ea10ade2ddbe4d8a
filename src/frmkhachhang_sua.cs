/*
 * A WinForms dialog that edits one existing KHACH_HANG row, identified by the code in the
 * read-only txtmakh box, which the form's load queries filter on. On Load it fills the employee,
 * area and district combos with only the rows linked to that customer, and reads the birth date
 * into dt_ngaysinh. Clicking a combo swaps in a full list: all areas, or the districts of the
 * selected area. Saving checks the name, then runs the same parameterised UPDATE on one or two
 * connections, depending on two ConnectionHelper checks. The local write runs last because it
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using PellaLio.Admin;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using FKPIERS_BUS_PROTOTYPE1;
using FKPIERS_DAL_PROTOTYPE1;

namespace PellaLio.Admin
{
	public class frmkhachhang_sua : OfficeForm
	{
		private IContainer components;

		private Timer timer1;

		private LabelX txt_ngay;

		private LabelX txt_ngaysinh;

		private GroupPanel groupPanel1;

		public ButtonX btnquan;

		public ComboBoxEx cmbquan;

		public ComboBoxEx cmbkhuvuc;

		public RatingStar ratingStar1;

		public ButtonX btnkhuvuc;

		public ButtonX btnluu_them;

		public ComboBoxEx cmbnhanvien;

		public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaysinh;

		public CheckBoxX chk_nam;

		public LabelX labelX9;

		public LabelX labelX8;

		public LabelX labelX7;

		public LabelX labelX5;

		public LabelX labelX4;

		public LabelX labelX11;

		public LabelX labelX10;

		public LabelX labelX3;

		public LabelX labelX2;

		public LabelX labelX1;

		public TextBoxX txtluong;

		public TextBoxX txtnghenghiep;

		public TextBoxX txtdiachikh;

		public TextBoxX txttenkh;

		public TextBoxX txtmakh;

		private LabelX labelX12;

		public TextBoxX txtsodienthoai;

		/// <summary>
		/// Shared helper passed to every clsHamDungChung call; its kiemtramangxuong and noilocal
		/// results choose which databases a save writes to.
		/// </summary>
		private ConnectionHelper kn;

		public string TAIKHOAN;

		/// <summary>
		/// Re-entry guard for txtluong_TextChanged, which sets txtluong.Text from inside its own
		/// handler.
		/// </summary>
		public bool _fSetText = false;

		/// <summary>
		/// Connection and command used by cn_cnhat; connect1 and sqlCommand1 below belong to
		/// update_cnhat. Each save creates new ones.
		/// </summary>
		private SqlConnection connect;

		private SqlCommand sqlCommand;

		private SqlConnection connect1;

		private SqlCommand sqlCommand1;

		public frmkhachhang_sua()
		{
			this.components = null;
			this.kn = new ConnectionHelper();
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Wires the handlers that drive the form: clicks on the combos and buttons, area selection
		/// changes, salary text changes, timer ticks and Load. groupPanel1 is sent to the back so
		/// it sits behind the input controls.
		/// </summary>
		private void InitializeComponent()
		{

			this.components = new System.ComponentModel.Container();
			this.btnquan = new DevComponents.DotNetBar.ButtonX();
			this.cmbquan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmbkhuvuc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.ratingStar1 = new DevComponents.DotNetBar.Controls.RatingStar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.txt_ngay = new DevComponents.DotNetBar.LabelX();
			this.txt_ngaysinh = new DevComponents.DotNetBar.LabelX();
			this.btnkhuvuc = new DevComponents.DotNetBar.ButtonX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
			this.cmbnhanvien = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.dt_ngaysinh = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.chk_nam = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX11 = new DevComponents.DotNetBar.LabelX();
			this.labelX10 = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.txtluong = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtnghenghiep = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtdiachikh = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX12 = new DevComponents.DotNetBar.LabelX();
			this.txtsodienthoai = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dt_ngaysinh).BeginInit();
			SuspendLayout();
			// 
			// btnquan
			// 
			this.btnquan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnquan.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnquan.Location = new System.Drawing.Point(303, 105);
			this.btnquan.Name = "btnquan";
			this.btnquan.Size = new System.Drawing.Size(23, 22);
			this.btnquan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnquan.TabIndex = 144;
			this.btnquan.Text = "+";
			// 
			// cmbquan
			// 
			this.cmbquan.DisplayMember = "Text";
			this.cmbquan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbquan.FormattingEnabled = true;
			this.cmbquan.ItemHeight = 15;
			this.cmbquan.Location = new System.Drawing.Point(175, 105);
			this.cmbquan.Name = "cmbquan";
			this.cmbquan.Size = new System.Drawing.Size(122, 21);
			this.cmbquan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbquan.TabIndex = 143;
			this.cmbquan.Click += new System.EventHandler(this.cmbquan_Click);
			// 
			// cmbkhuvuc
			// 
			this.cmbkhuvuc.DisplayMember = "Text";
			this.cmbkhuvuc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbkhuvuc.FormattingEnabled = true;
			this.cmbkhuvuc.ItemHeight = 15;
			this.cmbkhuvuc.Location = new System.Drawing.Point(175, 76);
			this.cmbkhuvuc.Name = "cmbkhuvuc";
			this.cmbkhuvuc.Size = new System.Drawing.Size(122, 21);
			this.cmbkhuvuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbkhuvuc.TabIndex = 142;
			this.cmbkhuvuc.Click += new System.EventHandler(this.cmbkhuvuc_Click);
			this.cmbkhuvuc.SelectedIndexChanged += new System.EventHandler(this.cmbkhuvuc_SelectedIndexChanged);
			// 
			// ratingStar1
			// 
			// 
			// 
			// 
			this.ratingStar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ratingStar1.ForeColor = System.Drawing.Color.Black;
			this.ratingStar1.Location = new System.Drawing.Point(175, 133);
			this.ratingStar1.Name = "ratingStar1";
			this.ratingStar1.Size = new System.Drawing.Size(151, 20);
			this.ratingStar1.TabIndex = 141;
			this.ratingStar1.Text = "Hạng";
			this.ratingStar1.TextColor = System.Drawing.Color.Empty;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// txt_ngay
			// 
			this.txt_ngay.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.txt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txt_ngay.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txt_ngay.ForeColor = System.Drawing.Color.Red;
			this.txt_ngay.Location = new System.Drawing.Point(731, 146);
			this.txt_ngay.Name = "txt_ngay";
			this.txt_ngay.Size = new System.Drawing.Size(191, 28);
			this.txt_ngay.TabIndex = 11;
			// 
			// txt_ngaysinh
			// 
			this.txt_ngaysinh.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.txt_ngaysinh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txt_ngaysinh.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.txt_ngaysinh.ForeColor = System.Drawing.Color.Black;
			this.txt_ngaysinh.Location = new System.Drawing.Point(1000, 84);
			this.txt_ngaysinh.Name = "txt_ngaysinh";
			this.txt_ngaysinh.Size = new System.Drawing.Size(191, 28);
			this.txt_ngaysinh.TabIndex = 12;
			// 
			// btnkhuvuc
			// 
			this.btnkhuvuc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnkhuvuc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnkhuvuc.Location = new System.Drawing.Point(303, 75);
			this.btnkhuvuc.Name = "btnkhuvuc";
			this.btnkhuvuc.Size = new System.Drawing.Size(23, 23);
			this.btnkhuvuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnkhuvuc.TabIndex = 140;
			this.btnkhuvuc.Text = "+";
			this.btnkhuvuc.Click += new System.EventHandler(this.btnkhuvuc_Click);
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.txt_ngay);
			this.groupPanel1.Controls.Add(this.txt_ngaysinh);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupPanel1.Location = new System.Drawing.Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(656, 282);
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
			this.groupPanel1.TabIndex = 127;
			// 
			// btnluu_them
			// 
			this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnluu_them.Location = new System.Drawing.Point(317, 242);
			this.btnluu_them.Name = "btnluu_them";
			this.btnluu_them.Size = new System.Drawing.Size(82, 30);
			this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnluu_them.TabIndex = 130;
			this.btnluu_them.Text = "Cập nhật";
			this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
			// 
			// cmbnhanvien
			// 
			this.cmbnhanvien.DisplayMember = "Text";
			this.cmbnhanvien.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbnhanvien.FormattingEnabled = true;
			this.cmbnhanvien.ItemHeight = 15;
			this.cmbnhanvien.Location = new System.Drawing.Point(175, 218);
			this.cmbnhanvien.Name = "cmbnhanvien";
			this.cmbnhanvien.Size = new System.Drawing.Size(151, 21);
			this.cmbnhanvien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbnhanvien.TabIndex = 131;
			// 
			// dt_ngaysinh
			// 
			// 
			// 
			// 
			this.dt_ngaysinh.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dt_ngaysinh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaysinh.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dt_ngaysinh.ButtonDropDown.Visible = true;
			this.dt_ngaysinh.IsPopupCalendarOpen = false;
			this.dt_ngaysinh.Location = new System.Drawing.Point(175, 158);
			// 
			// 
			// 
			this.dt_ngaysinh.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.dt_ngaysinh.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaysinh.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dt_ngaysinh.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaysinh.MonthCalendar.DisplayMonth = new System.DateTime(2016, 7, 1, 0, 0, 0, 0);
			this.dt_ngaysinh.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dt_ngaysinh.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaysinh.MonthCalendar.TodayButtonVisible = true;
			this.dt_ngaysinh.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dt_ngaysinh.Name = "dt_ngaysinh";
			this.dt_ngaysinh.Size = new System.Drawing.Size(151, 21);
			this.dt_ngaysinh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dt_ngaysinh.TabIndex = 39;
			// 
			// chk_nam
			// 
			// 
			// 
			// 
			this.chk_nam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chk_nam.Location = new System.Drawing.Point(372, 181);
			this.chk_nam.Name = "chk_nam";
			this.chk_nam.Size = new System.Drawing.Size(23, 15);
			this.chk_nam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chk_nam.TabIndex = 110;
			this.chk_nam.Text = "Nam";
			// 
			// labelX9
			// 
			// 
			// 
			// 
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(26, 205);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(120, 25);
			this.labelX9.TabIndex = 106;
			this.labelX9.Text = "Nghề nghiệp";
			// 
			// labelX8
			// 
			// 
			// 
			// 
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(24, 177);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(122, 25);
			this.labelX8.TabIndex = 105;
			this.labelX8.Text = "Ngày sinh cụ thể";
			// 
			// labelX7
			// 
			// 
			// 
			// 
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(23, 129);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(123, 28);
			this.labelX7.TabIndex = 104;
			this.labelX7.Text = "Hạng Khách Hàng";
			// 
			// labelX5
			// 
			// 
			// 
			// 
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(26, 102);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(120, 25);
			this.labelX5.TabIndex = 102;
			this.labelX5.Text = "Khu vực";
			// 
			// labelX4
			// 
			// 
			// 
			// 
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(26, 74);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(120, 25);
			this.labelX4.TabIndex = 101;
			this.labelX4.Text = "Quận/ Huyện";
			// 
			// labelX11
			// 
			// 
			// 
			// 
			this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX11.Location = new System.Drawing.Point(23, 236);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new System.Drawing.Size(123, 25);
			this.labelX11.TabIndex = 108;
			this.labelX11.Text = "Nhân viên quản lý";
			// 
			// labelX10
			// 
			// 
			// 
			// 
			this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Location = new System.Drawing.Point(24, 150);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new System.Drawing.Size(122, 25);
			this.labelX10.TabIndex = 107;
			this.labelX10.Text = "Ngày sinh";
			// 
			// labelX3
			// 
			// 
			// 
			// 
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(336, 11);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(120, 26);
			this.labelX3.TabIndex = 100;
			this.labelX3.Text = "Tên Khách hàng";
			// 
			// labelX2
			// 
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(26, 11);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(120, 25);
			this.labelX2.TabIndex = 99;
			this.labelX2.Text = "Mã khách hàng";
			// 
			// labelX1
			// 
			// 
			// 
			// 
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(26, 245);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(120, 25);
			this.labelX1.TabIndex = 103;
			this.labelX1.Text = "Ghi chú";
			// 
			// txtluong
			// 
			// 
			// 
			// 
			this.txtluong.Border.Class = "TextBoxBorder";
			this.txtluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtluong.Location = new System.Drawing.Point(175, 187);
			this.txtluong.Name = "txtluong";
			this.txtluong.Size = new System.Drawing.Size(151, 20);
			this.txtluong.TabIndex = 94;
			this.txtluong.TextChanged += new System.EventHandler(this.txtluong_TextChanged);
			// 
			// txtnghenghiep
			// 
			// 
			// 
			// 
			this.txtnghenghiep.Border.Class = "TextBoxBorder";
			this.txtnghenghiep.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtnghenghiep.Location = new System.Drawing.Point(347, 158);
			this.txtnghenghiep.Name = "txtnghenghiep";
			this.txtnghenghiep.Size = new System.Drawing.Size(172, 20);
			this.txtnghenghiep.TabIndex = 98;
			// 
			// txtdiachikh
			// 
			// 
			// 
			// 
			this.txtdiachikh.Border.Class = "TextBoxBorder";
			this.txtdiachikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtdiachikh.Location = new System.Drawing.Point(174, 243);
			this.txtdiachikh.Name = "txtdiachikh";
			this.txtdiachikh.Size = new System.Drawing.Size(349, 20);
			this.txtdiachikh.TabIndex = 97;
			// 
			// txttenkh
			// 
			// 
			// 
			// 
			this.txttenkh.Border.Class = "TextBoxBorder";
			this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttenkh.Location = new System.Drawing.Point(347, 48);
			this.txttenkh.Name = "txttenkh";
			this.txttenkh.Size = new System.Drawing.Size(172, 20);
			this.txttenkh.TabIndex = 96;
			// 
			// txtmakh
			// 
			// 
			// 
			// 
			this.txtmakh.Border.Class = "TextBoxBorder";
			this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtmakh.Location = new System.Drawing.Point(175, 48);
			this.txtmakh.Name = "txtmakh";
			this.txtmakh.ReadOnly = true;
			this.txtmakh.Size = new System.Drawing.Size(151, 20);
			this.txtmakh.TabIndex = 95;
			// 
			// labelX12
			// 
			// 
			// 
			// 
			this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX12.Location = new System.Drawing.Point(336, 120);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new System.Drawing.Size(120, 25);
			this.labelX12.TabIndex = 148;
			this.labelX12.Text = "Điện thoại";
			// 
			// txtsodienthoai
			// 
			// 
			// 
			// 
			this.txtsodienthoai.Border.Class = "TextBoxBorder";
			this.txtsodienthoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsodienthoai.Location = new System.Drawing.Point(347, 129);
			this.txtsodienthoai.Name = "txtsodienthoai";
			this.txtsodienthoai.Size = new System.Drawing.Size(131, 20);
			this.txtsodienthoai.TabIndex = 147;
			// 
			// frmkhachhang_sua
			// 
			this.ClientSize = new System.Drawing.Size(656, 282);
			this.Controls.Add(this.labelX12);
			this.Controls.Add(this.txtsodienthoai);
			this.Controls.Add(this.btnquan);
			this.Controls.Add(this.cmbquan);
			this.Controls.Add(this.cmbkhuvuc);
			this.Controls.Add(this.ratingStar1);
			this.Controls.Add(this.btnkhuvuc);
			this.Controls.Add(this.groupPanel1);
			this.Controls.Add(this.btnluu_them);
			this.Controls.Add(this.cmbnhanvien);
			this.Controls.Add(this.dt_ngaysinh);
			this.Controls.Add(this.chk_nam);
			this.Controls.Add(this.labelX9);
			this.Controls.Add(this.labelX8);
			this.Controls.Add(this.labelX7);
			this.Controls.Add(this.labelX5);
			this.Controls.Add(this.labelX4);
			this.Controls.Add(this.labelX11);
			this.Controls.Add(this.labelX10);
			this.Controls.Add(this.labelX3);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.labelX1);
			this.Controls.Add(this.txtluong);
			this.Controls.Add(this.txtnghenghiep);
			this.Controls.Add(this.txtdiachikh);
			this.Controls.Add(this.txttenkh);
			this.Controls.Add(this.txtmakh);
			this.groupPanel1.SendToBack();
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmkhachhang_sua";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cập nhật thông tin khách hàng";
			this.Load += new System.EventHandler(this.frmkhachhang_sua_Load);
			this.groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dt_ngaysinh).EndInit();
			ResumeLayout(false);
		}
		/// <summary>
		/// Rebinds the area combo to every KHU_VUC row, replacing the single-row list from
		/// loadnhomkhachhang; runs on each click of the combo.
		/// </summary>
		private void loadkhuvuc()
		{
			try
			{
				string text = "select MAKHUVUC, NAME from KHU_VUC";
				DataTable dataTable = clsHamDungChung.taobang(this.kn, text);
				this.cmbkhuvuc.DataSource = dataTable;
				this.cmbkhuvuc.DisplayMember = "Name";
				this.cmbkhuvuc.ValueMember = "MAKHUVUC";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "NHOM_KHACH_HANG");
			}
		}
		/// <summary>
		/// Skipped when no customer code is set. Any error is ignored, so the picker keeps its
		/// designer default date.
		/// </summary>
		private void loadngaysinh()
		{
			if (this.txtmakh.Text != "")
			{
				try
				{
					string text = "select NGAYSINH from KHACH_HANG where MAKHACH='" + this.chuoisql(this.txtmakh.Text) + "'";
					SqlDataReader sqlDataReader = clsHamDungChung.datafilltable(this.kn, text, this.dt_ngaysinh, 0);
				}
				catch (Exception)
				{
				}
			}
		}
		/// <summary>
		/// Binds only the login rows whose MANHANVIEN matches the customer's, so the combo offers
		/// the current managing employee, whose code is written back as MANHANVIEN on save.
		/// </summary>
		private void loadkhachhang()
		{
			try
			{
				string text = "select A.USERNAME, A.MANHANVIEN from LOGIN A, KHACH_HANG B where A.MANHANVIEN=B.MANHANVIEN and B.MAKHACH='" + this.chuoisql(this.txtmakh.Text) + "'";
				DataTable dataTable = clsHamDungChung.taobang(this.kn, text);
				this.cmbnhanvien.DataSource = dataTable;
				this.cmbnhanvien.DisplayMember = "USERNAME";
				this.cmbnhanvien.ValueMember = "MANHANVIEN";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "LOGIN");
			}
		}
		private void loadnhomkhachhang()
		{
			try
			{
				string text = "select A.MAKHUVUC, A.NAME from KHU_VUC A, KHACH_HANG B where A.MAKHUVUC=B.MAKHUVUC and B.MAKHACH='" + this.chuoisql(this.txtmakh.Text) + "'";
				DataTable dataTable = clsHamDungChung.taobang(this.kn, text);
				this.cmbkhuvuc.DataSource = dataTable;
				this.cmbkhuvuc.DisplayMember = "Name";
				this.cmbkhuvuc.ValueMember = "MAKHUVUC";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "NHOM_KHACH_HANG");
			}
		}
		/// <summary>
		/// Binds only the customer's own district. Load calls this after loadnhomkhachhang, so this
		/// list is what remains even if binding the areas raised SelectedIndexChanged and refilled
		/// the districts.
		/// </summary>
		private void loadquankhachhang()
		{
			try
			{
				string text = "select A.MAQUAN, A.NAME from QUAN A, KHACH_HANG B where A.MAQUAN=B.MAQUAN and B.MAKHACH='" + this.chuoisql(this.txtmakh.Text) + "'";
				DataTable dataTable = clsHamDungChung.taobang(this.kn, text);
				this.cmbquan.DataSource = dataTable;
				this.cmbquan.DisplayMember = "NAME";
				this.cmbquan.ValueMember = "MAQUAN";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "QUAN");
			}
		}
		/// <summary>
		/// Filters districts by the selected area. With no selection, Convert.ToString(null) gives
		/// "", so the query looks for an empty area code. An empty result clears the combo, and
		/// SelectedValue then becomes null, which saves as MAQUAN "".
		/// </summary>
		private void loadquan()
		{
			try
			{
				string text = string.Concat("select MAQUAN,NAME from QUAN where MAKHUVUC='", this.chuoisql(this.cmbkhuvuc.SelectedValue), "'");
				DataTable dataTable = clsHamDungChung.taobang(this.kn, text);
				if (dataTable.Rows.Count > 0)
				{
					this.cmbquan.DataSource = dataTable;
					this.cmbquan.DisplayMember = "NAME";
					this.cmbquan.ValueMember = "MAQUAN";
				}
				else
				{
					this.cmbquan.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "KHACH_HANG");
			}
		}
		/// <summary>
		/// Order matters: the employee, area and district lists and the birth date all come from
		/// the current customer code.
		/// </summary>
		private void frmkhachhang_sua_Load(object sender, EventArgs e)
		{
			this.loadkhachhang();
			this.loadnhomkhachhang();
			this.loadquankhachhang();
			this.loadngaysinh();
		}
		private void cmbquan_Click(object sender, EventArgs e)
		{
			this.loadquan();
		}
		private void cmbkhuvuc_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.loadquan();
		}
		/// <summary>
		/// Opens the add-area dialog modally. The area list is not refreshed here; clicking the
		/// area combo reloads it.
		/// </summary>
		private void btnkhuvuc_Click(object sender, EventArgs e)
		{
			frmkhuvuc_them frmkhuvuc_them = new frmkhuvuc_them();
			DialogResult dialogResult = frmkhuvuc_them.ShowDialog();
		}
		/// <summary>
		/// The timer has no Interval set, so it uses the WinForms default of 100 ms and rewrites
		/// the date label on each tick.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.txt_ngay.Text = "[" + DateTime.Now.ToString("dd-MM-yyyy") + "]";
		}
		private void cmbkhuvuc_Click(object sender, EventArgs e)
		{
			this.loadkhuvuc();
		}

		
		/// <summary>
		/// A non-empty result from kiemtrathongtin blocks the save. If either connection check is
		/// false, only the local database is updated. Otherwise update_cnhat runs first, and
		/// cn_cnhat runs even if that first update rolled back.
		/// </summary>
		private void btnluu_them_Click(object sender, EventArgs e)
		{
			string text = this.kiemtrathongtin();
			if (text != "")
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("Vui lòng nhập: " + text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (!this.kn.kiemtramangxuong() || !this.kn.noilocal())
			{
				this.cn_cnhat();
			}
			else
			{
				this.update_cnhat();
				this.cn_cnhat();
			}
		}
		#region Functions

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal: O'Hara becomes
		/// O''Hara. A null value becomes "".
		/// </summary>
		private string chuoisql(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Returns the labels of missing fields, each indented and ending in a newline; only the
		/// name is required. An empty string means valid.
		/// </summary>
		private string kiemtrathongtin()
		{
			string text = "";
			if (this.txttenkh.Text == "")
			{
				text = string.Concat(text, "   Tên khách hàng\n");
			}
			if (text.Length <= 0)
			{
				return "";
			}
			return text;
		}
		/// <summary>
		/// Reformats the salary with group separators. Typing 1234567 gives 1,234,567 under a
		/// culture using commas. Setting Text fires this handler again; the flag makes that second
		/// pass only clear itself and move the caret to the end.
		/// </summary>
		private void txtluong_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this._fSetText)
				{
					string text = this.txtluong.Text.ToString();
					if (!clsHamDungChung.IsNumber(text))
					{
						return;
					}
					// With fewer than three characters after a '.', Substring throws and the catch
					// shows the message in a box.
					int num = text.IndexOf('.');
					if (num != -1)
					{
						string text2 = text.Substring(num + 1, 3);
						clsHamDungChung.IsNumber(text2);
					}
					// Trim strips dots only at the ends of the text; dots inside the number are
					// kept.
					string s = this.txtluong.Text.ToString().Trim(new char[]
					{
						'.'
					});
					this._fSetText = true;
					this.txtluong.Text = double.Parse(s).ToString("#,##0");
				}
				else
				{
					this._fSetText = false;
					this.txtluong.Select(this.txtluong.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "KHACH_HANG");
			}
		}
		#endregion
		#region SQL_INSERT_UPDATE
		
		/// <summary>
		/// Writes the edit on the connection from laygiatritructru inside a transaction. Open and
		/// BeginTransaction sit outside the try, so a connection failure is not caught here. On
		/// error the message is shown before the rollback.
		/// </summary>
		private void update_cnhat()
		{
			this.connect1 = clsHamDungChung.laygiatritructru(this.kn);
			this.connect1.Open();
			SqlTransaction sqlTransaction = this.connect1.BeginTransaction();
			try
			{
				string phai;
				if (!this.chk_nam.Checked)
				{
					phai = "Nữ";

				}
				else phai = "Nam";
				// double.Parse accepts group separators by default, so 1,234,567 from the
				// formatted box parses to 1234567. An empty box saves 0.
				double num = 0;
				if (this.txtluong.Text != "")
				{
					num = double.Parse(this.txtluong.Text.Trim(new char[] { '.' }));
				}
				else
				{
					num = 0;
				}
				string cmdText = "update KHACH_HANG set TENKH=@TENKH,NGAYSINH=@NGAYSINH,PHAI=@PHAI,CHOOHIEN=@CHOOHIEN,DIEN_THOAI=@DIEN_THOAI,LOAIKH=@LOAIKH,LUONG=@LUONG,MANHANVIEN=@MANHANVIEN,NGAYCAPNHAT=@NGAYCAPNHAT,SATISFIED_TYPE=@SATISFIED_TYPE,MAKHUVUC=@MAKHUVUC,MAQUAN=@MAQUAN where MAKHACH=@MAKHACH";
				this.sqlCommand1 = new SqlCommand(cmdText, this.connect1, sqlTransaction);
				this.sqlCommand1.Parameters.AddWithValue("@TENKH", this.txttenkh.Text);
				// Dates are sent as yyyyMMdd strings, for example 5 March 1990 becomes 19900305;
				// NGAYCAPNHAT uses the same format for today.
				this.sqlCommand1.Parameters.AddWithValue("@NGAYSINH", this.dt_ngaysinh.Value.ToString("yyyyMMdd"));
				this.sqlCommand1.Parameters.AddWithValue("@PHAI", phai);
				this.sqlCommand1.Parameters.AddWithValue("@CHOOHIEN", this.txtdiachikh.Text);
				this.sqlCommand1.Parameters.AddWithValue("@DIEN_THOAI", this.txtsodienthoai.Text);
				this.sqlCommand1.Parameters.AddWithValue("@LOAIKH", this.txtnghenghiep.Text);
				this.sqlCommand1.Parameters.AddWithValue("@LUONG", num);
				this.sqlCommand1.Parameters.AddWithValue("@MANHANVIEN", Convert.ToString(this.cmbnhanvien.SelectedValue));
				this.sqlCommand1.Parameters.AddWithValue("@NGAYCAPNHAT", DateTime.Now.ToString("yyyyMMdd"));
				this.sqlCommand1.Parameters.AddWithValue("@SATISFIED_TYPE", this.ratingStar1.Value);
				this.sqlCommand1.Parameters.AddWithValue("@MAKHUVUC", Convert.ToString(this.cmbkhuvuc.SelectedValue));
				this.sqlCommand1.Parameters.AddWithValue("@MAQUAN", Convert.ToString(this.cmbquan.SelectedValue));
				this.sqlCommand1.Parameters.AddWithValue("@MAKHACH", this.txtmakh.Text);
				int num2 = this.sqlCommand1.ExecuteNonQuery();
				sqlTransaction.Commit();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "KHACH_HANG");
				sqlTransaction.Rollback();
			}
			finally
			{
				// The command is disposed only when the connection was still open.
				if (this.connect1.State != ConnectionState.Closed)
				{
					this.connect1.Close();
					if (this.sqlCommand1 != null) this.sqlCommand1.Dispose();
				}
			}
		}
		/// <summary>
		/// Same UPDATE as update_cnhat, but on the laygiatrilocal connection. After a successful
		/// commit it sets the status label and closes the form; the finally block still runs after
		/// Close.
		/// </summary>
		private void cn_cnhat()
		{
			this.connect = clsHamDungChung.laygiatrilocal(this.kn);
			this.connect.Open();
			SqlTransaction sqlTransaction = this.connect.BeginTransaction();
			try
			{
				string phai;
				if (!this.chk_nam.Checked)
				{
					phai = "Nữ";

				}
				else phai = "Nam";
				double num = 0;
				if (this.txtluong.Text != "")
				{
					num = double.Parse(this.txtluong.Text.Trim(new char[] { '.' }));
				}
				else
				{
					num = 0;
				}
				string cmdText = "update KHACH_HANG set TENKH=@TENKH,NGAYSINH=@NGAYSINH,PHAI=@PHAI,CHOOHIEN=@CHOOHIEN,DIEN_THOAI=@DIEN_THOAI,LOAIKH=@LOAIKH,LUONG=@LUONG,MANHANVIEN=@MANHANVIEN,NGAYCAPNHAT=@NGAYCAPNHAT,SATISFIED_TYPE=@SATISFIED_TYPE,MAKHUVUC=@MAKHUVUC,MAQUAN=@MAQUAN where MAKHACH=@MAKHACH";
				this.sqlCommand = new SqlCommand(cmdText, this.connect, sqlTransaction);
				this.sqlCommand.Parameters.AddWithValue("@TENKH", this.txttenkh.Text);
				this.sqlCommand.Parameters.AddWithValue("@NGAYSINH", this.dt_ngaysinh.Value.ToString("yyyyMMdd"));
				this.sqlCommand.Parameters.AddWithValue("@PHAI", phai);
				this.sqlCommand.Parameters.AddWithValue("@CHOOHIEN", this.txtdiachikh.Text);
				this.sqlCommand.Parameters.AddWithValue("@DIEN_THOAI", this.txtsodienthoai.Text);
				this.sqlCommand.Parameters.AddWithValue("@LOAIKH", this.txtnghenghiep.Text);
				this.sqlCommand.Parameters.AddWithValue("@LUONG", num);
				this.sqlCommand.Parameters.AddWithValue("@MANHANVIEN", Convert.ToString(this.cmbnhanvien.SelectedValue));
				this.sqlCommand.Parameters.AddWithValue("@NGAYCAPNHAT", DateTime.Now.ToString("yyyyMMdd"));
				this.sqlCommand.Parameters.AddWithValue("@SATISFIED_TYPE", this.ratingStar1.Value);
				this.sqlCommand.Parameters.AddWithValue("@MAKHUVUC", Convert.ToString(this.cmbkhuvuc.SelectedValue));
				this.sqlCommand.Parameters.AddWithValue("@MAQUAN", Convert.ToString(this.cmbquan.SelectedValue));
				this.sqlCommand.Parameters.AddWithValue("@MAKHACH", this.txtmakh.Text);
				int num2 = this.sqlCommand.ExecuteNonQuery();
				sqlTransaction.Commit();
				this.txt_ngaysinh.Text = "Cập nhật thành công !";
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "KHACH_HANG");
				sqlTransaction.Rollback();
			}
			finally
			{
				if (this.connect.State != ConnectionState.Closed)
				{
					this.connect.Close();
					if (this.sqlCommand != null) this.sqlCommand.Dispose();
				}
			}
		}
		#endregion
	}
}
