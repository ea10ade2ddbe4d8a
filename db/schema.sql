-- PellaLio database, SQL Server T-SQL.
-- One CREATE TABLE for every table that the program's SQL names, with the columns it names, spelled as the code
-- spells them; the stored procedures the program EXECs; the seed rows a job needs.
-- The same script makes every database the program opens: the local one (GetConnect), the central one
-- (GetConnectQT), and THONGTINCHUNG, which frmquycach_them reaches as [THONGTINCHUNG].[dbo].[tb_quycach].
-- Dates that the code sends as text in a day-first or free layout ('dd/MM/yyyy', what a text box holds, ...) are
-- kept as NVARCHAR, since a DATETIME column would refuse them under the server's date format.
-- Tables whose SQL is built from hidden strings (ResourceStrings) are not known and are not here.

-- ===== login / log: the login form, the main window's activity log and the error log =====

-- frmdangnhap: tendangnhap is compared as typed, matkhau with the stored form of the password.
CREATE TABLE tbltaikhoan (
    tendangnhap NVARCHAR(50) NOT NULL PRIMARY KEY,
    matkhau NVARCHAR(500) NOT NULL
);

-- Activity log written by the log helpers (ActivityLogger.Log, clsCauTrucBang.load_config_query,
-- ConnectionHelper.LogActivity, ghi_nhat_ky): account, form, action. Not named by the first commit's SQL.
CREATE TABLE NHATKY_HOATDONG (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    TAIKHOAN NVARCHAR(100) NULL,
    TENFORM NVARCHAR(200) NULL,
    HANHDONG NVARCHAR(500) NULL,
    THOIGIAN DATETIME NOT NULL DEFAULT GETDATE()
);

-- Error log written by the error helpers (ErrorLogger.GhiLogSoftware, DataProvider1.Error_LOG, ghilog_loi):
-- message and detail. Not named by the first commit's SQL.
CREATE TABLE NHATKY_LOI (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    NOIDUNG NVARCHAR(4000) NULL,
    THOIGIAN DATETIME NOT NULL DEFAULT GETDATE()
);

-- seed: login account admin / admin; matkhau is the stored form the login compares
-- (clsKetCautRuc.store_value of global_var.EncryptStringAES("admin")), computed once.
INSERT INTO tbltaikhoan (tendangnhap, matkhau) VALUES (N'admin', N'EFkEm7z3OHslsjVmIPa2Rg==');

-- ===== tables & areas: table map, table list, areas and districts, merge and lock =====

-- frmdanhsachban_telrizo: one button per row; trangthai '1' = table in use, ghedat > 0 = seats booked.
CREATE TABLE dmban (
    maban NVARCHAR(20) NOT NULL PRIMARY KEY,
    tenban NVARCHAR(100) NULL,
    ordercashier INT NULL,
    ghedat INT NOT NULL DEFAULT 0,
    trangthai NVARCHAR(1) NOT NULL DEFAULT '0',
    ngaytaohd_to_song DATETIME NULL
);

-- frmdanhsachban_telrizo: held (temporary) bills per table.
CREATE TABLE tamhoadon (
    mahd NVARCHAR(20) NULL,
    maban NVARCHAR(20) NULL,
    ngaytao DATETIME NULL
);

CREATE TABLE tamhoadon_songay (
    maban NVARCHAR(20) NULL,
    ngaytao DATETIME NULL
);

-- SalesCatalogForm: tables of type 'B'; the three flags are read back as booleans.
CREATE TABLE tblDMDVSanXuat (
    MaBan NVARCHAR(20) NOT NULL PRIMARY KEY,
    TenBan NVARCHAR(100) NULL,
    CoGiaNhan BIT NOT NULL DEFAULT 0,
    LoaiBan NVARCHAR(10) NULL,
    TuNhan BIT NOT NULL DEFAULT 0,
    Khac BIT NOT NULL DEFAULT 0
);

-- frmkhachhang_sua: districts of a customer; its areas are KHU_VUC below.
CREATE TABLE QUAN (
    MAQUAN NVARCHAR(20) NULL,
    NAME NVARCHAR(100) NULL,
    MAKHUVUC NVARCHAR(20) NULL
);

-- frmkhuvuc_them: new areas; makv like 'KV00000000001'.
CREATE TABLE db_Kho_DM_KhuVuc (
    makv NVARCHAR(20) NULL,
    tenkv NVARCHAR(100) NULL,
    ghichu NVARCHAR(255) NULL
);
GO

-- The area lists of frmquan_them (DM_KHUVUC) and frmkhachhang_sua (KHU_VUC) are the areas frmkhuvuc_them adds.
CREATE VIEW DM_KHUVUC AS SELECT makv AS makhuvuc, tenkv AS tenkhuvuc FROM db_Kho_DM_KhuVuc;
GO
CREATE VIEW KHU_VUC AS SELECT makv AS MAKHUVUC, tenkv AS NAME FROM db_Kho_DM_KhuVuc;
GO

