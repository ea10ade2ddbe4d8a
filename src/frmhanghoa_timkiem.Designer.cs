namespace PellaLio.Admin
{
    partial class frmhanghoa_timkiem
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
            this.lbltimten = new DevComponents.DotNetBar.LabelX();
            this.txttimten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvhanghoa = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvhanghoa)).BeginInit();
            this.SuspendLayout();
            // 
            // lbltimten
            // 
            this.lbltimten.Location = new System.Drawing.Point(12, 12);
            this.lbltimten.Name = "lbltimten";
            this.lbltimten.Size = new System.Drawing.Size(90, 23);
            this.lbltimten.TabIndex = 0;
            this.lbltimten.Text = "Tên hàng hóa";
            // 
            // txttimten
            // 
            this.txttimten.Location = new System.Drawing.Point(108, 12);
            this.txttimten.Name = "txttimten";
            this.txttimten.Size = new System.Drawing.Size(360, 20);
            this.txttimten.TabIndex = 1;
            this.txttimten.TextChanged += new System.EventHandler(this.txttimten_TextChanged);
            this.txttimten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttimten_KeyDown);
            // 
            // dgvhanghoa
            // 
            this.dgvhanghoa.AllowUserToAddRows = false;
            this.dgvhanghoa.AllowUserToDeleteRows = false;
            this.dgvhanghoa.Location = new System.Drawing.Point(12, 41);
            this.dgvhanghoa.MultiSelect = false;
            this.dgvhanghoa.Name = "dgvhanghoa";
            this.dgvhanghoa.ReadOnly = true;
            this.dgvhanghoa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvhanghoa.Size = new System.Drawing.Size(456, 260);
            this.dgvhanghoa.TabIndex = 2;
            this.dgvhanghoa.DoubleClick += new System.EventHandler(this.dgvhanghoa_DoubleClick);
            this.dgvhanghoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvhanghoa_KeyDown);
            // 
            // frmhanghoa_timkiem
            // 
            this.ClientSize = new System.Drawing.Size(480, 313);
            this.Controls.Add(this.dgvhanghoa);
            this.Controls.Add(this.txttimten);
            this.Controls.Add(this.lbltimten);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmhanghoa_timkiem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm hàng hóa";
            this.Load += new System.EventHandler(this.frmhanghoa_timkiem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvhanghoa)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbltimten;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimten;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvhanghoa;
    }
}
