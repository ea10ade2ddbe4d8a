namespace PellaLio.Admin
{
    partial class frmchuyenban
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
            this.lblbancu = new DevComponents.DotNetBar.LabelX();
            this.cmbbancu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblbanmoi = new DevComponents.DotNetBar.LabelX();
            this.cmbbanmoi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnchuyen = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lblbancu.Location = new System.Drawing.Point(12, 15);
            this.lblbancu.Name = "lblbancu";
            this.lblbancu.Size = new System.Drawing.Size(100, 23);
            this.lblbancu.Text = "Bàn đang có khách";
            this.cmbbancu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbancu.Location = new System.Drawing.Point(120, 15);
            this.cmbbancu.Name = "cmbbancu";
            this.cmbbancu.Size = new System.Drawing.Size(160, 21);
            this.cmbbancu.TabIndex = 0;
            this.lblbanmoi.Location = new System.Drawing.Point(12, 50);
            this.lblbanmoi.Name = "lblbanmoi";
            this.lblbanmoi.Size = new System.Drawing.Size(100, 23);
            this.lblbanmoi.Text = "Chuyển sang bàn";
            this.cmbbanmoi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbanmoi.Location = new System.Drawing.Point(120, 50);
            this.cmbbanmoi.Name = "cmbbanmoi";
            this.cmbbanmoi.Size = new System.Drawing.Size(160, 21);
            this.cmbbanmoi.TabIndex = 1;
            this.btnchuyen.Location = new System.Drawing.Point(100, 90);
            this.btnchuyen.Name = "btnchuyen";
            this.btnchuyen.Size = new System.Drawing.Size(85, 30);
            this.btnchuyen.TabIndex = 2;
            this.btnchuyen.Text = "Chuyển bàn";
            this.btnchuyen.Click += new System.EventHandler(this.btnchuyen_Click);
            this.btnthoat.Location = new System.Drawing.Point(195, 90);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(85, 30);
            this.btnthoat.TabIndex = 3;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            this.ClientSize = new System.Drawing.Size(300, 135);
            this.Controls.Add(this.lblbancu);
            this.Controls.Add(this.cmbbancu);
            this.Controls.Add(this.lblbanmoi);
            this.Controls.Add(this.cmbbanmoi);
            this.Controls.Add(this.btnchuyen);
            this.Controls.Add(this.btnthoat);
            this.Name = "frmchuyenban";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ĐỔI BÀN";
            this.Load += new System.EventHandler(this.frmchuyenban_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lblbancu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbancu;
        private DevComponents.DotNetBar.LabelX lblbanmoi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbanmoi;
        private DevComponents.DotNetBar.ButtonX btnchuyen;
        private DevComponents.DotNetBar.ButtonX btnthoat;
    }
}
