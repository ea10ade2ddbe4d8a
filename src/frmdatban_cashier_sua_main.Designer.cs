using System;
using System.ComponentModel;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_sua_main : DevComponents.DotNetBar.OfficeForm
    {
        
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        public frmdatban_cashier_sua_main()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnMaDatBan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAutoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaMonAn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTenMonAn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSoLuong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDonGia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhanTramVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTinhVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhanTram_PV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTinhPV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnThanhTienChuaThue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnThanhTien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTachMon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGopMon = new System.Windows.Forms.ToolStripMenuItem();
            this.lblban = new DevComponents.DotNetBar.LabelX();
            this.cmbban = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_txtmadatban = new DevComponents.DotNetBar.LabelX();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_txtmanv = new DevComponents.DotNetBar.LabelX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_bookingCodeInput = new DevComponents.DotNetBar.LabelX();
            this.bookingCodeInput = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_customerNameBox = new DevComponents.DotNetBar.LabelX();
            this.customerNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_discountBox = new DevComponents.DotNetBar.LabelX();
            this.discountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_subtotalBox = new DevComponents.DotNetBar.LabelX();
            this.subtotalBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_vatInputBox = new DevComponents.DotNetBar.LabelX();
            this.vatInputBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_txttongtien_vat_pv = new DevComponents.DotNetBar.LabelX();
            this.txttongtien_vat_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_txtphantram_giamgia = new DevComponents.DotNetBar.LabelX();
            this.txtphantram_giamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_txtthanhtien_dagiamgia = new DevComponents.DotNetBar.LabelX();
            this.txtthanhtien_dagiamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_txttong_khachtra = new DevComponents.DotNetBar.LabelX();
            this.txttong_khachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.vipCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnThemMon = new DevComponents.DotNetBar.ButtonX();
            this.btnInTamTinh = new DevComponents.DotNetBar.ButtonX();
            this.btnTheVip = new DevComponents.DotNetBar.ButtonX();
            this.btnXacNhan = new DevComponents.DotNetBar.ButtonX();
            this.btnNuocChuaBep = new DevComponents.DotNetBar.ButtonX();
            this.btnLamMoi = new DevComponents.DotNetBar.ButtonX();
            this.btnThanhToanHD = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblban, cmbban
            // 
            this.lblban.Location = new System.Drawing.Point(12, 12);
            this.lblban.Name = "lblban";
            this.lblban.Size = new System.Drawing.Size(60, 23);
            this.lblban.Text = "Bàn";
            this.cmbban.Location = new System.Drawing.Point(80, 12);
            this.cmbban.Name = "cmbban";
            this.cmbban.Size = new System.Drawing.Size(120, 21);
            this.cmbban.TabIndex = 0;
            this.cmbban.SelectedValueChanged += new System.EventHandler(this.cmbban_SelectedValueChanged);
            // 
            // txtmadatban
            // 
            this.lbl_txtmadatban.Location = new System.Drawing.Point(208, 12);
            this.lbl_txtmadatban.Name = "lbl_txtmadatban";
            this.lbl_txtmadatban.Size = new System.Drawing.Size(88, 23);
            this.lbl_txtmadatban.Text = "Mã đặt bàn";
            this.txtmadatban.Location = new System.Drawing.Point(300, 12);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.ReadOnly = true;
            this.txtmadatban.Size = new System.Drawing.Size(120, 20);
            this.txtmadatban.TabIndex = 1;
            // 
            // txtmanv
            // 
            this.lbl_txtmanv.Location = new System.Drawing.Point(428, 12);
            this.lbl_txtmanv.Name = "lbl_txtmanv";
            this.lbl_txtmanv.Size = new System.Drawing.Size(88, 23);
            this.lbl_txtmanv.Text = "Nhân viên";
            this.txtmanv.Location = new System.Drawing.Point(520, 12);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(140, 20);
            this.txtmanv.TabIndex = 2;
            // 
            // bookingCodeInput
            // 
            this.lbl_bookingCodeInput.Location = new System.Drawing.Point(-12, 42);
            this.lbl_bookingCodeInput.Name = "lbl_bookingCodeInput";
            this.lbl_bookingCodeInput.Size = new System.Drawing.Size(88, 23);
            this.lbl_bookingCodeInput.Text = "Mã booking";
            this.bookingCodeInput.Location = new System.Drawing.Point(80, 42);
            this.bookingCodeInput.Name = "bookingCodeInput";
            this.bookingCodeInput.Size = new System.Drawing.Size(120, 20);
            this.bookingCodeInput.TabIndex = 3;
            // 
            // customerNameBox
            // 
            this.lbl_customerNameBox.Location = new System.Drawing.Point(208, 42);
            this.lbl_customerNameBox.Name = "lbl_customerNameBox";
            this.lbl_customerNameBox.Size = new System.Drawing.Size(88, 23);
            this.lbl_customerNameBox.Text = "Khách hàng";
            this.customerNameBox.Location = new System.Drawing.Point(300, 42);
            this.customerNameBox.Name = "customerNameBox";
            this.customerNameBox.ReadOnly = true;
            this.customerNameBox.Size = new System.Drawing.Size(120, 20);
            this.customerNameBox.TabIndex = 4;
            // 
            // discountBox
            // 
            this.lbl_discountBox.Location = new System.Drawing.Point(428, 42);
            this.lbl_discountBox.Name = "lbl_discountBox";
            this.lbl_discountBox.Size = new System.Drawing.Size(88, 23);
            this.lbl_discountBox.Text = "Giảm giá";
            this.discountBox.Location = new System.Drawing.Point(520, 42);
            this.discountBox.Name = "discountBox";
            this.discountBox.ReadOnly = true;
            this.discountBox.Size = new System.Drawing.Size(60, 20);
            this.discountBox.TabIndex = 5;
            // 
            // subtotalBox
            // 
            this.lbl_subtotalBox.Location = new System.Drawing.Point(568, 42);
            this.lbl_subtotalBox.Name = "lbl_subtotalBox";
            this.lbl_subtotalBox.Size = new System.Drawing.Size(88, 23);
            this.lbl_subtotalBox.Text = "Tạm tính";
            this.subtotalBox.Location = new System.Drawing.Point(660, 42);
            this.subtotalBox.Name = "subtotalBox";
            this.subtotalBox.ReadOnly = true;
            this.subtotalBox.Size = new System.Drawing.Size(100, 20);
            this.subtotalBox.TabIndex = 6;
            // 
            // vatInputBox
            // 
            this.lbl_vatInputBox.Location = new System.Drawing.Point(8, 382);
            this.lbl_vatInputBox.Name = "lbl_vatInputBox";
            this.lbl_vatInputBox.Size = new System.Drawing.Size(88, 23);
            this.lbl_vatInputBox.Text = "Tiền VAT";
            this.vatInputBox.Location = new System.Drawing.Point(100, 382);
            this.vatInputBox.Name = "vatInputBox";
            this.vatInputBox.ReadOnly = true;
            this.vatInputBox.Size = new System.Drawing.Size(120, 20);
            this.vatInputBox.TabIndex = 7;
            // 
            // txttongtien_vat_pv
            // 
            this.lbl_txttongtien_vat_pv.Location = new System.Drawing.Point(248, 382);
            this.lbl_txttongtien_vat_pv.Name = "lbl_txttongtien_vat_pv";
            this.lbl_txttongtien_vat_pv.Size = new System.Drawing.Size(88, 23);
            this.lbl_txttongtien_vat_pv.Text = "Tổng tiền";
            this.txttongtien_vat_pv.Location = new System.Drawing.Point(340, 382);
            this.txttongtien_vat_pv.Name = "txttongtien_vat_pv";
            this.txttongtien_vat_pv.ReadOnly = true;
            this.txttongtien_vat_pv.Size = new System.Drawing.Size(140, 20);
            this.txttongtien_vat_pv.TabIndex = 8;
            // 
            // txtphantram_giamgia
            // 
            this.lbl_txtphantram_giamgia.Location = new System.Drawing.Point(8, 412);
            this.lbl_txtphantram_giamgia.Name = "lbl_txtphantram_giamgia";
            this.lbl_txtphantram_giamgia.Size = new System.Drawing.Size(88, 23);
            this.lbl_txtphantram_giamgia.Text = "% giảm giá";
            this.txtphantram_giamgia.Location = new System.Drawing.Point(100, 412);
            this.txtphantram_giamgia.Name = "txtphantram_giamgia";
            this.txtphantram_giamgia.Size = new System.Drawing.Size(120, 20);
            this.txtphantram_giamgia.TabIndex = 9;
            // 
            // txtthanhtien_dagiamgia
            // 
            this.lbl_txtthanhtien_dagiamgia.Location = new System.Drawing.Point(248, 412);
            this.lbl_txtthanhtien_dagiamgia.Name = "lbl_txtthanhtien_dagiamgia";
            this.lbl_txtthanhtien_dagiamgia.Size = new System.Drawing.Size(88, 23);
            this.lbl_txtthanhtien_dagiamgia.Text = "Đã giảm giá";
            this.txtthanhtien_dagiamgia.Location = new System.Drawing.Point(340, 412);
            this.txtthanhtien_dagiamgia.Name = "txtthanhtien_dagiamgia";
            this.txtthanhtien_dagiamgia.ReadOnly = true;
            this.txtthanhtien_dagiamgia.Size = new System.Drawing.Size(140, 20);
            this.txtthanhtien_dagiamgia.TabIndex = 10;
            // 
            // txttong_khachtra
            // 
            this.lbl_txttong_khachtra.Location = new System.Drawing.Point(508, 412);
            this.lbl_txttong_khachtra.Name = "lbl_txttong_khachtra";
            this.lbl_txttong_khachtra.Size = new System.Drawing.Size(88, 23);
            this.lbl_txttong_khachtra.Text = "Khách trả";
            this.txttong_khachtra.Location = new System.Drawing.Point(600, 412);
            this.txttong_khachtra.Name = "txttong_khachtra";
            this.txttong_khachtra.ReadOnly = true;
            this.txttong_khachtra.Size = new System.Drawing.Size(140, 20);
            this.txttong_khachtra.TabIndex = 11;
            this.bookingCodeInput.TextChanged += new System.EventHandler(this.bookingCodeInput_Changed);
            this.vatInputBox.TextChanged += new System.EventHandler(this.FormatVatInput);
            this.txttongtien_vat_pv.TextChanged += new System.EventHandler(this.FormatTotalInput);
            this.txtphantram_giamgia.TextChanged += new System.EventHandler(this.DiscountInput_Changed);
            this.txtphantram_giamgia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphantram_giamgia_KeyPress);
            // 
            // vipCheckBox
            // 
            this.vipCheckBox.Location = new System.Drawing.Point(600, 382);
            this.vipCheckBox.Name = "vipCheckBox";
            this.vipCheckBox.Size = new System.Drawing.Size(160, 23);
            this.vipCheckBox.TabIndex = 20;
            this.vipCheckBox.Text = "Giảm giá thẻ VIP";
            this.vipCheckBox.Click += new System.EventHandler(this.feban_thevip_giamgia_enabled_Click);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMaDatBan,
            this.ColumnAutoID,
            this.ColumnMaMonAn,
            this.ColumnTenMonAn,
            this.ColumnSoLuong,
            this.ColumnDonGia,
            this.ColumnPhanTramVAT,
            this.ColumnTinhVAT,
            this.ColumnPhanTram_PV,
            this.ColumnTinhPV,
            this.ColumnThanhTienChuaThue,
            this.ColumnThanhTien});
            this.dataGrid.Location = new System.Drawing.Point(12, 72);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(776, 300);
            this.dataGrid.TabIndex = 12;
            this.dataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEndEdit);
            this.dataGrid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.createWindowsFromTabGrid);
            this.dataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttntt_luu_KeyDown);
            this.ColumnMaDatBan.DataPropertyName = "madatban";
            this.ColumnMaDatBan.HeaderText = "Mã đặt bàn";
            this.ColumnMaDatBan.Name = "ColumnMaDatBan";
            this.ColumnMaDatBan.ReadOnly = true;
            this.ColumnMaDatBan.Visible = false;
            this.ColumnAutoID.DataPropertyName = "autoid";
            this.ColumnAutoID.HeaderText = "ID";
            this.ColumnAutoID.Name = "ColumnAutoID";
            this.ColumnAutoID.ReadOnly = true;
            this.ColumnAutoID.Visible = false;
            this.ColumnMaMonAn.DataPropertyName = "mamonan";
            this.ColumnMaMonAn.HeaderText = "Mã món";
            this.ColumnMaMonAn.Name = "ColumnMaMonAn";
            this.ColumnMaMonAn.ReadOnly = true;
            this.ColumnTenMonAn.DataPropertyName = "tenmonan";
            this.ColumnTenMonAn.HeaderText = "Tên món";
            this.ColumnTenMonAn.Name = "ColumnTenMonAn";
            this.ColumnTenMonAn.ReadOnly = true;
            this.ColumnSoLuong.DataPropertyName = "soluong";
            this.ColumnSoLuong.HeaderText = "Số lượng";
            this.ColumnSoLuong.Name = "ColumnSoLuong";
            this.ColumnDonGia.DataPropertyName = "dongia";
            this.ColumnDonGia.HeaderText = "Đơn giá";
            this.ColumnDonGia.Name = "ColumnDonGia";
            this.ColumnDonGia.ReadOnly = true;
            this.ColumnPhanTramVAT.DataPropertyName = "phantramvat";
            this.ColumnPhanTramVAT.HeaderText = "% VAT";
            this.ColumnPhanTramVAT.Name = "ColumnPhanTramVAT";
            this.ColumnPhanTramVAT.ReadOnly = true;
            this.ColumnTinhVAT.DataPropertyName = "tinhvat";
            this.ColumnTinhVAT.HeaderText = "Tiền VAT";
            this.ColumnTinhVAT.Name = "ColumnTinhVAT";
            this.ColumnTinhVAT.ReadOnly = true;
            this.ColumnPhanTram_PV.DataPropertyName = "phantram_pv";
            this.ColumnPhanTram_PV.HeaderText = "% PV";
            this.ColumnPhanTram_PV.Name = "ColumnPhanTram_PV";
            this.ColumnPhanTram_PV.ReadOnly = true;
            this.ColumnTinhPV.DataPropertyName = "tinhpv";
            this.ColumnTinhPV.HeaderText = "Phí PV";
            this.ColumnTinhPV.Name = "ColumnTinhPV";
            this.ColumnTinhPV.ReadOnly = true;
            this.ColumnThanhTienChuaThue.DataPropertyName = "thanhtienchuathue";
            this.ColumnThanhTienChuaThue.HeaderText = "Thành tiền";
            this.ColumnThanhTienChuaThue.Name = "ColumnThanhTienChuaThue";
            this.ColumnThanhTienChuaThue.ReadOnly = true;
            this.ColumnThanhTien.DataPropertyName = "thanhtien";
            this.ColumnThanhTien.HeaderText = "Tổng";
            this.ColumnThanhTien.Name = "ColumnThanhTien";
            this.ColumnThanhTien.ReadOnly = true;
            // 
            // gridContextMenu
            // 
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTachMon,
            this.mnuGopMon});
            this.gridContextMenu.Name = "gridContextMenu";
            this.mnuTachMon.Name = "mnuTachMon";
            this.mnuTachMon.Text = "Tách món";
            this.mnuTachMon.Click += new System.EventHandler(this.OpenEditDialogClick);
            this.mnuGopMon.Name = "mnuGopMon";
            this.mnuGopMon.Text = "Gộp món";
            this.mnuGopMon.Click += new System.EventHandler(this.OpenCommonDialogClick);
            // 
            // btnThemMon
            // 
            this.btnThemMon.Location = new System.Drawing.Point(12, 450);
            this.btnThemMon.Name = "btnThemMon";
            this.btnThemMon.Size = new System.Drawing.Size(122, 30);
            this.btnThemMon.TabIndex = 21;
            this.btnThemMon.Text = "Thêm món";
            this.btnThemMon.Click += new System.EventHandler(this.BookingButton1_Click);
            // 
            // btnInTamTinh
            // 
            this.btnInTamTinh.Location = new System.Drawing.Point(142, 450);
            this.btnInTamTinh.Name = "btnInTamTinh";
            this.btnInTamTinh.Size = new System.Drawing.Size(122, 30);
            this.btnInTamTinh.TabIndex = 22;
            this.btnInTamTinh.Text = "In tạm tính";
            this.btnInTamTinh.Click += new System.EventHandler(this.BookingButton2_Click);
            // 
            // btnTheVip
            // 
            this.btnTheVip.Location = new System.Drawing.Point(272, 450);
            this.btnTheVip.Name = "btnTheVip";
            this.btnTheVip.Size = new System.Drawing.Size(122, 30);
            this.btnTheVip.TabIndex = 23;
            this.btnTheVip.Text = "Thẻ VIP";
            this.btnTheVip.Click += new System.EventHandler(this.OpenVipCard_Click);
            // 
            // btnXacNhan
            // 
            this.btnXacNhan.Location = new System.Drawing.Point(402, 450);
            this.btnXacNhan.Name = "btnXacNhan";
            this.btnXacNhan.Size = new System.Drawing.Size(122, 30);
            this.btnXacNhan.TabIndex = 24;
            this.btnXacNhan.Text = "Nhân viên xác nhận";
            this.btnXacNhan.Click += new System.EventHandler(this.OpenStaffConfirmation_Click);
            // 
            // btnNuocChuaBep
            // 
            this.btnNuocChuaBep.Location = new System.Drawing.Point(532, 450);
            this.btnNuocChuaBep.Name = "btnNuocChuaBep";
            this.btnNuocChuaBep.Size = new System.Drawing.Size(122, 30);
            this.btnNuocChuaBep.TabIndex = 25;
            this.btnNuocChuaBep.Text = "Món chưa gửi bếp";
            this.btnNuocChuaBep.Click += new System.EventHandler(this.btnXoa_NuocChuaBep_Click);
            // 
            // btnLamMoi
            // 
            this.btnLamMoi.Location = new System.Drawing.Point(662, 450);
            this.btnLamMoi.Name = "btnLamMoi";
            this.btnLamMoi.Size = new System.Drawing.Size(122, 30);
            this.btnLamMoi.TabIndex = 26;
            this.btnLamMoi.Text = "Làm mới";
            this.btnLamMoi.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // btnThanhToanHD
            // 
            this.btnThanhToanHD.Location = new System.Drawing.Point(662, 486);
            this.btnThanhToanHD.Name = "btnThanhToanHD";
            this.btnThanhToanHD.Size = new System.Drawing.Size(122, 30);
            this.btnThanhToanHD.TabIndex = 27;
            this.btnThanhToanHD.Text = "Thanh toán";
            this.btnThanhToanHD.Click += new System.EventHandler(this.btnThanhToanHD_Click);
            // 
            // frmdatban_cashier_sua_main
            // 
            this.ClientSize = new System.Drawing.Size(800, 528);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lblban);
            this.Controls.Add(this.cmbban);
            this.Controls.Add(this.lbl_txtmadatban);
            this.Controls.Add(this.txtmadatban);
            this.Controls.Add(this.lbl_txtmanv);
            this.Controls.Add(this.txtmanv);
            this.Controls.Add(this.lbl_bookingCodeInput);
            this.Controls.Add(this.bookingCodeInput);
            this.Controls.Add(this.lbl_customerNameBox);
            this.Controls.Add(this.customerNameBox);
            this.Controls.Add(this.lbl_discountBox);
            this.Controls.Add(this.discountBox);
            this.Controls.Add(this.lbl_subtotalBox);
            this.Controls.Add(this.subtotalBox);
            this.Controls.Add(this.lbl_vatInputBox);
            this.Controls.Add(this.vatInputBox);
            this.Controls.Add(this.lbl_txttongtien_vat_pv);
            this.Controls.Add(this.txttongtien_vat_pv);
            this.Controls.Add(this.lbl_txtphantram_giamgia);
            this.Controls.Add(this.txtphantram_giamgia);
            this.Controls.Add(this.lbl_txtthanhtien_dagiamgia);
            this.Controls.Add(this.txtthanhtien_dagiamgia);
            this.Controls.Add(this.lbl_txttong_khachtra);
            this.Controls.Add(this.txttong_khachtra);
            this.Controls.Add(this.vipCheckBox);
            this.Controls.Add(this.btnThemMon);
            this.Controls.Add(this.btnInTamTinh);
            this.Controls.Add(this.btnTheVip);
            this.Controls.Add(this.btnXacNhan);
            this.Controls.Add(this.btnNuocChuaBep);
            this.Controls.Add(this.btnLamMoi);
            this.Controls.Add(this.btnThanhToanHD);
            this.KeyPreview = true;
            this.Name = "frmdatban_cashier_sua_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa đặt bàn";
            this.Load += new System.EventHandler(this.frmdatban_cashier_sua_main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewsKeys);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaDatBan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAutoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaMonAn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTenMonAn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSoLuong;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDonGia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhanTramVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTinhVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhanTram_PV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTinhPV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnThanhTienChuaThue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnThanhTien;
        private System.Windows.Forms.ContextMenuStrip gridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuTachMon;
        private System.Windows.Forms.ToolStripMenuItem mnuGopMon;
        private DevComponents.DotNetBar.LabelX lblban;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbban;
        private DevComponents.DotNetBar.LabelX lbl_txtmadatban;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        private DevComponents.DotNetBar.LabelX lbl_txtmanv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.LabelX lbl_bookingCodeInput;
        private DevComponents.DotNetBar.Controls.TextBoxX bookingCodeInput;
        private DevComponents.DotNetBar.LabelX lbl_customerNameBox;
        private DevComponents.DotNetBar.Controls.TextBoxX customerNameBox;
        private DevComponents.DotNetBar.LabelX lbl_discountBox;
        private DevComponents.DotNetBar.Controls.TextBoxX discountBox;
        private DevComponents.DotNetBar.LabelX lbl_subtotalBox;
        private DevComponents.DotNetBar.Controls.TextBoxX subtotalBox;
        private DevComponents.DotNetBar.LabelX lbl_vatInputBox;
        private DevComponents.DotNetBar.Controls.TextBoxX vatInputBox;
        private DevComponents.DotNetBar.LabelX lbl_txttongtien_vat_pv;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongtien_vat_pv;
        private DevComponents.DotNetBar.LabelX lbl_txtphantram_giamgia;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphantram_giamgia;
        private DevComponents.DotNetBar.LabelX lbl_txtthanhtien_dagiamgia;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_dagiamgia;
        private DevComponents.DotNetBar.LabelX lbl_txttong_khachtra;
        private DevComponents.DotNetBar.Controls.TextBoxX txttong_khachtra;
        private DevComponents.DotNetBar.Controls.CheckBoxX vipCheckBox;
        private DevComponents.DotNetBar.ButtonX btnThemMon;
        private DevComponents.DotNetBar.ButtonX btnInTamTinh;
        private DevComponents.DotNetBar.ButtonX btnTheVip;
        private DevComponents.DotNetBar.ButtonX btnXacNhan;
        private DevComponents.DotNetBar.ButtonX btnNuocChuaBep;
        private DevComponents.DotNetBar.ButtonX btnLamMoi;
        private DevComponents.DotNetBar.ButtonX btnThanhToanHD;

        /// <summary>Opens the payment of this order: booking, table, cashier and the amount the customer pays.</summary>
        private void btnThanhToanHD_Click(object sender, EventArgs e)
        {
            frmdatban_thanhtoan_cashier frm = new frmdatban_thanhtoan_cashier();
            frm.txtmadatban.Text = txtmadatban.Text;
            frm.txtsoban.Text = cmbban.Text;
            frm.txtthungan.Text = USER;
            frm.txttongtienkhachtra.Text = txttong_khachtra.Text;
            frm.ShowDialog();
            Lien_Ket();
        }
        private void OpenEditDialogClick(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null) return;
            string sMaDatBan = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaDatBan"].Value);
            string sidct = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnAutoID"].Value);
            string smamonan = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaMonAn"].Value);
            string stenmonan = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTenMonAn"].Value);
            string ssoluong = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnSoLuong"].Value);
            string sdongia = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnDonGia"].Value);
            string sphantramvat = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnPhanTramVAT"].Value);
            string stinhvat = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTinhVAT"].Value);
            string sphantram_pv = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnPhanTram_PV"].Value);
            string stinhpv = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTinhPV"].Value);
            string stongtienchuathue = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnThanhTienChuaThue"].Value);
            string stongtiencothue = Convert.ToString(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnThanhTien"].Value);
            frmdatban_tachtungmon objf = frmcashier_main.CreateOrGetInstance();
            objf.txtdatban.Text = sMaDatBan;
            objf.txtidct.Text = sidct;
            objf.txtmamonan.Text = smamonan;
            objf.txttenmonan.Text = stenmonan;
            objf.txtsoluong.Text = ssoluong;
            objf.txtdongia.Text = sdongia;
            objf.txtphantramvat.Text = sphantramvat;
            objf.txttinhvat.Text = stinhvat;
            objf.txtphantram_pv.Text = sphantram_pv;
            objf.txttinhpv.Text = stinhpv;
            objf.txttongtienchuathue.Text = stongtienchuathue;
            objf.txttongtiencothue.Text = stongtiencothue;
            DialogResult dr;
            dr = objf.ShowDialog();
            RefreshData();
        }
        private void OpenCommonDialogClick(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow == null) return;
            string sMaDatBan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaDatBan"].Value.ToString();
            string sidct = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnAutoID"].Value.ToString();
            string smamonan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaMonAn"].Value.ToString();
            string stenmonan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTenMonAn"].Value.ToString();
            frmdatban_gommon objf = frmcashier_main.CreateOrGetInstance1();
            objf.txtdatban.Text = sMaDatBan;
            objf.txtmamonan.Text = smamonan;
            objf.txttenmonan.Text = stenmonan;
            DialogResult dr;
            dr = objf.ShowDialog();
            RefreshData();
        }
    }
}
