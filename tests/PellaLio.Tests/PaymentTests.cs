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
    /// <summary>Payment and bill adjustment (issue 7): cancelling a bill, reprint limits, opening the payment.</summary>
    [Collection("db")]
    public class PaymentTests
    {
        private readonly ServerFixture db;

        public PaymentTests(ServerFixture db)
        {
            this.db = db;
        }

        private static string NewKey(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>The cancel form for an open bill on an occupied table; returns the bill, booking and table codes.</summary>
        private frmhoadon_dieuchinh_huybill CancelForm(out string bill, out string booking, out string table)
        {
            bill = NewKey("HD");
            booking = NewKey("DB");
            table = NewKey("B");
            db.Exec("INSERT INTO Phonguser(sopp, stopp, makh) VALUES(N'" + bill + "', 0, N'KH01')");
            db.Exec("INSERT INTO DatBan(DatBan) VALUES(N'" + booking + "')");
            db.Exec("INSERT INTO dmban(maban, tenban, trangthai) VALUES(N'" + table + "', N'" + table + "', '1')");
            frmhoadon_dieuchinh_huybill form = new frmhoadon_dieuchinh_huybill();
            form.txtmanv.Text = "NV01";
            form.txtmahoadon.Text = bill;
            form.txtdatban.Text = booking;
            form.txtsoban.Text = table;
            form.ManagerCodeBox.Text = "QL01";
            form.Show();
            return form;
        }

        [Fact]
        public void CancellingABillWithAReasonMarksItAndFreesTheTable()
        {
            frmhoadon_dieuchinh_huybill form = CancelForm(out string bill, out string booking, out string table);
            Reflect.Get<TextBoxX>(form, "lbldispla").Text = "Khách đổi ý";
            Assert.Empty(UiDriver.Run(Reflect.Get<ButtonX>(form, "btthuy").PerformClick));
            Assert.True(form.IsDisposed);
            Assert.Equal("Khách đổi ý", db.Scalar("SELECT LyDo FROM chiettinhphong WHERE Bill = N'" + bill + "' AND KieuCN = 'HUY' AND MaQL = N'QL01'"));
            Assert.Equal("Khách đổi ý", db.Scalar("SELECT LyDo FROM Phonguser WHERE sopp = N'" + bill + "'"));
            Assert.Equal("NV01", db.Scalar("SELECT MaNV FROM DatBan WHERE DatBan = N'" + booking + "'"));
            Assert.Equal("0", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'" + table + "'"));
        }

        [Fact]
        public void CancellingWithoutAReasonIsRefused()
        {
            frmhoadon_dieuchinh_huybill form = CancelForm(out string bill, out string booking, out string table);
            List<string> messages = UiDriver.Run(Reflect.Get<ButtonX>(form, "btthuy").PerformClick);
            Assert.Contains("Hãy nhập lý do huỷ!", Assert.Single(messages));
            Assert.False(form.IsDisposed);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM chiettinhphong WHERE Bill = N'" + bill + "'")));
            Assert.Equal("1", db.Scalar("SELECT trangthai FROM dmban WHERE maban = N'" + table + "'"));
            form.Close();
        }

        [Fact]
        public void PickingTheManagerOpensTheStaffSearchOnce()
        {
            string manager = NewKey("QL");
            db.Exec("INSERT INTO NHANVIEN(MANV, TENDANGNHAP) VALUES(N'" + manager + "', N'quanly')");
            frmhoadon_dieuchinh_huybill form = CancelForm(out _, out _, out _);
            int opened = 0;
            UiDriver.Run(() => Reflect.Call(form.ManagerCodeBox, "OnClick", EventArgs.Empty), onForm: f =>
            {
                opened++;
                DataGridView grid = Reflect.Get<DataGridView>(f, "grdnhanvien");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MANV"].Value) == manager).Cells[0];
                Reflect.Get<ButtonX>(f, "btnchon").PerformClick();
            });
            Assert.Equal(1, opened);
            Assert.Equal(manager, form.ManagerCodeBox.Text);
            Assert.Equal("quanly", form.txthotenql.Text);
            form.Close();
        }

        [Fact]
        public void ReprintLimitsAreAddedToTheListAndDeletedOneByOne()
        {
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
                        UiDriver.Run(Reflect.Get<ButtonX>(form, "buttonX_Them").PerformClick, onForm: add =>
                        {
                            Reflect.Get<TextBoxX>(add, "txttenchuongtrinh").Text = name;
                            Reflect.Get<ButtonX>(add, "btnluu").PerformClick();
                        });
                    }
                    DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "dataGridViewX_chuongtrinh");
                    Func<string, DataGridViewRow> row = name => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["TENCHUONGTRINH"].Value) == name);
                    added = row(first) != null && row(second) != null;
                    grid.ClearSelection();
                    if (added) row(first).Selected = true;
                    asked = UiDriver.Run(Reflect.Get<ButtonX>(form, "buttonXXoa").PerformClick, "Yes");
                    deleted = row(first) == null && row(second) != null;
                    f.Close();
                });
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
            db.Exec("INSERT INTO tbl_datban_monan(madatban, mamonan, soluong, dongia, phantramvat, tinhvat, phantram_pv, tinhpv, thanhtienchuathue, thanhtien) "
                + "VALUES(N'" + order + "', N'M07', 1, 80000, 0, 0, 0, 0, 80000, 80000)");
            frmdatban_cashier_sua_main edit = frmdatban_cashier_sua_main.CreateNewInstance();
            edit.USER = "thungan";
            edit.soban = table;
            edit.cmbban.Text = table;
            edit.Show();
            string seen = null;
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
