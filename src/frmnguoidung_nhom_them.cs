/*
 * Collects a keyboard value and a key value and inserts them as one new row into BANPHIM_NHOM.
 * Both buttons validate through checkrongphim and build the same INSERT. Thêm then clears the
 * fields with dulieuban_dau so another row can be entered, while Lưu closes the form after a
 * successful insert. A database error leaves the form open and shows the message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmnguoidung_nhom_them : DevComponents.DotNetBar.OfficeForm
    {
        public String TAIKHOAN_them;
        private DevComponents.DotNetBar.ButtonX buttonXLuu;
        private DevComponents.DotNetBar.LabelX labelXBAN_PHIM;
        private DevComponents.DotNetBar.LabelX labelXPHIM;
        private DevComponents.DotNetBar.ButtonX buttonXThem;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxPHIM;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxBAN_PHIM;
        ConnectionHelper clsKetNoi = new ConnectionHelper();
        private System.ComponentModel.IContainer components = null;
        public frmnguoidung_nhom_them()
        {
            InitializeComponent();
        }
         // THIẾT LẬP LẠI DỮ LIỆU BAN ĐẦU CHO FORM
        private void dulieuban_dau()
        {
            textBoxBAN_PHIM.Text = "";
            textBoxPHIM.Text = "";
            bool dd = textBoxBAN_PHIM.Focus();
        }
        /// <summary>
        /// Returns ";" when the input passes and the collected messages otherwise, so callers
        /// compare against ";" rather than an empty string. Only BAN_PHIM is required and PHIM may
        /// be blank. A BAN_PHIM of spaces passes, because only the exact empty string is rejected.
        /// </summary>
        private string checkrongphim()
        {
            string bao_loi = "";
            if (textBoxBAN_PHIM.Text == "")
            {
                bao_loi = bao_loi + "Cần nhập bàn phím.";
            }
            if (bao_loi.Length > 0)
            {
                return bao_loi;

            }
            else
            {
                return ";";
            }
        }
        private void ADDBAN_PHIM_NHOM(object sender, EventArgs e)
        {
            String THONG_BAO_LOI_1;
            THONG_BAO_LOI_1 = checkrongphim();
            if (THONG_BAO_LOI_1 != ";")
            {
                // For a blank BAN_PHIM the box reads "Cần nhập thông tin Cần nhập bàn phím." and
                // nothing is written.
                DialogResult dialogResult = MessageBox.Show("Cần nhập thông tin " + THONG_BAO_LOI_1, "Chú ý !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                try
                {
                    String SqlString = "INSERT INTO BANPHIM_NHOM(BAN_PHIM,PHIM) ";
                        SqlString += "VALUES(";
                        // Single quotes are doubled, so a typed value like A'B goes into the SQL
                        // literal as 'A''B' and is stored as A'B.
                        SqlString += "'" + textBoxBAN_PHIM.Text.Replace("'", "''") + "',";
                        SqlString += "'" + textBoxPHIM.Text.Replace("'", "''") + "'";
                        SqlString += ")";
                        clsKetNoi.UPDATE_DELETE(SqlString);
                        // Runs only after the insert succeeds. A throw from UPDATE_DELETE jumps to
                        // the catch and leaves the typed values in place.
                        dulieuban_dau();
                }
                catch (Exception ex)
                {
                    DialogResult BAO_LOI;
                    BAO_LOI = MessageBox.Show(ex.Message, "Lỗi đăng nhập");
                }
            }   
        }
         // CẬP NHẬT PHÍM TẮT
        private void Updatephimtat(object sender, EventArgs e)
        {
            String THONG_BAO_LOI_1;
            THONG_BAO_LOI_1 = checkrongphim();
            if (THONG_BAO_LOI_1 != ";")
            {
                DialogResult dialogResult = MessageBox.Show("Cần nhập thông tin " + THONG_BAO_LOI_1, "Chú ý !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                try
                {
                    String SqlString = "INSERT INTO BANPHIM_NHOM(BAN_PHIM,PHIM) ";
                    SqlString += "VALUES('" + textBoxBAN_PHIM.Text.Replace("'", "''") + "','" + textBoxPHIM.Text.Replace("'", "''") + "')";
                    clsKetNoi.UPDATE_DELETE(SqlString);
                    // Reached only on success; after an error the form stays open for another try.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult BAO_LOI;
                    BAO_LOI = MessageBox.Show(ex.Message, "Lỗi đăng nhập");
                }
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

        private void InitializeComponent()
        {
            this.buttonXLuu = new DevComponents.DotNetBar.ButtonX();
            this.labelXBAN_PHIM = new DevComponents.DotNetBar.LabelX();
            this.labelXPHIM = new DevComponents.DotNetBar.LabelX();
            this.buttonXThem = new DevComponents.DotNetBar.ButtonX();
            this.textBoxPHIM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxBAN_PHIM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // buttonXLuu
            // 
            this.buttonXLuu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXLuu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXLuu.Location = new System.Drawing.Point(297, 80);
            this.buttonXLuu.Name = "buttonXLuu";
            this.buttonXLuu.Size = new System.Drawing.Size(75, 30);
            this.buttonXLuu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXLuu.TabIndex = 3;
            this.buttonXLuu.Text = "Lưu";
            this.buttonXLuu.Click += new System.EventHandler(this.Updatephimtat);
            // 
            // labelXBAN_PHIM
            // 
            this.labelXBAN_PHIM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXBAN_PHIM.Location = new System.Drawing.Point(12, 12);
            this.labelXBAN_PHIM.Name = "labelXBAN_PHIM";
            this.labelXBAN_PHIM.Size = new System.Drawing.Size(75, 23);
            this.labelXBAN_PHIM.TabIndex = 4;
            this.labelXBAN_PHIM.Text = "Bàn phím:";
            // 
            // labelXPHIM
            // 
            this.labelXPHIM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPHIM.Location = new System.Drawing.Point(12, 41);
            this.labelXPHIM.Name = "labelXPHIM";
            this.labelXPHIM.Size = new System.Drawing.Size(75, 23);
            this.labelXPHIM.TabIndex = 5;
            this.labelXPHIM.Text = "Phím:";
            // 
            // buttonXThem
            // 
            this.buttonXThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXThem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXThem.Location = new System.Drawing.Point(216, 80);
            this.buttonXThem.Name = "buttonXThem";
            this.buttonXThem.Size = new System.Drawing.Size(75, 30);
            this.buttonXThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXThem.TabIndex = 2;
            this.buttonXThem.Text = "Thêm";
            this.buttonXThem.Click += new System.EventHandler(this.ADDBAN_PHIM_NHOM);
            // 
            // textBoxPHIM
            // 
            this.textBoxPHIM.Border.Class = "TextBoxBorder";
            this.textBoxPHIM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxPHIM.Location = new System.Drawing.Point(93, 41);
            this.textBoxPHIM.Name = "textBoxPHIM";
            this.textBoxPHIM.Size = new System.Drawing.Size(279, 22);
            this.textBoxPHIM.TabIndex = 1;
            // 
            // textBoxBAN_PHIM
            // 
            this.textBoxBAN_PHIM.Border.Class = "TextBoxBorder";
            this.textBoxBAN_PHIM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxBAN_PHIM.Location = new System.Drawing.Point(93, 12);
            this.textBoxBAN_PHIM.Name = "textBoxBAN_PHIM";
            this.textBoxBAN_PHIM.Size = new System.Drawing.Size(279, 22);
            this.textBoxBAN_PHIM.TabIndex = 0;
            // 
            // frmnguoidung_nhom_them
            // 
            this.ClientSize = new System.Drawing.Size(384, 121);
            this.Controls.Add(this.buttonXLuu);
            this.Controls.Add(this.labelXBAN_PHIM);
            this.Controls.Add(this.labelXPHIM);
            this.Controls.Add(this.buttonXThem);
            this.Controls.Add(this.textBoxPHIM);
            this.Controls.Add(this.textBoxBAN_PHIM);
            this.MaximizeBox = false;
            this.Name = "frmnguoidung_nhom_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm bàn phím nhóm";
            this.ResumeLayout(false);
        }
    }
}
