namespace PellaLio.Admin
{
    /// <summary>The customer search, opened to pick the customer of a booking (gift form).</summary>
    public partial class frmtimkhachang_booking : frmtimkhachhang_nhanvien
    {
        public frmtimkhachang_booking()
        {
            InitializeComponent();
        }
    }
}
