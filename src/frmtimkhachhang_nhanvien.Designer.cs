namespace PellaLio.Admin
{
    partial class frmtimkhachhang_nhanvien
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
            this.lbltimkiem = new DevComponents.DotNetBar.LabelX();
            this.txttimkiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvkhachhang = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvkhachhang)).BeginInit();
            this.SuspendLayout();
            // 
            // lbltimkiem
            // 
            this.lbltimkiem.Location = new System.Drawing.Point(12, 12);
            this.lbltimkiem.Name = "lbltimkiem";
            this.lbltimkiem.Size = new System.Drawing.Size(90, 23);
            this.lbltimkiem.TabIndex = 0;
            this.lbltimkiem.Text = "Tên / điện thoại";
            // 
            // txttimkiem
            // 
            this.txttimkiem.Location = new System.Drawing.Point(108, 12);
            this.txttimkiem.Name = "txttimkiem";
            this.txttimkiem.Size = new System.Drawing.Size(360, 20);
            this.txttimkiem.TabIndex = 1;
            this.txttimkiem.TextChanged += new System.EventHandler(this.txttimkiem_TextChanged);
            // 
            // dgvkhachhang
            // 
            this.dgvkhachhang.AllowUserToAddRows = false;
            this.dgvkhachhang.AllowUserToDeleteRows = false;
            this.dgvkhachhang.Location = new System.Drawing.Point(12, 41);
            this.dgvkhachhang.MultiSelect = false;
            this.dgvkhachhang.Name = "dgvkhachhang";
            this.dgvkhachhang.ReadOnly = true;
            this.dgvkhachhang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvkhachhang.Size = new System.Drawing.Size(456, 260);
            this.dgvkhachhang.TabIndex = 2;
            this.dgvkhachhang.DoubleClick += new System.EventHandler(this.dgvkhachhang_DoubleClick);
            this.dgvkhachhang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvkhachhang_KeyDown);
            // 
            // frmtimkhachhang_nhanvien
            // 
            this.ClientSize = new System.Drawing.Size(480, 313);
            this.Controls.Add(this.dgvkhachhang);
            this.Controls.Add(this.txttimkiem);
            this.Controls.Add(this.lbltimkiem);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmtimkhachhang_nhanvien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm khách hàng";
            this.Load += new System.EventHandler(this.frmtimkhachhang_nhanvien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvkhachhang)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbltimkiem;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimkiem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvkhachhang;
    }
}
