namespace PellaLio.Admin
{
    partial class frmquytien_them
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
            this.btnnhaplai = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.txttungay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdenngay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // btnnhaplai
            this.btnnhaplai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnhaplai.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnhaplai.Location = new System.Drawing.Point(126, 79);
            this.btnnhaplai.Name = "btnnhaplai";
            this.btnnhaplai.Size = new System.Drawing.Size(76, 24);
            this.btnnhaplai.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnnhaplai.TabIndex = 38;
            this.btnnhaplai.Text = "Nhập lại";
            this.btnnhaplai.Click += (s, ev) => this.PG_nhaplai();
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(13, 51);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(92, 23);
            this.labelX3.TabIndex = 46;
            this.labelX3.Text = "Đến ngày";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(13, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(92, 23);
            this.labelX1.TabIndex = 49;
            this.labelX1.Text = "Từ ngày";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // btnluu
            this.btnluu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnluu.Location = new System.Drawing.Point(20, 79);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(76, 24);
            this.btnluu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnluu.TabIndex = 37;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // txttungay
            this.txttungay.Border.Class = "TextBoxBorder";
            this.txttungay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttungay.Location = new System.Drawing.Point(141, 51);
            this.txttungay.Name = "txttungay";
            this.txttungay.Size = new System.Drawing.Size(114, 23);
            this.txttungay.TabIndex = 64;
            // txtdenngay
            this.txtdenngay.Border.Class = "TextBoxBorder";
            this.txtdenngay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdenngay.Location = new System.Drawing.Point(141, 20);
            this.txtdenngay.Name = "txtdenngay";
            this.txtdenngay.Size = new System.Drawing.Size(114, 23);
            this.txtdenngay.TabIndex = 63;
            // frmquytien_them
            this.ClientSize = new System.Drawing.Size(262, 112);
            this.Controls.Add(this.btnnhaplai);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.txttungay);
            this.Controls.Add(this.txtdenngay);
            this.DoubleBuffered = true;
            this.Name = "frmquytien_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm cấu hình";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnnhaplai;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private DevComponents.DotNetBar.Controls.TextBoxX txttungay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdenngay;

    }
}
