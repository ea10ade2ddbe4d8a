namespace PellaLio.Admin
{
    partial class frmgioihaninlaihoadon_them
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lbltenchuongtrinh;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenchuongtrinh;
        private DevComponents.DotNetBar.LabelX lblsolanin;
        private System.Windows.Forms.NumericUpDown nmsolanin;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private DevComponents.DotNetBar.ButtonX btnthoat;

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
            this.lbltenchuongtrinh = new DevComponents.DotNetBar.LabelX();
            this.txttenchuongtrinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblsolanin = new DevComponents.DotNetBar.LabelX();
            this.nmsolanin = new System.Windows.Forms.NumericUpDown();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.nmsolanin)).BeginInit();
            this.SuspendLayout();
            // 
            // lbltenchuongtrinh
            // 
            this.lbltenchuongtrinh.Location = new System.Drawing.Point(12, 12);
            this.lbltenchuongtrinh.Name = "lbltenchuongtrinh";
            this.lbltenchuongtrinh.Size = new System.Drawing.Size(100, 20);
            this.lbltenchuongtrinh.Text = "Tên chương trình:";
            // 
            // txttenchuongtrinh
            // 
            this.txttenchuongtrinh.Border.Class = "TextBoxBorder";
            this.txttenchuongtrinh.Location = new System.Drawing.Point(118, 12);
            this.txttenchuongtrinh.Name = "txttenchuongtrinh";
            this.txttenchuongtrinh.Size = new System.Drawing.Size(220, 20);
            this.txttenchuongtrinh.TabIndex = 0;
            // 
            // lblsolanin
            // 
            this.lblsolanin.Location = new System.Drawing.Point(12, 40);
            this.lblsolanin.Name = "lblsolanin";
            this.lblsolanin.Size = new System.Drawing.Size(100, 20);
            this.lblsolanin.Text = "Số lần in tối đa:";
            // 
            // nmsolanin
            // 
            this.nmsolanin.Location = new System.Drawing.Point(118, 40);
            this.nmsolanin.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nmsolanin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmsolanin.Name = "nmsolanin";
            this.nmsolanin.Size = new System.Drawing.Size(80, 20);
            this.nmsolanin.TabIndex = 1;
            this.nmsolanin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnluu
            // 
            this.btnluu.Location = new System.Drawing.Point(182, 72);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(75, 26);
            this.btnluu.TabIndex = 2;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // 
            // btnthoat
            // 
            this.btnthoat.Location = new System.Drawing.Point(263, 72);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(75, 26);
            this.btnthoat.TabIndex = 3;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // frmgioihaninlaihoadon_them
            // 
            this.ClientSize = new System.Drawing.Size(350, 110);
            this.Controls.Add(this.lbltenchuongtrinh);
            this.Controls.Add(this.txttenchuongtrinh);
            this.Controls.Add(this.lblsolanin);
            this.Controls.Add(this.nmsolanin);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.btnthoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmgioihaninlaihoadon_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm chương trình giới hạn in lại hóa đơn";
            ((System.ComponentModel.ISupportInitialize)(this.nmsolanin)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
