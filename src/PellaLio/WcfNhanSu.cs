using System;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Codes, connections and server checks of the area form.</summary>
    public static class WcfNhanSu
    {
        /// <summary>The query for the highest value of a column.</summary>
        public static string getDataName(ConnectionHelper kn, string column, string table)
        {
            return kn.GetValue_sql(table, column);
        }

        /// <summary>
        /// The code after the highest one the query returns: the template's leading letters and the
        /// number plus one, padded to the template's width; the template itself when there is none.
        /// </summary>
        public static string get_ma_max(ConnectionHelper kn, string sql, string template)
        {
            System.Data.DataTable dt = kn.GetDataTable(sql);
            string max = dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
            if (max == "")
            {
                return template;
            }
            int i = 0;
            while (i < template.Length && !char.IsDigit(template[i]))
            {
                i++;
            }
            long n;
            long.TryParse(max.Substring(Math.Min(i, max.Length)), out n);
            return template.Substring(0, i) + (n + 1).ToString().PadLeft(template.Length - i, '0');
        }

        /// <summary>A closed connection to the local server.</summary>
        public static SqlConnection KetNoi(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        /// <summary>A closed connection to the second (central) server.</summary>
        public static SqlConnection KetNoi_f7(ConnectionHelper kn)
        {
            return kn.connection_xacnhan();
        }

        public static string ExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        /// <summary>True when the local server answers.</summary>
        public static bool check_ketnoi(ConnectionHelper kn)
        {
            return kn.checkOffline();
        }

        /// <summary>True when the second server answers.</summary>
        public static bool check_f7(ConnectionHelper kn)
        {
            return kn.checkConnect();
        }
    }
}
