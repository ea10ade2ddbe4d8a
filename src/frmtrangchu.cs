using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Home page ("Trang chủ") shown in the main window's first tab, greeting the logged-in account.
    /// </summary>
    public partial class frmtrangchu : Form
    {
        public string TAIKHOAN;

        public frmtrangchu()
        {
            InitializeComponent();
        }

        private void frmtrangchu_Load(object sender, EventArgs e)
        {
            lbltaikhoan.Text = "Xin chào " + TAIKHOAN;
        }
    }
}
