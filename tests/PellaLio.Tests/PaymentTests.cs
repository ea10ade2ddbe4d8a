/*
 * Drives the bill cancel form, the reprint limit list and the payment form through their private
 * controls, checking what the forms show and the rows they write to the shared database. The
 * cancel tests all go through OnCancelForm. It seeds an order on a fixed table and another open
 * order on a fresh table, reaches the cancel form through the split form's cancel button, checks
 * what the form was filled with, and then runs the test's own steps on it. Values seen inside
 * dialog callbacks are copied to locals and asserted only after the dialogs have closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>Payment and bill adjustment: cancelling a bill, reprint limits, opening the payment.</summary>
    [Collection("db")]
    public class PaymentTests
    {
        /// <summary>
        /// One fixture serves the whole "db" collection, so data from other tests stays in the
        /// database.
        /// </summary>
        private readonly ServerFixture db;

        public PaymentTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Appends six hex digits of a new Guid to the prefix, giving table, manager and reprint
        /// names that earlier tests are unlikely to have used.
        /// </summary>
        private static string NewKey(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// The cancel form as the split form's cancel button opens it for the open order on the table (the order code is
        /// the bill in Phonguser and the booking in DatBan); the split is for another table chosen on the order screen,
        /// which holds its own open order. The steps run on the form; returns the order code and the chosen table.
        /// </summary>
        private string OnCancelForm(string table, out string chosen, Action<frmhoadon_dieuchinh_huybill> steps)
        {
            // The caller's table is a fixed code such as "108", and its order code is the value
            // every later row and check is keyed on.
            string order = SplitMergeTests.OpenOrder(db, table);
            string split = chosen = NewKey("B");
            // The bill row in Phonguser and the booking row in DatBan both take the order code as
            // their key, which is why the cancel form is expected to show it in both boxes.
            db.Exec("INSERT INTO Phonguser(sopp, stopp, makh) VALUES(N'" + order + "', 0, N'KH01')");
            db.Exec("INSERT INTO DatBan(DatBan) VALUES(N'" + order + "')");
            // The chosen table gets its own open order, so a cancel must leave it occupied while
            // it frees the cancelled table.
            SplitMergeTests.OpenOrder(db, split);
            // Captured inside the nested callbacks and compared only after ThroughSplitForm has
            // returned.
            string seen = null;
            SplitMergeTests.ThroughSplitForm(table, split, form =>
            {
                UiDriver.Through(Reflect.Get<ButtonX>(form, "btnhuybill").PerformClick, f =>
                {
                    frmhoadon_dieuchinh_huybill cancel = (frmhoadon_dieuchinh_huybill)f;
                    // Joins the bill, booking, table and cashier boxes with "|" so they can be
                    // checked in a single comparison.
                    seen = string.Join("|", cancel.txtmahoadon.Text, cancel.txtdatban.Text, cancel.txtsoban.Text, cancel.txtmanv.Text);
                    steps(cancel);
                });
                form.Close();
            });
            // Expected: the order code twice, then the original table and the cashier "thungan".
            Assert.Equal(string.Join("|", order, order, table, "thungan"), seen);
            return order;
        }

        [Fact]
        public void CancellingABillWithAReasonMarksItAndFreesTheTable()
        {
            bool closed = false;
            string order = OnCancelForm("108", out string chosen, form =>
            {
                form.ManagerCodeBox.Text = "QL01";
                // The cancel reason is typed into the lbldispla text box.
                Reflect.Get<TextBoxX>(form, "lbldispla").Text = "Khách đổi ý";
                Assert.Empty(UiDriver.Run(Reflect.Get<ButtonX>(form, "btthuy").PerformClick));
                // A successful cancel leaves the form no longer visible, and that is taken as the
                // sign of success.
                closed = !form.Visible;
            });
            Assert.True(closed);
            // The cancel is logged in chiettinhphong with KieuCN 'HUY' and the manager code, and
            // the reason is also copied to the bill row.
            Assert.Equal("Khách đổi ý", db.Scalar("SELECT LyDo FROM chiettinhphong WHERE Bill = N'" + order + "' AND KieuCN = 'HUY' AND MaQL = N'QL01'"));
            Assert.Equal("Khách đổi ý", db.Scalar("SELECT LyDo FROM Phonguser WHERE sopp = N'" + order + "'"));
            Assert.Equal("thungan", db.Scalar("SELECT MaNV FROM DatBan WHERE DatBan = N'" + order + "'"));
            // Cancelling frees table 108 (trangthai "0"), while the chosen table stays at "1" and
            // keeps exactly one unpaid order.
            Assert.Equal("0", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'108'"));
            Assert.Equal("1", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'" + chosen + "'"));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM hoa_don WHERE soban = N'" + chosen + "' AND TRANGTHAIHOADON = N'Chưa thanh toán'")));
        }

        [Fact]
        public void CancellingWithoutAReasonIsRefused()
        {
            List<string> messages = null;
            bool open = false;
            string order = OnCancelForm("109", out _, form =>
            {
                form.ManagerCodeBox.Text = "QL01";
                // A manager code alone, with no reason typed, is not enough to cancel.
                messages = UiDriver.Run(Reflect.Get<ButtonX>(form, "btthuy").PerformClick);
                // Read before the test closes the form itself: a refused cancel must leave the
                // form open.
                open = form.Visible;
                form.Close();
            });
            Assert.Contains("Hãy nhập lý do huỷ!", Assert.Single(messages));
            Assert.True(open);
            // Nothing is logged in chiettinhphong and table 109 keeps trangthai "1".
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM chiettinhphong WHERE Bill = N'" + order + "'")));
            Assert.Equal("1", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'109'"));
        }

        [Fact]
        public void PickingTheManagerOpensTheStaffSearchOnce()
        {
            // The fresh manager code makes the First lookup in the search grid match only this
            // row.
            string manager = NewKey("QL");
            db.Exec("INSERT INTO NHANVIEN(MANV, TENDANGNHAP) VALUES(N'" + manager + "', N'quanly')");
            int opened = 0;
            string picked = null;
            OnCancelForm("110", out _, form =>
            {
                Form search = null;
                // One click on the manager box must open exactly one search form; opened counts
                // how many times a form appears.
                UiDriver.Run(() => Reflect.Call(form.ManagerCodeBox, "OnClick", EventArgs.Empty), onForm: f =>
                {
                    search = f;
                    opened++;
                    DataGridView grid = Reflect.Get<DataGridView>(f, "grdnhanvien");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MANV"].Value) == manager).Cells[0];
                    Reflect.Get<ButtonX>(f, "btnchon").PerformClick();
                });
                // The search form is disposed once the pick is done; the null check covers the
                // case where no form opened.
                search?.Dispose();
                // Picking a manager must fill both the code box and the name box, the latter with
                // the TENDANGNHAP value "quanly".
                picked = form.ManagerCodeBox.Text + "|" + form.txthotenql.Text;
                form.Close();
            });
            Assert.Equal(1, opened);
            Assert.Equal(manager + "|quanly", picked);
        }

        [Fact]
        public void ReprintLimitsAreAddedToTheListAndDeletedOneByOne()
        {
            // Two fresh names, so the grid lookup by name finds only the rows this test adds.
            string first = NewKey("In lại "), second = NewKey("In lại ");
            bool added = false, deleted = false;
            List<string> asked = null;
            Form form = null;
            using (frmMain main = new frmMain())
            {
                main.USER_MAIN = "admin";
                UiDriver.Run(Reflect.Get<ToolStripMenuItem>(main, "mnuGioiHanInLai").PerformClick, onForm: f =>
                {
                    form = f;
                    foreach (string name in new[] { first, second })
                    {
                        // Each name gets its own add form, which saves through btnluu.
                        UiDriver.Run(Reflect.Get<ButtonX>(form, "buttonX_Them").PerformClick, onForm: add =>
                        {
                            Reflect.Get<TextBoxX>(add, "txttenchuongtrinh").Text = name;
                            Reflect.Get<ButtonX>(add, "btnluu").PerformClick();
                        });
                    }
                    DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "dataGridViewX_chuongtrinh");
                    // Finds the grid row with the given TENCHUONGTRINH, or returns null when the
                    // row is gone.
                    Func<string, DataGridViewRow> row = name => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["TENCHUONGTRINH"].Value) == name);
                    added = row(first) != null && row(second) != null;
                    // Clearing the selection first leaves the first name's row as the only one
                    // selected when delete runs.
                    grid.ClearSelection();
                    if (added) row(first).Selected = true;
                    // "Yes" answers the confirmation, and asked must hold exactly that one prompt.
                    asked = UiDriver.Run(Reflect.Get<ButtonX>(form, "buttonXXoa").PerformClick, "Yes");
                    // Only the first name leaves the grid. The database keeps the row with
                    // TINHTRANG 0, while the second name stays at 1.
                    deleted = row(first) == null && row(second) != null;
                    f.Close();
                });
                // The list form is disposed here after its own Close inside the callback.
                form.Dispose();
            }
            Assert.True(added);
            Assert.Single(asked);
            Assert.True(deleted);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT TINHTRANG FROM CHUONGTRINH_INBILL WHERE TENCHUONGTRINH = N'" + first + "'")));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT TINHTRANG FROM CHUONGTRINH_INBILL WHERE TENCHUONGTRINH = N'" + second + "'")));
        }

        [Fact]
        public void TheOrderEditScreenOpensThePaymentOfItsOrder()
        {
            string table = NewKey("B");
            db.Exec("INSERT INTO hoa_don(soban, TRANGTHAIHOADON) VALUES(N'" + table + "', N'Chưa thanh toán')");
            string order = Convert.ToString(db.Scalar("SELECT MAX(mahd) FROM hoa_don WHERE soban = N'" + table + "'"));
            // A single 80000 line with no VAT or service charge, so the amount the customer pays
            // should be exactly 80000.
            db.Exec("INSERT INTO tbl_datban_monan(madatban, mamonan, soluong, dongia, phantramvat, tinhvat, phantram_pv, tinhpv, thanhtienchuathue, thanhtien) "
                + "VALUES(N'" + order + "', N'M07', 1, 80000, 0, 0, 0, 0, 80000, 80000)");
            // Set up the same way as OpenEditScreen in OrderScreenTests: user, table and combo
            // text are all set before Show.
            frmdatban_cashier_sua_main edit = frmdatban_cashier_sua_main.CreateNewInstance();
            edit.USER = "thungan";
            edit.soban = table;
            edit.cmbban.Text = table;
            edit.Show();
            string seen = null;
            // The payment button must open the payment form filled with this order, its table, the
            // cashier and the 80000 total.
            UiDriver.Run(Reflect.Get<ButtonX>(edit, "btnThanhToanHD").PerformClick, onForm: f =>
            {
                frmdatban_thanhtoan_cashier payment = (frmdatban_thanhtoan_cashier)f;
                seen = string.Join("|", payment.txtmadatban.Text, payment.txtsoban.Text, payment.txtthungan.Text, payment.txttongtienkhachtra.Text);
                f.Close();
            });
            Assert.Equal(string.Join("|", order, table, "thungan", "80000"), seen);
            edit.Close();
        }
    }
}
