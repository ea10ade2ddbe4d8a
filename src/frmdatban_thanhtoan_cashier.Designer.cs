using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    // Designer part of the cashier payment form: the controls both code parts use. The opener fills the
    // booking, table, cashier and total (public boxes); "Thanh toán" runs ProcessPayment, "Thanh toán tiếp khách"
    // runs ConfirmPaymentClick.
    public partial class frmdatban_thanhtoan_cashier : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private ConnectionHelper connectionString = new ConnectionHelper();
        private SqlConnection sqlConnection;
        private SqlCommand sqlCommand;
        private System.DateTime dt_server;
        private int print_number = 1;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmahoadon;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthungan;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanhanvienchamsoc;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngayghino;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtienkhachtra;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtkhachtra_vietnam;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnolai_tienvietnam;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX isy;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX isq;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX ite;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX iti;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX itb;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX itj;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_baolanh1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_baolanh2;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh_kh;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmaphieudangky;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbaolanh_1;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbaolanh_2;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbaolanh_3;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbaolanh_4;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txttiepkhach;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaitiepkhach;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cm_muccapthe;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX txttientiepkhach;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX nm_sotienkyquybaolanh;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX nm_sotienthu;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX nm_sotienthem;
        private System.Windows.Forms.Panel pnlTienTe;
        private DevComponents.DotNetBar.Controls.CheckBoxX isx;
        private DevComponents.DotNetBar.Controls.CheckBoxX isw;
        private System.Windows.Forms.Panel pnlLoaiHoaDon;
        private DevComponents.DotNetBar.Controls.CheckBoxX ism;
        private DevComponents.DotNetBar.Controls.CheckBoxX iso;
        private DevComponents.DotNetBar.ButtonX btnthanhtoan;
        private DevComponents.DotNetBar.ButtonX btntiepkhach;

        // The two code parts name the same things differently (.2.cs readable, .cs not): one object, two names.
        private ConnectionHelper irz => connectionString;
        private SqlConnection isa { get => sqlConnection; set => sqlConnection = value; }
        private SqlCommand isb { get => sqlCommand; set => sqlCommand = value; }
        private DevComponents.DotNetBar.Controls.CheckBoxX isu => chk_baolanh1;
        private DevComponents.DotNetBar.Controls.CheckBoxX isv => chk_baolanh2;
        private DevComponents.DotNetBar.Controls.TextBoxX isr => txtmaphieudangky;
        private DevComponents.DotNetBar.Controls.TextBoxX itn => txtbaolanh_1;
        private DevComponents.DotNetBar.Controls.TextBoxX itm => txtbaolanh_2;
        private DevComponents.DotNetBar.Controls.TextBoxX ist => txtbaolanh_3;
        private DevComponents.DotNetBar.Controls.TextBoxX itl => txtbaolanh_4;

        public frmdatban_thanhtoan_cashier()
        {
            InitializeComponent();
            dt_server = System.DateTime.Now;
        }

        private string layUserNameDangNhap()
        {
            return App.Holders.UserNameProvider.Get();
        }

        // Bill, hand-over and guarantee slips: their layouts are not part of the source, so nothing is sent to a printer.
        private void in_hoadon(string mahoadon)
        {
        }

        private void in_bangiaomon()
        {
        }

        private void in_bamon()
        {
        }

        private void itx(string mahoadon) { in_hoadon(mahoadon); }
        private void itz() { in_bangiaomon(); }
        private void iua() { in_bamon(); }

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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtsoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmahoadon = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtthungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtmanhanvienchamsoc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngayghino = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txttongtienkhachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtkhachtra_vietnam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtnolai_tienvietnam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.isy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.isq = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.ite = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.iti = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.itb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.itj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_baolanh1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv_baolanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_baolanh2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv_baolanh_kh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtmaphieudangky = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtbaolanh_1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtbaolanh_2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtbaolanh_3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtbaolanh_4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txttiepkhach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.cmbloaitiepkhach = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.cm_muccapthe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txttientiepkhach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.nm_sotienkyquybaolanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.nm_sotienthu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.nm_sotienthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlTienTe = new System.Windows.Forms.Panel();
            this.isx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.isw = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlLoaiHoaDon = new System.Windows.Forms.Panel();
            this.ism = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.iso = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnthanhtoan = new DevComponents.DotNetBar.ButtonX();
            this.btntiepkhach = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 20);
            this.labelX1.Text = "Mã đặt bàn:";
            // 
            // txtmadatban
            // 
            this.txtmadatban.Border.Class = "TextBoxBorder";
            this.txtmadatban.Location = new System.Drawing.Point(122, 12);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.Size = new System.Drawing.Size(170, 20);
            this.txtmadatban.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(105, 20);
            this.labelX2.Text = "Số bàn:";
            // 
            // txtsoban
            // 
            this.txtsoban.Border.Class = "TextBoxBorder";
            this.txtsoban.Location = new System.Drawing.Point(122, 38);
            this.txtsoban.Name = "txtsoban";
            this.txtsoban.Size = new System.Drawing.Size(170, 20);
            this.txtsoban.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(105, 20);
            this.labelX3.Text = "Mã hóa đơn:";
            // 
            // txtmahoadon
            // 
            this.txtmahoadon.Border.Class = "TextBoxBorder";
            this.txtmahoadon.Location = new System.Drawing.Point(122, 64);
            this.txtmahoadon.Name = "txtmahoadon";
            this.txtmahoadon.Size = new System.Drawing.Size(170, 20);
            this.txtmahoadon.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 90);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(105, 20);
            this.labelX4.Text = "Mã khách hàng:";
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Location = new System.Drawing.Point(122, 90);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.Size = new System.Drawing.Size(170, 20);
            this.txtmakh.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 116);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(105, 20);
            this.labelX5.Text = "Thu ngân:";
            // 
            // txtthungan
            // 
            this.txtthungan.Border.Class = "TextBoxBorder";
            this.txtthungan.Location = new System.Drawing.Point(122, 116);
            this.txtthungan.Name = "txtthungan";
            this.txtthungan.Size = new System.Drawing.Size(170, 20);
            this.txtthungan.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 142);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(105, 20);
            this.labelX6.Text = "NV chăm sóc:";
            // 
            // txtmanhanvienchamsoc
            // 
            this.txtmanhanvienchamsoc.Border.Class = "TextBoxBorder";
            this.txtmanhanvienchamsoc.Location = new System.Drawing.Point(122, 142);
            this.txtmanhanvienchamsoc.Name = "txtmanhanvienchamsoc";
            this.txtmanhanvienchamsoc.Size = new System.Drawing.Size(170, 20);
            this.txtmanhanvienchamsoc.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 168);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(105, 20);
            this.labelX7.Text = "Ngày ghi nợ:";
            // 
            // dt_ngayghino
            // 
            this.dt_ngayghino.Location = new System.Drawing.Point(122, 168);
            this.dt_ngayghino.Name = "dt_ngayghino";
            this.dt_ngayghino.Size = new System.Drawing.Size(170, 20);
            this.dt_ngayghino.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 194);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(105, 20);
            this.labelX8.Text = "Tổng tiền khách trả:";
            // 
            // txttongtienkhachtra
            // 
            this.txttongtienkhachtra.Border.Class = "TextBoxBorder";
            this.txttongtienkhachtra.Location = new System.Drawing.Point(122, 194);
            this.txttongtienkhachtra.Name = "txttongtienkhachtra";
            this.txttongtienkhachtra.Size = new System.Drawing.Size(170, 20);
            this.txttongtienkhachtra.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(12, 220);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(105, 20);
            this.labelX9.Text = "Khách trả (VNĐ):";
            // 
            // txtkhachtra_vietnam
            // 
            this.txtkhachtra_vietnam.Border.Class = "TextBoxBorder";
            this.txtkhachtra_vietnam.Location = new System.Drawing.Point(122, 220);
            this.txtkhachtra_vietnam.Name = "txtkhachtra_vietnam";
            this.txtkhachtra_vietnam.Size = new System.Drawing.Size(170, 20);
            this.txtkhachtra_vietnam.TabIndex = 8;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(12, 246);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(105, 20);
            this.labelX10.Text = "Nợ lại (VNĐ):";
            // 
            // txtnolai_tienvietnam
            // 
            this.txtnolai_tienvietnam.Border.Class = "TextBoxBorder";
            this.txtnolai_tienvietnam.Location = new System.Drawing.Point(122, 246);
            this.txtnolai_tienvietnam.Name = "txtnolai_tienvietnam";
            this.txtnolai_tienvietnam.Size = new System.Drawing.Size(170, 20);
            this.txtnolai_tienvietnam.TabIndex = 9;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(312, 64);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(105, 20);
            this.labelX11.Text = "Mã ngoại tệ:";
            // 
            // isy
            // 
            this.isy.Border.Class = "TextBoxBorder";
            this.isy.Location = new System.Drawing.Point(422, 64);
            this.isy.Name = "isy";
            this.isy.Size = new System.Drawing.Size(170, 20);
            this.isy.TabIndex = 10;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(312, 90);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(105, 20);
            this.labelX12.Text = "Tỷ giá:";
            // 
            // isq
            // 
            this.isq.Border.Class = "TextBoxBorder";
            this.isq.Location = new System.Drawing.Point(422, 90);
            this.isq.Name = "isq";
            this.isq.Size = new System.Drawing.Size(170, 20);
            this.isq.TabIndex = 11;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(312, 116);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(105, 20);
            this.labelX13.Text = "Tiền ngoại tệ:";
            // 
            // ite
            // 
            this.ite.Border.Class = "TextBoxBorder";
            this.ite.Location = new System.Drawing.Point(422, 116);
            this.ite.Name = "ite";
            this.ite.Size = new System.Drawing.Size(170, 20);
            this.ite.TabIndex = 12;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(312, 142);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(105, 20);
            this.labelX14.Text = "Phí:";
            // 
            // iti
            // 
            this.iti.Border.Class = "TextBoxBorder";
            this.iti.Location = new System.Drawing.Point(422, 142);
            this.iti.Name = "iti";
            this.iti.Size = new System.Drawing.Size(170, 20);
            this.iti.TabIndex = 13;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(312, 168);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(105, 20);
            this.labelX15.Text = "Đã trả (ngoại tệ):";
            // 
            // itb
            // 
            this.itb.Border.Class = "TextBoxBorder";
            this.itb.Location = new System.Drawing.Point(422, 168);
            this.itb.Name = "itb";
            this.itb.Size = new System.Drawing.Size(170, 20);
            this.itb.TabIndex = 14;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(312, 194);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(105, 20);
            this.labelX16.Text = "Nợ lại (ngoại tệ):";
            // 
            // itj
            // 
            this.itj.Border.Class = "TextBoxBorder";
            this.itj.Location = new System.Drawing.Point(422, 194);
            this.itj.Name = "itj";
            this.itj.Size = new System.Drawing.Size(170, 20);
            this.itj.TabIndex = 15;
            // 
            // chk_baolanh1
            // 
            this.chk_baolanh1.Location = new System.Drawing.Point(422, 220);
            this.chk_baolanh1.Name = "chk_baolanh1";
            this.chk_baolanh1.Size = new System.Drawing.Size(170, 20);
            this.chk_baolanh1.TabIndex = 16;
            this.chk_baolanh1.Text = "Nhân viên bảo lãnh";
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(312, 246);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(105, 20);
            this.labelX17.Text = "Mã NV bảo lãnh:";
            // 
            // txtmanv_baolanh
            // 
            this.txtmanv_baolanh.Border.Class = "TextBoxBorder";
            this.txtmanv_baolanh.Location = new System.Drawing.Point(422, 246);
            this.txtmanv_baolanh.Name = "txtmanv_baolanh";
            this.txtmanv_baolanh.Size = new System.Drawing.Size(170, 20);
            this.txtmanv_baolanh.TabIndex = 17;
            // 
            // chk_baolanh2
            // 
            this.chk_baolanh2.Location = new System.Drawing.Point(422, 272);
            this.chk_baolanh2.Name = "chk_baolanh2";
            this.chk_baolanh2.Size = new System.Drawing.Size(170, 20);
            this.chk_baolanh2.TabIndex = 18;
            this.chk_baolanh2.Text = "Khách hàng bảo lãnh";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(312, 298);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(105, 20);
            this.labelX18.Text = "Mã NV nhận bảo lãnh:";
            // 
            // txtmanv_baolanh_kh
            // 
            this.txtmanv_baolanh_kh.Border.Class = "TextBoxBorder";
            this.txtmanv_baolanh_kh.Location = new System.Drawing.Point(422, 298);
            this.txtmanv_baolanh_kh.Name = "txtmanv_baolanh_kh";
            this.txtmanv_baolanh_kh.Size = new System.Drawing.Size(170, 20);
            this.txtmanv_baolanh_kh.TabIndex = 19;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(612, 12);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(105, 20);
            this.labelX19.Text = "Mã phiếu đăng ký:";
            // 
            // txtmaphieudangky
            // 
            this.txtmaphieudangky.Border.Class = "TextBoxBorder";
            this.txtmaphieudangky.Location = new System.Drawing.Point(722, 12);
            this.txtmaphieudangky.Name = "txtmaphieudangky";
            this.txtmaphieudangky.Size = new System.Drawing.Size(170, 20);
            this.txtmaphieudangky.TabIndex = 20;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(612, 38);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(105, 20);
            this.labelX20.Text = "Người bảo lãnh:";
            // 
            // txtbaolanh_1
            // 
            this.txtbaolanh_1.Border.Class = "TextBoxBorder";
            this.txtbaolanh_1.Location = new System.Drawing.Point(722, 38);
            this.txtbaolanh_1.Name = "txtbaolanh_1";
            this.txtbaolanh_1.Size = new System.Drawing.Size(170, 20);
            this.txtbaolanh_1.TabIndex = 21;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(612, 64);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(105, 20);
            this.labelX21.Text = "Điện thoại:";
            // 
            // txtbaolanh_2
            // 
            this.txtbaolanh_2.Border.Class = "TextBoxBorder";
            this.txtbaolanh_2.Location = new System.Drawing.Point(722, 64);
            this.txtbaolanh_2.Name = "txtbaolanh_2";
            this.txtbaolanh_2.Size = new System.Drawing.Size(170, 20);
            this.txtbaolanh_2.TabIndex = 22;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(612, 90);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(105, 20);
            this.labelX22.Text = "Địa chỉ:";
            // 
            // txtbaolanh_3
            // 
            this.txtbaolanh_3.Border.Class = "TextBoxBorder";
            this.txtbaolanh_3.Location = new System.Drawing.Point(722, 90);
            this.txtbaolanh_3.Name = "txtbaolanh_3";
            this.txtbaolanh_3.Size = new System.Drawing.Size(170, 20);
            this.txtbaolanh_3.TabIndex = 23;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(612, 116);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(105, 20);
            this.labelX23.Text = "CMND:";
            // 
            // txtbaolanh_4
            // 
            this.txtbaolanh_4.Border.Class = "TextBoxBorder";
            this.txtbaolanh_4.Location = new System.Drawing.Point(722, 116);
            this.txtbaolanh_4.Name = "txtbaolanh_4";
            this.txtbaolanh_4.Size = new System.Drawing.Size(170, 20);
            this.txtbaolanh_4.TabIndex = 24;
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(612, 142);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(105, 20);
            this.labelX24.Text = "Người tiếp khách:";
            // 
            // txttiepkhach
            // 
            this.txttiepkhach.Border.Class = "TextBoxBorder";
            this.txttiepkhach.Location = new System.Drawing.Point(722, 142);
            this.txttiepkhach.Name = "txttiepkhach";
            this.txttiepkhach.Size = new System.Drawing.Size(170, 20);
            this.txttiepkhach.TabIndex = 25;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(612, 168);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(105, 20);
            this.labelX25.Text = "Loại tiếp khách:";
            // 
            // cmbloaitiepkhach
            // 
            this.cmbloaitiepkhach.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbloaitiepkhach.Location = new System.Drawing.Point(722, 168);
            this.cmbloaitiepkhach.Name = "cmbloaitiepkhach";
            this.cmbloaitiepkhach.Size = new System.Drawing.Size(170, 20);
            this.cmbloaitiepkhach.TabIndex = 26;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(612, 194);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(105, 20);
            this.labelX26.Text = "Mức cấp thẻ:";
            // 
            // cm_muccapthe
            // 
            this.cm_muccapthe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cm_muccapthe.Location = new System.Drawing.Point(722, 194);
            this.cm_muccapthe.Name = "cm_muccapthe";
            this.cm_muccapthe.Size = new System.Drawing.Size(170, 20);
            this.cm_muccapthe.TabIndex = 27;
            // 
            // labelX27
            // 
            this.labelX27.Location = new System.Drawing.Point(612, 220);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(105, 20);
            this.labelX27.Text = "Tiền tiếp khách:";
            // 
            // txttientiepkhach
            // 
            this.txttientiepkhach.Border.Class = "TextBoxBorder";
            this.txttientiepkhach.Location = new System.Drawing.Point(722, 220);
            this.txttientiepkhach.Name = "txttientiepkhach";
            this.txttientiepkhach.Size = new System.Drawing.Size(170, 20);
            this.txttientiepkhach.TabIndex = 28;
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(612, 246);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(105, 20);
            this.labelX28.Text = "Tiền ký quỹ:";
            // 
            // nm_sotienkyquybaolanh
            // 
            this.nm_sotienkyquybaolanh.Border.Class = "TextBoxBorder";
            this.nm_sotienkyquybaolanh.Location = new System.Drawing.Point(722, 246);
            this.nm_sotienkyquybaolanh.Name = "nm_sotienkyquybaolanh";
            this.nm_sotienkyquybaolanh.Size = new System.Drawing.Size(170, 20);
            this.nm_sotienkyquybaolanh.TabIndex = 29;
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(612, 272);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(105, 20);
            this.labelX29.Text = "Số tiền thu:";
            // 
            // nm_sotienthu
            // 
            this.nm_sotienthu.Border.Class = "TextBoxBorder";
            this.nm_sotienthu.Location = new System.Drawing.Point(722, 272);
            this.nm_sotienthu.Name = "nm_sotienthu";
            this.nm_sotienthu.Size = new System.Drawing.Size(170, 20);
            this.nm_sotienthu.TabIndex = 30;
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(612, 298);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(105, 20);
            this.labelX30.Text = "Tiền thêm:";
            // 
            // nm_sotienthem
            // 
            this.nm_sotienthem.Border.Class = "TextBoxBorder";
            this.nm_sotienthem.Location = new System.Drawing.Point(722, 298);
            this.nm_sotienthem.Name = "nm_sotienthem";
            this.nm_sotienthem.Size = new System.Drawing.Size(170, 20);
            this.nm_sotienthem.TabIndex = 31;
            // 
            // pnlTienTe
            // 
            this.pnlTienTe.Controls.Add(this.isw);
            this.pnlTienTe.Controls.Add(this.isx);
            this.pnlTienTe.Location = new System.Drawing.Point(312, 12);
            this.pnlTienTe.Name = "pnlTienTe";
            this.pnlTienTe.Size = new System.Drawing.Size(280, 24);
            this.pnlTienTe.TabIndex = 32;
            // 
            // isx
            // 
            this.isx.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.isx.Checked = true;
            this.isx.Location = new System.Drawing.Point(0, 2);
            this.isx.Name = "isx";
            this.isx.Size = new System.Drawing.Size(135, 20);
            this.isx.TabIndex = 0;
            this.isx.Text = "Tiền Việt Nam";
            // 
            // isw
            // 
            this.isw.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.isw.Location = new System.Drawing.Point(140, 2);
            this.isw.Name = "isw";
            this.isw.Size = new System.Drawing.Size(135, 20);
            this.isw.TabIndex = 1;
            this.isw.Text = "Ngoại tệ";
            // 
            // pnlLoaiHoaDon
            // 
            this.pnlLoaiHoaDon.Controls.Add(this.iso);
            this.pnlLoaiHoaDon.Controls.Add(this.ism);
            this.pnlLoaiHoaDon.Location = new System.Drawing.Point(312, 38);
            this.pnlLoaiHoaDon.Name = "pnlLoaiHoaDon";
            this.pnlLoaiHoaDon.Size = new System.Drawing.Size(280, 24);
            this.pnlLoaiHoaDon.TabIndex = 33;
            // 
            // ism
            // 
            this.ism.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ism.Checked = true;
            this.ism.Location = new System.Drawing.Point(0, 2);
            this.ism.Name = "ism";
            this.ism.Size = new System.Drawing.Size(135, 20);
            this.ism.TabIndex = 0;
            this.ism.Text = "Hóa đơn loại 1";
            // 
            // iso
            // 
            this.iso.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.iso.Location = new System.Drawing.Point(140, 2);
            this.iso.Name = "iso";
            this.iso.Size = new System.Drawing.Size(135, 20);
            this.iso.TabIndex = 1;
            this.iso.Text = "Hóa đơn loại 2";
            // 
            // btnthanhtoan
            // 
            this.btnthanhtoan.Location = new System.Drawing.Point(612, 330);
            this.btnthanhtoan.Name = "btnthanhtoan";
            this.btnthanhtoan.Size = new System.Drawing.Size(135, 26);
            this.btnthanhtoan.TabIndex = 34;
            this.btnthanhtoan.Text = "Thanh toán";
            this.btnthanhtoan.Click += (s, e) => this.ProcessPayment();
            // 
            // btntiepkhach
            // 
            this.btntiepkhach.Location = new System.Drawing.Point(757, 330);
            this.btntiepkhach.Name = "btntiepkhach";
            this.btntiepkhach.Size = new System.Drawing.Size(135, 26);
            this.btntiepkhach.TabIndex = 35;
            this.btntiepkhach.Text = "Thanh toán tiếp khách";
            this.btntiepkhach.Click += new System.EventHandler(this.ConfirmPaymentClick);
            // 
            // frmdatban_thanhtoan_cashier
            // 
            this.ClientSize = new System.Drawing.Size(910, 366);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtmadatban);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtsoban);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtmahoadon);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtmakh);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtthungan);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtmanhanvienchamsoc);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.dt_ngayghino);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txttongtienkhachtra);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.txtkhachtra_vietnam);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.txtnolai_tienvietnam);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.isy);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.isq);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.ite);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.iti);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.itb);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.itj);
            this.Controls.Add(this.chk_baolanh1);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.txtmanv_baolanh);
            this.Controls.Add(this.chk_baolanh2);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.txtmanv_baolanh_kh);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.txtmaphieudangky);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.txtbaolanh_1);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.txtbaolanh_2);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.txtbaolanh_3);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.txtbaolanh_4);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.txttiepkhach);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.cmbloaitiepkhach);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.cm_muccapthe);
            this.Controls.Add(this.labelX27);
            this.Controls.Add(this.txttientiepkhach);
            this.Controls.Add(this.labelX28);
            this.Controls.Add(this.nm_sotienkyquybaolanh);
            this.Controls.Add(this.labelX29);
            this.Controls.Add(this.nm_sotienthu);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.nm_sotienthem);
            this.Controls.Add(this.pnlTienTe);
            this.Controls.Add(this.pnlLoaiHoaDon);
            this.Controls.Add(this.btnthanhtoan);
            this.Controls.Add(this.btntiepkhach);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdatban_thanhtoan_cashier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thanh toán";
            this.ResumeLayout(false);
        }
    }
}
