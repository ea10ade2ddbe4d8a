namespace PellaLio.Admin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using System.Data.SqlClient;

    public partial class frmthucdon_them
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelXFORM2;
        private LabelX labelXFORM1;
        private GroupPanel groupPanel1;
        private ButtonX buttonXHUY;
        private LabelX labelXngay;
        private System.Windows.Forms.Timer timerngay;
        private ButtonX buttonXADD;
        private ButtonX buttonXUPDATE;
        private TextBoxX txtTENTHUCDON;
        private TextBoxX txtFHANTHUCDON;
        private LabelX labelX1;
        private ComboBoxEx cbnLOAIHANGHOA;
        private LabelX labelX3;
        private LabelX labelX4;
        private ComboBoxEx cbnDonvitinh;
        private TextBoxX txtGIAVON;
        private TextBoxX txtGIABAN;
        private LabelX labelX6;
        private TextBoxX txtVioTri;
        private LabelX labelX7;
        private ComboBoxEx cbnNhomThuctDon;
        private LabelX labelX5;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private ButtonX buttonX2;
        private LabelX labelX2;
        private ComboBoxEx cbnMauSac;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelXFORM2 = new DevComponents.DotNetBar.LabelX();
            this.labelXFORM1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonXHUY = new DevComponents.DotNetBar.ButtonX();
            this.labelXngay = new DevComponents.DotNetBar.LabelX();
            this.timerngay = new System.Windows.Forms.Timer(this.components);
            this.buttonXADD = new DevComponents.DotNetBar.ButtonX();
            this.buttonXUPDATE = new DevComponents.DotNetBar.ButtonX();
            this.txtTENTHUCDON = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFHANTHUCDON = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbnLOAIHANGHOA = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbnDonvitinh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtGIAVON = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGIABAN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtVioTri = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbnNhomThuctDon = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbnMauSac = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // labelXFORM2
            this.labelXFORM2.BackColor = System.Drawing.Color.Transparent;
            this.labelXFORM2.BackgroundStyle.Class = "";
            this.labelXFORM2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFORM2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXFORM2.ForeColor = System.Drawing.Color.Blue;
            this.labelXFORM2.Location = new System.Drawing.Point(0, 28);
            this.labelXFORM2.Name = "labelXFORM2";
            this.labelXFORM2.Size = new System.Drawing.Size(458, 16);
            this.labelXFORM2.TabIndex = 0;
            this.labelXFORM2.Text = "labelX1";
            // labelXFORM1
            this.labelXFORM1.BackColor = System.Drawing.Color.Transparent;
            this.labelXFORM1.BackgroundStyle.Class = "";
            this.labelXFORM1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFORM1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelXFORM1.ForeColor = System.Drawing.Color.Red;
            this.labelXFORM1.Location = new System.Drawing.Point(0, 0);
            this.labelXFORM1.Name = "labelXFORM1";
            this.labelXFORM1.Size = new System.Drawing.Size(458, 28);
            this.labelXFORM1.TabIndex = 1;
            this.labelXFORM1.Text = "NHẬP THÔNG TIN THỰC ĐƠN";
            // groupPanel1
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelXFORM2);
            this.groupPanel1.Controls.Add(this.labelXFORM1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 206);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(458, 50);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // buttonXHUY
            this.buttonXHUY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHUY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXHUY.Location = new System.Drawing.Point(270, 179);
            this.buttonXHUY.Name = "buttonXHUY";
            this.buttonXHUY.Size = new System.Drawing.Size(80, 23);
            this.buttonXHUY.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.buttonXHUY.TabIndex = 7;
            this.buttonXHUY.Text = "XÓA NHẬP LIỆU";
            this.buttonXHUY.Click += new System.EventHandler(this.buttonXHUY_Click);
            // labelXngay
            this.labelXngay.BackgroundStyle.Class = "";
            this.labelXngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXngay.Location = new System.Drawing.Point(3, 3);
            this.labelXngay.Name = "labelXngay";
            this.labelXngay.Size = new System.Drawing.Size(263, 23);
            this.labelXngay.TabIndex = 8;
            this.labelXngay.Text = "ngay";
            this.labelXngay.TextAlignment = System.Drawing.StringAlignment.Far;
            // timerngay
            this.timerngay.Enabled = true;
            this.timerngay.Tick += new System.EventHandler(this.timerngay_Tick);
            // buttonXADD
            this.buttonXADD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXADD.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXADD.Location = new System.Drawing.Point(188, 179);
            this.buttonXADD.Name = "buttonXADD";
            this.buttonXADD.Size = new System.Drawing.Size(76, 23);
            this.buttonXADD.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.buttonXADD.TabIndex = 0;
            this.buttonXADD.Text = "THÊM";
            this.buttonXADD.Click += new System.EventHandler(this.buttonXADD_Click);
            // buttonXUPDATE
            this.buttonXUPDATE.Location = new System.Drawing.Point(106, 179);
            this.buttonXUPDATE.Name = "buttonXUPDATE";
            this.buttonXUPDATE.Size = new System.Drawing.Size(76, 23);
            this.buttonXUPDATE.Text = "CẬP NHẬT";
            this.buttonXUPDATE.Click += new System.EventHandler(this.buttonXUPDATE_Click);
            // txtTENTHUCDON
            this.txtTENTHUCDON.Border.Class = "TextBoxBorder";
            this.txtTENTHUCDON.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTENTHUCDON.Location = new System.Drawing.Point(129, 27);
            this.txtTENTHUCDON.Name = "txtTENTHUCDON";
            this.txtTENTHUCDON.Size = new System.Drawing.Size(165, 20);
            this.txtTENTHUCDON.TabIndex = 1;
            // txtFHANTHUCDON
            this.txtFHANTHUCDON.Border.Class = "TextBoxBorder";
            this.txtFHANTHUCDON.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFHANTHUCDON.Location = new System.Drawing.Point(298, 26);
            this.txtFHANTHUCDON.Name = "txtFHANTHUCDON";
            this.txtFHANTHUCDON.ReadOnly = true;
            this.txtFHANTHUCDON.Size = new System.Drawing.Size(152, 20);
            this.txtFHANTHUCDON.TabIndex = 3;
            this.txtFHANTHUCDON.TabStop = false;
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(8, 26);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(113, 21);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "TÊN THỰC ĐƠN ";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // cbnLOAIHANGHOA
            this.cbnLOAIHANGHOA.DisplayMember = "Text";
            this.cbnLOAIHANGHOA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbnLOAIHANGHOA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbnLOAIHANGHOA.FormattingEnabled = true;
            this.cbnLOAIHANGHOA.ItemHeight = 14;
            this.cbnLOAIHANGHOA.Location = new System.Drawing.Point(129, 57);
            this.cbnLOAIHANGHOA.Name = "cbnLOAIHANGHOA";
            this.cbnLOAIHANGHOA.Size = new System.Drawing.Size(165, 20);
            this.cbnLOAIHANGHOA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cbnLOAIHANGHOA.TabIndex = 12;
            // labelX3
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(17, 58);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(104, 22);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "LOẠI THỰC ĐƠN ";
            // labelX4
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(58, 87);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(63, 20);
            this.labelX4.TabIndex = 15;
            this.labelX4.Text = "ĐƠN VỊ TÍNH ";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // cbnDonvitinh
            this.cbnDonvitinh.DisplayMember = "Text";
            this.cbnDonvitinh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbnDonvitinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbnDonvitinh.FormattingEnabled = true;
            this.cbnDonvitinh.ItemHeight = 14;
            this.cbnDonvitinh.Location = new System.Drawing.Point(129, 87);
            this.cbnDonvitinh.Name = "cbnDonvitinh";
            this.cbnDonvitinh.Size = new System.Drawing.Size(165, 20);
            this.cbnDonvitinh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cbnDonvitinh.TabIndex = 16;
            // txtGIAVON
            this.txtGIAVON.Border.Class = "TextBoxBorder";
            this.txtGIAVON.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGIAVON.Location = new System.Drawing.Point(129, 116);
            this.txtGIAVON.Name = "txtGIAVON";
            this.txtGIAVON.Size = new System.Drawing.Size(165, 20);
            this.txtGIAVON.TabIndex = 17;
            this.txtGIAVON.Text = "0";
            this.txtGIAVON.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGIAVON_KeyPress);
            // txtGIABAN
            this.txtGIABAN.Border.Class = "TextBoxBorder";
            this.txtGIABAN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGIABAN.Location = new System.Drawing.Point(129, 142);
            this.txtGIABAN.Name = "txtGIABAN";
            this.txtGIABAN.Size = new System.Drawing.Size(165, 20);
            this.txtGIABAN.TabIndex = 18;
            this.txtGIABAN.Text = "0";
            this.txtGIABAN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGIABAN_KeyPress);
            // labelX6
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(16, 117);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(105, 20);
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "GIÁ VỐN ";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtVioTri
            this.txtVioTri.Border.Class = "TextBoxBorder";
            this.txtVioTri.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVioTri.Location = new System.Drawing.Point(298, 151);
            this.txtVioTri.Name = "txtVioTri";
            this.txtVioTri.Size = new System.Drawing.Size(152, 20);
            this.txtVioTri.TabIndex = 20;
            // labelX7
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(60, 143);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(61, 19);
            this.labelX7.TabIndex = 21;
            this.labelX7.Text = "GIÁ BÁN ";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // cbnNhomThuctDon
            this.cbnNhomThuctDon.DisplayMember = "Text";
            this.cbnNhomThuctDon.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbnNhomThuctDon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbnNhomThuctDon.FormattingEnabled = true;
            this.cbnNhomThuctDon.ItemHeight = 14;
            this.cbnNhomThuctDon.Location = new System.Drawing.Point(129, 177);
            this.cbnNhomThuctDon.Name = "cbnNhomThuctDon";
            this.cbnNhomThuctDon.Size = new System.Drawing.Size(165, 20);
            this.cbnNhomThuctDon.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cbnNhomThuctDon.TabIndex = 23;
            // labelX5
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(37, 178);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(84, 20);
            this.labelX5.TabIndex = 22;
            this.labelX5.Text = "NHÓM THỰC ĐƠN ";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // buttonX5
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(300, 57);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(150, 23);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.buttonX5.TabIndex = 24;
            this.buttonX5.Text = "THÊM LOẠI THỰC ĐƠN";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // buttonX6
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(300, 177);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(150, 23);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.buttonX6.TabIndex = 25;
            this.buttonX6.Text = "THÊM NHÓM THỰC ĐƠN";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(300, 87);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(150, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.buttonX2.TabIndex = 26;
            this.buttonX2.Text = "THÊM ĐƠN VỊ TÍNH";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(253, 152);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(39, 20);
            this.labelX2.TabIndex = 27;
            this.labelX2.Text = "MÀU ";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // cbnMauSac
            this.cbnMauSac.DisplayMember = "Text";
            this.cbnMauSac.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbnMauSac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbnMauSac.FormattingEnabled = true;
            this.cbnMauSac.ItemHeight = 14;
            this.cbnMauSac.Location = new System.Drawing.Point(129, 151);
            this.cbnMauSac.Name = "cbnMauSac";
            this.cbnMauSac.Size = new System.Drawing.Size(118, 20);
            this.cbnMauSac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.cbnMauSac.TabIndex = 28;
            // frmthucdon_them
            this.ClientSize = new System.Drawing.Size(458, 256);
            this.Controls.Add(this.buttonXUPDATE);
            this.Controls.Add(this.cbnMauSac);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.cbnNhomThuctDon);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbnLOAIHANGHOA);
            this.Controls.Add(this.cbnDonvitinh);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonXHUY);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelXngay);
            this.Controls.Add(this.buttonXADD);
            this.Controls.Add(this.txtGIABAN);
            this.Controls.Add(this.txtGIAVON);
            this.Controls.Add(this.txtVioTri);
            this.Controls.Add(this.txtTENTHUCDON);
            this.Controls.Add(this.txtFHANTHUCDON);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmthucdon_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "THÊM THỰC ĐƠN MỚI";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmthucdon_new_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
