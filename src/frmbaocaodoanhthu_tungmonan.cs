/*
 * A WinForms report form that shows sales in a date range as a two-level grid of sales and their
 * detail lines, works out revenue totals, and writes the top-level rows to a spreadsheet file. The
 * buttons must be used in order: Xem runs BarModify, which rebuilds the shared DataSet and binds
 * it, and only then enables Tính Tổng. Tính Tổng expands the grid and enables export. When each
 * nested detail panel finishes binding, Decimal_Sum fills its footer, its title and its parent
 * row's totals. Export asks for a file name and runs the background worker. The worker and the UI
 * share fileName and pic_Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.SuperGrid;

namespace PellaLio.Admin
{
    public class frmbaocaodoanhthu_tungmonan : OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dataTimerEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dataTimerBegin;
        private DevComponents.DotNetBar.ButtonX rdo_Cong_Thu;
        private DevComponents.DotNetBar.ButtonX rdo_Thu;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem1;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem2;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem3;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem4;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private DevComponents.DotNetBar.CircularProgressItem circularProgressItem5;
        private DevComponents.DotNetBar.LabelX labelX_TenTaBleAccess;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// kn runs each SQL query. ds is cleared and rebuilt by every BarModify call, and the grid
        /// stays bound to it between calls.
        /// </summary>
        ConnectionHelper kn = new ConnectionHelper();
        DataSet ds = new DataSet();
        /// <summary>
        /// fileName is set on the UI thread before the worker starts and read by worker_DoWork.
        /// pic_Excel is written by the worker and read by the progress handler to label the current
        /// row.
        /// </summary>
        string fileName;
        string pic_Excel;
        BackgroundWorker worker = new BackgroundWorker();

        public frmbaocaodoanhthu_tungmonan()
        {
            InitializeComponent();
            // Load must also run before any export, since it turns on WorkerReportsProgress.
            // Without that, the ReportProgress call in DoWork would throw.
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            superGridControl1.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(superGridControl1_DataBindingComplete);
            superGridControl1.CellValueChanged += new EventHandler<GridCellValueChangedEventArgs>(superGridControl1_CellValueChanged);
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
        /// The grid column Names (MaMatHang, DonGiaBan, TongSoLuong…) differ from their
        /// DataPropertyName bindings, and the code reads cells by Name. TongSoLuong and
        /// TongThanhTien have no binding and are filled only by Count_OrderSale_TyLe.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX_TenTaBleAccess = new DevComponents.DotNetBar.LabelX();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.rdo_Thu = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dataTimerEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dataTimerBegin = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rdo_Cong_Thu = new DevComponents.DotNetBar.ButtonX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.circularProgressItem1 = new DevComponents.DotNetBar.CircularProgressItem();
            this.circularProgressItem2 = new DevComponents.DotNetBar.CircularProgressItem();
            this.circularProgressItem3 = new DevComponents.DotNetBar.CircularProgressItem();
            this.circularProgressItem4 = new DevComponents.DotNetBar.CircularProgressItem();
            this.circularProgressItem5 = new DevComponents.DotNetBar.CircularProgressItem();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTimerEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTimerBegin)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX_TenTaBleAccess);
            this.groupPanel1.Controls.Add(this.circularProgress1);
            this.groupPanel1.Controls.Add(this.btnExport);
            this.groupPanel1.Controls.Add(this.rdo_Thu);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.checkBoxX1);
            this.groupPanel1.Controls.Add(this.dataTimerEnd);
            this.groupPanel1.Controls.Add(this.dataTimerBegin);
            this.groupPanel1.Controls.Add(this.rdo_Cong_Thu);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(984, 70);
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
            // labelX_TenTaBleAccess
            // 
            this.labelX_TenTaBleAccess.BackColor = System.Drawing.Color.Transparent;
            this.labelX_TenTaBleAccess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_TenTaBleAccess.Location = new System.Drawing.Point(780, 18);
            this.labelX_TenTaBleAccess.Name = "labelX_TenTaBleAccess";
            this.labelX_TenTaBleAccess.Size = new System.Drawing.Size(190, 23);
            this.labelX_TenTaBleAccess.TabIndex = 8;
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackColor = System.Drawing.Color.Transparent;
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Location = new System.Drawing.Point(734, 10);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.ProgressColor = System.Drawing.Color.DodgerBlue;
            this.circularProgress1.Size = new System.Drawing.Size(40, 40);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 7;
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(636, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 30);
            this.btnExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Xuất Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // rdo_Thu
            // 
            this.rdo_Thu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rdo_Thu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.rdo_Thu.Enabled = false;
            this.rdo_Thu.Location = new System.Drawing.Point(540, 14);
            this.rdo_Thu.Name = "rdo_Thu";
            this.rdo_Thu.Size = new System.Drawing.Size(90, 30);
            this.rdo_Thu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdo_Thu.TabIndex = 5;
            this.rdo_Thu.Text = "Tính Tổng";
            this.rdo_Thu.Click += new System.EventHandler(this.rdo_Thu_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(10, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Thời gian";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Location = new System.Drawing.Point(346, 18);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(90, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 3;
            this.checkBoxX1.Text = "Theo ngày";
            // 
            // dataTimerEnd
            // 
            this.dataTimerEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dataTimerEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dataTimerEnd.ButtonDropDown.Visible = true;
            this.dataTimerEnd.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dataTimerEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dataTimerEnd.IsPopupCalendarOpen = false;
            this.dataTimerEnd.Location = new System.Drawing.Point(216, 18);
            this.dataTimerEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dataTimerEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dataTimerEnd.MonthCalendar.ClearButtonVisible = true;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dataTimerEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerEnd.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dataTimerEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dataTimerEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dataTimerEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dataTimerEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dataTimerEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dataTimerEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerEnd.MonthCalendar.TodayButtonVisible = true;
            this.dataTimerEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dataTimerEnd.Name = "dataTimerEnd";
            this.dataTimerEnd.Size = new System.Drawing.Size(124, 23);
            this.dataTimerEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dataTimerEnd.TabIndex = 2;
            // 
            // dataTimerBegin
            // 
            this.dataTimerBegin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dataTimerBegin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerBegin.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dataTimerBegin.ButtonDropDown.Visible = true;
            this.dataTimerBegin.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dataTimerBegin.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dataTimerBegin.IsPopupCalendarOpen = false;
            this.dataTimerBegin.Location = new System.Drawing.Point(86, 18);
            this.dataTimerBegin.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dataTimerBegin.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerBegin.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dataTimerBegin.MonthCalendar.ClearButtonVisible = true;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dataTimerBegin.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerBegin.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dataTimerBegin.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dataTimerBegin.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dataTimerBegin.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dataTimerBegin.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dataTimerBegin.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dataTimerBegin.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataTimerBegin.MonthCalendar.TodayButtonVisible = true;
            this.dataTimerBegin.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dataTimerBegin.Name = "dataTimerBegin";
            this.dataTimerBegin.Size = new System.Drawing.Size(124, 23);
            this.dataTimerBegin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dataTimerBegin.TabIndex = 1;
            // 
            // rdo_Cong_Thu
            // 
            this.rdo_Cong_Thu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.rdo_Cong_Thu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.rdo_Cong_Thu.Location = new System.Drawing.Point(444, 14);
            this.rdo_Cong_Thu.Name = "rdo_Cong_Thu";
            this.rdo_Cong_Thu.Size = new System.Drawing.Size(90, 30);
            this.rdo_Cong_Thu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdo_Cong_Thu.TabIndex = 4;
            this.rdo_Cong_Thu.Text = "Xem";
            this.rdo_Cong_Thu.Click += new System.EventHandler(this.rdo_Cong_Thu_CheckedChanged);
            // 
            // superGridControl1
            // 
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Location = new System.Drawing.Point(0, 70);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            gridColumn1.DataPropertyName = "ID";
            gridColumn1.HeaderText = "IDBanHang";
            gridColumn1.Name = "MaMatHang";
            gridColumn1.ReadOnly = true;
            gridColumn2.DataPropertyName = "TenMatHang";
            gridColumn2.HeaderText = "Món Ăn";
            gridColumn2.Name = "MonAn";
            gridColumn2.ReadOnly = true;
            gridColumn3.DataPropertyName = "HienThi";
            gridColumn3.HeaderText = "HT";
            gridColumn3.Name = "MonAn_HienThi";
            gridColumn3.ReadOnly = true;
            gridColumn4.DataPropertyName = "GiaBan";
            gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            gridColumn4.HeaderText = "Đơn Giá";
            gridColumn4.Name = "DonGiaBan";
            gridColumn4.ReadOnly = true;
            gridColumn5.DataPropertyName = "CostDetailID";
            gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            gridColumn5.HeaderText = "Chi Phí";
            gridColumn5.Name = "CostDetail";
            gridColumn5.ReadOnly = true;
            gridColumn6.DataPropertyName = "BanHangCTID";
            gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            gridColumn6.HeaderText = "Chi Tiết";
            gridColumn6.Name = "ChiTietID";
            gridColumn6.ReadOnly = true;
            gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            gridColumn7.HeaderText = "Số Lượng";
            gridColumn7.Name = "TongSoLuong";
            gridColumn7.ReadOnly = true;
            gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            gridColumn8.HeaderText = "Thành Tiền";
            gridColumn8.Name = "TongThanhTien";
            gridColumn8.ReadOnly = true;
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn8);
            this.superGridControl1.PrimaryGrid.EnableColumnFiltering = true;
            this.superGridControl1.PrimaryGrid.EnableFiltering = true;
            this.superGridControl1.PrimaryGrid.EnableRowFiltering = true;
            this.superGridControl1.PrimaryGrid.Filter.RowHeight = 24;
            this.superGridControl1.PrimaryGrid.Filter.Visible = true;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.Size = new System.Drawing.Size(984, 491);
            this.superGridControl1.TabIndex = 1;
            this.superGridControl1.Text = "superGridControl1";
            // 
            // circularProgressItem1
            // 
            this.circularProgressItem1.AnimationSpeed = 50;
            this.circularProgressItem1.Name = "circularProgressItem1";
            this.circularProgressItem1.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.circularProgressItem1.ProgressColor = System.Drawing.Color.Black;
            this.circularProgressItem1.ProgressTextVisible = true;
            // 
            // circularProgressItem2
            // 
            this.circularProgressItem2.AnimationSpeed = 50;
            this.circularProgressItem2.Name = "circularProgressItem2";
            this.circularProgressItem2.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.circularProgressItem2.ProgressColor = System.Drawing.Color.Black;
            this.circularProgressItem2.ProgressTextVisible = true;
            // 
            // circularProgressItem3
            // 
            this.circularProgressItem3.AnimationSpeed = 50;
            this.circularProgressItem3.Name = "circularProgressItem3";
            this.circularProgressItem3.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.circularProgressItem3.ProgressColor = System.Drawing.Color.Black;
            this.circularProgressItem3.ProgressTextVisible = true;
            // 
            // circularProgressItem4
            // 
            this.circularProgressItem4.AnimationSpeed = 50;
            this.circularProgressItem4.Name = "circularProgressItem4";
            this.circularProgressItem4.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.circularProgressItem4.ProgressColor = System.Drawing.Color.Black;
            this.circularProgressItem4.ProgressTextVisible = true;
            // 
            // circularProgressItem5
            // 
            this.circularProgressItem5.AnimationSpeed = 50;
            this.circularProgressItem5.Name = "circularProgressItem5";
            // 
            // frmbaocaodoanhthu_tungmonan
            // 
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmbaocaodoanhthu_tungmonan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo Cáo Doanh Thu Từng Món Ăn";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmbaocaodoanhthu_tungmonan_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTimerEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTimerBegin)).EndInit();
            this.ResumeLayout(false);
        }

        void superGridControl1_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridPanel panel1 = e.GridPanel;
            // Reruns the totals when a cell in a detail panel changes, matched by the panel's
            // Name.
            if (panel1.Name == "BanHangCT")
                Decimal_Sum(panel1);
        }

        void superGridControl1_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            GridPanel panel1 = e.GridPanel;
            // Only nested panels bound to the BanHangCT table get totals. The top-level panel,
            // bound to Banhang, is skipped.
            string dataMember = panel1.DataMember;
            if (dataMember != null)
                if (string.Equals(dataMember, "BanHangCT"))
                    Decimal_Sum(panel1);
        }

        /// <summary>
        /// The footer sum runs first and the parent-row totals second. Both are done before
        /// expanding, so the rows shown already carry totals.
        /// </summary>
        void Decimal_Sum(GridPanel grid)
        {
            Count_OrderSale(grid);
            Count_OrderSale_TyLe(grid);
            grid.ExpandAll();
        }

        void Count_OrderSale_TyLe(GridPanel grid)
        {
            try
            {
                // A fresh GridTitle is assigned on every pass, so a rerun replaces the old caption
                // rather than adding to it.
                grid.ShowRowGridIndex = true;
                grid.ShowRowHeaders = true;
                grid.ColumnHeader.RowHeight = 22;
                grid.Title = new GridTitle();
                double totalOrderSale = 0;
                foreach (GridContainer rowgridele in grid.Rows)
                {
                    if (rowgridele is GridRow)
                    {
                        GridRow r = (GridRow)rowgridele;
                        // The detail quantities are summed into the parent's TongSoLuong.
                        totalOrderSale += Convert.ToDouble(Convert.ToString(r.Cells["SoLuong"].Value));
                    }
                }
                // A nested panel's Parent is the sale row it hangs under. That row receives
                // TongSoLuong and TongThanhTien, and its MonAn value goes in the title.
                GridRow parentRow = (GridRow)grid.Parent;
                grid.Title.Text = string.Format("Tổng: {0} món {1}", grid.Rows.Count, parentRow.Cells["MonAn"].Value);
                parentRow.Cells["TongSoLuong"].Value = string.Format("{0}", totalOrderSale.ToString());
                double totalOrderSaler = Convert.ToDouble(Convert.ToString(parentRow.Cells["DonGiaBan"].Value));
                // Reads back the string that was just written, so TongThanhTien = DonGiaBan ×
                // summed SoLuong. Example: 50000 × 3 = 150000.
                double totalOrderSaleA = Convert.ToDouble(Convert.ToString(parentRow.Cells["TongSoLuong"].Value));
                double totalRevenue = totalOrderSaler * totalOrderSaleA;
                parentRow.Cells["TongThanhTien"].Value = totalRevenue.ToString();
            }
            catch (Exception ex)
            {
                // A failed conversion, such as an empty SoLuong or DonGiaBan cell turned into ""
                // and then parsed, stops the pass here and shows the message. Cells written before
                // the failure keep their new values.
                DialogResult r = MessageBoxEx.Show(ex.Message);
            }
        }

        void Count_OrderSale(GridPanel grid)
        {
            // The footer is created on first use and reused after that, so reruns only change its
            // text.
            if (grid.Footer == null)
                grid.Footer = new GridFooter();
            double total = Sum_Decimal(grid.Rows);
            grid.Footer.Text = string.Format("Tổng: {0}", total);
        }

        double Sum_Decimal(IEnumerable<GridElement> rows)
        {
            // Adds ThanhTien over every row and over all nested rows by recursion, and a null
            // value counts as 0. Example: rows of 100 and 200, one with a nested row of 50, give
            // 350.
            double sum = 0.0;
            foreach (GridContainer rowgridele in rows)
            {
                if (rowgridele is GridRow)
                {
                    GridRow r = (GridRow)rowgridele;
                    sum += Convert.ToDouble((r.Cells["ThanhTien"].Value) ?? 0);
                }
                if (rowgridele.Rows.Count > 0)
                    sum += Sum_Decimal(rowgridele.Rows);
            }
            return sum;
        }

        private void rdo_Cong_Thu_CheckedChanged(object sender, EventArgs e)
        {
            // Export stays unavailable until Tính Tổng has been pressed after a load.
            BarModify();
            rdo_Thu.Enabled = true;
        }

        private void frmbaocaodoanhthu_tungmonan_Load(object sender, EventArgs e)
        {
            dataTimerBegin.Value = DateTime.Now;
            dataTimerEnd.Value = DateTime.Now;
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
        }

        void rdo_Thu_CheckedChanged(object sender, EventArgs e)
        {
            // Expanding every row shows each nested detail panel. Export is enabled only after
            // this step.
            superGridControl1.PrimaryGrid.ExpandAll();
            btnExport.Enabled = true;
        }

        void BarModify()
        {
            try
            {
                // newTotalDay is the picker range in days, and it can be fractional, so 36 hours
                // gives 1.5. It is the divisor for each line's DonGia below.
                TimeSpan t1 = dataTimerEnd.Value.Subtract(dataTimerBegin.Value);
                double newTotalDay = t1.TotalDays;
                // Relations are cleared before tables. Otherwise the Banhang_BanHangCT relation
                // from the previous run would remain, and adding it again would clash on its name.
                ds.Relations.Clear();
                ds.Tables.Clear();
                string sql = "SELECT * FROM BanHang";
                sql += " WHERE";
                sql += " NgayGioBan";
                sql += " BETWEEN";
                sql = sql + " '" + SqlLiteral(dataTimerBegin.Value) + "' AND '" + SqlLiteral(dataTimerEnd.Value) + "'";
                DataTable dtB = kn.Exec_Datatable(sql);
                // A DataTable can belong to only one DataSet, so a copy is added instead of the
                // returned table. The TableName set after adding is what the relation, DataMember
                // and the BanHangCT checks rely on.
                DataTable newDtB = dtB.Copy();
                ds.Tables.Add(newDtB);
                newDtB.TableName = "Banhang";
                // Every detail row is loaded with no date filter. Rows whose IDBanHang matches no
                // sale in range simply never appear under a parent.
                string sqlA = "SELECT * FROM BanHangChiTiet";
                sqlA += " ORDER BY";
                sqlA += " BanHangCTID DESC";
                DataTable dtBA = kn.Exec_Datatable(sqlA);
                DataTable newDtBA = dtBA.Copy();
                ds.Tables.Add(newDtBA);
                newDtBA.TableName = "BanHangCT";
                // DonGia is added only if the query did not return it. ThanhTien is always added
                // and is filled for every row below.
                if (!newDtBA.Columns.Contains("DonGia")) newDtBA.Columns.Add(new DataColumn("DonGia", typeof(double)));
                newDtBA.Columns.Add(new DataColumn("ThanhTien", typeof(double)));
                foreach (DataRow row in newDtBA.Rows)
                {
                    string sqlb = "SELECT * FROM BanHangChiTiet";
                    sqlb += " WHERE";
                    sqlb += " BanHangChiTiet.NgayGio";
                    // The lookup matches detail rows of the same sale whose NgayGio falls inside
                    // the picker range and is no earlier than this row's NgayGioBan.
                    sqlb = sqlb + " >= '" + SqlLiteral(row["NgayGioBan"]) + "' AND BanHangChiTiet.NgayGio BETWEEN '" + SqlLiteral(dataTimerBegin.Value) + "' AND '" + SqlLiteral(dataTimerEnd.Value) + "'";
                    sqlb = sqlb + " AND BanHangChiTiet.IDBanHang = '" + SqlLiteral(row["IDBanHang"]) + "'";
                    DataTable dt2 = kn.Exec_Datatable(sqlb);
                    if (dt2.Rows.Count > 0)
                    {
                        // Only the first row the query returns is used, and the query has no ORDER
                        // BY, so which of this sale's rows gives DonGia depends on the database's
                        // row order.
                        string giaVon = Convert.ToString(dt2.Rows[0]["DonGia"]);
                        if (!string.IsNullOrEmpty(giaVon))
                        {
                            double fChi = double.Parse(giaVon);
                            double fChiA = double.Parse(Convert.ToString(row["SoLuong"]));
                            double fChiP;
                            // The looked-up DonGia is spread over the range in days and rounded to
                            // a whole number. Example: 300000 over a 3-day range gives 100000, and
                            // SoLuong 2 then gives ThanhTien 200000.
                            fChiP = Math.Round(fChi / newTotalDay, 0);
                            row["DonGia"] = fChiP;
                            double fTotal = fChiA * fChiP;
                            row["ThanhTien"] = fTotal;
                        }
                        else
                        {
                            // A blank DonGia, or no matching row, gives 0 for both DonGia and
                            // ThanhTien, so Sum_Decimal never sees a missing value for these rows.
                            row["DonGia"] = 0;
                            row["ThanhTien"] = 0;
                        }
                    }
                    else
                    {
                        row["DonGia"] = 0;
                        row["ThanhTien"] = 0;
                    }
                }
                // With createConstraints false, detail rows that have no parent in Banhang do not
                // raise a constraint error.
                ds.Relations.Add("Banhang_BanHangCT", ds.Tables["Banhang"].Columns["ID"], ds.Tables["BanHangCT"].Columns["IDBanHang"], false);
                superGridControl1.PrimaryGrid.DataSource = ds;
                superGridControl1.PrimaryGrid.DataMember = "Banhang";
                // The width settings use grid column Names, not data column names.
                superGridControl1.PrimaryGrid.Columns["MaMatHang"].Width = 90;
                superGridControl1.PrimaryGrid.Columns["MonAn"].Width = 200;
                superGridControl1.PrimaryGrid.Columns["MonAn_HienThi"].Width = 120;
                superGridControl1.PrimaryGrid.Columns["DonGiaBan"].Width = 100;
                superGridControl1.PrimaryGrid.Columns["CostDetail"].Width = 100;
                superGridControl1.PrimaryGrid.Columns["ChiTietID"].Width = 100;
                superGridControl1.PrimaryGrid.ExpandAll();
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBoxEx.Show(ex.Message);
            }
        }

        private static string SqlLiteral(object value)
        {
            // Dates go in the ISO 8601 form, which the server reads the same under every language and date format.
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // Doubling each quote keeps the value inside its quoted SQL literal, so a'b becomes
            // a''b.
            return Convert.ToString(value).Replace("'", "''");
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            clExcel excel = new clExcel(fileName);
            try
            {
                // Both the header and each row are passed to clExcel with "END" joined onto the
                // end. The header separates fields with commas, while the rows use '|'.
                string header = "MaMatHang,MonAn,HienThi,DonGia,CostDetailID,BanHangCTID,SoLuong,ThanhTien";
                header += "END";
                bool check = excel.Excel_Insert(header);
                GridPanel panel = superGridControl1.PrimaryGrid;
                // Only the top-level rows of the primary grid are written, one line each, using
                // the parent totals that Count_OrderSale_TyLe stored.
                foreach (GridElement ele in panel.Rows)
                {
                    // The progress value is the row's index, which the progress handler ignores.
                    // That handler runs later on the UI thread, so its label shows whatever
                    // pic_Excel holds at that moment.
                    System.Threading.Thread.Sleep(100);
                    worker.ReportProgress(panel.Rows.IndexOf(ele));
                    GridRow r = ele as GridRow;
                    string MaMatHang = Convert.ToString(r.Cells["MaMatHang"].Value);
                    string MonAn = Convert.ToString(r.Cells["MonAn"].Value);
                    string MonAn_HienThi = Convert.ToString(r.Cells["MonAn_HienThi"].Value);
                    string DonGia = Convert.ToString(r.Cells["DonGiaBan"].Value);
                    string CostDetailID = Convert.ToString(r.Cells["CostDetail"].Value);
                    string BanHangCTID = Convert.ToString(r.Cells["ChiTietID"].Value);
                    string SoLuong = Convert.ToString(r.Cells["TongSoLuong"].Value);
                    string ThanhTien = Convert.ToString(r.Cells["TongThanhTien"].Value);
                    string valueS = MaMatHang;
                    valueS += "|" + MonAn;
                    valueS += "|" + MonAn_HienThi;
                    valueS += "|" + DonGia;
                    valueS += "|" + CostDetailID;
                    valueS += "|" + BanHangCTID;
                    valueS += "|" + SoLuong;
                    valueS += "|" + ThanhTien;
                    valueS += "END";
                    pic_Excel = MonAn + " (" + MaMatHang + ")";
                    bool check2 = excel.Excel_Insert(valueS);
                    // Cancellation is checked after each row is written, so a cancel leaves the
                    // rows written so far in the file.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // This message box opens from the worker thread, not the UI thread. The error then
                // ends the worker, so RunWorkerCompleted does not report success.
                DialogResult r = MessageBoxEx.Show(ex.Message);
                throw;
            }
        }

        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Each report makes the spinner visible and shows the name of the row being
                // written.
                circularProgress1.Visible = true;
                labelX_TenTaBleAccess.Text = "File: " + pic_Excel;
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBoxEx.Show(ex.Message);
            }
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The panel, export button and spinner are restored whatever the outcome. An error was
            // already shown by DoWork's catch, so only success is reported here.
            groupPanel1.Enabled = true;
            btnExport.Enabled = true;
            circularProgress1.Visible = false;
            circularProgress1.IsRunning = false;
            labelX_TenTaBleAccess.Text = "";
            if (e.Error != null)
            {
            }
            else
            {
                if (e.Cancelled == true)
                {
                    return;
                }
                else
                {
                    DialogResult r = MessageBoxEx.Show("Xuất Excel Thành Công !");
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // With no rows in the grid, the click does nothing and no file dialog opens.
            if (superGridControl1.PrimaryGrid.Rows.Count > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel Files for 2003 (.xls)|*.xls";
                saveFileDialog.DefaultExt = "xls";
                saveFileDialog.FileName = "TelriZoSoftAdmin_So_Lieu_Doanh_so_Theo_Mon_An " + DateTime.Now.ToShortDateString() + ".xls";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    // The filter panel and the export button stay disabled until
                    // RunWorkerCompleted restores them, so a second export or reload cannot start
                    // mid-write.
                    btnExport.Enabled = false;
                    groupPanel1.Enabled = false;
                    circularProgress1.IsRunning = true;
                    worker.RunWorkerAsync();
                }
            }
        }
    }
}