-- frmdatban_gopban_confims: groups of a table (tl_quoc_hieu) and their records; trang_thai 1/0.
-- The two date columns are copied from one table to the other as text, so both keep them as text.
CREATE TABLE tta_tochuc_lylich (
    tl_quoc_hieu NVARCHAR(50) NULL,
    tl_ban_thu NVARCHAR(50) NULL,
    tl_to_chuc NVARCHAR(50) NULL,
    ten_to NVARCHAR(100) NULL,
    ma_to_vviec NVARCHAR(50) NULL,
    ten_vtri NVARCHAR(100) NULL,
    ma_lso NVARCHAR(50) NULL,
    ten_lso NVARCHAR(100) NULL,
    ngay_vao_cong_doan NVARCHAR(30) NULL,
    ngay_chinh_thuc NVARCHAR(30) NULL,
    tl_cong_danh NVARCHAR(50) NULL,
    ten_cong_danh NVARCHAR(100) NULL,
    ma_vtri NVARCHAR(50) NULL,
    trang_thai INT NOT NULL DEFAULT 0
);

CREATE TABLE tta_ly_lich_to_chuc_doan_the (
    tl_to_chuc NVARCHAR(50) NULL,
    ma_to_vviec NVARCHAR(50) NULL,
    ten_vtri NVARCHAR(100) NULL,
    ma_lso NVARCHAR(50) NULL,
    ten_lso NVARCHAR(100) NULL,
    ngay_vao_cong_doan NVARCHAR(30) NULL,
    ngay_chinh_thuc NVARCHAR(30) NULL,
    tl_cong_danh NVARCHAR(50) NULL,
    ten_cong_danh NVARCHAR(100) NULL,
    ma_vtri NVARCHAR(50) NULL,
    ma_nguoi_tao NVARCHAR(50) NULL,
    ten_nguoi_tao NVARCHAR(100) NULL,
    don_vi_tao NVARCHAR(100) NULL,
    ngay_tao DATETIME NULL,
    gio_tao NVARCHAR(8) NULL,
    trang_thai INT NOT NULL DEFAULT 1
);

-- frmkhoadatban: table locks; active 1/0, a child row has parent_id.
CREATE TABLE HopDong_KhoaDat_BenhVien (
    IDhopDong INT IDENTITY(1,1) PRIMARY KEY,
    hopDong NVARCHAR(50) NULL,
    parent_id INT NULL,
    active BIT NOT NULL DEFAULT 1
);

-- ===== orders & bills: open bills, order lines, split, cancel, reprint limits =====

-- frmdanhsachban_old (.3): a table has an open bill while TRANGTHAIHOADON is not N'Đã thanh toán'.
-- frmdatban_cashier_them opens one (nguoilap, ngaylap); frmhoadon_inlai counts reprints in solanin.
CREATE TABLE hoa_don (
    mahd INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    soban NVARCHAR(20) NULL,
    TRANGTHAIHOADON NVARCHAR(50) NULL,
    nguoilap NVARCHAR(50) NULL,
    ngaylap DATETIME NULL,
    solanin INT NULL
);

-- frmdanhsachban_old (.6, .7): tables with an order, per site; written by frmdatban_cashier_them.
CREATE TABLE tblsobandathem (
    soban NVARCHAR(20) NULL,
    communename NVARCHAR(100) NULL,
    trangthai INT NULL
);

-- frmdanhsachban_old (.9): items of a table not yet sent (ttkho = 'NO').
CREATE TABLE tblSanPhamCho (
    soban NVARCHAR(20) NULL,
    ttkho NVARCHAR(10) NULL
);

