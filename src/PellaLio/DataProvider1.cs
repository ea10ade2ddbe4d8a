using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Database calls of the order edit screen, made through the connection helper.</summary>
    public static class DataProvider1
    {
        public static DataTable GetDataTable(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }

        public static void execCommand(ConnectionHelper helper, string sql)
        {
            helper.ExecSql_NonQuery(sql);
        }

        /// <summary>A new, closed connection to the local database.</summary>
        public static SqlConnection GetConnection(ConnectionHelper helper)
        {
            return helper.GetConnection();
        }

        /// <summary>Writes the message and its detail to the error log.</summary>
        public static void Error_LOG(ConnectionHelper helper, string message, string detail)
        {
            helper.ghilog_loi(message + " | " + detail);
        }
    }
}
