/*
 * Lists tables with bills not marked paid in two drop-downs, then merges the chosen source into
 * the receiver. Merging validates the pair, runs four statements through TableOrders.Run, shows a
 * confirmation dialog and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Merge tables: joins the open order of one table (cmbbangop) to the open order of another (cmbbannhan).
    /// The first table's unpaid bills and waiting items go to the second, and the first table is freed.
    /// </summary>
    public partial class frmdatban_gopban_nhap : DevComponents.DotNetBar.OfficeForm
    {
        private ConnectionHelper connection = new ConnectionHelper();

        public frmdatban_gopban_nhap()
        {
            InitializeComponent();
        }

        private void frmdatban_gopban_nhap_Load(object sender, EventArgs e)
        {
            string sql = "SELECT DISTINCT soban FROM hoa_don WHERE TRANGTHAIHOADON <> N'Đã thanh toán'";
            cmbbangop.DataSource = connection.GetDataTable(sql);
            cmbbangop.DisplayMember = "soban";
            // A second query rather than reusing the first result keeps the two selections
            // independent, since combos bound to one list share its current position.
            cmbbannhan.DataSource = connection.GetDataTable(sql);
            cmbbannhan.DisplayMember = "soban";
        }

        private void btngop_Click(object sender, EventArgs e)
        {
            string cu = cmbbangop.Text.Trim();
            string moi = cmbbannhan.Text.Trim();
            // Blank or identical picks are rejected before any database access.
            if (cu == "" || moi == "" || cu == moi)
            {
                MessageBoxEx.Show("Chọn hai bàn khác nhau để gộp", "Thông báo");
                return;
            }
            // Each table needs at least one unpaid bill.
            if (TableOrders.CountOpenBills(cu) == 0 || TableOrders.CountOpenBills(moi) == 0)
            {
                MessageBoxEx.Show("Cả hai bàn phải đang có hóa đơn", "Thông báo");
                return;
            }
            // Bills already paid keep the old table number because of the status filter.
            TableOrders.Run(cu, moi,
                "UPDATE hoa_don SET soban = @moi WHERE soban = @cu AND TRANGTHAIHOADON <> N'Đã thanh toán'",
                "UPDATE tblSanPhamCho SET soban = @moi WHERE soban = @cu",
                "DELETE FROM tblsobandathem WHERE soban = @cu",
                "UPDATE dmban SET trangthai = '0' WHERE maban = @cu");
            using (frmdatban_gopban_confims confims = new frmdatban_gopban_confims { banthunhat = cu, banthuhai = moi }) confims.ShowDialog();
            // OK tells the opener a merge happened. Thoát closes without setting a result.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
