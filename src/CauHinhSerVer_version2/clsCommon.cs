using System.Data;

namespace CauHinhSerVer_version2
{
    /// <summary>Queries on the local database through a connection helper.</summary>
    public static class clsCommon
    {
        public static DataTable Laylaitable(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }

        public static void ExecuteSql(ConnectionHelper helper, string sql)
        {
            helper.ExecSql_NonQuery(sql);
        }
    }
}
