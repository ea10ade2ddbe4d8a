using System;
using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>Messages, opening and server checks of the VIP card edit form.</summary>
    public static class clsPublic
    {
        /// <summary>Caption of the form's message boxes.</summary>
        public static string mstrThongbao = "Thông báo";

        /// <summary>The text to show for an error.</summary>
        public static string CreateException(Exception ex)
        {
            return ex.Message;
        }

        public static void Open(SqlConnection con)
        {
            con.Open();
        }

        /// <summary>True when the local server answers.</summary>
        public static bool CheckConnectionToServers(ConnectionHelper kn)
        {
            return kn.checkOffline();
        }

        /// <summary>True when the central (confirmation) server answers.</summary>
        public static bool CheckConnectionToServers_xacnhan(ConnectionHelper kn)
        {
            return kn.checkConnect();
        }
    }
}
