/*
 * Takes a customer code in txtso and, on save, sets that customer's ngaysandk to the database
 * server's current date-time. When cl.KetnoiQT and cl.KiemTraKetNoi both return true, the update
 * runs first through the cl.GetConnectQT connection and then through the cl.GetConnect one;
 * otherwise only the latter runs. Each update has its own transaction and reports its own error.
 * The form also shows a notify icon whose click opens frmkhachhang_ds_sinhnhat.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public class frmnhacsinhnhat : DevComponents.DotNetBar.OfficeForm
    {
        public string taikhoan;
        ConnectionHelper kn = new ConnectionHelper();
        public string MADB_DK;
        SqlConnection myConn;
        SqlCommand Comm;
        SqlConnection myConntrans;
        SqlCommand Commtrans;
        public DevComponents.DotNetBar.Controls.TextBoxX txtso;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        public frmnhacsinhnhat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Digits and control keys pass untouched. Character 46 is '.', which is let through while
        /// the text holds none yet. Any other key is let through when the box is empty and is
        /// blocked with a message otherwise. For example, "a" into an empty box stays, "a" after
        /// "12" is refused, and a second '.' after "1.5" is refused.
        /// </summary>
        private void txtso_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dec_sp = Convert.ToChar(46);
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))//chỉ cho phép nhập phím số và phím điều khiển.
            {
                
            }
            else
            {
                if (e.KeyChar == dec_sp && txtso.Text.IndexOf(dec_sp.ToString()) == -1) //cho nhập 1 lần dấu chấm (thập phân)
                {
                    return;
                }
                if(txtso.Text == "")
                {
                    return;
                }
                DialogResult dr = MessageBox.Show("Bạn chỉ được nhập số !", "Thông báo");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Local update. On success it closes the form, so it must be the last step of the save.
        /// </summary>
        private void luunhacsinhnhat()
        {
            myConn = cl.GetConnect(kn);
            clsdatabase.OpenConnect(myConn);
            SqlTransaction transSQL = clsDb.BeginTran(myConn);
            try
            {
                // Format fills {0} with the parameter name and {1} with getdate(), giving "... set
                // ngaysandk = getdate() where makhachhang = @makhachhang", so the date comes from
                // the SQL Server clock, not the client's.
                string _sql = String.Format("update danhsachkhachhang set ngaysandk = {1} where makhachhang = {0}", "@makhachhang", "getdate()");

                Comm = new SqlCommand(_sql, myConn, transSQL);
                // The typed text is bound as a string value, not spliced into the SQL.
                Comm.Parameters.AddWithValue("@makhachhang", txtso.Text);
                int ts = clsDb.RuncomChange(Comm);
                clsDb.CommitTran(transSQL);
                System.Windows.Forms.DialogResult dr = MessageBox.Show("Đã lưu !", "Thông báo");
                // Close runs inside the try block and ends the dialog. After it, the finally block
                // still reads myConn and Comm, which are fields, not controls.
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show(clsDb.getExceptionMessage(ex), "Lỗi");
                clsDb.RollbackTran(transSQL);
            }
            finally
            {
                if ((myConn.State == ConnectionState.Open) == true)
                {
                    clsdatabase.CloseConnect(myConn);
                    Comm.Dispose();
                }
            }
        }

        /// <summary>
        /// Same update as luunhacsinhnhat through the cl.GetConnectQT connection, without the "Đã
        /// lưu" message and without closing the form. Its errors are shown and rolled back here, so
        /// btnluu_Click goes on to luunhacsinhnhat either way.
        /// </summary>
        private void xuligmoithemnhacsinhnhat()
        {
            myConntrans = cl.GetConnectQT(kn);
            clsdatabase.OpenConnect(myConntrans);
            SqlTransaction transSQL = clsDb.BeginTran(myConntrans);
            try
            {
                string _sql = String.Format("update danhsachkhachhang set ngaysandk = {1} where makhachhang = {0}", "@makhachhang", "getdate()");

                Commtrans = new SqlCommand(_sql, myConntrans, transSQL);
                Commtrans.Parameters.AddWithValue("@makhachhang", txtso.Text);
                int ts = clsDb.RuncomChange(Commtrans);
                clsDb.CommitTran(transSQL);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show(clsDb.getExceptionMessage(ex), "Lỗi");
                clsDb.RollbackTran(transSQL);
            }
            finally
            {
                if ((myConntrans.State == ConnectionState.Open) == true)
                {
                    clsdatabase.CloseConnect(myConntrans);
                    Commtrans.Dispose();
                }
            }
        }

        /// <summary>
        /// Only an exactly empty box is refused; any other text goes on to the updates.
        /// </summary>
        private void btnluu_Click(object sender, EventArgs e)
        {
            if (txtso.Text != "")
            {
                // The central-server update must come before the local one, because
                // luunhacsinhnhat closes the form afterwards.
                if (cl.KetnoiQT(kn) && cl.KiemTraKetNoi(kn))
                {
                    xuligmoithemnhacsinhnhat();
                    luunhacsinhnhat();
                }
                else
                {
                    luunhacsinhnhat();
                }
            }
            else
            {
                DialogResult dr = MessageBox.Show("Bạn chưa nhập số !", "Thông báo");
            }
        }

        /// <summary>
        /// Each click on the notify icon opens a new frmkhachhang_ds_sinhnhat modally, and the
        /// dialog result is not used.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            frmkhachhang_ds_sinhnhat frm = new frmkhachhang_ds_sinhnhat();
            DialogResult re = frm.ShowDialog();
        }

        private void frmnhacsinhnhat_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container, which owns notifyIcon1 and timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// notifyIcon1 is made visible here, so the tray icon appears as soon as the form is
        /// constructed, before it is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmnhacsinhnhat));
            this.txtso = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txtso
            // 
            this.txtso.Border.Class = "TextBoxBorder";
            this.txtso.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtso.Location = new System.Drawing.Point(108, 45);
            this.txtso.Name = "txtso";
            this.txtso.Size = new System.Drawing.Size(150, 22);
            this.txtso.TabIndex = 0;
            this.txtso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtso_KeyPress);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(300, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Nhập mã khách hàng cần nhắc sinh nhật";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 45);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Số";
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new System.Drawing.Point(264, 42);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(75, 28);
            this.btnluu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu.TabIndex = 1;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Nhắc sinh nhật";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // frmnhacsinhnhat
            // 
            this.ClientSize = new System.Drawing.Size(355, 85);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtso);
            this.MaximizeBox = false;
            this.Name = "frmnhacsinhnhat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhắc sinh nhật";
            this.Load += new System.EventHandler(this.frmnhacsinhnhat_Load);
            this.ResumeLayout(false);
        }
    }
}
