using System.Windows.Forms;
using PellaLio;

namespace Mn.BLL
{
    /// <summary>The logged-in session.</summary>
    public static class SessionInfo
    {
        /// <summary>The account shown in the open main window; "" when none is open.</summary>
        public static string GetUserName(Form form)
        {
            foreach (Form f in Application.OpenForms)
            {
                frmMain main = f as frmMain;
                if (main != null)
                {
                    return main.USER_MAIN;
                }
            }
            return "";
        }
    }
}
