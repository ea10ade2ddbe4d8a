using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Splash screen shown after a successful licence registration; it closes itself when its timer ends.
    /// </summary>
    public partial class frmSplasScreen : Form
    {
        public frmSplasScreen()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
