namespace PellaLio.Admin
{
    partial class frmtimnhanvien_baolanh
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdnhanvien;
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
            this.grdnhanvien = new System.Windows.Forms.DataGridView();
            this.btnchon = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grdnhanvien)).BeginInit();
            this.SuspendLayout();
            // 
            // grdnhanvien
            // 
            this.grdnhanvien.AllowUserToAddRows = false;
            this.grdnhanvien.AllowUserToDeleteRows = false;
            this.grdnhanvien.Location = new System.Drawing.Point(12, 12);
            this.grdnhanvien.Name = "grdnhanvien";
            this.grdnhanvien.ReadOnly = true;
            this.grdnhanvien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdnhanvien.Size = new System.Drawing.Size(360, 200);
            this.grdnhanvien.TabIndex = 0;
            this.grdnhanvien.CellDoubleClick += (s, e) => this.btnchon_Click(s, e);
            // 
            // btnchon
            // 
            this.btnchon.Location = new System.Drawing.Point(297, 220);
            this.btnchon.Name = "btnchon";
            this.btnchon.Size = new System.Drawing.Size(75, 23);
            this.btnchon.TabIndex = 1;
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // frmtimnhanvien_baolanh
            // 
            this.ClientSize = new System.Drawing.Size(384, 255);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.grdnhanvien);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmtimnhanvien_baolanh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tìm nhân viên";
            this.Load += new System.EventHandler(this.frmtimnhanvien_baolanh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdnhanvien)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
