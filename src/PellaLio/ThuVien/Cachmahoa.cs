using System;
using System.Security.Cryptography;
using System.Text;

namespace PellaLio.ThuVien
{
    /// <summary>
    /// Encoding of the install code shown on the licence registration form.
    /// </summary>
    public static class Cachmahoa
    {
        private const string Khoa = "PellaLio";

        /// <summary>
        /// TripleDES (ECB) of the text, Base64; with useHashing the key is the MD5 hash of the key text.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt ?? "");
            byte[] key;
            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                {
                    key = md5.ComputeHash(Encoding.UTF8.GetBytes(Khoa));
                }
            }
            else
            {
                key = Encoding.UTF8.GetBytes(Khoa.PadRight(24, '0'));
            }
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = key;
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] result = des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(result);
            }
        }
    }
}
