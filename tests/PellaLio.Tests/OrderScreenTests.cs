/*
 * Drives the order edit screen and the add-dish form through their private controls, reached by
 * name with Reflect, against the database shared through ServerFixture. Each test seeds its own
 * rows under a random table code, opens a form, clicks buttons or calls handlers, and then checks
 * both the form's text boxes and the rows left in the database. Dialogs raised by a click are
 * answered in the onForm callback given to UiDriver.Run. Where no message box is expected, the
 * list that call returns is asserted empty.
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
    /// <summary>The order edit screen (frmdatban_cashier_sua_main), the add-dish form and the dialogs they open.</summary>
    [Collection("db")]
    public class OrderScreenTests
    {
        /// <summary>
        /// One fixture serves the whole "db" collection, so rows written by earlier tests stay in
        /// the database.
        /// </summary>
        private readonly ServerFixture db;

        public OrderScreenTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>An open order on a new table, with one line per amount; returns the table and the order code.</summary>
        private string OpenOrder(string dish, out string table, params double[] amounts)
        {
            // Six hex digits of a new Guid give each call its own table, so the MAX(mahd) lookup
            // below can only find the order inserted here.
            table = "B" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The dish name is always 'Phở bò' with unit 'Tô';
            // EditScreenListsTheOrderLinesAndTheirTotal checks that this name reaches the grid.
            db.Exec("INSERT INTO thucdon(MATHUCDON, TENTHUCDON, DONVITINH) VALUES(N'" + dish + "', N'Phở bò', N'Tô')");
            db.Exec("INSERT INTO hoa_don(soban, TRANGTHAIHOADON) VALUES(N'" + table + "', N'Chưa thanh toán')");
            // The order code is not chosen here but read back as the highest mahd for this table,
            // which on a fresh table is the row just inserted.
            string order = Convert.ToString(db.Scalar("SELECT MAX(mahd) FROM hoa_don WHERE soban = N'" + table + "'"));
            // Each amount becomes one line with quantity 1 and zero VAT and service percentages,
            // so the pre-tax and final amounts both equal the price. Amounts 55000 and 110000
            // therefore total 165000.
            foreach (double a in amounts)
                db.Exec("INSERT INTO tbl_datban_monan(madatban, mamonan, soluong, dongia, phantramvat, tinhvat, phantram_pv, tinhpv, thanhtienchuathue, thanhtien) "
                    + "VALUES(N'" + order + "', N'" + dish + "', 1, " + a + ", 0, 0, 0, 0, " + a + ", " + a + ")");
            return order;
        }

        /// <summary>
        /// USER, soban and the cmbban text are all set before Show, so they are already in place
        /// when the form loads.
        /// </summary>
        private static frmdatban_cashier_sua_main OpenEditScreen(string table)
        {
            frmdatban_cashier_sua_main form = frmdatban_cashier_sua_main.CreateNewInstance();
            form.USER = "thungan";
            form.soban = table;
            form.cmbban.Text = table;
            form.Show();
            return form;
        }

        /// <summary>
        /// Returns the text of a private TextBoxX field, looked up by its field name.
        /// </summary>
        private static string Box(Form form, string name)
        {
            return Reflect.Get<TextBoxX>(form, name).Text;
        }

        [Fact]
        public void EditScreenListsTheOrderLinesAndTheirTotal()
        {
            string order = OpenOrder("M01", out string table, 55000, 110000);
            frmdatban_cashier_sua_main form = OpenEditScreen(table);
            DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "dataGrid");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("Phở bò", Convert.ToString(grid.Rows[0].Cells["ColumnTenMonAn"].Value));
            Assert.Equal(order, Box(form, "txtmadatban"));
            Assert.Equal("thungan", Box(form, "txtmanv"));
            // The total with VAT and service charge equals the plain sum 55000 + 110000, because
            // both lines were seeded with zero percentages.
            Assert.Equal("165000", Box(form, "txttongtien_vat_pv"));
            Assert.Equal("165000", Box(form, "txttong_khachtra"));
            form.Close();
        }

        [Fact]
        public void VipCardDiscountChangesWhatTheCustomerPays()
        {
            OpenOrder("M02", out string table, 100000);
            string card = "VIP" + table;
            // The card type carries a discount (mucgiam) of 10, and the card number below is
            // linked to it through mathe.
            db.Exec("INSERT INTO ThongTin_Tiepnhan(Mathe, Tenthe, mucgiam) VALUES(N'T" + table + "', N'Vàng', 10)");
            db.Exec("INSERT INTO TB_the(masothe, mathe, makh) VALUES(N'" + card + "', N'T" + table + "', N'KH01')");
            frmdatban_cashier_sua_main form = OpenEditScreen(table);
            // The VIP button opens a card dialog. The callback types the card number and calls
            // ChonThe, and the asserts below expect the 10 percent to reach the edit screen with
            // no message shown.
            List<string> messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "btnTheVip").PerformClick(), onForm: f =>
            {
                Reflect.Get<TextBoxX>(f, "txtmasothe").Text = card;
                Reflect.Call(f, "ChonThe");
            });
            Assert.Empty(messages);
            Assert.Equal("10", Box(form, "txtphantram_giamgia"));
            // 100000 less 10 percent gives 90000.
            Assert.Equal("90000", Box(form, "txtthanhtien_dagiamgia"));
            CheckBoxX vip = Reflect.Get<CheckBoxX>(form, "vipCheckBox");
            // OnClick is protected, so it is reached through Reflect. The first click makes the
            // customer pay the discounted 90000, and a second click puts it back to the full
            // 100000.
            Reflect.Call(vip, "OnClick", EventArgs.Empty);
            Assert.Equal("90000", Box(form, "txttong_khachtra"));
            Reflect.Call(vip, "OnClick", EventArgs.Empty);
            Assert.Equal("100000", Box(form, "txttong_khachtra"));
            form.Close();
        }

        [Fact]
        public void BackspaceIsAcceptedInTheDiscountBox()
        {
            OpenOrder("M03", out string table, 1000);
            frmdatban_cashier_sua_main form = OpenEditScreen(table);
            TextBoxX discount = Reflect.Get<TextBoxX>(form, "txtphantram_giamgia");
            // '\b' is backspace. The handler must show no message and must leave Handled false, so
            // the text box still deletes the character.
            KeyPressEventArgs key = new KeyPressEventArgs('\b');
            List<string> messages = UiDriver.Run(() => Reflect.Call(discount, "OnKeyPress", key));
            Assert.Empty(messages);
            Assert.False(key.Handled);
            form.Close();
        }

        [Fact]
        public void MergingADishLeavesOneLineWithTheSummedAmounts()
        {
            string order = OpenOrder("M04", out string table, 20000, 30000);
            frmdatban_cashier_sua_main form = OpenEditScreen(table);
            DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "dataGrid");
            // Making a cell of the first M04 line current is what the merge menu item acts on.
            grid.CurrentCell = grid.Rows[0].Cells["ColumnTenMonAn"];
            // The merge menu opens a dialog whose btngop button carries out the merge.
            List<string> messages = UiDriver.Run(() => Reflect.Get<ToolStripMenuItem>(form, "mnuGopMon").PerformClick(),
                onForm: f => Reflect.Get<ButtonX>(f, "btngop").PerformClick());
            Assert.Empty(messages);
            // The two lines of 20000 and 30000 become one line of quantity 2, and the total shown
            // drops to that single line's 50000.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tbl_datban_monan WHERE madatban = N'" + order + "'")));
            Assert.Equal(2.0, Convert.ToDouble(db.Scalar("SELECT soluong FROM tbl_datban_monan WHERE madatban = N'" + order + "'")));
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal("50000", Box(form, "txttongtien_vat_pv"));
            form.Close();
        }

        [Fact]
        public void PickingADishFillsTheAddDishForm()
        {
            db.Exec("INSERT INTO thucdon(MATHUCDON, TENTHUCDON, DONVITINH) VALUES(N'M05', N'Bún chả Hà Nội', N'Phần')");
            // The order code "0" is never opened by these tests, so the count check in
            // AddingWithoutADishIsRefused sees only what this form wrote.
            frmdatban_chitiet_them form = new frmdatban_chitiet_them { madatban = "0" };
            UiDriver.Run(() => form.Show());
            // Entering the dish code box opens a search form. Typing part of the name and calling
            // ChonMon picks M05, whose code, name and unit must then fill the form.
            UiDriver.Run(() => Reflect.Call(form, "txtmamonan_Enter", form, EventArgs.Empty), onForm: f =>
            {
                Reflect.Get<TextBoxX>(f, "txttimten").Text = "Bún chả";
                Reflect.Call(f, "ChonMon");
            });
            Assert.Equal("M05", form.txtmamonan.Text);
            Assert.Equal("Bún chả Hà Nội", form.txttenmonan.Text);
            Assert.Equal("Phần", form.UnitBox.Text);
            form.Close();
        }

        [Fact]
        public void AddingWithoutADishIsRefused()
        {
            frmdatban_chitiet_them form = new frmdatban_chitiet_them { madatban = "0" };
            UiDriver.Run(() => form.Show());
            // Saving with no dish picked must raise exactly one message and write no line for
            // order "0".
            List<string> messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "btnSave").PerformClick());
            Assert.Single(messages);
            Assert.Contains("Bạn chưa nhập tên món ăn", messages[0]);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tbl_datban_monan WHERE madatban = N'0'")));
            form.Close();
        }
    }
}
