using System;
using CauHinhSerVer_version2;

namespace PELLALIO
{
    /// <summary>Value shortcuts of the VIP card form.</summary>
    public static class ClsDungChung
    {
        /// <summary>The highest value of the column in the table, as text; "" when the table is empty.</summary>
        public static string GetMaxValue(ConnectionHelper kn, string column, string table)
        {
            return kn.getMaxCode(table, column);
        }

        /// <summary>The value, or the default when the value is empty.</summary>
        public static string GetValueIsNull(ConnectionHelper kn, string value, string valueIfNull)
        {
            return string.IsNullOrEmpty(value) ? valueIfNull : value;
        }
    }
}
