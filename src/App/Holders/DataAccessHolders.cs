/*
 * Thin static wrappers that pass their arguments straight to the connection helper or to ADO.NET
 * and hand back whatever the wrapped call returns. For a write inside a transaction, the calls go
 * in this order: SingletonHolder391 or SingletonHolder402 returns an unopened connection,
 * SingletonHolder380 opens it, SingletonHolder369 starts a transaction, SingletonHolder347 builds
 * commands bound to that transaction and SingletonHolder336 runs them, then TransactionCommitter
 * or TransactionRollback ends the transaction and ConnectionCloser closes the connection. Several
 * classes offer two or three names for one call, and those names give the same result. A new code
 * comes from CodeGenerator, which reads the highest existing code, combined with
 * SingletonHolder445, which derives the next code from it.
 */
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace App.Holders
{
    // Wrappers for the connection helper's calls and for the ADO.NET calls the forms make.

    internal static class SingletonHolder391
    {
        // The main database connection, not yet opened.
        internal static SqlConnection Create(ConnectionHelper helper)
        {
            // Nothing here opens or closes the returned connection, so the caller opens it before
            // running commands and closes it afterwards.
            return helper.GetConnection();
        }
    }

    internal static class SingletonHolder402
    {
        // The second database connection, not yet opened.
        internal static SqlConnection Create(ConnectionHelper helper)
        {
            return helper.connection_xacnhan();
        }
    }

    internal static class SingletonHolder446
    {
        /// <summary>
        /// GetTable, GetDataTable and Query are interchangeable: all three send the SQL text to
        /// helper.GetDataTable unchanged, so any values must already be inside that string.
        /// </summary>
        internal static DataTable GetTable(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }

        internal static DataTable GetDataTable(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }

        internal static DataTable Query(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }
    }

    internal static class QueryExecutor
    {
        /// <summary>
        /// Execute and ExecuteQuery both run the statement through helper.Execute and return
        /// nothing, so neither gives the caller a count of affected rows.
        /// </summary>
        internal static void Execute(ConnectionHelper helper, string sql)
        {
            helper.Execute(sql);
        }

        internal static void ExecuteQuery(ConnectionHelper helper, string sql)
        {
            helper.Execute(sql);
        }
    }

    internal static class ConnectionChecker
    {
        internal static bool Check(ConnectionHelper helper)
        {
            return ConnectionHelper.CheckConnection(helper);
        }
    }

    internal static class ConnectionOpenChecker
    {
        internal static bool Check(ConnectionHelper helper)
        {
            return ConnectionHelper.IsConnectionOpen(helper);
        }
    }

    // The highest code in a table column.
    internal static class CodeGenerator
    {
        /// <summary>
        /// Generate, GetLastCode and Getmaxma pass table and column in that order to the same
        /// getMaxCode call, and their result is the maxCode that SingletonHolder445 expects.
        /// </summary>
        internal static string Generate(ConnectionHelper helper, string table, string column)
        {
            return helper.getMaxCode(table, column);
        }

        internal static string GetLastCode(ConnectionHelper helper, string table, string column)
        {
            return helper.getMaxCode(table, column);
        }

        internal static string Getmaxma(ConnectionHelper helper, string table, string column)
        {
            return helper.getMaxCode(table, column);
        }
    }

    // The code that follows the highest one, with the given prefix.
    internal static class SingletonHolder445
    {
        /// <summary>
        /// Get, NextCode and ReturnValue make the same autoCode call, passing the highest code
        /// first and the prefix second.
        /// </summary>
        internal static string Get(ConnectionHelper helper, string maxCode, string prefix)
        {
            return helper.autoCode(maxCode, prefix);
        }

        internal static string NextCode(ConnectionHelper helper, string maxCode, string prefix)
        {
            return helper.autoCode(maxCode, prefix);
        }

        internal static string ReturnValue(ConnectionHelper helper, string maxCode, string prefix)
        {
            return helper.autoCode(maxCode, prefix);
        }
    }

    internal static class ErrorLogger
    {
        /// <summary>
        /// GhiLogSoftware, Write and Log are aliases that all pass the message unchanged to
        /// ghilog_loi.
        /// </summary>
        internal static void GhiLogSoftware(ConnectionHelper helper, string message)
        {
            helper.ghilog_loi(message);
        }

        internal static void Write(ConnectionHelper helper, string message)
        {
            helper.ghilog_loi(message);
        }

        internal static void Log(ConnectionHelper helper, string message)
        {
            helper.ghilog_loi(message);
        }
    }

    internal static class ActivityLogger
    {
        /// <summary>
        /// The three strings reach ghi_nhat_ky in the order user, form, action. All three are
        /// strings, so nothing catches two swapped arguments.
        /// </summary>
        internal static void Log(ConnectionHelper helper, string user, string form, string action)
        {
            helper.ghi_nhat_ky(user, form, action);
        }
    }

    internal static class SingletonHolder380
    {
        internal static void Open(SqlConnection connection)
        {
            // SqlConnection.Open throws InvalidOperationException on a connection that is already
            // open, so check ConnectionStateReader first when a connection may be reused.
            connection.Open();
        }
    }

    internal static class SingletonHolder369
    {
        internal static SqlTransaction Begin(SqlConnection connection)
        {
            // BeginTransaction needs an open connection. Every command run while the transaction
            // is pending must carry it, and SingletonHolder347 sets it.
            return connection.BeginTransaction();
        }
    }

    internal static class SingletonHolder347
    {
        internal static SqlCommand Create(string sql, SqlConnection connection, SqlTransaction transaction)
        {
            // The transaction argument matters: a command run on a connection with a pending local
            // transaction but no Transaction set throws when it executes.
            return new SqlCommand(sql, connection, transaction);
        }
    }

    internal static class SingletonHolder336
    {
        internal static int Execute(SqlCommand command)
        {
            // Returns the number of rows changed by an INSERT, UPDATE or DELETE, and -1 for other
            // statements.
            return command.ExecuteNonQuery();
        }
    }

    internal static class TransactionCommitter
    {
        internal static void Commit(SqlTransaction transaction)
        {
            // Commit or Rollback ends the transaction, and calling either one again afterwards
            // throws InvalidOperationException.
            transaction.Commit();
        }
    }

    internal static class TransactionRollback
    {
        internal static void Rollback(SqlTransaction transaction)
        {
            transaction.Rollback();
        }
    }

    internal static class ConnectionStateReader
    {
        internal static ConnectionState Get(SqlConnection connection)
        {
            // Compare this with ConnectionState.Open to decide whether Open or Close is needed.
            return connection.State;
        }
    }

    internal static class ConnectionCloser
    {
        internal static void Close(SqlConnection connection)
        {
            // Closing a connection that is already closed raises no error, and any transaction
            // still pending is rolled back.
            connection.Close();
        }
    }

    internal static class CommandDisposer
    {
        internal static void Dispose(SqlCommand command)
        {
            command.Dispose();
        }
    }

    internal static class TableRows
    {
        /// <summary>
        /// Get, GetRows and Rows return the table's own row collection rather than a copy, so
        /// changes made through it show up in the table.
        /// </summary>
        internal static DataRowCollection Get(DataTable table)
        {
            return table.Rows;
        }

        internal static DataRowCollection GetRows(DataTable table)
        {
            return table.Rows;
        }

        internal static DataRowCollection Rows(DataTable table)
        {
            return table.Rows;
        }
    }

    internal static class RowCounter
    {
        internal static int Count(DataRowCollection rows)
        {
            // Returns zero for an empty result. Checking it before reading rows[0] avoids an
            // IndexOutOfRangeException.
            return rows.Count;
        }
    }

    internal static class em
    {
        // Same query wrapper as SingletonHolder446.mpa, under the name frmbaocao_quay_cas_time uses.
        internal static DataTable GetDataTable(ConnectionHelper helper, string sql)
        {
            return helper.GetDataTable(sql);
        }
    }
}
