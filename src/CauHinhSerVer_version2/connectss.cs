using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>The second (central) server.</summary>
    public static class connectss
    {
        /// <summary>A closed connection to the central server.</summary>
        public static SqlConnection connecction(ConnectionHelper kn)
        {
            return kn.connection_xacnhan();
        }
    }
}
