using System.Windows.Forms;

namespace PellaLio.Class
{
    /// <summary>Program-wide names.</summary>
    public static class defines
    {
        /// <summary>The program's name, used as the caption of its message boxes.</summary>
        public static string tenphanmem = Application.ProductName;
    }
}
