/*
 * A small dialog for adding a menu group: the user types a group name and presses one of two
 * buttons. Both buttons run the same check that the name is not empty, then insert one row into
 * THUCDON_NHOM inside a transaction. "Thêm" clears the box and keeps the dialog open for the next
 * name, while "Thêm và đóng" closes the dialog after a successful insert. On any database error
 * the exception text is shown and the transaction is rolled back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public class frmthucdon_nhom_them : DevComponents.DotNetBar.OfficeForm
    {
        //kết nối SQL
        ConnectionHelper kn = new ConnectionHelper();
        /// <summary>
        /// Conn and cmd belong to capnhatnhom, while Conn_TenDangNhap and cm_TenDangNhap belong to
        /// themthucdon_nhom; each call replaces them with a fresh connection and command.
        /// </summary>
        SqlConnection Conn;//Dữ liệu khai báo cho update
        SqlCommand cmd;//Dữ liệu khai báo cho update
        SqlConnection Conn_TenDangNhap;//Dữ liệu khai báo cho update
        SqlCommand cm_TenDangNhap;//Dữ liệu khai báo cho update
        public string TAIKHOAN;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnDONG;
        private DevComponents.DotNetBar.ButtonX btnTHEM;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Ten;

        public frmthucdon_nhom_them()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnDONG = new DevComponents.DotNetBar.ButtonX();
            this.btnTHEM = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_Ten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // btnDONG
            // 
            this.btnDONG.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDONG.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDONG.Location = new System.Drawing.Point(205, 52);
            this.btnDONG.Name = "btnDONG";
            this.btnDONG.Size = new System.Drawing.Size(95, 28);
            this.btnDONG.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDONG.TabIndex = 2;
            this.btnDONG.Text = "Thêm và đóng";
            this.btnDONG.Click += new System.EventHandler(this.btnDONG_Click);
            // 
            // btnTHEM
            // 
            this.btnTHEM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTHEM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTHEM.Location = new System.Drawing.Point(104, 52);
            this.btnTHEM.Name = "btnTHEM";
            this.btnTHEM.Size = new System.Drawing.Size(95, 28);
            this.btnTHEM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTHEM.TabIndex = 1;
            this.btnTHEM.Text = "Thêm";
            this.btnTHEM.Click += new System.EventHandler(this.btnTHEM_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(86, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Tên nhóm";
            // 
            // txt_Ten
            // 
            this.txt_Ten.Border.Class = "TextBoxBorder";
            this.txt_Ten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Ten.Location = new System.Drawing.Point(104, 16);
            this.txt_Ten.Name = "txt_Ten";
            this.txt_Ten.Size = new System.Drawing.Size(196, 20);
            this.txt_Ten.TabIndex = 0;
            // 
            // frmthucdon_nhom_them
            // 
            this.ClientSize = new System.Drawing.Size(314, 92);
            this.Controls.Add(this.btnDONG);
            this.Controls.Add(this.btnTHEM);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_Ten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmthucdon_nhom_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm thực đơn nhóm";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after a successful insert from the "Thêm" button: it empties the name and puts
        /// focus back in the box so the next group can be typed at once.
        /// </summary>
        private void lammoi()
        {
            txt_Ten.Text = "";
            bool kt = txt_Ten.Focus();
        }

        /// <summary>
        /// Returns "OK" when the name is valid, otherwise the error text, and callers compare
        /// against "OK". Only an exactly empty name fails, so a name of spaces passes.
        /// </summary>
        private string kiemtra_Ten()
        {
            // kiểm tra toàn bộ tên
            string result = "";
            if (txt_Ten.Text =="")
            {
                result=result+"Lỗi không có tên thực đơn nhóm!!!!";
            }
            if (result.Length > 0)
            {
                return result;
            }
            else
            {
                //nếu ko bị lỗi nào
                return "OK";
            }
        }
        private void capnhatnhom()
        {
            Conn = kn.Connection();
            Conn.Open();
            SqlTransaction tran;
            tran = Conn.BeginTransaction();
            try
            {
                string SQL = "INSERT INTO THUCDON_NHOM(MA_TD_NHOM, Ten, Hienthi, NGUOINHAP, NGAYNHAP)";
                // @Ten fills both MA_TD_NHOM and Ten, so a typed name such as "Lẩu" also becomes
                // the group's code. Hienthi is set to 1, NGUOINHAP is empty and NGAYNHAP is the
                // server's current time.
                SQL = SQL + " VALUES (@Ten, @Ten, 1, '', getdate())";
                cmd = new SqlCommand(SQL, Conn, tran);
                cmd.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = txt_Ten.Text;

                int iResult = cmd.ExecuteNonQuery();// lưu dữ liệu
                // The commit comes before lammoi, so the box is cleared only once the row is
                // saved. On failure the typed text stays for correction.
                tran.Commit();
                lammoi();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr;
                dr = MessageBox.Show(ex.ToString(), "Thông báo");
                tran.Rollback();
            }
            finally
            {
                // The connection is closed and the command disposed only when the connection is
                // still open.
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                    cmd.Dispose();
                }
            }
        }
        private void themthucdon_nhom()
        {
            Conn_TenDangNhap = kn.Connection();
            Conn_TenDangNhap.Open();
            SqlTransaction tran;
            tran = Conn_TenDangNhap.BeginTransaction();
            try
            {
                string SQL = "INSERT INTO THUCDON_NHOM(MA_TD_NHOM, Ten, Hienthi, NGUOINHAP, NGAYNHAP)";
                SQL = SQL + " VALUES (@Ten, @Ten, 1, '', getdate())";
                cm_TenDangNhap = new SqlCommand(SQL, Conn_TenDangNhap, tran);
                cm_TenDangNhap.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = txt_Ten.Text;

                int iResult = cm_TenDangNhap.ExecuteNonQuery();// lưu dữ liệu
                tran.Commit();
                // Unlike capnhatnhom, a successful insert closes the dialog instead of clearing
                // the box.
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr;
                dr = MessageBox.Show(ex.ToString(), "Thông báo");
                tran.Rollback();
            }
            finally
            {
                if (Conn_TenDangNhap.State == ConnectionState.Open)
                {
                    Conn_TenDangNhap.Close();
                    cm_TenDangNhap.Dispose();
                }
            }
        }

        /// <summary>
        /// The "Thêm" button: it validates the name, then inserts the row and leaves the dialog
        /// open.
        /// </summary>
        private void btnTHEM_Click(object sender, EventArgs e)
        {
            string tt = kiemtra_Ten();
            if (tt != "OK")
            {
                System.Windows.Forms.DialogResult dr;
                dr = MessageBox.Show("Lỗi: " + tt, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                capnhatnhom();
            }
        }

        /// <summary>
        /// The "Thêm và đóng" button: it runs the same check, then inserts the row and closes the
        /// dialog on success.
        /// </summary>
        private void btnDONG_Click(object sender, EventArgs e)
        {
            string tt = kiemtra_Ten();
            if (tt != "OK")
            {
                System.Windows.Forms.DialogResult dr;
                dr = MessageBox.Show("Lỗi: " + tt, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                themthucdon_nhom();
            }
        }

    }
}
