/*
 * Takes one unit code from a text box and inserts it as a row into DONVITINH. Each of the two
 * buttons first runs kiemtra. When cl.KetnoiQT and cl.KiemTraKetNoi both return true, it inserts
 * through the connection from cl.GetConnectQT and then through the one from cl.GetConnect;
 * otherwise it uses only the latter. Each insert opens its own transaction and either commits, or
 * shows the error and rolls back. The text box is the only shared input, so the insert that ends
 * in resetdata must run last.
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
    public class frmdonvitinh_them : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.ButtonX btngmoitiep;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btngmoisua;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmadonvitinh;
        private System.ComponentModel.IContainer components = null;

        public string TAIKHOAN;
        ConnectionHelper kn = new ConnectionHelper();
        /// <summary>
        /// There is one connection and command pair per insert method: myConn/Comm for
        /// xuligmoithem, myConntrans/Commtrans for guithenmoi, myConntrans2/Commtrans2 for
        /// xuligmoisua and myConn2/Comm2 for luuthem.
        /// </summary>
        SqlConnection myConn;
        SqlCommand Comm;
        SqlConnection myConntrans;
        SqlCommand Commtrans;
        SqlConnection myConn2;
        SqlCommand Comm2;
        SqlConnection myConntrans2;
        SqlCommand Commtrans2;
        public frmdonvitinh_them()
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

        private void frmdonvitinh_them_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns "OK" when the code is filled in, otherwise the collected messages, each prefixed
        /// with a newline. Only an exactly empty string fails, so a code made of spaces passes.
        /// Example: empty text gives "\n" plus the message, longer than 2 characters, so that text
        /// is returned.
        /// </summary>
        private string kiemtra()
        {
            string loi = "";
            if (txtmadonvitinh.Text == "")
            {
                loi += "\n" + "Bạn chưa nhập mã";
            }
            //kiem tra do dai
            if (loi.Length > 2)
            {
                return loi;
            }
            else
            {
                return "OK";
            }
        }
        /// <summary>
        /// Clears the code and refocuses the box so the next unit can be typed at once; any insert
        /// run after this would read empty text.
        /// </summary>
        private void resetdata()
        {
            txtmadonvitinh.Text = "";
            txtmadonvitinh.Focus();
        }

        /// <summary>
        /// Clears the box only after the commit, so a failed insert leaves the text for another
        /// try. Errors are shown and rolled back here and do not reach the caller.
        /// </summary>
        private void luuthem()
        {
            myConn2 = cl.GetConnect(kn);
            clsdatabase.OpenConnect(myConn2);
            SqlTransaction transSQL = clsDb.BeginTran(myConn2);
            try
            {
                string _sql = "INSERT INTO DONVITINH(MaDonVi) ";
                _sql += "VALUES(@MaDonVi)";
                Comm2 = new SqlCommand(_sql, myConn2, transSQL);
                // The code is bound as a parameter value, not spliced into the SQL text.
                Comm2.Parameters.AddWithValue("@MaDonVi", txtmadonvitinh.Text);
                int ts = clsDb.RuncomChange(Comm2);
                clsDb.CommitTran(transSQL);

                resetdata();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show(clsDb.getExceptionMessage(ex), "Lỗi");
                clsDb.RollbackTran(transSQL);
            }
            finally
            {
                // Closing the connection and disposing the command happen together, and only while
                // the connection is still open.
                if (myConn2.State == ConnectionState.Open)
                {
                    clsdatabase.CloseConnect(myConn2);
                    Comm2.Dispose();
                }
            }        
        }

        /// <summary>
        /// Same insert as luuthem but through the cl.GetConnectQT connection, and it leaves the
        /// text box filled so the insert after it in btngmoisua_Click still reads the code.
        /// </summary>
        private void guithenmoi()
        {
            myConntrans = cl.GetConnectQT(kn);
            clsdatabase.OpenConnect(myConntrans);
            SqlTransaction transSQL = clsDb.BeginTran(myConntrans);
            try
            {
                string _sql = "INSERT INTO DONVITINH(MaDonVi) ";
                _sql += "VALUES(@MaDonVi)";
                Commtrans = new SqlCommand(_sql, myConntrans, transSQL);
                Commtrans.Parameters.AddWithValue("@MaDonVi", txtmadonvitinh.Text);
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
                if (myConntrans.State == ConnectionState.Open)
                {
                    clsdatabase.CloseConnect(myConntrans);
                    Commtrans.Dispose();
                }
            }
        }

        /// <summary>
        /// Same insert as guithenmoi on its own field pair; btngmoitiep_Click runs it before
        /// luuthem for the same reason.
        /// </summary>
        private void xuligmoisua()
        {
            myConntrans2 = cl.GetConnectQT(kn);
            clsdatabase.OpenConnect(myConntrans2);
            SqlTransaction transSQL = clsDb.BeginTran(myConntrans2);
            try
            {
                string _sql = "INSERT INTO DONVITINH(MaDonVi) ";
                _sql += "VALUES(@MaDonVi)";
                Commtrans2 = new SqlCommand(_sql, myConntrans2, transSQL);
                Commtrans2.Parameters.AddWithValue("@MaDonVi", txtmadonvitinh.Text);
                int ts = clsDb.RuncomChange(Commtrans2);
                clsDb.CommitTran(transSQL);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show(clsDb.getExceptionMessage(ex), "Lỗi");
                clsDb.RollbackTran(transSQL);
            }
            finally
            {
                if (myConntrans2.State == ConnectionState.Open)
                {
                    clsdatabase.CloseConnect(myConntrans2);
                    Commtrans2.Dispose();
                }
            }
        }

        /// <summary>
        /// Same insert as luuthem on myConn and Comm, clearing the box after commit, which is why
        /// btngmoisua_Click calls it last.
        /// </summary>
        private void xuligmoithem()
        {
            myConn = cl.GetConnect(kn);
            clsdatabase.OpenConnect(myConn);
            SqlTransaction transSQL = clsDb.BeginTran(myConn);
            try
            {
                string _sql = "INSERT INTO DONVITINH(MaDonVi) ";
                _sql += "VALUES(@MaDonVi)";
                Comm = new SqlCommand(_sql, myConn, transSQL);
                Comm.Parameters.AddWithValue("@MaDonVi", txtmadonvitinh.Text);
                int ts = clsDb.RuncomChange(Comm);
                clsDb.CommitTran(transSQL);

                resetdata();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show(clsDb.getExceptionMessage(ex), "Lỗi");
                clsDb.RollbackTran(transSQL);
            }
            finally
            {
                if (myConn.State == ConnectionState.Open)
                {
                    clsdatabase.CloseConnect(myConn);
                    Comm.Dispose();
                }
            }
        }

        /// <summary>
        /// Handler of the button captioned "Lưu". A failure in guithenmoi is shown and rolled back
        /// inside it, so xuligmoithem still runs afterwards.
        /// </summary>
        private void btngmoisua_Click(object sender, EventArgs e)
        {
            string kq = kiemtra();
            if (kq.Equals("OK") == false)
            {
                DialogResult ds = MessageBox.Show("Error :" + kq, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cl.KetnoiQT(kn) && cl.KiemTraKetNoi(kn))
            {
                guithenmoi();
                xuligmoithem();
            }
            else
            {
                xuligmoithem();
            }
        }

        /// <summary>
        /// Handler of the "Lưu tiếp" button. It follows the same path as btngmoisua_Click, with
        /// xuligmoisua and luuthem in place of guithenmoi and xuligmoithem.
        /// </summary>
        private void btngmoitiep_Click(object sender, EventArgs e)
        {
            string kq = kiemtra();
            if (kq.Equals("OK") == false)
            {
                DialogResult dr = MessageBox.Show("Error :" + kq, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cl.KetnoiQT(kn) && cl.KiemTraKetNoi(kn))
            {
                xuligmoisua();
                luuthem();
            }
            else
            {
                luuthem();
            }
        }

        /// <summary>
        /// Tab order runs text box (0), "Lưu" (1), "Lưu tiếp" (2). btngmoisua carries the "Lưu"
        /// caption and btngmoitiep the "Lưu tiếp" one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btngmoitiep = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btngmoisua = new DevComponents.DotNetBar.ButtonX();
            this.txtmadonvitinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // btngmoitiep
            // 
            this.btngmoitiep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngmoitiep.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngmoitiep.Location = new System.Drawing.Point(218, 50);
            this.btngmoitiep.Name = "btngmoitiep";
            this.btngmoitiep.Size = new System.Drawing.Size(90, 28);
            this.btngmoitiep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngmoitiep.TabIndex = 2;
            this.btngmoitiep.Text = "Lưu tiếp";
            this.btngmoitiep.Click += new System.EventHandler(this.btngmoitiep_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Mã đơn vị tính";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btngmoisua
            // 
            this.btngmoisua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngmoisua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngmoisua.Location = new System.Drawing.Point(108, 50);
            this.btngmoisua.Name = "btngmoisua";
            this.btngmoisua.Size = new System.Drawing.Size(90, 28);
            this.btngmoisua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngmoisua.TabIndex = 1;
            this.btngmoisua.Text = "Lưu";
            this.btngmoisua.Click += new System.EventHandler(this.btngmoisua_Click);
            // 
            // txtmadonvitinh
            // 
            this.txtmadonvitinh.Border.Class = "TextBoxBorder";
            this.txtmadonvitinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmadonvitinh.Location = new System.Drawing.Point(108, 15);
            this.txtmadonvitinh.Name = "txtmadonvitinh";
            this.txtmadonvitinh.Size = new System.Drawing.Size(200, 22);
            this.txtmadonvitinh.TabIndex = 0;
            // 
            // frmdonvitinh_them
            // 
            this.ClientSize = new System.Drawing.Size(330, 95);
            this.Controls.Add(this.btngmoitiep);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btngmoisua);
            this.Controls.Add(this.txtmadonvitinh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdonvitinh_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm đơn vị tính";
            this.Load += new System.EventHandler(this.frmdonvitinh_them_Load);
            this.ResumeLayout(false);
        }
    }
}
