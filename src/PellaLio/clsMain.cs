/*
 * Lets callers run statements inside their own transaction: build a command bound to both
 * connection and transaction, execute it, then dispose the command and close the connection.
 */
using System.Data.SqlClient;

namespace PellaLio
{
    /// <summary>A command inside a caller's transaction, running it, and closing up.</summary>
    public static class clsMain
    {
        public static SqlCommand CreateCommand(string sql, SqlConnection con, SqlTransaction tran)
        {
            return new SqlCommand(sql, con, tran);
        }

        public static int ExecuteNonQuery(SqlCommand cmd)
        {
            // Returns the affected row count.
            return cmd.ExecuteNonQuery();
        }

        public static void ExceuteCloseConnect(SqlConnection con)
        {
            con.Close();
        }

        public static void ExceuteCloseCommand(SqlCommand cmd)
        {
            cmd.Dispose();
        }
    }
}
