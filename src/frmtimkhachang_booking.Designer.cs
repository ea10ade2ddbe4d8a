namespace PellaLio.Admin
{
    partial class frmtimkhachang_booking
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "frmtimkhachang_booking";
            this.Text = "Tìm khách hàng đặt";
            this.ResumeLayout(false);
        }
    }
}
