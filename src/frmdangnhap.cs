/*
 * Handles the login dialog: once both boxes are filled, it looks up `tbltaikhoan` for a row whose
 * `tendangnhap` equals the typed account and whose `matkhau` equals a value derived from the typed
 * password. On a match it stores the account name in `taikhoan_dangnhap`, saves it under
 * `Software\MERGEV` in the current user's registry, and closes. On load the form refills the
 * account box from that registry value, so the last successful name reappears. Cancelling closes
 * without setting `taikhoan_dangnhap`.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

using Microsoft.Win32;
namespace PellaLio.Admin
{
    public partial class frmdangnhap : OfficeForm
    {
        public frmdangnhap()
        {
            InitializeComponent();
        }

        #region   

        /// <summary>
        /// Returns "" when both boxes have text, otherwise the missing field names joined with line
        /// breaks; for example, both empty gives "\n- Tên đăng nhập\n\n- Mật khẩu.". Callers only
        /// check whether the result equals "".
        /// </summary>
        string validate()
        {
           
                string lst = "";
                if (accountTextBox.Text == "")
                    lst += "\n- Tên đăng nhập\n";

                if (txtmatkhau.Text == "")
                    lst += "\n- Mật khẩu.";

                if (lst.Length > 0)
                    return lst;
                return "";
            }
        #endregion
       
        private void btnrun_Click(object sender, EventArgs e)
        {
            frmMain fMain=global_var.GetFormMain();
                string err = validate();
            if (!err.Equals(""))
            {
                DialogResult tb1 = MessageBoxEx.Show("Xin bạn hãy kiểm tra lại các một số dữ liệu bị thiếu." + err, "Đăng nhập", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    clsCauTrucBang.load_config_query(con, accountTextBox.Text, "Form đăng nhập", "btnađăng nhập");
                    // The password is not compared as typed: it passes through `EncryptStringAES`,
                    // then `convert_string`, then `store_value`, and the query matches `matkhau`
                    // against that result.
                    string txtuser = clsKetCautRuc.store_value(con, global_var.convert_string(global_var.EncryptStringAES(accountTextBox.Text)));
                    string txtmknew = clsKetCautRuc.store_value(con, global_var.convert_string(global_var.EncryptStringAES(txtmatkhau.Text)));
                    // Single quotes are doubled in both values so a name such as O'Hara stays
                    // inside the SQL string literal; a null `txtmknew` becomes an empty string.
                    string sql = @"select      *        from  tbltaikhoan 
                                    where      tendangnhap = '" + accountTextBox.Text.Replace("'", "''") + "' and matkhau = '" + (txtmknew ?? "").Replace("'", "''") + "' ";
                    DataTable dt = clsCauTrucBang.LoadDBbyDataReader(con, sql);

                    // Any returned row counts as a successful login; matching more than one row is
                    // not treated differently.
                    if (dt.Rows.Count > 0)
                    {
                        taikhoan_dangnhap = accountTextBox.Text;

                        string siteUrl = clsKetCautRuc.store_value(con, taikhoan_dangnhap, true);
                        // The registry is written only after a match, so failed attempts never
                        // replace the remembered name.
                        luu_file_may(taikhoan_dangnhap);
                           
                        this.Close();
                    }
                    else
                    {
                        DialogResult tb1 = MessageBoxEx.Show("Tài khoản hoặc mật khẩu không chính xác. Xin bạn hãy nhập lại", "đăng nhập ");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the lookup or the registry write leave the form open after the
                    // message.
                    DialogResult tb = MessageBoxEx.Show(clsCauTrucBang.MsgLoi(ex), "Lỗi code 116648");
                }
            }
        }

        private void btnhuy_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmdangnhap_Load(object sender, EventArgs e)
        {
             load_file_may();           
        }
      

        private void btnvaoifai_Click(object sender, EventArgs e)
        {
            DialogResult tb = MessageBoxEx.Show("Xin lỗi bạn, TDK hiện nay chưa hỗ trợ truy cập IFAI!");
        }

        
        #region đọc file txt đăng nhập user
        //TK trong may
        private void load_file_may()
        {
            try
            {
                // `OpenSubKey` returns null when the key does not exist yet, so on first use the
                // account box stays empty.
                RegistryKey key2 = Registry.CurrentUser.OpenSubKey(@"Software\MERGEV");
                if (key2 != null)
                {
                    accountTextBox.Text = global_var.convert_string(key2.GetValue("TenTaiKhoan"));
                  
                }
            }
            catch (Exception ex)
            {
                DialogResult tb = MessageBoxEx.Show(clsCauTrucBang.MsgLoi(ex), "Lỗi code 119475");
            }
        }
        //luu TK trong may
        private void luu_file_may(string taikhoan)
        {
            try
            {
                // This checks the text box rather than the `taikhoan` parameter; the only caller
                // passes that same text.
                if (!string.IsNullOrEmpty(accountTextBox.Text))
                {
                    // `CreateSubKey` opens the key if it already exists, so each successful login
                    // overwrites `TenTaiKhoan`.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\MERGEV");
                    key.SetValue("TenTaiKhoan", taikhoan);
                }
                else
                {
                    DialogResult tb = MessageBoxEx.Show("Không được bỏ trống tên tài khoản");
                }
            }
            catch (Exception ex)
            {
                DialogResult tb = MessageBoxEx.Show(clsCauTrucBang.MsgLoi(ex), "Lỗi code 119475");
            }
        }
        #endregion

      
    }
}
