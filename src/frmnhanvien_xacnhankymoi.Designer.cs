namespace PellaLio.Admin
{
    partial class frmnhanvien_xacnhankymoi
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
            this.lblmadatban = new DevComponents.DotNetBar.LabelX();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblmanv = new DevComponents.DotNetBar.LabelX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnxacnhan = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblmadatban
            // 
            this.lblmadatban.Location = new System.Drawing.Point(12, 12);
            this.lblmadatban.Name = "lblmadatban";
            this.lblmadatban.Size = new System.Drawing.Size(100, 23);
            this.lblmadatban.TabIndex = 0;
            this.lblmadatban.Text = "Mã đặt bàn";
            // 
            // txtmadatban
            // 
            this.txtmadatban.Location = new System.Drawing.Point(118, 12);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.Size = new System.Drawing.Size(220, 20);
            this.txtmadatban.TabIndex = 1;
            this.txtmadatban.ReadOnly = true;
            // 
            // lblmanv
            // 
            this.lblmanv.Location = new System.Drawing.Point(12, 42);
            this.lblmanv.Name = "lblmanv";
            this.lblmanv.Size = new System.Drawing.Size(100, 23);
            this.lblmanv.TabIndex = 2;
            this.lblmanv.Text = "Mã nhân viên";
            // 
            // txtmanv
            // 
            this.txtmanv.Location = new System.Drawing.Point(118, 42);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.Size = new System.Drawing.Size(220, 20);
            this.txtmanv.TabIndex = 3;
            // 
            // btnxacnhan
            // 
            this.btnxacnhan.Location = new System.Drawing.Point(118, 80);
            this.btnxacnhan.Name = "btnxacnhan";
            this.btnxacnhan.Size = new System.Drawing.Size(100, 30);
            this.btnxacnhan.TabIndex = 4;
            this.btnxacnhan.Text = "Xác nhận";
            this.btnxacnhan.Click += new System.EventHandler(this.btnxacnhan_Click);
            // 
            // btnthoat
            // 
            this.btnthoat.Location = new System.Drawing.Point(238, 80);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(100, 30);
            this.btnthoat.TabIndex = 5;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // frmnhanvien_xacnhankymoi
            // 
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.btnthoat);
            this.Controls.Add(this.btnxacnhan);
            this.Controls.Add(this.txtmanv);
            this.Controls.Add(this.lblmanv);
            this.Controls.Add(this.txtmadatban);
            this.Controls.Add(this.lblmadatban);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmnhanvien_xacnhankymoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhân viên xác nhận";
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblmadatban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        private DevComponents.DotNetBar.LabelX lblmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.ButtonX btnxacnhan;
        private DevComponents.DotNetBar.ButtonX btnthoat;
    }
}
