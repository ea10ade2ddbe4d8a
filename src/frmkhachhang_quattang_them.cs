/*
 * Records a gift or voucher entry for a customer picked through a separate search dialog. The user
 * enters a quantity and a per-unit voucher amount, and the line total (txtthanhtien) is recomputed
 * whenever either changes. Two flags, _tienmat and _Billno, let the voucher and total boxes
 * reformat their own text without endlessly re-running their handlers. On save, the form checks
 * the required fields, builds one SQL statement by joining resource-string fragments with the
 * field values, and runs it through ConnectionHelper. It then either clears the inputs or closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Holders;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Admin
{
    public class frmkhachhang_quattang_them : OfficeForm
    {
        /// <summary>
        /// Component container that owns the Timer created in InitializeComponent, so disposing it
        /// in Dispose also disposes that timer.
        /// </summary>
        private IContainer conn;
        private ButtonX btThemkhachhang;
        public DateTimeInput dt_ngaytang;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX16;
        private LabelX labelX17;
        private LabelX labelX18;
        public TextBoxX txtsotienvoucher;
        public TextBoxX txtmakh;
        public TextBoxX txtsodienthoaikh;
        public TextBoxX txttenkh;
        private GroupPanel groupPanel1;
        private LabelX labelX2;
        private LabelX labelX3;
        public TextBoxX txtsoluong;
        private LabelX labelX15;
        public TextBoxX txtthanhtien;
        private LabelX labelX19;
        private System.Windows.Forms.Timer Auto_capnhat_date;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        public TextBoxX txtsotienkhachtra;
        private LabelX labelX1;
        private LabelX labelX21;
        private TextBoxX txtsoluonghieuluc;
        private TextBoxX textBoxX4;
        private LabelX labelX23;
        private LabelX labelX24;
        private TextBoxX txtngayhethan;
        public TextBoxX txttongtien;
        private LabelX labelX22;
        /// <summary>
        /// Database helper shared by makh_new, valid_voucher and both save handlers; it is created
        /// once per form.
        /// </summary>
        private ConnectionHelper clsketnoi;
        public string TAIKHOAN_them;
        /// <summary>
        /// Re-entry flag for txtsotienvoucher_TextChanged: its value selects the reformat branch or
        /// the caret branch, and the handler rewrites it before changing the text.
        /// </summary>
        public bool _tienmat;
        /// <summary>
        /// Re-entry flag for txtthanhtien_TextChanged, used the same way _tienmat is for the
        /// voucher box.
        /// </summary>
        public bool _Billno;

        public frmkhachhang_quattang_them()
        {
            this.conn = null;
            this.clsketnoi = new ConnectionHelper();
            // Both flags are initialised before InitializeComponent attaches the TextChanged
            // handlers that read them.
            if ((int)ConstantTable.Lookup(6552) != 0)
            {
                this._tienmat = true;
            }
            else
            {
                this._tienmat = false;
            }
            if ((int)ConstantTable.Lookup(6556) != 0)
            {
                this._Billno = true;
            }
            else
            {
                this._Billno = false;
            }
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases the container, and with it the timer, only on an explicit dispose, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.conn != null)
            {
                this.conn.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, takes sizes, positions, styles and flags from ConstantTable and
        /// texts from ResourceStrings, and wires the handlers. txtsotienvoucher.Text is assigned
        /// before its TextChanged handler is attached, so that initial value does not trigger
        /// reformatting or totien. Layout is suspended on all containers at the start and resumed
        /// at the end, so docking is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.conn = new Container();
            this.btThemkhachhang = new ButtonX();
            this.dt_ngaytang = new DateTimeInput();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX16 = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX18 = new LabelX();
            this.txtsotienvoucher = new TextBoxX();
            this.txtmakh = new TextBoxX();
            this.txtsodienthoaikh = new TextBoxX();
            this.txttenkh = new TextBoxX();
            this.groupPanel1 = new GroupPanel();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.txtsoluong = new TextBoxX();
            this.labelX15 = new LabelX();
            this.txtthanhtien = new TextBoxX();
            this.labelX19 = new LabelX();
            this.Auto_capnhat_date = new System.Windows.Forms.Timer(this.conn);
            this.groupBox2 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.txtsotienkhachtra = new TextBoxX();
            this.labelX1 = new LabelX();
            this.labelX21 = new LabelX();
            this.txtsoluonghieuluc = new TextBoxX();
            this.textBoxX4 = new TextBoxX();
            this.labelX24 = new LabelX();
            this.labelX23 = new LabelX();
            this.txtngayhethan = new TextBoxX();
            this.txttongtien = new TextBoxX();
            this.labelX22 = new LabelX();
            ((ISupportInitialize)this.dt_ngaytang).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.btThemkhachhang.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(5072);
            this.btThemkhachhang.ColorTable = (eButtonColor)ConstantTable.Lookup(5076);
            this.btThemkhachhang.Location = new Point(ConstantTable.Lookup(5080), ConstantTable.Lookup(5084));
            this.btThemkhachhang.Name = ResourceStrings.GetString2(158);
            this.btThemkhachhang.Size = new Size(ConstantTable.Lookup(5088), ConstantTable.Lookup(5092));
            this.btThemkhachhang.Style = (eDotNetBarStyle)ConstantTable.Lookup(5096);
            this.btThemkhachhang.TabIndex = ConstantTable.Lookup(5100);
            this.btThemkhachhang.Text = ResourceStrings.GetString2(1382);
            this.btThemkhachhang.Click += this.btQuattang_Click;
            this.dt_ngaytang.BackgroundStyle.Class = ResourceStrings.GetString2(4567);
            this.dt_ngaytang.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5104);
            this.dt_ngaytang.ButtonDropDown.Shortcut = (eShortcut)ConstantTable.Lookup(5108);
            this.dt_ngaytang.ButtonDropDown.Visible = ConstantTable.Lookup(5112) != 0;
            this.dt_ngaytang.CustomFormat = ResourceStrings.GetString2(11111);
            this.dt_ngaytang.Format = (eDateTimePickerFormat)ConstantTable.Lookup(5116);
            this.dt_ngaytang.IsPopupCalendarOpen = ConstantTable.Lookup(5120) != 0;
            this.dt_ngaytang.Location = new Point(ConstantTable.Lookup(5124), ConstantTable.Lookup(5128));
            this.dt_ngaytang.MonthCalendar.AnnuallyMarkedDates = new DateTime[ConstantTable.Lookup(5132)];
            this.dt_ngaytang.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5136);
            this.dt_ngaytang.MonthCalendar.CalendarDimensions = new Size(ConstantTable.Lookup(5140), ConstantTable.Lookup(5144));
            this.dt_ngaytang.MonthCalendar.ClearButtonVisible = ConstantTable.Lookup(5148) != 0;
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(5152);
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = ConstantTable.Lookup(5156);
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(5160);
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)ConstantTable.Lookup(5164);
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(5168);
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = ConstantTable.Lookup(5172);
            this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5176);
            this.dt_ngaytang.MonthCalendar.DisplayMonth = new DateTime(ConstantTable.Lookup(5180), ConstantTable.Lookup(5184), ConstantTable.Lookup(5188), ConstantTable.Lookup(5192), ConstantTable.Lookup(5196), ConstantTable.Lookup(5200), ConstantTable.Lookup(5204));
            this.dt_ngaytang.MonthCalendar.MarkedDates = new DateTime[ConstantTable.Lookup(5208)];
            this.dt_ngaytang.MonthCalendar.MonthlyMarkedDates = new DateTime[ConstantTable.Lookup(5212)];
            this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(5216);
            this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = ConstantTable.Lookup(5220);
            this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(5224);
            this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5228);
            this.dt_ngaytang.MonthCalendar.TodayButtonVisible = ConstantTable.Lookup(5232) != 0;
            this.dt_ngaytang.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[ConstantTable.Lookup(5236)];
            this.dt_ngaytang.Name = ResourceStrings.GetString2(11144);
            this.dt_ngaytang.Size = new Size(ConstantTable.Lookup(5240), ConstantTable.Lookup(5244));
            this.dt_ngaytang.Style = (eDotNetBarStyle)ConstantTable.Lookup(5248);
            this.dt_ngaytang.TabIndex = ConstantTable.Lookup(5252);
            this.labelX4.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5256);
            this.labelX4.Location = new Point(ConstantTable.Lookup(5260), ConstantTable.Lookup(5264));
            this.labelX4.Name = ResourceStrings.GetString2(11167);
            this.labelX4.Size = new Size(ConstantTable.Lookup(5268), ConstantTable.Lookup(5272));
            this.labelX4.TabIndex = ConstantTable.Lookup(5276);
            this.labelX4.Text = ResourceStrings.GetString2(11184);
            this.labelX5.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5280);
            this.labelX5.Location = new Point(ConstantTable.Lookup(5284), ConstantTable.Lookup(5288));
            this.labelX5.Name = ResourceStrings.GetString2(4869);
            this.labelX5.Size = new Size(ConstantTable.Lookup(5292), ConstantTable.Lookup(5296));
            this.labelX5.TabIndex = ConstantTable.Lookup(5300);
            this.labelX5.Text = ResourceStrings.GetString2(11215);
            this.labelX16.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5304);
            this.labelX16.Location = new Point(ConstantTable.Lookup(5308), ConstantTable.Lookup(5312));
            this.labelX16.Name = ResourceStrings.GetString2(10664);
            this.labelX16.Size = new Size(ConstantTable.Lookup(5316), ConstantTable.Lookup(5320));
            this.labelX16.TabIndex = ConstantTable.Lookup(5324);
            this.labelX16.Text = ResourceStrings.GetString2(4331);
            this.labelX17.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5328);
            this.labelX17.Location = new Point(ConstantTable.Lookup(5332), ConstantTable.Lookup(5336));
            this.labelX17.Name = ResourceStrings.GetString2(11234);
            this.labelX17.Size = new Size(ConstantTable.Lookup(5340), ConstantTable.Lookup(5344));
            this.labelX17.TabIndex = ConstantTable.Lookup(5348);
            this.labelX17.Text = ResourceStrings.GetString2(11251);
            this.labelX18.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5352);
            this.labelX18.Location = new Point(ConstantTable.Lookup(5356), ConstantTable.Lookup(5360));
            this.labelX18.Name = ResourceStrings.GetString2(126);
            this.labelX18.Size = new Size(ConstantTable.Lookup(5364), ConstantTable.Lookup(5368));
            this.labelX18.TabIndex = ConstantTable.Lookup(5372);
            this.labelX18.Text = ResourceStrings.GetString2(11280);
            this.txtsotienvoucher.Border.Class = ResourceStrings.GetString2(264);
            this.txtsotienvoucher.Border.CornerType = (eCornerType)ConstantTable.Lookup(5376);
            this.txtsotienvoucher.Location = new Point(ConstantTable.Lookup(5380), ConstantTable.Lookup(5384));
            this.txtsotienvoucher.Name = ResourceStrings.GetString2(11301);
            this.txtsotienvoucher.Size = new Size(ConstantTable.Lookup(5388), ConstantTable.Lookup(5392));
            this.txtsotienvoucher.TabIndex = ConstantTable.Lookup(5396);
            this.txtsotienvoucher.Text = ResourceStrings.GetString2(11334);
            this.txtsotienvoucher.TextChanged += this.txtsotienvoucher_TextChanged;
            this.txtsotienvoucher.KeyPress += this.txtsotienvoucher_KeyPress;
            this.txtmakh.Border.Class = ResourceStrings.GetString2(264);
            this.txtmakh.Border.CornerType = (eCornerType)ConstantTable.Lookup(5400);
            this.txtmakh.Location = new Point(ConstantTable.Lookup(5404), ConstantTable.Lookup(5408));
            this.txtmakh.Name = ResourceStrings.GetString2(11337);
            this.txtmakh.ReadOnly = ConstantTable.Lookup(5412) != 0;
            this.txtmakh.Size = new Size(ConstantTable.Lookup(5416), ConstantTable.Lookup(5420));
            this.txtmakh.TabIndex = ConstantTable.Lookup(5424);
            this.txtmakh.Click += this.textBoxX1_Click;
            this.txtsodienthoaikh.Border.Class = ResourceStrings.GetString2(264);
            this.txtsodienthoaikh.Border.CornerType = (eCornerType)ConstantTable.Lookup(5428);
            this.txtsodienthoaikh.Location = new Point(ConstantTable.Lookup(5432), ConstantTable.Lookup(5436));
            this.txtsodienthoaikh.Name = ResourceStrings.GetString2(11352);
            this.txtsodienthoaikh.ReadOnly = ConstantTable.Lookup(5440) != 0;
            this.txtsodienthoaikh.Size = new Size(ConstantTable.Lookup(5444), ConstantTable.Lookup(5448));
            this.txtsodienthoaikh.TabIndex = ConstantTable.Lookup(5452);
            this.txttenkh.Border.Class = ResourceStrings.GetString2(264);
            this.txttenkh.Border.CornerType = (eCornerType)ConstantTable.Lookup(5456);
            this.txttenkh.Location = new Point(ConstantTable.Lookup(5460), ConstantTable.Lookup(5464));
            this.txttenkh.Name = ResourceStrings.GetString2(11385);
            this.txttenkh.ReadOnly = ConstantTable.Lookup(5468) != 0;
            this.txttenkh.Size = new Size(ConstantTable.Lookup(5472), ConstantTable.Lookup(5476));
            this.txttenkh.TabIndex = ConstantTable.Lookup(5480);
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (eDotNetBarStyle)ConstantTable.Lookup(5484);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Dock = (DockStyle)ConstantTable.Lookup(5488);
            this.groupPanel1.Location = new Point(ConstantTable.Lookup(5492), ConstantTable.Lookup(5496));
            this.groupPanel1.Name = ResourceStrings.GetString2(57);
            this.groupPanel1.Size = new Size(ConstantTable.Lookup(5500), ConstantTable.Lookup(5504));
            this.groupPanel1.Style.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(5508);
            this.groupPanel1.Style.BackColorGradientAngle = ConstantTable.Lookup(5512);
            this.groupPanel1.Style.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(5516);
            this.groupPanel1.Style.BorderBottom = (eStyleBorderType)ConstantTable.Lookup(5520);
            this.groupPanel1.Style.BorderBottomWidth = ConstantTable.Lookup(5524);
            this.groupPanel1.Style.BorderColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(5528);
            this.groupPanel1.Style.BorderLeft = (eStyleBorderType)ConstantTable.Lookup(5532);
            this.groupPanel1.Style.BorderLeftWidth = ConstantTable.Lookup(5536);
            this.groupPanel1.Style.BorderRight = (eStyleBorderType)ConstantTable.Lookup(5540);
            this.groupPanel1.Style.BorderRightWidth = ConstantTable.Lookup(5544);
            this.groupPanel1.Style.BorderTop = (eStyleBorderType)ConstantTable.Lookup(5548);
            this.groupPanel1.Style.BorderTopWidth = ConstantTable.Lookup(5552);
            this.groupPanel1.Style.CornerDiameter = ConstantTable.Lookup(5556);
            this.groupPanel1.Style.CornerType = (eCornerType)ConstantTable.Lookup(5560);
            this.groupPanel1.Style.TextAlignment = (eStyleTextAlignment)ConstantTable.Lookup(5564);
            this.groupPanel1.Style.TextColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(5568);
            this.groupPanel1.Style.TextLineAlignment = (eStyleTextAlignment)ConstantTable.Lookup(5572);
            this.groupPanel1.StyleMouseDown.CornerType = (eCornerType)ConstantTable.Lookup(5576);
            this.groupPanel1.StyleMouseOver.CornerType = (eCornerType)ConstantTable.Lookup(5580);
            this.groupPanel1.TabIndex = ConstantTable.Lookup(5584);
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5588);
            this.labelX2.Dock = (DockStyle)ConstantTable.Lookup(5592);
            this.labelX2.Font = SingletonHolder412.CreateFont();
            this.labelX2.Location = new Point(ConstantTable.Lookup(5596), ConstantTable.Lookup(5600));
            this.labelX2.Name = ResourceStrings.GetString2(1);
            this.labelX2.Size = new Size(ConstantTable.Lookup(5604), ConstantTable.Lookup(5608));
            this.labelX2.TabIndex = ConstantTable.Lookup(5612);
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5616);
            this.labelX3.Dock = (DockStyle)ConstantTable.Lookup(5620);
            this.labelX3.Font = SingletonHolder379.CreateFont();
            this.labelX3.Location = new Point(ConstantTable.Lookup(5624), ConstantTable.Lookup(5628));
            this.labelX3.Name = ResourceStrings.GetString2(28);
            this.labelX3.Size = new Size(ConstantTable.Lookup(5632), ConstantTable.Lookup(5636));
            this.labelX3.TabIndex = ConstantTable.Lookup(5640);
            this.txtsoluong.Border.Class = ResourceStrings.GetString2(264);
            this.txtsoluong.Border.CornerType = (eCornerType)ConstantTable.Lookup(5644);
            this.txtsoluong.Location = new Point(ConstantTable.Lookup(5648), ConstantTable.Lookup(5652));
            this.txtsoluong.Name = ResourceStrings.GetString2(11402);
            this.txtsoluong.Size = new Size(ConstantTable.Lookup(5656), ConstantTable.Lookup(5660));
            this.txtsoluong.TabIndex = ConstantTable.Lookup(5664);
            this.txtsoluong.TextChanged += this.textBoxX15_TextChanged;
            this.txtsoluong.KeyPress += this.txtsoluong_KeyPress;
            this.labelX15.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5668);
            this.labelX15.Location = new Point(ConstantTable.Lookup(5672), ConstantTable.Lookup(5676));
            this.labelX15.Name = ResourceStrings.GetString2(234);
            this.labelX15.Size = new Size(ConstantTable.Lookup(5680), ConstantTable.Lookup(5684));
            this.labelX15.TabIndex = ConstantTable.Lookup(5688);
            this.labelX15.Text = ResourceStrings.GetString2(11423);
            this.txtthanhtien.Border.Class = ResourceStrings.GetString2(264);
            this.txtthanhtien.Border.CornerType = (eCornerType)ConstantTable.Lookup(5692);
            this.txtthanhtien.Location = new Point(ConstantTable.Lookup(5696), ConstantTable.Lookup(5700));
            this.txtthanhtien.Name = ResourceStrings.GetString2(11440);
            this.txtthanhtien.ReadOnly = ConstantTable.Lookup(5704) != 0;
            this.txtthanhtien.Size = new Size(ConstantTable.Lookup(5708), ConstantTable.Lookup(5712));
            this.txtthanhtien.TabIndex = ConstantTable.Lookup(5716);
            this.txtthanhtien.TextChanged += this.txtthanhtien_TextChanged;
            this.labelX19.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5720);
            this.labelX19.Location = new Point(ConstantTable.Lookup(5724), ConstantTable.Lookup(5728));
            this.labelX19.Name = ResourceStrings.GetString2(11465);
            this.labelX19.Size = new Size(ConstantTable.Lookup(5732), ConstantTable.Lookup(5736));
            this.labelX19.TabIndex = ConstantTable.Lookup(5740);
            this.labelX19.Text = ResourceStrings.GetString2(11480);
            this.Auto_capnhat_date.Tick += this.Auto_capnhat_date_Tick;
            this.groupBox2.Controls.Add(this.labelX16);
            this.groupBox2.Controls.Add(this.labelX17);
            this.groupBox2.Controls.Add(this.labelX18);
            this.groupBox2.Controls.Add(this.txtmakh);
            this.groupBox2.Controls.Add(this.txtsodienthoaikh);
            this.groupBox2.Controls.Add(this.txttenkh);
            this.groupBox2.Dock = (DockStyle)ConstantTable.Lookup(5744);
            this.groupBox2.Location = new Point(ConstantTable.Lookup(5748), ConstantTable.Lookup(5752));
            this.groupBox2.Name = ResourceStrings.GetString2(11501);
            this.groupBox2.Size = new Size(ConstantTable.Lookup(5756), ConstantTable.Lookup(5760));
            this.groupBox2.TabIndex = ConstantTable.Lookup(5764);
            this.groupBox2.TabStop = ConstantTable.Lookup(5768) != 0;
            this.groupBox1.Controls.Add(this.txttongtien);
            this.groupBox1.Controls.Add(this.txtngayhethan);
            this.groupBox1.Controls.Add(this.labelX23);
            this.groupBox1.Controls.Add(this.labelX24);
            this.groupBox1.Controls.Add(this.textBoxX4);
            this.groupBox1.Controls.Add(this.txtsoluonghieuluc);
            this.groupBox1.Controls.Add(this.labelX22);
            this.groupBox1.Controls.Add(this.labelX21);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txtsotienkhachtra);
            this.groupBox1.Controls.Add(this.txtsotienvoucher);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Dock = (DockStyle)ConstantTable.Lookup(5772);
            this.groupBox1.Location = new Point(ConstantTable.Lookup(5776), ConstantTable.Lookup(5780));
            this.groupBox1.Name = ResourceStrings.GetString2(11520);
            this.groupBox1.Size = new Size(ConstantTable.Lookup(5784), ConstantTable.Lookup(5788));
            this.groupBox1.TabIndex = ConstantTable.Lookup(5792);
            this.groupBox1.TabStop = ConstantTable.Lookup(5796) != 0;
            this.textBoxX4.Border.Class = ResourceStrings.GetString2(264);
            this.textBoxX4.Border.CornerType = (eCornerType)ConstantTable.Lookup(5800);
            this.txtsotienkhachtra.Location = new Point(ConstantTable.Lookup(5804), ConstantTable.Lookup(5808));
            this.txtsotienkhachtra.Name = ResourceStrings.GetString2(11539);
            this.txtsotienkhachtra.ReadOnly = ConstantTable.Lookup(5812) != 0;
            this.txtsotienkhachtra.Size = new Size(ConstantTable.Lookup(5816), ConstantTable.Lookup(5820));
            this.txtsotienkhachtra.TabIndex = ConstantTable.Lookup(5824);
            this.txtsotienkhachtra.Text = ResourceStrings.GetString2(11334);
            this.labelX1.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5828);
            this.labelX1.Location = new Point(ConstantTable.Lookup(5832), ConstantTable.Lookup(5836));
            this.labelX1.Name = ResourceStrings.GetString2(11574);
            this.labelX1.Size = new Size(ConstantTable.Lookup(5840), ConstantTable.Lookup(5844));
            this.labelX1.TabIndex = ConstantTable.Lookup(5848);
            this.labelX1.Text = ResourceStrings.GetString2(11589);
            this.labelX21.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5852);
            this.labelX21.Location = new Point(ConstantTable.Lookup(5856), ConstantTable.Lookup(5860));
            this.labelX21.Name = ResourceStrings.GetString2(11614);
            this.labelX21.Size = new Size(ConstantTable.Lookup(5864), ConstantTable.Lookup(5868));
            this.labelX21.TabIndex = ConstantTable.Lookup(5872);
            this.labelX21.Text = ResourceStrings.GetString2(11629);
            this.txtsoluonghieuluc.Border.Class = ResourceStrings.GetString2(264);
            this.txtsoluonghieuluc.Border.CornerType = (eCornerType)ConstantTable.Lookup(5876);
            this.txtsoluonghieuluc.Location = new Point(ConstantTable.Lookup(5880), ConstantTable.Lookup(5884));
            this.txtsoluonghieuluc.Name = ResourceStrings.GetString2(11658);
            this.txtsoluonghieuluc.Size = new Size(ConstantTable.Lookup(5888), ConstantTable.Lookup(5892));
            this.txtsoluonghieuluc.TabIndex = ConstantTable.Lookup(5896);
            this.txtsoluonghieuluc.Text = ResourceStrings.GetString2(11334);
            this.txtsoluonghieuluc.Visible = ConstantTable.Lookup(5900) != 0;
            this.textBoxX4.Border.Class = ResourceStrings.GetString2(264);
            this.textBoxX4.Border.CornerType = (eCornerType)ConstantTable.Lookup(5904);
            this.textBoxX4.Location = new Point(ConstantTable.Lookup(5908), ConstantTable.Lookup(5912));
            this.textBoxX4.Multiline = ConstantTable.Lookup(5916) != 0;
            this.textBoxX4.Name = ResourceStrings.GetString2(291);
            this.textBoxX4.Size = new Size(ConstantTable.Lookup(5920), ConstantTable.Lookup(5924));
            this.textBoxX4.TabIndex = ConstantTable.Lookup(5928);
            this.textBoxX4.Visible = ConstantTable.Lookup(5932) != 0;
            this.labelX24.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5936);
            this.labelX24.Location = new Point(ConstantTable.Lookup(5940), ConstantTable.Lookup(5944));
            this.labelX24.Name = ResourceStrings.GetString2(204);
            this.labelX24.Size = new Size(ConstantTable.Lookup(5948), ConstantTable.Lookup(5952));
            this.labelX24.TabIndex = ConstantTable.Lookup(5956);
            this.labelX24.Text = ResourceStrings.GetString2(219);
            this.labelX23.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(5960);
            this.labelX23.Location = new Point(ConstantTable.Lookup(5964), ConstantTable.Lookup(5968));
            this.labelX23.Name = ResourceStrings.GetString2(1421);
            this.labelX23.Size = new Size(ConstantTable.Lookup(5972), ConstantTable.Lookup(5976));
            this.labelX23.TabIndex = ConstantTable.Lookup(5980);
            this.labelX23.Text = ResourceStrings.GetString2(11701);
            this.txtngayhethan.Border.Class = ResourceStrings.GetString2(264);
            this.txtngayhethan.Border.CornerType = (eCornerType)ConstantTable.Lookup(5984);
            this.txtngayhethan.Location = new Point(ConstantTable.Lookup(5988), ConstantTable.Lookup(5992));
            this.txtngayhethan.Name = ResourceStrings.GetString2(11730);
            this.txtngayhethan.Size = new Size(ConstantTable.Lookup(5996), ConstantTable.Lookup(6000));
            this.txtngayhethan.TabIndex = ConstantTable.Lookup(6004);
            this.txtngayhethan.Visible = ConstantTable.Lookup(6008) != 0;
            this.txttongtien.Border.Class = ResourceStrings.GetString2(264);
            this.txttongtien.Border.CornerType = (eCornerType)ConstantTable.Lookup(6012);
            this.txttongtien.Location = new Point(ConstantTable.Lookup(6016), ConstantTable.Lookup(6020));
            this.txttongtien.Name = ResourceStrings.GetString2(11761);
            this.txttongtien.ReadOnly = ConstantTable.Lookup(6024) != 0;
            this.txttongtien.Size = new Size(ConstantTable.Lookup(6028), ConstantTable.Lookup(6032));
            this.txttongtien.TabIndex = ConstantTable.Lookup(6036);
            this.txttongtien.Text = ResourceStrings.GetString2(11334);
            this.labelX22.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(6040);
            this.labelX22.Location = new Point(ConstantTable.Lookup(6044), ConstantTable.Lookup(6048));
            this.labelX22.Name = ResourceStrings.GetString2(11784);
            this.labelX22.Size = new Size(ConstantTable.Lookup(6052), ConstantTable.Lookup(6056));
            this.labelX22.TabIndex = ConstantTable.Lookup(6060);
            this.labelX22.Text = ResourceStrings.GetString2(11801);
            this.ClientSize = new Size(ConstantTable.Lookup(6064), ConstantTable.Lookup(6068));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btThemkhachhang);
            this.Controls.Add(this.dt_ngaytang);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtthanhtien);
            this.Controls.Add(this.txtsoluong);
            this.FormBorderStyle = (FormBorderStyle)ConstantTable.Lookup(6072);
            this.MaximizeBox = (ConstantTable.Lookup(6076) != 0);
            this.Name = ResourceStrings.GetString2(11820);
            this.StartPosition = (FormStartPosition)ConstantTable.Lookup(6080);
            this.Text = ResourceStrings.GetString2(11871);
            this.Load += this.frmkhachhang_quattang_Load;
            ((ISupportInitialize)this.dt_ngaytang).EndInit();
            this.groupPanel1.ResumeLayout(ConstantTable.Lookup(6084) != 0);
            this.groupBox2.ResumeLayout(ConstantTable.Lookup(6088) != 0);
            this.groupBox1.ResumeLayout(ConstantTable.Lookup(6092) != 0);
            this.ResumeLayout(ConstantTable.Lookup(6096) != 0);
        }

        /// <summary>
        /// Asks the helper to build a query from two resource fragments, then returns only the
        /// first cell of the first row of its result.
        /// </summary>
        public string makh_new()
        {
            string sql = this.clsketnoi.GetValue_sql(ResourceStrings.GetString2(11930), ResourceStrings.GetString2(11965));
            string value = this.clsketnoi.GetDataTable_row1_cell1(sql, ResourceStrings.GetString2(11978));
            return value;
        }

        /// <summary>
        /// Reloads the voucher amount from the database. If the row-count test passes, the first
        /// row supplies the value, but a blank named column in that row replaces it with the
        /// default text. Otherwise the default text is used directly. Each assignment raises
        /// txtsotienvoucher_TextChanged, so the total is recomputed too. A failure shows the
        /// exception in a message box and leaves the field unchanged.
        /// </summary>
        private void valid_voucher()
        {
            try
            {
                string sql = ResourceStrings.GetString2(11987);
                DataTable dt = this.clsketnoi.GetDataTable(sql);
                if ((dt.Rows.Count > ConstantTable.Lookup(6100) ? 1 : 0) != ConstantTable.Lookup(6104))
                {
                    this.txtsotienvoucher.Text = dt.Rows[ConstantTable.Lookup(6108)][ConstantTable.Lookup(6112)].ToString();
                    DataRow row = dt.Rows[ConstantTable.Lookup(6116)];
                    if ((StringEqualityChecker.Equals(row[ResourceStrings.GetString2(12068)].ToString(), "") ? 1 : 0) != ConstantTable.Lookup(6120))
                    {
                        this.txtsotienvoucher.Text = ResourceStrings.GetString2(11334);
                    }
                }
                else
                {
                    this.txtsotienvoucher.Text = ResourceStrings.GetString2(11334);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(12081));
            }
        }

        private void dgthanhtien_CellMouseClick(object sender, EventArgs e)
        {
            this.valid_voucher();
        }

        /// <summary>
        /// Presets the gift date to the current moment whenever the form loads.
        /// </summary>
        private void frmkhachhang_quattang_Load(object sender, EventArgs e)
        {
            this.dt_ngaytang.Value = DateTime.Now;
        }

        /// <summary>
        /// Callback handed to the customer search dialog; it copies the chosen code, name and phone
        /// into the customer fields.
        /// </summary>
        public void GetValue(string ma, string ten, string sdt)
        {
            this.txtmakh.Text = ma;
            this.txttenkh.Text = ten;
            this.txtsodienthoaikh.Text = sdt;
        }

        /// <summary>
        /// Opens the customer search modally and passes GetValue as its GetString delegate. When
        /// the dialog invokes that delegate, the customer fields are filled before ShowDialog
        /// returns.
        /// </summary>
        private void textBoxX1_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachang_booking frmtimkhachang_booking = new frmtimkhachang_booking();
                frmtimkhachang_booking.GetData = new frmtimkhachang_booking.GetString(this.GetValue);
                frmtimkhachang_booking.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(6616));
            }
        }

        /// <summary>
        /// Shows the current time in labelX2, formatted with a resource format string, on each
        /// timer tick.
        /// </summary>
        private void Auto_capnhat_date_Tick(object sender, EventArgs e)
        {
            this.labelX2.Text = DateTime.Now.ToString(ResourceStrings.GetString2(471));
        }

        /// <summary>
        /// Screens each keystroke in the quantity box. A digit and a non-digit are judged by
        /// different table tests. A candidate is then checked against the separator character c,
        /// including whether c already occurs in the text, so it cannot be entered twice. A
        /// rejected key shows a warning, and e.Handled is set to suppress the key.
        /// </summary>
        private void txtsoluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = (char)ConstantTable.Lookup(6124);
            bool invalid = char.IsDigit(e.KeyChar)
                ? ConstantTable.Lookup(6132) != 0
                : (char.IsLetter(e.KeyChar) ? 1 : 0) == ConstantTable.Lookup(6128);
            if (invalid)
            {
                invalid = (e.KeyChar != c)
                    ? ConstantTable.Lookup(6144) != 0
                    : (this.txtsoluong.Text.IndexOf(c.ToString()) == ConstantTable.Lookup(6136) ? 1 : 0) == ConstantTable.Lookup(6140);
                if (invalid)
                {
                    DialogResult dialogResult =
                        MessageBox.Show(ResourceStrings.GetString2(12150), ResourceStrings.GetString2(12185),
                            (MessageBoxButtons)ConstantTable.Lookup(6148));
                    e.Handled = (ConstantTable.Lookup(6152) != 0);
                }
            }
        }

        /// <summary>
        /// Builds a message listing every empty required field: customer code, quantity and total.
        /// It returns either that list or the fixed resource string 595. Callers compare the result
        /// with 595 to decide whether to stop and show the list.
        /// </summary>
        private string sucheck()
        {
            string text = "";

            if ((StringEqualityChecker.Equals(this.txtmakh.Text, "") ? 1 : 0) != ConstantTable.Lookup(6156))
                text = StringConcatenator.Join(text, ResourceStrings.GetString2(12196));
            if ((StringEqualityChecker.Equals(this.txtsoluong.Text, "") ? 1 : 0) != ConstantTable.Lookup(6160))
                text = StringConcatenator.Join(text, ResourceStrings.GetString2(12233));
            if ((StringEqualityChecker.Equals(this.txtthanhtien.Text, "") ? 1 : 0) != ConstantTable.Lookup(6164))
                text = StringConcatenator.Join(text, ResourceStrings.GetString2(12298));
            if ((text.Length > ConstantTable.Lookup(6168) ? 1 : 0) != ConstantTable.Lookup(6172))
                return text;
            return ResourceStrings.GetString2(595);
        }

        /// <summary>
        /// Empties the customer and amount fields but leaves the date, txttongtien and
        /// txtsotienkhachtra as they are. Each assignment raises the matching TextChanged handler
        /// where one is attached.
        /// </summary>
        private void clear_txt()
        {
            this.txtmakh.Text = "";
            this.txttenkh.Text = "";
            this.txtsodienthoaikh.Text = "";
            this.txtsotienvoucher.Text = "";
            this.txtsoluong.Text = "";
            this.txtthanhtien.Text = "";
        }

        /// <summary>
        /// Saves the entry and keeps the form open for the next one. Validation runs first, and any
        /// missing-field list is shown with a return before the database is touched.
        /// </summary>
        private void btQuattang_Click(object sender, EventArgs e)
        {
            string check = this.sucheck();
            if ((App.Holders.StringComparer.Compare(check, ResourceStrings.GetString2(595)) ? 1 : 0) != ConstantTable.Lookup(6176))
            {
                DialogResult dialogResult = MessageBoxShower2.Show(
                    StringConcatenator.Join(ResourceStrings.GetString2(869), check), ResourceStrings.GetString2(910),
                    (MessageBoxButtons)ConstantTable.Lookup(6180), (MessageBoxIcon)ConstantTable.Lookup(6184));
                return;
            }
            try
            {
                string text = this.txtsotienvoucher.Text;
                char[] array = new char[ConstantTable.Lookup(6188)];
                array[ConstantTable.Lookup(6192)] = (char)ConstantTable.Lookup(6196);
                double num = Convert.ToDouble(StringHelper.Strip(text, array));
                string text2 = this.txtthanhtien.Text;
                array = new char[ConstantTable.Lookup(6200)];
                array[ConstantTable.Lookup(6204)] = (char)ConstantTable.Lookup(6208);
                double num2 = Convert.ToDouble(StringHelper.Strip(text2, array));
                string sql = ResourceStrings.GetString2(12347);
                // string.Concat joins the pieces in array-index order. Single quotes in the
                // customer code are doubled so the quoted literal stays closed.
                string[] array2 = new string[ConstantTable.Lookup(6212)];
                array2[ConstantTable.Lookup(6216)] = sql;
                array2[ConstantTable.Lookup(6220)] = ResourceStrings.GetString2(697);
                array2[ConstantTable.Lookup(6224)] = this.txtmakh.Text.Replace("'", "''");
                array2[ConstantTable.Lookup(6228)] = ResourceStrings.GetString2(12547);
                array2[ConstantTable.Lookup(6232)] = num.ToString();
                array2[ConstantTable.Lookup(6236)] = ResourceStrings.GetString2(6860);
                sql = string.Concat(array2);
                array2 = new string[ConstantTable.Lookup(6240)];
                array2[ConstantTable.Lookup(6244)] = sql;
                array2[ConstantTable.Lookup(6248)] = ResourceStrings.GetString2(12564);
                array2[ConstantTable.Lookup(6252)] = Convert.ToDouble(this.txtsoluong.Text).ToString();
                array2[ConstantTable.Lookup(6256)] = ResourceStrings.GetString2(718);
                array2[ConstantTable.Lookup(6260)] = num2.ToString();
                array2[ConstantTable.Lookup(6264)] = ResourceStrings.GetString2(718);
                // The gift date and the current time both use the same resource format string.
                array2[ConstantTable.Lookup(6268)] =
                    this.dt_ngaytang.Value.ToString(ResourceStrings.GetString2(12571));
                array2[ConstantTable.Lookup(6272)] =
                    ResourceStrings.GetString2(12547);
                array2[ConstantTable.Lookup(6276)] =
                    DateTime.Now.ToString(ResourceStrings.GetString2(12571));
                array2[ConstantTable.Lookup(6280)] = ResourceStrings.GetString2(727);
                sql = string.Concat(array2);
                this.clsketnoi.ExeCuteSql(sql);
                this.labelX3.Text = ResourceStrings.GetString2(732);
                // Clearing only happens after ExeCuteSql returns, so a failed insert leaves the
                // user's input on screen.
                this.clear_txt();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
            }
        }

        /// <summary>
        /// One branch returns at once on empty text, and that return also skips totien. Otherwise
        /// it strips and parses the text, updates _tienmat, and rewrites Text with format 12610.
        /// That rewrite raises this handler again, and the nested call reads the updated flag to
        /// choose its branch. The other branch resets the flag and moves the caret to the end of
        /// the reformatted text. Because of the nested call, totien can run for both the inner and
        /// the outer invocation.
        /// </summary>
        private void txtsotienvoucher_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this._tienmat ? 1 : 0) != ConstantTable.Lookup(6284))
                {
                    string text = this.txtsotienvoucher.Text;
                    if ((string.IsNullOrEmpty(text) ? 1 : 0) != ConstantTable.Lookup(6288))
                    {
                        return;
                    }
                    char[] array = new char[ConstantTable.Lookup(6312)];
                    array[ConstantTable.Lookup(6316)] = (char)ConstantTable.Lookup(6320);
                    double num = Convert.ToDouble(StringHelper.Strip(this.txtsotienvoucher.Text, array));
                    this._tienmat = ConstantTable.Lookup(6324) != 0;
                    this.txtsotienvoucher.Text = num.ToString(ResourceStrings.GetString2(12610));
                }
                else
                {
                    this._tienmat = ConstantTable.Lookup(6328) != 0;
                    this.txtsotienvoucher.Select(this.txtsotienvoucher.TextLength, ConstantTable.Lookup(6332));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(12625));
            }
            this.totien();
        }

        /// <summary>
        /// Uses the same flag-and-reformat scheme as the voucher box, driven by _Billno. It does
        /// not call totien, so writing the total from totien cannot loop back into another
        /// recomputation.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this._Billno ? 1 : 0) != ConstantTable.Lookup(6336))
                {
                    string text = this.txtthanhtien.Text;
                    if ((string.IsNullOrEmpty(text) ? 1 : 0) != ConstantTable.Lookup(6340))
                    {
                        return;
                    }
                    char[] array = new char[ConstantTable.Lookup(6364)];
                    array[ConstantTable.Lookup(6368)] = (char)ConstantTable.Lookup(6372);
                    double num = Convert.ToDouble(StringHelper.Strip(this.txtthanhtien.Text, array));
                    this._Billno = ConstantTable.Lookup(6376) != 0;
                    this.txtthanhtien.Text = num.ToString(ResourceStrings.GetString2(12610));
                }
                else
                {
                    this._Billno = ConstantTable.Lookup(6380) != 0;
                    this.txtthanhtien.Select(this.txtthanhtien.TextLength, ConstantTable.Lookup(6384));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(12625));
            }
        }

        /// <summary>
        /// Skips the calculation when the quantity text matches the empty-string test. Otherwise it
        /// computes a starting value from the table plus quantity times voucher amount. For
        /// example, quantity 3 and a voucher of 50000 add 150000 to that start. The raw ToString
        /// result goes into txtthanhtien, whose own handler may then reformat it.
        /// </summary>
        private void totien()
        {
            if ((App.Holders.StringComparer.Compare(this.txtsoluong.Text, "") ? 1 : 0) != ConstantTable.Lookup(6388))
            {
                try
                {
                    string text = this.txtsotienvoucher.Text;
                    char[] array = new char[ConstantTable.Lookup(6392)];
                    array[ConstantTable.Lookup(6396)] = (char)ConstantTable.Lookup(6400);
                    double num = Convert.ToDouble(StringHelper.Strip(text, array));
                    double num2 = Convert.ToDouble(this.txtsoluong.Text);
                    double num3 = ConstantTable.LookupDouble(6404);
                    num3 += num2 * num;
                    this.txtthanhtien.Text = num3.ToString();
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult =
                        MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(12672));
                }
            }
        }

        /// <summary>
        /// Performs the same validation, SQL construction and execution as btQuattang_Click. After
        /// a successful save it closes the form instead of clearing the fields.
        /// </summary>
        private void btLuukhoantra_Click(object sender, EventArgs e)
        {
            string check = this.sucheck();
            if ((App.Holders.StringComparer.Compare(check, ResourceStrings.GetString2(595)) ? 1 : 0) != ConstantTable.Lookup(6412))
            {
                DialogResult dialogResult = MessageBoxShower2.Show(
                    StringConcatenator.Join(ResourceStrings.GetString2(869), check), ResourceStrings.GetString2(910),
                    (MessageBoxButtons)ConstantTable.Lookup(6416), (MessageBoxIcon)ConstantTable.Lookup(6420));
                return;
            }

            try
            {
                string text = this.txtsotienvoucher.Text;
                char[] array = new char[ConstantTable.Lookup(6424)];
                array[ConstantTable.Lookup(6428)] = (char)ConstantTable.Lookup(6432);
                double num = Convert.ToDouble(StringHelper.Strip(text, array));
                string text2 = this.txtthanhtien.Text;
                array = new char[ConstantTable.Lookup(6436)];
                array[ConstantTable.Lookup(6440)] = (char)ConstantTable.Lookup(6444);
                double num2 = Convert.ToDouble(StringHelper.Strip(text2, array));
                string sql = ResourceStrings.GetString2(12347);
                string[] array2 = new string[ConstantTable.Lookup(6448)];
                array2[ConstantTable.Lookup(6452)] = sql;
                array2[ConstantTable.Lookup(6456)] = ResourceStrings.GetString2(697);
                array2[ConstantTable.Lookup(6460)] = this.txtmakh.Text.Replace("'", "''");
                array2[ConstantTable.Lookup(6464)] = ResourceStrings.GetString2(12547);
                array2[ConstantTable.Lookup(6468)] = num.ToString();
                array2[ConstantTable.Lookup(6472)] = ResourceStrings.GetString2(6860);
                sql = string.Concat(array2);
                array2 = new string[ConstantTable.Lookup(6476)];
                array2[ConstantTable.Lookup(6480)] = sql;
                array2[ConstantTable.Lookup(6484)] = ResourceStrings.GetString2(12564);
                array2[ConstantTable.Lookup(6488)] = Convert.ToDouble(this.txtsoluong.Text).ToString();
                array2[ConstantTable.Lookup(6492)] = ResourceStrings.GetString2(718);
                array2[ConstantTable.Lookup(6496)] = num2.ToString();
                array2[ConstantTable.Lookup(6500)] = ResourceStrings.GetString2(718);
                array2[ConstantTable.Lookup(6504)] =
                    this.dt_ngaytang.Value.ToString(ResourceStrings.GetString2(12571));
                array2[ConstantTable.Lookup(6508)] =
                    ResourceStrings.GetString2(12547);
                array2[ConstantTable.Lookup(6512)] =
                    DateTime.Now.ToString(ResourceStrings.GetString2(12571));
                array2[ConstantTable.Lookup(6516)] = ResourceStrings.GetString2(727);
                sql = string.Concat(array2);
                this.clsketnoi.ExeCuteSql(sql);
                this.labelX3.Text = ResourceStrings.GetString2(732);
                // Close is reached only after ExeCuteSql succeeds, so on error the form stays open
                // with its data.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
            }
        }

        /// <summary>
        /// Recomputes the total on every change to the quantity box.
        /// </summary>
        private void textBoxX15_TextChanged(object sender, EventArgs e)
        {
            this.totien();
        }

        /// <summary>
        /// Applies the same keystroke screening as txtsoluong_KeyPress, but checks the separator
        /// against the voucher box's own text.
        /// </summary>
        private void txtsotienvoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = (char)ConstantTable.Lookup(6520);
            bool invalid = char.IsDigit(e.KeyChar)
                ? ConstantTable.Lookup(6528) != 0
                : (char.IsLetter(e.KeyChar) ? 1 : 0) == ConstantTable.Lookup(6524);
            if (invalid)
            {
                invalid = (e.KeyChar != c)
                    ? ConstantTable.Lookup(6540) != 0
                    : (this.txtsotienvoucher.Text.IndexOf(c.ToString()) == ConstantTable.Lookup(6532) ? 1 : 0) == ConstantTable.Lookup(6536);
                if (invalid)
                {
                    DialogResult dialogResult =
                        MessageBox.Show(ResourceStrings.GetString2(12150), ResourceStrings.GetString2(12185),
                            (MessageBoxButtons)ConstantTable.Lookup(6544));
                    e.Handled = (ConstantTable.Lookup(6548) != 0);
                }
            }
        }
    }
}
