/*
 * Moves the ticked items of a table's order onto a split-off table, unless a stored procedure
 * reports a temporary bill for it. It inserts a new tbl_datban_chitiet header whose manhom is a
 * session value. Each ticked grid row is copied into table_holo_cart under that session. The
 * original cart rows are then deleted by id, header rows whose manhom equals the split-table text
 * are deleted, and the form closes. EscapeSql wraps the values it is given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using PellaLio.ThuVien;
using PellaLio.ThaoTacDB;
using DevComponents.Editors.DateTimeAdv;
using CauHinhSerVer_version2;
using PellaLio.Data;
namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_tachban : DevComponents.DotNetBar.OfficeForm
    {
        private void SplitTableClick(object sender, EventArgs e)
        {
            // ma_banto turns the split-table combo text into the argument passed to
            // sp_tao_hoadon_tam_thoi.
            string madatban = utility.Chuyen_inybillbanto.ma_banto(cmb_bantach.Text.ToString());

            string truyvan = "exec sp_tao_hoadon_tam_thoi '" + EscapeSql(madatban) + "'";
            DataTable dt = CauHinhSerVer_version2.clsCommon.Laylaitable(connection, truyvan);
            // Any returned row blocks the split; only an empty result lets it go ahead.
            bool sotach_dabill = ((dt.Rows.Count + 0) > 0);
         
            if (!sotach_dabill)
            {
                string dieukien_banchinh = " from tbl_datban_chitiet where sttnhom='" + cmbban.Text;
                string manguoidung = PellaLio.Data.AdminLogin.UserCode;
                string tennguoidung = PellaLio.Data.AdminLogin.UserName;
                string donvi = PellaLio.Data.AdminLogin.UserUnit;
                // This session value links the new header (manhom) to every copied cart row
                // (sttnhom).
                string session = CauHinhSerVer_version2.clsConvert.gantime(this);

                // Values pair with columns in order: manhom takes session and sttnhom the split
                // table. ngaybat gets the dt_ngaylap date and ngaydat the server date, both as
                // dd/MM/yyyy. manguoilap and pave both get txtmanv, and nguoidat and maban both
                // get the note box. username gets the server time as HH:mm, and manhomban gets
                // dieukien_banchinh.
                string truvanthaotac_bantach = "insert into tbl_datban_chitiet(manhom,sttnhom,ngaybat,ngaydat,manguoilap,pave,nguoidat,maban,username,manhomban)values('";
                truvanthaotac_bantach += session.ToString();
                truvanthaotac_bantach += "','" + EscapeSql(cmb_bantach.Text) + "'";
                truvanthaotac_bantach += ",'" + dt_ngaylap.Value.ToString("dd/MM/yyyy");
                truvanthaotac_bantach += "','" + dt_server.ToString("dd/MM/yyyy") + "'";
                truvanthaotac_bantach += ",N'" + EscapeSql(txtmanv.Text);
                truvanthaotac_bantach += "','" + EscapeSql(txtmanv.Text);
                truvanthaotac_bantach += "','" + EscapeSql(reservationNoteBox.Text);
                truvanthaotac_bantach += "','" + EscapeSql(reservationNoteBox.Text);
                truvanthaotac_bantach += "','" + dt_server.ToString("HH:mm");
                truvanthaotac_bantach += "','" + EscapeSql(dieukien_banchinh) + "')";
                CauHinhSerVer_version2.clsCommon.ExecuteSql(connection, truvanthaotac_bantach);

                // Only rows whose chon cell is non-null and true are copied; a null cell is
                // skipped before the cast.
                for (int i = 0; i < gridItems.Rows.Count; i++)
                {
                    DataGridViewRow row_datban = this.gridItems.Rows[i];

                    if (row_datban.Cells["chon"].Value != null)
                    {
                        isLoaded = (bool)row_datban.Cells["chon"].Value;

                        if (isLoaded == true)
                        {
                            // On a ticked row every one of these cells must hold a value, since
                            // ToString on a null Value throws and stops the split partway.
                            string masp = row_datban.Cells["ma"].Value.ToString();
                            string makhot = row_datban.Cells["makhuyenmaichitiet"].Value.ToString();
                            string tenhang = row_datban.Cells["TenHang"].Value.ToString();
                            string sl_order = row_datban.Cells["sl_mua"].Value.ToString();
                            string donvitinh = row_datban.Cells["donvitinh"].Value.ToString();
                            string giaban = row_datban.Cells["gia_ban"].Value.ToString();
                            string thanhtien = row_datban.Cells["tong"].Value.ToString();
                            string thue = row_datban.Cells["thue"].Value.ToString();
                            string hesotiente = row_datban.Cells["hesotiente"].Value.ToString();
                            string nguoinhanhang = row_datban.Cells["nguoinhap"].Value.ToString();

                            // The sixteen values follow the column order. The logged-in user's
                            // code, name and unit fill the three issuing columns, and the server
                            // time and date fill the issue time and date.
                            string truyvanthaotac = "insert into table_holo_cart([sttnhom],[masp],[makhuyenmaichitiet],[tenhang],[sl_order],[donvitinh],[giaban],[thanhtien],[thue],[hesotiente],[pavexuatkhotheomathang],[nguoixuatkhotungmathang],[taikho],[gioxuatkhotungmathang],[ngayxuatkhotungmathang],[nguoinhanhang])values('";
                            truyvanthaotac += session;
                            truyvanthaotac += "','" + EscapeSql(masp);
                            truyvanthaotac += "','" + EscapeSql(makhot);
                            truyvanthaotac += "','" + EscapeSql(tenhang) + "'";
                            truyvanthaotac += ",N'" + EscapeSql(sl_order);
                            truyvanthaotac += "','" + EscapeSql(donvitinh);
                            truyvanthaotac += "','" + EscapeSql(giaban) + "'";
                            truyvanthaotac += ",N'" + EscapeSql(thanhtien);
                            truyvanthaotac += "','" + EscapeSql(thue);
                            truyvanthaotac += "','" + EscapeSql(hesotiente) + "'";
                            truyvanthaotac += ",N'" + EscapeSql(manguoidung);
                            truyvanthaotac += "','" + EscapeSql(tennguoidung);
                            truyvanthaotac += "','" + EscapeSql(donvi);
                            truyvanthaotac += "','" + dt_server.ToString("HH:mm") + "'";
                            truyvanthaotac += ",N'" + dt_server.ToString("dd/MM/yyyy");
                            truyvanthaotac += "','" + EscapeSql(nguoinhanhang) + "')";
                            CauHinhSerVer_version2.clsCommon.ExecuteSql(connection, truyvanthaotac);
                        }
                    }
                }

                // This pass reads the same chon flags, so the ids it deletes are exactly the rows
                // copied above. Running it after the copy loop means no original row is removed
                // before every insert has been issued.
                for (int j = 0; j < gridItems.Rows.Count; j++)
                {
                    DataGridViewRow row_xoa = this.gridItems.Rows[j];

                    if (row_xoa.Cells["chon"].Value != null)
                    {
                        isDirty = (bool)row_xoa.Cells["chon"].Value;

                        if (isDirty == true)
                        {
                            string id = row_xoa.Cells["id"].Value.ToString();
                            string truyvanxoa = "delete table_holo_cart where id='" + EscapeSql(id) + "'";
                            CauHinhSerVer_version2.clsCommon.ExecuteSql(connection, truyvanxoa);
                        }
                    }
                }

                // The header inserted above has the session as its manhom, so this delete matches
                // it only if the session equals the split-table text.
                string truyvan1 = "delete tbl_datban_chitiet where manhom='" + EscapeSql(cmb_bantach.Text) + "'";
                CauHinhSerVer_version2.clsCommon.ExecuteSql(connection, truyvan1);
                Close();
            }
            else
            {
                // Reached when the procedure returned rows; nothing has been written.
                System.Windows.Forms.DialogResult result_giamgia = DevComponents.DotNetBar.MessageBoxEx.Show("Bàn này không thể tách hết, khi nào quầy bán đóng bàn thì bạn mới có thể tách hết được");
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside its quoted literal, e.g. O'Neil
        /// becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
