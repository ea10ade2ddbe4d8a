using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>The second (central) database.</summary>
    public static class conSQLSERVERKETNOI_Transmagnetic
    {
        /// <summary>A closed connection to the central server.</summary>
        public static SqlConnection Getcnn(ConnectionHelper kn)
        {
            return kn.connection_xacnhan();
        }
    }
}