-- frmdatban_cashier_tachban (.3): a split table's header; dates are sent as 'dd/MM/yyyy' text. manhom is the group code
-- (the lines' table_holo_cart.sttnhom), sttnhom the table the group belongs to.
CREATE TABLE tbl_datban_chitiet (
    manhom NVARCHAR(50) NULL,
    sttnhom NVARCHAR(50) NULL,
    ngaybat NVARCHAR(20) NULL,
    ngaydat NVARCHAR(20) NULL,
    manguoilap NVARCHAR(50) NULL,
    pave NVARCHAR(50) NULL,
    nguoidat NVARCHAR(100) NULL,
    maban NVARCHAR(100) NULL,
    username NVARCHAR(50) NULL,
    manhomban NVARCHAR(500) NULL
);

-- frmdatban_cashier_tachban (.3): order lines; a line is deleted by id.
CREATE TABLE table_holo_cart (
    id INT IDENTITY(1,1) PRIMARY KEY,
    masp NVARCHAR(50) NULL,
    makhuyenmaichitiet NVARCHAR(50) NULL,
    magiamgiatheohoadon NVARCHAR(50) NULL,
    sttnhom NVARCHAR(50) NULL,
    tenhang NVARCHAR(200) NULL,
    sl_order FLOAT NULL,
    donvitinh NVARCHAR(50) NULL,
    giaban DECIMAL(18,2) NULL,
    thanhtien DECIMAL(18,2) NULL,
    thue FLOAT NULL,
    hesotiente FLOAT NULL,
    hesothue FLOAT NULL,
    chietkhautheomathang FLOAT NULL,
    taikho NVARCHAR(50) NULL,
    soluongtaikho FLOAT NULL,
    nguoinhanhang NVARCHAR(100) NULL,
    pavexuatkhotheomathang NVARCHAR(50) NULL,
    ngayxuatkhotungmathang NVARCHAR(20) NULL,
    gioxuatkhotungmathang NVARCHAR(8) NULL,
    nguoixuatkhotungmathang NVARCHAR(100) NULL,
    madathang NVARCHAR(50) NULL,
    claim NVARCHAR(50) NULL
);

-- frmdatban_cashier_sua_main, frmdatban_gommon: the dish lines of an open order (madatban = hoa_don.mahd); the
-- dish name comes from thucdon. The lines' own SQL in frmdatban_chitiet_them is built from hidden strings.
CREATE TABLE tbl_datban_monan (
    autoid INT IDENTITY(1,1) PRIMARY KEY,
    madatban NVARCHAR(20) NULL,
    mamonan NVARCHAR(20) NULL,
    soluong FLOAT NULL,
    dongia FLOAT NULL,
    phantramvat FLOAT NULL,
    tinhvat FLOAT NULL,
    phantram_pv FLOAT NULL,
    tinhpv FLOAT NULL,
    thanhtienchuathue FLOAT NULL,
    thanhtien FLOAT NULL
);

-- frmhoadon_dieuchinh_huybill: bills of a room/table (stopp = 0 while open), the change log, bookings.
CREATE TABLE Phonguser (
    sopp NVARCHAR(20) NULL,
    stopp BIT NOT NULL DEFAULT 0,
    makh NVARCHAR(20) NULL,
    LyDo NVARCHAR(255) NULL,
    MaNV NVARCHAR(20) NULL
);

CREATE TABLE chiettinhphong (
    Bill NVARCHAR(20) NULL,
    KieuCN NVARCHAR(10) NULL,
    MaNV NVARCHAR(20) NULL,
    LyDo NVARCHAR(255) NULL,
    NgayCN DATETIME NULL,
    MaQL NVARCHAR(20) NULL
);

CREATE TABLE DatBan (
    DatBan NVARCHAR(20) NULL,
    LyDo NVARCHAR(255) NULL,
    MaNV NVARCHAR(20) NULL
);

-- frmgioihaninlaihoadon: bill-reprint limits, listed while TINHTRANG = 1. The code reads the key as the
-- grid's first cell and names no other column, so ID, TENCHUONGTRINH and SOLANIN are guessed.
CREATE TABLE CHUONGTRINH_INBILL (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    TENCHUONGTRINH NVARCHAR(200) NULL,
    SOLANIN INT NULL,
    TINHTRANG INT NOT NULL DEFAULT 1
);

-- ===== menu & prices: dishes, categories, units, promotions, groups, norms, pricing phases =====

-- frmthucdon_sua: menu categories (CODE = 8, shop '' and shown).
CREATE TABLE DM_LOAI (
    MALOAI NVARCHAR(20) NULL,
    TENLOAI NVARCHAR(100) NULL,
    [LEVEL] INT NULL,
    CODE INT NULL,
    CUAHANGBAN NVARCHAR(20) NOT NULL DEFAULT N'',
    HIENTHI BIT NOT NULL DEFAULT 1
);

-- frmdonvitinh_them inserts MaDonVi; frmthucdon_sua lists MADV, TENDV: a unit is its one text, code and name.
CREATE TABLE DONVITINH (
    MaDonVi NVARCHAR(50) NULL,
    MADV AS MaDonVi,
    TENDV AS MaDonVi
);

CREATE TABLE NGUONCUNGCAP (
    NCU NVARCHAR(20) NULL,
    TENNCU NVARCHAR(200) NULL
);

-- frmthucdon_sua: promotions valid now (TRANGTHAI compared with 'TRUE').
CREATE TABLE KM_PHEPMAT (
    MAKHUYENMAI NVARCHAR(20) NULL,
    TENKHUYENMAI NVARCHAR(200) NULL,
    TU_NGAY DATETIME NULL,
    DEN_NGAY DATETIME NULL,
    TRANGTHAI BIT NOT NULL DEFAULT 1
);

CREATE TABLE CUAHANG_KHUYENMAI (
    MAKHUYENMAI NVARCHAR(20) NULL
);

-- frmthucdon_sua: the menu item it edits (VAT and service charge in per cent).
CREATE TABLE DM_MA (
    MAMA NVARCHAR(20) NULL,
    TENMA NVARCHAR(200) NULL,
    TENMAKHAC NVARCHAR(200) NULL,
    MALOAI NVARCHAR(20) NULL,
    MADV NVARCHAR(20) NULL,
    VAT FLOAT NULL,
    SERVICECHARRGE FLOAT NULL,
    YYMM NVARCHAR(4) NULL,
    NSD NVARCHAR(50) NULL,
    NCU NVARCHAR(20) NULL,
    MAKHUYENMAI NVARCHAR(20) NULL
);

-- frmthucdon_them: new menu items. The INSERT names its columns through link.source.<NAME> constants; each
-- constant must hold its own name (link.source.MATHUCDON = "MATHUCDON", ...). THOIGIAN is sent as
-- 'yyyy-MM-dd HH:mm:ss'.
CREATE TABLE thucdon (
    MATHUCDON NVARCHAR(20) NULL,
    TENTHUCDON NVARCHAR(200) NULL,
    FASTHUCDON NVARCHAR(50) NULL,
    MAHANGHOA NVARCHAR(20) NULL,
    DONVITINH NVARCHAR(20) NULL,
    GIAVON DECIMAL(18,2) NULL,
    GIABAN DECIMAL(18,2) NULL,
    THOIGIAN DATETIME NULL,
    TAIKHOAN NVARCHAR(50) NULL,
    VITRI NVARCHAR(50) NULL,
    MABANG NVARCHAR(20) NULL,
    MAUSAC NVARCHAR(50) NULL
);

-- frmthucdon_nhom_them: menu groups (the name is also the code).
CREATE TABLE THUCDON_NHOM (
    MA_TD_NHOM NVARCHAR(100) NULL,
    Ten NVARCHAR(100) NULL,
    Hienthi BIT NOT NULL DEFAULT 1,
    NGUOINHAP NVARCHAR(50) NULL,
    NGAYNHAP DATETIME NULL
);

-- frmloaithucdon_sua: menu categories by code mamoi.
CREATE TABLE tblloaithucdon (
    mamoi NVARCHAR(20) NULL,
    tenloai NVARCHAR(100) NULL,
    ghichu NVARCHAR(255) NULL
);

-- frmthucdon_capnhat_giaban_themthoigian: pre-order time of a dish, stored as 'HH:mm:ss' text.
CREATE TABLE thucdon_tungban (
    mama NVARCHAR(20) NULL,
    GioDatHangTruoc NVARCHAR(8) NULL
);

-- frmloainuocuong: drink renames; a new code is the next 'KH' code after the largest mamonmoi.
CREATE TABLE tenuongdatcu (
    mamonmoi NVARCHAR(20) NULL,
    tennuongdatmoi NVARCHAR(200) NULL,
    tencu NVARCHAR(200) NULL
);

-- frmthucdon_lapdinhmuc_capnhat_add: norm lines of a dish (quantity sent as text), in the order entered.
CREATE TABLE tbl_CTTDQL (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    MATD NVARCHAR(20) NULL,
    MAMH NVARCHAR(20) NULL,
    SLDM FLOAT NULL,
    TINHTRANG NVARCHAR(1) NOT NULL DEFAULT '0'
);

CREATE TABLE thucdon_loaiif_morong (
    id INT IDENTITY(1,1) PRIMARY KEY,
    tenmaloai NVARCHAR(200) NULL
);
GO

-- frmthucdon_lapdinhmuc_view: the norm lines of a dish, which frmthucdon_lapdinhmuc_capnhat_add enters into
-- tbl_CTTDQL (MAMH = the goods id that frmhanghoa_timkiem hands back); every line is taken from stock
-- (datrutonkho = 1), none has a formula (maloaian). The ingredient names come from thucdon_nhom_nguyenlieu,
-- a view over the goods (after DMHangHoa below).
CREATE VIEW thucdon_dinhluong AS
SELECT MATD AS mama, MAMH AS mama_goc, CAST(NULL AS INT) AS maloaian, SLDM AS soluong, 1 AS datrutonkho, ID AS thutukhac
FROM tbl_CTTDQL;
GO

-- frmthucdon_them: the colours a menu item can be shown in.
CREATE TABLE DM_MAUSAC (
    MAUSAC NVARCHAR(50) NOT NULL PRIMARY KEY
);

-- frmthucdon_giaidoan_phamviapdung_them: scopes that a pricing phase can apply to (LockedBy '0' = open).
CREATE TABLE _plTDToChuc (
    Id_plTDToChuc INT IDENTITY(1,1) PRIMARY KEY,
    Tentochuc NVARCHAR(200) NULL,
    LockedBy NVARCHAR(1) NOT NULL DEFAULT '0'
);

-- Pricing phases (procedure Create_TDGiaiDoanApDung) and their scopes (Create_plTDGiaiDoanApDungPhamVi).
-- The code names only the procedures; these two tables are the procedures' own.
CREATE TABLE TDGiaiDoanApDung (
    Id_TDGiaiDoanApDung INT IDENTITY(1,1) PRIMARY KEY,
    Ten NVARCHAR(200) NULL,
    GhiChu NVARCHAR(255) NULL,
    NgayBatDau DATETIME NULL,
    NgayKetThuc DATETIME NULL,
    LockedBy NVARCHAR(1) NOT NULL DEFAULT '0'
);

CREATE TABLE plTDGiaiDoanApDungPhamVi (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Id_TDGiaiDoanApDung INT NULL,
    Id_plTDToChuc INT NULL
);

-- ===== goods & stock: warehouses, goods, item types, packing specs, price increases =====

-- frmkhohang_them: a new warehouse and its voucher, in one batch. NGAYNHAP is sent as 'dd/MM/yyyy' text.
-- Id numbers the warehouses for frmhanghoa_sua, which lists them as NhomKho (a view below).
CREATE TABLE KHOHANG (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    MAKHOHANG NVARCHAR(20) NULL,
    TENKHOHANG NVARCHAR(200) NULL,
    DIACHI NVARCHAR(255) NULL,
    DIENTHOAI NVARCHAR(20) NULL
);

CREATE TABLE CHUNGTU (
    MANGUOINHAP NVARCHAR(100) NULL,
    NGAYNHAP NVARCHAR(20) NULL,
    NGAYCHUNGTU DATETIME NULL,
    TINHTRANGCHUNGTU NVARCHAR(1) NOT NULL DEFAULT '0',
    TIME_CREATE DATETIME NULL
);
GO

-- frmhanghoa_sua: warehouses (those of frmkhohang_them), item types, packing specs and goods, joined by id.
CREATE VIEW NhomKho AS SELECT Id, TENKHOHANG AS Name FROM KHOHANG;
GO

-- Item types. MAHANG and DVTINH are the code and unit that frmloaimathang_them saves through spu_insertdata
-- (its labels name them); the first commit's SQL names only Id and Name.
CREATE TABLE LoaiMH (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(100) NULL,
    MAHANG NVARCHAR(20) NULL,
    DVTINH NVARCHAR(50) NULL
);

-- Goods. The code names id, Idkho, IdloaiMH and IdQuyCach; TenHangHoa, TonKho, NgaySua and NguoiSua are what
-- udp_hanghoa_sua saves (its parameters name them). NgaySua is sent as text 'yyyy/M/d h:mm:ss tt'.
CREATE TABLE DMHangHoa (
    id INT IDENTITY(1,1) PRIMARY KEY,
    TenHangHoa NVARCHAR(200) NULL,
    IdloaiMH INT NULL,
    IdQuyCach INT NULL,
    Idkho INT NULL,
    TonKho BIT NOT NULL DEFAULT 0,
    NgaySua NVARCHAR(30) NULL,
    NguoiSua NVARCHAR(100) NULL
);
GO

-- frmthucdon_lapdinhmuc_view: the ingredients of the norm lines are goods, by id.
CREATE VIEW thucdon_nhom_nguyenlieu AS
SELECT CAST(id AS NVARCHAR(20)) AS mama, TenHangHoa AS tenma
FROM DMHangHoa;
GO

-- frmquycach_them: packing specs, reached as [THONGTINCHUNG].[dbo].[tb_quycach]. Id numbers them for the goods,
-- which list them as QuyCachDongGoi (a view below).
CREATE TABLE tb_quycach (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    ten NVARCHAR(100) NULL,
    ghichu NVARCHAR(255) NULL
);
GO

-- frmhanghoa_sua, frmhanghoa_timkiem: the packing specs that frmquycach_them adds.
CREATE VIEW QuyCachDongGoi AS SELECT Id, ten AS Name FROM [THONGTINCHUNG].[dbo].[tb_quycach];
GO

-- frmMain: price-increase orders still open (NhapXuat = '0').
CREATE TABLE TangGiam (
    Ngaygia DATETIME NULL,
    NhapXuat NVARCHAR(1) NULL
);

-- ===== customers & VIP: customers, VIP cards and card types, gifts, birthdays =====

-- frmkhachhang_sua: NGAYSINH and NGAYCAPNHAT are sent as 'yyyyMMdd'.
CREATE TABLE KHACH_HANG (
    MAKHACH NVARCHAR(20) NULL,
    TENKH NVARCHAR(100) NULL,
    NGAYSINH DATETIME NULL,
    PHAI NVARCHAR(10) NULL,
    CHOOHIEN NVARCHAR(255) NULL,
    DIEN_THOAI NVARCHAR(20) NULL,
    LOAIKH NVARCHAR(100) NULL,
    LUONG FLOAT NULL,
    MANHANVIEN NVARCHAR(20) NULL,
    NGAYCAPNHAT DATETIME NULL,
    SATISFIED_TYPE INT NULL,
    MAKHUVUC NVARCHAR(20) NULL,
    MAQUAN NVARCHAR(20) NULL
);

-- frmkhachhang_thevip_them: VIP-card holders; a new card's code follows the largest makh.
-- SP_INS_DMKHACHHANG_THEVIP fills it (makh = the card code, makhachhang = the chosen customer).
CREATE TABLE dmkhachhang (
    makh INT NULL,
    makhachhang NVARCHAR(20) NULL,
    maloaithe NVARCHAR(100) NULL,
    masothe NVARCHAR(50) NULL,
    ngaykichhoat DATETIME NULL,
    thoihan NVARCHAR(20) NULL,
    sdt_thevip NVARCHAR(20) NOT NULL DEFAULT N'0'
);

-- frmkhachhang_thevip_sua: VIP cards. ngaykichhoat is first because the form reads column 0 of
-- "select top 1 *" into its activation date; it is sent as 'dd/MM/yyyy, HH:mm:ss' text.
CREATE TABLE TB_the (
    ngaykichhoat NVARCHAR(30) NULL,
    makh_the NVARCHAR(20) NULL,
    makh NVARCHAR(20) NULL,
    mathe NVARCHAR(100) NULL,
    masothe NVARCHAR(50) NULL,
    thoihan NVARCHAR(20) NULL,
    sdt_thevip NVARCHAR(20) NOT NULL DEFAULT N'0'
);

-- frmloaithevip_sua: VIP card types by Mathe; it writes the name to Tenthe, the discount ("Mức giảm") to mucgiam
-- and the note to Ghichu. SP_SEL_S004_T_DMLOAITHE lists this table.
CREATE TABLE ThongTin_Tiepnhan (
    Mathe NVARCHAR(20) NULL,
    Tenthe NVARCHAR(100) NULL,
    mucgiam FLOAT NULL,
    dk_thanhtoan NVARCHAR(100) NULL,
    Ghichu NVARCHAR(255) NULL,
    Anh NVARCHAR(255) NULL
);

-- frmloaithevip_them: its new code follows the largest MA; its INSERT is built from hidden strings, so no
-- other column is known.
CREATE TABLE loaithevip_hue (
    MA NVARCHAR(20) NULL
);

-- frmnhacsinhnhat: date of the last birthday reminder per customer.
CREATE TABLE danhsachkhachhang (
    makhachhang NVARCHAR(20) NULL,
    ngaysandk DATETIME NULL
);

-- frmquatang_them: gifts (SOLUONG is a number sent in quotes) and their units.
CREATE TABLE DM_QT (
    MAQT INT IDENTITY(1,1) PRIMARY KEY,
    TENDONVITANG NVARCHAR(100) NULL,
    TENDONVINHAN NVARCHAR(100) NULL,
    TENDONVITINH NVARCHAR(50) NULL,
    SOLUONG FLOAT NULL,
    DIENGIAI NVARCHAR(255) NULL
);
GO

-- frmquatang_them lists the units that frmdonvitinh_them adds (it keeps the text, the id is only the list's value).
CREATE VIEW DM_DONVITINH AS SELECT MaDonVi AS DONVITINHID, MaDonVi AS TENDONVITINH FROM DONVITINH;
GO

-- ===== staff & admin: staff, users, keyboard groups, rights, limits, hours, devices, counters, funds =====

-- frmnhanvien_them inserts with no column list: these 9 columns, in this order.
CREATE TABLE NHANVIEN (
    MANV NVARCHAR(20) NULL,
    MATKHAU NVARCHAR(100) NULL,
    NGAYSINH DATETIME NULL,
    TINHTRANG NVARCHAR(10) NULL,
    SDT NVARCHAR(20) NULL,
    TENDANGNHAP NVARCHAR(50) NULL,
    CMND NVARCHAR(20) NULL,
    MADX NVARCHAR(20) NULL,
    TINHTRANGBH NVARCHAR(10) NULL
);

CREATE TABLE DANHXUNG (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    DANHXUNG NVARCHAR(50) NULL
);

-- frmkhachhang_sua: staff logins linked to a customer.
CREATE TABLE [LOGIN] (
    USERNAME NVARCHAR(50) NULL,
    MANHANVIEN NVARCHAR(20) NULL
);

-- frmngoaite_them adds users (ThoiGian sent as 'dd/MM/yyyy' text); frmconnectprint sets TenMayIn.
CREATE TABLE dm_nguoidung (
    TenDangnhap NVARCHAR(50) NULL,
    MatKhau NVARCHAR(100) NULL,
    ThoiGian NVARCHAR(20) NULL,
    HoTen NVARCHAR(100) NULL,
    MaTaiKhoan NVARCHAR(20) NULL,
    TenMayIn NVARCHAR(200) NULL
);

-- frmnguoidung_nhom_them: keyboard groups.
CREATE TABLE BANPHIM_NHOM (
    BAN_PHIM NVARCHAR(50) NULL,
    PHIM NVARCHAR(50) NULL
);

-- frmquan_them: staff composition; id like 'NS...'.
CREATE TABLE THANHPHANNHANSU (
    id NVARCHAR(20) NULL,
    manhansu NVARCHAR(20) NULL,
    makhuvuc NVARCHAR(100) NULL,
    chucvu NVARCHAR(100) NULL
);

-- frmgioihaninlaihoadon: rights per function and job (DANHSACHQUYEN is ';'-separated).
CREATE TABLE CV_CHUCNANG (
    ID_CHUCNANG NVARCHAR(50) NULL,
    ID_CV NVARCHAR(50) NULL,
    TINHTRANG INT NOT NULL DEFAULT 1,
    DANHSACHQUYEN NVARCHAR(500) NULL
);
-- seed: the main window hands the form its own name as ID_CHUCNANG and the account as ID_CV.
INSERT INTO CV_CHUCNANG (ID_CHUCNANG, ID_CV, TINHTRANG, DANHSACHQUYEN) VALUES (N'frmgioihaninlaihoadon', N'admin', 1, N'Thêm;Xóa');

-- frmgioihankymoi_them: signing limits of a staff member; xoadong = 1 closes an open one.
CREATE TABLE tbl_baolanh (
    manhanvien NVARCHAR(20) NULL,
    LanhTu DATETIME NULL,
    LanhDen DATETIME NULL,
    xoadong BIT NOT NULL DEFAULT 0
);

-- frmgioquydinh: one settings row that the form only reads and UPDATEs (seeded below).
CREATE TABLE GIOQUY (
    GIAVEQUY INT NULL,
    NGAYUPDATE DATETIME NULL
);

-- frmthemgiolamviec: time-clock devices (MayChuThiBiTrue = 1 for the master device).
CREATE TABLE tbl_CCManager (
    MaCC NVARCHAR(20) NULL,
    MayChuThiBiTrue BIT NOT NULL DEFAULT 0
);

-- Working hours per device, kept by procLoadLamviec (the code names only the procedure). Times are text as
-- typed ('hh:mm:ss' / 'hh:mm').
CREATE TABLE tbl_CCLamViec (
    MaCC NVARCHAR(20) NULL,
    GioVao NVARCHAR(10) NULL,
    GioRa NVARCHAR(10) NULL,
    GioVaoTu NVARCHAR(10) NULL,
    GioVaoDen NVARCHAR(10) NULL,
    GioRaTu NVARCHAR(10) NULL,
    GioRaDen NVARCHAR(10) NULL,
    NgayCapNhat DATETIME NOT NULL DEFAULT GETDATE()
);

-- Counters, kept by proc_quay (frmquay_sua). The add form's INSERT is built from hidden strings, so the table
-- and column names are the procedure's own.
CREATE TABLE DM_QUAY (
    MAQUAY NVARCHAR(20) NULL,
    TENQUAY NVARCHAR(100) NULL,
    GHICHU NVARCHAR(255) NULL
);

-- frmquytien_them: fund configuration; the two dates are stored as typed.
CREATE TABLE data_quycach_them (
    tungay NVARCHAR(20) NULL,
    denngay NVARCHAR(20) NULL
);

-- ===== reports: dish revenue, booking statistics =====

-- frmbaocaodoanhthu_tungmonan: sales and their lines (related by ID = IDBanHang).
CREATE TABLE BanHang (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    TenMatHang NVARCHAR(200) NULL,
    HienThi NVARCHAR(50) NULL,
    GiaBan DECIMAL(18,2) NULL,
    CostDetailID INT NULL,
    BanHangCTID INT NULL,
    NgayGioBan DATETIME NULL
);

CREATE TABLE BanHangChiTiet (
    BanHangCTID INT IDENTITY(1,1) PRIMARY KEY,
    IDBanHang INT NULL,
    NgayGio DATETIME NULL,
    NgayGioBan DATETIME NULL,
    DonGia DECIMAL(18,2) NULL,
    SoLuong FLOAT NULL
);

-- frmthongkebooking: bookings, their rooms/tables, customers and printed bills; tbbut lists the statuses.
CREATE TABLE booking_home (
    mahoadon NVARCHAR(20) NULL,
    mabooking NVARCHAR(20) NULL,
    ngaytao DATETIME NULL
);

CREATE TABLE booking_room_online (
    mabooking NVARCHAR(20) NULL,
    tenphong NVARCHAR(100) NULL,
    tenpro NVARCHAR(100) NULL,
    ngay DATETIME NULL,
    ngaydat DATETIME NULL
);

CREATE TABLE booking_customer (
    mabooking NVARCHAR(20) NULL,
    mahoadon NVARCHAR(20) NULL,
    ngay DATETIME NULL,
    trangthai NVARCHAR(50) NULL
);

CREATE TABLE print_bill (
    ma NVARCHAR(20) NULL,
    tenquay NVARCHAR(100) NULL
);

CREATE TABLE tbbut (
    bubi NVARCHAR(50) NULL,
    buubi NVARCHAR(100) NULL
);
GO

-- ===== stored procedures =====

-- frmdatban_cashier_tachban: returns the temporary (held) bills of the target table, or one row when the target is no
-- table (none chosen); any row blocks the split.
CREATE PROCEDURE sp_tao_hoadon_tam_thoi
    @madatban NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dmban WHERE maban = @madatban)
        SELECT N'' AS mahd, @madatban AS maban, NULL AS ngaytao;
    ELSE
        SELECT mahd, maban, ngaytao FROM tamhoadon WHERE maban = @madatban OR mahd = @madatban;
END
GO

-- frmkhachhang_thevip_them: the card types by code (MALOAITHE, shown and chosen), which the card row keeps in
-- TB_the.mathe and the order screen's VIP look-up joins on.
CREATE PROCEDURE SP_SEL_S004_T_DMLOAITHE
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Mathe AS MALOAITHE FROM ThongTin_Tiepnhan ORDER BY Mathe;
END
GO

-- frmkhachhang_thevip_them: issues a VIP card. The holder row keeps the card code (the next code is taken from
-- its largest makh); the card row is what frmkhachhang_thevip_sua edits. @SDT_THEVIP = N'0': not from the website.
CREATE PROCEDURE SP_INS_DMKHACHHANG_THEVIP
    @MAKH_THE NVARCHAR(20),
    @MAKH NVARCHAR(20),
    @MALOAITHE NVARCHAR(100),
    @MASOTHE NVARCHAR(50),
    @NGAYKICHHOAT NVARCHAR(30),
    @THOIHAN NVARCHAR(20),
    @SDT_THEVIP NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dmkhachhang (makh, makhachhang, maloaithe, masothe, ngaykichhoat, thoihan, sdt_thevip)
    VALUES (@MAKH_THE, @MAKH, @MALOAITHE, @MASOTHE, @NGAYKICHHOAT, @THOIHAN, @SDT_THEVIP);
    INSERT INTO TB_the (ngaykichhoat, makh_the, makh, mathe, masothe, thoihan, sdt_thevip)
    VALUES (@NGAYKICHHOAT, @MAKH_THE, @MAKH, @MALOAITHE, @MASOTHE, @THOIHAN, @SDT_THEVIP);
END
GO

-- frmquay_sua: 'sua' changes a counter's name and note by code; 'them' adds one.
CREATE PROCEDURE proc_quay
    @action NVARCHAR(10),
    @ten NVARCHAR(100),
    @ghichu NVARCHAR(255),
    @ma NVARCHAR(20)
AS
BEGIN
    SET NOCOUNT ON;
    IF @action = 'sua'
    BEGIN
        UPDATE DM_QUAY SET TENQUAY = @ten, GHICHU = @ghichu WHERE MAQUAY = @ma;
    END
    ELSE IF @action = 'them'
    BEGIN
        INSERT INTO DM_QUAY (MAQUAY, TENQUAY, GHICHU) VALUES (@ma, @ten, @ghichu);
    END
END
GO

-- frmthemgiolamviec: stores the working hours of device @ccphu and returns nothing.
-- @timeFrom/@timeto: the device's in/out time (dtpgiovao, dtpgiora); @giovao_tu/@giovao_den: the check-in window
-- (txtgiovao, txtgiovao2); @giora_tu/@giora_den: the check-out window (txtgiora, txtgiora2).
CREATE PROCEDURE procLoadLamviec
    @ccphu NVARCHAR(20),
    @timeFrom NVARCHAR(10),
    @timeto NVARCHAR(10),
    @giovao_tu NVARCHAR(10) = NULL,
    @giovao_den NVARCHAR(10) = NULL,
    @giora_tu NVARCHAR(10) = NULL,
    @giora_den NVARCHAR(10) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT MaCC FROM tbl_CCLamViec WHERE MaCC = @ccphu)
    BEGIN
        UPDATE tbl_CCLamViec
        SET GioVao = @timeFrom, GioRa = @timeto, GioVaoTu = @giovao_tu, GioVaoDen = @giovao_den,
            GioRaTu = @giora_tu, GioRaDen = @giora_den, NgayCapNhat = GETDATE()
        WHERE MaCC = @ccphu;
    END
    ELSE
    BEGIN
        INSERT INTO tbl_CCLamViec (MaCC, GioVao, GioRa, GioVaoTu, GioVaoDen, GioRaTu, GioRaDen, NgayCapNhat)
        VALUES (@ccphu, @timeFrom, @timeto, @giovao_tu, @giovao_den, @giora_tu, @giora_den, GETDATE());
    END
