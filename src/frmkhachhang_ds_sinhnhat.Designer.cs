namespace PellaLio.Admin
{
    partial class frmkhachhang_ds_sinhnhat
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tungay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_denngay;
        private DevComponents.DotNetBar.ButtonX btnxem;
        private System.Windows.Forms.DataGridView grdsinhnhat;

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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dt_tungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dt_denngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnxem = new DevComponents.DotNetBar.ButtonX();
            this.grdsinhnhat = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdsinhnhat)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Từ ngày";
            // 
            // dt_tungay
            // 
            this.dt_tungay.CustomFormat = "dd/MM";
            this.dt_tungay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tungay.Location = new System.Drawing.Point(70, 12);
            this.dt_tungay.Name = "dt_tungay";
            this.dt_tungay.Size = new System.Drawing.Size(90, 20);
            this.dt_tungay.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(175, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Đến ngày";
            // 
            // dt_denngay
            // 
            this.dt_denngay.CustomFormat = "dd/MM";
            this.dt_denngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_denngay.Location = new System.Drawing.Point(238, 12);
            this.dt_denngay.Name = "dt_denngay";
            this.dt_denngay.Size = new System.Drawing.Size(90, 20);
            this.dt_denngay.TabIndex = 3;
            // 
            // btnxem
            // 
            this.btnxem.Location = new System.Drawing.Point(397, 10);
            this.btnxem.Name = "btnxem";
            this.btnxem.Size = new System.Drawing.Size(75, 23);
            this.btnxem.TabIndex = 4;
            this.btnxem.Text = "Xem";
            this.btnxem.Click += new System.EventHandler(this.btnxem_Click);
            // 
            // grdsinhnhat
            // 
            this.grdsinhnhat.AllowUserToAddRows = false;
            this.grdsinhnhat.AllowUserToDeleteRows = false;
            this.grdsinhnhat.Location = new System.Drawing.Point(12, 42);
            this.grdsinhnhat.Name = "grdsinhnhat";
            this.grdsinhnhat.ReadOnly = true;
            this.grdsinhnhat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsinhnhat.Size = new System.Drawing.Size(460, 250);
            this.grdsinhnhat.TabIndex = 5;
            // 
            // frmkhachhang_ds_sinhnhat
            // 
            this.ClientSize = new System.Drawing.Size(484, 304);
            this.Controls.Add(this.grdsinhnhat);
            this.Controls.Add(this.btnxem);
            this.Controls.Add(this.dt_denngay);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dt_tungay);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmkhachhang_ds_sinhnhat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách sinh nhật khách hàng";
            this.Load += new System.EventHandler(this.btnxem_Click);
            ((System.ComponentModel.ISupportInitialize)(this.grdsinhnhat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
