/*
 * Runs the main ribbon window: it applies a saved color scheme, checks license activation and
 * database reachability on load, opens child forms either as tabs in ksy or as modal dialogs, and
 * refreshes tray notices from the database on a timer. kzr goes to every settings, logging and
 * database call. kzt holds the user name set through USER_MAIN and is handed to most child forms.
 * On load the order is theme, then the license check, then a connection probe; menus and the home
 * page come only after the probe succeeds. The edit menus first pick a row, then prefill an edit
 * form from it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using System.Management;
using System.Data.SqlClient;
using System.Collections.Generic;
using IDR;
using CauHinhSerVer_version2;
using Microsoft.Win32;
using App.Holders;

using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing.Text;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace PellaLio
{
    public partial class frmMain : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// The setter writes both kzt and ksx.Text, while the getter reads only kzt. OpenTab logs
        /// with kzt, but OpenHomePage reads the name back from ksx.Text through NumberTrimmer.Trim.
        /// </summary>
        public string USER_MAIN
        {
            get { return kzt; }
            set { kzt = value; ksx.Text = value; }
        }

        //KIỂM TRA, NẾU ĐÃ MỞ THÌ KHÔNG MỞ NỮA
        private bool IsTabOpen(string _ParentName)
        {
            // Tabs are matched on their exact Text, so a caption must be spelled the same here and
            // in TabFinder.CreateTab. The first match is also selected, so a second click on a
            // menu brings the open tab forward instead of adding a duplicate.
            for (int i = 0; i < ksy.Tabs.Count; i++)
            {
                if (ksy.Tabs[i].Text == _ParentName)
                {
                    ksy.SelectedTabIndex = i;
                    return true;
                }
            }
            return false;
        }

        //THIẾT LẬP MÀU CHO PHẦN MỀM
        private void ApplyTheme()
        {
            // The scheme name is read from a path built from SingletonHolder420.Get() plus a
            // resource string. Every theme handler below writes to the same path, so both sides
            // must keep building it identically.
            var sdata = SettingsReader.Read(kzr, SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            // These are separate ifs on one value, so at most one matches. An unknown or missing
            // name applies nothing and the form keeps its current theme. "officelight" and
            // "blue2010" both give the Office 2010 blue scheme, and "blue2012" gives the Windows 7
            // scheme.
            if (sdata == "blue")
            {
                Office2007Theme.Apply(this, eOffice2007ColorScheme.Blue);
            }
            if (sdata == "silver")
            {
                Office2007Theme.Apply(this, eOffice2007ColorScheme.Silver);
            }
            if (sdata == "black")
            {
                Office2007Theme.Apply(this, eOffice2007ColorScheme.Black);
            }
            if (sdata == "green")
            {
                Office2007Theme.Apply(this, eOffice2007ColorScheme.Green);
            }
            if (sdata == "officelight")
            {
                Office2010Theme.Apply(this, eOffice2010ColorScheme.Blue);
            }
            if (sdata == "blue2010")
            {
                Office2010Theme.Apply(this, eOffice2010ColorScheme.Blue);
            }
            if (sdata == "silver2010")
            {
                Office2010Theme.Apply(this, eOffice2010ColorScheme.Silver);
            }
            if (sdata == "black2010")
            {
                Office2010Theme.Apply(this, eOffice2010ColorScheme.Black);
            }
            if (sdata == "blue2012")
            {
                Windows7Theme.Apply(this, eWindows7ColorScheme.Blue);
            }
        }

        //MÀU XANH WINDOWS 
        private void ThemeBlue_Click(object sender, EventArgs e)
        {
            // Each theme handler saves its scheme name first and then calls ApplyTheme, which
            // reads it back. Swapping the two calls would apply the previous setting. The saved
            // name is also what frmMain_Load applies on the next start.
            SettingsWriter.Write(kzr, "blue", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU XÁM WINDOWS 
        private void ThemeSilver_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "silver", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU ĐEN WINDOWS 
        private void ThemeBlack_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "black", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU XANH LÁ
        private void ThemeGreen_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "green", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU XANH OFFICE 2010
        private void ThemeBlue2010_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "blue2010", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU XÁM OFFICE 2010
        private void ThemeSilver2010_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "silver2010", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU BLACK OFFICE 2010
        private void ThemeBlack2010_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "black2010", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU XANH WINDOWS 7
        private void ThemeBlue2012_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "blue2012", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MÀU XANH THÔNG THƯỜNG
        private void ThemeOfficeLight_Click(object sender, EventArgs e)
        {
            SettingsWriter.Write(kzr, "officelight", SingletonHolder420.Get() + ResourceStrings.GetString2(271875));
            ApplyTheme();
        }

        //MỞ TRANG CHỦ
        private void OpenHomePage()
        {
            // The caption is also the lookup key in IsTabOpen, so calling this again only
            // reselects the existing home tab.
            if (!IsTabOpen("Trang chủ"))
            {
                SuperTabItem tabItem = TabFinder.CreateTab(ksy, "Trang chủ");
                PellaLio.Admin.frmtrangchu TangDon = new PellaLio.Admin.frmtrangchu();
                TangDon.TAIKHOAN = Convert.ToString(NumberTrimmer.Trim(ksx.Text));
                // A Form must have TopLevel false before it can be added to another control's
                // Controls collection; Dock Fill then sizes it to the tab page. Unlike OpenTab,
                // this leaves the border style as the form sets it.
                TangDon.TopLevel = false;
                TangDon.Dock = DockStyle.Fill;
                tabItem.AttachedControl.Controls.Add(TangDon);
                TangDon.Show();
                ksy.SelectedTabIndex = ksy.Tabs.Count - 1;
                // The user name logged here is the trimmed ksx text, with caption "Trang chủ" and
                // action "Hiển thị".
                ActivityLogger.Log(kzr, Convert.ToString(NumberTrimmer.Trim(ksx.Text)), "Trang chủ", "Hiển thị");
            }
        }

        //KIỂM TRA KÍCH HOẠT BẢN QUYỀN
        private bool NeedsLicenseActivation()
        {
            string sKeyPhanMem;
            RegistryKey sRegistryKey;
            string sHienTai;
            string sSetting;

            try
            {
                // The expected key joins SingletonHolder087.Get() with the machine id, so a stored
                // activation value matches only on the machine where it was made.
                sKeyPhanMem = SingletonHolder087.Get() + MachineInfo.GetMachineId();
                sRegistryKey = Registry.CurrentUser.OpenSubKey("Software\\QuaviRia");
                if (sRegistryKey == null)
                {
                    // A missing "Software\QuaviRia" key under the current user counts as
                    // unlicensed, so a new user on the same machine is asked to activate again.
                    return true;
                }
                else
                {
                    sHienTai = Convert.ToString(sRegistryKey.GetValue("Key"));
                    // The stored "Key" value is compared as a string with the freshly encoded key;
                    // any difference means activation is needed.
                    sSetting = StaticHolder096.Encode(sKeyPhanMem, true);
                    if (sHienTai != sSetting)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                DialogResult Traloi = MessageBox.Show("Trình kích hoạt bản quyền phát sinh lỗi" + ExceptionFormatter.Get(ex));
                return false;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The theme is applied before the license and connection checks, so it takes effect
            // even when those checks stop the load.
            ApplyTheme();
            //KIỂM TRA KÍCH HOẠT BẢN QUYỀN
            if (NeedsLicenseActivation())
            {
                PellaLio.Admin.frmdangkybanquyen DangKyBanQuyen = new PellaLio.Admin.frmdangkybanquyen();
                DialogResult traloidangkybanquyen = DangKyBanQuyen.ShowDialog();
            }
            else
            {
                //KIỂM TRA KẾT NỐI CSDL
                try
                {
                    // Opening and closing the connection is only a probe. MenuEnabler.Enable(kso)
                    // and OpenHomePage run only if Open succeeds, and an exception from any step
                    // in this block ends in the connection error message.
                    SqlConnection cn = SingletonHolder391.Create(kzr);
                    cn.Open();
                    cn.Close();
                    MenuEnabler.Enable(kso);
                    OpenHomePage();
                }
                catch (Exception)
                {
                    SingletonHolder189.ShowConnectionError();
                }
            }
        }

        //KIỂM TRA THÔNG BÁO
        private void CheckPriceIncreases()
        {
            // Each notice runs only while its checkable control is checked (kvi here). Unchecking
            // it stops the query but leaves the tray icon in its last shown or hidden state.
            if (ControlChecker.IsChecked(kvi))
            {
                try
                {
                    // One or more rows in TangGiam with NhapXuat '0' raise the notice; the number
                    // of rows is not shown.
                    var Sql = "Select Ngaygia From TangGiam Where NhapXuat ='0'";
                    var dt = SingletonHolder446.GetTable(kzr, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        NotifyTitleSetter.Set(kst, "Có đơn hàng tăng giá xin hãy kiểm tra lại");
                        kst.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
                        StaticHolder458.Set(kst, "Bạn vui lòng kiểm tra");
                        // The balloon is given a 500 millisecond timeout and the icon made
                        // visible. A later tick that finds no rows hides the icon again, so it
                        // follows the latest query result.
                        kst.ShowBalloonTip(500);
                        kst.Visible = true;
                    }
                    else
                    {
                        kst.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown in a message box and not rethrown, so the remaining checks
                    // in the same tick still run.
                    DialogResult Traloiphanhoi = MessageBox.Show(ExceptionFormatter.Get(ex), "Thông báo hệ thống");
                }
            }
        }

        //KIỂM TRA HÀNG THIẾU
        private void CheckLowStock()
        {
            if (ControlChecker.IsChecked(kuw))
            {
                try
                {
                    // The query text is built from resource strings around three renderings of
                    // this one date, from DateFormatter2, DateSerializer and SingletonHolder450.
                    // Each takes today by ref.
                    DateTime today = DateProvider2.Get(kzr);
                    string Sql = ResourceStrings.GetString2(272536) + DateFormatter2.Get(ref today) + ResourceStrings.GetString2(1087);
                    Sql = Sql + ResourceStrings.GetString2(272738) + DateSerializer.Get(ref today) + ResourceStrings.GetString2(272787) + SingletonHolder450.Get(ref today) + ResourceStrings.GetString2(1087);
                    var dt = SingletonHolder446.GetTable(kzr, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        string mQry = "";
                        // Every returned MaVT is passed through QueryBuilder.Format with a comma
                        // separator, in row order, and the result is added to the balloon title.
                        // Each inner list holds one code, so each row makes one call; rows A1 then
                        // B2 pass A1 and then B2.
                        foreach (DataRow row in dt.Rows)
                        {
                            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
                            lst.Add(Convert.ToString(row["MaVT"]));
                            foreach (var item in lst)
                            {
                                mQry = QueryBuilder.Format(mQry, ",", item);
                            }
                        }
                        NotifyTitleSetter.Set(kts, ResourceStrings.GetString2(272858) + Convert.ToString(mQry));
                        kts.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
                        StaticHolder458.Set(kts, ResourceStrings.GetString2(272943));
                        kts.ShowBalloonTip(500);
                        // Same show and hide pattern as the price notice, on kts.
                        kts.Visible = true;
                    }
                    else
                    {
                        kts.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    DialogResult Traloiphanhoi = MessageBox.Show(ExceptionFormatter.Get(ex), "Thông báo hệ thống");
                }
            }
        }

        //KIỂM TRA KIỂM KÊ
        private void CheckStockTaking()
        {
            if (ControlChecker.IsChecked(kwk))
            {
                try
                {
                    DateTime today = DateProvider2.Get(kzr);
                    string Sql = ResourceStrings.GetString2(273013) + DateFormatter2.Get(ref today) + ResourceStrings.GetString2(1087);
                    // The query is built as in CheckLowStock but from other resource strings; any
                    // returned row counts as a stock-taking in progress.
                    Sql = Sql + ResourceStrings.GetString2(125951) + DateSerializer.Get(ref today) + ResourceStrings.GetString2(125988) + SingletonHolder450.Get(ref today) + ResourceStrings.GetString2(1087);
                    var dt = SingletonHolder446.GetTable(kzr, Sql);
                    if (dt.Rows.Count > 0)
                    {
                        // The title takes kxl.Text as that control holds it now, not a value from
                        // the query.
                        NotifyTitleSetter.Set(ktp, "Kho" + kxl.Text + "đang kiểm kê");
                        ktp.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
                        StaticHolder458.Set(ktp, "Bạn vui lòng kiểm tra");
                        ktp.ShowBalloonTip(500);
                        ktp.Visible = true;
                    }
                    else
                    {
                        ktp.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    DialogResult Traloiphanhoi = MessageBox.Show(ExceptionFormatter.Get(ex), "Thông báo hệ thống");
                }
            }
        }

        //KIỂM TRA
        private void CheckTimer_Tick(object sender, EventArgs e)
        {
            // The three checks run in this order on every tick. Each catches its own exceptions,
            // so a failure in one still lets the later ones run.
            CheckPriceIncreases();
            CheckLowStock();
            CheckStockTaking();
        }
    }

    partial class frmMain
    {
        //MỞ MỘT FORM THÀNH TAB, GIỐNG TRANG CHỦ
        private void OpenTab(string caption, Form form)
        {
            // When the caption is already open, the existing tab is reselected and the passed form
            // is not attached.
            if (!IsTabOpen(caption))
            {
                SuperTabItem tabItem = TabFinder.CreateTab(ksy, caption);
                form.TopLevel = false;
                // With the border removed, the embedded form shows no title bar inside the tab.
                // TopLevel must be false before the form is added to the tab's controls.
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                tabItem.AttachedControl.Controls.Add(form);
                form.Show();
                ksy.SelectedTabIndex = ksy.Tabs.Count - 1;
                // Unlike OpenHomePage, the log here uses kzt as the user name.
                ActivityLogger.Log(kzr, kzt, caption, "Hiển thị");
            }
        }

        //MỞ MỘT FORM DẠNG HỘP THOẠI; ĐÓNG XONG THÌ GIẢI PHÓNG NGAY (FORM ĐỂ LẠI CHO BỘ THU GOM RÁC SẼ GIẢI PHÓNG TÀI NGUYÊN
        //CỦA CỬA SỔ TRÊN LUỒNG KHÁC, ĐIỀU MÀ MONO TRÊN X11 KHÔNG CHỊU ĐƯỢC)
        private void OpenDialog(Form form)
        {
            // ShowDialog blocks until the form closes, so values a form hands back through its
            // callbacks are set by the time this returns. The form is disposed on leaving the
            // using block and must not be used after the call.
            using (form)
            {
                form.ShowDialog();
            }
        }

        private void mnuDanhSachBan_Click(object sender, EventArgs e)
        {
            // Both table views open as tabs rather than dialogs, each given kzt through
            // taikhoan_danhsachban.
            OpenTab("Danh sách bàn", new PellaLio.Admin.frmdanhsachban_old { taikhoan_danhsachban = kzt });
        }

        private void mnuSoDoBan_Click(object sender, EventArgs e)
        {
            OpenTab("Sơ đồ bàn", new PellaLio.Admin.frmdanhsachban_telrizo { taikhoan_danhsachban = kzt });
        }

        private void mnuKhoaDatBan_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmkhoadatban());
        }

        private void mnuHoaDonDieuChinh_Click(object sender, EventArgs e)
        {
            // txtthungan is a control on the form; it is filled in before the dialog is shown.
            PellaLio.Admin.frmhoadon_dieuchinh_thanhtoan form = new PellaLio.Admin.frmhoadon_dieuchinh_thanhtoan();
            form.txtthungan.Text = kzt;
            OpenDialog(form);
        }

        private void mnuGioiHanInLai_Click(object sender, EventArgs e)
        {
            // kzt is passed as both taikhoan and IDNV, and ID_CHUCNANG is given the form's own
            // class name.
            OpenDialog(new PellaLio.Admin.frmgioihaninlaihoadon { taikhoan = kzt, IDNV = kzt, ID_CHUCNANG = "frmgioihaninlaihoadon" });
        }

        private void mnuThemThucDon_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmthucdon_them { TAIKHOAN_them = kzt });
        }

        private void mnuGiaiDoan_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmthucdon_giaidoan_them { TAIKHOAN_them = kzt });
        }

        //CHỌN MÓN, RỒI XEM ĐỊNH MỨC CỦA MÓN
        private void mnuDinhMuc_Click(object sender, EventArgs e)
        {
            string[] dish = null;
            // GetData runs while the modal search dialog is open, so dish is set before OpenDialog
            // returns. If the search closes without calling it, dish stays null and the second
            // dialog is skipped. The array order mama, tenma, dvtma is what the indexes below
            // read.
            OpenDialog(new PellaLio.Admin.frmthucdon_timkiem { GetData = (mama, tenma, dvtma) => dish = new[] { mama, tenma, dvtma } });
            if (dish != null)
                OpenDialog(new PellaLio.Admin.frmthucdon_lapdinhmuc_view { txtmama = { Text = dish[0] }, txttenma = { Text = dish[1] }, textUnit = { Text = dish[2] } });
        }

        private void mnuDatMonTruoc_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmthucdon_capnhat_giaban_themthoigian());
        }

        private void mnuLoaiNuocUong_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmloainuocuong { TAIKHOAN_nuocuong = kzt });
        }

        private void mnuThemHangHoa_Click(object sender, EventArgs e)
        {
            // kzt is given as both TAIKHOAN and fullname.
            OpenDialog(new PellaLio.Admin.frmhanghoa_them { TAIKHOAN = kzt, fullname = kzt });
        }

        private void mnuNhaCungCap_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmnhacungcap_them { fullname = kzt });
        }

        private void mnuBanTruc_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.SalesCatalogForm());
        }

        private void mnuTheVip_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmkhachhang_thevip_them { TAIKHOAN_them = kzt });
        }

        private void mnuLoaiTheVip_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmloaithevip_them { TAIKHOAN = kzt });
        }

        private void mnuQuaTang_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmquatang_them { TAIKHOAN_them = kzt });
        }

        private void mnuQuaTangKhachHang_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmkhachhang_quattang_them { TAIKHOAN_them = kzt });
        }

        private void mnuMaKhuyenMai_Click(object sender, EventArgs e)
        {
            OpenDialog(new JalteZo.Admin.frmmasokhuyenmai_them { TAIKHOAN = kzt });
        }

        private void mnuNhacSinhNhat_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmnhacsinhnhat { taikhoan = kzt });
        }

        private void mnuNhanVien_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmnhanvien_them { TAIKHOAN = kzt });
        }

        private void mnuBanPhimNhom_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmnguoidung_nhom_them());
        }

        private void mnuTaiKhoan_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmngoaite_them());
        }

        private void mnuThanhPhanNhanSu_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmquan_them { TAIKHOAN = kzt });
        }

        private void mnuDanhMucBan_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmdanhmucban_them());
        }

        private void mnuQuay_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmquay_them { TAIKHOAN_them = kzt });
        }

        private void mnuLoaiPhieuThu_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmphieuthu_loai_them { TAIKHOAN_them = kzt });
        }

        private void mnuQuyTien_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmquytien_them { TAIKHOAN_them = kzt });
        }

        private void mnuGioiHanKyMoi_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmgioihankymoi_them());
        }

        private void mnuGioQuyDinh_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmgioquydinh { TAIKHOAN = kzt });
        }

        private void mnuGioLamViec_Click(object sender, EventArgs e)
        {
            OpenDialog(new TimekeeperSoft.Admin.frmthemgiolamviec());
        }

        private void mnuMayIn_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmconnectprint { TAIKHOAN = kzt });
        }

        private void mnuDoanhThuMonAn_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmbaocaodoanhthu_tungmonan());
        }

        private void mnuThongKeBooking_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmthongkebooking());
        }

        private void mnuBaoCaoQuay_Click(object sender, EventArgs e)
        {
            OpenDialog(new PellaLio.Admin.frmbaocao_quay_cas_time { USER = kzt });
        }

        //CHỌN DÒNG CẦN SỬA: LƯỚI CÁC DÒNG CỦA BẢNG (CÂU SQL KHÔNG NHẬN GIÁ TRỊ NGƯỜI DÙNG)
        private DataRow ChonDong(string sql)
        {
            // The chosen DataRow is captured through GetData while the modal dialog is open. Null
            // means the dialog closed without a choice, and each caller returns early on it.
            DataRow chon = null;
            OpenDialog(new PellaLio.Admin.frmchondong { sql = sql, GetData = row => chon = row });
            return chon;
        }

        //ĐỌC DÒNG CÓ MÃ VỪA CHỌN Ở FORM TÌM KIẾM
        private DataRow DocDong(string sql, string ma)
        {
            // A null code means the search form closed without a pick, so no query runs.
            if (ma == null)
            {
                return null;
            }
            // The code is bound as the @ma parameter, not spliced into the SQL text. Fill opens
            // the connection itself and closes it again, and both objects are disposed on leaving.
            // When several rows match, only the first is returned.
            using (SqlConnection con = kzr.GetConnection())
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                da.SelectCommand.Parameters.AddWithValue("@ma", ma);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
        }

        private void mnuSuaThucDon_Click(object sender, EventArgs e)
        {
            // ISNULL turns a NULL VAT or SERVICECHARRGE into 0, so those boxes show 0 rather than
            // an empty string. The column names here must match the ones read below.
            DataRow r = ChonDong("select MAMA, TENMA, TENMAKHAC, ISNULL(VAT, 0) AS VAT, ISNULL(SERVICECHARRGE, 0) AS SERVICECHARRGE from DM_MA order by MAMA");
            if (r == null)
            {
                return;
            }
            // The edit forms below use their own using block instead of OpenDialog, because their
            // controls are filled after construction and before ShowDialog.
            using (PellaLio.Admin.frmthucdon_sua form = new PellaLio.Admin.frmthucdon_sua { TAIKHOAN_sua = kzt })
            {
                form.txtmama.Text = Convert.ToString(r["MAMA"]);
                form.txttenma.Text = Convert.ToString(r["TENMA"]);
                form.txttenkhac.Text = Convert.ToString(r["TENMAKHAC"]);
                form.txtphantramthue.Text = Convert.ToString(r["VAT"]);
                form.txtphantrampv.Text = Convert.ToString(r["SERVICECHARRGE"]);
                form.ShowDialog();
            }
        }

        private void mnuSuaLoaiThucDon_Click(object sender, EventArgs e)
        {
            DataRow r = ChonDong("select mamoi, tenloai, ghichu from tblloaithucdon order by mamoi");
            if (r == null)
            {
                return;
            }
            using (PellaLio.Admin.frmloaithucdon_sua form = new PellaLio.Admin.frmloaithucdon_sua { TAIKHOAN_monan = kzt })
            {
                form.txtmaloai.Text = Convert.ToString(r["mamoi"]);
                form.txttenloai.Text = Convert.ToString(r["tenloai"]);
                form.noteTextBox.Text = Convert.ToString(r["ghichu"]);
                form.ShowDialog();
            }
        }

        private void mnuSuaHangHoa_Click(object sender, EventArgs e)
        {
            string ma = null;
            // Only the code (mama) is kept from the search callback. DocDong then reloads the row,
            // so the edit form starts from the database values.
            OpenDialog(new PellaLio.Admin.frmhanghoa_timkiem { GetData = (mama, tenma, dvtma) => ma = mama });
            DataRow r = DocDong("select id, TenHangHoa, TonKho from DMHangHoa where id = @ma", ma);
            if (r == null)
            {
                return;
            }
            using (PellaLio.Admin.frmhanghoa_sua form = new PellaLio.Admin.frmhanghoa_sua { TAIKHOAN = kzt, fullname = kzt })
            {
                form.txtid.Text = Convert.ToString(r["id"]);
                form.txttenhanghoa.Text = Convert.ToString(r["TenHangHoa"]);
                form.chk_tonkho.Checked = Convert.ToBoolean(r["TonKho"]);
                form.ShowDialog();
            }
        }

        private void mnuSuaKhachHang_Click(object sender, EventArgs e)
        {
            // ISNULL makes SATISFIED_TYPE 0 when it is NULL, so Convert.ToInt32 below gets a
            // number for the rating value.
            DataRow r = ChonDong("select MAKHACH, TENKH, PHAI, CHOOHIEN, DIEN_THOAI, LOAIKH, LUONG, ISNULL(SATISFIED_TYPE, 0) AS SATISFIED_TYPE from KHACH_HANG order by MAKHACH");
            if (r == null)
            {
                return;
            }
            using (PellaLio.Admin.frmkhachhang_sua form = new PellaLio.Admin.frmkhachhang_sua { TAIKHOAN = kzt })
            {
                form.txtmakh.Text = Convert.ToString(r["MAKHACH"]);
                form.txttenkh.Text = Convert.ToString(r["TENKH"]);
                // The checkbox is ticked only when PHAI is exactly "Nam". Any other value,
                // including NULL, leaves it unticked.
                form.chk_nam.Checked = Convert.ToString(r["PHAI"]) == "Nam";
                form.txtdiachikh.Text = Convert.ToString(r["CHOOHIEN"]);
                form.txtsodienthoai.Text = Convert.ToString(r["DIEN_THOAI"]);
                form.txtnghenghiep.Text = Convert.ToString(r["LOAIKH"]);
                form.txtluong.Text = Convert.ToString(r["LUONG"]);
                form.ratingStar1.Value = Convert.ToInt32(r["SATISFIED_TYPE"]);
                form.ShowDialog();
            }
        }

        private void mnuSuaTheVip_Click(object sender, EventArgs e)
        {
            DataRow r = ChonDong("select makh_the, makh, mathe, masothe, thoihan from TB_the order by makh_the");
            if (r == null)
            {
                return;
            }
            using (PellaLio.Admin.frmkhachhang_thevip_sua form = new PellaLio.Admin.frmkhachhang_thevip_sua { TAIKHOAN_sua = kzt })
            {
                form.txtmakh_the.Text = Convert.ToString(r["makh_the"]);
                form.txtmakh.Text = Convert.ToString(r["makh"]);
                form.txtmasothe.Text = Convert.ToString(r["masothe"]);
                form.txtthoihan.Text = Convert.ToString(r["thoihan"]);
                form.ShowDialog();
            }
        }

        private void mnuSuaLoaiTheVip_Click(object sender, EventArgs e)
        {
            DataRow r = ChonDong("select Mathe, Tenthe, mucgiam, Ghichu from ThongTin_Tiepnhan order by Mathe");
            if (r == null)
            {
                return;
            }
            using (PellaLio.Admin.frmloaithevip_sua form = new PellaLio.Admin.frmloaithevip_sua { TAIKHOAN = kzt })
            {
                form.txtmathe.Text = Convert.ToString(r["Mathe"]);
                form.txttenthe.Text = Convert.ToString(r["Tenthe"]);
                // The mucgiam column fills txtcap on this form.
                form.txtcap.Text = Convert.ToString(r["mucgiam"]);
                form.txtghichu.Text = Convert.ToString(r["Ghichu"]);
                form.ShowDialog();
            }
        }

        private void mnuSuaQuay_Click(object sender, EventArgs e)
        {
            DataRow r = ChonDong("select MAQUAY, TENQUAY, GHICHU from DM_QUAY order by MAQUAY");
            if (r == null)
            {
                return;
            }
            using (PellaLio.Admin.frmquay_sua form = new PellaLio.Admin.frmquay_sua { TAIKHOAN_sua = kzt })
            {
                // MAQUAY and TENQUAY fill the boxes named txtmaloai and txttenloai on this form.
                form.txtmaloai.Text = Convert.ToString(r["MAQUAY"]);
                form.txttenloai.Text = Convert.ToString(r["TENQUAY"]);
                form.NoteBox.Text = Convert.ToString(r["GHICHU"]);
                form.ShowDialog();
            }
        }
    }
}
