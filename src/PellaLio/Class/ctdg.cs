using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>Network check.</summary>
    public static class ctdg
    {
        /// <summary>True when the central server answers.</summary>
        public static bool CheckNetIsAvailable(ConnectionHelper kn)
        {
            return kn.checkConnect();
        }
    }
}
