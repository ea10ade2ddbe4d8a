/*
 * Adds one row to tbl_CTTDQL that links the menu code in mathucdon, which the caller sets, to an
 * item and a quantity. Typing part of an item name and pressing Down opens frmhanghoa_timkiem,
 * which writes the chosen item's code, name and unit back through the GetMonAn delegate. Pressing
 * the button, or F2 in the quantity box, runs the empty-field check and then the insert. A
 * successful insert clears the fields for the next item, while the form stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public class frmthucdon_lapdinhmuc_capnhat_add : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lblsoluong;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoluong;
        private DevComponents.DotNetBar.ButtonX btnthem;
        public DevComponents.DotNetBar.Controls.TextBoxX txtquycach;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenmathang;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmamathang;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lbltieude;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        /// <summary>
        /// Supplies the SqlConnection through KetNoi, and each insert opens and closes its own
        /// connection from it.
        /// </summary>
        private ConnectionHelper clsKN = new ConnectionHelper();
        public frmthucdon_lapdinhmuc_capnhat_add()
        {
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
        private void InitializeComponent()
        {
            this.lblsoluong = new DevComponents.DotNetBar.LabelX();
            this.txtsoluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.txtquycach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txttenmathang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmamathang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbltieude = new DevComponents.DotNetBar.LabelX();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblsoluong
            // 
            this.lblsoluong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblsoluong.Location = new System.Drawing.Point(12, 41);
            this.lblsoluong.Name = "lblsoluong";
            this.lblsoluong.Size = new System.Drawing.Size(75, 23);
            this.lblsoluong.TabIndex = 5;
            this.lblsoluong.Text = "Số lượng:";
            this.lblsoluong.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtsoluong
            // 
            this.txtsoluong.Border.Class = "TextBoxBorder";
            this.txtsoluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsoluong.Location = new System.Drawing.Point(93, 41);
            this.txtsoluong.Name = "txtsoluong";
            this.txtsoluong.Size = new System.Drawing.Size(80, 22);
            this.txtsoluong.TabIndex = 2;
            this.txtsoluong.Text = "1";
            this.txtsoluong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmthucdon_lapdinhmuc_capnhat_add_KeyDown);
            this.txtsoluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmthucdon_lapdinhmuc_capnhat_add_KeyPress);
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Location = new System.Drawing.Point(288, 70);
            this.btnthem.Name = "btnthem";
            this.btnthem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnthem.Size = new System.Drawing.Size(100, 28);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 3;
            this.btnthem.Text = "Thêm (F2)";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // txtquycach
            // 
            this.txtquycach.Border.Class = "TextBoxBorder";
            this.txtquycach.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtquycach.Location = new System.Drawing.Point(179, 41);
            this.txtquycach.Name = "txtquycach";
            this.txtquycach.ReadOnly = true;
            this.txtquycach.Size = new System.Drawing.Size(100, 22);
            this.txtquycach.TabIndex = 6;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 12);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "Mặt hàng:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttenmathang
            // 
            this.txttenmathang.Border.Class = "TextBoxBorder";
            this.txttenmathang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenmathang.Location = new System.Drawing.Point(179, 12);
            this.txttenmathang.Name = "txttenmathang";
            this.txttenmathang.Size = new System.Drawing.Size(209, 22);
            this.txttenmathang.TabIndex = 1;
            this.txttenmathang.WatermarkText = "Nhập tên mặt hàng";
            this.txttenmathang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttenmathang_KeyDown);
            // 
            // txtmamathang
            // 
            this.txtmamathang.Border.Class = "TextBoxBorder";
            this.txtmamathang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmamathang.Location = new System.Drawing.Point(93, 12);
            this.txtmamathang.Name = "txtmamathang";
            this.txtmamathang.ReadOnly = true;
            this.txtmamathang.Size = new System.Drawing.Size(80, 22);
            this.txtmamathang.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbltieude);
            this.groupPanel1.Controls.Add(this.lblthongbao);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 110);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(400, 30);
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
            this.groupPanel1.TabIndex = 7;
            // 
            // lbltieude
            // 
            this.lbltieude.BackColor = System.Drawing.Color.Transparent;
            this.lbltieude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltieude.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbltieude.ForeColor = System.Drawing.Color.Blue;
            this.lbltieude.Location = new System.Drawing.Point(0, 0);
            this.lbltieude.Name = "lbltieude";
            this.lbltieude.Size = new System.Drawing.Size(120, 24);
            this.lbltieude.TabIndex = 0;
            // 
            // lblthongbao
            // 
            this.lblthongbao.BackColor = System.Drawing.Color.Transparent;
            this.lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblthongbao.ForeColor = System.Drawing.Color.Red;
            this.lblthongbao.Location = new System.Drawing.Point(120, 0);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(274, 24);
            this.lblthongbao.TabIndex = 1;
            // 
            // frmthucdon_lapdinhmuc_capnhat_add
            // 
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.txtquycach);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.txttenmathang);
            this.Controls.Add(this.txtmamathang);
            this.Controls.Add(this.lblsoluong);
            this.Controls.Add(this.txtsoluong);
            this.Controls.Add(this.btnthem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmthucdon_lapdinhmuc_capnhat_add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm định mức";
            this.Load += new System.EventHandler(this.frmthucdon_lapdinhmuc_capnhat_add_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Handed to the search dialog as its GetData delegate, so the item code, name and unit
        /// arrive here rather than being typed into the read-only code and unit boxes.
        /// </summary>
        public void GetMonAn(string mama, string tenma, string dvtma)
        {
            this.txtmamathang.Text = mama;
            this.txttenmathang.Text = tenma;
            this.txtquycach.Text = dvtma;

        }
        void txttenmathang_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // An empty name box ignores Down, so the search dialog opens only once at least one
            // character has been typed.
            if (this.txttenmathang.Text.Length >= 1)
            {
                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        PellaLio.Admin.frmhanghoa_timkiem frHang = 
                            new PellaLio.Admin.frmhanghoa_timkiem();
                        // The typed name seeds the dialog's search box, and the delegate lets the
                        // dialog fill this form's fields.
                        frHang.txttimten.Text = this.txttenmathang.Text;
                        frHang.GetData=new frmhanghoa_timkiem.GetString(GetMonAn);
                       DialogResult dr= frHang.ShowDialog();
                       // Focus moves to the quantity box however the dialog was closed, so an
                       // unchanged item code is caught later by the empty-field check.
                       this.txtsoluong.Focus();
                    }
                    catch (Exception Ex)
                    {
                        DialogResult res = MessageBox.Show(Ex.Message,
                            "MODULE BAO BÁN HÀNG");
                    }
                }
            }
        }
        private void frmthucdon_lapdinhmuc_capnhat_add_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns either the names of the empty fields joined together, for example "- Mặt hàng -
        /// Số lượng định mức" when both are empty, or the marker "nhập đủ" that both callers
        /// compare against.
        /// </summary>
        string sKiemTraNhapNLieu()
        {
            string sThongBao = "";
          
            // The item code and the quantity are checked, and only for being empty.
            if (this.txtmamathang.Text == "")
            {
                sThongBao += "- Mặt hàng ";
            }
            if (this.txtsoluong.Text == "")
            {
                sThongBao += "- Số lượng định mức";
            }
            if (sThongBao.Length > 0) { return sThongBao; } else { return "nhập đủ"; }
        }
        /// <summary>
        /// Runs only after a committed insert and puts the quantity back to the same default of "1"
        /// that the designer sets.
        /// </summary>
        private void reset()
        {
            this.txtmamathang.Text = "";
            this.txttenmathang.Text = "";
            this.txtquycach.Text = "";
            this.txtsoluong.Text = "1";
            this.txtmamathang.Focus();

        }
        #region database me
        private SqlConnection Connection;
        private SqlCommand sqlCommand;
        public string mathucdon;
        private void InhsertDinhMuc()
        {
            Connection = clsKN.KetNoi();
            Connection.Open();
            // The single INSERT runs inside a transaction. On success it commits, shows a status
            // message and clears the fields. On any exception it shows the message and rolls back,
            // leaving the typed values so the user can retry.
            SqlTransaction transaction = Connection.BeginTransaction();
            try
            {
                string streamInsertData = "INSERT INTO  tbl_CTTDQL(MATD,MAMH,SLDM,TINHTRANG)";
                // TINHTRANG is always written as '0'. SLDM is bound as the raw quantity text, so
                // SQL Server does any conversion to the column's type, and text it cannot convert
                // fails into the catch block.
                streamInsertData += " VALUES (@MATD,@MAMH,@SLDM,'0')";
                sqlCommand = new SqlCommand(streamInsertData, Connection, transaction);
                sqlCommand.Parameters.AddWithValue("@MATD", mathucdon ?? "");
                sqlCommand.Parameters.AddWithValue("@MAMH", this.txtmamathang.Text);
                sqlCommand.Parameters.AddWithValue("@SLDM", this.txtsoluong.Text);
                int kq;
                kq = sqlCommand.ExecuteNonQuery();
                transaction.Commit();
                this.lblthongbao.Text = "đã thêm dữ liệu";
                reset();
            }
            catch (Exception Ex)
            {
                DialogResult res = MessageBox.Show(Ex.Message, "MODULE QUẢN LÝ NHÀ HÀNG");
                transaction.Rollback();
            }
            finally
            {
                // The command is disposed only inside this branch, that is, only when the
                // connection is not already closed.
                if (!(Connection.State == System.Data.ConnectionState.Closed))
                {
                    Connection.Close();
                    sqlCommand.Dispose();
                }
            }
        }
        #endregion
        /// <summary>
        /// Clicking the button takes the same validate-then-insert path as F2 in the quantity box.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            string kiemtra = sKiemTraNhapNLieu();
            if (kiemtra.Equals("nhập đủ"))
            {
                InhsertDinhMuc();
            }
            else 
            {
                DialogResult res = MessageBox.Show("Bạn phải nhập đủ thông tin cho :"+kiemtra, "MODULE QUẢN LÝ NHÀ HÀNG", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void frmthucdon_lapdinhmuc_capnhat_add_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sogach = '-';
            // Digits and letters always pass. Among the other characters, only a '-' typed when
            // the box already holds one is blocked: with "-5" in the box, another '-' shows the
            // message and is discarded.
            if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar))
            {
                // chỉ cho xuất hiện dấu gạch một lần
                if (e.KeyChar == sogach && this.txtsoluong.Text.IndexOf(sogach) != -1)
                {
                    DialogResult res = MessageBox.Show("Bạn phải nhập vào một số nguyên dương hoặc số nguyên âm không lấy các ký tự chữ cái và dấu thập phân",
                        "MODULE BÁN HÀNG", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        private void frmthucdon_lapdinhmuc_capnhat_add_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to the quantity box, this handler runs the check on every key press but
            // acts on its result only when the key is F2.
            string kiemtra = sKiemTraNhapNLieu();
            if (e.KeyData == Keys.F2)
            {
                if (kiemtra.Equals("nhập đủ"))
                {
                    InhsertDinhMuc();
                }
                else
                {
                    DialogResult res = MessageBox.Show("Bạn phải nhập đủ thông tin cho :" + kiemtra, 
                        "MODULE BÁN HÀNG", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
    }
}
