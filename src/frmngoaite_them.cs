/*
 * A dialog for adding one row to dm_nguoidung from a login name, a password and a numeric code.
 * While the code box is edited, its text is rewritten as a ten-digit zero-padded number, and
 * _fSetText keeps that rewrite from being reformatted again. The save button first checks that the
 * three boxes are filled. It then runs the insert inside a transaction on a connection built from
 * f1.
 */
using System;
using System.Data;
using System.Media;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public class frmngoaite_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// f1 is used twice: to open the connection and again when the password value is prepared
        /// for storage.
        /// </summary>
        private ConnectionHelper f1 = new ConnectionHelper();
        private SqlConnection MyCon;
        private SqlCommand Cmd;
        /// <summary>
        /// Set to true just before the handler writes TBMKNguoiDung.Text itself, so the TextChanged
        /// event that write raises takes the other branch.
        /// </summary>
        public bool _fSetText;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX BtnLuutl;
        private DevComponents.DotNetBar.LabelX LblTaiKhoan;
        private DevComponents.DotNetBar.LabelX LblMKTaiKhoan;
        private DevComponents.DotNetBar.Controls.TextBoxX TBTaiKhoan;
        private DevComponents.DotNetBar.Controls.TextBoxX TBMKTaiKhoan;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX LblNguoiDung;
        private DevComponents.DotNetBar.LabelX LblMKNguoiDung;
        private System.Windows.Forms.Timer timer2s;
        private DevComponents.DotNetBar.Controls.TextBoxX TBMKNguoiDung;
        private DevComponents.DotNetBar.LabelX LblNhacLaiMKNguoiDung;
        private DevComponents.DotNetBar.LabelX labelX1;

        public frmngoaite_them()
        {
            _fSetText = false;
            InitializeComponent();
        }

        private void TxtClear()
        {
            TBTaiKhoan.Text = "";
            TBMKTaiKhoan.Text = "";
            bool m_bTinhTrang = TBMKTaiKhoan.ReadOnly;
        }

        private void LblThoiGian(object sender, EventArgs e)
        {
            LblNguoiDung.Text = System.DateTime.Now.ToString("ddd | HH : mm : ss | dd / MM / yyyy");
        }

        /// <summary>
        /// Builds one line per empty box, each starting with a newline, and returns "" when all
        /// three are filled. Only exactly empty text fails, so a box holding just spaces passes.
        /// </summary>
        private string Kiemtradulieu()
        {
            string errorMsg = string.Empty;
            if (TBTaiKhoan.Text == "")
                errorMsg += "\nTên đăng nhập";
            if (TBMKTaiKhoan.Text == "")
                errorMsg += "\nMật khẩu không được rỗng";
            if (TBMKNguoiDung.Text == "")
                errorMsg += "\nMã Tài khoản";
            if (errorMsg.Length > 0)
            {
                return errorMsg;
            }
            return "";
        }

        private void GhiDuLieu()
        {
            // A new connection and command are created on every save and are closed in the finally
            // block below.
            MyCon = ConnectionHelper.GetConnection(f1);
            MyCon.Open();
            SqlTransaction sqlTran = MyCon.BeginTransaction();
            try
            {
                string vLogin = TBMKNguoiDung.Text;
                double num;
                char[] parms = new char[1];
                parms[0] = '0';
                checked
                {
                    // Leading zeros are trimmed and Val reads the number, so a box showing
                    // "0000000042" is stored as "42" through num.ToString().
                    num = Conversion.Val(vLogin.TrimStart(parms));
                    string sql = "insert into dm_nguoidung( TenDangnhap, MatKhau, ThoiGian, MaTaiKhoan)";
                    sql = sql + "values(@TenDangNhap, @MatKhau, @ThoiGian, @MaSo)";
                    Cmd = new SqlCommand(sql, MyCon, sqlTran);
                    // The password goes through EncryptStringAES, then convert_string, then
                    // store_value, in that order, before it is bound.
                    Cmd.Parameters.AddWithValue("@MatKhau", clsKetCautRuc.store_value(f1, global_var.convert_string(global_var.EncryptStringAES(TBMKTaiKhoan.Text))));
                    Cmd.Parameters.AddWithValue("@TenDangNhap", TBTaiKhoan.Text);
                    // The date is sent as dd/MM/yyyy text, not as a DateTime.
                    Cmd.Parameters.AddWithValue("@ThoiGian", System.DateTime.Now.ToString("dd/MM/yyyy"));
                    Cmd.Parameters.AddWithValue("@MaSo", num.ToString());
                    int res = Cmd.ExecuteNonQuery();
                    // The form is cleared only after the commit succeeds. On any exception the
                    // full text is shown and the transaction is rolled back.
                    sqlTran.Commit();
                    LblNhacLaiMKNguoiDung.Text = "Thêm mới thành công";
                    TxtClear();
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Cảnh báo");
                sqlTran.Rollback();
            }
            finally
            {
                bool flag = MyCon.State != ConnectionState.Closed;
                if (flag)
                {
                    MyCon.Close();
                    Cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Save is attempted only when Kiemtradulieu returns an empty string; otherwise the list of
        /// empty fields is shown.
        /// </summary>
        private void BtnLuuTTC(object sender, EventArgs e)
        {
            string errorMsg = Kiemtradulieu();
            bool flag = errorMsg != "";
            if (flag)
            {
                string msg = "Thông tin chưa chính xác !\n Phần bạn đã nhập đúng:" + errorMsg;
                DialogResult dialogResult = MessageBox.Show(msg, "Kiểm tra", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                GhiDuLieu();
            }
        }

        /// <summary>
        /// TextChanged handler for the code box.
        /// </summary>
        private void LblKiemTra(object sender, EventArgs e)
        {
            try
            {
                checked
                {
                    bool flag = _fSetText == false;
                    if (flag)
                    {
                        // An empty box is left as it is, so clearing it does not turn into
                        // "0000000000".
                        string s = TBMKNguoiDung.Text;
                        flag = s == "";
                        if (flag)
                        {
                            return;
                        }
                        string maYBs = TBMKNguoiDung.Text;
                        char[] parms = new char[1];
                        parms[0] = '0';
                        // Val reads leading digits: "42" and "0042x" both give 42 and display
                        // "0000000042". Text with no leading digits gives 0.
                        double num2 = Conversion.Val(maYBs.TrimStart(parms));
                        _fSetText = true;
                        TBMKNguoiDung.Text = num2.ToString("0000000000");
                    }
                    else
                    {
                        // This is the event raised by the write above. It only drops the guard and
                        // moves the caret to the end, because assigning Text resets the caret.
                        _fSetText = false;
                        TBMKNguoiDung.Select(TBMKNguoiDung.TextLength, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Cảnh báo");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            BtnLuutl = new DevComponents.DotNetBar.ButtonX();
            LblTaiKhoan = new DevComponents.DotNetBar.LabelX();
            LblMKTaiKhoan = new DevComponents.DotNetBar.LabelX();
            TBTaiKhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            TBMKTaiKhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            LblNguoiDung = new DevComponents.DotNetBar.LabelX();
            LblNhacLaiMKNguoiDung = new DevComponents.DotNetBar.LabelX();
            timer2s = new System.Windows.Forms.Timer(components);
            TBMKNguoiDung = new DevComponents.DotNetBar.Controls.TextBoxX();
            LblMKNguoiDung = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // BtnLuutl
            // 
            BtnLuutl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            BtnLuutl.ColorTable = DevComponents.DotNetBar.eButtonColor.BackwardShadow;
            BtnLuutl.Location = new System.Drawing.Point(302, 85);
            BtnLuutl.Name = "BtnLuutl";
            BtnLuutl.Size = new System.Drawing.Size(93, 27);
            BtnLuutl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            BtnLuutl.TabIndex = 4;
            BtnLuutl.Text = "Ghi dữ liệu";
            BtnLuutl.Click += BtnLuuTTC;
            // 
            // LblTaiKhoan
            // 
            LblTaiKhoan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LblTaiKhoan.Location = new System.Drawing.Point(21, 21);
            LblTaiKhoan.Name = "LblTaiKhoan";
            LblTaiKhoan.Size = new System.Drawing.Size(105, 15);
            LblTaiKhoan.TabIndex = 10;
            LblTaiKhoan.Text = "Tên đăng nhập";
            // 
            // LblMKTaiKhoan
            // 
            LblMKTaiKhoan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LblMKTaiKhoan.Location = new System.Drawing.Point(21, 51);
            LblMKTaiKhoan.Name = "LblMKTaiKhoan";
            LblMKTaiKhoan.Size = new System.Drawing.Size(105, 15);
            LblMKTaiKhoan.TabIndex = 11;
            LblMKTaiKhoan.Text = "Mật khẩu";
            // 
            // TBTaiKhoan
            // 
            TBTaiKhoan.Border.Class = "TextBoxBorder";
            TBTaiKhoan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            TBTaiKhoan.Location = new System.Drawing.Point(150, 19);
            TBTaiKhoan.Name = "TBTaiKhoan";
            TBTaiKhoan.Size = new System.Drawing.Size(252, 20);
            TBTaiKhoan.TabIndex = 0;
            // 
            // TBMKTaiKhoan
            // 
            TBMKTaiKhoan.Border.Class = "TextBoxBorder";
            TBMKTaiKhoan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            TBMKTaiKhoan.Location = new System.Drawing.Point(150, 49);
            TBMKTaiKhoan.Name = "TBMKTaiKhoan";
            TBMKTaiKhoan.Size = new System.Drawing.Size(252, 20);
            TBMKTaiKhoan.TabIndex = 1;
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            groupPanel1.Controls.Add(LblNguoiDung);
            groupPanel1.Controls.Add(LblNhacLaiMKNguoiDung);
            groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            groupPanel1.Location = new System.Drawing.Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(412, 21);
            // 
            // 
            // 
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ContainerBackground;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 2;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 2;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 2;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 2;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 12;
            // 
            // LblNguoiDung
            // 
            LblNguoiDung.BackColor = System.Drawing.Color.Transparent;
            LblNguoiDung.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            LblNguoiDung.Dock = System.Windows.Forms.DockStyle.Right;
            LblNguoiDung.ForeColor = System.Drawing.Color.Blue;
            LblNguoiDung.Location = new System.Drawing.Point(147, 0);
            LblNguoiDung.Name = "LblNguoiDung";
            LblNguoiDung.Size = new System.Drawing.Size(265, 21);
            LblNguoiDung.TabIndex = 3;
            // 
            // LblNhacLaiMKNguoiDung
            // 
            LblNhacLaiMKNguoiDung.BackColor = System.Drawing.Color.Transparent;
            LblNhacLaiMKNguoiDung.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            LblNhacLaiMKNguoiDung.Dock = System.Windows.Forms.DockStyle.Left;
            LblNhacLaiMKNguoiDung.ForeColor = System.Drawing.Color.Red;
            LblNhacLaiMKNguoiDung.Location = new System.Drawing.Point(0, 0);
            LblNhacLaiMKNguoiDung.Name = "LblNhacLaiMKNguoiDung";
            LblNhacLaiMKNguoiDung.Size = new System.Drawing.Size(147, 21);
            LblNhacLaiMKNguoiDung.TabIndex = 3;
            // 
            // timer2s
            // 
            timer2s.Tick += LblThoiGian;
            // 
            // TBMKNguoiDung
            // 
            TBMKNguoiDung.Border.Class = "TextBoxBorder";
            TBMKNguoiDung.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            TBMKNguoiDung.Location = new System.Drawing.Point(150, 85);
            TBMKNguoiDung.Name = "TBMKNguoiDung";
            TBMKNguoiDung.Size = new System.Drawing.Size(140, 20);
            TBMKNguoiDung.TabIndex = 3;
            TBMKNguoiDung.TextChanged += LblKiemTra;
            // 
            // LblMKNguoiDung
            // 
            LblMKNguoiDung.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LblMKNguoiDung.Location = new System.Drawing.Point(21, 83);
            LblMKNguoiDung.Name = "LblMKNguoiDung";
            LblMKNguoiDung.Size = new System.Drawing.Size(105, 23);
            LblMKNguoiDung.TabIndex = 12;
            LblMKNguoiDung.Text = "Quản trị";
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(297, 85);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(105, 19);
            labelX1.TabIndex = 13;
            labelX1.Text = "";
            // 
            // frmngoaite_them
            // 
            ClientSize = new System.Drawing.Size(412, 131);
            Controls.Add(groupPanel1);
            Controls.Add(BtnLuutl);
            Controls.Add(labelX1);
            Controls.Add(LblMKNguoiDung);
            Controls.Add(LblTaiKhoan);
            Controls.Add(LblMKTaiKhoan);
            Controls.Add(TBMKNguoiDung);
            Controls.Add(TBTaiKhoan);
            Controls.Add(TBMKTaiKhoan);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "frmngoaite_them";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Mã dữ liệu thi";
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
