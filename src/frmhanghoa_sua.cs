/*
 * Lets the user edit one DMHangHoa record identified by the id placed in txtid. On load, each of
 * the three combo boxes is bound only to the NhomKho, LoaiMH or QuyCachDongGoi row linked to that
 * record. Opening a list, or adding an entry through one of the three add dialogs, rebinds that
 * list to its whole table. Saving first checks that txttenhanghoa is not blank, then runs
 * udp_hanghoa_sua in a transaction and closes the form after the commit. Database errors are shown
 * in a message box and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public class frmhanghoa_sua : OfficeForm
    {
        private IContainer components;
        private ButtonX btnThemKho;
        public CheckBoxX chk_tonkho;
        private Timer timer1;
        private ButtonX btnThemLoaiMH;
        private ButtonX btnThemQuyCach;
        private ComboBoxEx cboKho;
        private ComboBoxEx cboLoaiMH;
        private ComboBoxEx cboQuyCach;
        private GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private ButtonX btnLuu;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        public TextBoxX txttenhanghoa;
        public string TAIKHOAN;
        public TextBoxX txtid;
        public string fullname;
        private ConnectionHelper ketNoi = new ConnectionHelper();
        /// <summary>
        /// Used only by LuuHangHoa; conn and cmd outlive the call and are closed and disposed in
        /// its finally block.
        /// </summary>
        private SqlConnection conn;
        private SqlCommand cmd;

        public frmhanghoa_sua()
        {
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnThemKho = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnThemLoaiMH = new DevComponents.DotNetBar.ButtonX();
            this.btnThemQuyCach = new DevComponents.DotNetBar.ButtonX();
            this.chk_tonkho = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboKho = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboLoaiMH = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboQuyCach = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnLuu = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txttenhanghoa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnThemKho
            // 
            this.btnThemKho.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThemKho.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnThemKho.Location = new Point(60, 0xf3);
            this.btnThemKho.Name = "btnghiluu";
            this.btnThemKho.Size = new Size(0x3e, 40);
            this.btnThemKho.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnThemKho.TabIndex = 0x3b;
            this.btnThemKho.Text = "Thêm kho hàng";
            this.btnThemKho.Click += new System.EventHandler(this.btnThemKho_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btnThemLoaiMH
            // 
            this.btnThemLoaiMH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThemLoaiMH.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnThemLoaiMH.Location = new Point(0x2b6, 0x123);
            this.btnThemLoaiMH.Name = "btntiepnhanlieuvao";
            this.btnThemLoaiMH.Size = new Size(0xf9, 40);
            this.btnThemLoaiMH.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnThemLoaiMH.TabIndex = 0x3c;
            this.btnThemLoaiMH.Text = "Thêm loại mặt hàng";
            this.btnThemLoaiMH.Click += new System.EventHandler(this.btnThemLoaiMH_Click);
            // 
            // btnThemQuyCach
            // 
            this.btnThemQuyCach.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThemQuyCach.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnThemQuyCach.Location = new Point(0x117, 0x123);
            this.btnThemQuyCach.Name = "btnThemLoaiMH";
            this.btnThemQuyCach.Size = new Size(0xf9, 40);
            this.btnThemQuyCach.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnThemQuyCach.TabIndex = 0x3d;
            this.btnThemQuyCach.Text = "Thêm quy cách";
            this.btnThemQuyCach.Click += new System.EventHandler(this.btnThemQuyCach_Click);
            // 
            // chk_tonkho
            // 
            this.chk_tonkho.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_tonkho.Location = new Point(0x211, 13);
            this.chk_tonkho.Name = "chk_tonkho";
            this.chk_tonkho.Size = new Size(150, 0x1c);
            this.chk_tonkho.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chk_tonkho.TabIndex = 0x3a;
            this.chk_tonkho.Text = "Xuất kho theo kho hàng";
            // 
            // cboKho
            // 
            this.cboKho.DisplayMember = "Text";
            this.cboKho.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboKho.FormattingEnabled = true;
            this.cboKho.ItemHeight = 15;
            this.cboKho.Location = new Point(0x211, 0x21);
            this.cboKho.Name = "edtNhomKho";
            this.cboKho.Size = new Size(490, 0x15);
            this.cboKho.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cboKho.TabIndex = 0x37;
            this.cboKho.DropDown += new System.EventHandler(this.cboKho_SelectedIndexChanged);
            // 
            // cboLoaiMH
            // 
            this.cboLoaiMH.DisplayMember = "Text";
            this.cboLoaiMH.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLoaiMH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboLoaiMH.FormattingEnabled = true;
            this.cboLoaiMH.ItemHeight = 15;
            this.cboLoaiMH.Location = new Point(0x211, 0x5b);
            this.cboLoaiMH.Name = "edtLoaiMH";
            this.cboLoaiMH.Size = new Size(490, 0x15);
            this.cboLoaiMH.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cboLoaiMH.TabIndex = 0x38;
            this.cboLoaiMH.DropDown += new System.EventHandler(this.cboLoaiMH_SelectedIndexChanged);
            // 
            // cboQuyCach
            // 
            this.cboQuyCach.DisplayMember = "Text";
            this.cboQuyCach.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboQuyCach.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboQuyCach.FormattingEnabled = true;
            this.cboQuyCach.ItemHeight = 15;
            this.cboQuyCach.Location = new Point(0x210, 0x93);
            this.cboQuyCach.Name = "edtquicach";
            this.cboQuyCach.Size = new Size(0x1df, 0x15);
            this.cboQuyCach.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cboQuyCach.TabIndex = 0x39;
            this.cboQuyCach.DropDown += new System.EventHandler(this.cboQuyCach_SelectedIndexChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new Point(0, 0x15f);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(0x386, 0x26);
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
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.ForeColor = Color.Red;
            this.labelX1.Location = new Point(0x24c, 40);
            this.labelX1.Name = "text2";
            this.labelX1.Size = new Size(0x1a8, 0x15);
            this.labelX1.TabIndex = 0x42;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.ForeColor = Color.Blue;
            this.labelX2.Location = new Point(0x254, 0x3f);
            this.labelX2.Name = "text1";
            this.labelX2.Size = new Size(260, 0x15);
            this.labelX2.TabIndex = 0x41;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new Point(0x2b6, 0x7b);
            this.labelX3.Name = "text3";
            this.labelX3.Size = new Size(0xf9, 0x16);
            this.labelX3.TabIndex = 0x43;
            this.labelX3.Text = "Conversion";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnLuu
            // 
            this.btnLuu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLuu.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnLuu.Location = new Point(0x111, 0xf3);
            this.btnLuu.Name = "btntheodoicongno";
            this.btnLuu.Size = new Size(0x3e, 40);
            this.btnLuu.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnLuu.TabIndex = 0x47;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new Point(0x109, 40);
            this.labelX4.Name = "text4";
            this.labelX4.Size = new Size(0xf1, 0x15);
            this.labelX4.TabIndex = 0x44;
            this.labelX4.Text = "Tên hàng hóa";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new Point(0x1d, 0x29);
            this.labelX5.Name = "text5";
            this.labelX5.Size = new Size(0x78, 0x16);
            this.labelX5.TabIndex = 0x45;
            this.labelX5.Text = "Thông tin hàng hóa";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new Point(0x10c, 0x7c);
            this.labelX6.Name = "text6";
            this.labelX6.Size = new Size(0xf6, 0x16);
            this.labelX6.TabIndex = 0x46;
            this.labelX6.Text = "Mã hàng hóa";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txttenhanghoa
            // 
            this.txttenhanghoa.Border.Class = "TextBoxBorder";
            this.txttenhanghoa.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenhanghoa.Location = new Point(0x110, 0x49);
            this.txttenhanghoa.Name = "edttennhanhang";
            this.txttenhanghoa.Size = new Size(0xf8, 0x15);
            this.txttenhanghoa.TabIndex = 0x48;
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new Point(120, 0x8d);
            this.txtid.Name = "edtid";
            this.txtid.ReadOnly = true;
            this.txtid.Size = new Size(0xf6, 0x15);
            this.txtid.TabIndex = 0x49;
            // 
            // frmhanghoa_sua
            // 
            this.ClientSize = new Size(0x386, 0x185);
            this.Controls.Add(this.btnThemKho);
            this.Controls.Add(this.btnThemLoaiMH);
            this.Controls.Add(this.btnThemQuyCach);
            this.Controls.Add(this.chk_tonkho);
            this.Controls.Add(this.cboKho);
            this.Controls.Add(this.cboLoaiMH);
            this.Controls.Add(this.cboQuyCach);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.txttenhanghoa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Name = "frmhanghoa_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa thông tin hàng hóa";
            this.Load += new System.EventHandler(this.frmhanghoa_sua_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Rebinds cboKho to every NhomKho row, ordered by Id. DisplayMember is switched from the
        /// designer's Text to Name, so the constant Text column in the query is not what the list
        /// shows.
        /// </summary>
        private void FillComboBlanhSanXuat()
        {
            try
            {
                string sql = "Select Id,'vang' as Text,Name from NhomKho order by Id";
                DataTable dtInput = this.ketNoi.Select(sql);
                cboKho.DataSource = dtInput;
                cboKho.DisplayMember = "Name";
                cboKho.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Hệ Thống");
            }
        }
        /// <summary>
        /// Binds cboKho to the NhomKho row that the Idkho of the record with Id txtid points to;
        /// Vid and VName repeat that row's Id and Name. An unknown id or an empty Idkho gives zero
        /// rows and an empty list.
        /// </summary>
        private void FillComboBqlanhSanXuat()
        {
            try
            {
                string Id = txtid.Text;
                string sql = " Select c.*, k.Id as Vid,k.Name as VName from NhomKho c left join DMHangHoa "
                    + "t on t.Idkho=c.id inner join NhomKho k on c.Id=t.Idkho where t.Id = @id";
                DataTable dtInput = this.SelectById(sql, Id);
                cboKho.DataSource = dtInput;
                cboKho.DisplayMember = "Name";
                cboKho.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Hệ Thống");
            }
        }
        /// <summary>
        /// Full LoaiMH list, reloaded after the add dialog and on each dropdown.
        /// </summary>
        private void FillComboPanloai()
        {
            try
            {
                string sql = "Select * from LoaiMH order by id";
                DataTable dtInput = this.ketNoi.Select(sql);
                cboLoaiMH.DataSource = dtInput;
                cboLoaiMH.DisplayMember = "Name";
                cboLoaiMH.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Per-record counterpart of FillComboPanloai: returns only the LoaiMH row whose Id matches
        /// the record's IdloaiMH, so the saved choice is the only entry.
        /// </summary>
        private void FillComboBPanloai()
        {
            try
            {
                string Id = txtid.Text;
                string sql = "select p.*, b.Id as VId, B.Name as VName from LoaiMH p left join Dmhanghoa c on c.IdloaiMH=p.Id inner join LoaiMH b on b.Id=p.Id where p.id=b.Id and c.id = @id";
                DataTable dtInput = this.SelectById(sql, Id);
                cboLoaiMH.DataSource = dtInput;
                cboLoaiMH.DisplayMember = "Name";
                cboLoaiMH.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Mind the spelling: FillComboLoaiQuyCach loads the whole QuyCachDongGoi table, while
        /// FillComBoLoaiQuyCach below loads only the record's row.
        /// </summary>
        private void FillComboLoaiQuyCach()
        {
            try
            {
                string sql = "select * from QuyCachDongGoi";
                DataTable dtInput = this.ketNoi.Select(sql);
                cboQuyCach.DataSource = dtInput;
                cboQuyCach.DisplayMember = "Name";
                cboQuyCach.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Hệ Thống");
            }
        }
        /// <summary>
        /// Returns the QuyCachDongGoi row whose Id equals the IdQuyCach of the record with Id
        /// txtid. A record without IdQuyCach yields no row, because the self join needs a match.
        /// </summary>
        private void FillComBoLoaiQuyCach()
        {
            try
            {
                string Id = txtid.Text;
                string sql = "Select p.*, b.id as VId,b.Name as VName from DMHangHoa c left join QuyCachDongGoi p "
                        + "on p.Id=c.IdQuyCach inner join QuyCachDongGoi b on b.Id=p.Id where p.id=b.Id and c.id = @id";
                DataTable dtInput = this.SelectById(sql, Id);
                cboQuyCach.DataSource = dtInput;
                cboQuyCach.DisplayMember = "Name";
                cboQuyCach.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Hệ Thống");
            }
        }
        private DataTable SelectById(string sql, string id)
        {
            using (SqlConnection connection = this.ketNoi.ConnectionOpen())
            using (SqlCommand command = new SqlCommand(sql, connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.Parameters.AddWithValue("@id", id);
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }
        /// <summary>
        /// Returns "ok" when txttenhanghoa has text, otherwise the error text. An empty name gives
        /// the message, while a single space passes, since only the exact empty string is tested.
        /// </summary>
        private string CheckInput()
        {
            string text = "";
            if (txttenhanghoa.Text == "")
            {
                text = text + "Bạn phải nhập mã hàng hóa";
            }
            return (text.Length <= 0) ? "ok" : text;
        }
        /// <summary>
        /// Loads only the per-record rows, so txtid must already hold the id. The full lists appear
        /// only once a list is opened.
        /// </summary>
        private void frmhanghoa_sua_Load(object sender, EventArgs e)
        {
            FillComboBPanloai();
            FillComBoLoaiQuyCach();
            FillComboBqlanhSanXuat();
        }
        /// <summary>
        /// The dialog result is ignored; the list is reloaded either way, so a newly added entry
        /// shows up.
        /// </summary>
        private void btnThemQuyCach_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = new frmquycach_them().ShowDialog();
            FillComboLoaiQuyCach();
        }
        private void btnThemLoaiMH_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = new frmloaimathang_them().ShowDialog();
            FillComboPanloai();
        }
        /// <summary>
        /// Passes fullname on to the dialog before showing it modally.
        /// </summary>
        private void btnThemKho_Click(object sender, EventArgs e)
        {
            frmkhohang_them frmkhohang_them = new frmkhohang_them();
            frmkhohang_them.fullname = this.fullname;
            DialogResult dialogResult = frmkhohang_them.ShowDialog();
            this.FillComboBlanhSanXuat();
        }
        /// <summary>
        /// Opening the list reloads the full list, replacing the rows loaded for this record on form
        /// load.
        /// </summary>
        private void cboLoaiMH_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillComboPanloai();
        }
        /// <summary>
        /// Wired to DropDown in the designer, not to a selection change, so each opening requeries
        /// the whole table.
        /// </summary>
        private void cboQuyCach_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillComboLoaiQuyCach();
        }
        /// <summary>
        /// Also fired on DropDown; reloads every NhomKho row.
        /// </summary>
        private void cboKho_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillComboBlanhSanXuat();
        }
        /// <summary>
        /// All work runs on the shared conn inside one transaction. On success it commits and
        /// closes the form; on any exception it shows the message and rolls back, leaving the form
        /// open for another try.
        /// </summary>
        private void LuuHangHoa()
        {
            this.conn = this.ketNoi.ConnectionOpen();
            this.conn.Open();
            SqlTransaction tran = this.conn.BeginTransaction();
            try
            {
                string text;
                // The checkbox becomes the string "1" or "0" for @tonkho.
                if (this.chk_tonkho.Checked)
                {
                    text = "1";
                }
                else
                {
                    text = "0";
                }
                string tonkho = text;
                // The values are passed by position in this call text, so their order must match
                // the procedure's parameter order.
                string cmdText = "udp_hanghoa_sua @tenhanghoa,@loaimh,@quycach,@kho,@tonkho,@ngaysua,@nguoisua,@id";
                this.cmd = new SqlCommand(cmdText, this.conn, tran);
                this.cmd.Parameters.AddWithValue("@tenhanghoa", txttenhanghoa.Text);
                // Convert.ToString turns a null SelectedValue, when nothing is selected, into an
                // empty string instead of throwing.
                this.cmd.Parameters.AddWithValue("@loaimh", Convert.ToString(cboLoaiMH.SelectedValue));
                this.cmd.Parameters.AddWithValue("@quycach", Convert.ToString(cboQuyCach.SelectedValue));
                this.cmd.Parameters.AddWithValue("@kho", Convert.ToString(cboKho.SelectedValue));
                this.cmd.Parameters.AddWithValue("@tonkho", tonkho);
                // Sent as text, not as a DateTime: a time of 14:05 is written as 2:05:00 followed
                // by the current culture's PM marker, and month and day carry no leading zeros.
                this.cmd.Parameters.AddWithValue("@ngaysua", DateTime.Now.ToString("yyyy/M/d h:mm:ss tt"));
                this.cmd.Parameters.AddWithValue("@nguoisua", Convert.ToString(fullname));
                this.cmd.Parameters.AddWithValue("@id", txtid.Text);
                this.cmd.ExecuteNonQuery();
                tran.Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông báo");
                tran.Rollback();
            }
            finally
            {
                // The connection is closed and the command disposed only while the connection is
                // still open.
                if (this.conn.State != ConnectionState.Closed)
                {
                    this.conn.Close();
                    this.cmd.Dispose();
                }
            }
        }
        private void btnLuu_Click(object sender, EventArgs e)
        {
            string text = this.CheckInput();
            // Any result other than "ok" is treated as error text and blocks the save.
            if (!(text == "ok"))
            {
                DialogResult dialogResult = MessageBox.Show("Lỗi:\n\n" + text, "Hệ Thống", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.LuuHangHoa();
            }
        }
    }
}
