/*
 * These methods split one transactional save on a caller's connection into single steps. The
 * caller calls them in order: open, begin a transaction, build each command with SQLAdapter on
 * that connection and transaction, execute, then commit or roll back. Last, it disposes the
 * command and the connection.
 */
using System.Data.SqlClient;

namespace IDR.DLL35SqlServer
{
    /// <summary>The steps of one save on a caller's connection.</summary>
    public static class DBSource
    {
        public static void OpenConnection(SqlConnection con)
        {
            con.Open();
        }

        public static SqlTransaction BeginTransaction(SqlConnection con)
        {
            return con.BeginTransaction();
        }

        public static int ExecuteNonquery(SqlCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        public static void CommitTransaction(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void RollBackTransaction(SqlTransaction tran)
        {
            tran.Rollback();
        }

        public static void DisposeConnection(SqlConnection con)
        {
            con.Dispose();
        }

        public static void DisposeCommant(SqlCommand cmd)
        {
            cmd.Dispose();
        }
    }

    /// <summary>A command inside a caller's transaction.</summary>
    public static class SQLManager
    {
        /// <summary>
        /// The command must carry the transaction, because SqlClient rejects a command run on a
        /// connection with a pending local transaction that is not set on it.
        /// </summary>
        public static SqlCommand SQLAdapter(string sql, SqlConnection con, SqlTransaction tran)
        {
            return new SqlCommand(sql, con, tran);
        }
    }
}
