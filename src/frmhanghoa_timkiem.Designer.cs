namespace PellaLio.Admin
{
    partial class frmhanghoa_timkiem
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimten;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvhanghoa;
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
            this.txttimten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvhanghoa = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnchon = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvhanghoa)).BeginInit();
            this.SuspendLayout();
            // 
            // txttimten
            // 
            this.txttimten.Location = new System.Drawing.Point(12, 12);
            this.txttimten.Name = "txttimten";
            this.txttimten.Size = new System.Drawing.Size(360, 22);
            this.txttimten.TabIndex = 0;
            this.txttimten.TextChanged += new System.EventHandler(this.txttimten_TextChanged);
            // 
            // dgvhanghoa
            // 
            this.dgvhanghoa.AllowUserToAddRows = false;
            this.dgvhanghoa.AllowUserToDeleteRows = false;
            this.dgvhanghoa.Location = new System.Drawing.Point(12, 40);
            this.dgvhanghoa.MultiSelect = false;
            this.dgvhanghoa.Name = "dgvhanghoa";
            this.dgvhanghoa.ReadOnly = true;
            this.dgvhanghoa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvhanghoa.Size = new System.Drawing.Size(460, 260);
            this.dgvhanghoa.TabIndex = 1;
            this.dgvhanghoa.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvhanghoa_CellDoubleClick);
            // 
            // btnchon
            // 
            this.btnchon.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnchon.Location = new System.Drawing.Point(382, 10);
            this.btnchon.Name = "btnchon";
            this.btnchon.Size = new System.Drawing.Size(90, 25);
            this.btnchon.TabIndex = 2;
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // frmhanghoa_timkiem
            // 
            this.AcceptButton = this.btnchon;
            this.ClientSize = new System.Drawing.Size(484, 312);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.dgvhanghoa);
            this.Controls.Add(this.txttimten);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmhanghoa_timkiem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tìm hàng hóa";
            this.Load += new System.EventHandler(this.frmhanghoa_timkiem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvhanghoa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
