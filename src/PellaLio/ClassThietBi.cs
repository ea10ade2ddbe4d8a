/*
 * These methods split one save on the local server into steps that a caller chains. The caller
 * takes a new connection, opens it, begins a transaction, creates each command bound to it,
 * executes, then commits or rolls back. Then it disposes the command and closes the connection.
 * The class also shows a message box and gives an error's text.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>The steps of one save on the local server, with its messages.</summary>
    public static class ClassThietBi
    {
        public static SqlConnection connectDataBase(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        public static void SetRunning(SqlConnection con)
        {
            con.Open();
        }

        public static SqlTransaction BeginTranSQL(SqlConnection con)
        {
            return con.BeginTransaction();
        }

        public static void CommitTran(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void TranRollback(SqlTransaction tran)
        {
            tran.Rollback();
        }

        /// <summary>
        /// Passing the transaction is needed because SqlClient refuses to execute a command on a
        /// connection with an open transaction unless that transaction is set on the command.
        /// </summary>
        public static SqlCommand CreateCommand(string sql, SqlConnection con, SqlTransaction tran)
        {
            return new SqlCommand(sql, con, tran);
        }

        public static int ExecuteNonQuery(SqlCommand cmd)
        {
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

        public static DialogResult MessageText(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static string ExceptionMessage(Exception ex)
        {
            return ex.Message;
        }
    }
}