END
GO

-- frmhanghoa_sua: saves goods @id (called without EXEC as the batch's first statement). Item type, packing spec
-- and warehouse are ids; @tonkho is '1' or '0'.
CREATE PROCEDURE udp_hanghoa_sua
    @tenhanghoa NVARCHAR(200),
    @loaimh INT,
    @quycach INT,
    @kho INT,
    @tonkho BIT,
    @ngaysua NVARCHAR(30),
    @nguoisua NVARCHAR(100),
    @id INT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE DMHangHoa
    SET TenHangHoa = @tenhanghoa, IdloaiMH = @loaimh, IdQuyCach = @quycach, Idkho = @kho,
        TonKho = @tonkho, NgaySua = @ngaysua, NguoiSua = @nguoisua
    WHERE id = @id;
END
GO

-- frmloaimathang_them: adds an item type; the parameters are code, name, unit in this order.
CREATE PROCEDURE spu_insertdata
    @p1 NVARCHAR(20),
    @p2 NVARCHAR(100),
    @p3 NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO LoaiMH (MAHANG, Name, DVTINH) VALUES (@p1, @p2, @p3);
END
GO

-- frmloaimathang_them (through clsketqua.spu_ketqua): the largest code in use for the key, '' when none;
-- the caller makes the next code from it. Only the key 'MAHANG' (item-type codes) is used.
CREATE PROCEDURE SPU_CHECK_SYS
    @ma NVARCHAR(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @ketqua NVARCHAR(20);
    SET @ketqua = '';
    IF @ma = 'MAHANG'
    BEGIN
        SELECT @ketqua = ISNULL(MAX(MAHANG), '') FROM LoaiMH;
    END
    SELECT @ketqua AS KETQUA;
END
GO

-- frmthucdon_giaidoan_them (through clsFuc, values by position): adds a pricing phase;
-- @lockedby is '1' when public.
CREATE PROCEDURE Create_TDGiaiDoanApDung
    @ten NVARCHAR(200),
    @ghichu NVARCHAR(255),
    @ngaybatdau DATETIME,
    @ngayketthuc DATETIME,
    @lockedby NVARCHAR(1)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO TDGiaiDoanApDung (Ten, GhiChu, NgayBatDau, NgayKetThuc, LockedBy)
    VALUES (@ten, @ghichu, @ngaybatdau, @ngayketthuc, @lockedby);
END
GO

-- frmthucdon_giaidoan_phamviapdung_them (through clsFuc, values by position): links a phase to a scope.
CREATE PROCEDURE Create_plTDGiaiDoanApDungPhamVi
    @idgiaidoan INT,
    @Id_plTDToChuc INT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO plTDGiaiDoanApDungPhamVi (Id_TDGiaiDoanApDung, Id_plTDToChuc) VALUES (@idgiaidoan, @Id_plTDToChuc);
END
GO

-- ===== seed rows =====

-- frmgioquydinh only reads and UPDATEs this row.
INSERT INTO GIOQUY (GIAVEQUY, NGAYUPDATE) VALUES (0, GETDATE());
GO
