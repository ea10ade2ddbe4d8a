/*
 * Exercises the staff, area, counter, fund, limit, hours and printer forms by typing into their
 * private controls, clicking buttons through UiDriver.Run and checking the rows they write. Field,
 * Type and Click wrap reflection on designer field names, and Count turns a scalar query into an
 * int. Most tests create a form, Show it, fill it and click once. The number of items in the list
 * Run returns, none or exactly one, is part of each expectation. Some tests first insert the rows
 * a form needs to load, such as a device, a counter or users.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PellaLio.Admin;
using TimekeeperSoft.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>Staff, areas, counters, funds, limits, hours and printer forms.</summary>
    [Collection("db")]
    public class StaffAreaTests
    {
        private readonly ServerFixture db;

        public StaffAreaTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Finds the field by its designer name whether it is public or not. An unknown name makes
        /// GetField return null, and the call then fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Type(Form form, string box, string text)
        {
            Field<Control>(form, box).Text = text;
        }

        /// <summary>
        /// Clicks inside UiDriver.Run and returns its list, so callers assert either no item
        /// (Assert.Empty) or exactly one (Assert.Single).
        /// </summary>
        private static List<string> Click(Form form, string button)
        {
            return UiDriver.Run(() => Field<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// Gives the first value of the query, such as a COUNT(*), as an int. A query with no rows
        /// yields null, which Convert.ToInt32 turns into 0.
        /// </summary>
        private int Count(string sql)
        {
            return Convert.ToInt32(db.Scalar(sql));
        }

        [Fact]
        public void AddStaff()
        {
            using (frmnhanvien_them f = new frmnhanvien_them())
            {
                f.Show();
                // txtmanv already holds a code once the form is shown. The test reads it before
                // saving so the new row can be found by it.
                string code = Field<Control>(f, "txtmanv").Text;
                Type(f, "txtpass", "mk01");
                Type(f, "txtusename", "nv_an");
                f.PhoneBox.Text = "0901 234 567";
                f.IdNumberBox.Text = "012345678";
                Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtngaysinh").Value = new DateTime(1990, 5, 1);
                Assert.Empty(Click(f, "btnthem"));
                // The phone typed as "0901 234 567" is stored with its spaces removed, as
                // "0901234567".
                Assert.Equal("0901234567", db.Scalar("select SDT from NHANVIEN where MANV = N'" + code + "' and TENDANGNHAP = N'nv_an'"));
                // The stored password is compared with a fresh EncryptStringAES of "mk01", so this
                // check holds only while that call gives the same text for the same input.
                Assert.Equal(global_var.EncryptStringAES("mk01"), db.Scalar("select MATKHAU from NHANVIEN where MANV = N'" + code + "'"));
                // After the save, the code box holds a different code from the one just used.
                Assert.NotEqual(code, Field<Control>(f, "txtmanv").Text);
            }
        }

        [Fact]
        public void AddStaffRefusesEmptyFields()
        {
            using (frmnhanvien_them f = new frmnhanvien_them())
            {
                f.Show();
                int before = Count("select count(*) from NHANVIEN");
                // With every field empty, the click yields exactly one item and the NHANVIEN count
                // stays the same.
                Assert.Single(Click(f, "btnthem"));
                Assert.Equal(before, Count("select count(*) from NHANVIEN"));
            }
        }

        [Fact]
        public void AddKeyboardGroup()
        {
            using (frmnguoidung_nhom_them f = new frmnguoidung_nhom_them())
            {
                f.Show();
                Type(f, "textBoxBAN_PHIM", "BP-T1");
                Type(f, "textBoxPHIM", "F5");
                Assert.Empty(Click(f, "buttonXThem"));
                Assert.Equal("F5", db.Scalar("select PHIM from BANPHIM_NHOM where BAN_PHIM = N'BP-T1'"));
            }
        }

        [Fact]
        public void AddUserLogin()
        {
            using (frmngoaite_them f = new frmngoaite_them())
            {
                f.Show();
                Type(f, "TBTaiKhoan", "thungan1");
                Type(f, "TBMKTaiKhoan", "matkhau1");
                Type(f, "TBMKNguoiDung", "12");
                // The text "12" is shown as "0000000012", left-padded with zeros to ten
                // characters.
                Assert.Equal("0000000012", Field<Control>(f, "TBMKNguoiDung").Text);
                Assert.Empty(Click(f, "BtnLuutl"));
                // The password is kept in the form the login compares (tbltaikhoan), not as typed.
                Assert.Equal(global_var.EncryptStringAES("matkhau1"), db.Scalar("select MatKhau from dm_nguoidung where TenDangnhap = N'thungan1' and MaTaiKhoan = N'12'"));
            }
        }

        [Fact]
        public void AddStaffComposition()
        {
            using (frmquan_them f = new frmquan_them())
            {
                f.Show();
                string code = Field<Control>(f, "txt_makh").Text;
                // "+" adds an area; the reloaded list shows it.
                string area = null;
                // The onForm callback receives the area form that the click opens. It reads that
                // form's generated code, names the area and confirms, all before Run returns.
                Assert.Empty(UiDriver.Run(() => Field<Button>(f, "btn_khuvuc").PerformClick(), onForm: a =>
                {
                    area = Field<Control>(a, "this_txtMadv").Text;
                    Type(a, "this_txtTenDv", "Sảnh A");
                    Field<Button>(a, "btnok").PerformClick();
                }));
                Field<ComboBox>(f, "cbo_khuvuc").SelectedValue = area;
                Assert.Equal("Sảnh A", Field<ComboBox>(f, "cbo_khuvuc").Text);
                Type(f, "txt_manv", "NV-Q1");
                Type(f, "txt_chucvu", "Bếp trưởng");
                Assert.Empty(Click(f, "btn_luu"));
                Assert.Equal(area, db.Scalar("select makhuvuc from THANHPHANNHANSU where id = N'" + code + "' and manhansu = N'NV-Q1'"));
            }
        }

        [Fact]
        public void AddAreaAndCancel()
        {
            using (frmkhuvuc_them f = new frmkhuvuc_them())
            {
                f.Show();
                string code = Field<Control>(f, "this_txtMadv").Text;
                Type(f, "this_txtTenDv", "Sân vườn");
                Assert.Empty(Click(f, "btnok"));
                // The code shown in this_txtMadv before saving is the one stored as makv.
                Assert.Equal(code, db.Scalar("select makv from db_Kho_DM_KhuVuc where tenkv = N'Sân vườn'"));
                Assert.True(f.IsDisposed || !f.Visible);
            }
            using (frmkhuvuc_them f = new frmkhuvuc_them())
            {
                f.Show();
                Type(f, "this_txtTenDv", "Không lưu");
                Assert.Empty(Click(f, "btncancle"));
                Assert.Equal(0, Count("select count(*) from db_Kho_DM_KhuVuc where tenkv = N'Không lưu'"));
            }
        }

        [Fact]
        public void EditCounterFromMainMenu()
        {
            db.Exec("insert into DM_QUAY(MAQUAY, TENQUAY, GHICHU) values (N'Q-T1', N'Quay 1', N'Tang 1')");
            // EditFromMenu is given the menu item name and the row code, and the callback receives
            // the form that opens. The callback checks that all three columns of Q-T1 were loaded,
            // edits two of them and sends.
            List<string> messages = UiDriver.EditFromMenu("mnuSuaQuay", "Q-T1", form =>
            {
                frmquay_sua f = Assert.IsType<frmquay_sua>(form);
                Assert.Equal(new[] { "Q-T1", "Quay 1", "Tang 1" }, new[] { f.txtmaloai.Text, f.txttenloai.Text, f.NoteBox.Text });
                f.txttenloai.Text = "Quay bar";
                f.NoteBox.Text = "Tang 2";
                Field<Button>(f, "btngui").PerformClick();
            });
            Assert.Single(messages);
            Assert.Equal("Quay bar", db.Scalar("select TENQUAY from DM_QUAY where MAQUAY = N'Q-T1' and GHICHU = N'Tang 2'"));
        }

        [Fact]
        public void AddFundConfigurationAndClear()
        {
            using (frmquytien_them f = new frmquytien_them())
            {
                f.Show();
                Type(f, "txtdenngay", "01/02/2025");
                Type(f, "txttungay", "28/02/2025");
                Assert.Empty(Click(f, "btnluu"));
                // As the query shows, the text typed into txtdenngay is stored as tungay, and the
                // text in txttungay as denngay. Both are kept as dd/MM/yyyy strings.
                Assert.Equal("28/02/2025", db.Scalar("select denngay from data_quycach_them where tungay = N'01/02/2025'"));
                Type(f, "txtdenngay", "01/03/2025");
                // btnnhaplai empties txtdenngay and writes no row for the date typed just before
                // it.
                Assert.Empty(Click(f, "btnnhaplai"));
                Assert.Equal("", Field<Control>(f, "txtdenngay").Text);
                Assert.Equal(0, Count("select count(*) from data_quycach_them where tungay = N'01/03/2025'"));
            }
        }

        [Fact]
        public void AddSigningLimit()
        {
            // Two rows for NV-BL, both with xoadong 0: one with LanhTu null and one with a date.
            db.Exec("insert into tbl_baolanh(manhanvien, xoadong) values (N'NV-BL', 0)");
            db.Exec("insert into tbl_baolanh(manhanvien, LanhTu, xoadong) values (N'NV-BL', '2025-01-01', 0)");
            using (frmgioihankymoi_them f = new frmgioihankymoi_them())
            {
                f.Show();
                f.GetValue("NV-BL", "Lan", "");
                Assert.Empty(Click(f, "btnghi"));
                // Only the row without LanhTu ends with xoadong 1; no dated row for NV-BL is set
                // to 1.
                Assert.Equal(1, Count("select count(*) from tbl_baolanh where manhanvien = N'NV-BL' and xoadong = 1 and LanhTu is null"));
                Assert.Equal(0, Count("select count(*) from tbl_baolanh where manhanvien = N'NV-BL' and xoadong = 1 and LanhTu is not null"));
            }
        }

        [Fact]
        public void SetRegulatedHoursValue()
        {
            using (frmgioquydinh f = new frmgioquydinh())
            {
                f.Show();
                Type(f, "tbhscalert", "15");
                Assert.Single(Click(f, "btnLuu"));
                // Count reads the first GIAVEQUY value, so this checks that this value is 15.
                Assert.Equal(15, Count("select GIAVEQUY from GIOQUY"));
            }
        }

        [Fact]
        public void AddWorkingHours()
        {
            // The device row lets the device combo select CC-P1 by value.
            db.Exec("insert into tbl_CCManager(MaCC, MayChuThiBiTrue) values (N'CC-P1', 0)");
            using (frmthemgiolamviec f = new frmthemgiolamviec())
            {
                f.Show();
                Field<ComboBox>(f, "cbbdanhsachthietbiden").SelectedValue = "CC-P1";
                // Backspace passes in each time box, with no message.
                foreach (string box in new[] { "txtgiovao", "txtgiovao2", "txtgiora", "txtgiora2" })
                {
                    KeyPressEventArgs key = new KeyPressEventArgs('\b');
                    // OnKeyPress is protected, so Reflect.Call invokes it on the box, which raises
                    // KeyPress with this same args object. Handled staying false means the handler
                    // let the backspace through.
                    Assert.Empty(UiDriver.Run(() => Reflect.Call(Field<Control>(f, box), "OnKeyPress", key)));
                    Assert.False(key.Handled);
                }
                Type(f, "dtpgiovao", "08:00:00");
                Type(f, "dtpgiora", "17:00:00");
                Type(f, "txtgiovao", "07:30");
                Type(f, "txtgiovao2", "08:30");
                Type(f, "txtgiora", "16:30");
                Type(f, "txtgiora2", "18:00");
                Assert.Single(Click(f, "btnsave"));
                // txtgiovao's "07:30" is stored as GioVaoTu, and txtgiora2's "18:00" as GioRaDen.
                Assert.Equal("18:00", db.Scalar("select GioRaDen from tbl_CCLamViec where MaCC = N'CC-P1' and GioVaoTu = N'07:30'"));
            }
        }

        [Fact]
        public void SaveChosenPrinter()
        {
            db.Exec("insert into dm_nguoidung(TenDangnhap) values (N'in_u1')");
            db.Exec("insert into dm_nguoidung(TenDangnhap) values (N'in_u2')");
            using (frmconnectprint f = new frmconnectprint { TAIKHOAN = "in_u1" })
            {
                // Show is run through UiDriver.Run like the clicks, but the list it returns is not
                // checked.
                UiDriver.Run(() => f.Show());
                Type(f, "cbMayIn", "HP LaserJet");
                Assert.Single(Click(f, "btnSave"));
                Assert.Equal("HP LaserJet", db.Scalar("select TenMayIn from dm_nguoidung where TenDangnhap = N'in_u1'"));
                // in_u2 exists with an empty TenMayIn, so ExecuteScalar returns DBNull.Value for
                // it. It would return null only if no row matched.
                Assert.Equal(DBNull.Value, db.Scalar("select TenMayIn from dm_nguoidung where TenDangnhap = N'in_u2'"));
            }
        }
    }
}
