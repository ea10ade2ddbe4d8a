using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.Editors.DateTimeAdv;

namespace CauHinhSerVer_version2
{
    /// <summary>Reads and commands of the VIP card edit form.</summary>
    public static class clsGetData
    {
        /// <summary>
        /// Puts the date in the given column of the query's first row into the picker (when there is a row) and
        /// returns the reader, already closed. Text dates are read in the two layouts the VIP card forms write.
        /// </summary>
        public static SqlDataReader Get_Value(ConnectionHelper kn, string sql, DateTimeInput dt, int col)
        {
            using (SqlConnection con = kn.GetConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read() && !dr.IsDBNull(col))
                {
                    object v = dr[col];
                    dt.Value = v is DateTime ? (DateTime)v : DateTime.ParseExact(Convert.ToString(v),
                        new[] { "dd/MM/yyyy, HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
                }
                dr.Close();
                return dr;
            }
        }

        public static SqlCommand SQLCommand(string sql, SqlConnection con, SqlTransaction tran)
        {
            return new SqlCommand(sql, con, tran);
        }

        public static ConnectionState getStatus(SqlConnection con)
        {
            return con.State;
        }

        public static void SQLClosed(SqlCommand cmd)
        {
            cmd.Dispose();
        }
    }
}
