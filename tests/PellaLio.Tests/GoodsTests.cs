/*
 * Drives the admin goods and stock forms as a user would, then checks the database through the
 * shared fixture. Controls are reached by field name through reflection, and clicks run inside
 * UiDriver.Run, which returns the message texts shown during the action; an empty list means the
 * action showed no message. Each test inserts what it needs with db.Exec or through another form,
 * reads back generated ids with select max(Id), and sets form fields before clicking save. Dialogs
 * opened by a button are handled in an onForm callback that fills, saves and closes them so the
 * outer click can return.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>Goods and stock forms: warehouses, item types, packing specs, goods, tables of type 'B'.</summary>
    [Collection("db")]
    public class GoodsTests
    {
        /// <summary>
        /// One fixture is shared by every class in the "db" collection, so rows left by other tests
        /// remain and ids are always read back rather than assumed.
        /// </summary>
        private readonly ServerFixture db;

        public GoodsTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// Finds public or non-public instance fields by name; a wrong name makes GetField return
        /// null and the call throw, and a field of another type fails the cast to T.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Raises a protected On... event method of a control, as the user's action would.</summary>
        private static void Raise(Control c, string method)
        {
            // Picks the overload taking exactly one EventArgs, so Raise(grid, "OnClick") calls
            // DataGridView.OnClick(EventArgs.Empty) and fires the Click handlers.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Returns the messages collected while the click runs; callers assert it empty when the
        /// click should pass silently.
        /// </summary>
        private static List<string> Click(Form form, string button)
        {
            return UiDriver.Run(() => Field<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// Convert.ToInt32 on a DBNull result throws InvalidCastException, so a NULL column fails
        /// the test here.
        /// </summary>
        private int Id(string sql)
        {
            return Convert.ToInt32(db.Scalar(sql));
        }

        [Fact]
        public void AddWarehouse()
        {
            using (frmkhohang_them f = new frmkhohang_them { fullname = "thukho" })
            {
                f.Show();
                Field<TextBox>(f, "txtmakho").Text = "KHO-T1";
                Field<TextBox>(f, "txttenkho").Text = "Kho bếp";
                Field<TextBox>(f, "txtdiachi").Text = "Tầng 1";
                Assert.Empty(Click(f, "btnok"));
                Assert.Equal("Kho bếp", db.Scalar("select TENKHOHANG from KHOHANG where MAKHOHANG = N'KHO-T1'"));
                // Exactly one CHUNGTU row is expected for a single added warehouse.
                Assert.Equal(1, Id("select count(*) from CHUNGTU where MANGUOINHAP = N'thukho'"));
            }
            // "Thoát" closes the dialog and saves nothing.
            using (frmkhohang_them f = new frmkhohang_them { fullname = "thukho" })
            {
                f.Show();
                Field<TextBox>(f, "txtmakho").Text = "KHO-T2";
                Assert.Empty(Click(f, "btncancel"));
                // Either outcome of closing is accepted: disposed or only hidden.
                Assert.True(f.IsDisposed || !f.Visible);
                Assert.Equal(0, Id("select count(*) from KHOHANG where MAKHOHANG = N'KHO-T2'"));
            }
        }

        [Fact]
        public void AddItemType()
        {
            using (frmloaimathang_them f = new frmloaimathang_them())
            {
                f.Show();
                string code = Field<TextBox>(f, "textBoxX3").Text;
                Assert.NotEqual("", code);
                Field<TextBox>(f, "textBoxX2").Text = "Nước ngọt";
                Field<TextBox>(f, "textBoxX1").Text = "Chai";
                Assert.Empty(Click(f, "buttonX1"));
                Assert.Equal("Chai", db.Scalar("select DVTINH from LoaiMH where MAHANG = N'" + code + "' and Name = N'Nước ngọt'"));
                Assert.NotEqual(code, Field<TextBox>(f, "textBoxX3").Text);
            }
        }

        /// <summary>Adds a packing spec through its form; returns the id the goods list it under.</summary>
        internal static int AddPackingSpecThroughForm(ServerFixture db, string name, string note)
        {
            using (frmquycach_them f = new frmquycach_them())
            {
                f.Show();
                f.txttenquycach.Text = name;
                f.txtghichu.Text = note;
                Assert.Empty(Click(f, "btnthemdanhmuc"));
            }
            return Convert.ToInt32(db.Scalar("select Id from QuyCachDongGoi where Name = N'" + name + "'"));
        }

        [Fact]
        public void AddPackingSpec()
        {
            int id = AddPackingSpecThroughForm(db, "Thùng 24 lon", "bia");
            Assert.Equal("bia", db.Scalar("select ghichu from [THONGTINCHUNG].[dbo].[tb_quycach] where Id = " + id));
            // "Thoát" closes the form and saves nothing.
            using (frmquycach_them f = new frmquycach_them())
            {
                f.Show();
                f.txttenquycach.Text = "Không lưu";
                Assert.Empty(Click(f, "btnthoat"));
                Assert.True(f.IsDisposed || !f.Visible);
                Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from QuyCachDongGoi where Name = N'Không lưu'")));
            }
        }

        [Fact]
        public void EditGoodsFromMainMenuStoresCodes()
        {
            db.Exec("insert into KHOHANG(MAKHOHANG, TENKHOHANG) values (N'KHO-C1', N'Kho cũ')");
            // max(Id) right after the insert picks this row only while nothing else inserts in
            // between.
            int kho1 = Id("select max(Id) from KHOHANG");
            // kho2 and qc2 are assigned inside the menu callback and compared with the saved row
            // after EditFromMenu returns.
            int kho2 = 0;
            db.Exec("insert into LoaiMH(Name) values (N'Loại cũ')");
            int loai1 = Id("select max(Id) from LoaiMH");
            db.Exec("insert into LoaiMH(Name) values (N'Loại mới')");
            int loai2 = Id("select max(Id) from LoaiMH");
            int qc1 = AddPackingSpecThroughForm(db, "Gói", "");
            int qc2 = 0;
            db.Exec("insert into DMHangHoa(TenHangHoa, IdloaiMH, IdQuyCach, Idkho) values (N'Đường', " + loai1 + ", " + qc1 + ", " + kho1 + ")");
            int id = Id("select max(id) from DMHangHoa");

            // Opens the edit form from the main menu item with the product id, runs the callback
            // on it, and returns the messages shown.
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaHangHoa", id.ToString(), form =>
            {
                frmhanghoa_sua f = Assert.IsType<frmhanghoa_sua>(form);
                Assert.Equal("Đường", f.txttenhanghoa.Text);
                Assert.False(f.chk_tonkho.Checked);
                f.txttenhanghoa.Text = "Đường cát";
                ComboBox kho = Field<ComboBox>(f, "cboKho"), loai = Field<ComboBox>(f, "cboLoaiMH"), qc = Field<ComboBox>(f, "cboQuyCach");
                // The lists open on this product's own values.
                Assert.Equal(kho1, Convert.ToInt32(kho.SelectedValue));
                Assert.Equal(loai1, Convert.ToInt32(loai.SelectedValue));
                Assert.Equal(qc1, Convert.ToInt32(qc.SelectedValue));
                // "Thêm kho hàng" adds a warehouse; the reloaded list shows it.
                Assert.Empty(UiDriver.Run(() => Field<Button>(f, "btnThemKho").PerformClick(), onForm: a =>
                {
                    Field<TextBox>(a, "txtmakho").Text = "KHO-M1";
                    Field<TextBox>(a, "txttenkho").Text = "Kho mới";
                    Field<Button>(a, "btnok").PerformClick();
                    a.Close();
                }));
                kho2 = Id("select Id from KHOHANG where MAKHOHANG = N'KHO-M1'");
                Raise(kho, "OnDropDown");
                kho.SelectedValue = kho2;
                Assert.Equal("Kho mới", kho.Text);
                Raise(loai, "OnDropDown");
                loai.SelectedValue = loai2;
                // "Thêm quy cách" adds a spec; the reloaded list shows it.
                Assert.Empty(UiDriver.Run(() => Field<Button>(f, "btnThemQuyCach").PerformClick(), onForm: a =>
                {
                    ((frmquycach_them)a).txttenquycach.Text = "Hộp";
                    Field<Button>(a, "btnthemdanhmuc").PerformClick();
                    a.Close();
                }));
                qc2 = Id("select Id from QuyCachDongGoi where Name = N'Hộp'");
                qc.SelectedValue = qc2;
                Assert.Equal("Hộp", qc.Text);
                f.chk_tonkho.Checked = true;
                Field<Button>(f, "btnLuu").PerformClick();
            }));
            Assert.Equal(kho2, Id("select Idkho from DMHangHoa where id = " + id));
            Assert.Equal(loai2, Id("select IdloaiMH from DMHangHoa where id = " + id));
            Assert.Equal(qc2, Id("select IdQuyCach from DMHangHoa where id = " + id));
            Assert.Equal("Đường cát", db.Scalar("select TenHangHoa from DMHangHoa where id = " + id));
            // NguoiSua is expected to be "admin", the account the menu edit runs under.
            Assert.Equal("admin", db.Scalar("select NguoiSua from DMHangHoa where id = " + id));
        }

        [Fact]
        public void EditGoodsWithoutListsChecksNameThenStoresZero()
        {
            db.Exec("insert into DMHangHoa(TenHangHoa) values (N'Muối')");
            int id = Id("select max(id) from DMHangHoa");
            List<string> shown = null;
            Assert.Empty(UiDriver.EditFromMenu("mnuSuaHangHoa", id.ToString(), form =>
            {
                frmhanghoa_sua f = (frmhanghoa_sua)form;
                f.txttenhanghoa.Text = "";
                shown = UiDriver.Run(() => Field<Button>(f, "btnLuu").PerformClick());
                f.txttenhanghoa.Text = "Muối hạt";
                Field<Button>(f, "btnLuu").PerformClick();
            }));
            Assert.Contains("Bạn phải nhập mã hàng hóa", Assert.Single(shown));
            Assert.Equal("Muối hạt", db.Scalar("select TenHangHoa from DMHangHoa where id = " + id));
            // The three ids are summed into one check; if any column were NULL the sum would be
            // NULL and Id would throw.
            Assert.Equal(0, Id("select IdloaiMH + IdQuyCach + Idkho from DMHangHoa where id = " + id));
        }

        [Fact]
        public void TablesAddUpdateFlagsAndSearch()
        {
            using (SalesCatalogForm f = new SalesCatalogForm())
            {
                f.Show();
                // chk_themmoi checked makes btn_them insert; it is cleared at the search step so
                // the second btn_them click updates the row instead.
                Field<CheckBox>(f, "chk_themmoi").Checked = true;
                f.txtmaban.Text = "BT-901";
                f.txttenban.Text = "Bàn sân vườn 901";
                Field<CheckBox>(f, "chk_bancogianhan").Checked = true;
                Assert.Empty(Click(f, "btn_them"));
                // The new table must be stored with LoaiBan 'B' and CoGiaNhan true.
                Assert.Equal(true, db.Scalar("select CoGiaNhan from tblDMDVSanXuat where MaBan = N'BT-901' and LoaiBan = N'B'"));

                // Search, pick the row (its flags are read back), change a flag and save.
                Field<CheckBox>(f, "chk_themmoi").Checked = false;
                Field<TextBox>(f, "txttimkiem").Text = "sân vườn 901";
                DataGridView grid = Field<DataGridView>(f, "dgvbantruc");
                // Searching by part of the name must narrow the grid to this one row.
                Assert.Equal(1, grid.RowCount);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Field<CheckBox>(f, "chk_bancogianhan").Checked = false;
                Assert.Empty(UiDriver.Run(() => Raise(grid, "OnClick")));
                Assert.True(Field<CheckBox>(f, "chk_bancogianhan").Checked);
                Field<CheckBox>(f, "chk_khac").Checked = true;
                Assert.Empty(Click(f, "btn_them"));
            }
            // After the update, Khac is set and CoGiaNhan, read back from the row, is kept true.
            Assert.Equal(true, db.Scalar("select Khac from tblDMDVSanXuat where MaBan = N'BT-901'"));
            Assert.Equal(true, db.Scalar("select CoGiaNhan from tblDMDVSanXuat where MaBan = N'BT-901'"));
        }
    }
}
