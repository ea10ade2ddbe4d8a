using CauHinhSerVer_version2;

namespace PellaLio
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        private string kzt;
        private ConnectionHelper kzr = new ConnectionHelper();

        public frmMain()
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
            this.components = new System.ComponentModel.Container();
            this.kso = new System.Windows.Forms.MenuStrip();
            this.mnuGiaoDien = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeSilver = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlue2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeSilver2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlack2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlue2012 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeOfficeLight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThongBao = new System.Windows.Forms.ToolStripMenuItem();
            this.kvi = new System.Windows.Forms.ToolStripMenuItem();
            this.kuw = new System.Windows.Forms.ToolStripMenuItem();
            this.kwk = new System.Windows.Forms.ToolStripMenuItem();
            this.ksy = new DevComponents.DotNetBar.SuperTabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ksx = new System.Windows.Forms.ToolStripStatusLabel();
            this.kxl = new System.Windows.Forms.ToolStripStatusLabel();
            this.kst = new System.Windows.Forms.NotifyIcon(this.components);
            this.kts = new System.Windows.Forms.NotifyIcon(this.components);
            this.ktp = new System.Windows.Forms.NotifyIcon(this.components);
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.kso.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kso
            // 
            this.kso.Enabled = false;
            this.kso.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGiaoDien,
            this.mnuThongBao});
            this.kso.Name = "kso";
            // 
            // mnuGiaoDien
            // 
            this.mnuGiaoDien.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ThemeBlue,
            this.ThemeSilver,
            this.ThemeBlack,
            this.ThemeGreen,
            this.ThemeBlue2010,
            this.ThemeSilver2010,
            this.ThemeBlack2010,
            this.ThemeBlue2012,
            this.ThemeOfficeLight});
            this.mnuGiaoDien.Name = "mnuGiaoDien";
            this.mnuGiaoDien.Text = "Giao diện";
            this.ThemeBlue.Text = "Xanh";
            this.ThemeBlue.Click += new System.EventHandler(this.ThemeBlue_Click);
            this.ThemeSilver.Text = "Xám";
            this.ThemeSilver.Click += new System.EventHandler(this.ThemeSilver_Click);
            this.ThemeBlack.Text = "Đen";
            this.ThemeBlack.Click += new System.EventHandler(this.ThemeBlack_Click);
            this.ThemeGreen.Text = "Xanh lá";
            this.ThemeGreen.Click += new System.EventHandler(this.ThemeGreen_Click);
            this.ThemeBlue2010.Text = "Xanh Office 2010";
            this.ThemeBlue2010.Click += new System.EventHandler(this.ThemeBlue2010_Click);
            this.ThemeSilver2010.Text = "Xám Office 2010";
            this.ThemeSilver2010.Click += new System.EventHandler(this.ThemeSilver2010_Click);
            this.ThemeBlack2010.Text = "Đen Office 2010";
            this.ThemeBlack2010.Click += new System.EventHandler(this.ThemeBlack2010_Click);
            this.ThemeBlue2012.Text = "Xanh Windows 7";
            this.ThemeBlue2012.Click += new System.EventHandler(this.ThemeBlue2012_Click);
            this.ThemeOfficeLight.Text = "Xanh thông thường";
            this.ThemeOfficeLight.Click += new System.EventHandler(this.ThemeOfficeLight_Click);
            // 
            // mnuThongBao
            // 
            this.mnuThongBao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kvi,
            this.kuw,
            this.kwk});
            this.mnuThongBao.Name = "mnuThongBao";
            this.mnuThongBao.Text = "Thông báo";
            this.kvi.Checked = true;
            this.kvi.CheckOnClick = true;
            this.kvi.Text = "Đơn hàng tăng giá";
            this.kuw.Checked = true;
            this.kuw.CheckOnClick = true;
            this.kuw.Text = "Hàng thiếu";
            this.kwk.Checked = true;
            this.kwk.CheckOnClick = true;
            this.kwk.Text = "Kiểm kê";
            // 
            // ksy
            // 
            this.ksy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ksy.Name = "ksy";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ksx,
            this.kxl});
            this.statusStrip1.Name = "statusStrip1";
            this.ksx.Name = "ksx";
            this.kxl.Name = "kxl";
            // 
            // kst, kts, ktp
            // 
            this.kst.Text = "Tăng giá";
            this.kts.Text = "Hàng thiếu";
            this.ktp.Text = "Kiểm kê";
            // 
            // CheckTimer
            // 
            this.CheckTimer.Enabled = true;
            this.CheckTimer.Interval = 60000;
            this.CheckTimer.Tick += new System.EventHandler(this.CheckTimer_Tick);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.ksy);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.kso);
            this.MainMenuStrip = this.kso;
            this.Name = "frmMain";
            this.Text = "PellaLio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.kso.ResumeLayout(false);
            this.kso.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip kso;
        private System.Windows.Forms.ToolStripMenuItem mnuGiaoDien;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlue;
        private System.Windows.Forms.ToolStripMenuItem ThemeSilver;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlack;
        private System.Windows.Forms.ToolStripMenuItem ThemeGreen;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlue2010;
        private System.Windows.Forms.ToolStripMenuItem ThemeSilver2010;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlack2010;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlue2012;
        private System.Windows.Forms.ToolStripMenuItem ThemeOfficeLight;
        private System.Windows.Forms.ToolStripMenuItem mnuThongBao;
        private System.Windows.Forms.ToolStripMenuItem kvi;
        private System.Windows.Forms.ToolStripMenuItem kuw;
        private System.Windows.Forms.ToolStripMenuItem kwk;
        private DevComponents.DotNetBar.SuperTabControl ksy;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ksx;
        private System.Windows.Forms.ToolStripStatusLabel kxl;
        private System.Windows.Forms.NotifyIcon kst;
        private System.Windows.Forms.NotifyIcon kts;
        private System.Windows.Forms.NotifyIcon ktp;
        private System.Windows.Forms.Timer CheckTimer;
    }
}
