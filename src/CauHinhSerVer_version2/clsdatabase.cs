/*
 * Opens and closes a connection the caller created and keeps. Nothing here creates or disposes a
 * connection.
 */
using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>Opening and closing a caller's connection.</summary>
    public static class clsdatabase
    {
        public static void OpenConnect(SqlConnection con)
        {
            con.Open();
        }

        public static void CloseConnect(SqlConnection con)
        {
            con.Close();
        }
    }
}
