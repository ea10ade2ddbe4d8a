namespace CauHinhSerVer_version2
{
    /// <summary>Automatic codes.</summary>
    public static class clsMaTuTang
    {
        /// <summary>The highest value of the column, as text; "" when the table is empty.</summary>
        public static string MaTuTang(ConnectionHelper kn, string table, string column)
        {
            return kn.getMaxCode(table, column);
        }
    }
}
