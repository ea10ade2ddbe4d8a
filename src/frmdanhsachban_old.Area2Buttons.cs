/*
 * Handles clicks on thirty table buttons of frmdanhsachban_old, and every handler runs the same
 * steps against its own button. It passes the button's Text through CommonFunction.EncTextString
 * and counts the tblSanPhamCho rows whose ttkho is 'NO' and whose soban equals the result. A count
 * of zero opens a frmdatban_cashier_them, and any other count opens a frmdatban_cashier_sua_main.
 * Both forms get taikhoan_danhsachban as USER and have cmbban passed to CommonFunction.TachChuoi
 * before Functions.CallForm is called. Once CallForm returns,
 * Controls_danhsachsan.CommonControl.fcolor receives the same soban and the same button. The
 * handlers share the form's connection and taikhoan_danhsachban fields and keep no state of their
 * own between clicks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PellaLio.DataProvider;
using System.IO.Ports;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_old : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Works on TableButton063 named directly, not on the sender argument, so the result does
        /// not depend on which control raised the event.
        /// </summary>
        private void OnTableButton30Click3(object sender, EventArgs e)
        {
            // This one value feeds the query, the cmbban input and the fcolor call, so the row
            // lookup, the form and the button update all see the same soban.
            string soban = CommonFunction.EncTextString(TableButton063.Text);
            // Single quotes are doubled so the value stays inside one SQL literal: a soban of A'1
            // becomes 'A''1' in the query text. A null from EncTextString turns into an empty
            // literal here only; the soban variable itself stays null for the calls below.
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            // n is how many rows came back; the soban column the query selects is never read, only
            // the row count matters.
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            // Zero rows chooses frmdatban_cashier_them. One row or several all take the else
            // branch: two matching rows give n = 2 and open frmdatban_cashier_sua_main.
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // TachChuoi runs before CallForm, so whatever it does to cmbban is already in
                // place when the form is handed to CallForm.
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // fcolor is called only after CallForm returns and gets the same button that
                // supplied soban.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton063);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // Only this branch sets the form's soban field; the frmdatban_cashier_them branch
                // passes the value through cmbban alone.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton063);
            }
        }

        /// <summary>
        /// Bound in code to TableButton062. From this handler down to OnTableButton04Click3, the
        /// button number is the handler number plus 33 (29 + 33 = 62).
        /// </summary>
        private void OnTableButton29Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton062.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            // A fresh query runs on the form's connection field on every click, so the branch
            // follows the rows present at click time rather than any earlier result.
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton062);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // soban is set before TachChuoi and CallForm, so it is already on the form when
                // CallForm receives it.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton062);
            }
        }

        /// <summary>
        /// Works on TableButton061. A tblSanPhamCho row for this soban whose ttkho is not 'NO' is
        /// not counted, so a table with only such rows still takes the frmdatban_cashier_them path.
        /// </summary>
        private void OnTableButton28Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton061.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                // f is a local, so each click asks CreateNewInstance for the form and keeps no
                // reference to it after the handler returns.
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton061);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton061);
            }
        }

        /// <summary>
        /// Works on TableButton060. The query filters on ttkho and soban together, so rows for
        /// other soban values never affect this button's branch.
        /// </summary>
        private void OnTableButton27Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton060.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            // MyInt is applied to Rows.Count, which is already a non-negative int, so n can never
            // be negative and only the zero test decides the branch.
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton060);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton060);
            }
        }

        /// <summary>
        /// Works on TableButton059. Both branches end with the same fcolor call, so this button's
        /// update after the form step is the same whichever form was opened.
        /// </summary>
        private void OnTableButton26Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton059.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                // USER gets the same taikhoan_danhsachban value in both branches, so the account
                // passed on does not depend on whether rows were found.
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton059);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton059);
            }
        }

        /// <summary>
        /// Works on TableButton058. If Data.GetTable throws, the exception leaves the handler
        /// before any form is created, and fcolor is not called.
        /// </summary>
        private void OnTableButton25Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton058.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                // If CallForm throws, the following fcolor call is skipped and the button does not
                // get its update for this click.
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton058);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton058);
            }
        }

        /// <summary>
        /// Works on TableButton057 (24 + 33 = 57). The same soban string is used for both the
        /// lookup and fcolor, with no reread of the button Text in between.
        /// </summary>
        private void OnTableButton24Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton057.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            // If GetTable returned null, reading t.Rows would throw NullReferenceException before
            // n is set; no null check is made on t.
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton057);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton057);
            }
        }

        /// <summary>
        /// Works on TableButton056. A Text that converts to an empty string makes the query look
        /// for rows whose soban is '', and that empty value also reaches TachChuoi and fcolor.
        /// </summary>
        private void OnTableButton23Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton056.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton056);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // In this branch, the soban field and the cmbban input both carry the value read
                // from TableButton056 at the start of the click.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton056);
            }
        }

        /// <summary>
        /// Works on TableButton055. Only the ttkho = 'NO' rows for this soban decide between the
        /// two forms.
        /// </summary>
        private void OnTableButton22Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton055.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                // The returned value is cast to DialogResult and held in kq; nothing after this
                // line reads kq, and the next step runs the same whatever was returned.
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton055);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton055);
            }
        }

        /// <summary>
        /// Works on TableButton054. Every click repeats the count query, so clicking twice can open
        /// different forms if the rows change between clicks.
        /// </summary>
        private void OnTableButton21Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton054.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // cmbban is reached through the new frmdatban_cashier_them instance before it is
                // passed to CallForm, so the form object already exists when TachChuoi touches its
                // control.
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton054);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton054);
            }
        }

        /// <summary>
        /// Works on TableButton053 (20 + 33 = 53). The query text is rebuilt from the current soban
        /// on each click, not cached.
        /// </summary>
        private void OnTableButton20Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton053.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                // The form is only passed to CallForm; this handler neither shows nor disposes it
                // directly.
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton053);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton053);
            }
        }

        /// <summary>
        /// Works on TableButton052. n counts rows regardless of their other columns, so a row is
        /// counted as soon as its soban and ttkho match.
        /// </summary>
        private void OnTableButton19Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton052.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton052);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // Setting soban here and also passing it through TachChuoi gives
                // frmdatban_cashier_sua_main the value in two places, both from TableButton052.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton052);
            }
        }

        /// <summary>
        /// Works on TableButton051. The escaping only doubles single quotes; every other character
        /// in soban goes into the SQL text as it is.
        /// </summary>
        private void OnTableButton18Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton051.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // TableButton051 is passed to fcolor here as well as in the else branch, keeping
                // the button that started the click as the one updated.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton051);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton051);
            }
        }

        /// <summary>
        /// Works on TableButton050 (17 + 33 = 50). Three matching rows still lead to a single
        /// frmdatban_cashier_sua_main, since the handler only tests whether n is zero.
        /// </summary>
        private void OnTableButton17Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton050.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton050);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // soban is assigned after USER, and neither assignment depends on the other.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton050);
            }
        }

        /// <summary>
        /// Works on TableButton049. Each query uses the connection field shared by all handlers of
        /// the form, so they all read the same database.
        /// </summary>
        private void OnTableButton16Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton049.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // fcolor is given this as its first argument, so it receives the whole form along
                // with soban and TableButton049.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton049);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton049);
            }
        }

        /// <summary>
        /// Works on TableButton048. A count of exactly zero is the only case that opens
        /// frmdatban_cashier_them.
        /// </summary>
        private void OnTableButton15Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton048.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton048);
            }
            else
            {
                // This branch is reached only when at least one matching row exists for the soban
                // from TableButton048.
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton048);
            }
        }

        /// <summary>
        /// Works on TableButton047 (14 + 33 = 47). Between reading Text and calling fcolor, the
        /// handler never writes to TableButton047 itself.
        /// </summary>
        private void OnTableButton14Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton047.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // TachChuoi gets the value from EncTextString as it is, including a null if that
                // is what was returned.
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton047);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton047);
            }
        }

        /// <summary>
        /// Works on TableButton046. The branch is fixed by the count taken at the start of the
        /// click; later changes to the rows during the form step do not switch forms.
        /// </summary>
        private void OnTableButton13Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton046.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton046);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // fcolor again gets TableButton046 after the frmdatban_cashier_sua_main step
                // finishes.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton046);
            }
        }

        /// <summary>
        /// Works on TableButton045 (12 + 33 = 45). The steps run in order: convert, query, count,
        /// create form, set fields, TachChuoi, CallForm, fcolor.
        /// </summary>
        private void OnTableButton12Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton045.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                // fcolor comes last, so any database change made during the form step is already
                // in place when it runs.
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton045);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton045);
            }
        }

        /// <summary>
        /// Works on TableButton044. The quote doubling is applied only to the copy of soban placed
        /// in the query; the forms and fcolor get the undoubled value.
        /// </summary>
        private void OnTableButton11Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton044.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // cmbban receives the EncTextString result, not the raw button Text.
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton044);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton044);
            }
        }

        /// <summary>
        /// Works on TableButton043 (10 + 33 = 43). Empty results and duplicate rows are both
        /// handled only through the row count.
        /// </summary>
        private void OnTableButton10Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton043.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton043);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // frmdatban_cashier_sua_main gets soban through its field here, which
                // frmdatban_cashier_them in the other branch does not receive.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton043);
            }
        }

        /// <summary>
        /// Works on TableButton042 (9 + 33 = 42). The button Text is read once per click, at the
        /// start.
        /// </summary>
        private void OnTableButton09Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton042.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                // The cast result kq has no effect on the next call, which runs for every value
                // CallForm returns.
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton042);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton042);
            }
        }

        /// <summary>
        /// Works on TableButton041. The SQL is sent through Data.GetTable as one string, with the
        /// quote-doubled value placed inside it.
        /// </summary>
        private void OnTableButton08Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton041.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // TableButton041 is the only button this handler passes to fcolor.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton041);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton041);
            }
        }

        /// <summary>
        /// Works on TableButton040 (7 + 33 = 40). Rows of other tables in tblSanPhamCho do not
        /// change which form opens for this button.
        /// </summary>
        private void OnTableButton07Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton040.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton040);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                // The soban assigned here comes from TableButton040's Text after EncTextString.
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton040);
            }
        }

        /// <summary>
        /// Works on TableButton039. An exception in EncTextString would leave the handler before
        /// the query runs.
        /// </summary>
        private void OnTableButton06Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton039.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // fcolor receives the converted soban, not the button's raw Text.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton039);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton039);
            }
        }

        /// <summary>
        /// Works on TableButton038 (5 + 33 = 38). The zero test decides between the two form types,
        /// and nothing else is checked.
        /// </summary>
        private void OnTableButton05Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton038.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton038);
            }
            else
            {
                // The frmdatban_cashier_sua_main path is chosen for any non-zero count from the
                // ttkho = 'NO' filter.
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton038);
            }
        }

        /// <summary>
        /// Works on TableButton037 (4 + 33 = 37), the last handler that follows the offset-by-33
        /// pattern.
        /// </summary>
        private void OnTableButton04Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton037.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton037);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                // CallForm gets the form only after USER, soban and cmbban have all been set.
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton037);
            }
        }

        /// <summary>
        /// Works on TableButton03. From here on, each handler and its button share the same number
        /// instead of differing by 33.
        /// </summary>
        private void OnTableButton03Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton03.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // The button passed to fcolor matches the one whose Text supplied soban at the
                // start of this handler.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton03);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton03);
            }
        }

        /// <summary>
        /// Works on TableButton02, following the same count-then-choose-form steps as every handler
        /// above.
        /// </summary>
        private void OnTableButton02Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton02.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // fcolor runs for TableButton02 whether or not the frmdatban_cashier_them step
                // changed any rows.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton02);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton02);
            }
        }

        /// <summary>
        /// Works on TableButton01. It is the last of the thirty handlers, and its steps match every
        /// other one.
        /// </summary>
        private void OnTableButton01Click3(object sender, EventArgs e)
        {
            string soban = CommonFunction.EncTextString(TableButton01.Text);
            string sSQL = "Select soban from tblSanPhamCho where ttkho = 'NO' and soban = '" + (soban ?? string.Empty).Replace("'", "''") + "'";
            DataTable t = Data.GetTable(connection, sSQL);
            int n = DataBaseHelper.MyInt(t.Rows.Count);
            if (n == 0)
            {
                frmdatban_cashier_them f = frmdatban_cashier_them.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton01);
            }
            else
            {
                frmdatban_cashier_sua_main f = frmdatban_cashier_sua_main.CreateNewInstance();
                f.USER = taikhoan_danhsachban;
                f.soban = soban;
                CommonFunction.TachChuoi(f.cmbban, soban);
                DialogResult kq = (DialogResult)Functions.CallForm(f);
                // Each path through this handler ends with fcolor for TableButton01, unless an
                // earlier call throws.
                Controls_danhsachsan.CommonControl.fcolor(this, soban, TableButton01);
            }
        }
    }
}
