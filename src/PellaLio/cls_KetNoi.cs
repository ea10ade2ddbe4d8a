using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>The local connection, handed out closed, and opening it.</summary>
    public static class cls_KetNoi
    {
        public static SqlConnection connectDataBase(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        public static void SetRunning(SqlConnection con)
        {
            con.Open();
        }
    }
}
