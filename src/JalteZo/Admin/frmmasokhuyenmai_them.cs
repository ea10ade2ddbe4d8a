/*
 * Lets a user build a list of codes in a multiline box, either typed in or generated from a count,
 * then checks each code against the database and inserts one row per code with an amount and a
 * date range. ValidateInput runs before either insert button writes anything. Both insert buttons
 * share the same split-and-insert loop and differ only in clearing the inputs or closing
 * afterward. The code box is the shared state: the generate button appends to it, editing the
 * count box empties it, and the file and copy buttons read it. The amount box reformats itself
 * while typed, steered by the hasDenomination flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using App.Holders;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace JalteZo.Admin {
    public class frmmasokhuyenmai_them : OfficeForm {
        private IContainer components;
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private LabelX labelX2;
        private ButtonX buttonX3;
        private System.Windows.Forms.Timer timer1;
        private ButtonX buttonX2;
        private TextBoxX textBoxX8;
        private LabelX labelX3;
        private ButtonX buttonX4;
        private TextBoxX textBoxX3;
        private LabelX labelX13;
        public DateTimeInput dt_denngay;
        public DateTimeInput dt_tungay;
        private LabelX labelX34;
        private TextBoxX textBoxX18;
        private LabelX labelX27;
        private ButtonX buttonX6;
        private ButtonX buttonX1;
        /// <summary>
        /// Created once in the constructor and handed to every lookup and insert in this form.
        /// </summary>
        private ConnectionHelper connection;
        public string TAIKHOAN;
        private List<string> codeList;
        /// <summary>
        /// Read and flipped by textBoxX18_TextChanged to choose between reformatting the amount and
        /// moving the caret.
        /// </summary>
        public bool hasDenomination;

        public frmmasokhuyenmai_them() {
            components = null;
            connection = new ConnectionHelper();
            codeList = new List<string>();
            // Set before InitializeComponent, so the flag already holds its table value when the
            // amount box's handler is wired up.
            hasDenomination = ConstantTable.Lookup(123376) != 0;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, wires the Click, TextChanged, Tick and Load handlers and adds the
        /// controls to the form. Layout stays suspended and the date inputs stay inside BeginInit
        /// until all properties are set, so the settings take effect together at EndInit and
        /// ResumeLayout.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            groupPanel1 = new GroupPanel();
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            buttonX3 = new ButtonX();
            timer1 = new System.Windows.Forms.Timer(components);
            buttonX2 = new ButtonX();
            textBoxX8 = new TextBoxX();
            labelX3 = new LabelX();
            buttonX4 = new ButtonX();
            textBoxX3 = new TextBoxX();
            labelX13 = new LabelX();
            dt_denngay = new DateTimeInput();
            dt_tungay = new DateTimeInput();
            labelX34 = new LabelX();
            textBoxX18 = new TextBoxX();
            labelX27 = new LabelX();
            buttonX6 = new ButtonX();
            buttonX1 = new ButtonX();
            groupPanel1.SuspendLayout();
            ((ISupportInitialize)dt_denngay).BeginInit();
            ((ISupportInitialize)dt_tungay).BeginInit();
            SuspendLayout();
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = (eDotNetBarStyle)ConstantTable.Lookup(122100);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Dock = (DockStyle)ConstantTable.Lookup(122104);
            groupPanel1.Location = new Point(ConstantTable.Lookup(122108), ConstantTable.Lookup(122112));
            groupPanel1.Name = ResourceStrings.GetString2(57);
            groupPanel1.Size = new Size(ConstantTable.Lookup(122116), ConstantTable.Lookup(122120));
            groupPanel1.Style.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(122124);
            groupPanel1.Style.BackColorGradientAngle = ConstantTable.Lookup(122128);
            groupPanel1.Style.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122132);
            groupPanel1.Style.BorderBottom = (eStyleBorderType)ConstantTable.Lookup(122136);
            groupPanel1.Style.BorderBottomWidth = ConstantTable.Lookup(122140);
            groupPanel1.Style.BorderColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122144);
            groupPanel1.Style.BorderLeft = (eStyleBorderType)ConstantTable.Lookup(122148);
            groupPanel1.Style.BorderLeftWidth = ConstantTable.Lookup(122152);
            groupPanel1.Style.BorderRight = (eStyleBorderType)ConstantTable.Lookup(122156);
            groupPanel1.Style.BorderRightWidth = ConstantTable.Lookup(122160);
            groupPanel1.Style.BorderTop = (eStyleBorderType)ConstantTable.Lookup(122164);
            groupPanel1.Style.BorderTopWidth = ConstantTable.Lookup(122168);
            groupPanel1.Style.CornerDiameter = ConstantTable.Lookup(122172);
            groupPanel1.Style.CornerType = (eCornerType)ConstantTable.Lookup(122176);
            groupPanel1.Style.TextAlignment = (eStyleTextAlignment)ConstantTable.Lookup(122180);
            groupPanel1.Style.TextColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122184);
            groupPanel1.Style.TextLineAlignment = (eStyleTextAlignment)ConstantTable.Lookup(122188);
            groupPanel1.StyleMouseDown.CornerType = (eCornerType)ConstantTable.Lookup(122192);
            groupPanel1.StyleMouseOver.CornerType = (eCornerType)ConstantTable.Lookup(122196);
            groupPanel1.TabIndex = ConstantTable.Lookup(122200);
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122204);
            labelX1.Dock = (DockStyle)ConstantTable.Lookup(122208);
            SingletonHolder368.Set(labelX1, SingletonHolder412.CreateFont());
            labelX1.Location = new Point(ConstantTable.Lookup(122212), ConstantTable.Lookup(122216));
            labelX1.Name = ResourceStrings.GetString2(1);
            labelX1.Size = new Size(ConstantTable.Lookup(122220), ConstantTable.Lookup(122224));
            labelX1.TabIndex = ConstantTable.Lookup(122228);
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122232);
            labelX2.Dock = (DockStyle)ConstantTable.Lookup(122236);
            SingletonHolder368.Set(labelX2, SingletonHolder379.CreateFont());
            labelX2.Location = new Point(ConstantTable.Lookup(122240), ConstantTable.Lookup(122244));
            labelX2.Name = ResourceStrings.GetString2(28);
            labelX2.Size = new Size(ConstantTable.Lookup(122248), ConstantTable.Lookup(122252));
            labelX2.TabIndex = ConstantTable.Lookup(122256);
            buttonX3.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(122260);
            buttonX3.ColorTable = (eButtonColor)ConstantTable.Lookup(122264);
            buttonX3.Location = new Point(ConstantTable.Lookup(122268), ConstantTable.Lookup(122272));
            buttonX3.Name = ResourceStrings.GetString2(80);
            buttonX3.Size = new Size(ConstantTable.Lookup(122276), ConstantTable.Lookup(122280));
            buttonX3.Style = (eDotNetBarStyle)ConstantTable.Lookup(122284);
            buttonX3.TabIndex = ConstantTable.Lookup(122288);
            buttonX3.Text = ResourceStrings.GetString2(103);
            buttonX3.Click += buttonX3_Click;
            timer1.Enabled = ConstantTable.Lookup(122292) != 0;
            timer1.Tick += timer1_Tick;
            buttonX2.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(122296);
            buttonX2.ColorTable = (eButtonColor)ConstantTable.Lookup(122300);
            buttonX2.Location = new Point(ConstantTable.Lookup(122304), ConstantTable.Lookup(122308));
            buttonX2.Name = ResourceStrings.GetString2(158);
            buttonX2.Size = new Size(ConstantTable.Lookup(122312), ConstantTable.Lookup(122316));
            buttonX2.Style = (eDotNetBarStyle)ConstantTable.Lookup(122320);
            buttonX2.TabIndex = ConstantTable.Lookup(122324);
            buttonX2.Text = ResourceStrings.GetString2(181);
            buttonX2.Click += buttonX2_Click;
            textBoxX8.Border.Class = ResourceStrings.GetString2(264);
            textBoxX8.Border.CornerType = (eCornerType)ConstantTable.Lookup(122328);
            textBoxX8.Location = new Point(ConstantTable.Lookup(122332), ConstantTable.Lookup(122336));
            textBoxX8.Name = ResourceStrings.GetString2(130747);
            textBoxX8.Size = new Size(ConstantTable.Lookup(122340), ConstantTable.Lookup(122344));
            textBoxX8.TabIndex = ConstantTable.Lookup(122348);
            textBoxX8.TextChanged += textBoxX8_TextChanged;
            labelX3.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122352);
            labelX3.Location = new Point(ConstantTable.Lookup(122356), ConstantTable.Lookup(122360));
            labelX3.Name = ResourceStrings.GetString2(204);
            labelX3.Size = new Size(ConstantTable.Lookup(122364), ConstantTable.Lookup(122368));
            labelX3.TabIndex = ConstantTable.Lookup(122372);
            labelX3.Text = ResourceStrings.GetString2(130774);
            buttonX4.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(122376);
            buttonX4.ColorTable = (eButtonColor)ConstantTable.Lookup(122380);
            buttonX4.Location = new Point(ConstantTable.Lookup(122384), ConstantTable.Lookup(122388));
            buttonX4.Name = ResourceStrings.GetString2(130799);
            buttonX4.Size = new Size(ConstantTable.Lookup(122392), ConstantTable.Lookup(122396));
            buttonX4.Style = (eDotNetBarStyle)ConstantTable.Lookup(122400);
            buttonX4.TabIndex = ConstantTable.Lookup(122404);
            buttonX4.Text = ResourceStrings.GetString2(130816);
            buttonX4.Click += buttonX4_Click;
            textBoxX3.Border.Class = ResourceStrings.GetString2(264);
            textBoxX3.Border.CornerType = (eCornerType)ConstantTable.Lookup(122408);
            textBoxX3.Location = new Point(ConstantTable.Lookup(122412), ConstantTable.Lookup(122416));
            textBoxX3.Multiline = ConstantTable.Lookup(122420) != 0;
            textBoxX3.Name = ResourceStrings.GetString2(130829);
            textBoxX3.Size = new Size(ConstantTable.Lookup(122424), ConstantTable.Lookup(122428));
            textBoxX3.TabIndex = ConstantTable.Lookup(122432);
            labelX13.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122436);
            labelX13.Location = new Point(ConstantTable.Lookup(122440), ConstantTable.Lookup(122444));
            labelX13.Name = ResourceStrings.GetString2(4869);
            labelX13.Size = new Size(ConstantTable.Lookup(122448), ConstantTable.Lookup(122452));
            labelX13.TabIndex = ConstantTable.Lookup(122456);
            labelX13.Text = ResourceStrings.GetString2(37905);
            dt_denngay.BackgroundStyle.Class = ResourceStrings.GetString2(4567);
            dt_denngay.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122460);
            dt_denngay.ButtonDropDown.Shortcut = (eShortcut)ConstantTable.Lookup(122464);
            dt_denngay.ButtonDropDown.Visible = ConstantTable.Lookup(122468) != 0;
            dt_denngay.CustomFormat = ResourceStrings.GetString2(4614);
            dt_denngay.Format = (eDateTimePickerFormat)ConstantTable.Lookup(122472);
            dt_denngay.IsPopupCalendarOpen = ConstantTable.Lookup(122476) != 0;
            dt_denngay.Location = new Point(ConstantTable.Lookup(122480), ConstantTable.Lookup(122484));
            dt_denngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[ConstantTable.Lookup(122488)];
            dt_denngay.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122492);
            dt_denngay.MonthCalendar.CalendarDimensions = new Size(ConstantTable.Lookup(122496), ConstantTable.Lookup(122500));
            dt_denngay.MonthCalendar.ClearButtonVisible = ConstantTable.Lookup(122504) != 0;
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(122508);
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = ConstantTable.Lookup(122512);
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122516);
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)ConstantTable.Lookup(122520);
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122524);
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = ConstantTable.Lookup(122528);
            dt_denngay.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122532);
            dt_denngay.MonthCalendar.DisplayMonth = new DateTime(ConstantTable.Lookup(122536), ConstantTable.Lookup(122540), ConstantTable.Lookup(122544), ConstantTable.Lookup(122548), ConstantTable.Lookup(122552), ConstantTable.Lookup(122556), ConstantTable.Lookup(122560));
            dt_denngay.MonthCalendar.MarkedDates = new DateTime[ConstantTable.Lookup(122564)];
            dt_denngay.MonthCalendar.MonthlyMarkedDates = new DateTime[ConstantTable.Lookup(122568)];
            dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(122572);
            dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = ConstantTable.Lookup(122576);
            dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122580);
            dt_denngay.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122584);
            dt_denngay.MonthCalendar.TodayButtonVisible = ConstantTable.Lookup(122588) != 0;
            dt_denngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[ConstantTable.Lookup(122592)];
            dt_denngay.Name = ResourceStrings.GetString2(11007);
            dt_denngay.Size = new Size(ConstantTable.Lookup(122596), ConstantTable.Lookup(122600));
            dt_denngay.Style = (eDotNetBarStyle)ConstantTable.Lookup(122604);
            dt_denngay.TabIndex = ConstantTable.Lookup(122608);
            dt_tungay.BackgroundStyle.Class = ResourceStrings.GetString2(4567);
            dt_tungay.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122612);
            dt_tungay.ButtonDropDown.Shortcut = (eShortcut)ConstantTable.Lookup(122616);
            dt_tungay.ButtonDropDown.Visible = ConstantTable.Lookup(122620) != 0;
            dt_tungay.CustomFormat = ResourceStrings.GetString2(4614);
            dt_tungay.Format = (eDateTimePickerFormat)ConstantTable.Lookup(122624);
            dt_tungay.IsPopupCalendarOpen = ConstantTable.Lookup(122628) != 0;
            dt_tungay.Location = new Point(ConstantTable.Lookup(122632), ConstantTable.Lookup(122636));
            dt_tungay.MonthCalendar.AnnuallyMarkedDates = new DateTime[ConstantTable.Lookup(122640)];
            dt_tungay.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122644);
            dt_tungay.MonthCalendar.CalendarDimensions = new Size(ConstantTable.Lookup(122648), ConstantTable.Lookup(122652));
            dt_tungay.MonthCalendar.ClearButtonVisible = ConstantTable.Lookup(122656) != 0;
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(122660);
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = ConstantTable.Lookup(122664);
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122668);
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)ConstantTable.Lookup(122672);
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122676);
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = ConstantTable.Lookup(122680);
            dt_tungay.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122684);
            dt_tungay.MonthCalendar.DisplayMonth = new DateTime(ConstantTable.Lookup(122688), ConstantTable.Lookup(122692), ConstantTable.Lookup(122696), ConstantTable.Lookup(122700), ConstantTable.Lookup(122704), ConstantTable.Lookup(122708), ConstantTable.Lookup(122712));
            dt_tungay.MonthCalendar.MarkedDates = new DateTime[ConstantTable.Lookup(122716)];
            dt_tungay.MonthCalendar.MonthlyMarkedDates = new DateTime[ConstantTable.Lookup(122720)];
            dt_tungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(122724);
            dt_tungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = ConstantTable.Lookup(122728);
            dt_tungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(122732);
            dt_tungay.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122736);
            dt_tungay.MonthCalendar.TodayButtonVisible = ConstantTable.Lookup(122740) != 0;
            dt_tungay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[ConstantTable.Lookup(122744)];
            dt_tungay.Name = ResourceStrings.GetString2(11028);
            dt_tungay.Size = new Size(ConstantTable.Lookup(122748), ConstantTable.Lookup(122752));
            dt_tungay.Style = (eDotNetBarStyle)ConstantTable.Lookup(122756);
            dt_tungay.TabIndex = ConstantTable.Lookup(122760);
            labelX34.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122764);
            labelX34.Location = new Point(ConstantTable.Lookup(122768), ConstantTable.Lookup(122772));
            labelX34.Name = ResourceStrings.GetString2(10664);
            labelX34.Size = new Size(ConstantTable.Lookup(122776), ConstantTable.Lookup(122780));
            labelX34.TabIndex = ConstantTable.Lookup(122784);
            labelX34.Text = ResourceStrings.GetString2(130852);
            textBoxX18.Border.Class = ResourceStrings.GetString2(264);
            textBoxX18.Border.CornerType = (eCornerType)ConstantTable.Lookup(122788);
            textBoxX18.Location = new Point(ConstantTable.Lookup(122792), ConstantTable.Lookup(122796));
            textBoxX18.Name = ResourceStrings.GetString2(130873);
            textBoxX18.Size = new Size(ConstantTable.Lookup(122800), ConstantTable.Lookup(122804));
            textBoxX18.TabIndex = ConstantTable.Lookup(122808);
            textBoxX18.TextChanged += textBoxX18_TextChanged;
            labelX27.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(122812);
            labelX27.Location = new Point(ConstantTable.Lookup(122816), ConstantTable.Lookup(122820));
            labelX27.Name = ResourceStrings.GetString2(234);
            labelX27.Size = new Size(ConstantTable.Lookup(122824), ConstantTable.Lookup(122828));
            labelX27.TabIndex = ConstantTable.Lookup(122832);
            labelX27.Text = ResourceStrings.GetString2(130894);
            buttonX6.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(122836);
            buttonX6.ColorTable = (eButtonColor)ConstantTable.Lookup(122840);
            buttonX6.Location = new Point(ConstantTable.Lookup(122844), ConstantTable.Lookup(122848));
            buttonX6.Name = ResourceStrings.GetString2(130911);
            buttonX6.Size = new Size(ConstantTable.Lookup(122852), ConstantTable.Lookup(122856));
            buttonX6.Style = (eDotNetBarStyle)ConstantTable.Lookup(122860);
            buttonX6.TabIndex = ConstantTable.Lookup(122864);
            buttonX6.Text = ResourceStrings.GetString2(130928);
            buttonX6.Click += buttonX6_Click;
            buttonX1.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(122868);
            buttonX1.ColorTable = (eButtonColor)ConstantTable.Lookup(122872);
            buttonX1.Location = new Point(ConstantTable.Lookup(122876), ConstantTable.Lookup(122880));
            buttonX1.Name = ResourceStrings.GetString2(43605);
            buttonX1.Size = new Size(ConstantTable.Lookup(122884), ConstantTable.Lookup(122888));
            buttonX1.Style = (eDotNetBarStyle)ConstantTable.Lookup(122892);
            buttonX1.TabIndex = ConstantTable.Lookup(122896);
            buttonX1.Text = ResourceStrings.GetString2(130945);
            buttonX1.Click += buttonX1_Click;
            ClientSize = new Size(ConstantTable.Lookup(122900), ConstantTable.Lookup(122904));
            Controls.Add(buttonX1);
            Controls.Add(buttonX6);
            Controls.Add(labelX13);
            Controls.Add(dt_denngay);
            Controls.Add(dt_tungay);
            Controls.Add(labelX34);
            Controls.Add(textBoxX3);
            Controls.Add(buttonX4);
            Controls.Add(groupPanel1);
            Controls.Add(buttonX3);
            Controls.Add(labelX27);
            Controls.Add(buttonX2);
            Controls.Add(textBoxX8);
            Controls.Add(labelX3);
            Controls.Add(textBoxX18);
            FormBorderStyle = (FormBorderStyle)ConstantTable.Lookup(122908);
            FormFlagFactory.Set(this, ConstantTable.Lookup(122912) != 0);
            Name = ResourceStrings.GetString2(130972);
            StartPosition = (FormStartPosition)ConstantTable.Lookup(122916);
            Text = ResourceStrings.GetString2(3967);
            Load += frmmasokhuyenmai_them_Load;
            groupPanel1.ResumeLayout(ConstantTable.Lookup(122920) != 0);
            ((ISupportInitialize)dt_denngay).EndInit();
            ((ISupportInitialize)dt_tungay).EndInit();
            ResumeLayout(ConstantTable.Lookup(122924) != 0);
        }

        /// <summary>
        /// Writes the current time into labelX1 on each tick, using a resource format pattern.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            labelX1.Text = DateTime.Now.ToString(ResourceStrings.GetString2(471));
        }

        /// <summary>
        /// Clearing the count box also raises its TextChanged handler, which empties the code box
        /// once more.
        /// </summary>
        private void ClearInputs() {
            textBoxX8.Text = "";
            textBoxX3.Text = "";
            textBoxX18.Text = "";
        }

        /// <summary>
        /// Collects every problem into one string instead of stopping at the first, so the user
        /// sees all rejected codes at once. Callers detect success by comparing the result with the
        /// fixed resource string returned at the end.
        /// </summary>
        private string ValidateInput() {
            string errors = "";
            // The empty-amount test is turned into 1 or 0 and compared with a table value, and
            // only a mismatch appends the amount message. The amount is not parsed here, so text
            // that is not a number is only caught later by the exception handler around the insert
            // loop.
            if( (textBoxX18.Text == "" ? 1 : 0) != ConstantTable.Lookup(122928) ) {
                errors = errors + ResourceStrings.GetString2(131015);
            }
            string text = textBoxX3.Text;
            // Each piece of the split text is looked up with its own query, so a list of 50 codes
            // costs 50 round trips.
            string[] lines = text.Split(new char[] { (char)ConstantTable.Lookup(122940) });
            List<string> codes = new List<string>(lines);
            foreach( string code in codes ) {
                // Empty pieces, such as the one after a trailing separator, are not looked up.
                if( code.Length == 0 ) {
                    continue;
                }
                // Doubling each single quote keeps a code such as ab'c inside the SQL string
                // literal as ab''c.
                string sql = ResourceStrings.GetString2(131080) + code.Replace("'", "''") + ResourceStrings.GetString2(1087);
                DataTable table = SingletonHolder446.GetDataTable(connection, sql);
                // The row count is compared with a table threshold, and a mismatch adds a message
                // naming the raw code, so each rejected code is listed separately.
                if( (table.Rows.Count > ConstantTable.Lookup(122944) ? 1 : 0) != ConstantTable.Lookup(122948) ) {
                    errors = errors + ResourceStrings.GetString2(131177) + code + ResourceStrings.GetString2(131194);
                }
            }
            // When this check fires, the collected messages are returned; otherwise the fixed
            // marker string that both callers test for is returned.
            if( (errors.Length > ConstantTable.Lookup(122952) ? 1 : 0) != ConstantTable.Lookup(122956) ) {
                return errors;
            }
            return ResourceStrings.GetString2(595);
        }

        /// <summary>
        /// Validates, then inserts one row per non-empty code and clears the inputs so another
        /// batch can be entered while the form stays open.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e) {
            string result = ValidateInput();
            // Any result other than the success marker is shown after a resource prefix, and
            // nothing is written.
            if( (result == ResourceStrings.GetString2(595) ? 1 : 0) != ConstantTable.Lookup(122960) ) {
                MessageBox.Show(ResourceStrings.GetString2(869) + result, ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(122964), (MessageBoxIcon)ConstantTable.Lookup(122968));
                return;
            }
            // If one insert throws, the loop stops there, the earlier codes have already been
            // sent, and ClearInputs is skipped.
            try {
                string text = textBoxX3.Text;
                string[] lines = text.Split(new char[] { (char)ConstantTable.Lookup(122980) });
                List<string> codes = new List<string>(lines);
                foreach( string code in codes ) {
                    if( (code.Length > ConstantTable.Lookup(122984) ? 1 : 0) != ConstantTable.Lookup(122988) ) {
                        string amountText = textBoxX18.Text;
                        double amount = Convert.ToDouble(StringHelper.Trim(amountText, new char[] { (char)ConstantTable.Lookup(123000) }));
                        // The statement carries the escaped code, the amount and both dates, with
                        // the dates formatted by the same resource pattern; amount.ToString()
                        // follows the current culture.
                        string sql = string.Concat(new string[] {
                            ResourceStrings.GetString2(131241),
                            ResourceStrings.GetString2(697),
                            code.Replace("'", "''"),
                            ResourceStrings.GetString2(718),
                            amount.ToString(),
                            ResourceStrings.GetString2(718),
                            dt_tungay.Value.ToString(ResourceStrings.GetString2(24673)),
                            ResourceStrings.GetString2(718),
                            dt_denngay.Value.ToString(ResourceStrings.GetString2(24673)),
                            ResourceStrings.GetString2(727)
                        });
                        QueryExecutor.Execute(connection, sql);
                    }
                }
                ClearInputs();
            } catch( Exception ex ) {
                MessageBox.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(73804));
            }
        }

        /// <summary>
        /// Runs the same validation and insert loop as buttonX2_Click but closes the form instead
        /// of clearing it. On an exception the form stays open with its inputs intact.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e) {
            string result = ValidateInput();
            if( (result == ResourceStrings.GetString2(595) ? 1 : 0) != ConstantTable.Lookup(123048) ) {
                MessageBox.Show(ResourceStrings.GetString2(869) + result, ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(123052), (MessageBoxIcon)ConstantTable.Lookup(123056));
                return;
            }
            try {
                string text = textBoxX3.Text;
                string[] lines = text.Split(new char[] { (char)ConstantTable.Lookup(123068) });
                List<string> codes = new List<string>(lines);
                foreach( string code in codes ) {
                    if( (code.Length > ConstantTable.Lookup(123072) ? 1 : 0) != ConstantTable.Lookup(123076) ) {
                        string amountText = textBoxX18.Text;
                        double amount = Convert.ToDouble(StringHelper.Trim(amountText, new char[] { (char)ConstantTable.Lookup(123088) }));
                        string sql = string.Concat(new string[] {
                            ResourceStrings.GetString2(131241),
                            ResourceStrings.GetString2(697),
                            code.Replace("'", "''"),
                            ResourceStrings.GetString2(718),
                            amount.ToString(),
                            ResourceStrings.GetString2(718),
                            dt_tungay.Value.ToString(ResourceStrings.GetString2(24673)),
                            ResourceStrings.GetString2(718),
                            dt_denngay.Value.ToString(ResourceStrings.GetString2(24673)),
                            ResourceStrings.GetString2(727)
                        });
                        QueryExecutor.Execute(connection, sql);
                    }
                }
                Close();
            } catch( Exception ex ) {
                MessageBox.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
            }
        }

        /// <summary>
        /// The length argument counts random bytes drawn from RNGCryptoServiceProvider, not
        /// characters of the returned text.
        /// </summary>
        public static string GetSalt(int length) {
            byte[] bytes = new byte[length];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            rng.GetBytes(bytes);
            return SingletonHolder105.ToBase64String(bytes);
        }

        /// <summary>
        /// Returns an index from 0 to maxValue-1. A zero or negative bound gives 0, so the modulo
        /// below never divides by zero.
        /// </summary>
        private static int NextSecureIndex(int maxValue) {
            if( maxValue <= 0 ) {
                return 0;
            }
            byte[] buffer = new byte[4];
            using( RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider() ) {
                rng.GetBytes(buffer);
            }
            // The four bytes are read as an unsigned 32-bit value and reduced by the bound; for
            // example, a value of 10 with maxValue 4 gives 10 % 4 = 2.
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        /// <summary>
        /// Builds a code from codeCount pieces of a resource character list. Each draw is checked
        /// against the previous index, and a rejected draw discards the whole partial code and
        /// starts over through recursion instead of retrying a single piece.
        /// </summary>
        public string MaNgauNhien_So(int codeCount) {
            string characters = ResourceStrings.GetString2(131358);
            // The index bound passed to NextSecureIndex must not exceed the number of pieces this
            // split yields, or parts[index] throws.
            string[] parts = characters.Split(new char[] { (char)ConstantTable.Lookup(123144) });
            string code = "";
            int previous = ConstantTable.Lookup(123148);
            for( int i = ConstantTable.Lookup(123152); i < codeCount; i += ConstantTable.Lookup(123176) ) {
                int index = NextSecureIndex(ConstantTable.Lookup(123160));
                // While previous still holds its starting table value, a fixed table flag decides
                // acceptance. After that, acceptance depends on whether the new index equals the
                // previous one.
                bool accepted = previous == ConstantTable.Lookup(123164)
                    ? ConstantTable.Lookup(123172) != 0
                    : (previous == index ? 1 : 0) == ConstantTable.Lookup(123168);
                if( !accepted ) {
                    // Each rejection adds a stack frame, so the call depth grows with the number
                    // of rejected draws.
                    return MaNgauNhien_So(codeCount);
                }
                previous = index;
                code = code + parts[index];
            }
            return code;
        }

        /// <summary>
        /// Uses the same retry scheme as MaNgauNhien_So, drawing from a different resource list
        /// with its own table-defined bound and start values.
        /// </summary>
        public string MaNgauNhien_SoChu(int codeCount) {
            string characters = ResourceStrings.GetString2(131397);
            string[] parts = characters.Split(new char[] { (char)ConstantTable.Lookup(123188) });
            string code = "";
            int previous = ConstantTable.Lookup(123192);
            for( int i = ConstantTable.Lookup(123196); i < codeCount; i += ConstantTable.Lookup(123220) ) {
                int index = NextSecureIndex(ConstantTable.Lookup(123204));
                bool accepted = previous == ConstantTable.Lookup(123208)
                    ? ConstantTable.Lookup(123216) != 0
                    : (previous == index ? 1 : 0) == ConstantTable.Lookup(123212);
                if( !accepted ) {
                    return MaNgauNhien_SoChu(codeCount);
                }
                previous = index;
                code = code + parts[index];
            }
            return code;
        }

        /// <summary>
        /// Fills the code box from the count typed in textBoxX8; an empty count shows a message
        /// instead.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e) {
            if( (textBoxX8.Text == "" ? 1 : 0) != ConstantTable.Lookup(123224) ) {
                int count;
                try {
                    // A count that cannot be converted shows the exception text and returns before
                    // anything is added.
                    count = Convert.ToInt32(SingletonHolder337.ToText(textBoxX8.Text));
                } catch( Exception ex ) {
                    MessageBox.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(36135));
                    return;
                }
                // The counter starts at a table value, grows by another table value after each
                // pass and is tested against count, so the number of codes depends on all three.
                double number = ConstantTable.sen(123228);
                while( (!(number <= count) ? 1 : 0) == ConstantTable.Lookup(123248) ) {
                    // Each code is the counter's text followed by a random piece whose length
                    // comes from the table.
                    string code = string.Concat(number, SingletonHolder337.ToText(MaNgauNhien_So(ConstantTable.Lookup(123236))));
                    List<string> generated = new List<string>();
                    generated.Add(code);
                    List<string> distinct = new List<string>();
                    distinct.AddRange(generated.Distinct());
                    foreach( string item in distinct ) {
                        // Each pass appends its single code and a resource separator to the
                        // existing text, so pressing the button again extends the list rather than
                        // replacing it.
                        textBoxX3.Text = textBoxX3.Text + item + ResourceStrings.GetString2(35078);
                    }
                    number += ConstantTable.sen(123240);
                }
            } else {
                MessageBox.Show(ResourceStrings.GetString2(131541), ResourceStrings.GetString2(36135));
            }
        }

        private void frmmasokhuyenmai_them_Load(object sender, EventArgs e) {
            dt_tungay.Value = DateTime.Now;
            dt_denngay.Value = DateTime.Now;
        }

        /// <summary>
        /// Codes generated for an earlier count are dropped as soon as the count is edited.
        /// </summary>
        private void textBoxX8_TextChanged(object sender, EventArgs e) {
            textBoxX3.Text = "";
        }

        /// <summary>
        /// Setting textBoxX18.Text inside this handler raises TextChanged again. The flag is
        /// reassigned before that assignment so the nested call reads the new value and takes its
        /// branch.
        /// </summary>
        private void textBoxX18_TextChanged(object sender, EventArgs e) {
            try {
                if( (hasDenomination ? 1 : 0) != ConstantTable.Lookup(123252) ) {
                    string text = textBoxX18.Text;
                    if( (string.IsNullOrEmpty(text) ? 1 : 0) != ConstantTable.Lookup(123256) ) return;
                    string amountText = textBoxX18.Text;
                    // Text that does not convert jumps to the catch, which shows the error and
                    // leaves the flag unchanged.
                    double amount = Convert.ToDouble(StringHelper.Trim(amountText, new char[] { (char)ConstantTable.Lookup(123288) }));
                    hasDenomination = ConstantTable.Lookup(123292) != 0;
                    textBoxX18.Text = amount.ToString(ResourceStrings.GetString2(12610));
                } else {
                    hasDenomination = ConstantTable.Lookup(123296) != 0;
                    // Puts the selection start at the end of the reformatted text, so typing
                    // continues after the last character instead of at the front.
                    textBoxX18.Select(textBoxX18.Text.Length, ConstantTable.Lookup(123300));
                }
            } catch( Exception ex ) {
                MessageBox.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(12625));
            }
        }

        /// <summary>
        /// Passes the code box to a select-all helper and then to a copy helper, in that order, so
        /// the copy covers the whole list.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e) {
            StaticHolder227.SelectAll(textBoxX3);
            StaticHolder189.Copy(textBoxX3);
        }

        /// <summary>
        /// Writes one text record holding the amount and the code to a file whose name joins three
        /// integers, derived from DateTime.Now by helpers, with a resource separator. The
        /// StreamWriter flag from the table decides between appending to the file and overwriting
        /// it.
        /// </summary>
        public void TaoVoucher(string menhgia, string mathe) {
            StreamWriter streamWriter = null;
            try {
                string folder = ResourceStrings.GetString2(131596);
                DateTime now = DateTime.Now;
                int part = SingletonHolder450.Get(ref now);
                string lastPart = part.ToString();
                now = DateTime.Now;
                part = DateSerializer.Get(ref now);
                string middlePart = part.ToString();
                now = DateTime.Now;
                part = DateFormatter2.Get(ref now);
                string firstPart = part.ToString();
                string stamp = string.Concat(new string[] {
                    firstPart,
                    ResourceStrings.GetString2(131635),
                    middlePart,
                    ResourceStrings.GetString2(131635),
                    lastPart
                });
                streamWriter = new StreamWriter(folder + stamp + ResourceStrings.GetString2(131638), ConstantTable.Lookup(123328) != 0);
                StaticHolder379.Write(streamWriter, string.Concat(new string[] {
                    ResourceStrings.GetString2(131647),
                    menhgia,
                    ResourceStrings.GetString2(131668),
                    mathe,
                    ResourceStrings.GetString2(131691)
                }));
                StaticHolder341.WriteLine(streamWriter);
            } catch( Exception ex ) {
                MessageBox.Show(ExceptionFormatter.Get(ex));
            } finally {
                // A writer that failed to open stays null, so flush and close run only on a file
                // that was opened. Errors are shown here and do not reach the caller.
                if( streamWriter != null ) {
                    StaticHolder303.Flush(streamWriter);
                    StaticHolder265.Close(streamWriter);
                }
            }
        }

        /// <summary>
        /// Writes one record per non-empty code, passing the amount box text unparsed. Because
        /// TaoVoucher catches its own errors, the final message appears even if some records
        /// failed.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e) {
            string text = textBoxX3.Text;
            string[] lines = text.Split(new char[] { (char)ConstantTable.Lookup(123364) });
            List<string> codes = new List<string>(lines);
            foreach( string code in codes ) {
                if( (code.Length > ConstantTable.Lookup(123368) ? 1 : 0) != ConstantTable.Lookup(123372) ) {
                    TaoVoucher(textBoxX18.Text, code);
                }
            }
            MessageBox.Show(ResourceStrings.GetString2(131694));
        }
    }
}
