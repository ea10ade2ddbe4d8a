using System.Data;

// Names and counts used by the table map (frmdanhsachban_old.Area10Buttons).
namespace PellaLio.QuanLyNhaHang
{
    public static class clsQuanlybanhang
    {
        /// <summary>dmban's table code column.</summary>
        public static string MaBan = "maban";

        /// <summary>dmban's state column ('1' while the table has an order).</summary>
        public static string MaLoai = "trangthai";
    }

    public static class clsKHACHHANG
    {
        public static int DEMSODONG(DataTable table)
        {
            return table.Rows.Count;
        }
    }
}
