using System;
using System.Data;
using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Queries and stored-procedure calls on the local server. A procedure call comes prepared as one string:
    /// "name@kt" followed by each argument and "@kt", the arguments with their single quotes doubled.
    /// </summary>
    public static class clsFuc
    {
        private const string Separator = "@kt";

        public static DataTable GetDataTable(ConnectionHelper kn, string sql)
        {
            return kn.GetDataTable(sql);
        }

        public static string GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        /// <summary>A new, closed connection to the local server.</summary>
        public static SqlConnection SqlConnection(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        public static void OpenConnect(SqlConnection con)
        {
            con.Open();
        }

        /// <summary>
        /// The command that runs the prepared procedure call: EXEC name @p0, @p1, ... with each argument as an
        /// nvarchar parameter (its doubled quotes undone).
        /// </summary>
        public static SqlCommand SqlCreateCommand(string prepared, SqlConnection con, SqlTransaction tran)
        {
            string[] parts = prepared.Split(new[] { Separator }, StringSplitOptions.None);
            SqlCommand cmd = new SqlCommand("", con, tran);
            string args = "";
            // The last part is what follows the closing separator: nothing.
            for (int i = 1; i < parts.Length - 1; i++)
            {
                string name = "@p" + (i - 1);
                args += (args == "" ? " " : ", ") + name;
                cmd.Parameters.Add(name, SqlDbType.NVarChar, -1).Value = parts[i].Replace("''", "'");
            }
            cmd.CommandText = "EXEC " + parts[0] + args;
            return cmd;
        }

        public static int SqlExcuteNoneQuery(SqlCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        public static void SqlCommitTransaction(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void SqlRollBackTransaction(SqlTransaction tran)
        {
            tran.Rollback();
        }

        public static void SqlClose(SqlConnection con)
        {
            con.Close();
        }

        public static void SqlDispose(SqlCommand cmd)
        {
            cmd.Dispose();
        }
    }
}
