using System;
using System.Data;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Queries on the local database through a connection helper.</summary>
    public static class thu_vien_chung
    {
        public static void excute_query(ConnectionHelper helper, string sql)
        {
            helper.ExecSql_NonQuery(sql);
        }

        public static DataTable excute_dataTable(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }
    }

    /// <summary>The server's clock.</summary>
    public static class ctime
    {
        public static DateTime Hien_ThoiGian_PC_Sever(ConnectionHelper helper)
        {
            return Convert.ToDateTime(helper.GetDataTable("SELECT GETDATE()").Rows[0][0]);
        }
    }
}
