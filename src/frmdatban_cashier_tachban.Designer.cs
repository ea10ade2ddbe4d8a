using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_tachban : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX gridItems;
        private DevComponents.DotNetBar.Controls.TextBoxX discountAmountBox;
        private DevComponents.DotNetBar.Controls.TextBoxX firstSplitTableCode;
        private DevComponents.DotNetBar.Controls.TextBoxX searchTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX reservationNoteBox;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbban = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_bantach = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.reservationNoteBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.firstSplitTableCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.searchTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttongtien_chuavat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.discountAmountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphiphucvu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttongtien_vat_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphantram_giamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtthanhtien_dagiamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtvoucher = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttong_khachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_ngaylap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.gridItems = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.btnhuybill = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // cmbban
            // 
            Label lbl_cmbban = new Label();
            lbl_cmbban.Location = new System.Drawing.Point(12, 15);
            lbl_cmbban.Size = new System.Drawing.Size(130, 20);
            lbl_cmbban.Text = "Bàn đang dùng";
            this.Controls.Add(lbl_cmbban);
            this.cmbban.Location = new System.Drawing.Point(147, 12);
            this.cmbban.Name = "cmbban";
            this.cmbban.Size = new System.Drawing.Size(180, 20);
            this.cmbban.TabIndex = 0;
            this.Controls.Add(this.cmbban);
            // 
            // txtmadatban
            // 
            Label lbl_txtmadatban = new Label();
            lbl_txtmadatban.Location = new System.Drawing.Point(342, 15);
            lbl_txtmadatban.Size = new System.Drawing.Size(130, 20);
            lbl_txtmadatban.Text = "Mã đặt bàn";
            this.Controls.Add(lbl_txtmadatban);
            this.txtmadatban.Location = new System.Drawing.Point(477, 12);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.Size = new System.Drawing.Size(180, 20);
            this.txtmadatban.TabIndex = 1;
            this.Controls.Add(this.txtmadatban);
            // 
            // cmb_bantach
            // 
            Label lbl_cmb_bantach = new Label();
            lbl_cmb_bantach.Location = new System.Drawing.Point(12, 41);
            lbl_cmb_bantach.Size = new System.Drawing.Size(130, 20);
            lbl_cmb_bantach.Text = "Tách sang bàn";
            this.Controls.Add(lbl_cmb_bantach);
            this.cmb_bantach.Location = new System.Drawing.Point(147, 38);
            this.cmb_bantach.Name = "cmb_bantach";
            this.cmb_bantach.Size = new System.Drawing.Size(180, 20);
            this.cmb_bantach.TabIndex = 2;
            this.Controls.Add(this.cmb_bantach);
            // 
            // txtmanv
            // 
            Label lbl_txtmanv = new Label();
            lbl_txtmanv.Location = new System.Drawing.Point(342, 67);
            lbl_txtmanv.Size = new System.Drawing.Size(130, 20);
            lbl_txtmanv.Text = "Mã nhân viên";
            this.Controls.Add(lbl_txtmanv);
            this.txtmanv.Location = new System.Drawing.Point(477, 64);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.Size = new System.Drawing.Size(180, 20);
            this.txtmanv.TabIndex = 5;
            this.Controls.Add(this.txtmanv);
            // 
            // txthotennv
            // 
            Label lbl_txthotennv = new Label();
            lbl_txthotennv.Location = new System.Drawing.Point(12, 93);
            lbl_txthotennv.Size = new System.Drawing.Size(130, 20);
            lbl_txthotennv.Text = "Họ tên nhân viên";
            this.Controls.Add(lbl_txthotennv);
            this.txthotennv.Location = new System.Drawing.Point(147, 90);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.Size = new System.Drawing.Size(180, 20);
            this.txthotennv.TabIndex = 6;
            this.Controls.Add(this.txthotennv);
            // 
            // reservationNoteBox
            // 
            Label lbl_reservationNoteBox = new Label();
            lbl_reservationNoteBox.Location = new System.Drawing.Point(342, 93);
            lbl_reservationNoteBox.Size = new System.Drawing.Size(130, 20);
            lbl_reservationNoteBox.Text = "Ghi chú";
            this.Controls.Add(lbl_reservationNoteBox);
            this.reservationNoteBox.Location = new System.Drawing.Point(477, 90);
            this.reservationNoteBox.Name = "reservationNoteBox";
            this.reservationNoteBox.Size = new System.Drawing.Size(180, 20);
            this.reservationNoteBox.TabIndex = 7;
            this.Controls.Add(this.reservationNoteBox);
            // 
            // firstSplitTableCode
            // 
            Label lbl_firstSplitTableCode = new Label();
            lbl_firstSplitTableCode.Location = new System.Drawing.Point(12, 119);
            lbl_firstSplitTableCode.Size = new System.Drawing.Size(130, 20);
            lbl_firstSplitTableCode.Text = "Mã bàn tách";
            this.Controls.Add(lbl_firstSplitTableCode);
            this.firstSplitTableCode.Location = new System.Drawing.Point(147, 116);
            this.firstSplitTableCode.Name = "firstSplitTableCode";
            this.firstSplitTableCode.Size = new System.Drawing.Size(180, 20);
            this.firstSplitTableCode.TabIndex = 8;
            this.Controls.Add(this.firstSplitTableCode);
            // 
            // searchTextBox
            // 
            Label lbl_searchTextBox = new Label();
            lbl_searchTextBox.Location = new System.Drawing.Point(342, 119);
            lbl_searchTextBox.Size = new System.Drawing.Size(130, 20);
            lbl_searchTextBox.Text = "Mã voucher";
            this.Controls.Add(lbl_searchTextBox);
            this.searchTextBox.Location = new System.Drawing.Point(477, 116);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(180, 20);
            this.searchTextBox.TabIndex = 9;
            this.Controls.Add(this.searchTextBox);
            // 
            // txttongtien_chuavat
            // 
            Label lbl_txttongtien_chuavat = new Label();
            lbl_txttongtien_chuavat.Location = new System.Drawing.Point(12, 145);
            lbl_txttongtien_chuavat.Size = new System.Drawing.Size(130, 20);
            lbl_txttongtien_chuavat.Text = "Tổng tiền chưa VAT";
            this.Controls.Add(lbl_txttongtien_chuavat);
            this.txttongtien_chuavat.Location = new System.Drawing.Point(147, 142);
            this.txttongtien_chuavat.Name = "txttongtien_chuavat";
            this.txttongtien_chuavat.Size = new System.Drawing.Size(180, 20);
            this.txttongtien_chuavat.TabIndex = 10;
            this.txttongtien_chuavat.Text = "0";
            this.Controls.Add(this.txttongtien_chuavat);
            // 
            // discountAmountBox
            // 
            Label lbl_discountAmountBox = new Label();
            lbl_discountAmountBox.Location = new System.Drawing.Point(342, 145);
            lbl_discountAmountBox.Size = new System.Drawing.Size(130, 20);
            lbl_discountAmountBox.Text = "Tiền giảm giá";
            this.Controls.Add(lbl_discountAmountBox);
            this.discountAmountBox.Location = new System.Drawing.Point(477, 142);
            this.discountAmountBox.Name = "discountAmountBox";
            this.discountAmountBox.Size = new System.Drawing.Size(180, 20);
            this.discountAmountBox.TabIndex = 11;
            this.discountAmountBox.Text = "0";
            this.Controls.Add(this.discountAmountBox);
            // 
            // txtphiphucvu
            // 
            Label lbl_txtphiphucvu = new Label();
            lbl_txtphiphucvu.Location = new System.Drawing.Point(12, 171);
            lbl_txtphiphucvu.Size = new System.Drawing.Size(130, 20);
            lbl_txtphiphucvu.Text = "Phí phục vụ";
            this.Controls.Add(lbl_txtphiphucvu);
            this.txtphiphucvu.Location = new System.Drawing.Point(147, 168);
            this.txtphiphucvu.Name = "txtphiphucvu";
            this.txtphiphucvu.Size = new System.Drawing.Size(180, 20);
            this.txtphiphucvu.TabIndex = 12;
            this.txtphiphucvu.Text = "0";
            this.Controls.Add(this.txtphiphucvu);
            // 
            // txttongtien_vat_pv
            // 
            Label lbl_txttongtien_vat_pv = new Label();
            lbl_txttongtien_vat_pv.Location = new System.Drawing.Point(342, 171);
            lbl_txttongtien_vat_pv.Size = new System.Drawing.Size(130, 20);
            lbl_txttongtien_vat_pv.Text = "Tổng tiền VAT + PV";
            this.Controls.Add(lbl_txttongtien_vat_pv);
            this.txttongtien_vat_pv.Location = new System.Drawing.Point(477, 168);
            this.txttongtien_vat_pv.Name = "txttongtien_vat_pv";
            this.txttongtien_vat_pv.Size = new System.Drawing.Size(180, 20);
            this.txttongtien_vat_pv.TabIndex = 13;
            this.txttongtien_vat_pv.Text = "0";
            this.Controls.Add(this.txttongtien_vat_pv);
            // 
            // txtphantram_giamgia
            // 
            Label lbl_txtphantram_giamgia = new Label();
            lbl_txtphantram_giamgia.Location = new System.Drawing.Point(12, 197);
            lbl_txtphantram_giamgia.Size = new System.Drawing.Size(130, 20);
            lbl_txtphantram_giamgia.Text = "% giảm giá";
            this.Controls.Add(lbl_txtphantram_giamgia);
            this.txtphantram_giamgia.Location = new System.Drawing.Point(147, 194);
            this.txtphantram_giamgia.Name = "txtphantram_giamgia";
            this.txtphantram_giamgia.Size = new System.Drawing.Size(180, 20);
            this.txtphantram_giamgia.TabIndex = 14;
            this.txtphantram_giamgia.Text = "0";
            this.Controls.Add(this.txtphantram_giamgia);
            // 
            // txtthanhtien_dagiamgia
            // 
            Label lbl_txtthanhtien_dagiamgia = new Label();
            lbl_txtthanhtien_dagiamgia.Location = new System.Drawing.Point(342, 197);
            lbl_txtthanhtien_dagiamgia.Size = new System.Drawing.Size(130, 20);
            lbl_txtthanhtien_dagiamgia.Text = "Thành tiền đã giảm";
            this.Controls.Add(lbl_txtthanhtien_dagiamgia);
            this.txtthanhtien_dagiamgia.Location = new System.Drawing.Point(477, 194);
            this.txtthanhtien_dagiamgia.Name = "txtthanhtien_dagiamgia";
            this.txtthanhtien_dagiamgia.Size = new System.Drawing.Size(180, 20);
            this.txtthanhtien_dagiamgia.TabIndex = 15;
            this.txtthanhtien_dagiamgia.Text = "0";
            this.Controls.Add(this.txtthanhtien_dagiamgia);
            // 
            // txtvoucher
            // 
            Label lbl_txtvoucher = new Label();
            lbl_txtvoucher.Location = new System.Drawing.Point(12, 223);
            lbl_txtvoucher.Size = new System.Drawing.Size(130, 20);
            lbl_txtvoucher.Text = "Voucher";
            this.Controls.Add(lbl_txtvoucher);
            this.txtvoucher.Location = new System.Drawing.Point(147, 220);
            this.txtvoucher.Name = "txtvoucher";
            this.txtvoucher.Size = new System.Drawing.Size(180, 20);
            this.txtvoucher.TabIndex = 16;
            this.txtvoucher.Text = "0";
            this.Controls.Add(this.txtvoucher);
            // 
            // txttong_khachtra
            // 
            Label lbl_txttong_khachtra = new Label();
            lbl_txttong_khachtra.Location = new System.Drawing.Point(342, 223);
            lbl_txttong_khachtra.Size = new System.Drawing.Size(130, 20);
            lbl_txttong_khachtra.Text = "Tổng khách trả";
            this.Controls.Add(lbl_txttong_khachtra);
            this.txttong_khachtra.Location = new System.Drawing.Point(477, 220);
            this.txttong_khachtra.Name = "txttong_khachtra";
            this.txttong_khachtra.Size = new System.Drawing.Size(180, 20);
            this.txttong_khachtra.TabIndex = 17;
            this.txttong_khachtra.Text = "0";
            this.Controls.Add(this.txttong_khachtra);
            // 
            // dt_ngaylap
            // 
            Label lbl_dt_ngaylap = new Label();
            lbl_dt_ngaylap.Location = new System.Drawing.Point(12, 249);
            lbl_dt_ngaylap.Size = new System.Drawing.Size(130, 20);
            lbl_dt_ngaylap.Text = "Ngày lập";
            this.Controls.Add(lbl_dt_ngaylap);
            this.dt_ngaylap.Location = new System.Drawing.Point(147, 246);
            this.dt_ngaylap.Name = "dt_ngaylap";
            this.dt_ngaylap.Size = new System.Drawing.Size(180, 20);
            this.Controls.Add(this.dt_ngaylap);
            // 
            // btnhuybill
            // 
            this.btnhuybill.Location = new System.Drawing.Point(477, 243);
            this.btnhuybill.Name = "btnhuybill";
            this.btnhuybill.Size = new System.Drawing.Size(180, 26);
            this.btnhuybill.TabIndex = 19;
            this.btnhuybill.Text = "Hủy hóa đơn";
            this.btnhuybill.Click += new System.EventHandler(this.btnhuybill_Click);
            this.Controls.Add(this.btnhuybill);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AutoGenerateColumns = false;
            DataGridViewColumn col_chon = new DataGridViewCheckBoxColumn();
            col_chon.Name = "chon";
            col_chon.HeaderText = "Chọn";
            this.gridItems.Columns.Add(col_chon);
            DataGridViewColumn col_ma = new DataGridViewTextBoxColumn();
            col_ma.Name = "ma";
            col_ma.HeaderText = "Mã";
            col_ma.DataPropertyName = "ma";
            col_ma.ReadOnly = true;
            this.gridItems.Columns.Add(col_ma);
            DataGridViewColumn col_makhuyenmaichitiet = new DataGridViewTextBoxColumn();
            col_makhuyenmaichitiet.Name = "makhuyenmaichitiet";
            col_makhuyenmaichitiet.HeaderText = "Mã KM";
            col_makhuyenmaichitiet.DataPropertyName = "makhuyenmaichitiet";
            col_makhuyenmaichitiet.ReadOnly = true;
            this.gridItems.Columns.Add(col_makhuyenmaichitiet);
            DataGridViewColumn col_TenHang = new DataGridViewTextBoxColumn();
            col_TenHang.Name = "TenHang";
            col_TenHang.HeaderText = "Tên hàng";
            col_TenHang.DataPropertyName = "TenHang";
            col_TenHang.ReadOnly = true;
            this.gridItems.Columns.Add(col_TenHang);
            DataGridViewColumn col_sl_mua = new DataGridViewTextBoxColumn();
            col_sl_mua.Name = "sl_mua";
            col_sl_mua.HeaderText = "SL";
            col_sl_mua.DataPropertyName = "sl_mua";
            col_sl_mua.ReadOnly = true;
            this.gridItems.Columns.Add(col_sl_mua);
            DataGridViewColumn col_donvitinh = new DataGridViewTextBoxColumn();
            col_donvitinh.Name = "donvitinh";
            col_donvitinh.HeaderText = "ĐVT";
            col_donvitinh.DataPropertyName = "donvitinh";
            col_donvitinh.ReadOnly = true;
            this.gridItems.Columns.Add(col_donvitinh);
            DataGridViewColumn col_gia_ban = new DataGridViewTextBoxColumn();
            col_gia_ban.Name = "gia_ban";
            col_gia_ban.HeaderText = "Giá bán";
            col_gia_ban.DataPropertyName = "gia_ban";
            col_gia_ban.ReadOnly = true;
            this.gridItems.Columns.Add(col_gia_ban);
            DataGridViewColumn col_tong = new DataGridViewTextBoxColumn();
            col_tong.Name = "tong";
            col_tong.HeaderText = "Thành tiền";
            col_tong.DataPropertyName = "tong";
            col_tong.ReadOnly = true;
            this.gridItems.Columns.Add(col_tong);
            DataGridViewColumn col_thue = new DataGridViewTextBoxColumn();
            col_thue.Name = "thue";
            col_thue.HeaderText = "Thuế";
            col_thue.DataPropertyName = "thue";
            col_thue.ReadOnly = true;
            this.gridItems.Columns.Add(col_thue);
            DataGridViewColumn col_hesotiente = new DataGridViewTextBoxColumn();
            col_hesotiente.Name = "hesotiente";
            col_hesotiente.HeaderText = "Hệ số";
            col_hesotiente.DataPropertyName = "hesotiente";
            col_hesotiente.ReadOnly = true;
            this.gridItems.Columns.Add(col_hesotiente);
            DataGridViewColumn col_nguoinhap = new DataGridViewTextBoxColumn();
            col_nguoinhap.Name = "nguoinhap";
            col_nguoinhap.HeaderText = "Người nhập";
            col_nguoinhap.DataPropertyName = "nguoinhap";
            col_nguoinhap.ReadOnly = true;
            this.gridItems.Columns.Add(col_nguoinhap);
            DataGridViewColumn col_id = new DataGridViewTextBoxColumn();
            col_id.Name = "id";
            col_id.HeaderText = "id";
            col_id.DataPropertyName = "id";
            col_id.ReadOnly = true;
            this.gridItems.Columns.Add(col_id);
            this.gridItems.Location = new System.Drawing.Point(12, 276);
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(660, 200);
            this.gridItems.TabIndex = 20;
            this.Controls.Add(this.gridItems);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(12, 486);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(155, 30);
            this.buttonX7.TabIndex = 21;
            this.buttonX7.Text = "Tách bàn";
            this.buttonX7.Click += new System.EventHandler(this.SplitTableClick);
            this.Controls.Add(this.buttonX7);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(177, 486);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(155, 30);
            this.buttonX1.TabIndex = 22;
            this.buttonX1.Text = "Lưu hóa đơn";
            this.buttonX1.Click += (s, e) => SaveInvoice();
            this.Controls.Add(this.buttonX1);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(342, 486);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(155, 30);
            this.buttonX2.TabIndex = 23;
            this.buttonX2.Text = "Lưu và in";
            this.buttonX2.Click += (s, e) => SaveInvoiceAndPrint();
            this.Controls.Add(this.buttonX2);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(507, 486);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(155, 30);
            this.buttonX3.TabIndex = 24;
            this.buttonX3.Text = "Cập nhật đặt bàn";
            this.buttonX3.Click += (s, e) => SaveInvoiceWithCustomer();
            this.Controls.Add(this.buttonX3);
            // 
            // frmdatban_cashier_tachban
            // 
            this.ClientSize = new System.Drawing.Size(684, 528);
            this.Name = "frmdatban_cashier_tachban";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tách bàn";
            this.Load += new System.EventHandler(this.frmdatban_cashier_tachban_Load);
            this.ResumeLayout(false);
        }
    }
}
