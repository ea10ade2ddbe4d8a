/*
 * Tests the catalogue forms: menu items, groups, categories, units, drink renames, pre-order
 * times, pricing phases and dish norms. Each test seeds tables, opens a form directly, through a
 * frmMain menu item or through UiDriver.EditFromMenu, and checks the stored rows afterwards. Get
 * reads designer fields by plain reflection, and Set and Click build on it; Click works only on
 * DotNetBar ButtonX controls. UiDriver.Through runs a click and hands the form it opens to a
 * callback, and nesting Through follows a chain of dialogs. CentralExec and CentralScalar reach
 * the PellaLioQT catalogue, so a test can seed and check both databases.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>The menu catalogue forms (menu items, groups, categories, units, drinks, phases, norms).</summary>
    [Collection("db")]
    public class MenuTests
    {
        private readonly ServerFixture db;

        public MenuTests(ServerFixture db)
        {
            this.db = db;
        }

        private static T Get<T>(object form, string name)
        {
            // Finds fields only, declared public or private on the form's own type. A missing name
            // makes GetField return null, and GetValue then throws. A wrong T throws at the cast.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Set(object form, string name, string text)
        {
            // Works for any control, since only Text is set.
            Get<Control>(form, name).Text = text;
        }

        /// <summary>Clicks the button and returns the message boxes it showed.</summary>
        private static List<string> Click(object form, string name, Action<Form> onForm = null)
        {
            // Casts to ButtonX, so it fails on a plain WinForms Button.
            return UiDriver.Run(Get<ButtonX>(form, name).PerformClick, onForm: onForm);
        }

        /// <summary>Shows the form (left open) and returns the message boxes its Load showed.</summary>
        private static List<string> Open(Form form)
        {
            // Forms opened during Load go to a callback that leaves them alone.
            return UiDriver.Run(form.Show, onForm: f => { });
        }

        /// <summary>First value of a query on the central server's database.</summary>
        private object CentralScalar(string sql)
        {
            // The swap needs "Initial Catalog=PellaLio;" exactly. Otherwise the query runs on the
            // local catalogue.
            using (SqlConnection cn = new SqlConnection(db.ConnectionString.Replace("Initial Catalog=PellaLio;", "Initial Catalog=PellaLioQT;")))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Same connection swap as CentralScalar, for statements that return nothing.
        /// </summary>
        private void CentralExec(string sql)
        {
            using (SqlConnection cn = new SqlConnection(db.ConnectionString.Replace("Initial Catalog=PellaLio;", "Initial Catalog=PellaLioQT;")))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AddMenuItemStoresItWithItsCodeAndRefusesOneWithNoName()
        {
            // Emptying thucdon makes the row counts below exact.
            db.Exec("DELETE FROM thucdon");
            // The category and group seeded here fill the form's lists. L9 is chosen below.
            db.Exec("INSERT INTO tblloaithucdon(mamoi, tenloai) VALUES(N'L9', N'Đồ uống')");
            db.Exec("INSERT INTO THUCDON_NHOM(MA_TD_NHOM, Ten, Hienthi) VALUES(N'Bar', N'Bar', 1)");
            // The account set here is the one the saved row records in TAIKHOAN.
            frmMain main = new frmMain { USER_MAIN = "admin" };
            try
            {
                bool closed = false;
                UiDriver.Through(Get<ToolStripMenuItem>(main, "mnuThemThucDon").PerformClick, form =>
                {
                    // The form proposes the item code on opening. It is kept to look the saved row
                    // up.
                    string code = Get<TextBoxX>(form, "txtFHANTHUCDON").Text;
                    Get<ComboBoxEx>(form, "cbnLOAIHANGHOA").SelectedValue = "L9";
                    Set(form, "txtVioTri", "CF");
                    Set(form, "txtGIAVON", "10000");
                    Set(form, "txtGIABAN", "25000");

                    // Saving without a name gives one message, and the count stays 0.
                    Assert.Single(Click(form, "buttonXADD"));
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM thucdon")));

                    // With a name the same save succeeds silently.
                    Set(form, "txtTENTHUCDON", "Cà phê sữa");
                    Set(form, "txtVioTri", "CF");
                    Assert.Empty(Click(form, "buttonXADD"));
                    Assert.Equal("Cà phê sữa", db.Scalar("SELECT TENTHUCDON FROM thucdon WHERE MATHUCDON = N'" + code + "'"));
                    // VITRI holds the generated code, not the "CF" typed into txtVioTri.
                    Assert.Equal(code, db.Scalar("SELECT VITRI FROM thucdon WHERE MATHUCDON = N'" + code + "'"));
                    Assert.Equal("L9", db.Scalar("SELECT MAHANGHOA FROM thucdon WHERE MATHUCDON = N'" + code + "'"));
                    Assert.Equal("admin", db.Scalar("SELECT TAIKHOAN FROM thucdon WHERE MATHUCDON = N'" + code + "'"));
                    // After a save the form proposes a different code for the next item.
                    Assert.NotEqual(code, Get<TextBoxX>(form, "txtFHANTHUCDON").Text);

                    Set(form, "txtTENTHUCDON", "Trà");
                    // buttonXHUY clears the name without storing anything, so the count stays 1.
                    Assert.Empty(Click(form, "buttonXHUY"));
                    Assert.Equal("", Get<TextBoxX>(form, "txtTENTHUCDON").Text);
                    Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM thucdon")));

                    // The update uses the code now shown in the box and stores "Trà đá" under it.
                    code = Get<TextBoxX>(form, "txtFHANTHUCDON").Text;
                    Set(form, "txtTENTHUCDON", "Trà đá");
                    Set(form, "txtVioTri", "TD");
                    Assert.Empty(Click(form, "buttonXUPDATE"));
                    Assert.Equal("Trà đá", db.Scalar("SELECT TENTHUCDON FROM thucdon WHERE MATHUCDON = N'" + code + "'"));
                    // Read inside the callback, because the update hides the form.
                    closed = !form.Visible;
                });
                Assert.True(closed);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void EditMenuItemFromMainMenuKeepsCategoryAndSupplierTakesUnitAddedByPlus()
        {
            // Category, unit and supplier rows exist first, so the item's lists can load and
            // select them.
            db.Exec("INSERT INTO DM_LOAI(MALOAI, TENLOAI, [LEVEL], CODE, CUAHANGBAN, HIENTHI) VALUES(N'LM1', N'Món chính', 1, 8, N'', 1)");
            db.Exec("INSERT INTO DONVITINH(MaDonVi) VALUES(N'Đĩa')");
            db.Exec("INSERT INTO NGUONCUNGCAP(NCU, TENNCU) VALUES(N'NCC1', N'Chợ')");
            db.Exec("INSERT INTO DM_MA(MAMA, TENMA, TENMAKHAC, MALOAI, MADV, VAT, NCU) VALUES(N'MS1', N'Cơm', N'Rice', N'LM1', N'Đĩa', 8, N'NCC1')");
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaThucDon", "MS1", f =>
            {
                frmthucdon_sua form = Assert.IsType<frmthucdon_sua>(f);
                // The service-charge box shows "0" because the seed sets no service charge.
                Assert.Equal(new[] { "MS1", "Cơm", "Rice", "8", "0" }, new[] { form.txtmama.Text, form.txttenma.Text, form.txttenkhac.Text, form.txtphantramthue.Text, form.txtphantrampv.Text });
                form.txttenma.Text = "Cơm rang";
                form.txtphantrampv.Text = "5";
                Assert.Equal("Đĩa", form.cmbdvt.Text);
                // "+" adds a unit; the reloaded list shows it and the item takes it.
                Assert.Empty(Click(form, "Button10", unit =>
                {
                    Set(unit, "txtmadonvitinh", "Bát");
                    Get<ButtonX>(unit, "btngmoisua").PerformClick();
                    unit.Close();
                }));
                // Selecting the unit added by "+" works only because the list was reloaded with
                // it.
                form.cmbdvt.SelectedValue = "Bát";
                Assert.Equal("Bát", form.cmbdvt.Text);
                // Button1 saves the edits.
                Get<ButtonX>(form, "Button1").PerformClick();
            }));
            Assert.Equal(5.0, Convert.ToDouble(db.Scalar("SELECT SERVICECHARRGE FROM DM_MA WHERE MAMA = N'MS1'")));
            Assert.Equal("Cơm rang", db.Scalar("SELECT TENMA FROM DM_MA WHERE MAMA = N'MS1'"));
            // Category and supplier are not touched in the form and must keep their seeded values.
            Assert.Equal("LM1", db.Scalar("SELECT MALOAI FROM DM_MA WHERE MAMA = N'MS1'"));
            Assert.Equal("Bát", db.Scalar("SELECT MADV FROM DM_MA WHERE MAMA = N'MS1'"));
            Assert.Equal("NCC1", db.Scalar("SELECT NCU FROM DM_MA WHERE MAMA = N'MS1'"));
            // NSD holds the account name admin after the save.
            Assert.Equal("admin", db.Scalar("SELECT NSD FROM DM_MA WHERE MAMA = N'MS1'"));
        }

        [Fact]
        public void AddMenuGroup()
        {
            using (frmthucdon_nhom_them form = new frmthucdon_nhom_them())
            {
                Open(form);
                Set(form, "txt_Ten", "Món nướng");
                Assert.Empty(Click(form, "btnTHEM"));
            }
            // The group is stored with Hienthi 1 although the form only set a name.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT Hienthi FROM THUCDON_NHOM WHERE Ten = N'Món nướng'")));
        }

        [Fact]
        public void EditMenuCategoryFromMainMenuOnBothServers()
        {
            db.Exec("INSERT INTO tblloaithucdon(mamoi, tenloai) VALUES(N'L1', N'Lẩu')");
            // The category exists on both servers because the edit updates both.
            CentralExec("INSERT INTO tblloaithucdon(mamoi, tenloai) VALUES(N'L1', N'Lẩu')");
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaLoaiThucDon", "L1", f =>
            {
                frmloaithucdon_sua form = Assert.IsType<frmloaithucdon_sua>(f);
                Assert.Equal("Lẩu", form.txttenloai.Text);
                form.txttenloai.Text = "Lẩu nấm";
                form.noteTextBox.Text = "mùa đông";
                Get<ButtonX>(form, "btgluu").PerformClick();
            }));
            Assert.Equal("Lẩu nấm", db.Scalar("SELECT tenloai FROM tblloaithucdon WHERE mamoi = N'L1'"));
            Assert.Equal("Lẩu nấm", CentralScalar("SELECT tenloai FROM tblloaithucdon WHERE mamoi = N'L1'"));
        }

        [Fact]
        public void AddUnitOnBothServers()
        {
            using (frmdonvitinh_them form = new frmdonvitinh_them())
            {
                Open(form);
                Set(form, "txtmadonvitinh", "Lon");
                Assert.Empty(Click(form, "btngmoisua"));
                // After the save the code box is emptied, ready for the next unit.
                Assert.Equal("", Get<TextBoxX>(form, "txtmadonvitinh").Text);
            }
            // Exactly one row on each server, so the save wrote to both.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM DONVITINH WHERE MaDonVi = N'Lon'")));
            Assert.Equal(1, Convert.ToInt32(CentralScalar("SELECT COUNT(*) FROM DONVITINH WHERE MaDonVi = N'Lon'")));
        }

        [Fact]
        public void RenameDrinkRecordsOldAndNewName()
        {
            using (frmloainuocuong form = new frmloainuocuong())
            {
                Open(form);
                // On an empty table the first proposed code is KH0001.
                Assert.Equal("KH0001", Get<TextBoxX>(form, "txtMaKHMoi").Text);
                Set(form, "txtMaKHcu", "Coca");
                Set(form, "txtDienGiai", "Coca Cola");
                Assert.Empty(Click(form, "btnSua"));
            }
            Assert.Equal("Coca Cola", db.Scalar("SELECT tennuongdatmoi FROM tenuongdatcu WHERE tencu = N'Coca'"));
            // The rename stores the old name with the new name and the proposed code.
            Assert.Equal("KH0001", db.Scalar("SELECT mamonmoi FROM tenuongdatcu WHERE tencu = N'Coca'"));
            // Opened again, and after a save that keeps it open, the form offers the next code.
            using (frmloainuocuong form = new frmloainuocuong())
            {
                Open(form);
                // With one rename stored, the next proposal is KH0002. After btnNhap saves it, the
                // form stays open and moves on to KH0003.
                Assert.Equal("KH0002", Get<TextBoxX>(form, "txtMaKHMoi").Text);
                Set(form, "txtMaKHcu", "Pepsi");
                Assert.Empty(Click(form, "btnNhap"));
                Assert.Equal("KH0003", Get<TextBoxX>(form, "txtMaKHMoi").Text);
            }
        }

        [Fact]
        public void SetDishPreOrderTime()
        {
            db.Exec("INSERT INTO thucdon_tungban(mama) VALUES(N'MT1')");
            using (frmthucdon_capnhat_giaban_themthoigian form = new frmthucdon_capnhat_giaban_themthoigian())
            {
                Open(form);
                Set(form, "txtmonan", "MT1");
                // Only the time of day matters. 14:05 today is stored as the text "14:05:00".
                Get<DateTimeInput>(form, "GioDatHangTruoc").Value = DateTime.Today.AddHours(14).AddMinutes(5);
                Assert.Empty(Click(form, "btndongy"));
            }
            Assert.Equal("14:05:00", db.Scalar("SELECT GioDatHangTruoc FROM thucdon_tungban WHERE mama = N'MT1'"));
        }

        [Fact]
        public void AddPricingPhaseAndItsScope()
        {
            db.Exec("INSERT INTO _plTDToChuc(Tentochuc, LockedBy) VALUES(N'Tầng 2', '0')");
            // The scope's identity value, read back so it can be selected in the scope form.
            int scope = Convert.ToInt32(db.Scalar("SELECT Id_plTDToChuc FROM _plTDToChuc WHERE Tentochuc = N'Tầng 2'"));
            frmMain main = new frmMain { USER_MAIN = "admin" };
            try
            {
                string idgiadoan = null;
                UiDriver.Through(Get<ToolStripMenuItem>(main, "mnuGiaiDoan").PerformClick, form =>
                {
                    Set(form, "txttengd", "Hè 2024");
                    Get<DateTimeInput>(form, "dt_start").Value = new DateTime(2024, 6, 1);
                    Get<DateTimeInput>(form, "dt_end").Value = new DateTime(2024, 8, 31);
                    // Saving the phase opens the scope form, which carries the new phase's id in
                    // idgiadoan.
                    Assert.Empty(UiDriver.Through(Get<ButtonX>(form, "btnsaveds").PerformClick, scopes =>
                    {
                        idgiadoan = ((frmthucdon_giaidoan_phamviapdung_them)scopes).idgiadoan;
                        // SelectedValue is given the int id, matching the list's value type.
                        Get<ComboBoxEx>(scopes, "cbonganh").SelectedValue = scope;
                        Assert.Empty(Click(scopes, "btnsave"));
                    }));
                });
                int phase = Convert.ToInt32(db.Scalar("SELECT Id_TDGiaiDoanApDung FROM TDGiaiDoanApDung WHERE Ten = N'Hè 2024'"));
                // idgiadoan is a string and must equal the new identity of TDGiaiDoanApDung.
                Assert.Equal(phase.ToString(), idgiadoan);
                Assert.Equal(new DateTime(2024, 6, 1), Convert.ToDateTime(db.Scalar("SELECT NgayBatDau FROM TDGiaiDoanApDung WHERE Ten = N'Hè 2024'")));
                Assert.Equal(new DateTime(2024, 8, 31), Convert.ToDateTime(db.Scalar("SELECT NgayKetThuc FROM TDGiaiDoanApDung WHERE Ten = N'Hè 2024'")));
                Assert.Equal(scope, Convert.ToInt32(db.Scalar("SELECT Id_plTDToChuc FROM plTDGiaiDoanApDungPhamVi WHERE Id_TDGiaiDoanApDung = " + phase)));
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>The norms menu entry: pick the dish, its norms view opens, and its add button adds a line of goods picked by name.</summary>
        [Fact]
        public void AddNormLineAndSeeItInNormsView()
        {
            db.Exec("INSERT INTO thucdon(MATHUCDON, TENTHUCDON, DONVITINH) VALUES(N'TD9', N'Chè đỗ đen', N'Cốc')");
            // The goods item needs a packing spec. GoodsTests adds one named "kg" through its form
            // and returns its id, which is concatenated into the insert.
            db.Exec("INSERT INTO DMHangHoa(TenHangHoa, IdQuyCach) VALUES(N'Đường', " + GoodsTests.AddPackingSpecThroughForm(db, "kg", "") + ")");
            string goods = Convert.ToString(db.Scalar("SELECT id FROM DMHangHoa WHERE TenHangHoa = N'Đường'"));
            List<Form> opened = new List<Form>();
            string header = null, picked = null;
            object[] line = null;
            // An exception thrown in the callback is stored here and its form closed. Assert.Null
            // then reports it after every form has been disposed.
            Exception failed = null;
            frmMain main = new frmMain { USER_MAIN = "admin" };
            try
            {
                // The norms entry first opens the dish search and then the norms view. The
                // callback runs for each form and branches on its type.
                UiDriver.Run(Get<ToolStripMenuItem>(main, "mnuDinhMuc").PerformClick, onForm: f =>
                {
                    opened.Add(f);
                    try
                    {
                        if (f is frmthucdon_timkiem)
                        {
                            Set(f, "txttimten", "Chè");
                            DataGridView dishes = Get<DataGridView>(f, "dgvthucdon");
                            // After typing "Chè", the first row is the seeded dish TD9, since it
                            // is the only match.
                            dishes.CurrentCell = dishes.Rows[0].Cells[0];
                            // ChonMon is private. It takes the current row and opens the norms
                            // view for that dish.
                            Reflect.Call(f, "ChonMon");
                        }
                        else if (f is frmthucdon_lapdinhmuc_view view)
                        {
                            // The view's header must show the dish's code, name and unit.
                            header = view.txtmama.Text + "|" + view.txttenma.Text + "|" + view.textUnit.Text;
                            UiDriver.Through(Get<ButtonX>(view, "btnthem").PerformClick, add =>
                            {
                                frmthucdon_lapdinhmuc_capnhat_add form = (frmthucdon_lapdinhmuc_capnhat_add)add;
                                form.txttenmathang.Text = "Đư";
                                // The Down key in the name box opens the goods search for "Đư". A
                                // double click on its grid picks the current row and fills code,
                                // name and packing spec.
                                UiDriver.Through(() => Reflect.Call(form, "txttenmathang_KeyDown", form.txttenmathang, new KeyEventArgs(Keys.Down)),
                                    search => Reflect.Call(Get<DataGridView>(search, "dgvhanghoa"), "OnDoubleClick", EventArgs.Empty));
                                picked = form.txtmamathang.Text + "|" + form.txttenmathang.Text + "|" + form.txtquycach.Text;
                                form.txtsoluong.Text = "2";
                                Assert.Empty(Click(form, "btnthem"));
                                // Saved and cleared: no item is chosen, so a second save is refused.
                                Assert.Single(Click(form, "btnthem"));
                                form.Close();
                            });
                            DataGridViewX grid = Get<DataGridViewX>(view, "dataGridViewX1");
                            // Cells 0, 1 and 4 of the first row hold the goods id, the name and
                            // the quantity.
                            line = new[] { (object)grid.Rows.Count, grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[4].Value };
                            view.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        failed = e;
                        f.Close();
                    }
                });
            }
            finally
            {
                // Every form the driver handed over is disposed, including those the callback
                // already closed.
                opened.ForEach(f => f.Dispose());
                main.Dispose();
            }
            Assert.Null(failed);
            Assert.Equal("TD9|Chè đỗ đen|Cốc", header);
            Assert.Equal(goods + "|Đường|kg", picked);
            // One line for goods id/Đường with quantity 2, converted to double whatever the cell's
            // type.
            Assert.Equal(new object[] { 1, goods, "Đường", 2.0 }, new[] { line[0], line[1], line[2], Convert.ToDouble(line[3]) });
        }
    }
}
