using System;

namespace PELLALIO
{
    /// <summary>Error text of the VIP card form.</summary>
    public static class clsmacdinh
    {
        /// <summary>The text to show for an error.</summary>
        public static string Showerror(Exception ex)
        {
            return ex.Message;
        }
    }
}
