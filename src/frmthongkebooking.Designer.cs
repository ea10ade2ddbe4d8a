namespace PellaLio.Admin
{
    partial class frmthongkebooking
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbotiendo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbopa = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbnhin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbxitnhat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.datedenngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.datetungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.datengay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnlocdulieu = new DevComponents.DotNetBar.ButtonX();
            this.cboguong = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtchuaden = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdaden = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnhien = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grcleaningstatus = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datedenngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetungay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datengay)).BeginInit();
            this.pnhien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcleaningstatus)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel2.Controls.Add(this.cbotiendo);
            this.groupPanel2.Controls.Add(this.cbopa);
            this.groupPanel2.Controls.Add(this.chbnhin);
            this.groupPanel2.Controls.Add(this.chbxitnhat);
            this.groupPanel2.Controls.Add(this.datedenngay);
            this.groupPanel2.Controls.Add(this.datetungay);
            this.groupPanel2.Controls.Add(this.datengay);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.btnlocdulieu);
            this.groupPanel2.Controls.Add(this.cboguong);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.txtchuaden);
            this.groupPanel2.Controls.Add(this.txtdaden);
            this.groupPanel2.Controls.Add(this.txttong);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(914, 100);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 3;
            // 
            // cbotiendo
            // 
            this.cbotiendo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbotiendo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbotiendo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbotiendo.Location = new System.Drawing.Point(382, 30);
            this.cbotiendo.Name = "cbotiendo";
            this.cbotiendo.Size = new System.Drawing.Size(82, 21);
            this.cbotiendo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbotiendo.TabIndex = 42;
            this.cbotiendo.Text = "order tiền";
            this.cbotiendo.Visible = true;
            // 
            // cbopa
            // 
            this.cbopa.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbopa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbopa.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbopa.Location = new System.Drawing.Point(382, 8);
            this.cbopa.Name = "cbopa";
            this.cbopa.Size = new System.Drawing.Size(96, 21);
            this.cbopa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbopa.TabIndex = 41;
            this.cbopa.Text = "step fan pa+";
            // 
            // chbnhin
            // 
            this.chbnhin.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chbnhin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbnhin.Location = new System.Drawing.Point(378, 52);
            this.chbnhin.Name = "chbnhin";
            this.chbnhin.Size = new System.Drawing.Size(157, 21);
            this.chbnhin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbnhin.TabIndex = 40;
            this.chbnhin.Text = "cơ hội còn panorama";
            this.chbnhin.CheckedChanged += new System.EventHandler(this.chbnhin_CheckedChanged);
            // 
            // chbxitnhat
            // 
            this.chbxitnhat.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chbxitnhat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbxitnhat.Location = new System.Drawing.Point(218, 6);
            this.chbxitnhat.Name = "chbxitnhat";
            this.chbxitnhat.Size = new System.Drawing.Size(133, 21);
            this.chbxitnhat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbxitnhat.TabIndex = 39;
            this.chbxitnhat.Text = "phòng hư hỏng >=1";
            this.chbxitnhat.CheckedChanged += new System.EventHandler(this.chbxitnhat_CheckedChanged);
            // 
            // datedenngay
            // 
            // 
            // 
            // 
            this.datedenngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datedenngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datedenngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datedenngay.ButtonDropDown.Visible = true;
            this.datedenngay.CustomFormat = "dd/MM/yyyy";
            this.datedenngay.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.datedenngay.IsPopupCalendarOpen = false;
            this.datedenngay.Location = new System.Drawing.Point(548, 52);
            // 
            // 
            // 
            this.datedenngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datedenngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datedenngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datedenngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datedenngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datedenngay.MonthCalendar.DisplayMonth = new System.DateTime(2011, 1, 14, 18, 24, 52, 906);
            this.datedenngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datedenngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datedenngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.datedenngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datedenngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.datedenngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datedenngay.MonthCalendar.TodayButtonVisible = true;
            this.datedenngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datedenngay.Name = "datedenngay";
            this.datedenngay.Size = new System.Drawing.Size(136, 21);
            this.datedenngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datedenngay.TabIndex = 7;
            this.datedenngay.Visible = true;
            // 
            // datetungay
            // 
            // 
            // 
            // 
            this.datetungay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetungay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datetungay.ButtonDropDown.Visible = true;
            this.datetungay.CustomFormat = "dd/MM/yyyy";
            this.datetungay.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.datetungay.IsPopupCalendarOpen = false;
            this.datetungay.Location = new System.Drawing.Point(548, 6);
            // 
            // 
            // 
            this.datetungay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datetungay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetungay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datetungay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datetungay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetungay.MonthCalendar.DisplayMonth = new System.DateTime(2011, 1, 14, 18, 24, 52, 906);
            this.datetungay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datetungay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datetungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.datetungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datetungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.datetungay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetungay.MonthCalendar.TodayButtonVisible = true;
            this.datetungay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datetungay.Name = "datetungay";
            this.datetungay.Size = new System.Drawing.Size(136, 21);
            this.datetungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datetungay.TabIndex = 6;
            this.datetungay.Visible = true;
            // 
            // datengay
            // 
            // 
            // 
            // 
            this.datengay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datengay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datengay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datengay.ButtonDropDown.Visible = true;
            this.datengay.CustomFormat = "dd/MM/yyyy";
            this.datengay.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.datengay.IsPopupCalendarOpen = false;
            this.datengay.Location = new System.Drawing.Point(218, 29);
            // 
            // 
            // 
            this.datengay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datengay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datengay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datengay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datengay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datengay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datengay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datengay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datengay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datengay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datengay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datengay.MonthCalendar.DisplayMonth = new System.DateTime(2011, 1, 14, 18, 24, 52, 906);
            this.datengay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datengay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datengay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.datengay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datengay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.datengay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datengay.MonthCalendar.TodayButtonVisible = true;
            this.datengay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datengay.Name = "datengay";
            this.datengay.Size = new System.Drawing.Size(136, 21);
            this.datengay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datengay.TabIndex = 8;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(568, 29);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(79, 23);
            this.labelX5.TabIndex = 37;
            this.labelX5.Text = "đặt tour";
            this.labelX5.Visible = false;
            // 
            // btnlocdulieu
            // 
            this.btnlocdulieu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlocdulieu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnlocdulieu.Location = new System.Drawing.Point(701, 25);
            this.btnlocdulieu.Name = "btnlocdulieu";
            this.btnlocdulieu.Size = new System.Drawing.Size(97, 28);
            this.btnlocdulieu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnlocdulieu.TabIndex = 25;
            this.btnlocdulieu.Text = "lọc dữ liệu";
            this.btnlocdulieu.Click += new System.EventHandler(this.btnlocdulieu_Click);
            // 
            // cboguong
            // 
            this.cboguong.DisplayMember = "Text";
            this.cboguong.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboguong.FormattingEnabled = true;
            this.cboguong.ItemHeight = 15;
            this.cboguong.Location = new System.Drawing.Point(50, 29);
            this.cboguong.Name = "cboguong";
            this.cboguong.Size = new System.Drawing.Size(138, 21);
            this.cboguong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboguong.TabIndex = 21;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(648, 71);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 36;
            this.labelX4.Text = "Đã đến";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(491, 71);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 23);
            this.labelX3.TabIndex = 35;
            this.labelX3.Text = "Chưa đến";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(161, 71);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 23);
            this.labelX2.TabIndex = 34;
            this.labelX2.Text = "Đặt phòng đến ngày";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(2, 71);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(123, 23);
            this.labelX1.TabIndex = 33;
            this.labelX1.Text = "Đặt phòng từ ngày";
            // 
            // txtchuaden
            // 
            // 
            // 
            // 
            this.txtchuaden.Border.Class = "TextBoxBorder";
            this.txtchuaden.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtchuaden.Location = new System.Drawing.Point(553, 72);
            this.txtchuaden.Name = "txtchuaden";
            this.txtchuaden.ReadOnly = true;
            this.txtchuaden.Size = new System.Drawing.Size(49, 21);
            this.txtchuaden.TabIndex = 30;
            // 
            // txtdaden
            // 
            // 
            // 
            // 
            this.txtdaden.Border.Class = "TextBoxBorder";
            this.txtdaden.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdaden.Location = new System.Drawing.Point(713, 73);
            this.txtdaden.Name = "txtdaden";
            this.txtdaden.ReadOnly = true;
            this.txtdaden.Size = new System.Drawing.Size(85, 21);
            this.txtdaden.TabIndex = 29;
            // 
            // txttong
            // 
            // 
            // 
            // 
            this.txttong.Border.Class = "TextBoxBorder";
            this.txttong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttong.Location = new System.Drawing.Point(287, 73);
            this.txttong.Name = "txttong";
            this.txttong.ReadOnly = true;
            this.txttong.Size = new System.Drawing.Size(66, 21);
            this.txttong.TabIndex = 28;
            // 
            // pnhien
            // 
            this.pnhien.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnhien.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.pnhien.Controls.Add(this.grcleaningstatus);
            this.pnhien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnhien.Location = new System.Drawing.Point(0, 100);
            this.pnhien.Name = "pnhien";
            this.pnhien.Size = new System.Drawing.Size(914, 411);
            // 
            // 
            // 
            this.pnhien.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnhien.Style.BackColorGradientAngle = 90;
            this.pnhien.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnhien.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnhien.Style.BorderBottomWidth = 1;
            this.pnhien.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnhien.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnhien.Style.BorderLeftWidth = 1;
            this.pnhien.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnhien.Style.BorderRightWidth = 1;
            this.pnhien.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnhien.Style.BorderTopWidth = 1;
            this.pnhien.Style.CornerDiameter = 4;
            this.pnhien.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnhien.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnhien.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnhien.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnhien.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnhien.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnhien.TabIndex = 4;
            // 
            // grcleaningstatus
            // 
            this.grcleaningstatus.AllowUserToAddRows = false;
            this.grcleaningstatus.AllowUserToDeleteRows = false;
            this.grcleaningstatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grcleaningstatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grcleaningstatus.DefaultCellStyle = dataGridViewCellStyle1;
            this.grcleaningstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcleaningstatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grcleaningstatus.Location = new System.Drawing.Point(0, 0);
            this.grcleaningstatus.Name = "grcleaningstatus";
            this.grcleaningstatus.ReadOnly = true;
            this.grcleaningstatus.Size = new System.Drawing.Size(914, 411);
            this.grcleaningstatus.TabIndex = 2;
            // 
            // frmthongkebooking
            // 
            this.ClientSize = new System.Drawing.Size(914, 511);
            this.Controls.Add(this.pnhien);
            this.Controls.Add(this.groupPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmthongkebooking";
            this.Text = "frmthongkebooking";
            this.Load += new System.EventHandler(this.frm_KhachDangO_Load);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datedenngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datetungay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datengay)).EndInit();
            this.pnhien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcleaningstatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel pnhien;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboguong;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtchuaden;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdaden;
        public DevComponents.DotNetBar.Controls.TextBoxX txttong;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datedenngay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetungay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datengay;
        private DevComponents.DotNetBar.ButtonX btnlocdulieu;
        private DevComponents.DotNetBar.Controls.DataGridViewX grcleaningstatus;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbnhin;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbxitnhat;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbopa;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbotiendo;
    }
}
