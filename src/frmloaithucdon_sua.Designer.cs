using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using PellaLio;
using DevComponents.DotNetBar;



namespace PellaLio.Admin
{
    public class frmloaithucdon_sua : OfficeForm
    {
        public string TAIKHOAN_monan;
        ConnectionHelper KN = new ConnectionHelper();
        SqlConnection _conn;
        SqlCommand _comm;
        
        SqlConnection conn;
        SqlCommand cmd;

        public frmloaithucdon_sua()
        {
            InitializeComponent();
        }
        
        void lbltimer_Change(object sender, EventArgs e)
        {
            lbltime.Text =  DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }
        #region nhập liệu
        string validate()
        {
             
            string lst = "";
            if (txttenloai.Text == "")
                lst += "\n- Tên loại\n" ;

            if (lst.Length > 0)
                return lst;
            return "";
        }

        #endregion

        void save_data()
        {
            _conn = clsKetCautRuc.Get_Data_conn_Admin(KN);
            clsKetCautRuc.OpenConnection(_conn);
            SqlTransaction chuoigiaodich = _conn.BeginTransaction();

            try
            {
                string sql = @"update    tblloaithucdon 
                            set            tenloai = @tenloai,ghichu = @ghichu  where mamoi =  @mamoi ";
                _comm = new SqlCommand(sql, _conn, chuoigiaodich);
                _comm.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                _comm.Parameters.AddWithValue("@ghichu", noteTextBox.Text);
                _comm.Parameters.AddWithValue("@mamoi", txtmaloai.Text);
                int r = _comm.ExecuteNonQuery();
                chuoigiaodich.Commit();
                lblthongbao.Text = "Đã cập nhật.";
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult tb = MessageBoxEx.Show(clsCauTrucBang.MsgLoi(ex), "Lỗi code 169693");
                chuoigiaodich.Rollback();
            }
            finally
            {
                if (_conn.State == System.Data.ConnectionState.Open)
                {
                    _conn.Close();
                    _comm.Dispose();
                }
            }
        }
        //cập nhật, sữa
        void upd_data()
        {
            conn = KN.connection_xacnhan();
            clsKetCautRuc.OpenConnection(conn);
            SqlTransaction chuoigiaodich = conn.BeginTransaction();

            try
            {
                string sql = @"update    tblloaithucdon 
                            set            tenloai = @tenloai,ghichu = @ghichu  where mamoi =  @mamoi ";
                
              
                cmd = new SqlCommand(sql, conn, chuoigiaodich);
                cmd.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                cmd.Parameters.AddWithValue("@ghichu", noteTextBox.Text);
                cmd.Parameters.AddWithValue("@mamoi", txtmaloai.Text);
                int r = cmd.ExecuteNonQuery();
                chuoigiaodich.Commit();
            }
            catch (Exception ex)
            {
                DialogResult tb = MessageBoxEx.Show(clsCauTrucBang.MsgLoi(ex), "Lỗi code 169713");
                chuoigiaodich.Rollback();
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                    cmd.Dispose();
                }
            }
        }
        private void btgluu_Click(object sender, EventArgs e)
        {
            string err = validate();
            if (!err.Equals(""))
            {
                DialogResult tb1 = MessageBoxEx.Show(" Xin bạn hãy kiểm tra lại các một số dữ liệu bị thiếu, dữ liệu bạn vừa quét chưa hợp lệ .\nVui lòng kiểm tra lại" + err, "Lưu quản hệ di động với nhà cung cấp", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (clsCauTrucBang.checkConnection(KN) == true && clsCauTrucBang.checkOpen(KN) == false)
                {
                    save_data();
                }
                else
                {
                    upd_data();
                    save_data();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lbltime = new DevComponents.DotNetBar.LabelX();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btgluu = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.noteTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmaloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbltime);
            this.groupPanel1.Controls.Add(this.lblthongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(523, 382);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(123, 30);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(261, 32);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "CẬP NHẬT LOẠI MÓN";
            // 
            // lbltime
            // 
            this.lbltime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbltime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbltime.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lbltime.Location = new System.Drawing.Point(407, 356);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(110, 21);
            this.lbltime.TabIndex = 24;
            // 
            // lblthongbao
            // 
            this.lblthongbao.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblthongbao.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblthongbao.Location = new System.Drawing.Point(0, 335);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(517, 21);
            this.lblthongbao.TabIndex = 25;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(lbltimer_Change);
            // 
            // btgluu
            // 
            this.btgluu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btgluu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btgluu.Location = new System.Drawing.Point(144, 275);
            this.btgluu.Name = "btgluu";
            this.btgluu.Size = new System.Drawing.Size(135, 41);
            this.btgluu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControls;
            this.btgluu.TabIndex = 3;
            this.btgluu.Text = "Lưu";
            this.btgluu.Click += new System.EventHandler(this.btgluu_Click);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(54, 164);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(85, 21);
            this.labelX8.TabIndex = 13;
            this.labelX8.Text = "  Tên loại";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(54, 132);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(85, 21);
            this.labelX9.TabIndex = 14;
            this.labelX9.Text = " Mã loại ";
            // 
            // noteTextBox
            // 
            // 
            // 
            // 
            this.noteTextBox.Border.Class = "TextBoxBorder";
            this.noteTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noteTextBox.Location = new System.Drawing.Point(143, 196);
            this.noteTextBox.Name = "txtghichu";
            this.noteTextBox.Size = new System.Drawing.Size(295, 65);
            this.noteTextBox.TabIndex = 2;
            // 
            // txttenloai
            // 
            // 
            // 
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(143, 164);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(295, 22);
            this.txttenloai.TabIndex = 0;
            // 
            // txtmaloai
            // 
            // 
            // 
            // 
            this.txtmaloai.Border.Class = "TextBoxBorder";
            this.txtmaloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaloai.Location = new System.Drawing.Point(143, 132);
            this.txtmaloai.Name = "txtmaloai";
            this.txtmaloai.ReadOnly = true;
            this.txtmaloai.Size = new System.Drawing.Size(295, 22);
            this.txtmaloai.TabIndex = 26;
            // 
            // frmloaithucdon_sua
            // 
            this.ClientSize = new System.Drawing.Size(523, 382);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.btgluu);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(this.txttenloai);
            this.Controls.Add(this.txtmaloai);
            this.groupPanel1.SendToBack();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmloaithucdon_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "CẬP NHẬT ";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX noteTextBox;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaloai;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        #region field
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lbltime;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btgluu;
        #endregion
    }
}
