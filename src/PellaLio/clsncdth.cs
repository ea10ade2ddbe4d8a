using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Lists and the connection for frmthucdon_sua, on the local server.</summary>
    public static class clsncdth
    {
        public static DataTable gdlHungDT_Tuan(ConnectionHelper kn, string sql)
        {
            return kn.GetDataTable(sql);
        }

        /// <summary>A new, closed connection.</summary>
        public static SqlConnection gdl_kn(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }
    }
}
