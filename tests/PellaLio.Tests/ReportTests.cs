/*
 * Drives the dish revenue form and the booking statistics form against rows seeded straight into
 * the shared database. Each test inserts its rows through small SQL helpers and sets the form's
 * private date pickers and filters, found by their designer names. It then clicks the filter
 * button inside UiDriver.Run and reads the grid or the totals back. Both tests rerun the filter
 * under a day/month/year culture to check that the date range reads the same whatever the thread's
 * culture.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>The dish-revenue report and the booking statistics.</summary>
    [Collection("db")]
    public class ReportTests
    {
        private readonly ServerFixture db;

        public ReportTests(ServerFixture db)
        {
            this.db = db;
        }

        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Runs the steps on this thread under vi-VN, a culture that writes dates day/month/year.</summary>
        private static void InDayFirstCulture(Action steps)
        {
            // The caller's culture is kept so that the finally block can put it back even when an
            // assertion inside the steps throws. Without that, vi-VN would stay on the thread for
            // every later test. Only CurrentCulture is switched, not CurrentUICulture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                steps();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Inserts one sale row and, for each quantity, one detail row that copies the sale's time
        /// and price. The detail rows find their sale by dish name, so a name inserted twice would
        /// attach details to both sales. Price and quantity enter the SQL text through the current
        /// culture, and whole numbers keep that text free of a decimal separator.
        /// </summary>
        private void Sale(string dish, decimal price, string when, params double[] quantities)
        {
            db.Exec("INSERT INTO BanHang (TenMatHang, HienThi, GiaBan, NgayGioBan) VALUES (N'" + dish + "', N'1', " + price + ", '" + when + "')");
            foreach (double q in quantities)
                db.Exec("INSERT INTO BanHangChiTiet (IDBanHang, NgayGio, NgayGioBan, DonGia, SoLuong) SELECT ID, NgayGioBan, NgayGioBan, GiaBan, " + q
                        + " FROM BanHang WHERE TenMatHang = N'" + dish + "'");
        }

        /// <summary>
        /// Worked totals for 10 to 11 March: Phở bò has quantities 2 and 3, so 5 × 50000 = 250000,
        /// and Cơm gà gives 1 × 40000. Bún chả, sold on the 12th, falls outside the range.
        /// </summary>
        [Fact]
        public void DishRevenueSumsQuantityAndMoneyPerDishInTheRange()
        {
            Sale("Phở bò", 50000, "2031-03-10 12:00", 2, 3);
            Sale("Cơm gà", 40000, "2031-03-10 19:30", 1);
            Sale("Bún chả", 45000, "2031-03-12 12:00", 4);
            using (frmbaocaodoanhthu_tungmonan f = new frmbaocaodoanhthu_tungmonan())
            {
                f.Show();
                Get<DateTimeInput>(f, "dataTimerBegin").Value = new DateTime(2031, 3, 10);
                Get<DateTimeInput>(f, "dataTimerEnd").Value = new DateTime(2031, 3, 11);
                Assert.Empty(UiDriver.Run(Get<Button>(f, "rdo_Cong_Thu").PerformClick));
                GridRow[] rows = Get<SuperGridControl>(f, "superGridControl1").PrimaryGrid.Rows.OfType<GridRow>().ToArray();
                Assert.Equal(new[] { "Phở bò", "Cơm gà" }, rows.Select(r => Convert.ToString(r.Cells["MonAn"].Value)));
                Assert.Equal(new[] { 5.0, 1.0 }, rows.Select(r => Convert.ToDouble(r.Cells["TongSoLuong"].Value)));
                Assert.Equal(new[] { 250000.0, 40000.0 }, rows.Select(r => Convert.ToDouble(r.Cells["TongThanhTien"].Value)));

                // On a machine whose culture writes day/month/year the range is read the same.
                Get<DateTimeInput>(f, "dataTimerEnd").Value = new DateTime(2031, 3, 13);
                // Only the click runs under vi-VN, so whatever the form builds from the pickers
                // during it is formatted day-first. The seed helpers run in the original culture.
                // With the end moved to the 13th, Bún chả joins: 4 × 45000 = 180000.
                InDayFirstCulture(() => Assert.Empty(UiDriver.Run(Get<Button>(f, "rdo_Cong_Thu").PerformClick)));
                rows = Get<SuperGridControl>(f, "superGridControl1").PrimaryGrid.Rows.OfType<GridRow>().ToArray();
                Assert.Equal(new[] { "Phở bò", "Cơm gà", "Bún chả" }, rows.Select(r => Convert.ToString(r.Cells["MonAn"].Value)));
                Assert.Equal(new[] { 250000.0, 40000.0, 180000.0 }, rows.Select(r => Convert.ToDouble(r.Cells["TongThanhTien"].Value)));

                // Each detail row takes its price from its own sale, even where another sale's row comes first.
                Sale("Trà", 10000, "2031-03-14 20:00", 1);
                Sale("Cà phê", 30000, "2031-03-14 08:00", 2);
                Get<DateTimeInput>(f, "dataTimerBegin").Value = new DateTime(2031, 3, 14);
                Get<DateTimeInput>(f, "dataTimerEnd").Value = new DateTime(2031, 3, 15);
                Assert.Empty(UiDriver.Run(Get<Button>(f, "rdo_Cong_Thu").PerformClick));
                rows = Get<SuperGridControl>(f, "superGridControl1").PrimaryGrid.Rows.OfType<GridRow>().ToArray();
                // The first child of each dish row is a GridPanel of its detail rows. With one
                // quantity per sale it holds a single row, and its DonGia must equal that dish's
                // own price: 10000 for Trà and 30000 for Cà phê.
                Assert.Equal(new[] { 10000.0, 30000.0 }, rows.Select(r => Convert.ToDouble(((GridPanel)r.Rows[0]).Rows.OfType<GridRow>().Single().Cells["DonGia"].Value)));
            }
        }

        /// <summary>
        /// Seeds one booking across four tables, tied together by the code and the bill number "HD"
        /// + code. A null arrived writes SQL NULL into the customer row's ngay column, which is the
        /// case the totals below count in txtchuaden rather than txtdaden.
        /// </summary>
        private void Booking(string code, string room, string day, string status, string arrived)
        {
            db.Exec("INSERT INTO print_bill (ma, tenquay) VALUES (N'HD" + code + "', N'Quầy 1')");
            db.Exec("INSERT INTO booking_home (mahoadon, mabooking, ngaytao) VALUES (N'HD" + code + "', N'" + code + "', '" + day + "')");
            db.Exec("INSERT INTO booking_room_online (mabooking, tenphong, tenpro, ngay, ngaydat) VALUES (N'" + code + "', N'" + room + "', N'', '" + day + " 18:00', '" + day + "')");
            db.Exec("INSERT INTO booking_customer (mabooking, mahoadon, ngay, trangthai) VALUES (N'" + code + "', N'HD" + code + "', "
                    + (arrived == null ? "NULL" : "'" + arrived + "'") + ", N'" + status + "')");
        }

        [Fact]
        public void BookingStatisticsCountPerStatusForADayAndForARange()
        {
            db.Exec("INSERT INTO tbbut (bubi, buubi) VALUES (N'DAT', N'Đã đặt'), (N'HUY', N'Đã hủy')");
            Booking("BK1", "Phòng 1", "2031-05-20", "DAT", "2031-05-20 18:05");
            Booking("BK2", "Phòng 2", "2031-05-20", "DAT", null);
            Booking("BK3", "Phòng 3", "2031-05-20", "HUY", null);
            Booking("BK4", "Phòng 4", "2031-05-21", "DAT", "2031-05-21 18:10");
            using (frmthongkebooking f = new frmthongkebooking())
            {
                // Show runs inside UiDriver.Run with an onForm callback that does nothing, and
                // only an empty returned list is asserted.
                Assert.Empty(UiDriver.Run(f.Show, onForm: shown => { }));
                Get<ComboBox>(f, "cboguong").SelectedValue = "DAT";
                Get<CheckBox>(f, "chbxitnhat").Checked = true;
                Get<CheckBox>(f, "cbopa").Checked = true;
                Get<DateTimeInput>(f, "datengay").Value = new DateTime(2031, 5, 20);
                Assert.Empty(UiDriver.Run(Get<Button>(f, "btnlocdulieu").PerformClick));
                // For 20 May with DAT selected, BK1 and BK2 make a total of 2: BK1 has arrived and
                // BK2 has not. BK3 is left out because its status is HUY.
                Assert.Equal(new[] { "2", "1", "1" }, new[] { f.txttong.Text, f.txtdaden.Text, f.txtchuaden.Text });

                // The range is read the same on a machine whose culture writes day/month/year, for both kinds.
                Get<CheckBox>(f, "cbotiendo").Checked = true;
                Get<DateTimeInput>(f, "datetungay").Value = new DateTime(2031, 5, 20);
                Get<DateTimeInput>(f, "datedenngay").Value = new DateTime(2031, 5, 21);
                InDayFirstCulture(() =>
                {
                    Assert.Empty(UiDriver.Run(Get<Button>(f, "btnlocdulieu").PerformClick));
                    // Over 20 to 21 May, BK4 is added to the day's two bookings: total 3, arrived
                    // 2 (BK1 and BK4), not arrived 1 (BK2).
                    Assert.Equal(new[] { "3", "2", "1" }, new[] { f.txttong.Text, f.txtdaden.Text, f.txtchuaden.Text });
                    Get<CheckBox>(f, "chbnhin").Checked = true;
                    Assert.Empty(UiDriver.Run(Get<Button>(f, "btnlocdulieu").PerformClick));
                    // With chbnhin checked, the grid's first column lists the rooms of the three
                    // DAT bookings. Phòng 3 belongs to the HUY booking and does not appear.
                    Assert.Equal(new[] { "Phòng 1", "Phòng 2", "Phòng 4" }, Get<DataGridView>(f, "grcleaningstatus").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
                });
            }
        }
    }
}
