using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Queries built for frmthucdon_them.</summary>
    public static class clsProcedure
    {
        /// <summary>The query for the highest value of the column in the table.</summary>
        public static string Proc_CreateTableTemp_Source(ConnectionHelper kn, string table, string column)
        {
            return kn.GetValue_sql(table, column);
        }
    }
}
