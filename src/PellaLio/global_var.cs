using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PellaLio
{
    /// <summary>
    /// Values and helpers shared by the whole program.
    /// </summary>
    public static class global_var
    {
        private const string KhoaAES = "PellaLio";
        private static readonly byte[] MuoiAES = Encoding.ASCII.GetBytes("PellaLioSalt2016");
        private static frmMain _formMain;

        /// <summary>
        /// The one main window; a new one is made when there is none yet or the last was closed.
        /// </summary>
        public static frmMain GetFormMain()
        {
            if (_formMain == null || _formMain.IsDisposed)
            {
                _formMain = new frmMain();
            }
            return _formMain;
        }

        /// <summary>
        /// The value as text; null and DBNull give "".
        /// </summary>
        public static string convert_string(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// AES encryption of the text with the program's key, as Base64; the same text always gives the same result.
        /// </summary>
        public static string EncryptStringAES(string plainText)
        {
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(KhoaAES, MuoiAES))
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(plainText ?? "");
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }
}
