namespace PellaLio.Admin
{
    partial class frmdatban_thevip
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
            this.lblmasothe = new DevComponents.DotNetBar.LabelX();
            this.txtmasothe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvthevip = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvthevip)).BeginInit();
            this.SuspendLayout();
            // 
            // lblmasothe
            // 
            this.lblmasothe.Location = new System.Drawing.Point(12, 12);
            this.lblmasothe.Name = "lblmasothe";
            this.lblmasothe.Size = new System.Drawing.Size(90, 23);
            this.lblmasothe.TabIndex = 0;
            this.lblmasothe.Text = "Số thẻ";
            // 
            // txtmasothe
            // 
            this.txtmasothe.Location = new System.Drawing.Point(108, 12);
            this.txtmasothe.Name = "txtmasothe";
            this.txtmasothe.Size = new System.Drawing.Size(360, 20);
            this.txtmasothe.TabIndex = 1;
            this.txtmasothe.TextChanged += new System.EventHandler(this.txtmasothe_TextChanged);
            // 
            // dgvthevip
            // 
            this.dgvthevip.AllowUserToAddRows = false;
            this.dgvthevip.AllowUserToDeleteRows = false;
            this.dgvthevip.Location = new System.Drawing.Point(12, 41);
            this.dgvthevip.MultiSelect = false;
            this.dgvthevip.Name = "dgvthevip";
            this.dgvthevip.ReadOnly = true;
            this.dgvthevip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvthevip.Size = new System.Drawing.Size(456, 260);
            this.dgvthevip.TabIndex = 2;
            this.dgvthevip.DoubleClick += new System.EventHandler(this.dgvthevip_DoubleClick);
            this.dgvthevip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvthevip_KeyDown);
            // 
            // frmdatban_thevip
            // 
            this.ClientSize = new System.Drawing.Size(480, 313);
            this.Controls.Add(this.dgvthevip);
            this.Controls.Add(this.txtmasothe);
            this.Controls.Add(this.lblmasothe);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdatban_thevip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thẻ VIP";
            this.Load += new System.EventHandler(this.frmdatban_thevip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvthevip)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblmasothe;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmasothe;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvthevip;
    }
}
