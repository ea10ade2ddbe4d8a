/*
 * Lets a user record a time of day against a dish code in the thucdon_tungban table. On load, the
 * time picker starts at the current time. Pressing the button builds one UPDATE from the picker's
 * time and the typed code, runs it through the form's ConnectionHelper, and closes the form only
 * when that call does not throw. InitializeControl builds all controls in code, and the
 * constructor calls it before any event can fire.
 */
#region

using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

#endregion

namespace PellaLio.Admin
{
    public class frmthucdon_capnhat_giaban_themthoigian : OfficeForm
    {
        /// <summary>
        /// Connection helper owned by this form; its Execute_Sql runs the update built in
        /// btndongy_Click.
        /// </summary>
        private readonly ConnectionHelper _kn = new ConnectionHelper();
        private LabelX labelX1;
        private TextBoxX txtmonan;
        private ButtonX btndongy;
        /// <summary>
        /// Stays null unless something assigns it, which Dispose tolerates through its
        /// null-conditional call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DateTimeInput GioDatHangTruoc;
        private LabelX labelX2;

        public frmthucdon_capnhat_giaban_themthoigian()
        {
            // Must run first, because every control field is null until this builds the controls
            // and wires the Click, ValueChanged and Load handlers.
            InitializeControl();
        }

        /// <summary>
        /// Turns text into a single-quoted SQL literal by doubling each backslash and then each
        /// single quote, and turns null into an empty literal. For example, O'Hara gives 'O''Hara'
        /// and a\b gives 'a\\b'.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private void btndongy_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = " Update thucdon_tungban set";
                // Only the time of day is written, in 24-hour form, so a picker value of 2:05:30
                // PM yields GioDatHangTruoc='14:05:30' and the date part is dropped.
                sql = sql + " GioDatHangTruoc=" + QuoteSql(GioDatHangTruoc.Value.ToString("HH:mm:ss"));
                // The text box content is quoted as typed, with no trimming, and is the only
                // filter, so every row sharing that mama gets the same time.
                sql = sql + " where mama = " + QuoteSql(txtmonan.Text);
                _kn.Execute_Sql(sql);
                // Reached only when Execute_Sql returned without throwing, so a failed update
                // leaves the form open with the chosen time still set.
                this.Close();
            }
            catch (Exception exception)
            {
                // Any exception from building or running the statement ends here; the message is
                // shown and the dialog stays open for another try.
                MessageBox.Show(exception.Message, "Thông báo lỗi!");
            }
        }

        private void frmthucdon_capnhat_giaban_themthoigian_Load(object sender, EventArgs e)
        {
            // Gives the picker a starting value of the current moment; only its time portion
            // matters later, because the click handler formats HH:mm:ss.
            GioDatHangTruoc.Value = DateTime.Now;
        }

        /// <summary>
        /// Leaves txtmonan as typed: it holds the dish code that the update matches against.
        /// </summary>
        private void GioDatHangTruoc_ValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null-conditional call skips disposal when no container was ever created.
                components?.Dispose();
            }
            // Base disposal still runs on both the disposing and the finalizer path, releasing the
            // form's child controls.
            base.Dispose(disposing);
        }

        private void InitializeControl()
        {
            labelX1 = new LabelX();
            txtmonan = new TextBoxX();
            btndongy = new ButtonX();
            GioDatHangTruoc = new DateTimeInput();
            labelX2 = new LabelX();
            ((System.ComponentModel.ISupportInitialize)(GioDatHangTruoc)).BeginInit();
            // Layout stays suspended while positions and sizes are set, and is resumed with
            // ResumeLayout(false) after the last control is added.
            SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(16, 26);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(132, 22);
            labelX1.TabIndex = 14;
            labelX1.Text = "Tên món ăn :";
            labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtmonan
            // 
            // 
            // 
            // 
            txtmonan.Border.Class = "TextBoxBorder";
            txtmonan.Border.CornerType = eCornerType.Square;
            txtmonan.Location = new System.Drawing.Point(195, 27);
            txtmonan.Name = "txtmonan";
            txtmonan.Size = new System.Drawing.Size(383, 29);
            txtmonan.TabIndex = 13;
            // 
            // btndongy
            // 
            btndongy.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            btndongy.ColorTable = eButtonColor.Magenta;
            btndongy.Location = new System.Drawing.Point(16, 77);
            btndongy.Name = "btndongy";
            btndongy.Size = new System.Drawing.Size(124, 27);
            btndongy.Style = eDotNetBarStyle.StyleManagerControlled;
            btndongy.TabIndex = 15;
            btndongy.Text = "Ðồng ý";
            // This is the only handler that writes to the database; without this wiring the button
            // does nothing.
            btndongy.Click += new System.EventHandler(btndongy_Click);
            // 
            // GioDatHangTruoc
            // 
            // 
            // 
            // 
            GioDatHangTruoc.BackgroundStyle.Class = "DateTimeInputBackground";
            GioDatHangTruoc.BackgroundStyle.CornerType = eCornerType.Square;
            GioDatHangTruoc.ButtonDropDown.Shortcut = eShortcut.AltDown;
            GioDatHangTruoc.ButtonDropDown.Visible = true;
            // Time format makes the picker edit hours, minutes and seconds, which matches the
            // HH:mm:ss string the update stores.
            GioDatHangTruoc.Format = eDateTimePickerFormat.Time;
            GioDatHangTruoc.IsPopupCalendarOpen = false;
            GioDatHangTruoc.Location = new System.Drawing.Point(546, 27);
            // 
            // 
            // 
            GioDatHangTruoc.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            GioDatHangTruoc.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            GioDatHangTruoc.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            GioDatHangTruoc.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            GioDatHangTruoc.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            GioDatHangTruoc.MonthCalendar.DisplayMonth = new System.DateTime(2025, 8, 1, 0, 0, 0, 0);
            GioDatHangTruoc.MonthCalendar.MarkedDates = new System.DateTime[0];
            GioDatHangTruoc.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            GioDatHangTruoc.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            GioDatHangTruoc.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            GioDatHangTruoc.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            GioDatHangTruoc.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            GioDatHangTruoc.MonthCalendar.TodayButtonVisible = true;
            GioDatHangTruoc.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            GioDatHangTruoc.Name = "GioDatHangTruoc";
            GioDatHangTruoc.Size = new System.Drawing.Size(128, 29);
            GioDatHangTruoc.Style = eDotNetBarStyle.StyleManagerControlled;
            GioDatHangTruoc.TabIndex = 16;
            // Attaches the empty ValueChanged handler, so changing the time runs no code until the
            // button is pressed.
            GioDatHangTruoc.ValueChanged += new System.EventHandler(GioDatHangTruoc_ValueChanged);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(21, 34);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(120, 22);
            labelX2.TabIndex = 17;
            labelX2.Text = "Thời gian :";
            labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // frmthucdon_capnhat_giaban_themthoigian
            // 
            ClientSize = new System.Drawing.Size(781, 111);
            // Controls added earlier sit on top of later ones in z-order, so the picker, added
            // first, is drawn over anything it overlaps.
            Controls.Add(GioDatHangTruoc);
            Controls.Add(btndongy);
            Controls.Add(labelX2);
            Controls.Add(labelX1);
            Controls.Add(txtmonan);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "frmthucdon_capnhat_giaban_themthoigian";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Thêm thời gian đặt món trước";
            // Load is wired last, after all controls exist, so its handler can set the picker's
            // value.
            Load += new System.EventHandler(frmthucdon_capnhat_giaban_themthoigian_Load);
            ((System.ComponentModel.ISupportInitialize)(GioDatHangTruoc)).EndInit();
            ResumeLayout(false);

        }
    }
}
