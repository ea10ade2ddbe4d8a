/*
 * Shows a registration code built from this machine's MAC address and accepts a key typed by the
 * user. The key is checked against a value that Congcu.made computes from the shown code. Only on
 * a match is the key written under HKEY_CURRENT_USER and the splash screen opened. Cancel exits
 * the whole application, not just this form.
 */
#region using
using PellaLio.ThaoTacDB;
using PellaLio.ThuVien;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using System;
using System.Windows.Forms;
#endregion
namespace PellaLio.Admin {
    public partial class frmdangkybanquyen : OfficeForm {
        public frmdangkybanquyen() {
            InitializeComponent();
            hienthithongtin();
        }
        private void thoat(object sender, EventArgs e) {
            Application.Exit();
        }
        private void hienthithongtin() {
            // The check in dondatban_cashier reads the code back from this box, so any change to
            // txtmadangky changes the key it expects.
            txtmadangky.Text = Cachmahoa.Encrypt(Mymacaddress.GetMacAddress(), true);
        }
        private void dondatban_cashier(object sender, EventArgs e) {
            bool checkdangky = false;
            string madangky_now = txtmadangky.Text;
            string madangky_nhandc = txt_namdangky.Text.Trim();
            // The expected key comes from the displayed text, not from the MAC address directly.
            string madangkyre = Congcu.made(madangky_now, true);
            if (madangky_nhandc == "") {
                DialogResult thibao = MessageBoxEx.Show("Giá trị tên bạn vẫn đang trống");
                txt_namdangky.Focus();
            } else if (madangkyre != madangky_nhandc) {
                DialogResult thibao = MessageBoxEx.Show("Đăng ký không đúng xin vui lòng kiểm tra lại");
            } else {
                try {
                    string madangky_naychuamahoa = txt_namdangky.Text.Trim();
                    RegistryKey rkey = Registry.CurrentUser.CreateSubKey(@"Software\Bep2016");
                    rkey.SetValue("MaBanQuyen_PelsaRoDangKySerial", madangky_naychuamahoa);
                    DialogResult thibao = MessageBoxEx.Show("Đăng ký bản quyền thành công");
                    // checkdangky is a local set to false above, so this branch runs on every
                    // successful save.
                    if (!checkdangky) {
                        checkdangky = true;
                        this.Hide();
                        frmSplasScreen sp = new frmSplasScreen();
                        sp.Show();
                    }
                } catch (Exception ex) {
                    // Any exception in the try block ends here, whether from the registry write,
                    // the message box or the splash form; ex.Message is the second argument to
                    // MessageBoxEx.Show.
                    DialogResult thibao_e = MessageBoxEx.Show("Nhận mã không thành công , xin mời đăng ký lại", ex.Message);
                }
            }
        }
    }
}
