namespace PellaLio.Admin
{
    partial class frmchondong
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
            this.dgvdong = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdong)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvdong
            // 
            this.dgvdong.AllowUserToAddRows = false;
            this.dgvdong.AllowUserToDeleteRows = false;
            this.dgvdong.Location = new System.Drawing.Point(12, 12);
            this.dgvdong.MultiSelect = false;
            this.dgvdong.Name = "dgvdong";
            this.dgvdong.ReadOnly = true;
            this.dgvdong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvdong.Size = new System.Drawing.Size(556, 289);
            this.dgvdong.TabIndex = 0;
            this.dgvdong.DoubleClick += new System.EventHandler(this.dgvdong_DoubleClick);
            this.dgvdong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvdong_KeyDown);
            // 
            // frmchondong
            // 
            this.ClientSize = new System.Drawing.Size(580, 313);
            this.Controls.Add(this.dgvdong);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmchondong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn dòng cần sửa";
            this.Load += new System.EventHandler(this.frmchondong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdong)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvdong;
    }
}
