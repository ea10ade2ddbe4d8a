/*
 * Handles clicks on a set of table buttons. Each handler takes one button's text as soban and
 * builds a query from clsGlobalVariablesOfProgram.QueryTablename with a filter on soban and
 * COMMUNENAME, then runs it on the form's connection field. If no rows come back, it opens the
 * form from CreatefrmdatbanSua; if any rows come back, it opens the one from
 * Createfrmsuathongtinban. In both cases USER is set from taikhoan_danhsachban and cmbban is
 * filled by Load_cmb_Ban before the modal ShowDialog call. When the dialog returns,
 * disableucdatban receives this form, soban and the same button, and EscapeSqlLiteral quotes soban
 * into the query text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
namespace PellaLio.Admin
{
	public partial class frmdanhsachban_old : DevComponents.DotNetBar.OfficeForm
	{
        /// <summary>
        /// Doubles every single quote so the value can sit between the single quotes of a SQL
        /// string literal, and leaves all other characters unchanged. Example: A'1 becomes A''1, so
        /// the filter reads soban='A''1' and the quote stays part of the value. A null input
        /// returns null, and C# string concatenation turns a null into an empty piece of text,
        /// giving soban=''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // The null test comes before Replace because calling Replace on a null reference would
            // throw NullReferenceException.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Click handler that reads TableButton153, whose number differs from the 30 in its own
        /// name. It also passes that same button to disableucdatban, so the control whose text gave
        /// soban is the one handed on afterwards.
        /// </summary>
        private void HandleTableButton30Click(object sender, System.EventArgs e)
        {
            // soban is read anew on each click, so if the button's Text changes between clicks,
            // the next lookup uses the new text.
            string soban = clsConvert.To_string(TableButton153.Text);
            // The where clause is appended to the QueryTablename prefix. With soban 12 and a
            // COMMUNENAME of X, the appended text is: where soban='12' and communename='X'. Both
            // conditions must hold for a row to match.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            // Runs the finished query on the form's connection field. kq is local and is rebuilt
            // on every click, and only its row count is read below.
            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The branch depends only on whether the lookup returned at least one row for this
            // table at this site. Zero rows takes the first branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                // With no match, the form comes from CreatefrmdatbanSua. Its USER is set before it
                // is shown.
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                // USER is copied from the form's taikhoan_danhsachban field into the new dialog
                // before the dialog is shown.
                frm.USER = taikhoan_danhsachban;
                // Load_cmb_Ban works on the dialog's own cmbban control. It must come after the
                // factory call, which creates that control, and before ShowDialog, so the combo is
                // already filled when the dialog appears.
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                // ShowDialog is modal, so this handler waits here until the dialog closes. The
                // call on the next line only starts after that.
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs once the dialog has closed, with this form, soban and TableButton153, the
                // same control whose text gave soban.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton153);
            }
            else
            {
                // With a match, the form comes from Createfrmsuathongtinban. Only this branch
                // also sets the form's soban property.
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                // In this branch, too, USER is set from taikhoan_danhsachban before the dialog
                // opens.
                frm.USER = taikhoan_danhsachban;
                // soban is assigned before Load_cmb_Ban and ShowDialog, so the dialog already
                // holds the clicked table's number when it opens.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // As in the other branch, this runs after the modal dialog returns and receives
                // TableButton153.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton153);
            }

        }
		/// <summary>
		/// Click handler bound to TableButton152. It follows the same lookup-then-dialog path as
		/// the handler above, differing only in the button it reads and passes on.
		/// </summary>
		private void HandleTableButton29Click(object sender, System.EventArgs e)
		{
            // The table number is whatever TableButton152 currently shows, converted with
            // clsConvert.To_string.
            string soban = clsConvert.To_string(TableButton152.Text);
            // Example: a button text of 4 adds where soban='4' and communename= followed by the
            // quoted COMMUNENAME value to the QueryTablename prefix.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // A count of 0 takes the first branch. A count of 1 or more, for instance 2 rows for
            // the same table number, all take the second branch the same way.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                // The no-match branch declares its own frm of type frmdatban_cashier_them,
                // separate from the frmdatban_cashier_sua_main declared in the else branch.
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton152);
            }
            else
            {
                // Createfrmsuathongtinban returns a frmdatban_cashier_sua_main, a different type
                // from the first branch. This is why each branch declares its own frm variable.
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // The same TableButton152 reference is passed here in both branches.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton152);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton151. The number in the handler's name and the button's
		/// number do not line up, so the mapping is fixed only by the code below.
		/// </summary>
		private void HandleTableButton28Click(object sender, System.EventArgs e)
		{
            // soban holds TableButton151's text at the moment of the click.
            string soban = clsConvert.To_string(TableButton151.Text);
            // Example: a button text of 7 yields the filter soban='7'. A text containing a quote,
            // such as 7'B, becomes soban='7''B' after EscapeSqlLiteral.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The row count is passed through clsConvert conversions before the comparison with 0
            // picks the branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called after the dialog from CreatefrmdatbanSua closes, receiving
                // TableButton151.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton151);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // Only the matching-row branch hands soban to the dialog through its soban
                // property. The other branch passes it only through Load_cmb_Ban.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton151 after the edit dialog closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton151);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton150. It repeats the lookup and dialog choice described
		/// for the first handler.
		/// </summary>
		private void HandleTableButton27Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton150.Text);
            // If TableButton150 shows an empty text, the filter becomes soban='' and the query
            // looks for rows whose soban is empty.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            // A fresh DataTable is fetched on each click, so rows added or removed since the last
            // click are reflected in the branch chosen now.
            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // disableucdatban gets TableButton150 once the modal form has returned.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton150);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Same call in the matching branch, again after ShowDialog has returned.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton150);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton149.
		/// </summary>
		private void HandleTableButton26Click(object sender, System.EventArgs e)
		{
            // soban is read from TableButton149 before any query is built, so everything below
            // uses this one value.
            string soban = clsConvert.To_string(TableButton149.Text);
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The branch depends only on whether any row came back. The contents of kq are not
            // read.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs after the dialog is closed and receives the same TableButton149 reference
                // that supplied soban.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton149);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set on the form before the combo is loaded and before the form is
                // shown.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton149);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton148.
		/// </summary>
		private void HandleTableButton25Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton148.Text);
            // Example: a text of 10 with a COMMUNENAME of X produces the suffix where soban='10'
            // and communename='X' after the QueryTablename prefix.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows opens the form from CreatefrmdatbanSua.
            if(clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                // The factory supplies a new frmdatban_cashier_them on each click. Its fields are
                // set in the lines below before it is shown.
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton148);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // The soban property is filled here, before Load_cmb_Ban runs on cmbban in the
                // next line.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton148 after the edit form closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton148);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton147.
		/// </summary>
		private void HandleTableButton24Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton147.Text);
            // soban is escaped before it is concatenated in, so a quote in the button text cannot
            // end the literal early.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Any count above 0 selects the else branch. There is no separate handling for more
            // than one row.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton147 once the dialog from CreatefrmdatbanSua has returned.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton147);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // The modal wait in the previous line means this call sees the state after the
                // dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton147);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton146.
		/// </summary>
		private void HandleTableButton23Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton146.Text);
            // The query text is built anew on each click from the current QueryTablename and
            // COMMUNENAME values, so changes to those globals affect the next lookup.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows for table number and COMMUNENAME together means the first branch, even
            // when rows with the same soban exist under another COMMUNENAME.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called after the dialog closes with TableButton146.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton146);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban goes into the dialog before it is displayed.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton146);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton145.
		/// </summary>
		private void HandleTableButton22Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton145.Text);
            // Example: a text of 3 gives soban='3'. The comparison is against the text exactly as
            // it appears on TableButton145.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";
            
            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The result of this comparison decides which of the two factory forms opens.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs after the modal form returns, for TableButton145.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton145);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Same follow-up call in the matching branch, for TableButton145.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton145);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton144.
		/// </summary>
		private void HandleTableButton21Click(object sender, System.EventArgs e)
		{

            // soban is taken from TableButton144's text.
            string soban = clsConvert.To_string(TableButton144.Text);
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // A count of 0 opens the form for an unmatched table; any other count opens the one
            // from Createfrmsuathongtinban.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton144 after the dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton144);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set before cmbban is filled and before the form is shown.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton144);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton143.
		/// </summary>
		private void HandleTableButton20Click(object sender, System.EventArgs e)
		{
			string soban = clsConvert.To_string(TableButton143.Text);
            // Example: a text of 20 gives the suffix where soban='20' and communename= followed by
            // the quoted COMMUNENAME.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The number of rows returned, not their content, decides the branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton143 after the dialog returns.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton143);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // Only the matching branch assigns the soban property.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton143);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton142.
		/// </summary>
		private void HandleTableButton19Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton142.Text);
            // TableButton142's text is escaped and placed between single quotes in the where
            // clause.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows selects the CreatefrmdatbanSua form.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs after the modal form closes, with TableButton142.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton142);

            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Same call after the edit form returns, also with TableButton142.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton142);

            }
        }
		/// <summary>
		/// Click handler bound to TableButton141.
		/// </summary>
		private void HandleTableButton18Click(object sender, System.EventArgs e)
		{
			string soban = clsConvert.To_string(TableButton141.Text);
            // Example: text 8 produces soban='8' in the filter.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Any returned row, even just one, moves control to the else branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton141 after ShowDialog returns.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton141);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is placed on the dialog before it opens.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton141);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton140.
		/// </summary>
		private void HandleTableButton17Click(object sender, System.EventArgs e)
		{
			string soban = clsConvert.To_string(TableButton140.Text);
            // The query reads the current COMMUNENAME global on each click, so the lookup is
            // limited to rows for that value.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // With no rows the first dialog type opens; otherwise the second does.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton140 once the dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton140);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban property set before Load_cmb_Ban and ShowDialog.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton140);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton139.
		/// </summary>
		private void HandleTableButton16Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton139.Text);
            // Example: text 15 gives soban='15'; a text of 1'5 would give soban='1''5'.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The branch turns only on whether the count is zero.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // TableButton139 is passed after the dialog closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton139);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set on the form before it is shown.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton139);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton138.
		/// </summary>
		private void HandleTableButton15Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton138.Text);
            // TableButton138's text, escaped, is the soban value in the filter.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero matching rows leads to the CreatefrmdatbanSua form.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs after the modal dialog returns, with TableButton138.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton138);

            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Follows the closed edit dialog, with TableButton138.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton138);

            }
            
		}
		/// <summary>
		/// Click handler bound to TableButton137.
		/// </summary>
		private void HandleTableButton14Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton137.Text);
            // Example: text 2 appends where soban='2' and the COMMUNENAME condition to the prefix.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // One or more rows take the else branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton137 after the dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton137);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set before the combo is filled.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton137);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton13, the one button in this file whose number matches
		/// its handler's number.
		/// </summary>
		private void HandleTableButton13Click(object sender, System.EventArgs e)
		{
            // soban comes from TableButton13's text.
            string soban = clsConvert.To_string(TableButton13.Text);
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The zero-row case opens the CreatefrmdatbanSua form.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton13 after the dialog returns.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton13);

            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban property set before the form is displayed.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton13);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton12.
		/// </summary>
		private void HandleTableButton12Click(object sender, System.EventArgs e)
		{
			string soban = clsConvert.To_string(TableButton12.Text);
            // Example: text 12 gives the filter soban='12'.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The count alone picks the branch; no column of kq is read.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton12 once the dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton12);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is assigned before Load_cmb_Ban and ShowDialog.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton12);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton11.
		/// </summary>
		private void HandleTableButton11Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton11.Text);
            // TableButton11's text, escaped, becomes the quoted soban value.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // With zero rows, the no-match form opens.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs with TableButton11 after the modal form returns.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton11);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban set on the edit form before it opens.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton11);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton102, not to a button numbered 10.
		/// </summary>
		private void HandleTableButton10Click(object sender, System.EventArgs e)
		{
            // soban is read from TableButton102.
            string soban = clsConvert.To_string(TableButton102.Text);
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows opens the first form type; any rows open the second.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton102, the same control read above, after the dialog closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton102);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set before the dialog is shown.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton102);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton132.
		/// </summary>
		private void HandleTableButton9Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton132.Text);
            // Example: text 9 yields soban='9' alongside the COMMUNENAME condition.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The zero test decides between the two factory forms.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton132 after the dialog returns.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton132);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban property assigned before display.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton132);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton131.
		/// </summary>
		private void HandleTableButton8Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton131.Text);
            // TableButton131's escaped text is placed in the where clause.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Any row found leads to the Createfrmsuathongtinban form.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton131 once the dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton131);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban set before cmbban is loaded.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton131);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton130.
		/// </summary>
		private void HandleTableButton7Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton130.Text);
            // Example: text 6 gives soban='6'.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows takes the first branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs with TableButton130 after the modal form closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton130);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban goes onto the dialog before it opens.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton130);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton129.
		/// </summary>
		private void HandleTableButton6Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton129.Text);
            // soban from TableButton129 is escaped and quoted into the filter.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // The branch follows only from whether the count is zero.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton129 once the dialog has returned.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton129);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban set before the form is shown.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton129);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton128.
		/// </summary>
		private void HandleTableButton5Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton128.Text);
            // Example: text 5 yields soban='5'.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // With no matching row, the CreatefrmdatbanSua form opens.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton128 after the dialog closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton128);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban assigned before Load_cmb_Ban.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton128);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton127.
		/// </summary>
		private void HandleTableButton4Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton127.Text);
            // TableButton127's text is the escaped soban value.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // One or more rows select the else branch.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs with TableButton127 after the modal form returns.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton127);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set before display.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton127);
            }
		}
		/// <summary>
		/// Click handler bound to TableButton126.
		/// </summary>
		private void HandleTableButton3Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton126.Text);
            // Example: text 3 gives soban='3'.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows opens the first form type.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton126 after the dialog closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton126);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban set before the form opens.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton126);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton125.
		/// </summary>
		private void HandleTableButton2Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton125.Text);
            // TableButton125's escaped text goes into the filter.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // A count of 0 picks the first branch; anything else picks the second.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Receives TableButton125 once the dialog has returned.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton125);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban assigned before ShowDialog.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton125);
            }
        }
		/// <summary>
		/// Click handler bound to TableButton1, the last handler in this file, following the same
		/// path as the others.
		/// </summary>
		private void HandleTableButton1Click(object sender, System.EventArgs e)
		{
            string soban = clsConvert.To_string(TableButton1.Text);
            // Example: text 1 gives the suffix where soban='1' and communename= with the quoted
            // COMMUNENAME.
            string str = clsGlobalVariablesOfProgram.QueryTablename + " where soban='" + EscapeSqlLiteral(soban) + "' and communename='" + clsGlobalVariablesOfProgram.COMMUNENAME + "'";

            System.Data.DataTable kq = clsFuntion.GetDataTable(connection, str);

            // Zero rows opens the form from CreatefrmdatbanSua; any rows open the one from
            // Createfrmsuathongtinban.
            if (clsConvert.To_int(clsConvert.To_string(clsConvert.To_int(kq.Rows.Count))) == 0)
            {
                PellaLio.Admin.frmdatban_cashier_them frm = PellaLio.Admin.ClsFactory.CreatefrmdatbanSua();
                frm.USER = taikhoan_danhsachban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Called with TableButton1 after the modal dialog closes.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton1);
            }
            else
            {
                frmdatban_cashier_sua_main frm = ClsFactory.Createfrmsuathongtinban();
                frm.USER = taikhoan_danhsachban;
                // soban is set on the dialog before the combo is filled and the form is shown.
                frm.soban = soban;
                PellaLio.Admin.Classphientoan.Load_cmb_Ban(frm.cmbban, soban);
                System.Windows.Forms.DialogResult hello = frm.ShowDialog();
                // Runs with TableButton1 after the edit dialog has closed.
                clsTrans_Fuctions.disableucdatban(this, soban, TableButton1);
            }
        }
	}
}
