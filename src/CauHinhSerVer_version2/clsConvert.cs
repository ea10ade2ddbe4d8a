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
    }
}
