/*
 * Tests the login form, the licence registration form and several main-window behaviours, reading
 * private controls through Reflect and collecting message texts from UiDriver.Run. A successful
 * login sets taikhoan_dangnhap, disposes the login form and stores the account name under
 * HKCU\Software\MERGEV. Refused input leaves the account null and shows one message. The licence
 * tests check the following: wrong keys write nothing under HKCU\Software\Bep2016; an unlicensed
 * main window asks for registration; the start-up path can be cancelled; and menu, home-page and
 * timer behaviour of frmMain.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    [Collection("db")]
    public class LoginTests
    {
        private readonly ServerFixture db;

        public LoginTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Fills both boxes and clicks btnrun. The click's messages come back through the out
        /// parameter, and the form is returned for state checks, open or already disposed.
        /// </summary>
        private static frmdangnhap Login(string user, string password, out System.Collections.Generic.List<string> messages)
        {
            frmdangnhap form = new frmdangnhap();
            form.Show();
            Reflect.Get<TextBoxX>(form, "accountTextBox").Text = user;
            Reflect.Get<TextBoxX>(form, "txtmatkhau").Text = password;
            messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "btnrun").PerformClick());
            return form;
        }

        [Fact]
        public void EmptyFieldsAreRefusedWithTheMissingOnesListed()
        {
            // With both boxes empty, one message lists the two missing fields rather than showing
            // one message per field.
            frmdangnhap form = Login("", "", out var messages);
            Assert.Single(messages);
            Assert.Contains("Tên đăng nhập", messages[0]);
            Assert.Contains("Mật khẩu", messages[0]);
            Assert.Null(form.taikhoan_dangnhap);
            form.Close();
        }

        [Fact]
        public void SeedAccountLogsInAndIsRemembered()
        {
            frmdangnhap form = Login("admin", "admin", out var messages);
            Assert.Empty(messages);
            Assert.Equal("admin", form.taikhoan_dangnhap);
            // A successful login disposes the form itself, so this test does not close it.
            Assert.True(form.IsDisposed);
            // The account name is kept under the current user's registry key for the next login.
            Assert.Equal("admin", Registry.CurrentUser.OpenSubKey(@"Software\MERGEV").GetValue("TenTaiKhoan"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            frmdangnhap form = Login("admin", "sai", out var messages);
            Assert.Single(messages);
            Assert.Contains("Tài khoản hoặc mật khẩu không chính xác", messages[0]);
            Assert.Null(form.taikhoan_dangnhap);
            form.Close();
        }
    }

    [Collection("db")]
    public class LicenceTests
    {
        private readonly ServerFixture db;

        public LicenceTests(ServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void RegistrationRefusesEmptyAndWrongKeysAndStoresNothing()
        {
            frmdangkybanquyen form = new frmdangkybanquyen();
            form.Show();
            // The form fills in a registration code of its own when shown.
            Assert.NotEqual("", Reflect.Get<TextBoxX>(form, "txtmadangky").Text);
            ButtonX ok = Reflect.Get<ButtonX>(form, "btndongy");
            // First click with the name box empty, then with a wrong name. Each click must give
            // exactly one message.
            var empty = UiDriver.Run(() => ok.PerformClick());
            Reflect.Get<TextBoxX>(form, "txt_namdangky").Text = "KHONG-DUNG";
            var wrong = UiDriver.Run(() => ok.PerformClick());
            Assert.Contains("Giá trị tên bạn vẫn đang trống", Assert.Single(empty));
            Assert.Contains("Đăng ký không đúng", Assert.Single(wrong));
            // Refused keys leave no licence key. The check assumes the key did not exist before
            // the test.
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Bep2016"));
            form.Close();
        }

        [Fact]
        public void MainWindowWithoutLicenceAsksForRegistrationAndKeepsMenusDisabled()
        {
            frmMain main = new frmMain();
            Form asked = null;
            UiDriver.Run(() => main.Show(), onForm: f => { asked = f; f.Close(); });
            Assert.IsType<frmdangkybanquyen>(asked);
            // Without a licence the menu strip kso stays disabled after the registration prompt is
            // closed.
            Assert.False(Reflect.Get<MenuStrip>(main, "kso").Enabled);
            main.Close();
        }

        [Fact]
        public void CancellingTheRegistrationAtTheStartEndsTheProgramQuietly()
        {
            Form asked = null;
            // Program.Main is static and non-public, so it is invoked through reflection. The
            // callback handles every form start-up opens: it logs in as admin on the login form,
            // then cancels the registration prompt.
            UiDriver.Run(() => typeof(frmMain).Assembly.GetType("PellaLio.Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null), onForm: f =>
            {
                if (f is frmdangnhap)
                {
                    Reflect.Get<TextBoxX>(f, "accountTextBox").Text = "admin";
                    Reflect.Get<TextBoxX>(f, "txtmatkhau").Text = "admin";
                    Reflect.Get<ButtonX>(f, "btnrun").PerformClick();
                }
                else if (f is frmdangkybanquyen)
                {
                    asked = f;
                    Reflect.Get<ButtonX>(f, "btnthoat").PerformClick();
                }
            });
            // A non-null form proves the registration prompt appeared after the login, and that
            // cancelling it ended Main without an error escaping Run.
            Assert.NotNull(asked);
            asked.Dispose();
        }

        [Fact]
        public void TableMapMenuOpensTheMapAsATabWithTheAccount()
        {
            frmMain main = new frmMain();
            main.USER_MAIN = "admin";
            // Opens the table map as a tab. The form sits as the first control of the tab's
            // attached panel.
            Reflect.Get<ToolStripMenuItem>(main, "mnuDanhSachBan").PerformClick();
            SuperTabControl tabs = Reflect.Get<SuperTabControl>(main, "ksy");
            PellaLio.Admin.frmdanhsachban_old map = Assert.IsType<PellaLio.Admin.frmdanhsachban_old>(((SuperTabItem)tabs.Tabs[0]).AttachedControl.Controls[0]);
            Assert.Equal("admin", map.taikhoan_danhsachban);
            // A second click must not add a second tab.
            Reflect.Get<ToolStripMenuItem>(main, "mnuDanhSachBan").PerformClick();
            Assert.Single(tabs.Tabs);
            main.Dispose();
        }

        [Fact]
        public void HomePageGreetsTheAccountAndLogsIt()
        {
            frmMain main = new frmMain();
            main.USER_MAIN = "admin";
            // The log is cleared, so the query below finds only the row written by this home-page
            // opening.
            db.Exec("DELETE FROM NHATKY_HOATDONG");
            UiDriver.Run(() => main.Show());
            // OpenHomePage is private. It is called after Show, once the tab control is live.
            Reflect.Call(main, "OpenHomePage");
            SuperTabControl tabs = Reflect.Get<SuperTabControl>(main, "ksy");
            PellaLio.Admin.frmtrangchu home = Assert.IsType<PellaLio.Admin.frmtrangchu>(((SuperTabItem)tabs.Tabs[0]).AttachedControl.Controls[0]);
            Assert.Equal("Xin chào admin", Reflect.Get<Label>(home, "lbltaikhoan").Text);
            Assert.Equal("admin", db.Scalar("SELECT TAIKHOAN FROM NHATKY_HOATDONG WHERE TENFORM = N'Trang chủ'"));
            main.Dispose();
        }

        [Fact]
        public void PriceIncreaseCheckShowsTheTrayBalloonWhileAnOrderIsOpen()
        {
            frmMain main = new frmMain();
            NotifyIcon tray = Reflect.Get<NotifyIcon>(main, "kst");
            db.Exec("DELETE FROM TangGiam");
            // One price change dated today with NhapXuat '0'. A tick then shows the tray icon.
            db.Exec("INSERT INTO TangGiam (Ngaygia, NhapXuat) VALUES (GETDATE(), '0')");
            Reflect.Call(main, "CheckTimer_Tick", main, EventArgs.Empty);
            Assert.True(tray.Visible);
            // Once every row has NhapXuat '1', the next tick hides the icon again.
            db.Exec("UPDATE TangGiam SET NhapXuat = '1'");
            Reflect.Call(main, "CheckTimer_Tick", main, EventArgs.Empty);
            Assert.False(tray.Visible);
            main.Dispose();
        }
    }
}
