using System.Security.Cryptography;
using System.Text;

namespace PellaLio.ThuVien
{
    /// <summary>
    /// Tools of the licence registration: derives the registration key from an install code.
    /// </summary>
    public static class Congcu
    {
        /// <summary>
        /// The MD5 hash of the code as hexadecimal text, upper case when <paramref name="chuHoa"/> is set.
        /// </summary>
        public static string made(string ma, bool chuHoa)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(ma ?? "")))
                {
                    sb.Append(b.ToString(chuHoa ? "X2" : "x2"));
                }
            }
            return sb.ToString();
        }
    }
}
