namespace PellaLio.Admin
{
    partial class frmtrangchu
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
            this.lbltaikhoan = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbltaikhoan
            // 
            this.lbltaikhoan.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbltaikhoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lbltaikhoan.Name = "lbltaikhoan";
            this.lbltaikhoan.Size = new System.Drawing.Size(800, 60);
            this.lbltaikhoan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmtrangchu
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.lbltaikhoan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmtrangchu";
            this.Text = "Trang chủ";
            this.Load += new System.EventHandler(this.frmtrangchu_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbltaikhoan;
    }
}
