using System.Data;

namespace CauHinhSerVer_version2
{
    /// <summary>Queries.</summary>
    public static class clsThuTucDuLieu
    {
        /// <summary>The rows of a query on the local server.</summary>
        public static DataTable BangDuLieu(ConnectionHelper kn, string sql)
        {
            return kn.GetDataTable(sql);
        }
    }
}
