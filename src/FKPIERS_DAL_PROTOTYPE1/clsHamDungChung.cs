using System;
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using DevComponents.Editors.DateTimeAdv;

namespace FKPIERS_DAL_PROTOTYPE1
{
    /// <summary>Queries, connections and checks of the customer edit form.</summary>
    public static class clsHamDungChung
    {
        /// <summary>Runs the query on the local server and returns its rows.</summary>
        public static DataTable taobang(ConnectionHelper kn, string sql)
        {
            return kn.GetDataTable(sql);
        }

        /// <summary>
        /// Puts the date in the given column of the query's first row into the picker (when there is a row) and
        /// returns the reader, already closed.
        /// </summary>
        public static SqlDataReader datafilltable(ConnectionHelper kn, string sql, DateTimeInput dt, int col)
        {
            using (SqlConnection con = kn.GetConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read() && !dr.IsDBNull(col))
                {
                    dt.Value = Convert.ToDateTime(dr[col]);
                }
                dr.Close();
                return dr;
            }
        }

        /// <summary>True when the text is a number.</summary>
        public static bool IsNumber(string s)
        {
            double d;
            return double.TryParse(s, out d);
        }

        /// <summary>A closed connection to the central server.</summary>
        public static SqlConnection laygiatritructru(ConnectionHelper kn)
        {
            return kn.connection_xacnhan();
        }

        /// <summary>A closed connection to the local server.</summary>
        public static SqlConnection laygiatrilocal(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }
    }
}
