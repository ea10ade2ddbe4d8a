using CauHinhSerVer_version2;

namespace PellaLio.Class
{
    /// <summary>Database shortcuts.</summary>
    public static class ham
    {
        /// <summary>Runs a statement on the local server.</summary>
        public static int ExecuteCommand(ConnectionHelper kn, string sql)
        {
            return kn.ExecSql_NonQuery(sql);
        }
    }
}
