using System.Data;
using CauHinhSerVer_version2;

// Query helpers of the table map (frmdanhsachban_old.Area4Buttons and .Area10Buttons). The builders return SQL text, so the value
// is put in a quoted literal with its quotes doubled.
namespace PellaLio.Database
{
    public static class ExecuteSqlCommand
    {
        /// <summary>The booked-table rows (tblsobandathem) of one table with the given state.</summary>
        public static string sqlSelect_4tblsobandathem_theosoban(int trangthai, string soban)
        {
            return "SELECT soban FROM tblsobandathem WHERE trangthai = " + trangthai + " AND soban = N'" + (soban ?? "").Replace("'", "''") + "'";
        }
    }

    public static class ConnectSqlServerGeneral
    {
        public static DataTable ReturnDataTable(ConnectionHelper connection, string sql, string tableName)
        {
            DataTable table = connection.GetDataTable(sql);
            table.TableName = tableName;
            return table;
        }
    }

    public static class ReturnDataTable
    {
        public static DataTable ThucThiDatatable(DataTable table)
        {
            return table;
        }
    }

    public static class clsSQL_SERVER
    {
        /// <summary>The tables (dmban) whose column equals the value and that meet the extra condition.</summary>
        public static string SELECT_DATA_FOR_USE_WHERE(string column, string value, string condition)
        {
            return "SELECT * FROM dmban WHERE " + column + " = N'" + (value ?? "").Replace("'", "''") + "' AND " + condition;
        }

        public static DataTable LOADDATA_TU_DATABASE(ConnectionHelper connection, string sql)
        {
            return connection.GetDataTable(sql);
        }
    }
}
