/*
 * Handles clicks on thirty table buttons, each taking one of two dialog paths for that table. A
 * handler turns its button's caption into a table number with
 * SingletonHolder337.FormatTableNumber, builds one query from two resource strings placed around
 * that number, and loads the result through SingletonHolder446.GetTable on the form's shared
 * connection. The row count, tested against a pair of ConstantTable values unique to each handler,
 * picks either frmdatban_cashier_them or frmdatban_cashier_sua_main. Both get taikhoan_danhsachban
 * as USER and the number as the cmbban caption before DialogRunner.Run, and
 * StaticHolder026.UpdateTableButton refreshes the same button once Run returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using App.Holders;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_old : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Reads and refreshes TableButton273, not a control named after the handler; the same
        /// control appears in both the caption read and the two refresh calls, so renaming it in
        /// the designer means changing all three references here.
        /// </summary>
        private void TableButton30Click(object sender, EventArgs e)
        {
            // The formatted result, not the raw caption, is what the query, both dialog fields and
            // the refresh call use, so all of them agree on one table string for this click.
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton273.Text);
            // QueryBuilder.Format places the table number between resource strings 94944 and
            // 95007; every handler in this class uses this same pair, so a change to that query
            // text applies to all thirty tables at once.
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            // GetTable runs the query on the form's connection field, which every handler shares;
            // nothing from the returned rows is read here except their count.
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // The test first reduces to 1 when Count exceeds Lookup(84396) and to 0 otherwise,
            // then compares that bit with Lookup(84400). If the second value is 1, the first
            // branch runs exactly when Count is not above the first value; if it is 0, exactly
            // when Count is above it; if it is neither 0 nor 1, the test is always true and the
            // second branch never runs.
            if ((table.Rows.Count > ConstantTable.Lookup(84396) ? 1 : 0) != ConstantTable.Lookup(84400))
            {
                // A new frmdatban_cashier_them is built on each click, so no field values carry
                // over from an earlier click on this or another table.
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                // USER is assigned before Run, so the dialog already holds the account value while
                // it is shown.
                addForm.USER = taikhoan_danhsachban;
                // In this branch the table number reaches the dialog only through the cmbban
                // caption; soban is set only on the other dialog.
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                // Reached only after Run returns; passing this gives the helper the current form
                // alongside the table number and the button to refresh.
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton273);
            }
            else
            {
                // Second branch: frmdatban_cashier_sua_main receives the same USER and cmbban
                // caption as the first dialog, plus the number in soban.
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                // Both branches end with this identical refresh call, so the button is updated
                // whichever dialog was shown.
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton273);
            }
        }
        /// <summary>
        /// Same flow as TableButton30Click, but the caption comes from TableButton272 and the
        /// branch test uses ConstantTable keys 84404 and 84408.
        /// </summary>
        private void TableButton29Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton272.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Rows.Count is never negative, so if Lookup(84404) is below zero the left side is
            // always 1 and only Lookup(84408) decides the branch.
            if ((table.Rows.Count > ConstantTable.Lookup(84404) ? 1 : 0) != ConstantTable.Lookup(84408))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton272);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                // soban is assigned before Run, so the dialog has the number both in this field
                // and in the cmbban caption set next.
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton272);
            }
        }
        /// <summary>
        /// Same flow for TableButton271 with keys 84412 and 84416; sender and e are unused, so
        /// wiring this handler to another button would still act on TableButton271's table.
        /// </summary>
        private void TableButton28Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton271.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            // The query runs on every click; no row count is kept between clicks, so the branch
            // always reflects the data as it is at the moment of the click.
            DataTable table = SingletonHolder446.GetTable(connection, query);
            if ((table.Rows.Count > ConstantTable.Lookup(84412) ? 1 : 0) != ConstantTable.Lookup(84416))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton271);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton271);
            }
        }
        /// <summary>
        /// Same flow for TableButton27, whose name matches the handler, with ConstantTable keys
        /// 84420 and 84424.
        /// </summary>
        private void TableButton27Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton27.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Only the 0/1 outcome of the Count comparison matters, so 1 row and 50 rows take the
            // same branch whenever both exceed Lookup(84420).
            if ((table.Rows.Count > ConstantTable.Lookup(84420) ? 1 : 0) != ConstantTable.Lookup(84424))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton27);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                // If DialogRunner.Run throws, this refresh is skipped and the exception leaves the
                // handler.
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton27);
            }
        }
        /// <summary>
        /// Same flow for TableButton26 with keys 84428 and 84432; the handler assigns no field of
        /// the form itself and only reads connection and taikhoan_danhsachban.
        /// </summary>
        private void TableButton26Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton26.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Lookup(84428) sets the Count threshold and Lookup(84432) sets which side of it opens
            // frmdatban_cashier_them.
            if ((table.Rows.Count > ConstantTable.Lookup(84428) ? 1 : 0) != ConstantTable.Lookup(84432))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton26);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton26);
            }
        }
        /// <summary>
        /// Same flow for TableButton25 with keys 84436 and 84440.
        /// </summary>
        private void TableButton25Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton25.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // If GetTable throws, neither dialog opens and the button is not refreshed, because
            // the branch test never runs.
            if ((table.Rows.Count > ConstantTable.Lookup(84436) ? 1 : 0) != ConstantTable.Lookup(84440))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton25);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton25);
            }
        }
        /// <summary>
        /// Same flow for TableButton24 with keys 84444 and 84448.
        /// </summary>
        private void TableButton24Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton24.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Count greater than Lookup(84444) gives 1, and the first branch runs when that 1 or 0
            // differs from Lookup(84448).
            if ((table.Rows.Count > ConstantTable.Lookup(84444) ? 1 : 0) != ConstantTable.Lookup(84448))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton24);
            }
            else
            {
                // A new edit dialog instance is made for each click, so soban and USER are always
                // set fresh from this click's values.
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton24);
            }
        }
        /// <summary>
        /// Same flow for TableButton23 with keys 84452 and 84456.
        /// </summary>
        private void TableButton23Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton23.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // When Count equals Lookup(84452) exactly, the left side is 0, the same as for any
            // smaller count, because the comparison is strict.
            if ((table.Rows.Count > ConstantTable.Lookup(84452) ? 1 : 0) != ConstantTable.Lookup(84456))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton23);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton23);
            }
        }
        /// <summary>
        /// Same flow for TableButton22 with keys 84460 and 84464.
        /// </summary>
        private void TableButton22Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton22.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Which of the two dialogs opens for TableButton22 depends only on this count test,
            // not on the button's current caption or colour.
            if ((table.Rows.Count > ConstantTable.Lookup(84460) ? 1 : 0) != ConstantTable.Lookup(84464))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton22);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton22);
            }
        }
        /// <summary>
        /// Same flow for TableButton21 with keys 84468 and 84472.
        /// </summary>
        private void TableButton21Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton21.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // If Lookup(84472) holds a value other than 0 or 1, every click on this table opens
            // frmdatban_cashier_them.
            if ((table.Rows.Count > ConstantTable.Lookup(84468) ? 1 : 0) != ConstantTable.Lookup(84472))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton21);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton21);
            }
        }
        /// <summary>
        /// Handler for table 20 reads TableButton202, not TableButton20, and uses ConstantTable
        /// keys 84476 and 84480.
        /// </summary>
        private void TableButton20Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton202.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            if ((table.Rows.Count > ConstantTable.Lookup(84476) ? 1 : 0) != ConstantTable.Lookup(84480))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                // The refresh targets TableButton202, the same control whose caption was read, so
                // the click updates the button that was pressed.
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton202);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton202);
            }
        }
        /// <summary>
        /// Handler for table 19 reads and refreshes TableButton192 and uses keys 84484 and 84488.
        /// </summary>
        private void TableButton19Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton192.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Lookup(84484) and Lookup(84488) belong only to this handler; changing them changes
            // the branch for this table alone.
            if ((table.Rows.Count > ConstantTable.Lookup(84484) ? 1 : 0) != ConstantTable.Lookup(84488))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton192);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton192);
            }
        }
        /// <summary>
        /// Handler for table 18 reads and refreshes TableButton184 with keys 84492 and 84496.
        /// </summary>
        private void TableButton18Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton184.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // The branch depends on the query's row count for the number formatted from
            // TableButton184's caption, so a caption change on that button changes which rows are
            // counted.
            if ((table.Rows.Count > ConstantTable.Lookup(84492) ? 1 : 0) != ConstantTable.Lookup(84496))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton184);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton184);
            }
        }
        /// <summary>
        /// Handler for table 17 reads and refreshes TableButton1711 with keys 84500 and 84504.
        /// </summary>
        private void TableButton17Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton1711.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // A negative Lookup(84500) makes the left side always 1, since Rows.Count cannot go
            // below zero.
            if ((table.Rows.Count > ConstantTable.Lookup(84500) ? 1 : 0) != ConstantTable.Lookup(84504))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1711);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1711);
            }
        }
        /// <summary>
        /// Handler for table 16 reads and refreshes TableButton164 with keys 84508 and 84512.
        /// </summary>
        private void TableButton16Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton164.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            if ((table.Rows.Count > ConstantTable.Lookup(84508) ? 1 : 0) != ConstantTable.Lookup(84512))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton164);
            }
            else
            {
                // Edit branch for table 16: the dialog gets USER, soban and the cmbban caption in
                // that order, all before Run.
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton164);
            }
        }
        /// <summary>
        /// Handler for table 15 reads and refreshes TableButton1510 with keys 84516 and 84520.
        /// </summary>
        private void TableButton15Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton1510.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Only the pair 84516 and 84520 separates this test from the other handlers; the query
            // text is identical for every table.
            if ((table.Rows.Count > ConstantTable.Lookup(84516) ? 1 : 0) != ConstantTable.Lookup(84520))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1510);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1510);
            }
        }
        /// <summary>
        /// Handler for table 14 reads and refreshes TableButton1412 with keys 84524 and 84528.
        /// </summary>
        private void TableButton14Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton1412.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            if ((table.Rows.Count > ConstantTable.Lookup(84524) ? 1 : 0) != ConstantTable.Lookup(84528))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                // Runs after Run returns, so the helper sees whatever state the dialog left
                // behind.
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1412);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1412);
            }
        }
        /// <summary>
        /// Handler for table 13 reads and refreshes TableButton135 with keys 84532 and 84536.
        /// </summary>
        private void TableButton13Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton135.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // The rows themselves are never inspected here, so an empty result and a one-row
            // result differ only through Count.
            if ((table.Rows.Count > ConstantTable.Lookup(84532) ? 1 : 0) != ConstantTable.Lookup(84536))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton135);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton135);
            }
        }
        /// <summary>
        /// Handler for table 12 reads and refreshes TableButton1211 with keys 84540 and 84544.
        /// </summary>
        private void TableButton12Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton1211.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // The first branch runs when (Count > Lookup(84540) ? 1 : 0) is not equal to
            // Lookup(84544).
            if ((table.Rows.Count > ConstantTable.Lookup(84540) ? 1 : 0) != ConstantTable.Lookup(84544))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1211);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1211);
            }
        }
        /// <summary>
        /// Handler for table 11 reads and refreshes TableButton1112 with keys 84548 and 84552.
        /// </summary>
        private void TableButton11Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton1112.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // With a count above Lookup(84548) the left side is 1, and the first branch then needs
            // Lookup(84552) to be anything other than 1.
            if ((table.Rows.Count > ConstantTable.Lookup(84548) ? 1 : 0) != ConstantTable.Lookup(84552))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1112);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1112);
            }
        }
        /// <summary>
        /// Handler for table 10 reads and refreshes TableButton1011 with keys 84556 and 84560.
        /// </summary>
        private void TableButton10Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton1011.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // With a count at or below Lookup(84556) the left side is 0, and the first branch then
            // needs Lookup(84560) to be nonzero.
            if ((table.Rows.Count > ConstantTable.Lookup(84556) ? 1 : 0) != ConstantTable.Lookup(84560))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1011);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton1011);
            }
        }
        /// <summary>
        /// Handler for table 09 reads and refreshes TableButton095 with keys 84564 and 84568.
        /// </summary>
        private void TableButton09Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton095.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Both dialogs for table 09 get the same USER, so the count test only decides the form
            // type and whether soban is filled.
            if ((table.Rows.Count > ConstantTable.Lookup(84564) ? 1 : 0) != ConstantTable.Lookup(84568))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton095);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton095);
            }
        }
        /// <summary>
        /// Handler for table 08 reads and refreshes TableButton0811 with keys 84572 and 84576.
        /// </summary>
        private void TableButton08Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0811.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Running the query again on each click means two quick clicks can take different
            // branches if the data changed in between.
            if ((table.Rows.Count > ConstantTable.Lookup(84572) ? 1 : 0) != ConstantTable.Lookup(84576))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0811);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0811);
            }
        }
        /// <summary>
        /// Handler for table 07 reads and refreshes TableButton0711 with keys 84580 and 84584.
        /// </summary>
        private void TableButton07Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0711.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Lookup(84580) is compared as a lower bound that Count must exceed, and Lookup(84584)
            // as the 0/1 value that flips the branch.
            if ((table.Rows.Count > ConstantTable.Lookup(84580) ? 1 : 0) != ConstantTable.Lookup(84584))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0711);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0711);
            }
        }
        /// <summary>
        /// Handler for table 06 reads and refreshes TableButton0611 with keys 84588 and 84592.
        /// </summary>
        private void TableButton06Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0611.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // The second lookup acts as a selector: a value of 1 sends counts above Lookup(84588)
            // to the second branch, while 0 sends them to the first.
            if ((table.Rows.Count > ConstantTable.Lookup(84588) ? 1 : 0) != ConstantTable.Lookup(84592))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0611);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0611);
            }
        }
        /// <summary>
        /// Handler for table 05 reads and refreshes TableButton0511 with keys 84596 and 84600.
        /// </summary>
        private void TableButton05Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0511.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Count is read once here; neither dialog receives the DataTable, so each dialog works
            // only from USER, the caption and, for the edit form, soban.
            if ((table.Rows.Count > ConstantTable.Lookup(84596) ? 1 : 0) != ConstantTable.Lookup(84600))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0511);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0511);
            }
        }
        /// <summary>
        /// Handler for table 04 reads and refreshes TableButton0411 with keys 84604 and 84608.
        /// </summary>
        private void TableButton04Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0411.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // A count exactly equal to Lookup(84604) yields 0, the same result as an empty table.
            if ((table.Rows.Count > ConstantTable.Lookup(84604) ? 1 : 0) != ConstantTable.Lookup(84608))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0411);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0411);
            }
        }
        /// <summary>
        /// Handler for table 03 reads and refreshes TableButton036 with keys 84612 and 84616.
        /// </summary>
        private void TableButton03Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton036.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // For this table the split is Count > Lookup(84612), and Lookup(84616) picks which
            // side of that split opens frmdatban_cashier_them.
            if ((table.Rows.Count > ConstantTable.Lookup(84612) ? 1 : 0) != ConstantTable.Lookup(84616))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton036);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton036);
            }
        }
        /// <summary>
        /// Handler for table 02 reads and refreshes TableButton0212 with keys 84620 and 84624.
        /// </summary>
        private void TableButton02Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0212.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // Because the left side can only be 0 or 1, a Lookup(84624) of 2 or more makes this
            // test always true.
            if ((table.Rows.Count > ConstantTable.Lookup(84620) ? 1 : 0) != ConstantTable.Lookup(84624))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0212);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0212);
            }
        }
        /// <summary>
        /// Handler for table 01 reads and refreshes TableButton0112 with keys 84628 and 84632, the
        /// last pair in the sequence stepping by four from 84396.
        /// </summary>
        private void TableButton01Click(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.FormatTableNumber(TableButton0112.Text);
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, query);
            // The branch for table 01 follows the same rule as every other handler, with only keys
            // 84628 and 84632 differing.
            if ((table.Rows.Count > ConstantTable.Lookup(84628) ? 1 : 0) != ConstantTable.Lookup(84632))
            {
                frmdatban_cashier_them addForm = new frmdatban_cashier_them();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0112);
            }
            else
            {
                frmdatban_cashier_sua_main editForm = new frmdatban_cashier_sua_main();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                // Final refresh for table 01 runs after the edit dialog closes, matching the
                // refresh in the first branch.
                StaticHolder026.UpdateTableButton(this, tableNumber, TableButton0112);
            }
        }
    }
}
