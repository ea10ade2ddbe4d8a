using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_huybill : DevComponents.DotNetBar.OfficeForm
    {
        public DevComponents.DotNetBar.Controls.TextBoxX ManagerCodeBox;
        private DevComponents.DotNetBar.Controls.GroupPanel panelEx2;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotenql;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdatban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmahoadon;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel panelEx1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX lbldispla;
        private DevComponents.DotNetBar.ButtonX btthuy;
        private System.Data.SqlClient.SqlConnection myConnection;
        private System.Data.SqlClient.SqlCommand myCommand;

        private System.ComponentModel.IContainer components = null;
        private CauHinhSerVer_version2.ConnectionHelper clsketnoi = new CauHinhSerVer_version2.ConnectionHelper();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            //
            // Form
            //
            this.ManagerCodeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txthotenql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtdatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmahoadon = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtsoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lbldispla = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btthuy = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            //
            // ManagerCodeBox
            //
            // 
            // 
            // 
            this.ManagerCodeBox.Border.Class = "TextBoxBorder";
            this.ManagerCodeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ManagerCodeBox.Location = new System.Drawing.Point(103, 90);
            this.ManagerCodeBox.Name = "txtmaql";
            this.ManagerCodeBox.ReadOnly = true;
            this.ManagerCodeBox.Size = new System.Drawing.Size(238, 20);
            this.ManagerCodeBox.TabIndex = 2;
            this.ManagerCodeBox.Click += new System.EventHandler(this.MoveScreengiamtru);
            //
            // panelEx2
            //
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.ManagerCodeBox);
            this.panelEx2.Controls.Add(this.txthotenql);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 67);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(382, 125);
            //
            // 
            // 
            this.panelEx2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackColorGradientAngle = 90;
            this.panelEx2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderBottomWidth = 1;
            this.panelEx2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderLeftWidth = 1;
            this.panelEx2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderRightWidth = 1;
            this.panelEx2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderTopWidth = 1;
            this.panelEx2.Style.CornerDiameter = 4;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.TabIndex = 2;
            //
            // txthotenql
            //
            // 
            // 
            // 
            this.txthotenql.Border.Class = "TextBoxBorder";
            this.txthotenql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotenql.Location = new System.Drawing.Point(103, 116);
            this.txthotenql.Name = "txthotenql";
            this.txthotenql.ReadOnly = true;
            this.txthotenql.Size = new System.Drawing.Size(238, 20);
            this.txthotenql.TabIndex = 14;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(31, 116);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(61, 15);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "Họ tên QL:";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(52, 90);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(40, 15);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "Mã QL:";
            //
            // labelX3
            //
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(36, 38);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 15);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "Số phòng:";
            //
            // labelX4
            //
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(60, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(32, 15);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "Mã NV:";
            //
            // labelX2
            //
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(14, 64);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(78, 15);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Ngày chuyển:";
            //
            // txtdatban
            //
            // 
            // 
            // 
            this.txtdatban.Border.Class = "TextBoxBorder";
            this.txtdatban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdatban.Location = new System.Drawing.Point(103, 64);
            this.txtdatban.Name = "txtdatban";
            this.txtdatban.ReadOnly = true;
            this.txtdatban.Size = new System.Drawing.Size(238, 20);
            this.txtdatban.TabIndex = 1;
            //
            // txtmanv
            //
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(103, 12);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(238, 20);
            this.txtmanv.TabIndex = 1;
            // 
            // txtmahoadon
            //
            // 
            // 
            // 
            this.txtmahoadon.Border.Class = "TextBoxBorder";
            this.txtmahoadon.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmahoadon.Location = new System.Drawing.Point(103, 38);
            this.txtmahoadon.Name = "txtmahoadon";
            this.txtmahoadon.ReadOnly = true;
            this.txtmahoadon.Size = new System.Drawing.Size(238, 20);
            this.txtmahoadon.TabIndex = 1;
            // 
            // labelX12
            //
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(65, 12);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(27, 15);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "Mã NV:";
            //
            // labelX1
            //
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(78, 38);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(32, 15);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Mã hđ:";
            // 
            // panelEx1
            //
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtdatban);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtmahoadon);
            this.panelEx1.Controls.Add(this.txtsoban);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txthotennv);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.lbldispla);
            this.panelEx1.Controls.Add(this.txtmanv);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(382, 67);
            //
            //
            //
            this.panelEx1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderBottomWidth = 1;
            this.panelEx1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderLeftWidth = 1;
            this.panelEx1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderRightWidth = 1;
            this.panelEx1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderTopWidth = 1;
            this.panelEx1.Style.CornerDiameter = 4;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.TabIndex = 1;
            // 
            // txtsoban
            //
            // 
            // 
            // 
            this.txtsoban.Border.Class = "TextBoxBorder";
            this.txtsoban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsoban.Location = new System.Drawing.Point(103, 38);
            this.txtsoban.Name = "txtsoban";
            this.txtsoban.ReadOnly = true;
            this.txtsoban.Size = new System.Drawing.Size(238, 20);
            this.txtsoban.TabIndex = 1;
            //
            // txthotennv
            //
            // 
            // 
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(103, 90);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(238, 20);
            this.txthotennv.TabIndex = 14;
            // 
            // labelX13
            //
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(64, 64);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(28, 15);
            this.labelX13.TabIndex = 2;
            this.labelX13.Text = "Họ tên:";
            //
            // lbldispla
            // 
            // 
            // 
            // 
            this.lbldispla.Border.Class = "TextBoxBorder";
            this.lbldispla.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbldispla.Location = new System.Drawing.Point(103, 64);
            this.lbldispla.Name = "lbldispla";
            this.lbldispla.Size = new System.Drawing.Size(238, 20);
            this.lbldispla.TabIndex = 1;
            // 
            // btthuy
            //
            this.btthuy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btthuy.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btthuy.Location = new System.Drawing.Point(220, 198);
            this.btthuy.Name = "btthuy";
            this.btthuy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.btthuy.Size = new System.Drawing.Size(46, 23);
            this.btthuy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btthuy.TabIndex = 3;
            this.btthuy.Text = "&huỷ";
            this.btthuy.Click += new System.EventHandler(this.btthuy_Click);
            // 
            // frmhoadon_dieuchinh_huybill
            //
            this.ClientSize = new System.Drawing.Size(382, 232);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.btthuy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmhoadon_dieuchinh_huybill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chuyển hoá đơn";
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private String KTra()
        {
            String cls = "";
            if (!txtdatban.Text.Equals("") && lbldispla.Text.Equals(""))
            {
                cls = cls + "Hãy nhập lý do huỷ!";
            }

            if (!txtmahoadon.Text.Equals("") && !txtdatban.Text.Equals(""))
            {
                if (ManagerCodeBox.Text.Equals(""))
                {
                    cls = cls + "Hãy nhập thêm lý do chuyển bill!";
                }
                if (lbldispla.Text.Equals(""))
                {
                    cls = cls + "Hãy nhập lý do huỷ!";
                }
            }
            if (cls.Length > 0)
            {
                return cls;
            }
            else
            {
                return "";
            }
        }

        private void btthuy_Click(Object sender, EventArgs e)
        {
            String i = KTra();
            if (i != "")
            {
                DialogResult kq = MessageBox.Show("Bạn chưa nhập lý do chuyển bill/hủy bàn! " + i, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            myAction();
        }
        private void myAction()
        {
            myConnection = clsketnoi.KetNoi();
            myConnection.Open();
            SqlTransaction myTrans = myConnection.BeginTransaction();
            try
            {
                if (!txtmahoadon.Text.Equals("") && !txtdatban.Text.Equals(""))
                {
                    String m_sql1 = "select makh from phonguser where stopp=0 and sopp = @sopp";
                    myCommand = new SqlCommand(m_sql1, myConnection, myTrans);
                    myCommand.Parameters.AddWithValue("@sopp", txtmahoadon.Text);
                    DataTable tempt = new DataTable();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(myCommand))
                    {
                        adapter.Fill(tempt);
                    }
                    if (tempt.Rows.Count > 0)
                    {
                        String m_sql_phong = "insert into chiettinhphong (Bill, KieuCN, MaNV, LyDo, NgayCN, MaQL) values (@sopp, 'HUY', @manv, @lydo, @ngay, @maql)";
                        myCommand = new SqlCommand(m_sql_phong, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@sopp", txtmahoadon.Text);
                        myCommand.Parameters.AddWithValue("@manv", txtmanv.Text);
                        myCommand.Parameters.AddWithValue("@lydo", lbldispla.Text);
                        myCommand.Parameters.AddWithValue("@ngay", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                        myCommand.Parameters.AddWithValue("@maql", ManagerCodeBox.Text);
                        int retinsert = myCommand.ExecuteNonQuery();

                        String m_sql_bill = "update Phonguser set LyDo = @lydo, MaNV = @manv where sopp = @sopp";
                        myCommand = new SqlCommand(m_sql_bill, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@lydo", lbldispla.Text);
                        myCommand.Parameters.AddWithValue("@manv", txtmanv.Text);
                        myCommand.Parameters.AddWithValue("@sopp", txtmahoadon.Text);
                        int retupdatechiphong = myCommand.ExecuteNonQuery();

                        String m_sql_datban = "update DatBan set LyDo = @lydo, MaNV = @manv where DatBan = @datban";
                        myCommand = new SqlCommand(m_sql_datban, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@lydo", lbldispla.Text);
                        myCommand.Parameters.AddWithValue("@manv", txtmanv.Text);
                        myCommand.Parameters.AddWithValue("@datban", txtdatban.Text);
                        int retupdatedatban = myCommand.ExecuteNonQuery();

                        String m_sql_ban = "update dmban set trangthai = '0' where maban = @soban";
                        myCommand = new SqlCommand(m_sql_ban, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@soban", txtsoban.Text);
                        int retupdatephong = myCommand.ExecuteNonQuery();

                        myTrans.Commit();
                        this.Close();
                    }
                    else
                    {
                        String m_sql_datban = "update DatBan set LyDo = @lydo, MaNV = @manv where DatBan = @datban";
                        myCommand = new SqlCommand(m_sql_datban, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@lydo", lbldispla.Text);
                        myCommand.Parameters.AddWithValue("@manv", txtmanv.Text);
                        myCommand.Parameters.AddWithValue("@datban", txtdatban.Text);
                        int retdelphong = myCommand.ExecuteNonQuery();

                        String m_sql_ban = "update dmban set trangthai = '0' where maban = @soban";
                        myCommand = new SqlCommand(m_sql_ban, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@soban", txtsoban.Text);
                        int retupdatephong = myCommand.ExecuteNonQuery();

                        myTrans.Commit();
                        this.Close();
                    }
                }
                else
                {
                    if (txtmahoadon.Text.Equals("") && !txtdatban.Text.Equals(""))
                    {
                        String m_sql_datban = "update DatBan set LyDo = @lydo, MaNV = @manv where DatBan = @datban";
                        myCommand = new SqlCommand(m_sql_datban, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@lydo", lbldispla.Text);
                        myCommand.Parameters.AddWithValue("@manv", txtmanv.Text);
                        myCommand.Parameters.AddWithValue("@datban", txtdatban.Text);
                        int retdelphong = myCommand.ExecuteNonQuery();

                        String m_sql_ban = "update dmban set trangthai = '0' where maban = @soban";
                        myCommand = new SqlCommand(m_sql_ban, myConnection, myTrans);
                        myCommand.Parameters.AddWithValue("@soban", txtsoban.Text);
                        int retupdatephong = myCommand.ExecuteNonQuery();

                        myTrans.Commit();
                        this.Close();
                    }
                }            
            }
            catch (Exception ex)
            {
                DialogResult tb = MessageBox.Show(QuaviRia_Business.clsBarError.GetExceptionError(ex), "Chuyển hoá đơn");
                myTrans.Rollback();
            }
            finally
            {
                // neu connection chua dong thi dong connection, command
                if (myConnection.State != ConnectionState.Closed)
                {
                    myConnection.Close();
                    if (myCommand != null)
                    {
                        myCommand.Dispose();
                    }
                }
            }
        }

        public void FillEmployeeInfo(string manv, string tennv, string bp)
        {
            ManagerCodeBox.Text = manv;
            txthotenql.Text =tennv;
        }
        private void MoveScreengiamtru(Object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh fr = new frmtimnhanvien_baolanh();
                fr.GetData = new frmtimnhanvien_baolanh.GetString(FillEmployeeInfo);
                fr.ShowDialog();

            }
            catch (Exception gg)
            {
                DialogResult j = MessageBox.Show(QuaviRia_Business.clsBarError.GetExceptionError(gg), "Lỗi Form.");
            }
        }

    }
}
