/*
 * Drives the cashier and admin forms through the UI against the database of the shared "db"
 * fixture and checks the rows they leave behind. Each test seeds rows with raw SQL, reaches a form
 * the way a user would (main window menu, table map, order screen, split or merge form), works its
 * controls through Reflect and UiDriver, then queries the tables. ThroughOrderScreen and
 * ThroughSplitForm chain these steps so that each opened form is handed to the next step and
 * closed or disposed when that step returns. OpenOrder is internal static so that other test
 * classes can seed an open order the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>Split table, split by dish, merge and lock.</summary>
    [Collection("db")]
    public class SplitMergeTests
    {
        /// <summary>
        /// Fixture that xUnit shares across every class in the "db" collection, so rows seeded by
        /// one test can still be present when another test runs.
        /// </summary>
        private readonly ServerFixture db;

        public SplitMergeTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>A new table in the table list.</summary>
        private string NewTable()
        {
            // "T" followed by the first six hex digits of a fresh GUID, for example "T3f9a1c", so
            // each call names a table that earlier runs are unlikely to have left in the database.
            string table = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            db.Exec("INSERT INTO dmban(maban, tenban) VALUES(N'" + table + "', N'Bàn " + table + "')");
            return table;
        }

        /// <summary>Number of cart lines in the groups whose header names the table.</summary>
        private int CartLines(string table, string dish = null)
        {
            // Counts cart lines in two hops: the subquery finds the group codes (manhom) whose
            // header row has sttnhom equal to the table, and cart rows store that group code in
            // their own sttnhom. A non-null dish narrows the count to lines with that masp.
            return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM table_holo_cart WHERE sttnhom IN (SELECT manhom FROM tbl_datban_chitiet WHERE sttnhom = N'"
                + table + "')" + (dish == null ? "" : " AND masp = N'" + dish + "'")));
        }

        /// <summary>An open order on a table of the table map; returns its code.</summary>
        internal static string OpenOrder(ServerFixture db, string table)
        {
            // Marks the table occupied (trangthai '1'), adds an unpaid bill and a row in
            // tblsobandathem, so the table map has an order screen to open for this table.
            db.Exec("INSERT INTO dmban(maban, trangthai) VALUES(N'" + table + "', '1')");
            db.Exec("INSERT INTO hoa_don(soban, TRANGTHAIHOADON) VALUES(N'" + table + "', N'Chưa thanh toán')");
            db.Exec("INSERT INTO tblsobandathem(soban, communename, trangthai) VALUES(N'" + table + "', N'', 1)");
            // The highest bill code on the table is returned, so an unpaid bill left on the same
            // fixed table code does not hide the new one.
            return Convert.ToString(db.Scalar("SELECT MAX(mahd) FROM hoa_don WHERE soban = N'" + table + "'"));
        }

        /// <summary>
        /// The split form as the cashier reaches it: the table map (main menu) opens the order screen of the table's open
        /// order, and choosing another table in its table box opens the split for that table; the steps run on it.
        /// Returns the order screen's table box as it loaded: the chosen item and whether the other table is listed.
        /// </summary>
        internal static string ThroughSplitForm(string table, string chosen, Action<frmdatban_cashier_tachban> steps)
        {
            // Filled inside the order screen step; it stays null only if that step never runs.
            string loaded = null;
            ThroughOrderScreen(table, order =>
            {
                ComboBox box = order.cmbban;
                // Read before the selection changes, e.g. "106 True" when the screen loaded table
                // 106 and lists the chosen table.
                loaded = box.SelectedItem + " " + box.Items.Contains(chosen);
                // Selecting another table must open the split form, or Through throws "No form
                // opened".
                UiDriver.Through(() => box.SelectedItem = chosen, split => steps((frmdatban_cashier_tachban)split));
            });
            return loaded;
        }

        /// <summary>The order screen of a table's open order, opened from the table map (main menu); the steps run on it.</summary>
        internal static void ThroughOrderScreen(string table, Action<frmdatban_cashier_sua_main> steps)
        {
            // Cashier login; the split test expects "thungan" to appear in the split form's staff
            // box.
            frmMain main = new frmMain { USER_MAIN = "thungan" };
            try
            {
                // The menu click puts the table map into the first tab of ksy, and the map is that
                // tab's first control.
                Reflect.Get<ToolStripMenuItem>(main, "mnuDanhSachBan").PerformClick();
                Control map = ((SuperTabItem)Reflect.Get<SuperTabControl>(main, "ksy").Tabs[0]).AttachedControl.Controls[0];
                // The table's button is located by its name, "TableButton" plus the table code,
                // and its OnClick is called directly.
                UiDriver.Through(() => Reflect.Call(Reflect.Get<Button>(map, "TableButton" + table), "OnClick", EventArgs.Empty), order =>
                {
                    steps((frmdatban_cashier_sua_main)order);
                    // Closed after the steps so that Through can dispose the order screen once the
                    // click returns.
                    order.Close();
                });
            }
            finally
            {
                // Runs even when a step fails, so the main window is never left for the finalizer.
                main.Dispose();
            }
        }

        [Fact]
        public void SplitMovesTheTickedLinesToTheTargetTable()
        {
            // Two fresh tables, while the order that hosts the split sits on fixed table 106.
            string from = NewTable(), to = NewTable();
            string order = OpenOrder(db, "106");
            // Group header that links the group "G"+from to the source table; CartLines goes
            // through it.
            db.Exec("INSERT INTO tbl_datban_chitiet(manhom, sttnhom) VALUES(N'G" + from + "', N'" + from + "')");
            foreach (string dish in new[] { "A", "B", "C" })
                db.Exec("INSERT INTO table_holo_cart(sttnhom, masp, makhuyenmaichitiet, tenhang, sl_order, donvitinh, giaban, thanhtien, thue, hesotiente, nguoinhanhang) "
                    + "VALUES(N'G" + from + "', N'" + dish + "', N'', N'Món " + dish + "', 2, N'Đĩa', 50000, 100000, 0, 1, N'nv')");
            // Three dishes A, B and C with two units each at 50000, so 100000 per line.
            string opened = null;
            string loaded = ThroughSplitForm("106", from, form =>
            {
                opened = form.cmbban.Text + " " + form.txtmadatban.Text + " " + form.txtmanv.Text;
                DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "gridItems");
                Assert.Equal(3, grid.Rows.Count);
                // Rows 0 and 2 are dishes A and C; B is left unticked and must stay on the source
                // table.
                grid.Rows[0].Cells["chon"].Value = true;
                grid.Rows[2].Cells["chon"].Value = true;
                form.cmb_bantach.Text = to;
                // The split button has to succeed without showing any message box.
                Assert.Empty(UiDriver.Run(() => Reflect.Get<ButtonX>(form, "buttonX7").PerformClick()));
                form.Close();
            });
            Assert.Equal("106 True", loaded);
            // The split form opens on the source table, with the order code returned by OpenOrder
            // and the cashier login.
            Assert.Equal(from + " " + order + " thungan", opened);
            // Two lines move to the target table and one stays behind.
            Assert.Equal(2, CartLines(to));
            Assert.Equal(1, CartLines(to, "A"));
            Assert.Equal(1, CartLines(to, "C"));
            Assert.Equal(1, CartLines(from));
            Assert.Equal(1, CartLines(from, "B"));
        }

        [Fact]
        public void SplitWithoutTargetTableIsRefused()
        {
            string from = NewTable();
            // cmb_bantach is never filled in this test, so the split has no target table.
            OpenOrder(db, "107");
            db.Exec("INSERT INTO tbl_datban_chitiet(manhom, sttnhom) VALUES(N'G" + from + "', N'" + from + "')");
            db.Exec("INSERT INTO table_holo_cart(sttnhom, masp, tenhang, sl_order, giaban, thanhtien) VALUES(N'G" + from + "', N'A', N'Món A', 1, 1000, 1000)");
            List<string> messages = null;
            ThroughSplitForm("107", from, form =>
            {
                Reflect.Get<DataGridViewX>(form, "gridItems").Rows[0].Cells["chon"].Value = true;
                messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "buttonX7").PerformClick());
                form.Close();
            });
            // Exactly one refusal box is shown, and the ticked line stays where it was.
            Assert.Single(messages);
            Assert.Contains("không thể tách", messages[0]);
            Assert.Equal(1, CartLines(from));
        }

        /// <summary>The map's merge button: the merge form joins the two tables' orders, then opens the merge settings for them.</summary>
        [Fact]
        public void MergeJoinsTheOrdersAndCopiesTheTickedRecordsOfTheFirstTableToTheSecond()
        {
            // Fixed table codes: the merge form's boxes are typed in as text, and the records
            // below point at these codes.
            string first = "221", second = "222";
            foreach (string table in new[] { first, second })
            {
                db.Exec("INSERT INTO dmban(maban, tenban) VALUES(N'" + table + "', N'Bàn " + table + "')");
                db.Exec("INSERT INTO hoa_don(soban, TRANGTHAIHOADON) VALUES(N'" + table + "', N'Chưa thanh toán')");
                // Each table gets one dish line on its new bill: 109500 on the first table and
                // 125000 on the second, 234500 together.
                db.Exec("INSERT INTO tbl_datban_monan(madatban, mamonan, soluong, dongia, thanhtien) SELECT MAX(mahd), N'M" + table + "', 1, "
                    + (table == first ? "109500, 109500" : "125000, 125000") + " FROM hoa_don WHERE soban = N'" + table + "'");
            }
            // Only the first table is marked occupied; the merge must set it back to '0'.
            db.Exec("UPDATE dmban SET trangthai = '1' WHERE maban = N'" + first + "'");
            // Two records of the first table with trang_thai 1 (LS1 and LS2), and one record of
            // the second table (LS3) without a trang_thai value.
            foreach (string record in new[] { "LS1", "LS2" })
                db.Exec("INSERT INTO tta_tochuc_lylich(tl_quoc_hieu, tl_to_chuc, ten_to, ma_lso, trang_thai) VALUES(N'" + first + "', N'O" + first + "', N'Tổ 1', N'" + record + "', 1)");
            db.Exec("INSERT INTO tta_tochuc_lylich(tl_quoc_hieu, tl_to_chuc, ten_to, ma_lso) VALUES(N'" + second + "', N'O" + second + "', N'Tổ 2', N'LS3')");
            frmMain main = new frmMain { USER_MAIN = "admin" };
            try
            {
                Reflect.Get<ToolStripMenuItem>(main, "mnuSoDoBan").PerformClick();
                Form map = (Form)((SuperTabItem)Reflect.Get<SuperTabControl>(main, "ksy").Tabs[0]).AttachedControl.Controls[0];
                Button merge = Reflect.Get<Button>(map, "btngopban");
                string[] seen = null;
                int records = 0;
                UiDriver.Through(() => Reflect.Call(merge, "OnClick", EventArgs.Empty), form =>
                {
                    Reflect.Get<ComboBox>(form, "cmbbangop").Text = first;
                    Reflect.Get<ComboBox>(form, "cmbbannhan").Text = second;
                    // The merge click must open the settings form and show no message box; the
                    // settings form is then left through its exit button.
                    Assert.Empty(UiDriver.Through(Reflect.Get<ButtonX>(form, "btngop").PerformClick, confirm =>
                    {
                        frmdatban_gopban_confims settings = (frmdatban_gopban_confims)confirm;
                        seen = new[] { settings.banthunhat, settings.banthuhai };
                        records = Reflect.Get<DataGridViewX>(settings, "dgv_tlso").Rows.Count;
                        Assert.Empty(UiDriver.Run(Reflect.Get<ButtonX>(settings, "btn_thoat").PerformClick));
                    }));
                });
                BackgroundWorker refresh = Reflect.Get<BackgroundWorker>(map, "BKKiemTra_ban");
                // Waits at most 600 × 20 ms = 12 s for the map's background refresh, pumping
                // messages, before the database is read and the main window is disposed.
                UiDriver.Run(() => { for (int i = 0; i < 600 && refresh.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } });
                Assert.Equal(new[] { first, second }, seen);
                Assert.Equal(2, records);
                // Both bills now belong to the receiving table: none remain on 221 and two sit on
                // 222.
                Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM hoa_don WHERE soban = N'" + first + "'")));
                Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM hoa_don WHERE soban = N'" + second + "'")));
                Assert.Equal("0", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'" + first + "'"));
                // The two ticked records of the first table are copied under the second table's
                // organisation code.
                Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tta_ly_lich_to_chuc_doan_the WHERE tl_to_chuc = N'O" + second + "' AND ma_lso IN (N'LS1', N'LS2')")));
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT trang_thai FROM tta_tochuc_lylich WHERE tl_to_chuc = N'O" + second + "'")));
                // The first table's records are gone from the source table.
                Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tta_tochuc_lylich WHERE tl_quoc_hieu = N'" + first + "'")));
            }
            finally
            {
                main.Dispose();
            }
            // The receiving table's order screen lists the dishes of both bills and their total.
            ThroughOrderScreen(second, order =>
            {
                Assert.Equal(2, Reflect.Get<DataGridViewX>(order, "dataGrid").Rows.Count);
                Assert.Equal("234500", Reflect.Get<TextBoxX>(order, "txttongtien_vat_pv").Text);
            });
        }

        [Fact]
        public void LockExitButtonDeactivatesTheContractAndCloses()
        {
            // Two parent contracts, HD1 and HD2, each with one active child row that points back
            // to it through parent_id.
            db.Exec("INSERT INTO HopDong_KhoaDat_BenhVien(hopDong, parent_id, active) VALUES(N'HD1', NULL, 1)");
            int parent = Convert.ToInt32(db.Scalar("SELECT MAX(IDhopDong) FROM HopDong_KhoaDat_BenhVien"));
            db.Exec("INSERT INTO HopDong_KhoaDat_BenhVien(hopDong, parent_id, active) VALUES(N'HD1', " + parent + ", 1)");
            db.Exec("INSERT INTO HopDong_KhoaDat_BenhVien(hopDong, parent_id, active) VALUES(N'HD2', NULL, 1)");
            int second = Convert.ToInt32(db.Scalar("SELECT MAX(IDhopDong) FROM HopDong_KhoaDat_BenhVien"));
            db.Exec("INSERT INTO HopDong_KhoaDat_BenhVien(hopDong, parent_id, active) VALUES(N'HD2', " + second + ", 1)");
            frmkhoadatban form = new frmkhoadatban();
            form.Show();
            // The exit button has to show exactly one message box before it closes the form.
            List<string> messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "btnThoat").PerformClick());
            Assert.Single(messages);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT active FROM HopDong_KhoaDat_BenhVien WHERE IDhopDong = " + parent)));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT active FROM HopDong_KhoaDat_BenhVien WHERE IDhopDong = " + second)));
            // The child of the first contract keeps active = 1; only the parent rows are
            // deactivated.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT active FROM HopDong_KhoaDat_BenhVien WHERE parent_id = " + parent)));
            // Exiting disposes the form, not only hides it.
            Assert.True(form.IsDisposed);
        }

        /// <summary>Splitting one dish itself runs on hidden SQL (see README); the order screen opens it with the chosen line.</summary>
        [Fact]
        public void OrderScreenOpensSplitByDishWithTheChosenLine()
        {
            string table = NewTable();
            db.Exec("INSERT INTO thucdon(MATHUCDON, TENTHUCDON, DONVITINH) VALUES(N'D" + table + "', N'Phở bò', N'Tô')");
            // An unpaid bill holding one line of three units at 1000, so 3000, for the dish
            // D+table.
            db.Exec("INSERT INTO hoa_don(soban, TRANGTHAIHOADON) VALUES(N'" + table + "', N'Chưa thanh toán')");
            string order = Convert.ToString(db.Scalar("SELECT MAX(mahd) FROM hoa_don WHERE soban = N'" + table + "'"));
            db.Exec("INSERT INTO tbl_datban_monan(madatban, mamonan, soluong, dongia, phantramvat, tinhvat, phantram_pv, tinhpv, thanhtienchuathue, thanhtien) "
                + "VALUES(N'" + order + "', N'D" + table + "', 3, 1000, 0, 0, 0, 0, 3000, 3000)");
            frmdatban_cashier_sua_main form = frmdatban_cashier_sua_main.CreateNewInstance();
            // The table is set before Show, so the order screen loads this table's bill into its
            // grid.
            form.soban = table;
            form.Show();
            DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "dataGrid");
            // Selects the only line, which the menu entry passes on to the split-by-dish form.
            grid.CurrentCell = grid.Rows[0].Cells["ColumnTenMonAn"];
            frmdatban_tachtungmon opened = null;
            UiDriver.Run(() => Reflect.Get<ToolStripMenuItem>(form, "mnuTachMon").PerformClick(), onForm: f =>
            {
                opened = (frmdatban_tachtungmon)f;
                f.Close();
            });
            // The form opened for that line carries the bill code, the dish code and the quantity
            // 3.
            Assert.Equal(order, opened.txtdatban.Text);
            Assert.Equal("D" + table, opened.txtmamonan.Text);
            Assert.Equal("3", opened.txtsoluong.Text);
            form.Close();
        }
    }
}
