/*
 * Handles clicks on thirty table buttons of the table-list form. Each handler reads its button's
 * text, converts it with ToTableNumber, and builds a query from two resource strings placed around
 * that number. It runs the query on the form's shared connection and tests the row count against a
 * pair of looked-up constants. By that test it opens either a frmdatban_cashier_them or a
 * frmdatban_cashier_sua_main dialog carrying the taikhoan_danhsachban account. It then passes the
 * number and the same button to StaticHolder026.UpdateButton. Handler numbers do not match button
 * suffixes; for example, OnTableButton30Click works on TableButton213.
 */
using App.Holders;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_old : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Opens a dialog for the table shown on TableButton213 after first querying the database
        /// for it. The handler name says 30 but the button used throughout is TableButton213, so
        /// any rewiring must follow the button name inside the body.
        /// </summary>
        private void OnTableButton30Click(object sender, EventArgs e)
        {
            // The button's visible text goes through ToTableNumber, so the label must be in a form
            // that helper accepts. The single result feeds the query, both dialogs and the
            // refresh, so all of them refer to the same table.
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton213));
            // The query is the first resource string, then the table number, then the second
            // resource string. Every handler in this file uses these same two strings, so only the
            // embedded number differs between handlers.
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            // Runs the query on the form-wide connection and gets the rows back as a DataTable. No
            // try block surrounds this call, so any exception GetTable lets through ends the click
            // before a dialog opens.
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The ternary turns the count test into 1 or 0, which is then compared with a second
            // looked-up value. For instance, with 3 rows and a threshold of 2 the left side is 1,
            // and the first branch runs only if Lookup(84880) returns anything other than 1. This
            // handler uses keys 84876 and 84880; each later handler uses the next pair, four keys
            // further on.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84876) ? 1 : 0) != ConstantTable.Lookup(84880))
            {
                // First branch: the frmdatban_cashier_them dialog gets the account, and gets the
                // table number only as the cmbban caption; its soban field is left untouched.
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                // The value returned by Run is stored but never read, so both branches go on to
                // the refresh however the dialog was closed.
                var result = DialogRunner.Run(frm);
                // Runs only after DialogRunner.Run returns. It is given this form, the table
                // number and the very button that supplied the text, so each handler refreshes
                // only its own button.
                StaticHolder026.UpdateButton(this, soban, TableButton213);
            }
            else
            {
                // Second branch: frmdatban_cashier_sua_main receives the table number twice, in
                // its soban field and in the cmbban caption, along with the same account as the
                // first branch.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton213);
            }
        }

        /// <summary>
        /// Same flow as the TableButton213 handler, bound to TableButton212; only the button and
        /// the constant keys 84884 and 84888 differ.
        /// </summary>
        private void OnTableButton29Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton212));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // When the query returns no rows, the left test becomes 0 > Lookup(84884), so the
            // branch then rests entirely on the two looked-up values.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84884) ? 1 : 0) != ConstantTable.Lookup(84888))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // TableButton212 is passed explicitly rather than the sender, so the refresh stays
                // tied to the button this handler read, whichever control raised the event.
                StaticHolder026.UpdateButton(this, soban, TableButton212);
            }
            else
            {
                // Only this branch assigns frm.soban before the dialog is run.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton212);
            }
        }

        /// <summary>
        /// Handles TableButton211 with constant keys 84892 and 84896; the body matches the handlers
        /// above line for line.
        /// </summary>
        private void OnTableButton28Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton211));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Only the row count of the result decides the branch; no column value returned by the
            // query is read here.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84892) ? 1 : 0) != ConstantTable.Lookup(84896))
            {
                // The dialog comes from StaticHolder446.Create rather than a constructor. USER is
                // filled before Run so the account is in place when the dialog shows.
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton211);
            }
            else
            {
                // The second dialog type comes from StaticHolder408.Create. Its soban is assigned
                // before the caption, and both are set before Run.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton211);
            }
        }

        /// <summary>
        /// Handler for TableButton210, using key pair 84900 and 84904 for the branch test.
        /// </summary>
        private void OnTableButton27Click(object sender, EventArgs e)
        {
            // Reading the label again on every click means that if the button's text changes
            // elsewhere, the next click queries the new number.
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton210));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // As in every handler here, a result of 1 or 0 from the count test is compared against
            // Lookup(84904), and any inequality selects the first dialog.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84900) ? 1 : 0) != ConstantTable.Lookup(84904))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton210);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // The refresh is duplicated in both branches, so it happens after either dialog,
                // never before.
                StaticHolder026.UpdateButton(this, soban, TableButton210);
            }
        }

        /// <summary>
        /// Works on TableButton209; its constants are 84908 and 84912.
        /// </summary>
        private void OnTableButton26Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton209));
            // The SQL text is identical to the other handlers apart from the number taken from
            // TableButton209.
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84908) ? 1 : 0) != ConstantTable.Lookup(84912))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton209 once the first dialog's Run call returns.
                StaticHolder026.UpdateButton(this, soban, TableButton209);
            }
            else
            {
                // The second branch again passes the number both as soban and as the cmbban
                // caption.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton209);
            }
        }

        /// <summary>
        /// TableButton208 handler; the branch test reads keys 84916 and 84920.
        /// </summary>
        private void OnTableButton25Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton208));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The row count is compared with Lookup(84916); for instance, with 0 rows and a
            // threshold of 0 the test gives 0, and the first branch runs only if Lookup(84920) is
            // not 0.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84916) ? 1 : 0) != ConstantTable.Lookup(84920))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // The same button that supplied the table number is the one handed to
                // UpdateButton.
                StaticHolder026.UpdateButton(this, soban, TableButton208);
            }
            else
            {
                // Second branch for TableButton208, with the same account and table number as the
                // first branch plus the soban field.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton208);
            }
        }

        /// <summary>
        /// Handles TableButton207 with keys 84924 and 84928.
        /// </summary>
        private void OnTableButton24Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton207));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            // Each click issues a fresh query rather than reusing an earlier result, so the choice
            // of dialog follows the current database contents.
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84924) ? 1 : 0) != ConstantTable.Lookup(84928))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton207);
            }
            else
            {
                // Only this dialog type is given soban; the first type relies on the cmbban
                // caption alone.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton207);
            }
        }

        /// <summary>
        /// Handler for TableButton206; constants 84932 and 84936.
        /// </summary>
        private void OnTableButton23Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton206));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The branch depends on the row count and the two looked-up values, and on nothing
            // else in the form.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84932) ? 1 : 0) != ConstantTable.Lookup(84936))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton206 after the first dialog's Run call returns.
                StaticHolder026.UpdateButton(this, soban, TableButton206);
            }
            else
            {
                // The account in taikhoan_danhsachban is passed to whichever dialog opens, so both
                // dialog types see the same user.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton206);
            }
        }

        /// <summary>
        /// TableButton205 handler, key pair 84940 and 84944.
        /// </summary>
        private void OnTableButton22Click(object sender, EventArgs e)
        {
            // The number from TableButton205 drives every later step of this click.
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton205));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84940) ? 1 : 0) != ConstantTable.Lookup(84944))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // The refresh call gets the form itself as its first argument, together with the
                // number and TableButton205.
                StaticHolder026.UpdateButton(this, soban, TableButton205);
            }
            else
            {
                // Second dialog type for TableButton205; soban and cmbban both carry the converted
                // number.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton205);
            }
        }

        /// <summary>
        /// Handles TableButton204 using keys 84948 and 84952.
        /// </summary>
        private void OnTableButton21Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton204));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // With 5 rows and a threshold of 4 the left side is 1; the first dialog then opens
            // unless Lookup(84952) returns 1.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84948) ? 1 : 0) != ConstantTable.Lookup(84952))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton204);
            }
            else
            {
                // The second branch sets up its dialog like the first, plus the soban field.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Keeps TableButton204 in step after the second dialog returns.
                StaticHolder026.UpdateButton(this, soban, TableButton204);
            }
        }

        /// <summary>
        /// Handler for TableButton20, where the handler and button numbers happen to match; keys
        /// 84956 and 84960.
        /// </summary>
        private void OnTableButton20Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton20));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The same count-versus-lookup test as elsewhere, with this handler's own key pair.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84956) ? 1 : 0) != ConstantTable.Lookup(84960))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton20 after the first dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton20);
            }
            else
            {
                // Second branch; the number is set on both soban and the cmbban caption before
                // Run.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton20);
            }
        }

        /// <summary>
        /// TableButton19 handler; keys 84964 and 84968.
        /// </summary>
        private void OnTableButton19Click(object sender, EventArgs e)
        {
            // Label text from TableButton19 is converted before use; the raw text itself is not
            // passed on.
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton19));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84964) ? 1 : 0) != ConstantTable.Lookup(84968))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // The first branch ends with the same refresh as the second, for TableButton19.
                StaticHolder026.UpdateButton(this, soban, TableButton19);
            }
            else
            {
                // Only here is frm.soban filled in for TableButton19.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton19);
            }
        }

        /// <summary>
        /// Handles TableButton18 with keys 84972 and 84976.
        /// </summary>
        private void OnTableButton18Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton18));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The comparison result selects between two dialog types; neither branch is skipped,
            // so every click opens exactly one dialog.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84972) ? 1 : 0) != ConstantTable.Lookup(84976))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton18);
            }
            else
            {
                // Second dialog for TableButton18, carrying the account, soban and the cmbban
                // caption.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton18);
            }
        }

        /// <summary>
        /// Handler named 17 but bound to TableButton1710; keys 84980 and 84984.
        /// </summary>
        private void OnTableButton17Click(object sender, EventArgs e)
        {
            // The button read here is TableButton1710, and that same button is refreshed at the
            // end of both branches.
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton1710));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The same 1-or-0 test compared against Lookup(84984).
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84980) ? 1 : 0) != ConstantTable.Lookup(84984))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1710);
            }
            else
            {
                // Second branch for TableButton1710.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1710);
            }
        }

        /// <summary>
        /// Handler named 16 acting on TableButton163; constants 84988 and 84992.
        /// </summary>
        private void OnTableButton16Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton163));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The result set's contents are used only for their count here.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84988) ? 1 : 0) != ConstantTable.Lookup(84992))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton163, not a button named after the handler.
                StaticHolder026.UpdateButton(this, soban, TableButton163);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton163);
            }
        }

        /// <summary>
        /// Handler named 15 acting on TableButton154; keys 84996 and 85000.
        /// </summary>
        private void OnTableButton15Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton154));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Were Lookup(84996) to return 1 and the query 1 row, the left side would be 0, and
            // the first branch would run only if Lookup(85000) were not 0.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(84996) ? 1 : 0) != ConstantTable.Lookup(85000))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton154);
            }
            else
            {
                // Second branch for TableButton154; soban is set before the caption, and both
                // before Run.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton154);
            }
        }

        /// <summary>
        /// Handler named 14 acting on TableButton1411; keys 85004 and 85008.
        /// </summary>
        private void OnTableButton14Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton1411));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same branch test with this handler's key pair.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85004) ? 1 : 0) != ConstantTable.Lookup(85008))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton1411 once the first dialog's Run call returns.
                StaticHolder026.UpdateButton(this, soban, TableButton1411);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1411);
            }
        }

        /// <summary>
        /// Handler named 13 acting on TableButton134; keys 85012 and 85016.
        /// </summary>
        private void OnTableButton13Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton134));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // The row count is checked against Lookup(85012), then the 1-or-0 result against
            // Lookup(85016).
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85012) ? 1 : 0) != ConstantTable.Lookup(85016))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton134);
            }
            else
            {
                // The second dialog type for TableButton134 gets the number in both soban and
                // cmbban.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton134);
            }
        }

        /// <summary>
        /// Handler named 12 acting on TableButton1210; keys 85020 and 85024.
        /// </summary>
        private void OnTableButton12Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton1210));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same test again; only the keys differ from the other handlers.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85020) ? 1 : 0) != ConstantTable.Lookup(85024))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1210);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton1210 after the second dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton1210);
            }
        }

        /// <summary>
        /// Handler named 11 acting on TableButton1111; keys 85028 and 85032.
        /// </summary>
        private void OnTableButton11Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton1111));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Branch choice for TableButton1111 from its row count and key pair.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85028) ? 1 : 0) != ConstantTable.Lookup(85032))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1111);
            }
            else
            {
                // Second dialog type, filled with the account, soban and caption.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1111);
            }
        }

        /// <summary>
        /// Handler named 10 acting on TableButton1010; keys 85036 and 85040.
        /// </summary>
        private void OnTableButton10Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton1010));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same count test with this handler's key pair.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85036) ? 1 : 0) != ConstantTable.Lookup(85040))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton1010 after the first dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton1010);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton1010);
            }
        }

        /// <summary>
        /// Handler named 09 acting on TableButton094; keys 85044 and 85048.
        /// </summary>
        private void OnTableButton09Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton094));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Lookup(85044) is the row-count threshold and Lookup(85048) the value the 1-or-0
            // result is compared with.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85044) ? 1 : 0) != ConstantTable.Lookup(85048))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton094);
            }
            else
            {
                // Second branch for TableButton094.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton094);
            }
        }

        /// <summary>
        /// Handler named 08 acting on TableButton0810; keys 85052 and 85056.
        /// </summary>
        private void OnTableButton08Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0810));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same test; a query exception from the line above would stop the click before this
            // point.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85052) ? 1 : 0) != ConstantTable.Lookup(85056))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0810);
            }
            else
            {
                // Second dialog type for TableButton0810 with soban set.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0810);
            }
        }

        /// <summary>
        /// Handler named 07 acting on TableButton0710; keys 85060 and 85064.
        /// </summary>
        private void OnTableButton07Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0710));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Branch test for TableButton0710.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85060) ? 1 : 0) != ConstantTable.Lookup(85064))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton0710 after the first dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton0710);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0710);
            }
        }

        /// <summary>
        /// Handler named 06 acting on TableButton0610; keys 85068 and 85072.
        /// </summary>
        private void OnTableButton06Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0610));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same count-versus-lookup test as in all the handlers here.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85068) ? 1 : 0) != ConstantTable.Lookup(85072))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0610);
            }
            else
            {
                // Second branch; the number goes to soban and to the cmbban caption.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0610);
            }
        }

        /// <summary>
        /// Handler named 05 acting on TableButton0510; keys 85076 and 85080.
        /// </summary>
        private void OnTableButton05Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0510));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Branch test for TableButton0510 using its key pair.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85076) ? 1 : 0) != ConstantTable.Lookup(85080))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0510);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton0510 after the second dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton0510);
            }
        }

        /// <summary>
        /// Handler named 04 acting on TableButton0410; keys 85084 and 85088.
        /// </summary>
        private void OnTableButton04Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0410));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same test; only the key pair is specific to this handler.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85084) ? 1 : 0) != ConstantTable.Lookup(85088))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0410);
            }
            else
            {
                // Second dialog type for TableButton0410.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0410);
            }
        }

        /// <summary>
        /// Handler named 03 acting on TableButton035; keys 85092 and 85096.
        /// </summary>
        private void OnTableButton03Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton035));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Branch test for TableButton035.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85092) ? 1 : 0) != ConstantTable.Lookup(85096))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton035 after the first dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton035);
            }
            else
            {
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton035);
            }
        }

        /// <summary>
        /// Handler named 02 acting on TableButton0211; keys 85100 and 85104.
        /// </summary>
        private void OnTableButton02Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0211));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Same count test with this handler's keys.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85100) ? 1 : 0) != ConstantTable.Lookup(85104))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0211);
            }
            else
            {
                // Second branch for TableButton0211, with soban assigned.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0211);
            }
        }

        /// <summary>
        /// Handler named 01 acting on TableButton0111; its keys 85108 and 85112 are the last pair
        /// in the sequence.
        /// </summary>
        private void OnTableButton01Click(object sender, EventArgs e)
        {
            string soban = SingletonHolder337.ToTableNumber(ControlHelper.GetText(TableButton0111));
            string strSQL = QueryBuilder.Format(ResourceStrings.GetString2(94944), soban, ResourceStrings.GetString2(95007));
            DataTable dt = SingletonHolder446.GetTable(connection, strSQL);
            // Branch test for TableButton0111.
            if ((RowCounter.Count(TableRows.Get(dt)) > ConstantTable.Lookup(85108) ? 1 : 0) != ConstantTable.Lookup(85112))
            {
                frmdatban_cashier_them frm = StaticHolder446.Create();
                frm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                StaticHolder026.UpdateButton(this, soban, TableButton0111);
            }
            else
            {
                // Second dialog type for TableButton0111, given the account, soban and the
                // caption.
                frmdatban_cashier_sua_main frm = StaticHolder408.Create();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                CaptionSetter.Set(frm.cmbban, soban);
                var result = DialogRunner.Run(frm);
                // Refreshes TableButton0111 after the second dialog, as every handler in this file
                // does after either dialog.
                StaticHolder026.UpdateButton(this, soban, TableButton0111);
            }
        }
    }
}
