/*
 * Drives the two table maps and the change-table form against the shared database. Tests seed
 * dmban, hoa_don and tblsobandathem rows and click the per-table buttons, found by field or
 * control name. The form a click opens is handled inside UiDriver.Run's onForm callback.
 * Afterwards the tests check bill counts, table status text and button colours. The telrizo map
 * refreshes on a timer, so its test polls until the transfer button is enabled again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>The table maps (frmdanhsachban_old, frmdanhsachban_telrizo) and the forms they open.</summary>
    [Collection("db")]
    public class TableMapTests
    {
        private readonly ServerFixture db;

        public TableMapTests(ServerFixture db)
        {
            this.db = db;
        }

        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Counts the table's bills whose status is anything but 'Đã thanh toán'. A table with no
        /// bills gives 0.
        /// </summary>
        private int OpenBills(string soban)
        {
            return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM hoa_don WHERE soban = N'" + soban + "' AND TRANGTHAIHOADON <> N'Đã thanh toán'"));
        }

        /// <summary>
        /// Makes a table look occupied: dmban status '1', one bill with status 'Chưa thanh toán',
        /// and a tblsobandathem row with trangthai 1.
        /// </summary>
        private void OpenOrder(string soban)
        {
            db.Exec("INSERT INTO dmban(maban, trangthai) VALUES(N'" + soban + "', '1')");
            db.Exec("INSERT INTO hoa_don(soban, TRANGTHAIHOADON) VALUES(N'" + soban + "', N'Chưa thanh toán')");
            db.Exec("INSERT INTO tblsobandathem(soban, communename, trangthai) VALUES(N'" + soban + "', N'', 1)");
        }

        [Fact]
        public void FreeTableOpensNewOrderFormAndSavingWritesTheOrder()
        {
            db.Exec("INSERT INTO dmban(maban) VALUES(N'104')");
            using (frmdanhsachban_old map = new frmdanhsachban_old { taikhoan_danhsachban = "admin" })
            {
                map.Show();
                Button button = Get<Button>(map, "TableButton104");
                string table = null;
                // The callback gets the order form the click opens, reads its table combo and
                // saves, all before Run returns. The map's buttons are named TableButton followed
                // by the table code.
                UiDriver.Run(button.PerformClick, onForm: f =>
                {
                    table = Get<ComboBox>(f, "cmbban").Text;
                    Get<Button>(f, "btnluu").PerformClick();
                });
                Assert.Equal("104", table);
                Assert.Equal(1, OpenBills("104"));
                Assert.Equal("1", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'104'"));
                // Colours are compared by ARGB because a named Color such as Orange is not equal
                // under == to the same colour built from ARGB values.
                Assert.Equal(Color.Orange.ToArgb(), button.BackColor.ToArgb());
            }
        }

        [Fact]
        public void TableWithOpenOrderOpensEditForm()
        {
            OpenOrder("105");
            using (frmdanhsachban_old map = new frmdanhsachban_old { taikhoan_danhsachban = "admin" })
            {
                map.Show();
                Form opened = null;
                UiDriver.Run(Get<Button>(map, "TableButton105").PerformClick, onForm: f => { opened = f; f.Close(); });
                Assert.IsType<frmdatban_cashier_sua_main>(opened);
                Assert.Equal("105", ((frmdatban_cashier_sua_main)opened).soban);
            }
        }

        [Fact]
        public void TelrizoShowsOneButtonPerTableAndColoursAnOccupiedOne()
        {
            db.Exec("INSERT INTO dmban(maban, ghedat) VALUES(N'T1', 0)");
            db.Exec("INSERT INTO dmban(maban, ghedat) VALUES(N'T2', 4)");
            using (frmdanhsachban_telrizo map = new frmdanhsachban_telrizo())
            {
                map.Show();
                Button transfer = Get<Button>(map, "btnchuyenban");
                void WaitForRefresh()
                {
                    // Polls at most 600 times with 20 ms sleeps, about 12 seconds, pumping
                    // messages so the refresh can finish. A disabled transfer button is taken to
                    // mean the refresh is still running.
                    for (int i = 0; i < 600 && !transfer.Enabled; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                }
                var messages = UiDriver.Run(WaitForRefresh);
                Assert.Empty(messages);
                Control pnban = map.Controls.Find("pnban", true)[0];
                // The expected count is read from dmban rather than fixed, because the shared
                // database also holds the tables other tests inserted.
                Assert.Equal(Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM dmban")), pnban.Controls.OfType<Button>().Count());
                // T2, with ghedat 4, is yellow and T1, with ghedat 0, is white. The buttons in
                // pnban are looked up by table code.
                Assert.Equal(Color.Yellow.ToArgb(), pnban.Controls["T2"].BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), pnban.Controls["T1"].BackColor.ToArgb());

                // The timer starts a refresh while the transfer dialog is open; closing the dialog while it runs
                // leaves the map working, and the buttons come back when the refresh ends.
                Get<Control>(map, "txtthoigian").Text = "60000";
                Assert.Empty(UiDriver.Through(transfer.PerformClick, dialog =>
                {
                    // timerban_Tick is private, so it is invoked by reflection while the transfer
                    // dialog is still open, with the interval box set to 60000.
                    Reflect.Call(map, "timerban_Tick", map, EventArgs.Empty);
                    dialog.Close();
                }));
                WaitForRefresh();
                Assert.True(transfer.Enabled);

                // An interval that is no whole number above zero starts no refresh, as an empty box.
                foreach (string interval in new[] { "1.5", "0" })
                {
                    // Both "1.5" and "0" leave the transfer button enabled right after the tick.
                    Get<Control>(map, "txtthoigian").Text = interval;
                    Reflect.Call(map, "timerban_Tick", map, EventArgs.Empty);
                    Assert.True(transfer.Enabled);
                }
            }
        }

        [Fact]
        public void ChangeTableMovesTheOrder()
        {
            OpenOrder("C1");
            db.Exec("INSERT INTO dmban(maban) VALUES(N'C2')");
            using (frmchuyenban form = new frmchuyenban())
            {
                form.Show();
                Get<ComboBox>(form, "cmbbancu").Text = "C1";
                Get<ComboBox>(form, "cmbbanmoi").Text = "C2";
                Get<Button>(form, "btnchuyen").PerformClick();
            }
            Assert.Equal(0, OpenBills("C1"));
            Assert.Equal(1, OpenBills("C2"));
            // The old table's status becomes "0" and the new one's "1", and the open bill moves
            // with the order.
            Assert.Equal("0", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'C1'"));
            Assert.Equal("1", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'C2'"));
        }
    }
}
