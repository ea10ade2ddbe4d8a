namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_huybill : DevComponents.DotNetBar.OfficeForm
    {
        public frmhoadon_dieuchinh_huybill()
        {
            // Wires ManagerCodeBox.Click, so a click on the manager code opens the staff search.
            InitializeComponent();
        }
    }
}
