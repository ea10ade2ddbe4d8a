using App.Holders;

namespace PellaLio.Admin
{
    partial class frmbaocao_quay_cas_time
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnTinhtien = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txtquaycas = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txttiengiuxe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtworldpc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtruttietkiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttiengiudo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttienmat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txttienthe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdoanhthudv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdoanhthupk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ActualRevenue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txttongcong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttienthu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.bntxem_chi_tiet = new DevComponents.DotNetBar.ButtonX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txtphainop = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtnapquy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txttienchi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.txtcongno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 524);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(760, 36);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(300, 30);
            this.labelX1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(454, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(300, 30);
            this.labelX2.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(10, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(160, 21);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = ResourceStrings.GetString2(298926);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(10, 46);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(160, 21);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = ResourceStrings.GetString2(25447);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnTinhtien);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.dateTimeInput2);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.dateTimeInput1);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(754, 44);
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
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            // 
            // btnTinhtien
            // 
            this.btnTinhtien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTinhtien.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnTinhtien.Location = new System.Drawing.Point(560, 8);
            this.btnTinhtien.Name = "btnTinhtien";
            this.btnTinhtien.Size = new System.Drawing.Size(90, 23);
            this.btnTinhtien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTinhtien.TabIndex = 4;
            this.btnTinhtien.Text = ResourceStrings.GetString2(10657);
            this.btnTinhtien.Click += new System.EventHandler(this.btnTinhtien_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(280, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 21);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = ResourceStrings.GetString2(129409);
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dateTimeInput2
            // 
            this.dateTimeInput2.BackgroundStyle.Class = "TextBoxBorder";
            this.dateTimeInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput2.ButtonDropDown.Visible = true;
            this.dateTimeInput2.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimeInput2.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput2.IsPopupCalendarOpen = false;
            this.dateTimeInput2.Location = new System.Drawing.Point(345, 8);
            this.dateTimeInput2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput2.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.DisplayMonth = new System.DateTime(2017, 3, 27, 0, 0, 0, 0);
            this.dateTimeInput2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput2.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput2.Name = "dateTimeInput2";
            this.dateTimeInput2.Size = new System.Drawing.Size(155, 21);
            this.dateTimeInput2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput2.TabIndex = 3;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(10, 8);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 21);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = ResourceStrings.GetString2(63160);
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "TextBoxBorder";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new System.Drawing.Point(84, 8);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2017, 3, 27, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(155, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 1;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(220, 15);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(100, 30);
            this.crystalReportViewer1.TabIndex = 2;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.Visible = false;
            // 
            // txtquaycas
            // 
            this.txtquaycas.Border.Class = "TextBoxBorder";
            this.txtquaycas.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtquaycas.Location = new System.Drawing.Point(10, 20);
            this.txtquaycas.Name = "txtquaycas";
            this.txtquaycas.PreventEnterBeep = true;
            this.txtquaycas.Size = new System.Drawing.Size(80, 20);
            this.txtquaycas.TabIndex = 0;
            this.txtquaycas.Visible = false;
            this.txtquaycas.WatermarkText = ResourceStrings.GetString2(298943);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.txttiengiuxe);
            this.groupBox6.Controls.Add(this.txtworldpc);
            this.groupBox6.Controls.Add(this.txtruttietkiem);
            this.groupBox6.Controls.Add(this.txttiengiudo);
            this.groupBox6.Controls.Add(this.txttienmat);
            this.groupBox6.Controls.Add(this.labelX28);
            this.groupBox6.Controls.Add(this.txttienthe);
            this.groupBox6.Controls.Add(this.txtdoanhthudv);
            this.groupBox6.Controls.Add(this.txtdoanhthupk);
            this.groupBox6.Controls.Add(this.labelX21);
            this.groupBox6.Controls.Add(this.labelX22);
            this.groupBox6.Controls.Add(this.labelX23);
            this.groupBox6.Controls.Add(this.labelX24);
            this.groupBox6.Controls.Add(this.labelX25);
            this.groupBox6.Controls.Add(this.labelX26);
            this.groupBox6.Controls.Add(this.labelX27);
            this.groupBox6.Location = new System.Drawing.Point(10, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(340, 230);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = ResourceStrings.GetString2(298966);
            // 
            // txttiengiuxe
            // 
            this.txttiengiuxe.Border.Class = "TextBoxBorder";
            this.txttiengiuxe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttiengiuxe.Location = new System.Drawing.Point(180, 176);
            this.txttiengiuxe.Name = "txttiengiuxe";
            this.txttiengiuxe.ReadOnly = true;
            this.txttiengiuxe.Size = new System.Drawing.Size(145, 20);
            this.txttiengiuxe.TabIndex = 6;
            this.txttiengiuxe.Text = ResourceStrings.GetString2(11334);
            this.txttiengiuxe.TextChanged += new System.EventHandler(this.txttiengiuxe_TextChanged);
            // 
            // txtworldpc
            // 
            this.txtworldpc.Border.Class = "TextBoxBorder";
            this.txtworldpc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtworldpc.Location = new System.Drawing.Point(180, 202);
            this.txtworldpc.Name = "txtworldpc";
            this.txtworldpc.ReadOnly = true;
            this.txtworldpc.Size = new System.Drawing.Size(145, 20);
            this.txtworldpc.TabIndex = 7;
            this.txtworldpc.Text = ResourceStrings.GetString2(11334);
            this.txtworldpc.TextChanged += new System.EventHandler(this.txtworldpc_TextChanged);
            // 
            // txtruttietkiem
            // 
            this.txtruttietkiem.Border.Class = "TextBoxBorder";
            this.txtruttietkiem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtruttietkiem.Location = new System.Drawing.Point(180, 150);
            this.txtruttietkiem.Name = "txtruttietkiem";
            this.txtruttietkiem.ReadOnly = true;
            this.txtruttietkiem.Size = new System.Drawing.Size(145, 20);
            this.txtruttietkiem.TabIndex = 5;
            this.txtruttietkiem.Text = ResourceStrings.GetString2(11334);
            this.txtruttietkiem.TextChanged += new System.EventHandler(this.txtruttietkiem_TextChanged);
            // 
            // txttiengiudo
            // 
            this.txttiengiudo.Border.Class = "TextBoxBorder";
            this.txttiengiudo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttiengiudo.Location = new System.Drawing.Point(180, 124);
            this.txttiengiudo.Name = "txttiengiudo";
            this.txttiengiudo.ReadOnly = true;
            this.txttiengiudo.Size = new System.Drawing.Size(145, 20);
            this.txttiengiudo.TabIndex = 4;
            this.txttiengiudo.Text = ResourceStrings.GetString2(11334);
            this.txttiengiudo.TextChanged += new System.EventHandler(this.txttiengiudo_TextChanged);
            // 
            // txttienmat
            // 
            this.txttienmat.Border.Class = "TextBoxBorder";
            this.txttienmat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienmat.Location = new System.Drawing.Point(180, 72);
            this.txttienmat.Name = "txttienmat";
            this.txttienmat.ReadOnly = true;
            this.txttienmat.Size = new System.Drawing.Size(145, 20);
            this.txttienmat.TabIndex = 2;
            this.txttienmat.Text = ResourceStrings.GetString2(11334);
            this.txttienmat.TextChanged += new System.EventHandler(this.txttienmat_TextChanged);
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(10, 202);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(160, 21);
            this.labelX28.TabIndex = 15;
            this.labelX28.Text = ResourceStrings.GetString2(299014);
            // 
            // txttienthe
            // 
            this.txttienthe.Border.Class = "TextBoxBorder";
            this.txttienthe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienthe.Location = new System.Drawing.Point(180, 98);
            this.txttienthe.Name = "txttienthe";
            this.txttienthe.ReadOnly = true;
            this.txttienthe.Size = new System.Drawing.Size(145, 20);
            this.txttienthe.TabIndex = 3;
            this.txttienthe.Text = ResourceStrings.GetString2(11334);
            this.txttienthe.TextChanged += new System.EventHandler(this.txttienthe_TextChanged);
            // 
            // txtdoanhthudv
            // 
            this.txtdoanhthudv.Border.Class = "TextBoxBorder";
            this.txtdoanhthudv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoanhthudv.Location = new System.Drawing.Point(180, 46);
            this.txtdoanhthudv.Name = "txtdoanhthudv";
            this.txtdoanhthudv.ReadOnly = true;
            this.txtdoanhthudv.Size = new System.Drawing.Size(145, 20);
            this.txtdoanhthudv.TabIndex = 1;
            this.txtdoanhthudv.Text = ResourceStrings.GetString2(11334);
            this.txtdoanhthudv.TextChanged += new System.EventHandler(this.txtdoanhthudv_TextChanged);
            // 
            // txtdoanhthupk
            // 
            this.txtdoanhthupk.Border.Class = "TextBoxBorder";
            this.txtdoanhthupk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoanhthupk.Location = new System.Drawing.Point(180, 20);
            this.txtdoanhthupk.Name = "txtdoanhthupk";
            this.txtdoanhthupk.ReadOnly = true;
            this.txtdoanhthupk.Size = new System.Drawing.Size(145, 20);
            this.txtdoanhthupk.TabIndex = 0;
            this.txtdoanhthupk.Text = ResourceStrings.GetString2(11334);
            this.txtdoanhthupk.TextChanged += new System.EventHandler(this.txtdoanhthupk_TextChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(10, 20);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(160, 21);
            this.labelX21.TabIndex = 8;
            this.labelX21.Text = ResourceStrings.GetString2(299041);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(10, 46);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(160, 21);
            this.labelX22.TabIndex = 9;
            this.labelX22.Text = ResourceStrings.GetString2(299064);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(10, 72);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(160, 21);
            this.labelX23.TabIndex = 10;
            this.labelX23.Text = ResourceStrings.GetString2(299083);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(10, 98);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(160, 21);
            this.labelX24.TabIndex = 11;
            this.labelX24.Text = ResourceStrings.GetString2(299110);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(10, 124);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(160, 21);
            this.labelX25.TabIndex = 12;
            this.labelX25.Text = ResourceStrings.GetString2(299131);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(10, 150);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(160, 21);
            this.labelX26.TabIndex = 13;
            this.labelX26.Text = ResourceStrings.GetString2(299152);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(10, 176);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(160, 21);
            this.labelX27.TabIndex = 14;
            this.labelX27.Text = ResourceStrings.GetString2(299175);
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(90, 8);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(120, 20);
            this.txtmanv.TabIndex = 1;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(10, 8);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 21);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = ResourceStrings.GetString2(4381);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(225, 8);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 21);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = ResourceStrings.GetString2(10421);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(285, 8);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(200, 20);
            this.txthotennv.TabIndex = 3;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.txtmanv);
            this.groupPanel4.Controls.Add(this.labelX13);
            this.groupPanel4.Controls.Add(this.labelX12);
            this.groupPanel4.Controls.Add(this.txthotennv);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel4.Location = new System.Drawing.Point(0, 44);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(754, 44);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 2;
            // 
            // ActualRevenue
            // 
            this.ActualRevenue.Border.Class = "TextBoxBorder";
            this.ActualRevenue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ActualRevenue.Location = new System.Drawing.Point(180, 46);
            this.ActualRevenue.Name = "ActualRevenue";
            this.ActualRevenue.ReadOnly = true;
            this.ActualRevenue.Size = new System.Drawing.Size(145, 20);
            this.ActualRevenue.TabIndex = 3;
            this.ActualRevenue.Text = ResourceStrings.GetString2(11334);
            this.ActualRevenue.TextChanged += new System.EventHandler(this.ActualRevenue_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.txttongcong);
            this.groupBox7.Controls.Add(this.ActualRevenue);
            this.groupBox7.Controls.Add(this.labelX3);
            this.groupBox7.Controls.Add(this.labelX4);
            this.groupBox7.Location = new System.Drawing.Point(360, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(340, 80);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = ResourceStrings.GetString2(299198);
            // 
            // txttongcong
            // 
            this.txttongcong.Border.Class = "TextBoxBorder";
            this.txttongcong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongcong.Location = new System.Drawing.Point(180, 20);
            this.txttongcong.Name = "txttongcong";
            this.txttongcong.PreventEnterBeep = true;
            this.txttongcong.ReadOnly = true;
            this.txttongcong.Size = new System.Drawing.Size(145, 20);
            this.txttongcong.TabIndex = 2;
            this.txttongcong.Text = ResourceStrings.GetString2(11334);
            this.txttongcong.TextChanged += new System.EventHandler(this.txttongcong_TextChanged);
            // 
            // txttienthu
            // 
            this.txttienthu.Border.Class = "TextBoxBorder";
            this.txttienthu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienthu.Location = new System.Drawing.Point(180, 46);
            this.txttienthu.Name = "txttienthu";
            this.txttienthu.ReadOnly = true;
            this.txttienthu.Size = new System.Drawing.Size(145, 20);
            this.txttienthu.TabIndex = 3;
            this.txttienthu.Text = ResourceStrings.GetString2(11334);
            this.txttienthu.TextChanged += new System.EventHandler(this.txttienthu_TextChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.txtquaycas);
            this.groupBox8.Controls.Add(this.bntxem_chi_tiet);
            this.groupBox8.Controls.Add(this.crystalReportViewer1);
            this.groupBox8.Location = new System.Drawing.Point(10, 300);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(690, 60);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            // 
            // bntxem_chi_tiet
            // 
            this.bntxem_chi_tiet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bntxem_chi_tiet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.bntxem_chi_tiet.Location = new System.Drawing.Point(100, 18);
            this.bntxem_chi_tiet.Name = "bntxem_chi_tiet";
            this.bntxem_chi_tiet.Size = new System.Drawing.Size(90, 23);
            this.bntxem_chi_tiet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bntxem_chi_tiet.TabIndex = 1;
            this.bntxem_chi_tiet.Text = ResourceStrings.GetString2(27995);
            this.bntxem_chi_tiet.Click += new System.EventHandler(this.bntxem_chi_tiet_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.labelX33);
            this.groupBox9.Controls.Add(this.txtphainop);
            this.groupBox9.Location = new System.Drawing.Point(360, 240);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(340, 50);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = ResourceStrings.GetString2(299264);
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(10, 20);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(160, 21);
            this.labelX33.TabIndex = 0;
            this.labelX33.Text = ResourceStrings.GetString2(299287);
            // 
            // txtphainop
            // 
            this.txtphainop.Border.Class = "TextBoxBorder";
            this.txtphainop.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphainop.Location = new System.Drawing.Point(180, 20);
            this.txtphainop.Name = "txtphainop";
            this.txtphainop.ReadOnly = true;
            this.txtphainop.Size = new System.Drawing.Size(145, 20);
            this.txtphainop.TabIndex = 1;
            this.txtphainop.Text = ResourceStrings.GetString2(11334);
            this.txtphainop.TextChanged += new System.EventHandler(this.txtphainop_TextChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(10, 46);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(160, 21);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = ResourceStrings.GetString2(25018);
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.groupPanel3);
            this.groupPanel5.Controls.Add(this.groupPanel2);
            this.groupPanel5.Controls.Add(this.groupPanel4);
            this.groupPanel5.Controls.Add(this.labelX32);
            this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel5.Location = new System.Drawing.Point(0, 0);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(760, 524);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel5.TabIndex = 1;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.groupBox12);
            this.groupPanel3.Controls.Add(this.groupBox10);
            this.groupPanel3.Controls.Add(this.groupBox8);
            this.groupPanel3.Controls.Add(this.groupBox9);
            this.groupPanel3.Controls.Add(this.groupBox11);
            this.groupPanel3.Controls.Add(this.groupBox7);
            this.groupPanel3.Controls.Add(this.groupBox6);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(0, 88);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(754, 430);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.labelX34);
            this.groupBox10.Controls.Add(this.labelX9);
            this.groupBox10.Controls.Add(this.txtnapquy);
            this.groupBox10.Controls.Add(this.txttienthu);
            this.groupBox10.Location = new System.Drawing.Point(360, 95);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(340, 80);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = ResourceStrings.GetString2(299325);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(10, 20);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(160, 21);
            this.labelX34.TabIndex = 0;
            this.labelX34.Text = ResourceStrings.GetString2(299350);
            // 
            // txtnapquy
            // 
            this.txtnapquy.Border.Class = "TextBoxBorder";
            this.txtnapquy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnapquy.Location = new System.Drawing.Point(180, 20);
            this.txtnapquy.Name = "txtnapquy";
            this.txtnapquy.ReadOnly = true;
            this.txtnapquy.Size = new System.Drawing.Size(145, 20);
            this.txtnapquy.TabIndex = 2;
            this.txtnapquy.Text = ResourceStrings.GetString2(11334);
            this.txtnapquy.TextChanged += new System.EventHandler(this.txtnapquy_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.labelX31);
            this.groupBox11.Controls.Add(this.txttienchi);
            this.groupBox11.Location = new System.Drawing.Point(360, 180);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(340, 55);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = ResourceStrings.GetString2(299384);
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(10, 22);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(160, 21);
            this.labelX31.TabIndex = 0;
            this.labelX31.Text = ResourceStrings.GetString2(25401);
            // 
            // txttienchi
            // 
            this.txttienchi.Border.Class = "TextBoxBorder";
            this.txttienchi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienchi.Location = new System.Drawing.Point(180, 22);
            this.txttienchi.Name = "txttienchi";
            this.txttienchi.ReadOnly = true;
            this.txttienchi.Size = new System.Drawing.Size(145, 20);
            this.txttienchi.TabIndex = 1;
            this.txttienchi.Text = ResourceStrings.GetString2(11334);
            this.txttienchi.TextChanged += new System.EventHandler(this.txttienchi_TextChanged);
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(500, 52);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(200, 21);
            this.labelX32.TabIndex = 3;
            this.labelX32.Text = ResourceStrings.GetString2(25236);
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.labelX35);
            this.groupBox12.Controls.Add(this.txtcongno);
            this.groupBox12.Location = new System.Drawing.Point(10, 245);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(340, 50);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = ResourceStrings.GetString2(299409);
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(10, 20);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(160, 21);
            this.labelX35.TabIndex = 0;
            this.labelX35.Text = ResourceStrings.GetString2(299444);
            // 
            // txtcongno
            // 
            this.txtcongno.Border.Class = "TextBoxBorder";
            this.txtcongno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcongno.Location = new System.Drawing.Point(180, 20);
            this.txtcongno.Name = "txtcongno";
            this.txtcongno.ReadOnly = true;
            this.txtcongno.Size = new System.Drawing.Size(145, 20);
            this.txtcongno.TabIndex = 1;
            this.txtcongno.Text = ResourceStrings.GetString2(11334);
            // 
            // frmbaocao_quay_cas_time
            // 
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmbaocao_quay_cas_time";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.GetString2(26185);
            this.Load += new System.EventHandler(this.frmbaocao_quaycas_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevComponents.DotNetBar.ButtonX btnTinhtien;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtquaycas;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevComponents.DotNetBar.Controls.TextBoxX txttiengiuxe;
        private DevComponents.DotNetBar.Controls.TextBoxX txtruttietkiem;
        private DevComponents.DotNetBar.Controls.TextBoxX txttiengiudo;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienmat;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienthe;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoanhthudv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoanhthupk;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtworldpc;
        public DevComponents.DotNetBar.Controls.TextBoxX ActualRevenue;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienthu;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevComponents.DotNetBar.ButtonX bntxem_chi_tiet;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienchi;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphainop;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnapquy;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongcong;
        private System.Windows.Forms.GroupBox groupBox12;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcongno;
    }
}
