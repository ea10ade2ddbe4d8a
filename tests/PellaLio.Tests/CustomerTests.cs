/*
 * Drives the admin program's customer screens through their real controls against the shared test
 * database, then checks what was written to the tables. Each test seeds rows with db.Exec and
 * opens a form either directly or through a main-menu entry with UiDriver.EditFromMenu. It then
 * fills fields, clicks buttons and acts on any dialog a click opens inside an onForm callback.
 * Private controls and handlers are reached by name through Reflect, so renaming a designer field
 * or handler breaks the matching test. Central opens a second connection to the PellaLioQT
 * catalogue, so a test can seed or check the central copy next to the local one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>Customers, VIP cards and card types, gifts and birthdays.</summary>
    [Collection("db")]
    public class CustomerTests
    {
        /// <summary>
        /// The shared xUnit fixture for the "db" collection. It supplies Exec, Scalar and the
        /// ConnectionString that Central rewrites. Classes in the same collection never run in
        /// parallel, so the seeded rows do not collide.
        /// </summary>
        private readonly ServerFixture db;

        public CustomerTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Reads a named member of a form through Reflect, which reaches private designer controls.
        /// T must fit the member's actual type.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return Reflect.Get<T>(form, name);
        }

        /// <summary>
        /// Raises the button's Click inside UiDriver.Run, so a form opened by the click reaches
        /// onForm. The returned list is what the tests check: empty means the click showed no
        /// message.
        /// </summary>
        private static List<string> Click(Form form, string button, Action<Form> onForm = null)
        {
            return UiDriver.Run(() => Field<Button>(form, button).PerformClick(), null, onForm);
        }

        /// <summary>Runs a statement or query on the central database (GetConnectQT).</summary>
        private object Central(string sql)
        {
            // Only the catalogue name changes. If the string does not contain "Catalog=PellaLio;"
            // exactly, Replace leaves it as is and the statement runs on the local database.
            using (SqlConnection cn = new SqlConnection(db.ConnectionString.Replace("Catalog=PellaLio;", "Catalog=PellaLioQT;")))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                // ExecuteScalar gives the first column of the first row, or null when there is
                // none. For an insert it returns null, which callers ignore.
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void EditCustomerFromMainMenu()
        {
            // Seeds a female customer with salary 5000 and rating 3, so the form's loaded values
            // can be checked one by one.
            db.Exec("insert into KHACH_HANG (MAKHACH, TENKH, PHAI, DIEN_THOAI, LUONG, SATISFIED_TYPE, MANHANVIEN, MAKHUVUC, MAQUAN) values (N'KH101', N'Lan', N'Nữ', N'0911', 5000, 3, N'NV1', N'KV1', N'Q1')");
            // Adds an account for employee NV1, the same employee the customer row names.
            db.Exec("insert into [LOGIN] (USERNAME, MANHANVIEN) values (N'thungan', N'NV1')");
            string area = null;
            // The callback receives the edit form opened for KH101. The list asserted empty holds
            // the messages raised along the way.
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaKhachHang", "KH101", form =>
            {
                frmkhachhang_sua f = Assert.IsType<frmkhachhang_sua>(form);
                // "Nữ" loads as chk_nam unchecked, and the salary 5000 shows with a thousands
                // separator as "5,000".
                Assert.Equal(new object[] { "Lan", false, "0911", "5,000", 3 }, new object[] { f.txttenkh.Text, f.chk_nam.Checked, f.txtsodienthoai.Text, f.txtluong.Text, f.ratingStar1.Value });
                // A point 5 pixels inside the save button's top-left corner must hit the button
                // itself, so no other child control covers it.
                Point save = f.btnluu_them.Location + new Size(5, 5);
                Assert.Same(f.btnluu_them, f.GetChildAtPoint(save));
                // "+" adds an area (given a district); a click on the area list reloads it with the new area.
                Assert.Empty(Click(f, "btnkhuvuc", a =>
                {
                    // The area form proposes its own new code. It is captured here because the
                    // district insert and the final assertion both need it.
                    area = Field<Control>(a, "this_txtMadv").Text;
                    Field<Control>(a, "this_txtTenDv").Text = "Quận trung tâm";
                    Field<Button>(a, "btnok").PerformClick();
                }));
                // The district is inserted only after the area exists, so that it can point at the
                // new code.
                db.Exec("insert into QUAN (MAQUAN, NAME, MAKHUVUC) values (N'Q1', N'Quận 1', N'" + area + "')");
                // OnClick is protected, so it is invoked through Reflect to raise Click. Click
                // reloads the list, and without the reload SelectedValue would not find the new
                // area.
                Reflect.Call(f.cmbkhuvuc, "OnClick", EventArgs.Empty);
                f.cmbkhuvuc.SelectedValue = area;
                Assert.Equal("Quận trung tâm", f.cmbkhuvuc.Text);
                f.txttenkh.Text = "Nguyễn Văn Minh";
                f.txtsodienthoai.Text = "0909123456";
                f.chk_nam.Checked = true;
                f.dt_ngaysinh.Value = new DateTime(1990, 3, 15);
                // A salary that is not a number: each of the two updates says so, and the form stays open.
                f.txtluong.Text = "abc";
                // "abc" cannot be read as a salary. Both updates report that, which gives two
                // messages, and the form is not closed.
                Assert.Equal(2, Click(f, "btnluu_them").Count);
                f.txtluong.Text = "5000";
                f.btnluu_them.PerformClick();
                // A successful save either disposes or hides the form. Either counts as closed.
                Assert.True(f.IsDisposed || !f.Visible);
            }));
            Assert.Equal("Nguyễn Văn Minh", db.Scalar("select TENKH from KHACH_HANG where MAKHACH = N'KH101'"));
            // A checked chk_nam is stored as "Nam".
            Assert.Equal("Nam", db.Scalar("select PHAI from KHACH_HANG where MAKHACH = N'KH101'"));
            Assert.Equal(area, db.Scalar("select MAKHUVUC from KHACH_HANG where MAKHACH = N'KH101'"));
            Assert.Equal("Q1", db.Scalar("select MAQUAN from KHACH_HANG where MAKHACH = N'KH101'"));
            // Scalar returns the boxed column value, so LUONG must come back as a double to equal
            // 5000.0.
            Assert.Equal(5000.0, db.Scalar("select LUONG from KHACH_HANG where MAKHACH = N'KH101'"));
            Assert.Equal(new DateTime(1990, 3, 15), db.Scalar("select NGAYSINH from KHACH_HANG where MAKHACH = N'KH101'"));
        }

        [Fact]
        public void IssueVipCards()
        {
            // A customer with no card yet, for the picker to find.
            db.Exec("insert into KHACH_HANG (MAKHACH, TENKH, DIEN_THOAI) values (N'KH201', N'Hùng', N'0911000111')");
            // Card type VIP1 with discount 10. The order screen's look-up later returns this
            // discount.
            db.Exec("insert into ThongTin_Tiepnhan (Mathe, Tenthe, mucgiam) values (N'VIP1', N'Vàng', 10)");
            using (frmkhachhang_thevip_them f = new frmkhachhang_thevip_them())
            {
                f.Show();
                // The form proposes the next card-holder number, max(makh) + 1 over dmkhachhang.
                // On an empty table that is 0 + 1 = 1.
                int code = int.Parse(f.txtmakh_the.Text);
                Assert.Equal(Convert.ToInt32(db.Scalar("select isnull(max(makh), 0) + 1 from dmkhachhang")), code);
                // The customer comes from the picker that a double click on the code box opens.
                UiDriver.Run(() => Reflect.Call(f, "btnchon_Click", f.txtmakh, EventArgs.Empty), null, picker =>
                {
                    DataGridView grid = Field<DataGridView>(picker, "grdkhachhang");
                    // Selects the row whose MAKHACH is KH201 by making its first cell current. The
                    // picker's choose button takes the current row.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["MAKHACH"].Value == "KH201").Cells[0];
                    Field<Button>(picker, "btnchon").PerformClick();
                });
                Assert.Equal("Hùng", f.txttenkh.Text);
                f.cmbloaithe.SelectedValue = "VIP1";
                f.txtmasothe.Text = "0001";
                f.txtthoihan.Text = "12";
                // The single save writes the customer link into dmkhachhang and the card number
                // into TB_the. The two assertions below check both tables.
                Assert.Empty(Click(f, "btnluu"));
                Assert.Equal("KH201", db.Scalar("select makhachhang from dmkhachhang where makh = " + code));
                Assert.Equal("0001", db.Scalar("select masothe from TB_the where makh_the = N'" + code + "'"));
                // The order screen's VIP look-up finds the card and hands back its type's discount.
                string discount = null;
                // GetThe receives the discount as a string, which the lambda keeps in discount.
                using (frmdatban_thevip look = new frmdatban_thevip { GetThe = d => discount = d })
                {
                    look.Show();
                    Field<TextBox>(look, "txtmasothe").Text = "0001";
                    // ChonThe is private. It looks the typed card number up and calls GetThe with
                    // the discount of that card's type.
                    Reflect.Call(look, "ChonThe");
                }
                Assert.Equal("10", discount);
                // After a save the form proposes the following number. If code was 1, the box now
                // shows "2".
                Assert.Equal((code + 1).ToString(), f.txtmakh_the.Text);

                // The second card takes the customer code typed straight into the box instead of
                // coming from the picker.
                f.txtmakh.Text = "KH201";
                f.txtmasothe.Text = "0002";
                f.txtthoihan.Text = "6";
                Assert.Empty(Click(f, "btnluu"));
                Assert.Equal("0002", db.Scalar("select masothe from dmkhachhang where makh = " + (code + 1)));
            }
        }

        [Fact]
        public void EditVipCardFromMainMenu()
        {
            // The activation date is seeded as the text '2024-01-15'.
            db.Exec("insert into TB_the (ngaykichhoat, makh_the, makh, mathe, masothe, thoihan) values (N'2024-01-15', N'T900', N'KH301', N'Vàng', N'111', N'6')");
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaTheVip", "T900", form =>
            {
                frmkhachhang_thevip_sua f = Assert.IsType<frmkhachhang_thevip_sua>(form);
                Assert.Equal(new[] { "T900", "KH301", "111", "6" }, new[] { f.txtmakh_the.Text, f.txtmakh.Text, f.txtmasothe.Text, f.txtthoihan.Text });
                f.txtmasothe.Text = "222";
                f.txtthoihan.Text = "12";
                // Pressing btndong is what stores the edits, as the assertions after the callback
                // show.
                Field<Button>(f, "btndong").PerformClick();
            }));
            Assert.Equal("222", db.Scalar("select masothe from TB_the where makh_the = N'T900'"));
            Assert.Equal("12", db.Scalar("select thoihan from TB_the where makh_the = N'T900'"));
            // The save rewrites the untouched activation date as day-first text. So '2024-01-15'
            // reads back as "15/01/2024, 00:00:00".
            Assert.Equal("15/01/2024, 00:00:00", db.Scalar("select ngaykichhoat from TB_the where makh_the = N'T900'"));
        }

        [Fact]
        public void EditCardTypeFromMainMenuOnBothServers()
        {
            // The same card-type row goes into both catalogues, because the update is expected to
            // change both.
            string row = "insert into ThongTin_Tiepnhan (Mathe, Tenthe, mucgiam, Ghichu) values (N'VIP9', N'Bạc', 5, N'')";
            db.Exec(row);
            Central(row);
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaLoaiTheVip", "VIP9", form =>
            {
                frmloaithevip_sua f = Assert.IsType<frmloaithevip_sua>(form);
                // txtcap shows the discount column, mucgiam.
                Assert.Equal(new[] { "VIP9", "Bạc", "5" }, new[] { f.txtmathe.Text, f.txttenthe.Text, f.txtcap.Text });
                f.txttenthe.Text = "Bạch kim";
                f.txtcap.Text = "15";
                f.txtghichu.Text = "khách thân thiết";
                // Checks that the name box is not covered by another control at a point 5 pixels
                // inside its corner.
                Assert.Same(f.txttenthe, f.GetChildAtPoint(f.txttenthe.Location + new Size(5, 5)));
                Field<Button>(f, "btncapnhat").PerformClick();
            }));
            Assert.Equal("Bạch kim", db.Scalar("select Tenthe from ThongTin_Tiepnhan where Mathe = N'VIP9'"));
            // Converted to double, so the check holds whatever numeric type mucgiam has.
            Assert.Equal(15.0, Convert.ToDouble(db.Scalar("select mucgiam from ThongTin_Tiepnhan where Mathe = N'VIP9'")));
            Assert.Equal("khách thân thiết", db.Scalar("select Ghichu from ThongTin_Tiepnhan where Mathe = N'VIP9'"));
            // On the central copy only the name is checked.
            Assert.Equal("Bạch kim", Central("select Tenthe from ThongTin_Tiepnhan where Mathe = N'VIP9'"));
        }

        [Fact]
        public void RecordGift()
        {
            // Unit "Hop" is added through its own form first, so the gift form's unit list
            // contains it.
            using (frmdonvitinh_them unitForm = new frmdonvitinh_them())
            {
                unitForm.Show();
                Field<Control>(unitForm, "txtmadonvitinh").Text = "Hop";
                Assert.Empty(Click(unitForm, "btngmoisua"));
            }
            using (frmquatang_them f = new frmquatang_them())
            {
                f.Show();
                Field<Control>(f, "txtTENDONVINHAN").Text = "Cong ty An Phat";
                Field<Control>(f, "txtSOLUONG").Text = "3";
                Field<Control>(f, "txtDIENGIAI").Text = "Qua Tet";
                Field<ComboBox>(f, "CBODONVITINH").SelectedValue = "Hop";
                Assert.Equal("Hop", Field<ComboBox>(f, "CBODONVITINH").Text);
                // Row count before btntimkiem. The next assertion shows that this button adds no
                // row.
                int before = Convert.ToInt32(db.Scalar("select count(*) from DM_QT"));
                Assert.Empty(Click(f, "btntimkiem"));
                Assert.Equal(before, Convert.ToInt32(db.Scalar("select count(*) from DM_QT")));
                Assert.Empty(Click(f, "BtnAdd"));
                // The quantity typed as "3" is stored as a number and compared as 3.0.
                Assert.Equal(3.0, Convert.ToDouble(db.Scalar("select SOLUONG from DM_QT where TENDONVINHAN = 'Cong ty An Phat' and TENDONVITINH = 'Hop'")));
            }
        }

        [Fact]
        public void BirthdayListFromReminder()
        {
            // Birthdays 15 March 1990 and 2 April 1985. With the window set to 10–20 March 2024,
            // KH401 must appear although its year is 1990. So the search compares day and month,
            // and KH402 falls outside.
            db.Exec("insert into KHACH_HANG (MAKHACH, TENKH, NGAYSINH) values (N'KH401', N'Mai', '1990-03-15')");
            db.Exec("insert into KHACH_HANG (MAKHACH, TENKH, NGAYSINH) values (N'KH402', N'Tuấn', '1985-04-02')");
            List<string> codes = null;
            using (frmnhacsinhnhat f = new frmnhacsinhnhat())
            {
                f.Show();
                // A left click on the tray icon opens the birthday list, which reaches the
                // callback.
                UiDriver.Run(() => Reflect.Call(f, "notifyIcon1_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), null, list =>
                {
                    Field<DateTimeInput>(list, "dt_tungay").Value = new DateTime(2024, 3, 10);
                    Field<DateTimeInput>(list, "dt_denngay").Value = new DateTime(2024, 3, 20);
                    Field<Button>(list, "btnxem").PerformClick();
                    // The grid's DataSource is a DataTable, so the customer codes are read from
                    // its rows.
                    DataTable rows = (DataTable)Field<DataGridView>(list, "grdsinhnhat").DataSource;
                    codes = rows.Rows.Cast<DataRow>().Select(r => (string)r["MAKHACH"]).ToList();
                    // The list is closed inside the callback, so Run can return.
                    list.Close();
                });
            }
            Assert.Contains("KH401", codes);
            Assert.DoesNotContain("KH402", codes);
        }

        [Fact]
        public void BirthdayReminderStampsCustomer()
        {
            // Seeds customer 501 with ngaysandk still empty.
            db.Exec("insert into danhsachkhachhang (makhachhang) values (N'501')");
            List<string> messages = null;
            Form form = null;
            using (frmMain main = new frmMain())
            {
                // USER_MAIN is set before the menu click, for use by the form it opens.
                main.USER_MAIN = "admin";
                // The menu entry opens frmnhacsinhnhat, and the callback fills its number box and
                // saves.
                UiDriver.Run(Reflect.Get<ToolStripMenuItem>(main, "mnuNhacSinhNhat").PerformClick, onForm: f =>
                {
                    form = f;
                    ((frmnhacsinhnhat)f).txtso.Text = "501";
                    messages = Click(f, "btnluu");
                });
                // The form is kept in a local and disposed here, because the callback has already
                // returned.
                form.Dispose();
            }
            // The save shows exactly one message, and the customer's ngaysandk is stamped with a
            // value.
            Assert.Single(messages);
            Assert.NotEqual(DBNull.Value, db.Scalar("select ngaysandk from danhsachkhachhang where makhachhang = N'501'"));
        }
    }
}
