using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    partial class frmdanhsachban_telrizo:DevComponents.DotNetBar.OfficeForm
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
            this.components = new System.ComponentModel.Container();
            this.grpTop = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtthongbao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtthoigian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btninlai = new DevComponents.DotNetBar.ButtonX();
            this.btngopban = new DevComponents.DotNetBar.ButtonX();
            this.btnchuyenban = new DevComponents.DotNetBar.ButtonX();
            this.btnthutien = new DevComponents.DotNetBar.ButtonX();
            this.txtsoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnban = new System.Windows.Forms.Panel();
            this.timerban = new System.Windows.Forms.Timer(this.components);
            this.grpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.BackColor = System.Drawing.SystemColors.Control;
            this.grpTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpTop.Controls.Add(this.txtthongbao);
            this.grpTop.Controls.Add(this.txtphu);
            this.grpTop.Controls.Add(this.txtthoigian);
            this.grpTop.Controls.Add(this.btninlai);
            this.grpTop.Controls.Add(this.btngopban);
            this.grpTop.Controls.Add(this.btnchuyenban);
            this.grpTop.Controls.Add(this.btnthutien);
            this.grpTop.Controls.Add(this.txtsoban);
            this.grpTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(899, 104);
            // 
            // 
            // 
            this.grpTop.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpTop.Style.BackColorGradientAngle = 70;
            this.grpTop.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpTop.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTop.Style.BorderBottomWidth = 1;
            this.grpTop.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpTop.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTop.Style.BorderLeftWidth = 1;
            this.grpTop.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTop.Style.BorderRightWidth = 1;
            this.grpTop.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTop.Style.BorderTopWidth = 1;
            this.grpTop.Style.CornerDiameter = 4;
            this.grpTop.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpTop.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpTop.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpTop.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.grpTop.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpTop.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTop.TabIndex = 0;
            // 
            // txtthongbao
            // 
            // 
            // 
            // 
            this.txtthongbao.Border.Class = "TextBoxBorder";
            this.txtthongbao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtthongbao.Location = new System.Drawing.Point(14, 69);
            this.txtthongbao.Name = "txtthongbao";
            this.txtthongbao.PreventEnterBeep = true;
            this.txtthongbao.ReadOnly = true;
            this.txtthongbao.Size = new System.Drawing.Size(674, 26);
            this.txtthongbao.TabIndex = 0;
            this.txtthongbao.TabStop = false;
            // 
            // txtphu
            // 
            // 
            // 
            // 
            this.txtphu.Border.Class = "TextBoxBorder";
            this.txtphu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtphu.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtphu.Location = new System.Drawing.Point(0, 0);
            this.txtphu.Name = "txtphu";
            this.txtphu.Size = new System.Drawing.Size(0, 26);
            this.txtphu.TabIndex = 7;
            this.txtphu.Text = "";
            // 
            // txtthoigian
            // 
            // 
            // 
            // 
            this.txtthoigian.Border.Class = "TextBoxBorder";
            this.txtthoigian.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtthoigian.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtthoigian.Location = new System.Drawing.Point(0, 0);
            this.txtthoigian.Name = "txtthoigian";
            this.txtthoigian.Size = new System.Drawing.Size(0, 20);
            this.txtthoigian.TabIndex = 8;
            this.txtthoigian.Text = "";
            this.txtthoigian.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtthoigian_KeyPress);
            // 
            // btninlai
            // 
            this.btninlai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btninlai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btninlai.Dock = System.Windows.Forms.DockStyle.Left;
            this.btninlai.Location = new System.Drawing.Point(0, 0);
            this.btninlai.Name = "btninlai";
            this.btninlai.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Alt1);
            this.btninlai.Size = new System.Drawing.Size(65, 32);
            this.btninlai.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btninlai.TabIndex = 9;
            this.btninlai.Text = "F1-Kiểm tra thông tin";
            this.btninlai.Click += new System.EventHandler(this.btninlai_Click);
            // 
            // btngopban
            // 
            this.btngopban.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngopban.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngopban.Dock = System.Windows.Forms.DockStyle.Left;
            this.btngopban.Location = new System.Drawing.Point(0, 0);
            this.btngopban.Name = "btngopban";
            this.btngopban.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Alt2);
            this.btngopban.Size = new System.Drawing.Size(65, 32);
            this.btngopban.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btngopban.TabIndex = 10;
            this.btngopban.Text = "F2-Nhấn nút này gọp bàn";
            this.btngopban.Click += new System.EventHandler(this.btngopban_Click);
            // 
            // btnchuyenban
            // 
            this.btnchuyenban.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnchuyenban.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnchuyenban.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnchuyenban.Location = new System.Drawing.Point(0, 0);
            this.btnchuyenban.Name = "btnchuyenban";
            this.btnchuyenban.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Alt3);
            this.btnchuyenban.Size = new System.Drawing.Size(65, 32);
            this.btnchuyenban.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnchuyenban.TabIndex = 11;
            this.btnchuyenban.Text = "F3-Nhấn nút này đổi bàn";
            this.btnchuyenban.Click += new System.EventHandler(this.btnchuyenban_Click);
            // 
            // btnthutien
            // 
            this.btnthutien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthutien.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthutien.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnthutien.Location = new System.Drawing.Point(0, 0);
            this.btnthutien.Name = "btnthutien";
            this.btnthutien.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Alt4);
            this.btnthutien.Size = new System.Drawing.Size(65, 32);
            this.btnthutien.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnthutien.TabIndex = 12;
            this.btnthutien.Text = "F4-Nhấn nút này thu tiền";
            this.btnthutien.Click += new System.EventHandler(this.laytrangthai);
            // 
            // txtsoban
            // 
            // 
            // 
            // 
            this.txtsoban.Border.Class = "TextBoxBorder";
            this.txtsoban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtsoban.Location = new System.Drawing.Point(694, 7);
            this.txtsoban.Name = "txtsoban";
            this.txtsoban.Size = new System.Drawing.Size(112, 87);
            this.txtsoban.TabIndex = 13;
            this.txtsoban.WatermarkText = "";
            this.txtsoban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsoban_KeyDown);
            this.txtsoban.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsoban_KeyPress);
            // 
            // pnban
            // 
            this.pnban.AutoScroll = true;
            this.pnban.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnban.Location = new System.Drawing.Point(0, 104);
            this.pnban.Name = "pnban";
            this.pnban.Size = new System.Drawing.Size(899, 324);
            this.pnban.TabIndex = 2;
            // 
            // timerban
            // 
            this.timerban.Enabled = true;
            this.timerban.Interval = 2200;
            this.timerban.Tick += new System.EventHandler(this.timerban_Tick);
            // 
            // frmdanhsachban_telrizo
            // 
            this.ClientSize = new System.Drawing.Size(899, 428);
            this.Controls.Add(this.pnban);
            this.Controls.Add(this.grpTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmdanhsachban_telrizo";
            this.Text = "DANH SÁCH BÀN";
            this.Load += new System.EventHandler(this.frmdanhsachban_telrizo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmdanhsachban_telrizo_KeyDown);
            this.grpTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        DevComponents.DotNetBar.Controls.GroupPanel grpTop;
        DevComponents.DotNetBar.Controls.TextBoxX txtthongbao;
        DevComponents.DotNetBar.Controls.TextBoxX txtphu;
        DevComponents.DotNetBar.Controls.TextBoxX txtthoigian;
        DevComponents.DotNetBar.ButtonX btninlai;
        DevComponents.DotNetBar.ButtonX btngopban;
        DevComponents.DotNetBar.ButtonX btnchuyenban;
        DevComponents.DotNetBar.ButtonX btnthutien;
        DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
        Panel pnban;
        System.Windows.Forms.Timer timerban;
    
        public string taikhoan_danhsachban;
        public System.Data.DataTable dt_refesh;
    }
}
