/*
 * Two private builders, Local and Central, make a new SqlConnection from a settings value each
 * time they are called. Every connection getter, server check, query and log write ends in one of
 * them. Query, statement and log methods own their connection and dispose it in using blocks. The
 * transaction-step methods at the end instead act on a connection the caller opens, ends and
 * closes. The many short members are aliases that each forward to one core method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PellaLio.Function;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// The program's database helper. The connection strings come from PellaLio.ini, read on every
    /// call: GetConnect for the local server, GetConnectQT for the central server. Connections are
    /// handed out closed; the caller opens them.
    /// </summary>
    public class ConnectionHelper
    {
        private static SqlConnection Local()
        {
            return new SqlConnection(cls_config.CauHinhTuIni("GetConnect"));
        }

        private static SqlConnection Central()
        {
            return new SqlConnection(cls_config.CauHinhTuIni("GetConnectQT"));
        }

        /// <summary>True when a connection to the server can be opened.</summary>
        private static bool Answers(SqlConnection con)
        {
            try
            {
                // Open fails when the server is unreachable or refuses the login; the catch turns
                // any such failure into false. A connection string the constructor rejects throws
                // inside Local or Central, before this try, and so reaches the caller.
                con.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Disposing closes the probe in both outcomes, so a check leaves no connection
                // open and the object cannot be reused.
                con.Dispose();
            }
        }

        #region Connections (closed)

        public SqlConnection GetConnection()
        {
            // The caller must open and dispose this connection.
            return Local();
        }

        public static SqlConnection GetConnection(ConnectionHelper helper)
        {
            return helper.GetConnection();
        }

        public SqlConnection connect(ConnectionHelper helper)
        {
            return helper.GetConnection();
        }

        public SqlConnection myconnection() { return GetConnection(); }
        public SqlConnection Connect_SQLSERVER() { return GetConnection(); }
        public SqlConnection Connection() { return GetConnection(); }
        public SqlConnection connection() { return GetConnection(); }
        public SqlConnection ConnectionOpen() { return GetConnection(); }
        public SqlConnection getcon() { return GetConnection(); }
        public SqlConnection KetNoi() { return GetConnection(); }
        public SqlConnection Ktn() { return GetConnection(); }
        public SqlConnection connectf() { return GetConnection(); }

        /// <summary>Connection to the central server.</summary>
        public SqlConnection connection_xacnhan()
        {
            return Central();
        }

        public static SqlConnection Comongketnoi(ConnectionHelper helper)
        {
            return helper.connection_xacnhan();
        }

        #endregion

        #region Server checks

        /// <summary>True when the central server answers.</summary>
        public bool checkConnect()
        {
            // A new probe connection is built and thrown away on every check, so each call makes a
            // fresh login attempt.
            return Answers(Central());
        }

        /// <summary>True when the local server answers.</summary>
        public bool checkOffline()
        {
            return Answers(Local());
        }

        public bool kiemtraketnoi() { return checkConnect(); }
        public bool kiemtramangxuong() { return checkConnect(); }
        public bool kiemtraketnoi1() { return checkOffline(); }
        public bool noilocal() { return checkOffline(); }
        public static bool CheckConnection(ConnectionHelper helper) { return helper.checkConnect(); }
        public static bool KTraMayChuDuLieu(ConnectionHelper helper) { return helper.checkConnect(); }
        public static bool KTraKetNoiMayChu(ConnectionHelper helper) { return helper.checkConnect(); }
        public static bool IsConnectionOpen(ConnectionHelper helper) { return helper.checkOffline(); }

        #endregion

        #region Queries on the local server

        /// <summary>Runs the query and returns its rows.</summary>
        public DataTable GetDataTable(string sql)
        {
            // SqlDataAdapter.Fill opens a closed connection and closes it again itself, so no Open
            // call is needed. The using blocks dispose both even when Fill throws.
            using (SqlConnection con = Local())
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                // A query that matches nothing still returns a table with its columns and zero
                // rows.
                return dt;
            }
        }

        public DataTable ReturnDataTable(string sql) { return GetDataTable(sql); }
        public DataTable rsdata1(string sql) { return GetDataTable(sql); }
        public DataTable Exec_Datatable(string sql) { return GetDataTable(sql); }
        public DataTable CreateDataTable(string sql) { return GetDataTable(sql); }
        public DataTable DataTable(string sql) { return GetDataTable(sql); }
        public DataTable Select(string sql) { return GetDataTable(sql); }
        public DataTable toTable(string sql) { return GetDataTable(sql); }
        public DataTable ReadData(string sql) { return GetDataTable(sql); }

        /// <summary>Runs the statement and returns the number of rows affected.</summary>
        public int ExecSql_NonQuery(string sql)
        {
            using (SqlConnection con = Local())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // ExecuteNonQuery needs an open connection. It returns the rows changed by UPDATE,
                // INSERT and DELETE, and -1 for other statement types.
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public int UpdateByNonQuery(string sql) { return ExecSql_NonQuery(sql); }
        public int Execute(string sql) { return ExecSql_NonQuery(sql); }
        public int ExeCuteSql(string sql) { return ExecSql_NonQuery(sql); }
        public int Execute_Sql(string sql) { return ExecSql_NonQuery(sql); }
        public int ThucThi(string sql) { return ExecSql_NonQuery(sql); }
        public int ThucThiThuTuc(string sql) { return ExecSql_NonQuery(sql); }
        public int UPDATE_DELETE(string sql) { return ExecSql_NonQuery(sql); }

        /// <summary>The query for the highest value of a column.</summary>
        public string GetValue_sql(string table, string column)
        {
            // ("HOADON", "MAHD") gives "SELECT MAX(MAHD) AS MAHD FROM HOADON"; the alias names the
            // result column so GetDataTable_row1_cell1 can find it. Both names are inserted as
            // given.
            return "SELECT MAX(" + column + ") AS " + column + " FROM " + table;
        }

        /// <summary>The named column of the first row, as text; "" when there is no row.</summary>
        public string GetDataTable_row1_cell1(string sql, string column)
        {
            DataTable dt = GetDataTable(sql);
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            // MAX over an empty table still returns one row holding NULL, and
            // Convert.ToString(DBNull.Value) is "", which is how the empty case yields "". An
            // unknown column name throws ArgumentException.
            return Convert.ToString(dt.Rows[0][column]);
        }

        /// <summary>The highest value of a column, as text; "" when the table is empty.</summary>
        public string getMaxCode(string table, string column)
        {
            return GetDataTable_row1_cell1(GetValue_sql(table, column), column);
        }

        /// <summary>
        /// The code after maxCode: prefix followed by the number after the prefix plus one, padded
        /// with zeros to the same width (4 digits when there is no code yet).
        /// </summary>
        public string autoCode(string maxCode, string prefix)
        {
            string so = maxCode ?? "";
            if (so.StartsWith(prefix))
            {
                // The prefix is cut only when it matches; otherwise the whole code is parsed.
                so = so.Substring(prefix.Length);
            }
            long n;
            // When parsing fails, n stays 0, so a non-numeric remainder restarts the count at 1.
            long.TryParse(so, out n);
            int width = so.Length > 0 ? so.Length : 4;
            // "HD0009" with prefix "HD" gives "0009", n = 9 and width 4, so the result is
            // "HD0010". An empty code gives "HD0001". "HD999" gives "HD1000", because PadLeft
            // never truncates.
            return prefix + (n + 1).ToString().PadLeft(width, '0');
        }

        #endregion

        #region Logs

        /// <summary>Writes one row to the activity log NHATKY_HOATDONG.</summary>
        public void LogActivity(string user, string form, string action)
        {
            using (SqlConnection con = Local())
            using (SqlCommand cmd = new SqlCommand("INSERT INTO NHATKY_HOATDONG(TAIKHOAN, TENFORM, HANHDONG, THOIGIAN) VALUES(@TAIKHOAN, @TENFORM, @HANHDONG, GETDATE())", con))
            {
                // ?? "" stores empty text rather than leaving a parameter without a value.
                cmd.Parameters.AddWithValue("@TAIKHOAN", user ?? "");
                cmd.Parameters.AddWithValue("@TENFORM", form ?? "");
                cmd.Parameters.AddWithValue("@HANHDONG", action ?? "");
                con.Open();
                // GETDATE() stamps the row with the database server's clock, not the client's.
                cmd.ExecuteNonQuery();
            }
        }

        public void ghi_nhat_ky(string user, string form, string action)
        {
            LogActivity(user, form, action);
        }

        /// <summary>Writes one row to the error log NHATKY_LOI.</summary>
        public void ghilog_loi(string message)
        {
            using (SqlConnection con = Local())
            using (SqlCommand cmd = new SqlCommand("INSERT INTO NHATKY_LOI(NOIDUNG, THOIGIAN) VALUES(@NOIDUNG, GETDATE())", con))
            {
                cmd.Parameters.AddWithValue("@NOIDUNG", message ?? "");
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region Steps of a transaction on a caller's connection

        public static void Mocongketnoi(SqlConnection con)
        {
            // The expected order is Mocongketnoi, Mybegins, then connection(sql, con, tran) and
            // RunSQLReturnRowAffect for each statement, then Committrans or Rollbackrans,
            // Discommand and Disconnect.
            con.Open();
        }

        public static SqlTransaction Mybegins(SqlConnection con)
        {
            // Needs an open connection. While this transaction is pending, SqlClient rejects any
            // command on the connection that does not carry it.
            return con.BeginTransaction();
        }

        public static SqlCommand connection(string sql, SqlConnection con, SqlTransaction tran)
        {
            // Passing tran enlists the command in the pending transaction, as the rule above
            // requires.
            return new SqlCommand(sql, con, tran);
        }

        public static int RunSQLReturnRowAffect(SqlCommand cmd)
        {
            return cmd.ExecuteNonQuery();
        }

        public static void Committrans(SqlTransaction tran)
        {
            tran.Commit();
        }

        public static void Rollbackrans(SqlTransaction tran)
        {
            tran.Rollback();
        }

        public static ConnectionState KetnoiSQL(SqlConnection con)
        {
            // Lets the caller check for Open before committing or closing.
            return con.State;
        }

        public static void Discommand(SqlCommand cmd)
        {
            cmd.Dispose();
        }

        public static void Disconnect(SqlConnection con)
        {
            // Closing a connection whose transaction was neither committed nor rolled back rolls
            // it back.
            con.Close();
        }

        #endregion
    }
}
