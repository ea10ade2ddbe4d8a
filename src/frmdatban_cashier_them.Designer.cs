namespace PellaLio.Admin
{
    partial class frmdatban_cashier_them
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
            this.lblban = new DevComponents.DotNetBar.LabelX();
            this.cmbban = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lblban.Location = new System.Drawing.Point(12, 15);
            this.lblban.Name = "lblban";
            this.lblban.Size = new System.Drawing.Size(60, 23);
            this.lblban.Text = "Bàn";
            this.cmbban.Location = new System.Drawing.Point(80, 15);
            this.cmbban.Name = "cmbban";
            this.cmbban.Size = new System.Drawing.Size(180, 21);
            this.cmbban.TabIndex = 0;
            this.btnluu.Location = new System.Drawing.Point(80, 55);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(85, 30);
            this.btnluu.TabIndex = 1;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            this.btnthoat.Location = new System.Drawing.Point(175, 55);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(85, 30);
            this.btnthoat.TabIndex = 2;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.Controls.Add(this.lblban);
            this.Controls.Add(this.cmbban);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.btnthoat);
            this.Name = "frmdatban_cashier_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ĐẶT BÀN";
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lblban;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbban;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private DevComponents.DotNetBar.ButtonX btnthoat;
    }
}
