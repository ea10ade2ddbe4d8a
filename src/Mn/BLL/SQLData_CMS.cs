using System.Data;
using CauHinhSerVer_version2;

namespace Mn.BLL
{
    /// <summary>Queries of the gift form on the local server.</summary>
    public static class SQLData_CMS
    {
        /// <summary>Runs the query and returns its rows.</summary>
        public static DataTable Data(ConnectionHelper kn, string sql)
        {
            return kn.GetDataTable(sql);
        }

        /// <summary>Runs the statement and returns the number of rows it changed.</summary>
        public static int ExecuteNonQuery(ConnectionHelper kn, string sql)
        {
            return kn.ExecSql_NonQuery(sql);
        }
    }
}
