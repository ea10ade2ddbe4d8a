using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>The main (local) database.</summary>
    public static class con数据库
    {
        /// <summary>A closed connection to the local server.</summary>
        public static SqlConnection Getcnn(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }
    }
}
