using CauHinhSerVer_version2;

namespace PellaLio
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        private string kzt;
        private ConnectionHelper kzr = new ConnectionHelper();

        public frmMain()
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
            this.kso = new System.Windows.Forms.MenuStrip();
            this.mnuBanHang = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThucDon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHangHoa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKhachHang = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuanTri = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaoCao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDanhSachBan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSoDoBan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKhoaDatBan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHoaDonDieuChinh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGioiHanInLai = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThemThucDon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGiaiDoan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDinhMuc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDatMonTruoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoaiNuocUong = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThemHangHoa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNhaCungCap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanTruc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTheVip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoaiTheVip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuaTang = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuaTangKhachHang = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaKhuyenMai = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNhacSinhNhat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNhanVien = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanPhimNhom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTaiKhoan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThanhPhanNhanSu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDanhMucBan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoaiPhieuThu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuyTien = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGioiHanKyMoi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGioQuyDinh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGioLamViec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMayIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDoanhThuMonAn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThongKeBooking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaoCaoQuay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaThucDon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaLoaiThucDon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaHangHoa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaKhachHang = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaTheVip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaLoaiTheVip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSuaQuay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGiaoDien = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeSilver = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlue2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeSilver2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlack2010 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeBlue2012 = new System.Windows.Forms.ToolStripMenuItem();
            this.ThemeOfficeLight = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuThongBao = new System.Windows.Forms.ToolStripMenuItem();
            this.kvi = new System.Windows.Forms.ToolStripMenuItem();
            this.kuw = new System.Windows.Forms.ToolStripMenuItem();
            this.kwk = new System.Windows.Forms.ToolStripMenuItem();
            this.ksy = new DevComponents.DotNetBar.SuperTabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ksx = new System.Windows.Forms.ToolStripStatusLabel();
            this.kxl = new System.Windows.Forms.ToolStripStatusLabel();
            this.kst = new System.Windows.Forms.NotifyIcon(this.components);
            this.kts = new System.Windows.Forms.NotifyIcon(this.components);
            this.ktp = new System.Windows.Forms.NotifyIcon(this.components);
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.kso.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kso
            // 
            this.kso.Enabled = false;
            this.kso.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBanHang,
            this.mnuThucDon,
            this.mnuHangHoa,
            this.mnuKhachHang,
            this.mnuQuanTri,
            this.mnuBaoCao,
            this.mnuGiaoDien,
            this.mnuThongBao});
            this.kso.Name = "kso";
            // 
            // mnuBanHang
            // 
            this.mnuBanHang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDanhSachBan,
            this.mnuSoDoBan,
            this.mnuKhoaDatBan,
            this.mnuHoaDonDieuChinh,
            this.mnuGioiHanInLai});
            this.mnuBanHang.Name = "mnuBanHang";
            this.mnuBanHang.Text = "Bán hàng";
            this.mnuDanhSachBan.Name = "mnuDanhSachBan";
            this.mnuDanhSachBan.Text = "Danh sách bàn";
            this.mnuDanhSachBan.Click += new System.EventHandler(this.mnuDanhSachBan_Click);
            this.mnuSoDoBan.Name = "mnuSoDoBan";
            this.mnuSoDoBan.Text = "Sơ đồ bàn";
            this.mnuSoDoBan.Click += new System.EventHandler(this.mnuSoDoBan_Click);
            this.mnuKhoaDatBan.Name = "mnuKhoaDatBan";
            this.mnuKhoaDatBan.Text = "Khóa đặt bàn";
            this.mnuKhoaDatBan.Click += new System.EventHandler(this.mnuKhoaDatBan_Click);
            this.mnuHoaDonDieuChinh.Name = "mnuHoaDonDieuChinh";
            this.mnuHoaDonDieuChinh.Text = "Hóa đơn điều chỉnh - Thanh toán";
            this.mnuHoaDonDieuChinh.Click += new System.EventHandler(this.mnuHoaDonDieuChinh_Click);
            this.mnuGioiHanInLai.Name = "mnuGioiHanInLai";
            this.mnuGioiHanInLai.Text = "Giới hạn in lại hóa đơn";
            this.mnuGioiHanInLai.Click += new System.EventHandler(this.mnuGioiHanInLai_Click);
            // 
            // mnuThucDon
            // 
            this.mnuThucDon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuThemThucDon,
            this.mnuSuaThucDon,
            this.mnuSuaLoaiThucDon,
            this.mnuGiaiDoan,
            this.mnuDinhMuc,
            this.mnuDatMonTruoc,
            this.mnuLoaiNuocUong});
            this.mnuThucDon.Name = "mnuThucDon";
            this.mnuThucDon.Text = "Thực đơn";
            this.mnuThemThucDon.Name = "mnuThemThucDon";
            this.mnuThemThucDon.Text = "Thêm thực đơn";
            this.mnuThemThucDon.Click += new System.EventHandler(this.mnuThemThucDon_Click);
            this.mnuSuaThucDon.Name = "mnuSuaThucDon";
            this.mnuSuaThucDon.Text = "Sửa thực đơn";
            this.mnuSuaThucDon.Click += new System.EventHandler(this.mnuSuaThucDon_Click);
            this.mnuSuaLoaiThucDon.Name = "mnuSuaLoaiThucDon";
            this.mnuSuaLoaiThucDon.Text = "Sửa loại thực đơn";
            this.mnuSuaLoaiThucDon.Click += new System.EventHandler(this.mnuSuaLoaiThucDon_Click);
            this.mnuGiaiDoan.Name = "mnuGiaiDoan";
            this.mnuGiaiDoan.Text = "Giai đoạn giá bán";
            this.mnuGiaiDoan.Click += new System.EventHandler(this.mnuGiaiDoan_Click);
            this.mnuDinhMuc.Name = "mnuDinhMuc";
            this.mnuDinhMuc.Text = "Định mức thực đơn";
            this.mnuDinhMuc.Click += new System.EventHandler(this.mnuDinhMuc_Click);
            this.mnuDatMonTruoc.Name = "mnuDatMonTruoc";
            this.mnuDatMonTruoc.Text = "Thời gian đặt món trước";
            this.mnuDatMonTruoc.Click += new System.EventHandler(this.mnuDatMonTruoc_Click);
            this.mnuLoaiNuocUong.Name = "mnuLoaiNuocUong";
            this.mnuLoaiNuocUong.Text = "Đổi tên nước uống";
            this.mnuLoaiNuocUong.Click += new System.EventHandler(this.mnuLoaiNuocUong_Click);
            // 
            // mnuHangHoa
            // 
            this.mnuHangHoa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuThemHangHoa,
            this.mnuSuaHangHoa,
            this.mnuNhaCungCap,
            this.mnuBanTruc});
            this.mnuHangHoa.Name = "mnuHangHoa";
            this.mnuHangHoa.Text = "Hàng hóa";
            this.mnuThemHangHoa.Name = "mnuThemHangHoa";
            this.mnuThemHangHoa.Text = "Thêm hàng hóa";
            this.mnuThemHangHoa.Click += new System.EventHandler(this.mnuThemHangHoa_Click);
            this.mnuSuaHangHoa.Name = "mnuSuaHangHoa";
            this.mnuSuaHangHoa.Text = "Sửa hàng hóa";
            this.mnuSuaHangHoa.Click += new System.EventHandler(this.mnuSuaHangHoa_Click);
            this.mnuNhaCungCap.Name = "mnuNhaCungCap";
            this.mnuNhaCungCap.Text = "Nhà cung cấp";
            this.mnuNhaCungCap.Click += new System.EventHandler(this.mnuNhaCungCap_Click);
            this.mnuBanTruc.Name = "mnuBanTruc";
            this.mnuBanTruc.Text = "Danh mục bàn trực";
            this.mnuBanTruc.Click += new System.EventHandler(this.mnuBanTruc_Click);
            // 
            // mnuKhachHang
            // 
            this.mnuKhachHang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSuaKhachHang,
            this.mnuTheVip,
            this.mnuSuaTheVip,
            this.mnuLoaiTheVip,
            this.mnuSuaLoaiTheVip,
            this.mnuQuaTang,
            this.mnuQuaTangKhachHang,
            this.mnuMaKhuyenMai,
            this.mnuNhacSinhNhat});
            this.mnuKhachHang.Name = "mnuKhachHang";
            this.mnuKhachHang.Text = "Khách hàng";
            this.mnuSuaKhachHang.Name = "mnuSuaKhachHang";
            this.mnuSuaKhachHang.Text = "Sửa khách hàng";
            this.mnuSuaKhachHang.Click += new System.EventHandler(this.mnuSuaKhachHang_Click);
            this.mnuTheVip.Name = "mnuTheVip";
            this.mnuTheVip.Text = "Thêm thẻ VIP khách hàng";
            this.mnuTheVip.Click += new System.EventHandler(this.mnuTheVip_Click);
            this.mnuSuaTheVip.Name = "mnuSuaTheVip";
            this.mnuSuaTheVip.Text = "Sửa thẻ VIP khách hàng";
            this.mnuSuaTheVip.Click += new System.EventHandler(this.mnuSuaTheVip_Click);
            this.mnuLoaiTheVip.Name = "mnuLoaiTheVip";
            this.mnuLoaiTheVip.Text = "Thêm loại thẻ VIP";
            this.mnuLoaiTheVip.Click += new System.EventHandler(this.mnuLoaiTheVip_Click);
            this.mnuSuaLoaiTheVip.Name = "mnuSuaLoaiTheVip";
            this.mnuSuaLoaiTheVip.Text = "Sửa loại thẻ VIP";
            this.mnuSuaLoaiTheVip.Click += new System.EventHandler(this.mnuSuaLoaiTheVip_Click);
            this.mnuQuaTang.Name = "mnuQuaTang";
            this.mnuQuaTang.Text = "Thêm quà tặng";
            this.mnuQuaTang.Click += new System.EventHandler(this.mnuQuaTang_Click);
            this.mnuQuaTangKhachHang.Name = "mnuQuaTangKhachHang";
            this.mnuQuaTangKhachHang.Text = "Quà tặng khách hàng";
            this.mnuQuaTangKhachHang.Click += new System.EventHandler(this.mnuQuaTangKhachHang_Click);
            this.mnuMaKhuyenMai.Name = "mnuMaKhuyenMai";
            this.mnuMaKhuyenMai.Text = "Mã số khuyến mãi";
            this.mnuMaKhuyenMai.Click += new System.EventHandler(this.mnuMaKhuyenMai_Click);
            this.mnuNhacSinhNhat.Name = "mnuNhacSinhNhat";
            this.mnuNhacSinhNhat.Text = "Nhắc sinh nhật";
            this.mnuNhacSinhNhat.Click += new System.EventHandler(this.mnuNhacSinhNhat_Click);
            // 
            // mnuQuanTri
            // 
            this.mnuQuanTri.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNhanVien,
            this.mnuBanPhimNhom,
            this.mnuTaiKhoan,
            this.mnuThanhPhanNhanSu,
            this.mnuDanhMucBan,
            this.mnuQuay,
            this.mnuSuaQuay,
            this.mnuLoaiPhieuThu,
            this.mnuQuyTien,
            this.mnuGioiHanKyMoi,
            this.mnuGioQuyDinh,
            this.mnuGioLamViec,
            this.mnuMayIn});
            this.mnuQuanTri.Name = "mnuQuanTri";
            this.mnuQuanTri.Text = "Quản trị";
            this.mnuNhanVien.Name = "mnuNhanVien";
            this.mnuNhanVien.Text = "Thêm nhân viên";
            this.mnuNhanVien.Click += new System.EventHandler(this.mnuNhanVien_Click);
            this.mnuBanPhimNhom.Name = "mnuBanPhimNhom";
            this.mnuBanPhimNhom.Text = "Thêm bàn phím nhóm";
            this.mnuBanPhimNhom.Click += new System.EventHandler(this.mnuBanPhimNhom_Click);
            this.mnuTaiKhoan.Name = "mnuTaiKhoan";
            this.mnuTaiKhoan.Text = "Thêm tài khoản đăng nhập";
            this.mnuTaiKhoan.Click += new System.EventHandler(this.mnuTaiKhoan_Click);
            this.mnuThanhPhanNhanSu.Name = "mnuThanhPhanNhanSu";
            this.mnuThanhPhanNhanSu.Text = "Thêm thành phần nhân sự";
            this.mnuThanhPhanNhanSu.Click += new System.EventHandler(this.mnuThanhPhanNhanSu_Click);
            this.mnuDanhMucBan.Name = "mnuDanhMucBan";
            this.mnuDanhMucBan.Text = "Thêm danh mục bàn";
            this.mnuDanhMucBan.Click += new System.EventHandler(this.mnuDanhMucBan_Click);
            this.mnuQuay.Name = "mnuQuay";
            this.mnuQuay.Text = "Thêm quầy";
            this.mnuQuay.Click += new System.EventHandler(this.mnuQuay_Click);
            this.mnuSuaQuay.Name = "mnuSuaQuay";
            this.mnuSuaQuay.Text = "Sửa quầy";
            this.mnuSuaQuay.Click += new System.EventHandler(this.mnuSuaQuay_Click);
            this.mnuLoaiPhieuThu.Name = "mnuLoaiPhieuThu";
            this.mnuLoaiPhieuThu.Text = "Thêm loại phiếu thu";
            this.mnuLoaiPhieuThu.Click += new System.EventHandler(this.mnuLoaiPhieuThu_Click);
            this.mnuQuyTien.Name = "mnuQuyTien";
            this.mnuQuyTien.Text = "Thêm cấu hình quỹ tiền";
            this.mnuQuyTien.Click += new System.EventHandler(this.mnuQuyTien_Click);
            this.mnuGioiHanKyMoi.Name = "mnuGioiHanKyMoi";
            this.mnuGioiHanKyMoi.Text = "Giới hạn ký mới";
            this.mnuGioiHanKyMoi.Click += new System.EventHandler(this.mnuGioiHanKyMoi_Click);
            this.mnuGioQuyDinh.Name = "mnuGioQuyDinh";
            this.mnuGioQuyDinh.Text = "Giờ quy định";
            this.mnuGioQuyDinh.Click += new System.EventHandler(this.mnuGioQuyDinh_Click);
            this.mnuGioLamViec.Name = "mnuGioLamViec";
            this.mnuGioLamViec.Text = "Giờ làm việc";
            this.mnuGioLamViec.Click += new System.EventHandler(this.mnuGioLamViec_Click);
            this.mnuMayIn.Name = "mnuMayIn";
            this.mnuMayIn.Text = "Kết nối máy in";
            this.mnuMayIn.Click += new System.EventHandler(this.mnuMayIn_Click);
            // 
            // mnuBaoCao
            // 
            this.mnuBaoCao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDoanhThuMonAn,
            this.mnuThongKeBooking,
            this.mnuBaoCaoQuay});
            this.mnuBaoCao.Name = "mnuBaoCao";
            this.mnuBaoCao.Text = "Báo cáo";
            this.mnuDoanhThuMonAn.Name = "mnuDoanhThuMonAn";
            this.mnuDoanhThuMonAn.Text = "Doanh thu từng món ăn";
            this.mnuDoanhThuMonAn.Click += new System.EventHandler(this.mnuDoanhThuMonAn_Click);
            this.mnuThongKeBooking.Name = "mnuThongKeBooking";
            this.mnuThongKeBooking.Text = "Thống kê booking";
            this.mnuThongKeBooking.Click += new System.EventHandler(this.mnuThongKeBooking_Click);
            this.mnuBaoCaoQuay.Name = "mnuBaoCaoQuay";
            this.mnuBaoCaoQuay.Text = "Báo cáo quầy thu ngân";
            this.mnuBaoCaoQuay.Click += new System.EventHandler(this.mnuBaoCaoQuay_Click);
            // 
            // mnuGiaoDien
            // 
            this.mnuGiaoDien.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ThemeBlue,
            this.ThemeSilver,
            this.ThemeBlack,
            this.ThemeGreen,
            this.ThemeBlue2010,
            this.ThemeSilver2010,
            this.ThemeBlack2010,
            this.ThemeBlue2012,
            this.ThemeOfficeLight});
            this.mnuGiaoDien.Name = "mnuGiaoDien";
            this.mnuGiaoDien.Text = "Giao diện";
            this.ThemeBlue.Text = "Xanh";
            this.ThemeBlue.Click += new System.EventHandler(this.ThemeBlue_Click);
            this.ThemeSilver.Text = "Xám";
            this.ThemeSilver.Click += new System.EventHandler(this.ThemeSilver_Click);
            this.ThemeBlack.Text = "Đen";
            this.ThemeBlack.Click += new System.EventHandler(this.ThemeBlack_Click);
            this.ThemeGreen.Text = "Xanh lá";
            this.ThemeGreen.Click += new System.EventHandler(this.ThemeGreen_Click);
            this.ThemeBlue2010.Text = "Xanh Office 2010";
            this.ThemeBlue2010.Click += new System.EventHandler(this.ThemeBlue2010_Click);
            this.ThemeSilver2010.Text = "Xám Office 2010";
            this.ThemeSilver2010.Click += new System.EventHandler(this.ThemeSilver2010_Click);
            this.ThemeBlack2010.Text = "Đen Office 2010";
            this.ThemeBlack2010.Click += new System.EventHandler(this.ThemeBlack2010_Click);
            this.ThemeBlue2012.Text = "Xanh Windows 7";
            this.ThemeBlue2012.Click += new System.EventHandler(this.ThemeBlue2012_Click);
            this.ThemeOfficeLight.Text = "Xanh thông thường";
            this.ThemeOfficeLight.Click += new System.EventHandler(this.ThemeOfficeLight_Click);
            // 
            // mnuThongBao
            // 
            this.mnuThongBao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kvi,
            this.kuw,
            this.kwk});
            this.mnuThongBao.Name = "mnuThongBao";
            this.mnuThongBao.Text = "Thông báo";
            this.kvi.Checked = true;
            this.kvi.CheckOnClick = true;
            this.kvi.Text = "Đơn hàng tăng giá";
            this.kuw.Checked = false;
            this.kuw.CheckOnClick = true;
            this.kuw.Text = "Hàng thiếu";
            this.kwk.Checked = false;
            this.kwk.CheckOnClick = true;
            this.kwk.Text = "Kiểm kê";
            // 
            // ksy
            // 
            this.ksy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ksy.Name = "ksy";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ksx,
            this.kxl});
            this.statusStrip1.Name = "statusStrip1";
            this.ksx.Name = "ksx";
            this.kxl.Name = "kxl";
            // 
            // kst, kts, ktp
            // 
            this.kst.Text = "Tăng giá";
            this.kts.Text = "Hàng thiếu";
            this.ktp.Text = "Kiểm kê";
            // 
            // CheckTimer
            // 
            this.CheckTimer.Enabled = true;
            this.CheckTimer.Interval = 60000;
            this.CheckTimer.Tick += new System.EventHandler(this.CheckTimer_Tick);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.ksy);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.kso);
            this.MainMenuStrip = this.kso;
            this.Name = "frmMain";
            this.Text = "PellaLio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.kso.ResumeLayout(false);
            this.kso.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip kso;
        private System.Windows.Forms.ToolStripMenuItem mnuBanHang;
        private System.Windows.Forms.ToolStripMenuItem mnuThucDon;
        private System.Windows.Forms.ToolStripMenuItem mnuHangHoa;
        private System.Windows.Forms.ToolStripMenuItem mnuKhachHang;
        private System.Windows.Forms.ToolStripMenuItem mnuQuanTri;
        private System.Windows.Forms.ToolStripMenuItem mnuBaoCao;
        private System.Windows.Forms.ToolStripMenuItem mnuDanhSachBan;
        private System.Windows.Forms.ToolStripMenuItem mnuSoDoBan;
        private System.Windows.Forms.ToolStripMenuItem mnuKhoaDatBan;
        private System.Windows.Forms.ToolStripMenuItem mnuHoaDonDieuChinh;
        private System.Windows.Forms.ToolStripMenuItem mnuGioiHanInLai;
        private System.Windows.Forms.ToolStripMenuItem mnuThemThucDon;
        private System.Windows.Forms.ToolStripMenuItem mnuGiaiDoan;
        private System.Windows.Forms.ToolStripMenuItem mnuDinhMuc;
        private System.Windows.Forms.ToolStripMenuItem mnuDatMonTruoc;
        private System.Windows.Forms.ToolStripMenuItem mnuLoaiNuocUong;
        private System.Windows.Forms.ToolStripMenuItem mnuThemHangHoa;
        private System.Windows.Forms.ToolStripMenuItem mnuNhaCungCap;
        private System.Windows.Forms.ToolStripMenuItem mnuBanTruc;
        private System.Windows.Forms.ToolStripMenuItem mnuTheVip;
        private System.Windows.Forms.ToolStripMenuItem mnuLoaiTheVip;
        private System.Windows.Forms.ToolStripMenuItem mnuQuaTang;
        private System.Windows.Forms.ToolStripMenuItem mnuQuaTangKhachHang;
        private System.Windows.Forms.ToolStripMenuItem mnuMaKhuyenMai;
        private System.Windows.Forms.ToolStripMenuItem mnuNhacSinhNhat;
        private System.Windows.Forms.ToolStripMenuItem mnuNhanVien;
        private System.Windows.Forms.ToolStripMenuItem mnuBanPhimNhom;
        private System.Windows.Forms.ToolStripMenuItem mnuTaiKhoan;
        private System.Windows.Forms.ToolStripMenuItem mnuThanhPhanNhanSu;
        private System.Windows.Forms.ToolStripMenuItem mnuDanhMucBan;
        private System.Windows.Forms.ToolStripMenuItem mnuQuay;
        private System.Windows.Forms.ToolStripMenuItem mnuLoaiPhieuThu;
        private System.Windows.Forms.ToolStripMenuItem mnuQuyTien;
        private System.Windows.Forms.ToolStripMenuItem mnuGioiHanKyMoi;
        private System.Windows.Forms.ToolStripMenuItem mnuGioQuyDinh;
        private System.Windows.Forms.ToolStripMenuItem mnuGioLamViec;
        private System.Windows.Forms.ToolStripMenuItem mnuMayIn;
        private System.Windows.Forms.ToolStripMenuItem mnuDoanhThuMonAn;
        private System.Windows.Forms.ToolStripMenuItem mnuThongKeBooking;
        private System.Windows.Forms.ToolStripMenuItem mnuBaoCaoQuay;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaThucDon;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaLoaiThucDon;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaHangHoa;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaKhachHang;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaTheVip;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaLoaiTheVip;
        private System.Windows.Forms.ToolStripMenuItem mnuSuaQuay;
        private System.Windows.Forms.ToolStripMenuItem mnuGiaoDien;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlue;
        private System.Windows.Forms.ToolStripMenuItem ThemeSilver;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlack;
        private System.Windows.Forms.ToolStripMenuItem ThemeGreen;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlue2010;
        private System.Windows.Forms.ToolStripMenuItem ThemeSilver2010;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlack2010;
        private System.Windows.Forms.ToolStripMenuItem ThemeBlue2012;
        private System.Windows.Forms.ToolStripMenuItem ThemeOfficeLight;
        private System.Windows.Forms.ToolStripMenuItem mnuThongBao;
        private System.Windows.Forms.ToolStripMenuItem kvi;
        private System.Windows.Forms.ToolStripMenuItem kuw;
        private System.Windows.Forms.ToolStripMenuItem kwk;
        private DevComponents.DotNetBar.SuperTabControl ksy;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ksx;
        private System.Windows.Forms.ToolStripStatusLabel kxl;
        private System.Windows.Forms.NotifyIcon kst;
        private System.Windows.Forms.NotifyIcon kts;
        private System.Windows.Forms.NotifyIcon ktp;
        private System.Windows.Forms.Timer CheckTimer;
    }
}
