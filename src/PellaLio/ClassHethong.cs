using System;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Codes, dates and the checks made before a save (frmloainuocuong).</summary>
    public static class ClassHethong
    {
        /// <summary>The highest value of the column in the table, as text; "" when the table is empty.</summary>
        public static string getMaxHoaDonDB(ConnectionHelper kn, string column, string table)
        {
            return kn.getMaxCode(table, column);
        }

        /// <summary>The code after the highest one: prefix and the next number.</summary>
        public static string getCodeNumberNew(ConnectionHelper kn, string max, string prefix)
        {
            return kn.autoCode(max, prefix);
        }

        /// <summary>Today's date as the forms show it.</summary>
        public static string GetDateString()
        {
            return DateTime.Now.ToString("dd/MM/yyyy");
        }

        /// <summary>True when the database the user works on answers.</summary>
        public static bool KiemTraNguoDungDB(ConnectionHelper kn)
        {
            return kn.checkOffline();
        }

        /// <summary>True when the local database can be written: it answers.</summary>
        public static bool Co_Quyen(ConnectionHelper kn)
        {
            return kn.checkOffline();
        }
    }
}
