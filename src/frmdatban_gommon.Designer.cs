namespace PellaLio.Admin
{
    partial class frmdatban_gommon
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lbldatban = new DevComponents.DotNetBar.LabelX();
            this.txtdatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblmamonan = new DevComponents.DotNetBar.LabelX();
            this.txtmamonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbltenmonan = new DevComponents.DotNetBar.LabelX();
            this.txttenmonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btngop = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbldatban
            // 
            this.lbldatban.Location = new System.Drawing.Point(12, 12);
            this.lbldatban.Name = "lbldatban";
            this.lbldatban.Size = new System.Drawing.Size(100, 23);
            this.lbldatban.TabIndex = 0;
            this.lbldatban.Text = "Mã đặt bàn";
            // 
            // txtdatban
            // 
            this.txtdatban.Location = new System.Drawing.Point(118, 12);
            this.txtdatban.Name = "txtdatban";
            this.txtdatban.Size = new System.Drawing.Size(220, 20);
            this.txtdatban.TabIndex = 1;
            this.txtdatban.ReadOnly = true;
            // 
            // lblmamonan
            // 
            this.lblmamonan.Location = new System.Drawing.Point(12, 42);
            this.lblmamonan.Name = "lblmamonan";
            this.lblmamonan.Size = new System.Drawing.Size(100, 23);
            this.lblmamonan.TabIndex = 2;
            this.lblmamonan.Text = "Mã món";
            // 
            // txtmamonan
            // 
            this.txtmamonan.Location = new System.Drawing.Point(118, 42);
            this.txtmamonan.Name = "txtmamonan";
            this.txtmamonan.Size = new System.Drawing.Size(220, 20);
            this.txtmamonan.TabIndex = 3;
            this.txtmamonan.ReadOnly = true;
            // 
            // lbltenmonan
            // 
            this.lbltenmonan.Location = new System.Drawing.Point(12, 72);
            this.lbltenmonan.Name = "lbltenmonan";
            this.lbltenmonan.Size = new System.Drawing.Size(100, 23);
            this.lbltenmonan.TabIndex = 4;
            this.lbltenmonan.Text = "Tên món";
            // 
            // txttenmonan
            // 
            this.txttenmonan.Location = new System.Drawing.Point(118, 72);
            this.txttenmonan.Name = "txttenmonan";
            this.txttenmonan.Size = new System.Drawing.Size(220, 20);
            this.txttenmonan.TabIndex = 5;
            this.txttenmonan.ReadOnly = true;
            // 
            // btngop
            // 
            this.btngop.Location = new System.Drawing.Point(118, 110);
            this.btngop.Name = "btngop";
            this.btngop.Size = new System.Drawing.Size(100, 30);
            this.btngop.TabIndex = 6;
            this.btngop.Text = "Gộp món";
            this.btngop.Click += new System.EventHandler(this.btngop_Click);
            // 
            // btnthoat
            // 
            this.btnthoat.Location = new System.Drawing.Point(238, 110);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(100, 30);
            this.btnthoat.TabIndex = 7;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // frmdatban_gommon
            // 
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.btnthoat);
            this.Controls.Add(this.btngop);
            this.Controls.Add(this.txttenmonan);
            this.Controls.Add(this.lbltenmonan);
            this.Controls.Add(this.txtmamonan);
            this.Controls.Add(this.lblmamonan);
            this.Controls.Add(this.txtdatban);
            this.Controls.Add(this.lbldatban);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdatban_gommon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gộp món";
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbldatban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdatban;
        private DevComponents.DotNetBar.LabelX lblmamonan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmamonan;
        private DevComponents.DotNetBar.LabelX lbltenmonan;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenmonan;
        private DevComponents.DotNetBar.ButtonX btngop;
        private DevComponents.DotNetBar.ButtonX btnthoat;
    }
}
