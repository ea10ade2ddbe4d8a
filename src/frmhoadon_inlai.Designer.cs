namespace PellaLio.Admin
{
    partial class frmhoadon_inlai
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

        private void InitializeComponent()
        {
            this.dgvhoadon = new System.Windows.Forms.DataGridView();
            this.btninlai = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvhoadon)).BeginInit();
            this.SuspendLayout();
            this.dgvhoadon.AllowUserToAddRows = false;
            this.dgvhoadon.AllowUserToDeleteRows = false;
            this.dgvhoadon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvhoadon.Location = new System.Drawing.Point(12, 12);
            this.dgvhoadon.MultiSelect = false;
            this.dgvhoadon.Name = "dgvhoadon";
            this.dgvhoadon.ReadOnly = true;
            this.dgvhoadon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvhoadon.Size = new System.Drawing.Size(460, 260);
            this.dgvhoadon.TabIndex = 0;
            this.btninlai.Location = new System.Drawing.Point(292, 282);
            this.btninlai.Name = "btninlai";
            this.btninlai.Size = new System.Drawing.Size(85, 30);
            this.btninlai.TabIndex = 1;
            this.btninlai.Text = "In lại";
            this.btninlai.Click += new System.EventHandler(this.btninlai_Click);
            this.btnthoat.Location = new System.Drawing.Point(387, 282);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(85, 30);
            this.btnthoat.TabIndex = 2;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            this.ClientSize = new System.Drawing.Size(484, 322);
            this.Controls.Add(this.dgvhoadon);
            this.Controls.Add(this.btninlai);
            this.Controls.Add(this.btnthoat);
            this.Name = "frmhoadon_inlai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IN LẠI HÓA ĐƠN";
            this.Load += new System.EventHandler(this.frmhoadon_inlai_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvhoadon)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvhoadon;
        private DevComponents.DotNetBar.ButtonX btninlai;
        private DevComponents.DotNetBar.ButtonX btnthoat;
    }
}
