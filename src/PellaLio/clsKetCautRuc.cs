using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>
    /// Connections and stored values of the login.
    /// </summary>
    public static class clsKetCautRuc
    {
        /// <summary>
        /// The form of a value as it is stored in the database (the value itself, trimmed).
        /// </summary>
        public static string store_value(ConnectionHelper kn, string giatri)
        {
            return (giatri ?? "").Trim();
        }

        /// <summary>
        /// As store_value; the login calls it with the account name once it is accepted.
        /// </summary>
        public static string store_value(ConnectionHelper kn, string giatri, bool ghinho)
        {
            return store_value(kn, giatri);
        }

        /// <summary>
        /// A new, closed connection to the local database.
        /// </summary>
        public static SqlConnection Get_Data_conn_Admin(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        /// <summary>
        /// Opens the connection when it is not open yet.
        /// </summary>
        public static void OpenConnection(SqlConnection con)
        {
            if (con.State != ConnectionState.Open)
            {
                con.Open();
            }
        }
    }
}
