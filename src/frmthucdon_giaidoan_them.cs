/*
 * Collects a new phase: its name, a note, start and end dates and a public flag. The save button
 * calls checkData, and when that returns an empty string, Save inserts the phase through the
 * Create_TDGiaiDoanApDung procedure inside a transaction. After the commit, Save looks up the new
 * row's Id by name and opens frmthucdon_giaidoan_phamviapdung_them modally with that Id so a scope
 * can be attached. This form closes only after that dialog is dismissed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;



namespace PellaLio.Admin
{
    public partial class frmthucdon_giaidoan_them : DevComponents.DotNetBar.OfficeForm
    {
        private CauHinhSerVer_version2.ConnectionHelper kn = new CauHinhSerVer_version2.ConnectionHelper();
        private SqlConnection cn;
        public string TAIKHOAN_them;
        private SqlCommand cmd;
        public frmthucdon_giaidoan_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Presets a range of 30 days ending now, so a save that leaves the pickers untouched
        /// covers the last 30 days.
        /// </summary>
        private void frmthucdon_giaidoan_them_Load(object sender, EventArgs e)
        {
            dt_start.Value = System.DateTime.Now.AddDays(-30);
            dt_end.Value = System.DateTime.Now;
        }
        private void clear()
        {
            txttengd.Text = "";
            NoteTextBox.Text = "";
            Boolean objGetValue;
            objGetValue = txttengd.Focus();
        }

        /// <summary>
        /// Returns "" when the input passes; otherwise it returns a fixed suffix that the caller
        /// appends to its own prefix. The rule that the note must not exceed 500 characters is
        /// checked only when the name is non-blank.
        /// </summary>
        private string checkData()
        {
            string notification = "";

            if (txttengd.Text.Trim().Equals(""))
            {
                notification += " Mời nhập giai đoạn áp dụng";
            }
            else if (NoteTextBox.Text.Trim().Length > 500)
            {
                notification += " Mời nhập ghi chú";
            }


            if (notification.Length == 0)
                return notification;
            else return ". Đề nghị kiểm tra lại thông tin.";

        }

        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void Save()
        {

            cn = CauHinhSerVer_version2.clsFuc.SqlConnection(kn);
            CauHinhSerVer_version2.clsFuc.OpenConnect(cn);
            SqlTransaction trans = cn.BeginTransaction();
            try
            {

                string locked_by, kt;
                // Checked maps to "1" and unchecked to "0"; this flag goes to the procedure as a
                // bare character and does not pass through SqlText.
                if (chkcongkhai.Checked == true)
                    locked_by = "1";
                else locked_by = "0";
                //tao insert command
                kt = "@kt";
                string strCommandText = "Create_TDGiaiDoanApDung";
                // The date pickers supply their display text, which follows the yyyy-MM-dd custom
                // format set in InitializeComponent, so changing that format changes what the
                // procedure receives.
                string[] paraValues = new string[] { strCommandText, kt, SqlText(txttengd.Text), kt, SqlText(NoteTextBox.Text), kt, SqlText(dt_start.Text), kt , SqlText(dt_end.Text), kt , locked_by, kt };
                string strPrepareText= string.Concat(paraValues);
                cmd = CauHinhSerVer_version2.clsFuc.SqlCreateCommand(strPrepareText, cn,trans);
                //thuc thi command
                int results = CauHinhSerVer_version2.clsFuc.SqlExcuteNoneQuery(cmd);

                CauHinhSerVer_version2.clsFuc.SqlCommitTransaction(trans);

                //give feedback message
                lblwarning.Text = "Thêm mới thành công";
                // Runs after the commit on the connection that is still open, outside the
                // transaction. When several rows share the typed name, it takes the highest Id
                // among them.
                SqlCommand phase = new SqlCommand("SELECT MAX(Id_TDGiaiDoanApDung) FROM TDGiaiDoanApDung WHERE Ten = @ten", cn);
                phase.Parameters.AddWithValue("@ten", txttengd.Text);
                // When no row matches, ExecuteScalar returns DBNull, which Convert.ToString turns
                // into an empty idgiadoan; the child form is disposed as soon as its dialog
                // closes.
                using (frmthucdon_giaidoan_phamviapdung_them phamvi = new frmthucdon_giaidoan_phamviapdung_them { idgiadoan = Convert.ToString(phase.ExecuteScalar()) }) phamvi.ShowDialog();


                // Reached only after the scope dialog is dismissed, because ShowDialog blocks
                // until then.
                this.Close();
               
            }
            catch (Exception ex)
            {
                var feedback = MessageBox.Show(CauHinhSerVer_version2.clsFuc.GetExceptionMessage(ex), "Lỗi");
                CauHinhSerVer_version2.clsFuc.SqlRollBackTransaction(trans);
                
            }
            finally
            {
                // Same cleanup as in the scope form: on either path, close the connection and
                // dispose the command.
                if (cn.State != System.Data.ConnectionState.Closed)
                {                    
                    CauHinhSerVer_version2.clsFuc.SqlClose(cn);
                    CauHinhSerVer_version2.clsFuc.SqlDispose(cmd);
                }
            }
        }



        private void btnsaveds_Click(object sender, EventArgs e)
        {
                // An empty result means the input is valid; any other text is shown as a warning
                // after "Dữ liệu nhập vào", and nothing is saved.
                String notification = checkData();
                if (!notification.Equals(""))
                {
                    DialogResult feedback = MessageBox.Show("Dữ liệu nhập vào " + notification, "Lỗi Nhập Liệu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Save();
                }
           
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing the form also disposes the timer.
            if ((disposing) && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblgd = new DevComponents.DotNetBar.LabelX();
            this.lblwarning = new DevComponents.DotNetBar.LabelX();
            this.btnsaveds = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.NoteTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txttengd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkcongkhai = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dt_end = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_start = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblemail = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_start)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel1.Controls.Add(this.lblgd);
            this.panel1.Controls.Add(this.lblwarning);
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 150);
            // 
            // 
            // 
            this.panel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.TabIndex = 0;
            // 
            // lblgd
            // 
            this.lblgd.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblgd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblgd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblgd.ForeColor = System.Drawing.Color.Blue;
            this.lblgd.Location = new System.Drawing.Point(26, 51);
            this.lblgd.Name = "lblgd";
            this.lblgd.Size = new System.Drawing.Size(98, 23);
            this.lblgd.TabIndex = 15;
            // 
            // lblwarning
            // 
            this.lblwarning.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblwarning.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblwarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblwarning.ForeColor = System.Drawing.Color.Red;
            this.lblwarning.Location = new System.Drawing.Point(129, 51);
            this.lblwarning.Name = "lblwarning";
            this.lblwarning.Size = new System.Drawing.Size(75, 23);
            this.lblwarning.TabIndex = 14;
            // 
            // btnsaveds
            // 
            this.btnsaveds.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsaveds.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsaveds.Location = new System.Drawing.Point(26, 264);
            this.btnsaveds.Name = "btnsaveds";
            this.btnsaveds.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsaveds.Size = new System.Drawing.Size(136, 45);
            this.btnsaveds.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnsaveds.TabIndex = 12;
            this.btnsaveds.Text = "Save ";
            this.btnsaveds.Click += new System.EventHandler(this.btnsaveds_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(24, 230);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(88, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "Ghi chú:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(24, 160);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 23);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "Tên giai đoạn:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // NoteTextBox
            // 
            // 
            // 
            // 
            this.NoteTextBox.Border.Class = "TextBoxBorder";
            this.NoteTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NoteTextBox.Location = new System.Drawing.Point(187, 230);
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.Size = new System.Drawing.Size(385, 78);
            this.NoteTextBox.TabIndex = 9;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // txttengd
            // 
            // 
            // 
            // 
            this.txttengd.Border.Class = "TextBoxBorder";
            this.txttengd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttengd.Location = new System.Drawing.Point(187, 160);
            this.txttengd.Name = "txttengd";
            this.txttengd.Size = new System.Drawing.Size(385, 23);
            this.txttengd.TabIndex = 9;
            // 
            // chkcongkhai
            // 
            // 
            // 
            // 
            this.chkcongkhai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcongkhai.Location = new System.Drawing.Point(287, 101);
            this.chkcongkhai.Name = "chkcongkhai";
            this.chkcongkhai.Size = new System.Drawing.Size(114, 39);
            this.chkcongkhai.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkcongkhai.TabIndex = 13;
            this.chkcongkhai.Text = "Công khai";
            // 
            // dt_end
            // 
            // 
            // 
            // 
            this.dt_end.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_end.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_end.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.dt_end.ButtonDropDown.Visible = true;
            this.dt_end.CustomFormat = "yyyy-MM-dd";
            this.dt_end.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_end.IsPopupCalendarOpen = false;
            this.dt_end.Location = new System.Drawing.Point(314, 54);
            // 
            // 
            // 
            this.dt_end.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_end.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_end.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_end.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_end.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_end.MonthCalendar.DisplayMonth = new System.DateTime(2022, 3, 24, 13, 55, 53, 0);
            this.dt_end.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_end.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_end.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_end.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_end.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_end.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_end.MonthCalendar.TodayButtonVisible = true;
            this.dt_end.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_end.Name = "dt_end";
            this.dt_end.Size = new System.Drawing.Size(258, 23);
            this.dt_end.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_end.TabIndex = 16;
            // 
            // dt_start
            // 
            // 
            // 
            // 
            this.dt_start.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_start.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_start.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.dt_start.ButtonDropDown.Visible = true;
            this.dt_start.CustomFormat = "yyyy-MM-dd";
            this.dt_start.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_start.IsPopupCalendarOpen = false;
            this.dt_start.Location = new System.Drawing.Point(187, 54);
            // 
            // 
            // 
            this.dt_start.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_start.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_start.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_start.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_start.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_start.MonthCalendar.DisplayMonth = new System.DateTime(2022, 3, 24, 13, 55, 53, 0);
            this.dt_start.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_start.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_start.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_start.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_start.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_start.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_start.MonthCalendar.TodayButtonVisible = true;
            this.dt_start.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_start.Name = "dt_start";
            this.dt_start.Size = new System.Drawing.Size(112, 23);
            this.dt_start.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_start.TabIndex = 17;
            // 
            // lblemail
            // 
            this.lblemail.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblemail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblemail.Location = new System.Drawing.Point(314, 12);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(90, 23);
            this.lblemail.TabIndex = 19;
            this.lblemail.Text = "Ngày kết thúc: ";
            this.lblemail.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(187, 12);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(90, 23);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "Ngày bắt đầu:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // frmthucdon_giaidoan_them
            // 
            this.ClientSize = new System.Drawing.Size(590, 401);
            this.Controls.Add(this.dt_end);
            this.Controls.Add(this.dt_start);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.chkcongkhai);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnsaveds);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.NoteTextBox);
            this.Controls.Add(this.txttengd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmthucdon_giaidoan_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm mới";
            this.Load += new System.EventHandler(this.frmthucdon_giaidoan_them_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_start)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private DevComponents.DotNetBar.LabelX lblgd;
        private DevComponents.DotNetBar.LabelX lblwarning;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX NoteTextBox;
        private System.Windows.Forms.Timer timer1;
        public DevComponents.DotNetBar.Controls.TextBoxX txttengd;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcongkhai;
        private DevComponents.DotNetBar.ButtonX btnsaveds;
        private DevComponents.DotNetBar.LabelX lblemail;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_end;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_start;
    }
}
