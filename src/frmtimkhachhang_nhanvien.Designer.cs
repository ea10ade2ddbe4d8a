namespace PellaLio.Admin
{
    partial class frmtimkhachhang_nhanvien
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txttim;
        private DevComponents.DotNetBar.ButtonX btntim;
        private System.Windows.Forms.DataGridView grdkhachhang;
        private DevComponents.DotNetBar.ButtonX btnchon;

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
            this.txttim = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btntim = new DevComponents.DotNetBar.ButtonX();
            this.grdkhachhang = new System.Windows.Forms.DataGridView();
            this.btnchon = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grdkhachhang)).BeginInit();
            this.SuspendLayout();
            // 
            // txttim
            // 
            this.txttim.Location = new System.Drawing.Point(12, 12);
            this.txttim.Name = "txttim";
            this.txttim.Size = new System.Drawing.Size(279, 20);
            this.txttim.TabIndex = 0;
            // 
            // btntim
            // 
            this.btntim.Location = new System.Drawing.Point(297, 10);
            this.btntim.Name = "btntim";
            this.btntim.Size = new System.Drawing.Size(75, 23);
            this.btntim.TabIndex = 1;
            this.btntim.Text = "Tìm";
            this.btntim.Click += new System.EventHandler(this.btntim_Click);
            // 
            // grdkhachhang
            // 
            this.grdkhachhang.AllowUserToAddRows = false;
            this.grdkhachhang.AllowUserToDeleteRows = false;
            this.grdkhachhang.Location = new System.Drawing.Point(12, 40);
            this.grdkhachhang.Name = "grdkhachhang";
            this.grdkhachhang.ReadOnly = true;
            this.grdkhachhang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdkhachhang.Size = new System.Drawing.Size(360, 200);
            this.grdkhachhang.TabIndex = 2;
            this.grdkhachhang.CellDoubleClick += (s, e) => this.btnchon_Click(s, e);
            // 
            // btnchon
            // 
            this.btnchon.Location = new System.Drawing.Point(297, 248);
            this.btnchon.Name = "btnchon";
            this.btnchon.Size = new System.Drawing.Size(75, 23);
            this.btnchon.TabIndex = 3;
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // frmtimkhachhang_nhanvien
            // 
            this.AcceptButton = this.btntim;
            this.ClientSize = new System.Drawing.Size(384, 283);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.grdkhachhang);
            this.Controls.Add(this.btntim);
            this.Controls.Add(this.txttim);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmtimkhachhang_nhanvien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tìm khách hàng";
            this.Load += new System.EventHandler(this.btntim_Click);
            ((System.ComponentModel.ISupportInitialize)(this.grdkhachhang)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
