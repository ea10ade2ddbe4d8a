namespace CauHinhSerVer_version2
{
    /// <summary>Counters.</summary>
    public static class clsBienBoDem
    {
        /// <summary>
        /// The code after ma: its trailing number plus one, written with the given number format after
        /// the same leading text ("1" when ma is empty).
        /// </summary>
        public static string Tang(ConnectionHelper kn, string ma, string format)
        {
            string so = ma ?? "";
            int i = so.Length;
            while (i > 0 && char.IsDigit(so[i - 1]))
            {
                i--;
            }
            long n;
            long.TryParse(so.Substring(i), out n);
            return so.Substring(0, i) + (n + 1).ToString(format);
        }
    }
}
