namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_huybill : DevComponents.DotNetBar.OfficeForm
    {
        public frmhoadon_dieuchinh_huybill()
        {
            // Wires ManagerCodeBox.TextChanged, so any later text change opens the staff search.
            InitializeComponent();
        }
    }
}
