using PellaLio;

namespace PellaLio.Admin
{
    public partial class frmthucdon_giaidoan_them : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
    }
}
