namespace PellaLio.Admin
{
    partial class frmdatban_gopban_nhap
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
            this.lblbangop = new DevComponents.DotNetBar.LabelX();
            this.cmbbangop = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblbannhan = new DevComponents.DotNetBar.LabelX();
            this.cmbbannhan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btngop = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lblbangop.Location = new System.Drawing.Point(12, 15);
            this.lblbangop.Name = "lblbangop";
            this.lblbangop.Size = new System.Drawing.Size(100, 23);
            this.lblbangop.Text = "Gộp bàn";
            this.cmbbangop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbangop.Location = new System.Drawing.Point(120, 15);
            this.cmbbangop.Name = "cmbbangop";
            this.cmbbangop.Size = new System.Drawing.Size(160, 21);
            this.cmbbangop.TabIndex = 0;
            this.lblbannhan.Location = new System.Drawing.Point(12, 50);
            this.lblbannhan.Name = "lblbannhan";
            this.lblbannhan.Size = new System.Drawing.Size(100, 23);
            this.lblbannhan.Text = "Vào bàn";
            this.cmbbannhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbannhan.Location = new System.Drawing.Point(120, 50);
            this.cmbbannhan.Name = "cmbbannhan";
            this.cmbbannhan.Size = new System.Drawing.Size(160, 21);
            this.cmbbannhan.TabIndex = 1;
            this.btngop.Location = new System.Drawing.Point(100, 90);
            this.btngop.Name = "btngop";
            this.btngop.Size = new System.Drawing.Size(85, 30);
            this.btngop.TabIndex = 2;
            this.btngop.Text = "Gộp bàn";
            this.btngop.Click += new System.EventHandler(this.btngop_Click);
            this.btnthoat.Location = new System.Drawing.Point(195, 90);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(85, 30);
            this.btnthoat.TabIndex = 3;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            this.ClientSize = new System.Drawing.Size(300, 135);
            this.Controls.Add(this.lblbangop);
            this.Controls.Add(this.cmbbangop);
            this.Controls.Add(this.lblbannhan);
            this.Controls.Add(this.cmbbannhan);
            this.Controls.Add(this.btngop);
            this.Controls.Add(this.btnthoat);
            this.Name = "frmdatban_gopban_nhap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GỘP BÀN";
            this.Load += new System.EventHandler(this.frmdatban_gopban_nhap_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lblbangop;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbangop;
        private DevComponents.DotNetBar.LabelX lblbannhan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbannhan;
        private DevComponents.DotNetBar.ButtonX btngop;
        private DevComponents.DotNetBar.ButtonX btnthoat;
    }
}
