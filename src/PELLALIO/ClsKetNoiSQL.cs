using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PELLALIO
{
    /// <summary>Connections and transaction steps of the VIP card form.</summary>
    public static class ClsKetNoiSQL
    {
        /// <summary>Runs the query on the local server and returns its rows.</summary>
        public static DataTable GetDataTable(ConnectionHelper kn, string sql)
        {
            return kn.GetDataTable(sql);
        }

        /// <summary>A closed connection to the local server.</summary>
        public static SqlConnection GetSQLConnection_ThongTin_QLBH(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        /// <summary>A closed connection to the central (online) server.</summary>
        public static SqlConnection GetSQLConnection_ThongTin_QLBH1(ConnectionHelper kn)
        {
            return kn.connection_xacnhan();
        }

        public static void OpenConnectionSqlServer(SqlConnection con)
        {
            con.Open();
        }

        public static void CommitTransaction(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void RoolbackTransaction(SqlTransaction tran)
        {
            tran.Rollback();
        }
    }
}
