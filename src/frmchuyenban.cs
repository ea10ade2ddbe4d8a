using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Change table: moves a table's open order (its unpaid bills, waiting items and booked-table entry) to a
    /// free table, and marks the old table free and the new one in use.
    /// </summary>
    public partial class frmchuyenban : DevComponents.DotNetBar.OfficeForm
    {
        private ConnectionHelper connection = new ConnectionHelper();

        public frmchuyenban()
        {
            InitializeComponent();
        }

        private void frmchuyenban_Load(object sender, EventArgs e)
        {
            cmbbancu.DataSource = connection.GetDataTable("SELECT DISTINCT soban FROM hoa_don WHERE TRANGTHAIHOADON <> N'Đã thanh toán'");
            cmbbancu.DisplayMember = "soban";
            cmbbanmoi.DataSource = connection.GetDataTable("SELECT maban FROM dmban WHERE maban NOT IN (SELECT soban FROM hoa_don WHERE TRANGTHAIHOADON <> N'Đã thanh toán')");
            cmbbanmoi.DisplayMember = "maban";
        }

        private void btnchuyen_Click(object sender, EventArgs e)
        {
            string cu = cmbbancu.Text.Trim();
            string moi = cmbbanmoi.Text.Trim();
            if (cu == "" || moi == "" || cu == moi)
            {
                MessageBoxEx.Show("Chọn bàn cần chuyển và một bàn khác để chuyển đến", "Thông báo");
                return;
            }
            if (TableOrders.CountOpenBills(cu) == 0)
            {
                MessageBoxEx.Show("Bàn " + cu + " chưa có hóa đơn", "Thông báo");
                return;
            }
            if (TableOrders.CountOpenBills(moi) > 0)
            {
                MessageBoxEx.Show("Bàn " + moi + " đang có khách", "Thông báo");
                return;
            }
            TableOrders.Run(cu, moi,
                "UPDATE hoa_don SET soban = @moi WHERE soban = @cu AND TRANGTHAIHOADON <> N'Đã thanh toán'",
                "UPDATE tblSanPhamCho SET soban = @moi WHERE soban = @cu",
                "UPDATE tblsobandathem SET soban = @moi WHERE soban = @cu",
                "UPDATE dmban SET trangthai = '0' WHERE maban = @cu",
                "UPDATE dmban SET trangthai = '1' WHERE maban = @moi");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
