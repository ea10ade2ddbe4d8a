using System;

namespace PellaLio.Class
{
    /// <summary>Error handling shortcuts.</summary>
    public static class xulynho
    {
        /// <summary>The text to show for an error.</summary>
        public static string kiemtraloi(Exception ex)
        {
            return ex.Message;
        }

        /// <summary>True when the local server answers.</summary>
        public static bool hangio_check(ConnectionHelper kn)
        {
            return kn.checkOffline();
        }
    }
}
