/*
 * Lets the user pick an employee and then sets xoadong = 1 on that employee's tbl_baolanh rows
 * where both LanhTu and LanhDen are null. The code box is read-only, so its value comes from the
 * search dialog opened by double-clicking it, which calls back into GetValue. Both save buttons
 * check the input with KiemTra, run the same update through Cls and report success in the status
 * label. One button then clears the fields for another entry, and the other closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace PellaLio.Admin
{
    public class frmgioihankymoi_them : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel grpThongTin;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lbltieude;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        private DevComponents.DotNetBar.Controls.GroupPanel grpThongBao;
        private DevComponents.DotNetBar.ButtonX btnghi;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Timer timer1;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.LabelX lblnhanvien;

        /// <summary>
        /// Both save handlers use this to run the update statement.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper Cls = new CauHinhSerVer_version2.ConnectionHelper();

        private System.ComponentModel.IContainer components = null;

        public frmgioihankymoi_them()
        {
            InitializeComponent();
        }

        private void frmBoPhan_Load(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Returns the collected error lines, or "" when the input passes. An empty code gives "Mã
        /// nhân viên không được trống\n", which the save handlers show in a warning before
        /// returning without touching the database.
        /// </summary>
        private string KiemTra()
        {
            string thongbao = "";
           
            if (txtmanv.Text == "")
                thongbao += "Mã nhân viên không được trống\n";

            if ((thongbao.Length) > 0)
                return thongbao;
            return "";


        }

        // ghi nhan du lieu

        public void GetValue(string manv, string tennv, string bophan)
        {
            // The search dialog calls this to fill the two read-only boxes with the chosen code
            // and name.
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
        }

       

        private void btnghi_Click(object sender, EventArgs e)
        {
            string abc = KiemTra();

            if (abc != "")
            {
                DialogResult dr = MessageBox.Show("Lỗi nhập liệu?\n" + abc, "Lỗi thống báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Single quotes in the code are doubled so the value stays inside the quoted SQL
                // literal; O'Ha becomes O''Ha.
                string sqltext = string.Format("update tbl_baolanh set xoadong = 1 where manhanvien = '{0}' and LanhTu is null and LanhDen is null", txtmanv.Text.Replace("'", "''"));
               Cls.ThucThi(sqltext);
                lblthongbao.Text = "Thêm giới hạn ký mới. Hoàn tất. ";
                // Once the code is cleared, a second click without a new search fails KiemTra
                // instead of repeating the update.
                txtmanv.Text = "";
                txthotennv.Text = "";
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Does the same check and update as btnghi_Click but closes the form on success. If the
        /// update throws, the form stays open and the message is shown.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string abc = KiemTra();

            if (abc != "")
            {
                DialogResult dr = MessageBox.Show("Lỗi nhập liệu?\n" + abc, "Lỗi thống báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string sqltext = string.Format("update tbl_baolanh set xoadong = 1 where manhanvien = '{0}' and LanhTu is null and LanhDen is null", txtmanv.Text.Replace("'", "''"));
                Cls.ThucThi(sqltext);
                lblthongbao.Text = "Thêm giới hạn ký mới. Hoàn tất. ";
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        private void bt_timkiem_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                // The search dialog reports the chosen employee through this delegate, so GetValue
                // fills the read-only boxes.
                frm.GetData = new frmtimnhanvien_baolanh.GetString(GetValue);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.Message, "Bảo lãnh");
            }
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
        /// Wires txtmanv's DoubleClick to bt_timkiem_Click, the only way shown to fill the
        /// read-only code box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpThongTin = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblnhanvien = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbltieude = new DevComponents.DotNetBar.LabelX();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.grpThongBao = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnghi = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpThongTin.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpThongBao.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpThongTin
            // 
            this.grpThongTin.BackColor = System.Drawing.Color.Transparent;
            this.grpThongTin.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpThongTin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpThongTin.Controls.Add(this.groupBox1);
            this.grpThongTin.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpThongTin.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpThongTin.Location = new System.Drawing.Point(0, 0);
            this.grpThongTin.Name = "grpThongTin";
            this.grpThongTin.Size = new System.Drawing.Size(404, 80);
            this.grpThongTin.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpThongTin.Style.BackColorGradientAngle = 90;
            this.grpThongTin.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpThongTin.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongTin.Style.BorderBottomWidth = 1;
            this.grpThongTin.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpThongTin.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongTin.Style.BorderLeftWidth = 1;
            this.grpThongTin.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongTin.Style.BorderRightWidth = 1;
            this.grpThongTin.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongTin.Style.BorderTopWidth = 1;
            this.grpThongTin.Style.CornerDiameter = 4;
            this.grpThongTin.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpThongTin.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpThongTin.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpThongTin.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpThongTin.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpThongTin.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpThongTin.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblnhanvien);
            this.groupBox1.Controls.Add(this.txthotennv);
            this.groupBox1.Controls.Add(this.txtmanv);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblnhanvien
            // 
            this.lblnhanvien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblnhanvien.Location = new System.Drawing.Point(12, 28);
            this.lblnhanvien.Name = "lblnhanvien";
            this.lblnhanvien.Size = new System.Drawing.Size(75, 23);
            this.lblnhanvien.TabIndex = 0;
            this.lblnhanvien.Text = "Nhân viên:";
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(199, 30);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(185, 20);
            this.txthotennv.TabIndex = 2;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(93, 30);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(100, 20);
            this.txtmanv.TabIndex = 1;
            this.txtmanv.DoubleClick += new System.EventHandler(this.bt_timkiem_Click);
            // 
            // lbltieude
            // 
            this.lbltieude.BackColor = System.Drawing.Color.Transparent;
            this.lbltieude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltieude.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbltieude.ForeColor = System.Drawing.Color.Blue;
            this.lbltieude.Location = new System.Drawing.Point(0, 0);
            this.lbltieude.Name = "lbltieude";
            this.lbltieude.Size = new System.Drawing.Size(75, 24);
            this.lbltieude.TabIndex = 0;
            this.lbltieude.Text = "Thông báo:";
            // 
            // lblthongbao
            // 
            this.lblthongbao.BackColor = System.Drawing.Color.Transparent;
            this.lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblthongbao.ForeColor = System.Drawing.Color.Red;
            this.lblthongbao.Location = new System.Drawing.Point(75, 0);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(323, 24);
            this.lblthongbao.TabIndex = 1;
            this.lblthongbao.Text = "";
            // 
            // grpThongBao
            // 
            this.grpThongBao.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpThongBao.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpThongBao.Controls.Add(this.lbltieude);
            this.grpThongBao.Controls.Add(this.lblthongbao);
            this.grpThongBao.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpThongBao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpThongBao.Location = new System.Drawing.Point(0, 124);
            this.grpThongBao.Name = "grpThongBao";
            this.grpThongBao.Size = new System.Drawing.Size(404, 30);
            this.grpThongBao.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpThongBao.Style.BackColorGradientAngle = 90;
            this.grpThongBao.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpThongBao.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongBao.Style.BorderBottomWidth = 1;
            this.grpThongBao.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpThongBao.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongBao.Style.BorderLeftWidth = 1;
            this.grpThongBao.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongBao.Style.BorderRightWidth = 1;
            this.grpThongBao.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpThongBao.Style.BorderTopWidth = 1;
            this.grpThongBao.Style.CornerDiameter = 4;
            this.grpThongBao.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpThongBao.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpThongBao.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpThongBao.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpThongBao.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpThongBao.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpThongBao.TabIndex = 3;
            // 
            // btnghi
            // 
            this.btnghi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnghi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnghi.Location = new System.Drawing.Point(210, 90);
            this.btnghi.Name = "btnghi";
            this.btnghi.Size = new System.Drawing.Size(85, 25);
            this.btnghi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnghi.TabIndex = 1;
            this.btnghi.Text = "Ghi";
            this.btnghi.Click += new System.EventHandler(this.btnghi_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(305, 90);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(85, 25);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "Ghi và đóng";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // frmgioihankymoi_them
            // 
            this.ClientSize = new System.Drawing.Size(404, 154);
            this.Controls.Add(this.grpThongTin);
            this.Controls.Add(this.grpThongBao);
            this.Controls.Add(this.btnghi);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmgioihankymoi_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm giới hạn ký mới";
            this.Load += new System.EventHandler(this.frmBoPhan_Load);
            this.grpThongTin.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpThongBao.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
