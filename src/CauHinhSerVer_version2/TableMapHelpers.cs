using System.Data;
using System.Windows.Forms;

// Helpers of the table map (frmdanhsachban_old.Area5Buttons).
namespace CauHinhSerVer_version2
{
    public static class clsGlobalVariablesOfProgram
    {
        /// <summary>The booked-table list (tblsobandathem) the table map looks a table up in.</summary>
        public static string QueryTablename = "SELECT soban FROM tblsobandathem";

        /// <summary>The site name the booked tables are filed under; nothing in src sets another.</summary>
        public static string COMMUNENAME = "";
    }

    public static class clsFuntion
    {
        public static DataTable GetDataTable(ConnectionHelper connection, string sql)
        {
            return connection.GetDataTable(sql);
        }
    }

    public static class clsTrans_Fuctions
    {
        public static void disableucdatban(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }
    }
}
