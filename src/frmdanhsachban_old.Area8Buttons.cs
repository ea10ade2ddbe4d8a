/*
 * Handles clicks on thirty table buttons. Each handler builds a table identifier from one button's
 * Name and counts the rows in hoa_don for that table whose TRANGTHAIHOADON differs from a fixed
 * status literal. It then opens one of two dialogs based on that count. With one or more rows it
 * opens frmdatban_cashier_sua_main with USER, soban and cmbban.Text set; with none it opens
 * frmdatban_cashier_them with only USER and cmbban.Text. The dialog is modal, so
 * StaticHolder026.RefreshTable for the same button runs only after it closes. All handlers share
 * the connection field, the dm object and taikhoan_danhsachban, and each puts the identifier
 * through EscapeSql before adding it to the SQL text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App.Holders;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_old : DevComponents.DotNetBar.OfficeForm
    {
        #region ban01
        /// <summary>
        /// Slot 01 works on TableButton214. Through slot 30 the control number stays 213 plus the
        /// slot number, so slot 30 uses TableButton243. Neither sender nor e is read, so the button
        /// is fixed in the body and does not depend on which control raised the event.
        /// </summary>
        private void TableButton01Click2(object sender, EventArgs e)
        {
            // Add0 runs on the raw Name first and GetMaTen receives its output. The resulting
            // string then feeds the query, the dialog fields and the refresh, so all three refer
            // to the same table.
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton214.Name));
            // EscapeSql doubles any single quote in soban before the value is placed between
            // quotes. The != filter drops every row whose status equals the literal, so only the
            // remaining rows can be counted.
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            // The returned DataTable is used only for its row count. None of its columns are read
            // in this method.
            DataTable dt = dm.laydulieu(connection, sql);

            // Any count above zero picks the edit dialog, whether one row or several match. A
            // count of zero picks the add dialog.
            if (dt.Rows.Count != 0)
            {
                // A new dialog instance is created on each click, so no values set on an earlier
                // opening carry over.
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                // USER is set before ShowDialog because the dialog's contents cannot be changed
                // from here while the modal call is blocking.
                f.USER = taikhoan_danhsachban;
                // The edit dialog gets the table value twice, in this field and in the combo text
                // on the next line. The add dialog gets it only through the combo text.
                f.soban = soban;
                f.cmbban.Text = soban;
                // ShowDialog suspends this method until the dialog closes. Until then no later
                // line, including the refresh, runs.
                DialogResult T = f.ShowDialog();
                // This is the same control whose Name produced soban, so the refreshed button is
                // always the one that was clicked for this slot.
                StaticHolder026.RefreshTable(this, soban, TableButton214);
            }
            else
            {
                // The add branch skips the soban field. This dialog learns the table only from
                // cmbban.Text.
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                // The combo text is assigned directly on the child form's control, so cmbban must
                // stay accessible from this class for this to compile.
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                // The refresh call is identical in both branches, so the button is updated after
                // either dialog.
                StaticHolder026.RefreshTable(this, soban, TableButton214);
            }

        }
        #endregion

        #region ban02
        /// <summary>
        /// Slot 02 uses TableButton215 at the top and in both refresh calls. If these three
        /// references ever named different controls, the query and the refresh would concern
        /// different tables.
        /// </summary>
        private void TableButton02Click2(object sender, EventArgs e)
        {
            // The lookup runs again on every click and nothing is cached. A row that changed
            // status since the previous click is therefore counted according to its current
            // status.
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton215.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton215);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton215);
            }

        }
        #endregion
        #region ban03
        /// <summary>
        /// Slot 03 uses TableButton216 (213 + 3). Because sender is ignored, attaching this handler
        /// to another control would still act on TableButton216.
        /// </summary>
        private void TableButton03Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton216.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            // Example: if the query returns 2 rows, Count != 0 holds and the edit dialog opens.
            // With 0 rows the else branch opens the add dialog.
            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton216);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton216);
            }

        }
        #endregion
        #region ban04
        /// <summary>
        /// Slot 04 uses TableButton217. The control appears three times in the body, once for the
        /// Name and once in each refresh call, so changing the button means editing all three.
        /// </summary>
        private void TableButton04Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton217.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton217);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton217);
            }

        }
        #endregion
        #region ban05
        /// <summary>
        /// Slot 05 uses TableButton218. Click handlers run on the UI thread, so both the database
        /// call and the modal dialog hold up this form until they finish.
        /// </summary>
        private void TableButton05Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton218.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                // The refresh cannot run while the dialog is open, so it sees the state left after
                // the dialog's work.
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton218);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton218);
            }

        }
        #endregion
        #region ban06
        /// <summary>
        /// Slot 06 uses TableButton219. soban is a local variable, recomputed from the Name on
        /// every click and never stored on the form.
        /// </summary>
        private void TableButton06Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton219.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton219);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton219);
            }

        }
        #endregion
        #region ban07
        /// <summary>
        /// Slot 07 uses TableButton220. The edit branch sets three members before showing the
        /// dialog: USER, soban and cmbban.Text.
        /// </summary>
        private void TableButton07Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton220.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton220);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton220);
            }

        }
        #endregion
        #region ban08
        /// <summary>
        /// Slot 08 uses TableButton221.
        /// </summary>
        private void TableButton08Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton221.Name));
            // In SQL, a NULL TRANGTHAIHOADON makes the != test unknown rather than true. Such rows
            // are not returned and do not count toward opening the edit dialog.
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton221);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton221);
            }

        }
        #endregion
        #region ban09
        /// <summary>
        /// Slot 09 uses TableButton222. Only Rows.Count is consulted, and dt goes out of scope when
        /// the method returns.
        /// </summary>
        private void TableButton09Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton222.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton222);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton222);
            }

        }
        #endregion
        #region ban10
        /// <summary>
        /// Slot 10 uses TableButton223. In the else branch the add dialog receives the table only
        /// as combo text, never as a separate field.
        /// </summary>
        private void TableButton10Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton223.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton223);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton223);
            }

        }
        #endregion
        #region ban11
        /// <summary>
        /// Slot 11 uses TableButton224. The region name ban11 and the method number agree, but the
        /// control number is 213 higher, so use the region or method number to find a slot.
        /// </summary>
        private void TableButton11Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton224.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton224);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton224);
            }

        }
        #endregion

        #region ban12
        /// <summary>
        /// Slot 12 uses TableButton225. Both dialog types receive the same taikhoan_danhsachban
        /// value through USER, whichever branch runs.
        /// </summary>
        private void TableButton12Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton225.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton225);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton225);
            }

        }
        #endregion

        #region ban13
        /// <summary>
        /// Slot 13 uses TableButton226. The value stored in T is never read, so closing the dialog
        /// by any means, OK, Cancel or the close box, still leads to RefreshTable.
        /// </summary>
        private void TableButton13Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton226.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton226);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton226);
            }

        }
        #endregion

        #region ban14
        /// <summary>
        /// Slot 14 uses TableButton227. Nothing here catches an exception from the lookup, so if it
        /// throws, this method exits before creating a dialog and no refresh runs for that click.
        /// </summary>
        private void TableButton14Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton227.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton227);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton227);
            }

        }
        #endregion
        #region ban15
        /// <summary>
        /// Slot 15 uses TableButton228.
        /// </summary>
        private void TableButton15Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton228.Name));
            // The query text is the same across all thirty handlers except for the soban value, so
            // a change to the filter has to be repeated in each of them.
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton228);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton228);
            }

        }
        #endregion
        #region ban16
        /// <summary>
        /// Slot 16 uses TableButton229. The two branches differ only in the dialog class and the
        /// extra soban assignment; their refresh calls match.
        /// </summary>
        private void TableButton16Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton229.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton229);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton229);
            }

        }
        #endregion
        #region ban17
        /// <summary>
        /// Slot 17 uses TableButton230. soban is compared as a quoted string, so it must equal the
        /// stored text exactly as Add0 and GetMaTen produced it.
        /// </summary>
        private void TableButton17Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton230.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton230);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton230);
            }

        }
        #endregion
        #region ban18
        /// <summary>
        /// Slot 18 uses TableButton231. None of the fetched hoa_don rows are passed to either
        /// dialog; the DataTable serves only to pick a branch.
        /// </summary>
        private void TableButton18Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton231.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton231);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton231);
            }

        }
        #endregion
        #region ban19
        /// <summary>
        /// Slot 19 uses TableButton232. RefreshTable receives this form as its first argument,
        /// followed by the table value and the button that produced it.
        /// </summary>
        private void TableButton19Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton232.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton232);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton232);
            }

        }
        #endregion
        #region ban20
        /// <summary>
        /// Slot 20 uses TableButton233. Both dialog types expose cmbban to this class, since each
        /// branch sets its Text from here.
        /// </summary>
        private void TableButton20Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton233.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton233);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton233);
            }

        }
        #endregion
        #region ban21
        /// <summary>
        /// Slot 21 uses TableButton234. One open row and many open rows are handled alike; no row
        /// is singled out or passed on.
        /// </summary>
        private void TableButton21Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton234.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton234);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton234);
            }

        }
        #endregion
        #region ban22
        /// <summary>
        /// Slot 22 uses TableButton235.
        /// </summary>
        private void TableButton22Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton235.Name));
            // The doubled quotes produced by EscapeSql keep a quote inside soban within the string
            // literal instead of ending it early.
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton235);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton235);
            }

        }
        #endregion
        #region ban23
        /// <summary>
        /// Slot 23 uses TableButton236. The status test runs inside the SQL, so excluded rows never
        /// reach the DataTable and cannot affect Rows.Count.
        /// </summary>
        private void TableButton23Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton236.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton236);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton236);
            }

        }
        #endregion
        #region ban24
        /// <summary>
        /// Slot 24 uses TableButton237. Each branch declares its own f with its own type, which is
        /// why soban can be set in the edit branch but is not available on the add form type.
        /// </summary>
        private void TableButton24Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton237.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton237);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton237);
            }

        }
        #endregion
        #region ban25
        /// <summary>
        /// Slot 25 uses TableButton238. While the modal dialog is open the form beneath it takes no
        /// input, so another table button cannot start its own flow until this one returns.
        /// </summary>
        private void TableButton25Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton238.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton238);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton238);
            }

        }
        #endregion
        #region ban26
        /// <summary>
        /// Slot 26 uses TableButton239. The status literal is repeated in every handler's query, so
        /// changing it in only some of them would make buttons disagree on which rows count.
        /// </summary>
        private void TableButton26Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton239.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton239);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton239);
            }

        }
        #endregion
        #region ban27
        /// <summary>
        /// Slot 27 uses TableButton240.
        /// </summary>
        private void TableButton27Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton240.Name));
            // The != comparison follows the database collation, so whether differences in case or
            // accents count as a mismatch depends on how the column is collated.
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton240);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton240);
            }

        }
        #endregion
        #region ban28
        /// <summary>
        /// Slot 28 uses TableButton241. Renaming this control in the designer changes the Name read
        /// here, and with it the table value, without any compile error.
        /// </summary>
        private void TableButton28Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton241.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton241);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton241);
            }

        }
        #endregion
        #region ban29
        /// <summary>
        /// Slot 29 uses TableButton242.
        /// </summary>
        private void TableButton29Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton242.Name));
            // The N prefix makes SQL Server treat the status literal as Unicode. Without it the
            // accented characters could be altered before the comparison and no row would ever
            // match the excluded status.
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton242);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton242);
            }

        }
        #endregion
        #region ban30
        /// <summary>
        /// Slot 30 uses TableButton243, the last of thirty consecutive controls that start at
        /// TableButton214 for slot 01.
        /// </summary>
        private void TableButton30Click2(object sender, EventArgs e)
        {
            string soban = TimKiemThongTin.GetMaTen(sosanhkytu.Add0(TableButton243.Name));
            string sql = @"select * from hoa_don where soban = '" + EscapeSql(soban) + "'and TRANGTHAIHOADON != N'Đã thanh toán'";
            DataTable dt = dm.laydulieu(connection, sql);

            if (dt.Rows.Count != 0)
            {
                frmdatban_cashier_sua_main f = new frmdatban_cashier_sua_main();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton243);
            }
            else
            {
                frmdatban_cashier_them f = new frmdatban_cashier_them();
                f.USER = taikhoan_danhsachban;
                f.cmbban.Text = soban;
                DialogResult T = f.ShowDialog();
                StaticHolder026.RefreshTable(this, soban, TableButton243);
            }

        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal. For example,
        /// A'B becomes A''B, which the server reads back as A'B. No other character is changed.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value is returned as null without calling Replace on it, which would
            // otherwise throw a NullReferenceException.
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
