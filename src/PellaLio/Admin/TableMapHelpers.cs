using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;

// Helpers of the table map (frmdanhsachban_old.Area8Buttons, .Area5Buttons and .Area2Buttons).
namespace PellaLio.Admin
{
    public static class TimKiemThongTin
    {
        /// <summary>The code part of a name: its trailing digits ("TableButton214" gives "214").</summary>
        public static string GetMaTen(string ten)
        {
            return Regex.Match(ten ?? "", @"\d*$").Value;
        }
    }

    public static class sosanhkytu
    {
        /// <summary>Puts a 0 before a trailing one-digit number ("Ban5" gives "Ban05").</summary>
        public static string Add0(string text)
        {
            return Regex.Replace(text ?? "", @"(?<!\d)(\d)$", "0$1");
        }
    }

    public static class dm
    {
        public static DataTable laydulieu(ConnectionHelper connection, string sql)
        {
            return connection.GetDataTable(sql);
        }
    }

    public static class Data
    {
        public static DataTable GetTable(ConnectionHelper connection, string sql)
        {
            return connection.GetDataTable(sql);
        }
    }

    public static class ClsFactory
    {
        public static frmdatban_cashier_them CreatefrmdatbanSua()
        {
            return new frmdatban_cashier_them();
        }

        public static frmdatban_cashier_sua_main Createfrmsuathongtinban()
        {
            return new frmdatban_cashier_sua_main();
        }
    }

    public static class Classphientoan
    {
        /// <summary>Puts the table into the order form's table box.</summary>
        public static void Load_cmb_Ban(ComboBoxEx cmbban, string soban)
        {
            cmbban.Text = soban;
        }
    }

    /// <summary>A table's open order, as the change-table and merge forms move it.</summary>
    internal static class TableOrders
    {
        /// <summary>The number of unpaid bills (hoa_don) on a table.</summary>
        internal static int CountOpenBills(string soban)
        {
            using (SqlConnection con = new ConnectionHelper().GetConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM hoa_don WHERE soban = @soban AND TRANGTHAIHOADON <> N'Đã thanh toán'", con))
            {
                cmd.Parameters.AddWithValue("@soban", soban ?? "");
                con.Open();
                return System.Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>Runs the statements in one transaction, @cu standing for the first table and @moi for the second.</summary>
        internal static void Run(string cu, string moi, params string[] statements)
        {
            using (SqlConnection con = new ConnectionHelper().GetConnection())
            {
                con.Open();
                using (SqlTransaction tran = con.BeginTransaction())
                {
                    foreach (string sql in statements)
                    {
                        using (SqlCommand cmd = new SqlCommand(sql, con, tran))
                        {
                            cmd.Parameters.AddWithValue("@cu", cu);
                            cmd.Parameters.AddWithValue("@moi", moi);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
        }
    }
}
