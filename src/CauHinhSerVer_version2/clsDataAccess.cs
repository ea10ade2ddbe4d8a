/*
 * Each method forwards one transaction step. The connection must already be open, and each
 * transaction is ended by one Commit or Rollback.
 */
using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>The steps of a transaction on a caller's open connection.</summary>
    public static class clsDataAccess
    {
        public static SqlTransaction BeginTransaction(SqlConnection con)
        {
            return con.BeginTransaction();
        }

        public static void CommitTransaction(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void RollbackTransaction(SqlTransaction tran)
        {
            tran.Rollback();
        }
    }
}
