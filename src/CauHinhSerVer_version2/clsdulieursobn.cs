namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Makes the next code of a numbered series (frmloaimathang_them).
    /// </summary>
    public class clsdulieursobn
    {
        /// <summary>
        /// The code after <paramref name="mahientai"/>: its number part plus one, padded with zeros to
        /// at least the width of <paramref name="macdinh"/>. With no current code the result is
        /// <paramref name="macdinh"/> itself.
        /// </summary>
        public string getdulieu(ConnectionHelper kn, string mahientai, string macdinh)
        {
            string ma = (mahientai ?? "").Trim();
            if (ma == "")
            {
                return macdinh;
            }
            int i = ma.Length;
            while (i > 0 && char.IsDigit(ma[i - 1]))
            {
                i--;
            }
            string so = ma.Substring(i);
            long n;
            long.TryParse(so, out n);
            return ma.Substring(0, i) + (n + 1).ToString().PadLeft(System.Math.Max(so.Length, macdinh.Length), '0');
        }
    }
}
