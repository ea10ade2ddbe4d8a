using System;

namespace CauHinhSerVer_version2
{
    public static partial class clsConvert
    {
        public static string To_string(object value)
        {
            return Convert.ToString(value);
        }

        public static int To_int(object value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>A new code made from the current time, to the millisecond (e.g. an invoice or split-group code).</summary>
        public static string gantime(System.Windows.Forms.Form form)
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }
    }
}
