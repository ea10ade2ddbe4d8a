using System;
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>
    /// Reads, logs and checks on the database through a ConnectionHelper.
    /// </summary>
    public static class clsCauTrucBang
    {
        /// <summary>
        /// Writes one activity-log row: who did what on which form.
        /// </summary>
        public static void load_config_query(ConnectionHelper kn, string taikhoan, string tenform, string hanhdong)
        {
            kn.LogActivity(taikhoan, tenform, hanhdong);
        }

        /// <summary>
        /// Runs the query through a SqlDataReader and returns its rows.
        /// </summary>
        public static DataTable LoadDBbyDataReader(ConnectionHelper kn, string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = kn.GetConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
            }
            return dt;
        }

        /// <summary>
        /// The error's message as shown to the user.
        /// </summary>
        public static string MsgLoi(Exception ex)
        {
            return ex.Message;
        }

        /// <summary>
        /// True when the central server answers.
        /// </summary>
        public static bool checkConnection(ConnectionHelper kn)
        {
            return kn.checkConnect();
        }

        /// <summary>
        /// True when the local server answers.
        /// </summary>
        public static bool checkOpen(ConnectionHelper kn)
        {
            return kn.checkOffline();
        }
    }
}
