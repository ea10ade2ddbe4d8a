using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    // Designer part of the adjusted-bill payment form: the controls both code parts use. "Thanh toán" runs
    // SavePayment, "Ghi nhận thanh toán" runs SavePaymentAdjustment; the opener fills the cashier (public box).
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private ConnectionHelper connectionString = new ConnectionHelper();
        private SqlConnection connection;
        private SqlCommand command;
        private System.DateTime dt_server;
        private int solanin = 1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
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
        private DevComponents.DotNetBar.Controls.TextBoxX txttongtienkhachtra;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtkhachtra_vietnam;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnolai_tienvietnam;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCurrencyCode;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExchangeRate;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtForeignAmount;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtForeignFee;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtForeignPaid;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtForeignDebt;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStaffGuarantee;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCustomerGuarantee;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh_kh;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGuaranteeNote;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGuarantorName;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGuarantorPhone;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGuarantorAddress;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGuarantorIdCard;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX lis;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaitiepkhach;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx lit;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX txttientiepkhach;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX lix;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX liv;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX liw;
        private System.Windows.Forms.Panel pnlTienTe;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoVietnamDong;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoForeignCurrency;
        private System.Windows.Forms.Panel pnlLoaiHoaDon;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoFirstType;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdoSecondType;
        private DevComponents.DotNetBar.ButtonX btnthanhtoan;
        private DevComponents.DotNetBar.ButtonX btnghinhan;

        // The two code parts name the same things differently (.cs readable, .2.cs not): one object, two names.
        private ConnectionHelper ljc => connectionString;
        private SqlConnection ljh { get => connection; set => connection = value; }
        private SqlCommand lji { get => command; set => command = value; }
        private DevComponents.DotNetBar.Controls.CheckBoxX lhv => chkStaffGuarantee;
        private DevComponents.DotNetBar.Controls.CheckBoxX lhw => chkCustomerGuarantee;
        private DevComponents.DotNetBar.Controls.TextBoxX lhs => txtGuaranteeNote;
        private DevComponents.DotNetBar.Controls.TextBoxX lio => txtGuarantorName;
        private DevComponents.DotNetBar.Controls.TextBoxX lin => txtGuarantorPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX lhu => txtGuarantorAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX lim => txtGuarantorIdCard;

        public frmhoadon_dieuchinh_thanhtoan()
        {
            InitializeComponent();
            dt_server = System.DateTime.Now;
        }

        // Stands where the cashier payment form asks for the logged-in user name.
        private string sjx()
        {
            return App.Holders.UserNameProvider.Get();
        }

        // Bill, receipt and guarantee slips: their layouts are not part of the source, so nothing is sent to a printer.
        private void PrintInvoice(string mahoadon)
        {
        }

        private void PrintReceipt()
        {
        }

        private void PrintGuarantee()
        {
        }

        private void ljj(string mahoadon) { PrintInvoice(mahoadon); }
        private void ljp() { PrintReceipt(); }
        private void ljq() { PrintGuarantee(); }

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
            this.txtCurrencyCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtExchangeRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtForeignAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtForeignFee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtForeignPaid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtForeignDebt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkStaffGuarantee = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv_baolanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkCustomerGuarantee = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv_baolanh_kh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtGuaranteeNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtGuarantorName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtGuarantorPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtGuarantorAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtGuarantorIdCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.lis = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.cmbloaitiepkhach = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.lit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txttientiepkhach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.lix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.liv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.liw = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlTienTe = new System.Windows.Forms.Panel();
            this.rdoVietnamDong = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdoForeignCurrency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlLoaiHoaDon = new System.Windows.Forms.Panel();
            this.rdoFirstType = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdoSecondType = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnthanhtoan = new DevComponents.DotNetBar.ButtonX();
            this.btnghinhan = new DevComponents.DotNetBar.ButtonX();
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
            // txtCurrencyCode
            // 
            this.txtCurrencyCode.Border.Class = "TextBoxBorder";
            this.txtCurrencyCode.Location = new System.Drawing.Point(422, 64);
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.Size = new System.Drawing.Size(170, 20);
            this.txtCurrencyCode.TabIndex = 10;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(312, 90);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(105, 20);
            this.labelX12.Text = "Tỷ giá:";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Border.Class = "TextBoxBorder";
            this.txtExchangeRate.Location = new System.Drawing.Point(422, 90);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(170, 20);
            this.txtExchangeRate.TabIndex = 11;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(312, 116);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(105, 20);
            this.labelX13.Text = "Tiền ngoại tệ:";
            // 
            // txtForeignAmount
            // 
            this.txtForeignAmount.Border.Class = "TextBoxBorder";
            this.txtForeignAmount.Location = new System.Drawing.Point(422, 116);
            this.txtForeignAmount.Name = "txtForeignAmount";
            this.txtForeignAmount.Size = new System.Drawing.Size(170, 20);
            this.txtForeignAmount.TabIndex = 12;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(312, 142);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(105, 20);
            this.labelX14.Text = "Phí:";
            // 
            // txtForeignFee
            // 
            this.txtForeignFee.Border.Class = "TextBoxBorder";
            this.txtForeignFee.Location = new System.Drawing.Point(422, 142);
            this.txtForeignFee.Name = "txtForeignFee";
            this.txtForeignFee.Size = new System.Drawing.Size(170, 20);
            this.txtForeignFee.TabIndex = 13;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(312, 168);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(105, 20);
            this.labelX15.Text = "Đã trả (ngoại tệ):";
            // 
            // txtForeignPaid
            // 
            this.txtForeignPaid.Border.Class = "TextBoxBorder";
            this.txtForeignPaid.Location = new System.Drawing.Point(422, 168);
            this.txtForeignPaid.Name = "txtForeignPaid";
            this.txtForeignPaid.Size = new System.Drawing.Size(170, 20);
            this.txtForeignPaid.TabIndex = 14;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(312, 194);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(105, 20);
            this.labelX16.Text = "Nợ lại (ngoại tệ):";
            // 
            // txtForeignDebt
            // 
            this.txtForeignDebt.Border.Class = "TextBoxBorder";
            this.txtForeignDebt.Location = new System.Drawing.Point(422, 194);
            this.txtForeignDebt.Name = "txtForeignDebt";
            this.txtForeignDebt.Size = new System.Drawing.Size(170, 20);
            this.txtForeignDebt.TabIndex = 15;
            // 
            // chkStaffGuarantee
            // 
            this.chkStaffGuarantee.Location = new System.Drawing.Point(422, 220);
            this.chkStaffGuarantee.Name = "chkStaffGuarantee";
            this.chkStaffGuarantee.Size = new System.Drawing.Size(170, 20);
            this.chkStaffGuarantee.TabIndex = 16;
            this.chkStaffGuarantee.Text = "Nhân viên bảo lãnh";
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
            // chkCustomerGuarantee
            // 
            this.chkCustomerGuarantee.Location = new System.Drawing.Point(422, 272);
            this.chkCustomerGuarantee.Name = "chkCustomerGuarantee";
            this.chkCustomerGuarantee.Size = new System.Drawing.Size(170, 20);
            this.chkCustomerGuarantee.TabIndex = 18;
            this.chkCustomerGuarantee.Text = "Khách hàng bảo lãnh";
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
            // txtGuaranteeNote
            // 
            this.txtGuaranteeNote.Border.Class = "TextBoxBorder";
            this.txtGuaranteeNote.Location = new System.Drawing.Point(722, 12);
            this.txtGuaranteeNote.Name = "txtGuaranteeNote";
            this.txtGuaranteeNote.Size = new System.Drawing.Size(170, 20);
            this.txtGuaranteeNote.TabIndex = 20;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(612, 38);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(105, 20);
            this.labelX20.Text = "Người bảo lãnh:";
            // 
            // txtGuarantorName
            // 
            this.txtGuarantorName.Border.Class = "TextBoxBorder";
            this.txtGuarantorName.Location = new System.Drawing.Point(722, 38);
            this.txtGuarantorName.Name = "txtGuarantorName";
            this.txtGuarantorName.Size = new System.Drawing.Size(170, 20);
            this.txtGuarantorName.TabIndex = 21;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(612, 64);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(105, 20);
            this.labelX21.Text = "Điện thoại:";
            // 
            // txtGuarantorPhone
            // 
            this.txtGuarantorPhone.Border.Class = "TextBoxBorder";
            this.txtGuarantorPhone.Location = new System.Drawing.Point(722, 64);
            this.txtGuarantorPhone.Name = "txtGuarantorPhone";
            this.txtGuarantorPhone.Size = new System.Drawing.Size(170, 20);
            this.txtGuarantorPhone.TabIndex = 22;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(612, 90);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(105, 20);
            this.labelX22.Text = "Địa chỉ:";
            // 
            // txtGuarantorAddress
            // 
            this.txtGuarantorAddress.Border.Class = "TextBoxBorder";
            this.txtGuarantorAddress.Location = new System.Drawing.Point(722, 90);
            this.txtGuarantorAddress.Name = "txtGuarantorAddress";
            this.txtGuarantorAddress.Size = new System.Drawing.Size(170, 20);
            this.txtGuarantorAddress.TabIndex = 23;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(612, 116);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(105, 20);
            this.labelX23.Text = "CMND:";
            // 
            // txtGuarantorIdCard
            // 
            this.txtGuarantorIdCard.Border.Class = "TextBoxBorder";
            this.txtGuarantorIdCard.Location = new System.Drawing.Point(722, 116);
            this.txtGuarantorIdCard.Name = "txtGuarantorIdCard";
            this.txtGuarantorIdCard.Size = new System.Drawing.Size(170, 20);
            this.txtGuarantorIdCard.TabIndex = 24;
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(612, 142);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(105, 20);
            this.labelX24.Text = "Người tiếp khách:";
            // 
            // lis
            // 
            this.lis.Border.Class = "TextBoxBorder";
            this.lis.Location = new System.Drawing.Point(722, 142);
            this.lis.Name = "lis";
            this.lis.Size = new System.Drawing.Size(170, 20);
            this.lis.TabIndex = 25;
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
            // lit
            // 
            this.lit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lit.Location = new System.Drawing.Point(722, 194);
            this.lit.Name = "lit";
            this.lit.Size = new System.Drawing.Size(170, 20);
            this.lit.TabIndex = 27;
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
            // lix
            // 
            this.lix.Border.Class = "TextBoxBorder";
            this.lix.Location = new System.Drawing.Point(722, 246);
            this.lix.Name = "lix";
            this.lix.Size = new System.Drawing.Size(170, 20);
            this.lix.TabIndex = 29;
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(612, 272);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(105, 20);
            this.labelX29.Text = "Số tiền thu:";
            // 
            // liv
            // 
            this.liv.Border.Class = "TextBoxBorder";
            this.liv.Location = new System.Drawing.Point(722, 272);
            this.liv.Name = "liv";
            this.liv.Size = new System.Drawing.Size(170, 20);
            this.liv.TabIndex = 30;
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(612, 298);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(105, 20);
            this.labelX30.Text = "Tiền thêm:";
            // 
            // liw
            // 
            this.liw.Border.Class = "TextBoxBorder";
            this.liw.Location = new System.Drawing.Point(722, 298);
            this.liw.Name = "liw";
            this.liw.Size = new System.Drawing.Size(170, 20);
            this.liw.TabIndex = 31;
            // 
            // pnlTienTe
            // 
            this.pnlTienTe.Controls.Add(this.rdoForeignCurrency);
            this.pnlTienTe.Controls.Add(this.rdoVietnamDong);
            this.pnlTienTe.Location = new System.Drawing.Point(312, 12);
            this.pnlTienTe.Name = "pnlTienTe";
            this.pnlTienTe.Size = new System.Drawing.Size(280, 24);
            this.pnlTienTe.TabIndex = 32;
            // 
            // rdoVietnamDong
            // 
            this.rdoVietnamDong.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoVietnamDong.Checked = true;
            this.rdoVietnamDong.Location = new System.Drawing.Point(0, 2);
            this.rdoVietnamDong.Name = "rdoVietnamDong";
            this.rdoVietnamDong.Size = new System.Drawing.Size(135, 20);
            this.rdoVietnamDong.TabIndex = 0;
            this.rdoVietnamDong.Text = "Tiền Việt Nam";
            // 
            // rdoForeignCurrency
            // 
            this.rdoForeignCurrency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoForeignCurrency.Location = new System.Drawing.Point(140, 2);
            this.rdoForeignCurrency.Name = "rdoForeignCurrency";
            this.rdoForeignCurrency.Size = new System.Drawing.Size(135, 20);
            this.rdoForeignCurrency.TabIndex = 1;
            this.rdoForeignCurrency.Text = "Ngoại tệ";
            // 
            // pnlLoaiHoaDon
            // 
            this.pnlLoaiHoaDon.Controls.Add(this.rdoSecondType);
            this.pnlLoaiHoaDon.Controls.Add(this.rdoFirstType);
            this.pnlLoaiHoaDon.Location = new System.Drawing.Point(312, 38);
            this.pnlLoaiHoaDon.Name = "pnlLoaiHoaDon";
            this.pnlLoaiHoaDon.Size = new System.Drawing.Size(280, 24);
            this.pnlLoaiHoaDon.TabIndex = 33;
            // 
            // rdoFirstType
            // 
            this.rdoFirstType.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoFirstType.Checked = true;
            this.rdoFirstType.Location = new System.Drawing.Point(0, 2);
            this.rdoFirstType.Name = "rdoFirstType";
            this.rdoFirstType.Size = new System.Drawing.Size(135, 20);
            this.rdoFirstType.TabIndex = 0;
            this.rdoFirstType.Text = "Hóa đơn loại 1";
            // 
            // rdoSecondType
            // 
            this.rdoSecondType.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdoSecondType.Location = new System.Drawing.Point(140, 2);
            this.rdoSecondType.Name = "rdoSecondType";
            this.rdoSecondType.Size = new System.Drawing.Size(135, 20);
            this.rdoSecondType.TabIndex = 1;
            this.rdoSecondType.Text = "Hóa đơn loại 2";
            // 
            // btnthanhtoan
            // 
            this.btnthanhtoan.Location = new System.Drawing.Point(612, 330);
            this.btnthanhtoan.Name = "btnthanhtoan";
            this.btnthanhtoan.Size = new System.Drawing.Size(135, 26);
            this.btnthanhtoan.TabIndex = 34;
            this.btnthanhtoan.Text = "Thanh toán";
            this.btnthanhtoan.Click += (s, e) => this.SavePayment();
            // 
            // btnghinhan
            // 
            this.btnghinhan.Location = new System.Drawing.Point(757, 330);
            this.btnghinhan.Name = "btnghinhan";
            this.btnghinhan.Size = new System.Drawing.Size(135, 26);
            this.btnghinhan.TabIndex = 35;
            this.btnghinhan.Text = "Ghi nhận thanh toán";
            this.btnghinhan.Click += new System.EventHandler(this.SavePaymentAdjustment);
            // 
            // frmhoadon_dieuchinh_thanhtoan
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
            this.Controls.Add(this.txtCurrencyCode);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.txtExchangeRate);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.txtForeignAmount);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.txtForeignFee);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.txtForeignPaid);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.txtForeignDebt);
            this.Controls.Add(this.chkStaffGuarantee);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.txtmanv_baolanh);
            this.Controls.Add(this.chkCustomerGuarantee);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.txtmanv_baolanh_kh);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.txtGuaranteeNote);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.txtGuarantorName);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.txtGuarantorPhone);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.txtGuarantorAddress);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.txtGuarantorIdCard);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.lis);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.cmbloaitiepkhach);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.lit);
            this.Controls.Add(this.labelX27);
            this.Controls.Add(this.txttientiepkhach);
            this.Controls.Add(this.labelX28);
            this.Controls.Add(this.lix);
            this.Controls.Add(this.labelX29);
            this.Controls.Add(this.liv);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.liw);
            this.Controls.Add(this.pnlTienTe);
            this.Controls.Add(this.pnlLoaiHoaDon);
            this.Controls.Add(this.btnthanhtoan);
            this.Controls.Add(this.btnghinhan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmhoadon_dieuchinh_thanhtoan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hóa đơn điều chỉnh - Thanh toán";
            this.ResumeLayout(false);
        }
    }
}
