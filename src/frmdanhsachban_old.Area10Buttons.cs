/*
 * Click handlers for a fixed set of table buttons on this form, each one wired in code to a single
 * button field rather than to its sender argument. A click passes the button's Tag through
 * clsmaTN.TenDefine to get a name. It builds a query from clsQuanlybanhang.MaBan, that name and a
 * MaLoai condition, and runs the query on the shared connection field. When clsKHACHHANG.DEMSODONG
 * reports more than zero for the result, the frmdatban_cashier_sua_main dialog opens; otherwise
 * frmdatban_cashier_them opens. Both dialogs receive the shared taikhoan_danhsachban account and a
 * cmbban loaded for the name, and once the modal dialog closes FlatNhomban refreshes that same
 * button. All thirty handlers follow this order and differ only in the button they read and
 * refresh.
 */
#region Library

using CheDo_AnTrua;
using PellaLio.Admin;
using PellaLio.Database;
using PellaLio.QuanLyNhaHang;
using PellaLio.Report_Export.Nhaphangkho;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

#endregion Library

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_old : OfficeForm
    {
        #region

        /// <summary>
        /// Works only with TableButton002 and ignores the sender argument, so if this handler is
        /// attached to another button it still reads and refreshes TableButton002.
        /// </summary>
        private void OnTableButton1Click2(object sender, EventArgs e)
        {
            // Every later step keys on the name taken from the Tag: the query, the cmbban preload,
            // the soban value on the edit path and the FlatNhomban refresh.
            string tabname = clsmaTN.TenDefine(TableButton002.Tag);
            // The condition is built by concatenation, so it is the MaLoai value followed by "=1".
            // The query is rebuilt on each click, so the branch follows the database state at
            // click time and nothing is cached on the form.
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            // Runs on the form's shared connection field. Any exception from this lookup ends the
            // handler before a dialog is created or the button is refreshed.
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            // Only a count above zero selects the edit dialog, and a count of zero or less falls
            // through to the new-entry dialog. For example, a result counted as 2 opens
            // frmdatban_cashier_sua_main, and a result counted as 0 opens frmdatban_cashier_them.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                // USER and soban are set before ShowDialog, which blocks until the dialog closes;
                // values assigned after that call would only arrive once the dialog's session has
                // ended.
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                // Preloads the dialog's cmbban for this table name. The edit path also passes the
                // name through soban, while the new-entry path passes it only through cmbban.
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                // The returned DialogResult is not examined, so the refresh below runs whether the
                // dialog was confirmed or cancelled.
                DialogResult traloi = _frm.ShowDialog();
                // Runs only after the modal dialog has closed, so the button can reflect whatever
                // the dialog changed. It receives this form, the name and the same button whose
                // Tag was read above.
                FlatNhomban(this, tabname, TableButton002);
            }
            else
            {
                // Path for when the lookup counted nothing. A new frmdatban_cashier_them is
                // created on each click, so no dialog instance carries over from an earlier click.
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                // Uses the same account field as the edit path, but this branch assigns no soban.
                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                // Modal, as on the edit path, so this handler waits here until the dialog is
                // closed.
                DialogResult traloi = _frm.ShowDialog();
                // The refresh call is identical in both branches, so the button is redrawn for
                // this table whichever dialog was shown.
                FlatNhomban(this, tabname, TableButton002);
            }

        }

        /// <summary>
        /// Same sequence for TableButton003. Every reference in the body names that one button, so
        /// the table queried and the button refreshed stay the same.
        /// </summary>
        private void OnTableButton2Click2(object sender, EventArgs e)
        {
            // The Tag set on TableButton003 alone decides which table this click opens.
            string tabname = clsmaTN.TenDefine(TableButton003.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // FlatNhomban receives TableButton003, the button whose Tag supplied the name.
                FlatNhomban(this, tabname, TableButton003);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes the same button after the new-entry dialog, matching the edit branch
                // above.
                FlatNhomban(this, tabname, TableButton003);
            }
        }

        /// <summary>
        /// Reads and refreshes TableButton291. Handler numbers and button field numbers do not line
        /// up, so pair a handler with its button by reading the body rather than the name.
        /// </summary>
        private void OnTableButton3Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton291.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            // Trace: if DEMSODONG returns 1, the test 1 > 0 holds and the edit dialog opens with
            // soban set to the name.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton291);
            }
            else
            {
                // With a count of 0, the test 0 > 0 fails and this new-entry dialog opens instead.
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton291 after the dialog closes.
                FlatNhomban(this, tabname, TableButton291);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton292.
        /// </summary>
        private void OnTableButton4Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton292.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");

            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);

            // The count of the freshly loaded table is the only input to this choice. No flag or
            // colour on the button takes part.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                // soban carries the same string that is passed to cmbban, so the two values given
                // to the edit dialog always agree.
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton292);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refresh happens after the dialog whichever way the user closed it.
                FlatNhomban(this, tabname, TableButton292);
            }

        }

        /// <summary>
        /// Handler bound in code to TableButton293.
        /// </summary>
        private void OnTableButton5Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton293.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            // The loaded table is a local variable used only for the count, and it goes out of
            // scope when the handler returns.
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton293 with the same name used for the lookup.
                FlatNhomban(this, tabname, TableButton293);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton293);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton294.
        /// </summary>
        private void OnTableButton6Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton294.Tag);
            // Arguments go in the same order in every handler: MaBan, then the table name, then
            // the MaLoai condition.
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                // Control returns here only after the edit dialog has closed.
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton294);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton294 after the new-entry dialog.
                FlatNhomban(this, tabname, TableButton294);
            }

        }

        /// <summary>
        /// Handler bound in code to TableButton295.
        /// </summary>
        private void OnTableButton7Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton295.Tag);

            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");

            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);

            // The branch decision rests entirely on this one count taken from the database.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton295);
            }
            else
            {
                // New-entry dialog for TableButton295's table, created fresh on each click.
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton295.
                FlatNhomban(this, tabname, TableButton295);
            }

        }

        /// <summary>
        /// Handler bound in code to TableButton296.
        /// </summary>
        private void OnTableButton8Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton296.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            // Reuses the form's connection field and opens no connection of its own.
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refresh after the edit dialog; the same call closes the else branch below.
                FlatNhomban(this, tabname, TableButton296);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton296);
            }

        }

        /// <summary>
        /// Handler bound in code to TableButton297; this is the last of the Click2-suffixed
        /// handlers.
        /// </summary>
        private void OnTableButton9Click2(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton297.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                // soban is assigned only here on the edit path. The new-entry dialog below gets
                // the table only through cmbban.
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton297);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton297.
                FlatNhomban(this, tabname, TableButton297);
            }
        }

        /// <summary>
        /// First of the Click5-suffixed handlers. Its body matches the Click2 ones, here for
        /// TableButton1012.
        /// </summary>
        private void OnTableButton10Click5(object sender, EventArgs e)
        {
            // TenDefine takes TableButton1012.Tag, so changing that Tag changes which table this
            // button opens.
            string tabname = clsmaTN.TenDefine(TableButton1012.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton1012 after the edit dialog.
                FlatNhomban(this, tabname, TableButton1012);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton1012);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton1113.
        /// </summary>
        private void OnTableButton11Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton1113.Tag);

            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            // A count of 5, for example, still takes the edit branch. Any positive count is
            // treated the same way.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton1113);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton1113.
                FlatNhomban(this, tabname, TableButton1113);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton1212.
        /// </summary>
        private void OnTableButton12Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton1212.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            // Lookup on the shared connection. The later steps need its result, so it cannot run
            // after the dialog.
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton1212);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton1212.
                FlatNhomban(this, tabname, TableButton1212);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton136.
        /// </summary>
        private void OnTableButton13Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton136.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                // Blocks until the edit dialog closes, so FlatNhomban below never runs while the
                // dialog is still open.
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton136);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton136.
                FlatNhomban(this, tabname, TableButton136);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton1413.
        /// </summary>
        private void OnTableButton14Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton1413.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                // cmbban is loaded after USER and soban are set and before the dialog is shown,
                // the same order used in every handler.
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton1413);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton1413.
                FlatNhomban(this, tabname, TableButton1413);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton1511.
        /// </summary>
        private void OnTableButton15Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton1511.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");

            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);

            // Zero rows counted means the new-entry dialog; any positive count means the edit
            // dialog.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton1511);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton1511.
                FlatNhomban(this, tabname, TableButton1511);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton165.
        /// </summary>
        private void OnTableButton16Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton165.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton165 with this form as the first argument, as in every
                // handler.
                FlatNhomban(this, tabname, TableButton165);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton165);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton1712.
        /// </summary>
        private void OnTableButton17Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton1712.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton1712);
            }
            else
            {
                // New-entry path for TableButton1712's table.
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton1712.
                FlatNhomban(this, tabname, TableButton1712);
            }
        }

        /// <summary>
        /// Same flow as OnTableButton1Click2, but for TableButton185. The handler must stay on the
        /// button whose Tag it reads and which it refreshes.
        /// </summary>
        private void OnTableButton18Click5(object sender, EventArgs e)
        {
            // Name source for this handler is TableButton185.Tag; the same name drives both the
            // query and the refresh below.
            string tabname = clsmaTN.TenDefine(TableButton185.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton185 after the edit dialog.
                FlatNhomban(this, tabname, TableButton185);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton185);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton193.
        /// </summary>
        private void OnTableButton19Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton193.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            // The count is recomputed on every click, so two quick clicks can open different
            // dialogs if the data changed in between.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton193);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton193.
                FlatNhomban(this, tabname, TableButton193);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton203.
        /// </summary>
        private void OnTableButton20Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton203.Tag);

            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");

            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);

            // Same threshold as every handler: strictly greater than zero.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton203);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton203.
                FlatNhomban(this, tabname, TableButton203);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton2110.
        /// </summary>
        private void OnTableButton21Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton2110.Tag);

            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton2110 after the edit dialog.
                FlatNhomban(this, tabname, TableButton2110);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton2110);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton2210.
        /// </summary>
        private void OnTableButton22Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton2210.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton2210);
            }
            else
            {
                // New-entry dialog; like its edit counterpart, it receives the account field
                // before being shown.
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton2210.
                FlatNhomban(this, tabname, TableButton2210);
            }

        }

        /// <summary>
        /// Handler bound in code to TableButton2310.
        /// </summary>
        private void OnTableButton23Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton2310.Tag);

            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");

            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);

            // A positive count leads to the edit dialog with soban set; otherwise the branch below
            // runs.
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton2310);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton2310.
                FlatNhomban(this, tabname, TableButton2310);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton244.
        /// </summary>
        private void OnTableButton24Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton244.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton244 once the edit dialog has closed.
                FlatNhomban(this, tabname, TableButton244);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton244);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton252.
        /// </summary>
        private void OnTableButton25Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton252.Tag);

            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");

            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);

            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton252.
                FlatNhomban(this, tabname, TableButton252);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton252);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton262.
        /// </summary>
        private void OnTableButton26Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton262.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton262);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton262 after the new-entry dialog.
                FlatNhomban(this, tabname, TableButton262);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton2710.
        /// </summary>
        private void OnTableButton27Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton2710.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton2710.
                FlatNhomban(this, tabname, TableButton2710);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton2710);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton28.
        /// </summary>
        private void OnTableButton28Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton28.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton28);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton28.
                FlatNhomban(this, tabname, TableButton28);
            }
        }

        /// <summary>
        /// Handler bound in code to TableButton29.
        /// </summary>
        private void OnTableButton29Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton29.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                FlatNhomban(this, tabname, TableButton29);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton29.
                FlatNhomban(this, tabname, TableButton29);
            }
        }

        /// <summary>
        /// Last handler in the set, bound in code to TableButton30. Its sequence matches the other
        /// twenty-nine.
        /// </summary>
        private void OnTableButton30Click5(object sender, EventArgs e)
        {
            string tabname = clsmaTN.TenDefine(TableButton30.Tag);
            string strckbt = clsSQL_SERVER.SELECT_DATA_FOR_USE_WHERE(clsQuanlybanhang.MaBan, tabname, clsQuanlybanhang.MaLoai + @"=1");
            DataTable tbInfoChieuCheckIN = clsSQL_SERVER.LOADDATA_TU_DATABASE(connection, strckbt);
            if (clsKHACHHANG.DEMSODONG(tbInfoChieuCheckIN) > 0)
            {
                //bàn đang có khách

                frmdatban_cashier_sua_main _frm = new frmdatban_cashier_sua_main();
                _frm.USER = taikhoan_danhsachban;
                _frm.soban = tabname;
                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);
                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton30 after the edit dialog.
                FlatNhomban(this, tabname, TableButton30);
            }
            else
            {
                frmdatban_cashier_them _frm = new frmdatban_cashier_them();

                _frm.USER = taikhoan_danhsachban;

                clsDefine.LOADDATAODERSIDEOT(_frm.cmbban, tabname);

                DialogResult traloi = _frm.ShowDialog();
                // Refreshes TableButton30 after the new-entry dialog, the final step of either
                // branch.
                FlatNhomban(this, tabname, TableButton30);
            }
        }

        #endregion
    }
}
