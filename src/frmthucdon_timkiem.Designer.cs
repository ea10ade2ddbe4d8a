namespace PellaLio.Admin
{
    partial class frmthucdon_timkiem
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
            this.dgvthucdon = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvthucdon)).BeginInit();
            this.SuspendLayout();
            // 
            // lbltimten
            // 
            this.lbltimten.Location = new System.Drawing.Point(12, 12);
            this.lbltimten.Name = "lbltimten";
            this.lbltimten.Size = new System.Drawing.Size(90, 23);
            this.lbltimten.TabIndex = 0;
            this.lbltimten.Text = "Tên món";
            // 
            // txttimten
            // 
            this.txttimten.Location = new System.Drawing.Point(108, 12);
            this.txttimten.Name = "txttimten";
            this.txttimten.Size = new System.Drawing.Size(360, 20);
            this.txttimten.TabIndex = 1;
            this.txttimten.TextChanged += new System.EventHandler(this.txttimten_TextChanged);
            // 
            // dgvthucdon
            // 
            this.dgvthucdon.AllowUserToAddRows = false;
            this.dgvthucdon.AllowUserToDeleteRows = false;
            this.dgvthucdon.Location = new System.Drawing.Point(12, 41);
            this.dgvthucdon.MultiSelect = false;
            this.dgvthucdon.Name = "dgvthucdon";
            this.dgvthucdon.ReadOnly = true;
            this.dgvthucdon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvthucdon.Size = new System.Drawing.Size(456, 260);
            this.dgvthucdon.TabIndex = 2;
            this.dgvthucdon.DoubleClick += new System.EventHandler(this.dgvthucdon_DoubleClick);
            this.dgvthucdon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvthucdon_KeyDown);
            // 
            // frmthucdon_timkiem
            // 
            this.ClientSize = new System.Drawing.Size(480, 313);
            this.Controls.Add(this.dgvthucdon);
            this.Controls.Add(this.txttimten);
            this.Controls.Add(this.lbltimten);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmthucdon_timkiem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm món ăn";
            this.Load += new System.EventHandler(this.frmthucdon_timkiem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvthucdon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbltimten;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimten;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvthucdon;
    }
}
