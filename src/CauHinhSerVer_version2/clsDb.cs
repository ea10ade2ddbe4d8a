using System;
using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>The steps of a transaction on a caller's open connection.</summary>
    public static class clsDb
    {
        public static SqlTransaction BeginTran(SqlConnection con)
        {
            return con.BeginTransaction();
        }

        /// <summary>Runs the command and returns the number of rows it changed.</summary>
        public static int RuncomChange(SqlCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        public static void CommitTran(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void RollbackTran(SqlTransaction tran)
        {
            tran.Rollback();
        }

        /// <summary>The error's message as shown to the user.</summary>
        public static string getExceptionMessage(Exception ex)
        {
            return ex.Message;
        }
    }
}
