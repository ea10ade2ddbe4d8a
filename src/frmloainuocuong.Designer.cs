namespace PellaLio.Admin
{
    partial class frmloainuocuong
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        CauHinhSerVer_version2.ConnectionHelper Ketnoi = new CauHinhSerVer_version2.ConnectionHelper();
        public string TAIKHOAN_nuocuong = "";
        #region
        private DevComponents.DotNetBar.LabelX lblNgayCT;
        private DevComponents.DotNetBar.LabelX lblGio;
        private DevComponents.DotNetBar.Controls.GroupPanel gradearengPass_2;
        private DevComponents.DotNetBar.ButtonX btnNhap;
        private DevComponents.DotNetBar.LabelX lblDiengiai;
        private System.Windows.Forms.Timer timerOnTimeChange;
        private DevComponents.DotNetBar.ButtonX btnSua;
        private DevComponents.DotNetBar.LabelX lblMakh;
        private DevComponents.DotNetBar.LabelX lblmakh_new;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDienGiai;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaKHcu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaKHMoi;
        #endregion
        #region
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
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNgayCT = new DevComponents.DotNetBar.LabelX();
            this.lblGio = new DevComponents.DotNetBar.LabelX();
            this.gradearengPass_2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblMakh = new DevComponents.DotNetBar.LabelX();
            this.lblmakh_new = new DevComponents.DotNetBar.LabelX();
            this.lblDiengiai = new DevComponents.DotNetBar.LabelX();
            this.timerOnTimeChange = new System.Windows.Forms.Timer(this.components);
            this.txtDienGiai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNhap = new DevComponents.DotNetBar.ButtonX();
            this.btnSua = new DevComponents.DotNetBar.ButtonX();
            this.txtMaKHcu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMaKHMoi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gradearengPass_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNgayCT
            // 
            this.lblNgayCT.AutoSize = true;
            this.lblNgayCT.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayCT.Location = new System.Drawing.Point(22, 24);
            this.lblNgayCT.Name = "lblNgayCT";
            this.lblNgayCT.Size = new System.Drawing.Size(70, 21);
            this.lblNgayCT.TabIndex = 1;
            this.lblNgayCT.Text = "Ngày ct:";
            // 
            // lblGio
            // 
            this.lblGio.AutoSize = true;
            this.lblGio.BackColor = System.Drawing.Color.Transparent;
            this.lblGio.Location = new System.Drawing.Point(260, 24);
            this.lblGio.Name = "lblGio";
            this.lblGio.Size = new System.Drawing.Size(32, 21);
            this.lblGio.TabIndex = 3;
            this.lblGio.Text = "gio:";
            // 
            // gradearengPass_2
            // 
            this.gradearengPass_2.BackColor = System.Drawing.SystemColors.Control;
            this.gradearengPass_2.CanvasColor = System.Drawing.SystemColors.Control;
            this.gradearengPass_2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gradearengPass_2.Controls.Add(this.txtMaKHMoi);
            this.gradearengPass_2.Controls.Add(this.txtMaKHcu);
            this.gradearengPass_2.Controls.Add(this.btnSua);
            this.gradearengPass_2.Controls.Add(this.btnNhap);
            this.gradearengPass_2.Controls.Add(this.lblDiengiai);
            this.gradearengPass_2.Controls.Add(this.lblmakh_new);
            this.gradearengPass_2.Controls.Add(this.lblMakh);
            this.gradearengPass_2.Controls.Add(this.lblGio);
            this.gradearengPass_2.Controls.Add(this.txtDienGiai);
            this.gradearengPass_2.Controls.Add(this.lblNgayCT);
            this.gradearengPass_2.DisabledBackColor = System.Drawing.Color.Empty;
            this.gradearengPass_2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.gradearengPass_2.DrawCornerHandle = true;
            this.gradearengPass_2.DrawTitleBox = false;
            this.gradearengPass_2.Location = new System.Drawing.Point(0, 0);
            this.gradearengPass_2.Name = "gradearengPass_2";
            this.gradearengPass_2.Size = new System.Drawing.Size(521, 205);
            // 
            // 
            // 
            this.gradearengPass_2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gradearengPass_2.Style.BackColorGradientAngle = 90;
            this.gradearengPass_2.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.gradearengPass_2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.Style.BorderBottomWidth = 1;
            this.gradearengPass_2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gradearengPass_2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.Style.BorderLeftWidth = 1;
            this.gradearengPass_2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.Style.BorderRightWidth = 1;
            this.gradearengPass_2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.Style.BorderTopWidth = 1;
            this.gradearengPass_2.Style.CornerDiameter = 4;
            this.gradearengPass_2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gradearengPass_2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gradearengPass_2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gradearengPass_2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gradearengPass_2.StyleMouseDown.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gradearengPass_2.StyleMouseDown.BackColorGradientAngle = 90;
            this.gradearengPass_2.StyleMouseDown.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.gradearengPass_2.StyleMouseDown.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseDown.BorderBottomWidth = 1;
            this.gradearengPass_2.StyleMouseDown.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gradearengPass_2.StyleMouseDown.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseDown.BorderLeftWidth = 1;
            this.gradearengPass_2.StyleMouseDown.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseDown.BorderRightWidth = 1;
            this.gradearengPass_2.StyleMouseDown.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseDown.BorderTopWidth = 1;
            this.gradearengPass_2.StyleMouseDown.CornerDiameter = 4;
            this.gradearengPass_2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gradearengPass_2.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.gradearengPass_2.StyleMouseDown.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.gradearengPass_2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.gradearengPass_2.StyleMouseOver.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gradearengPass_2.StyleMouseOver.BackColorGradientAngle = 90;
            this.gradearengPass_2.StyleMouseOver.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.gradearengPass_2.StyleMouseOver.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseOver.BorderBottomWidth = 1;
            this.gradearengPass_2.StyleMouseOver.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gradearengPass_2.StyleMouseOver.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseOver.BorderLeftWidth = 1;
            this.gradearengPass_2.StyleMouseOver.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseOver.BorderRightWidth = 1;
            this.gradearengPass_2.StyleMouseOver.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gradearengPass_2.StyleMouseOver.BorderTopWidth = 1;
            this.gradearengPass_2.StyleMouseOver.CornerDiameter = 4;
            this.gradearengPass_2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gradearengPass_2.StyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.gradearengPass_2.StyleMouseOver.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gradearengPass_2.TabIndex = 1;
            // 
            // lblMakh
            // 
            this.lblMakh.AutoSize = true;
            this.lblMakh.BackColor = System.Drawing.Color.Transparent;
            this.lblMakh.Location = new System.Drawing.Point(22, 65);
            this.lblMakh.Name = "lblMakh";
            this.lblMakh.Size = new System.Drawing.Size(72, 21);
            this.lblMakh.TabIndex = 4;
            this.lblMakh.Text = "Tên mới";
            // 
            // lblmakh_new
            // 
            this.lblmakh_new.AutoSize = true;
            this.lblmakh_new.BackColor = System.Drawing.Color.Transparent;
            this.lblmakh_new.Location = new System.Drawing.Point(22, 98);
            this.lblmakh_new.Name = "lblmakh_new";
            this.lblmakh_new.Size = new System.Drawing.Size(81, 21);
            this.lblmakh_new.TabIndex = 5;
            this.lblmakh_new.Text = "Tên đổi cũ";
            // 
            // lblDiengiai
            // 
            this.lblDiengiai.AutoSize = true;
            this.lblDiengiai.BackColor = System.Drawing.Color.Transparent;
            this.lblDiengiai.Location = new System.Drawing.Point(22, 131);
            this.lblDiengiai.Name = "lblDiengiai";
            this.lblDiengiai.Size = new System.Drawing.Size(60, 21);
            this.lblDiengiai.TabIndex = 6;
            this.lblDiengiai.Text = "Diễn giải";
            // 
            // timerOnTimeChange
            // 
            this.timerOnTimeChange.Enabled = true;
            this.timerOnTimeChange.Tick += new System.EventHandler(this.timerOnTimeChange_Tick);
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDienGiai.Border.Class = "TextBoxBorder";
            this.txtDienGiai.Border.CornerDiameter = 4;
            this.txtDienGiai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtDienGiai.Location = new System.Drawing.Point(111, 131);
            this.txtDienGiai.Name = "txtDienGiai";
            this.txtDienGiai.PreventEnterBeep = true;
            this.txtDienGiai.Size = new System.Drawing.Size(392, 27);
            this.txtDienGiai.TabIndex = 3;
            // 
            // btnNhap
            // 
            this.btnNhap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNhap.BackColor = System.Drawing.Color.Transparent;
            this.btnNhap.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNhap.Location = new System.Drawing.Point(111, 164);
            this.btnNhap.Name = "btnNhap";
            this.btnNhap.Size = new System.Drawing.Size(75, 25);
            this.btnNhap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNhap.TabIndex = 7;
            this.btnNhap.Text = "Nhập";
            this.btnNhap.Click += new System.EventHandler(this.btnNhap_Click);
            // 
            // btnSua
            // 
            this.btnSua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSua.BackColor = System.Drawing.Color.Transparent;
            this.btnSua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSua.Location = new System.Drawing.Point(205, 164);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(75, 25);
            this.btnSua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSua.TabIndex = 8;
            this.btnSua.Text = "Sửa";
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // txtMaKHcu
            // 
            this.txtMaKHcu.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMaKHcu.Border.Class = "TextBoxBorder";
            this.txtMaKHcu.Border.CornerDiameter = 4;
            this.txtMaKHcu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtMaKHcu.Location = new System.Drawing.Point(111, 98);
            this.txtMaKHcu.Name = "txtMaKHcu";
            this.txtMaKHcu.PreventEnterBeep = true;
            this.txtMaKHcu.Size = new System.Drawing.Size(392, 27);
            this.txtMaKHcu.TabIndex = 15;
            // 
            // txtMaKHMoi
            // 
            this.txtMaKHMoi.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMaKHMoi.Border.Class = "TextBoxBorder";
            this.txtMaKHMoi.Border.CornerDiameter = 4;
            this.txtMaKHMoi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtMaKHMoi.Location = new System.Drawing.Point(111, 65);
            this.txtMaKHMoi.Name = "txtMaKHMoi";
            this.txtMaKHMoi.PreventEnterBeep = true;
            this.txtMaKHMoi.Size = new System.Drawing.Size(392, 27);
            this.txtMaKHMoi.TabIndex = 16;
            // 
            // frmloainuocuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(521, 205);
            this.Controls.Add(this.gradearengPass_2);
            this.DoubleBuffered = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmloainuocuong";
            this.Padding = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Text = "Doi ten nuoc uong";
            this.Load += new System.EventHandler(this.frmloainuocuong_Load);
            this.gradearengPass_2.ResumeLayout(false);
            this.gradearengPass_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.SqlClient.SqlConnection conn;
        private System.Data.SqlClient.SqlCommand cmnd;
    }
}
