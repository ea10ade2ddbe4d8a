/*
 * A Windows Forms dialog that records a gift into the DM_QT table. On load it puts the session
 * user's name into the read-only giver box and binds the unit combo to DM_DONVITINH. The save
 * handlers validate through sht(), parse the quantity, build an INSERT by string concatenation and
 * run it on the shared clsKetNoi1 connection. The quantity box reformats itself as the user types,
 * using _fSetText to tell user edits from its own rewrite. "Thêm Đơn Vị" opens the unit dialog and
 * then reloads the combo.
 */
using System;
using System.Windows.Forms;
using Mn.BLL;
using System.Data;
using System.Threading;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Metro;
using System.Drawing;
using DevComponents.DotNetBar;
using App.Holders;

namespace PellaLio.Admin
{
    public class frmquatang_them : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CBODONVITINH;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblNGAYBAOCAONo;
        private DevComponents.DotNetBar.LabelX lblNGAYBAOCAO;
        private DevComponents.DotNetBar.ButtonX BtnAdd;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btntimkiem;
        private DevComponents.DotNetBar.LabelX lblTenPhongDuThau;
        private System.Windows.Forms.Timer timerNgay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDIENGIAI;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTENDONVITANG;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTENDONVINHAN;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSOLUONG;
        private DevComponents.DotNetBar.ButtonX btnThem_;
        /// <summary>
        /// The one connection helper passed to every query and command in this form.
        /// </summary>
        ConnectionHelper clsKetNoi1 = new ConnectionHelper();
        public string TAIKHOAN_them;
        /// <summary>
        /// Re-entry guard for txtSOLUONG_TextChanged. When true, the next change is treated as user
        /// input and reformatted. When false, the change is the form's own rewrite.
        /// </summary>
        public bool _fSetText = true;
        public frmquatang_them()
        {
            components = null;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CBODONVITINH = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblNGAYBAOCAONo = new DevComponents.DotNetBar.LabelX();
            this.lblNGAYBAOCAO = new DevComponents.DotNetBar.LabelX();
            this.BtnAdd = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btntimkiem = new DevComponents.DotNetBar.ButtonX();
            this.lblTenPhongDuThau = new DevComponents.DotNetBar.LabelX();
            this.timerNgay = new System.Windows.Forms.Timer(this.components);
            this.txtDIENGIAI = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTENDONVITANG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTENDONVINHAN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSOLUONG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnThem_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CBODONVITINH
            // 
            this.CBODONVITINH.DisplayMember = "Text";
            this.CBODONVITINH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CBODONVITINH.FormattingEnabled = true;
            this.CBODONVITINH.ItemHeight = 18;
            this.CBODONVITINH.Location = new System.Drawing.Point(333, 95);
            this.CBODONVITINH.Name = "CBODONVITINH";
            this.CBODONVITINH.Size = new System.Drawing.Size(170, 24);
            this.CBODONVITINH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CBODONVITINH.TabIndex = 1;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblNGAYBAOCAONo);
            this.groupPanel1.Controls.Add(this.lblNGAYBAOCAO);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(740, 53);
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
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // lblNGAYBAOCAONo
            // 
            this.lblNGAYBAOCAONo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNGAYBAOCAONo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNGAYBAOCAONo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNGAYBAOCAONo.ForeColor = System.Drawing.Color.Red;
            this.lblNGAYBAOCAONo.Location = new System.Drawing.Point(316, 8);
            this.lblNGAYBAOCAONo.Name = "lblNGAYBAOCAONo";
            this.lblNGAYBAOCAONo.Size = new System.Drawing.Size(100, 36);
            this.lblNGAYBAOCAONo.TabIndex = 9;
            // 
            // lblNGAYBAOCAO
            // 
            this.lblNGAYBAOCAO.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNGAYBAOCAO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNGAYBAOCAO.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNGAYBAOCAO.ForeColor = System.Drawing.Color.Blue;
            this.lblNGAYBAOCAO.Location = new System.Drawing.Point(250, 15);
            this.lblNGAYBAOCAO.Name = "lblNGAYBAOCAO";
            this.lblNGAYBAOCAO.Size = new System.Drawing.Size(49, 23);
            this.lblNGAYBAOCAO.TabIndex = 8;
            // 
            // BtnAdd
            // 
            this.BtnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnAdd.Location = new System.Drawing.Point(621, 142);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(80, 24);
            this.BtnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnAdd.TabIndex = 9;
            this.BtnAdd.Text = "Lưu Lại";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(156, 58);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(145, 24);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "&Đơn vị /Cá nhân tặng:";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(178, 95);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(126, 24);
            this.labelX3.TabIndex = 14;
            this.labelX3.Text = "&Đơn vị /Cá nhân nhận:";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(242, 132);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(62, 24);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "&ĐVT:";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(231, 169);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(73, 24);
            this.labelX7.TabIndex = 18;
            this.labelX7.Text = "&Số lượng";
            // 
            // btntimkiem
            // 
            this.btntimkiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btntimkiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btntimkiem.Location = new System.Drawing.Point(508, 58);
            this.btntimkiem.Name = "btntimkiem";
            this.btntimkiem.Size = new System.Drawing.Size(73, 24);
            this.btntimkiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btntimkiem.TabIndex = 21;
            this.btntimkiem.Text = "&Tìm";
            // 
            // lblTenPhongDuThau
            // 
            // 
            // 
            // 
            this.lblTenPhongDuThau.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenPhongDuThau.Location = new System.Drawing.Point(234, 206);
            this.lblTenPhongDuThau.Name = "lblTenPhongDuThau";
            this.lblTenPhongDuThau.Size = new System.Drawing.Size(70, 23);
            this.lblTenPhongDuThau.TabIndex = 31;
            this.lblTenPhongDuThau.Text = "&Diễn giải:";
            // 
            // timerNgay
            // 
            this.timerNgay.Enabled = true;
            this.timerNgay.Tick += new System.EventHandler(this.timerNgay_Tick);
            // 
            // txtDIENGIAI
            // 
            // 
            // 
            // 
            this.txtDIENGIAI.Border.Class = "TextBoxBorder";
            this.txtDIENGIAI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDIENGIAI.Location = new System.Drawing.Point(333, 206);
            this.txtDIENGIAI.Name = "txtDIENGIAI";
            this.txtDIENGIAI.Size = new System.Drawing.Size(389, 21);
            this.txtDIENGIAI.TabIndex = 33;
            // 
            // txtTENDONVITANG
            // 
            // 
            // 
            // 
            this.txtTENDONVITANG.Border.Class = "TextBoxBorder";
            this.txtTENDONVITANG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTENDONVITANG.Location = new System.Drawing.Point(333, 58);
            this.txtTENDONVITANG.Name = "txtTENDONVITANG";
            this.txtTENDONVITANG.ReadOnly = true;
            this.txtTENDONVITANG.Size = new System.Drawing.Size(170, 21);
            this.txtTENDONVITANG.TabIndex = 36;
            // 
            // txtTENDONVINHAN
            // 
            // 
            // 
            // 
            this.txtTENDONVINHAN.Border.Class = "TextBoxBorder";
            this.txtTENDONVINHAN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTENDONVINHAN.Location = new System.Drawing.Point(333, 132);
            this.txtTENDONVINHAN.Name = "txtTENDONVINHAN";
            this.txtTENDONVINHAN.Size = new System.Drawing.Size(170, 21);
            this.txtTENDONVINHAN.TabIndex = 36;
            // 
            // txtSOLUONG
            // 
            // 
            // 
            // 
            this.txtSOLUONG.Border.Class = "TextBoxBorder";
            this.txtSOLUONG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSOLUONG.Location = new System.Drawing.Point(333, 169);
            this.txtSOLUONG.Name = "txtSOLUONG";
            this.txtSOLUONG.Size = new System.Drawing.Size(170, 21);
            this.txtSOLUONG.TabIndex = 36;
            this.txtSOLUONG.TextChanged += new System.EventHandler(this.txtSOLUONG_TextChanged);
            // 
            // btnThem_
            // 
            this.btnThem_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThem_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnThem_.Location = new System.Drawing.Point(587, 94);
            this.btnThem_.Name = "btnThem_";
            this.btnThem_.Size = new System.Drawing.Size(118, 24);
            this.btnThem_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnThem_.TabIndex = 38;
            this.btnThem_.Text = "Thêm Đơn Vị";
            this.btnThem_.Click += new System.EventHandler(this.btnThem__Click_1);
            // 
            // frmquatang_them
            // 
            this.ClientSize = new System.Drawing.Size(740, 255);
            this.Controls.Add(this.btnThem_);
            this.Controls.Add(this.CBODONVITINH);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.btntimkiem);
            this.Controls.Add(this.lblTenPhongDuThau);
            this.Controls.Add(this.txtDIENGIAI);
            this.Controls.Add(this.txtSOLUONG);
            this.Controls.Add(this.txtTENDONVITANG);
            this.Controls.Add(this.txtTENDONVINHAN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmquatang_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "THÊM QUÀ TẶNG";
            this.Load += new System.EventHandler(this.frmphong_ban_them_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Passes the SQL from CodeGenerator.Generate for DM_QT.MAQT to SingletonHolder445.Get,
        /// along with "QT", and returns whatever string that call yields.
        /// </summary>
        public string maqt_new()
        {
            String sql = CodeGenerator.Generate(clsKetNoi1, "DM_QT", "MAQT");
            String result = SingletonHolder445.Get(clsKetNoi1, sql, "QT");
            return result;
        }
        /// <summary>
        /// Binds the unit combo so it shows TENDONVITINH with DONVITINHID as the value. It is
        /// called again after the unit dialog closes so that new rows appear. A query failure is
        /// reported in a dialog and leaves the old binding in place.
        /// </summary>
        private void ViewDonViTinh()
        {
            try
            {

                String SQL = "SELECT DONVITINHID, TENDONVITINH FROM dbo.DM_DONVITINH";
                System.Data.DataTable _data = SQLData_CMS.Data(clsKetNoi1, SQL);
                CBODONVITINH.DataSource = _data;
                CBODONVITINH.DisplayMember = "TENDONVITINH";
                CBODONVITINH.ValueMember = "DONVITINHID";
            }
            catch (Exception ex)
            {
                DialogResult result = LibMessages.MessageBox.Question(LibMessages.ExceptionUtility.FormatMessage(ex), "Thoát Chương trình");
            }
        }
        /// <summary>
        /// Returns "#" when the recipient and quantity are both filled in. Otherwise it returns one
        /// line per empty field, for example both empty gives two lines. Callers compare against
        /// "#" rather than checking for an empty string. Only exact "" counts as empty, so
        /// whitespace passes, and the description and unit are not checked.
        /// </summary>
        private string sht()
        {
            string string_0 = "";
            if (txtTENDONVINHAN.GetText() == "")
            {
                string_0 = string_0 + "-Đơn vị /Cá nhân nhận\r\n";
            }
            if (txtSOLUONG.GetText() == "")
            {
                string_0 = string_0 + "-Số lượng\r\n";
            }
            if (string_0.Length > 0)
                return string_0;
            else
                return "#";
        }
        private void ClearInput()
        {
            txtTENDONVINHAN.Text = "";
            txtSOLUONG.Text = "";
            txtDIENGIAI.Text = "";
        }
        /// <summary>
        /// Regroups the quantity as it is typed. With comma grouping, "1234" becomes "1,234", and
        /// the next keystroke gives "1,2345", which parses as 12345 and is shown as "12,345".
        /// </summary>
        private void txtSOLUONG_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText == true)
                {
                    string string_0 = txtSOLUONG.GetText();

                    if (string_0.Length <= 0) return;
                    double gia_tri = 0;
                    string temp = txtSOLUONG.GetText().Split(new char[] { '(', ')' })[0];
                    // Non-numeric text throws here and goes to the catch. _fSetText is still true,
                    // so the next keystroke tries again.
                    gia_tri = Convert.ToDouble(temp);
                    // The flag is cleared before the rewrite so that the change raised by SetText
                    // takes the else branch instead of reformatting again.
                    _fSetText = false;
                    txtSOLUONG.SetText(gia_tri.ToString("#,##0.####"));
                }
                else
                {
                    _fSetText = true;
                    // Restores the flag and puts the caret at the end, because rewriting the text
                    // moves it.
                    txtSOLUONG.Select(txtSOLUONG.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = LibMessages.MessageBox.Question(LibMessages.ExceptionUtility.FormatMessage(ex), "Thoát Chương trình");
            }
        }

        private void frmphong_ban_them_Load(object sender, EventArgs e)
        {
            // The giver box is read-only, so the saved giver is always this session name.
            txtTENDONVITANG.Text = SessionInfo.GetUserName(this);
            ViewDonViTinh();
        }

        /// <summary>
        /// No Interval is set, so the Windows Forms default of 100 ms applies and the clock label
        /// refreshes ten times a second.
        /// </summary>
        private void timerNgay_Tick(object sender, EventArgs e)
        {
            lblNGAYBAOCAONo.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Performs the same save as BtnAdd_Click but keeps the form open. It refills the giver and
        /// clears the other inputs for the next entry.
        /// </summary>
        private void btnThem__Click(object sender, EventArgs e)
        {
            string result = sht();
            if (result != "#")
            {
                DialogResult res = System.Windows.Forms.MessageBox.Show("Vui lòng nhập " + result, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    string CHIETKHAU = txtSOLUONG.GetText();
                    double dbCHIETKHAU = 0;
                    // Uses the same paren-stripping parse as the TextChanged handler, so the
                    // displayed grouping is parsed back under the current culture.
                    string Number = CHIETKHAU.Split(new char[] { '(', ')' })[0];
                    dbCHIETKHAU = Convert.ToDouble(Number);
                    // The unit is stored as the combo's displayed text, not its ValueMember ID.
                    // Each text value has its single quotes doubled so it can sit inside a SQL
                    // literal.
                    string sl = string.Concat(new object[]
	                    {
		                    "INSERT INTO DM_QT(TENDONVITANG,TENDONVINHAN,TENDONVITINH,SOLUONG,DIENGIAI)values(",
		                    "'",txtTENDONVITANG.GetText().Replace("'", "''")
		                    ,"','",txtTENDONVINHAN.GetText().Replace("'", "''"),"','",CBODONVITINH.Text.Replace("'", "''"),"','",dbCHIETKHAU,"','",txtDIENGIAI.GetText().Replace("'", "''")
		                    ,"')"
	                    });
                    SQLData_CMS.ExecuteNonQuery(clsKetNoi1, sl);

                    lblNGAYBAOCAO.Text = "";
                    txtTENDONVITANG.Text = SessionInfo.GetUserName(this);
                    ClearInput();
                }
                catch (Exception ex)
                {
                    DialogResult result2 = LibMessages.MessageBox.Question(LibMessages.ExceptionUtility.FormatMessage(ex), "Thông Báo");
                }
            }
        }

        /// <summary>
        /// Saves one gift and closes the dialog. If validation fails, a message lists the missing
        /// fields and nothing is written. If parsing or the insert throws, the message is shown and
        /// the form stays open with its input intact.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {


            string result = sht();
            if (result != "#")
            {
                DialogResult res = System.Windows.Forms.MessageBox.Show("Vui lòng nhập " + result, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                try
                {
                    string CHIETKHAU = txtSOLUONG.GetText();
                    double dbCHIETKHAU = 0;
                    string Number = CHIETKHAU.Split(new char[] { '(', ')' })[0];
                    dbCHIETKHAU = Convert.ToDouble(Number);
                    // The double is concatenated using the current culture's ToString and quoted
                    // like the text columns, so it reaches SQL as a string literal.
                    string sl = string.Concat(new object[]
	                    {
		                    "INSERT INTO DM_QT(TENDONVITANG,TENDONVINHAN,TENDONVITINH,SOLUONG,DIENGIAI)values(",
		                    "'",txtTENDONVITANG.GetText().Replace("'", "''")
		                    ,"','",txtTENDONVINHAN.GetText().Replace("'", "''"),"','",CBODONVITINH.Text.Replace("'", "''"),"','",dbCHIETKHAU,"','",txtDIENGIAI.GetText().Replace("'", "''")
		                    ,"')"
	                    });
                    SQLData_CMS.ExecuteNonQuery(clsKetNoi1, sl);

                    lblNGAYBAOCAO.Text = "";
                    // The form closes only after ExecuteNonQuery returns without throwing.
                    this.Close();


                }
                catch (Exception ex)
                {
                    DialogResult result2 = LibMessages.MessageBox.Question(LibMessages.ExceptionUtility.FormatMessage(ex), "Thông Báo");
                }
            }
        }

        /// <summary>
        /// The combo is reloaded whatever the dialog returns, so cancelling costs one extra query.
        /// </summary>
        private void btnThem__Click_1(object sender, EventArgs e)
        {
            frmdonvitinh_them frm = new frmdonvitinh_them();
            DialogResult result = frm.ShowDialog();
            ViewDonViTinh();
        }
    }

}
