/*
 * Validates the form, then writes a set of command texts built from form values to the database
 * inside one SqlTransaction, commits, calls ljj repeatedly and closes the form.
 * SavePaymentAdjustment first compares the text returned by sjx with a resource string; on a
 * mismatch it only shows a message box, and on a match it opens ljh from ljc and begins the
 * transaction. Three amounts read from labels and a text box are then parsed, and a debt test plus
 * two check boxes choose one of three write paths, or none. Each path runs its statements in a
 * fixed order on the shared fields ljh and lji, commits, calls ljj solanin times and closes the
 * form. Exceptions are logged, shown and rolled back, and a finally block closes ljh depending on
 * its state; QuoteSqlLiteralText doubles apostrophes in values placed between quotes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PellaLio.CustomControl;
using DevComponents.DotNetBar;
using PellaLio;
using App.Holders;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        #region GHI NHẬN THANH TOÁN
        /// <summary>
        /// Runs one whole adjustment in a single call. Every decision below uses the same test: a
        /// boolean turned into 0 or 1 is compared with a ConstantTable value, so which side counts
        /// as proceed depends on that table value, not on the words proceed or !proceed. Each write
        /// path is one straight run with no early return, so a statement is added or dropped by
        /// editing that path's sequence.
        /// </summary>
        private void SavePaymentAdjustment(object e, EventArgs s)
        {
            // sjx produces the validation text that decides whether any database work happens; it
            // is also shown to the user when the check fails.
            string validationMessage = sjx();
            // The result of comparing validationMessage with resource 595 goes through the 0/1 and
            // table-value test described above; proceed is reassigned later and reused for every
            // branch.
            bool proceed = (App.Holders.StringComparer.Compare(validationMessage, ResourceStrings.GetString2(595)) ? 1 : 0) == ConstantTable.Lookup(283156);
            if (!proceed)
            {
                // The message box text is resource 869 joined with validationMessage, titled with
                // resource 910, with buttons and icon cast from table values. On this side no
                // connection is created, so the finally block below does not run for this call.
                MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), validationMessage), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(283160), (MessageBoxIcon)ConstantTable.Lookup(283164));
            }
            else
            {
                // ljh is a form field built from ljc and opened here; the finally block and every
                // command Create below read the same field, so it must be assigned and opened
                // before Begin is called.
                ljh = SingletonHolder391.Create(ljc);
                SingletonHolder380.Open(ljh);
                // The transaction is begun outside the try blocks. Every command below is created
                // with ljh and this transaction, so a path's writes take effect together at its
                // Commit, and a failure before the Commit leaves them all for the rollback in
                // catch.
                SqlTransaction transaction = SingletonHolder369.Begin(ljh);
                // The outer try/finally around the inner try/catch makes the connection cleanup
                // run even when logging, the message box or the rollback in catch throws.
                try
                {
                    try
                    {
                        // Each amount is taken as control text, trimmed at both ends of one
                        // character given by the table, then converted to double. If a conversion
                        // throws, catch handles it before any command has been created or run.
                        double guestAmount = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(txttientiepkhach), new char[] { (char)ConstantTable.Lookup(283176) }));
                        // settledAmount comes from lix and is written in the amount statement and
                        // the staff statement of every path.
                        double settledAmount = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(lix), new char[] { (char)ConstantTable.Lookup(283188) }));
                        // debtAmount comes from liv; it decides the first branch and is written in
                        // the amount statement and, on two paths, in the debt statement.
                        double debtAmount = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(liv), new char[] { (char)ConstantTable.Lookup(283200) }));
                        // recordDate is set from dt_ngayghino again before every
                        // DateFormatter.Format call, because Format takes it by ref and may change
                        // it; each use therefore starts from the picker's value.
                        DateTime recordDate;
                        // debtAmount is compared with a value from ConstantTable.sen, not Lookup.
                        // One side goes to the check-box tests, the other to the path starting at
                        // the else block, which writes no debt statement.
                        proceed = (debtAmount > ConstantTable.sen(283204) ? 1 : 0) == ConstantTable.Lookup(283212);
                        if (!proceed)
                        {
                            // lhv picks between the path that writes the debt statement built from
                            // resources 196546 and 196742 and the further test on lhw.
                            proceed = (SingletonHolder370.IsChecked(lhv) ? 1 : 0) == ConstantTable.Lookup(283216);
                            if (!proceed)
                            {
                                // The lookup query is resource 199923 with the txtmadatban text,
                                // passed through QuoteSqlLiteralText, placed by
                                // QueryBuilder.Format. It runs through GetDataTable on ljc, not
                                // through the transaction command, and only its row count is used.
                                string selectQuery = QueryBuilder.Format(ResourceStrings.GetString2(199923), QuoteSqlLiteralText(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                                DataTable existing = SingletonHolder446.GetDataTable(ljc, selectQuery);
                                // The row count of that lookup, compared with a table value, picks
                                // the save statement: the block below builds the form that starts
                                // from resource 200010, and the else block builds the form that
                                // starts from resource 200200.
                                if (!(RowCounter.Count(TableRows.GetRows(existing)) > ConstantTable.Lookup(283220)))
                                {
                                    // This save text is built in three segments joined with
                                    // separators 697, 718, 6860 and 12564 and closed by 727:
                                    // txtmadatban, lis and guestAmount; then the cmbloaitiepkhach
                                    // value, lit and the picker date; then txtthungan, the picker
                                    // date in a second format and txtmahoadon.
                                    string saveQuery = ResourceStrings.GetString2(200010);
                                    saveQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        saveQuery,
                                        ResourceStrings.GetString2(697),
                                        TextReader.GetText(txtmadatban),
                                        ResourceStrings.GetString2(718),
                                        TextReader.GetText(lis),
                                        ResourceStrings.GetString2(718),
                                        SingletonHolder396.ToText(ref guestAmount),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    // The picker date is read here for the format taken from
                                    // resource 50707.
                                    recordDate = DateConverter.GetValue(dt_ngayghino);
                                    // ArgFormatter.Concat takes an object array, so the
                                    // cmbloaitiepkhach value goes in as returned, and ArgFormatter
                                    // decides its text form.
                                    saveQuery = ArgFormatter.Concat(new object[]
                                    {
                                        saveQuery,
                                        ResourceStrings.GetString2(12564),
                                        ComboSelector.GetValue(cmbloaitiepkhach),
                                        ResourceStrings.GetString2(718),
                                        TextReader.GetText(lit),
                                        ResourceStrings.GetString2(718),
                                        DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(50707)),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    // The same picker date is read again for the second format,
                                    // resource 3765, so one statement carries two renderings of
                                    // one date.
                                    recordDate = DateConverter.GetValue(dt_ngayghino);
                                    saveQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        saveQuery,
                                        ResourceStrings.GetString2(12564),
                                        TextReader.GetText(txtthungan),
                                        ResourceStrings.GetString2(718),
                                        DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(3765)),
                                        ResourceStrings.GetString2(718),
                                        TextReader.GetText(txtmahoadon),
                                        ResourceStrings.GetString2(727)
                                    });
                                    // lji is a shared field; each Create overwrites it with a
                                    // command bound to ljh and the transaction, and Execute runs
                                    // it at once. After this block lji holds only the latest
                                    // command.
                                    lji = SingletonHolder347.Create(saveQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                }
                                else
                                {
                                    // This form opens with resource 200200 and places lis and
                                    // guestAmount between its own resource fragments, not the
                                    // 697/718 separators. txtmadatban comes last, after resource
                                    // 282262 and before 1087, where the other form has it first
                                    // among its values.
                                    string saveQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        ResourceStrings.GetString2(200200),
                                        TextReader.GetText(lis),
                                        ResourceStrings.GetString2(200277),
                                        SingletonHolder396.ToText(ref guestAmount),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    // The picker date here feeds the 50707 format, between
                                    // fragments 200321 and 200346 that surround lit.
                                    recordDate = DateConverter.GetValue(dt_ngayghino);
                                    saveQuery = ArgFormatter.Concat(new object[]
                                    {
                                        saveQuery,
                                        ResourceStrings.GetString2(200300),
                                        ComboSelector.GetValue(cmbloaitiepkhach),
                                        ResourceStrings.GetString2(200321),
                                        TextReader.GetText(lit),
                                        ResourceStrings.GetString2(200346),
                                        DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(50707)),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    // The same date is rendered with format 3765 after txtthungan;
                                    // txtmahoadon follows resource 200365, and the text ends with
                                    // the txtmadatban value.
                                    recordDate = DateConverter.GetValue(dt_ngayghino);
                                    saveQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        saveQuery,
                                        ResourceStrings.GetString2(41165),
                                        TextReader.GetText(txtthungan),
                                        ResourceStrings.GetString2(190219),
                                        DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(3765)),
                                        ResourceStrings.GetString2(200365),
                                        TextReader.GetText(txtmahoadon),
                                        ResourceStrings.GetString2(282262),
                                        TextReader.GetText(txtmadatban),
                                        ResourceStrings.GetString2(1087)
                                    });
                                    lji = SingletonHolder347.Create(saveQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                }
                                // Whichever save form ran, this amount statement follows it,
                                // writing guestAmount and settledAmount through
                                // SingletonHolder396.ToText and then debtAmount for the
                                // txtmadatban value.
                                string amountQuery = SingletonHolder358.Concat(new string[]
                                {
                                    ResourceStrings.GetString2(200421),
                                    SingletonHolder396.ToText(ref guestAmount),
                                    ResourceStrings.GetString2(200498),
                                    SingletonHolder396.ToText(ref settledAmount),
                                    ResourceStrings.GetString2(6860)
                                });
                                // debtAmount goes into the object array as a boxed double, so its
                                // text comes from ArgFormatter, while guestAmount and
                                // settledAmount go through SingletonHolder396.ToText; the two
                                // routes may render the same number differently.
                                amountQuery = ArgFormatter.Concat(new object[]
                                {
                                    amountQuery,
                                    ResourceStrings.GetString2(200525),
                                    debtAmount,
                                    ResourceStrings.GetString2(200544),
                                    TextReader.GetText(txtmadatban),
                                    ResourceStrings.GetString2(1087)
                                });
                                lji = SingletonHolder347.Create(amountQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                                // The debt statement head is two resource parts, 196546 and
                                // 196742, joined; this head belongs to the lhv path only, while
                                // the lhw path uses 197263 and 197469.
                                string debtQuery = ResourceStrings.GetString2(196546);
                                debtQuery = StringConcatenator.Join(debtQuery, ResourceStrings.GetString2(196742));
                                recordDate = DateConverter.GetValue(dt_ngayghino);
                                // The first debt segment holds txtmakh through
                                // QuoteSqlLiteralText, debtAmount and the picker date in the 24673
                                // format, separated by 697, 718 and 6860.
                                debtQuery = SingletonHolder358.Concat(new string[]
                                {
                                    debtQuery,
                                    ResourceStrings.GetString2(697),
                                    QuoteSqlLiteralText(TextReader.GetText(txtmakh)),
                                    ResourceStrings.GetString2(718),
                                    SingletonHolder396.ToText(ref debtAmount),
                                    ResourceStrings.GetString2(718),
                                    DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(24673)),
                                    ResourceStrings.GetString2(6860)
                                });
                                // dt_server, a field passed by ref, supplies the second date of
                                // this statement in format 3765, next to txtthungan and
                                // txtmanv_baolanh.
                                debtQuery = SingletonHolder358.Concat(new string[]
                                {
                                    debtQuery,
                                    ResourceStrings.GetString2(12564),
                                    DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(718),
                                    TextReader.GetText(txtthungan),
                                    ResourceStrings.GetString2(718),
                                    TextReader.GetText(txtmanv_baolanh),
                                    ResourceStrings.GetString2(6860)
                                });
                                // The statement closes with txtmahoadon, resource 143692 and the
                                // lhs text through QuoteSqlLiteralText, ended by 727.
                                debtQuery = SingletonHolder358.Concat(new string[]
                                {
                                    debtQuery,
                                    ResourceStrings.GetString2(12564),
                                    TextReader.GetText(txtmahoadon),
                                    ResourceStrings.GetString2(143692),
                                    QuoteSqlLiteralText(TextReader.GetText(lhs)),
                                    ResourceStrings.GetString2(727)
                                });
                                lji = SingletonHolder347.Create(debtQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                                double extraAmount = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(liw), new char[] { (char)ConstantTable.Lookup(283596) }));
                                // The staff statement starts from resource 196805 and is built the
                                // same way on all three paths: txtmakh, dt_server in format 24673
                                // and settledAmount, then dt_server in format 3765 and
                                // txtmanhanvienchamsoc.
                                string staffQuery = ResourceStrings.GetString2(196805);
                                staffQuery = SingletonHolder358.Concat(new string[]
                                {
                                    staffQuery,
                                    ResourceStrings.GetString2(697),
                                    TextReader.GetText(txtmakh),
                                    ResourceStrings.GetString2(718),
                                    DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)),
                                    ResourceStrings.GetString2(718),
                                    SingletonHolder396.ToText(ref settledAmount),
                                    ResourceStrings.GetString2(6860)
                                });
                                staffQuery = SingletonHolder358.Concat(new string[]
                                {
                                    staffQuery,
                                    ResourceStrings.GetString2(12564),
                                    DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(718),
                                    TextReader.GetText(txtmanhanvienchamsoc),
                                    ResourceStrings.GetString2(727)
                                });
                                lji = SingletonHolder347.Create(staffQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                                // txtsoban is passed through NumberTrimmer.Trim and then
                                // SingletonHolder337.ToText before QueryBuilder.Format places it
                                // in resource 77926 with 1087 as the tail.
                                string tableQuery = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087));
                                lji = SingletonHolder347.Create(tableQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                                // The statement from resource 197166 with txtmadatban is the last
                                // one of the path; it must stay before Commit to be part of the
                                // transaction.
                                string bookingQuery = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(txtmadatban), ResourceStrings.GetString2(1087));
                                lji = SingletonHolder347.Create(bookingQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                                // Commit makes every statement of this path take effect. After it,
                                // SqlTransaction.Connection returns null, which the rollback check
                                // in catch relies on.
                                TransactionCommitter.Commit(transaction);
                                // The loop starts and steps by table values and runs while copy is
                                // below solanin; if solanin is not above the start value, ljj and
                                // ljp are never called. It runs after Commit, so an exception here
                                // cannot undo the saved rows.
                                for (int copy = ConstantTable.Lookup(283664); copy < solanin; copy += ConstantTable.Lookup(283668))
                                {
                                    // ljj receives the txtmahoadon text on every pass, and on this
                                    // path ljp follows it each time.
                                    ljj(TextReader.GetText(txtmahoadon));
                                    ljp();
                                }
                                // The form is closed through SingletonHolder413 only when the path
                                // reaches this line; after any exception the catch block runs
                                // instead and the form stays open.
                                SingletonHolder413.Close(this);
                            }
                            else
                            {
                                // lhw chooses the second debt path. When its test takes the other
                                // value, no command is created or executed, nothing is committed
                                // and the form stays open; only the finally block runs.
                                proceed = (SingletonHolder370.IsChecked(lhw) ? 1 : 0) == ConstantTable.Lookup(283672);
                                if (!proceed)
                                {
                                    // The lookup is the same as on the lhv path, except that
                                    // txtmadatban goes into the query text as entered, without
                                    // QuoteSqlLiteralText.
                                    string selectQuery = QueryBuilder.Format(ResourceStrings.GetString2(199923), TextReader.GetText(txtmadatban), ResourceStrings.GetString2(1087));
                                    DataTable existing = SingletonHolder446.GetDataTable(ljc, selectQuery);
                                    // The same row-count test picks between the two save forms,
                                    // built field for field as on the lhv path.
                                    if (!(RowCounter.Count(TableRows.GetRows(existing)) > ConstantTable.Lookup(283676)))
                                    {
                                        // This is the 200010 save form, with the same values and
                                        // separators as on the lhv path.
                                        string saveQuery = ResourceStrings.GetString2(200010);
                                        saveQuery = SingletonHolder358.Concat(new string[]
                                        {
                                            saveQuery,
                                            ResourceStrings.GetString2(697),
                                            TextReader.GetText(txtmadatban),
                                            ResourceStrings.GetString2(718),
                                            TextReader.GetText(lis),
                                            ResourceStrings.GetString2(718),
                                            SingletonHolder396.ToText(ref guestAmount),
                                            ResourceStrings.GetString2(6860)
                                        });
                                        recordDate = DateConverter.GetValue(dt_ngayghino);
                                        saveQuery = ArgFormatter.Concat(new object[]
                                        {
                                            saveQuery,
                                            ResourceStrings.GetString2(12564),
                                            ComboSelector.GetValue(cmbloaitiepkhach),
                                            ResourceStrings.GetString2(718),
                                            TextReader.GetText(lit),
                                            ResourceStrings.GetString2(718),
                                            DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(50707)),
                                            ResourceStrings.GetString2(6860)
                                        });
                                        recordDate = DateConverter.GetValue(dt_ngayghino);
                                        saveQuery = SingletonHolder358.Concat(new string[]
                                        {
                                            saveQuery,
                                            ResourceStrings.GetString2(12564),
                                            TextReader.GetText(txtthungan),
                                            ResourceStrings.GetString2(718),
                                            DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(3765)),
                                            ResourceStrings.GetString2(718),
                                            TextReader.GetText(txtmahoadon),
                                            ResourceStrings.GetString2(727)
                                        });
                                        lji = SingletonHolder347.Create(saveQuery, ljh, transaction);
                                        SingletonHolder336.Execute(lji);
                                    }
                                    else
                                    {
                                        // This is the 200200 save form, with txtmadatban as the
                                        // trailing value, as on the lhv path.
                                        string saveQuery = SingletonHolder358.Concat(new string[]
                                        {
                                            ResourceStrings.GetString2(200200),
                                            TextReader.GetText(lis),
                                            ResourceStrings.GetString2(200277),
                                            SingletonHolder396.ToText(ref guestAmount),
                                            ResourceStrings.GetString2(6860)
                                        });
                                        recordDate = DateConverter.GetValue(dt_ngayghino);
                                        saveQuery = ArgFormatter.Concat(new object[]
                                        {
                                            saveQuery,
                                            ResourceStrings.GetString2(200300),
                                            ComboSelector.GetValue(cmbloaitiepkhach),
                                            ResourceStrings.GetString2(200321),
                                            TextReader.GetText(lit),
                                            ResourceStrings.GetString2(200346),
                                            DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(50707)),
                                            ResourceStrings.GetString2(6860)
                                        });
                                        recordDate = DateConverter.GetValue(dt_ngayghino);
                                        saveQuery = SingletonHolder358.Concat(new string[]
                                        {
                                            saveQuery,
                                            ResourceStrings.GetString2(41165),
                                            TextReader.GetText(txtthungan),
                                            ResourceStrings.GetString2(190219),
                                            DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(3765)),
                                            ResourceStrings.GetString2(200365),
                                            TextReader.GetText(txtmahoadon),
                                            ResourceStrings.GetString2(282262),
                                            TextReader.GetText(txtmadatban),
                                            ResourceStrings.GetString2(1087)
                                        });
                                        lji = SingletonHolder347.Create(saveQuery, ljh, transaction);
                                        SingletonHolder336.Execute(lji);
                                    }
                                    // The amount statement repeats the lhv path's, with the same
                                    // mix of ToText and ArgFormatter number formatting.
                                    string amountQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        ResourceStrings.GetString2(200421),
                                        SingletonHolder396.ToText(ref guestAmount),
                                        ResourceStrings.GetString2(200498),
                                        SingletonHolder396.ToText(ref settledAmount),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    amountQuery = ArgFormatter.Concat(new object[]
                                    {
                                        amountQuery,
                                        ResourceStrings.GetString2(200525),
                                        debtAmount,
                                        ResourceStrings.GetString2(200544),
                                        TextReader.GetText(txtmadatban),
                                        ResourceStrings.GetString2(1087)
                                    });
                                    lji = SingletonHolder347.Create(amountQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                    // This path's debt head is resources 197263 and 197469 joined;
                                    // unlike the lhv path, txtmakh is placed below without
                                    // QuoteSqlLiteralText.
                                    string debtQuery = ResourceStrings.GetString2(197263);
                                    debtQuery = StringConcatenator.Join(debtQuery, ResourceStrings.GetString2(197469));
                                    recordDate = DateConverter.GetValue(dt_ngayghino);
                                    // The first segment has the same layout as on the lhv path:
                                    // txtmakh, debtAmount and the picker date in format 24673.
                                    debtQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        debtQuery,
                                        ResourceStrings.GetString2(697),
                                        TextReader.GetText(txtmakh),
                                        ResourceStrings.GetString2(718),
                                        SingletonHolder396.ToText(ref debtAmount),
                                        ResourceStrings.GetString2(718),
                                        DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(24673)),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    // Here the second segment carries txtmahoadon after
                                    // txtthungan, where the lhv path carries txtmanv_baolanh.
                                    debtQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        debtQuery,
                                        ResourceStrings.GetString2(12564),
                                        DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                        ResourceStrings.GetString2(718),
                                        TextReader.GetText(txtthungan),
                                        ResourceStrings.GetString2(718),
                                        TextReader.GetText(txtmahoadon),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    // After resource 197609 come five quoted values, lio, lin,
                                    // lhu, lim and txtmanv_baolanh_kh, each passed through
                                    // QuoteSqlLiteralText, separated by 718 and closed by 727.
                                    debtQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        debtQuery,
                                        ResourceStrings.GetString2(197609),
                                        QuoteSqlLiteralText(TextReader.GetText(lio)),
                                        ResourceStrings.GetString2(718),
                                        QuoteSqlLiteralText(TextReader.GetText(lin)),
                                        ResourceStrings.GetString2(718),
                                        QuoteSqlLiteralText(TextReader.GetText(lhu)),
                                        ResourceStrings.GetString2(718),
                                        QuoteSqlLiteralText(TextReader.GetText(lim)),
                                        ResourceStrings.GetString2(718),
                                        QuoteSqlLiteralText(TextReader.GetText(txtmanv_baolanh_kh)),
                                        ResourceStrings.GetString2(727)
                                    });
                                    lji = SingletonHolder347.Create(debtQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                    double extraAmount = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(liw), new char[] { (char)ConstantTable.Lookup(284076) }));
                                    // The staff statement repeats the lhv path's, with txtmakh,
                                    // dt_server in both formats, settledAmount and
                                    // txtmanhanvienchamsoc.
                                    string staffQuery = ResourceStrings.GetString2(196805);
                                    staffQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        staffQuery,
                                        ResourceStrings.GetString2(697),
                                        TextReader.GetText(txtmakh),
                                        ResourceStrings.GetString2(718),
                                        DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)),
                                        ResourceStrings.GetString2(718),
                                        SingletonHolder396.ToText(ref settledAmount),
                                        ResourceStrings.GetString2(6860)
                                    });
                                    staffQuery = SingletonHolder358.Concat(new string[]
                                    {
                                        staffQuery,
                                        ResourceStrings.GetString2(12564),
                                        DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                        ResourceStrings.GetString2(718),
                                        TextReader.GetText(txtmanhanvienchamsoc),
                                        ResourceStrings.GetString2(727)
                                    });
                                    lji = SingletonHolder347.Create(staffQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                    // The txtsoban and booking statements follow in the same order
                                    // as on the lhv path, both on the transaction.
                                    string tableQuery = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087));
                                    lji = SingletonHolder347.Create(tableQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                    string bookingQuery = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(txtmadatban), ResourceStrings.GetString2(1087));
                                    lji = SingletonHolder347.Create(bookingQuery, ljh, transaction);
                                    SingletonHolder336.Execute(lji);
                                    // Commit covers this path's save, amount, debt, staff,
                                    // txtsoban and booking statements together.
                                    TransactionCommitter.Commit(transaction);
                                    // This loop has the same bounds as on the lhv path, but calls
                                    // ljq after ljj instead of ljp.
                                    for (int copy = ConstantTable.Lookup(284144); copy < solanin; copy += ConstantTable.Lookup(284148))
                                    {
                                        ljj(TextReader.GetText(txtmahoadon));
                                        ljq();
                                    }
                                    SingletonHolder413.Close(this);
                                }
                            }
                        }
                        else
                        {
                            // This path never writes a debt statement; it runs the lookup, one
                            // save form, the amount, staff, txtsoban and booking statements, then
                            // commits. The txtmadatban text goes into the lookup without
                            // QuoteSqlLiteralText.
                            string selectQuery = QueryBuilder.Format(ResourceStrings.GetString2(199923), TextReader.GetText(txtmadatban), ResourceStrings.GetString2(1087));
                            DataTable existing = SingletonHolder446.GetDataTable(ljc, selectQuery);
                            // A row count not above the table value picks the 200010 save form,
                            // otherwise the 200200 form, as on the other paths.
                            if (!(RowCounter.Count(TableRows.GetRows(existing)) > ConstantTable.Lookup(284152)))
                            {
                                string saveQuery = ResourceStrings.GetString2(200010);
                                saveQuery = SingletonHolder358.Concat(new string[]
                                {
                                    saveQuery,
                                    ResourceStrings.GetString2(697),
                                    TextReader.GetText(txtmadatban),
                                    ResourceStrings.GetString2(718),
                                    TextReader.GetText(lis),
                                    ResourceStrings.GetString2(718),
                                    SingletonHolder396.ToText(ref guestAmount),
                                    ResourceStrings.GetString2(6860)
                                });
                                recordDate = DateConverter.GetValue(dt_ngayghino);
                                saveQuery = ArgFormatter.Concat(new object[]
                                {
                                    saveQuery,
                                    ResourceStrings.GetString2(12564),
                                    ComboSelector.GetValue(cmbloaitiepkhach),
                                    ResourceStrings.GetString2(718),
                                    TextReader.GetText(lit),
                                    ResourceStrings.GetString2(718),
                                    DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(50707)),
                                    ResourceStrings.GetString2(6860)
                                });
                                recordDate = DateConverter.GetValue(dt_ngayghino);
                                saveQuery = SingletonHolder358.Concat(new string[]
                                {
                                    saveQuery,
                                    ResourceStrings.GetString2(12564),
                                    TextReader.GetText(txtthungan),
                                    ResourceStrings.GetString2(718),
                                    DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(718),
                                    TextReader.GetText(txtmahoadon),
                                    ResourceStrings.GetString2(727)
                                });
                                lji = SingletonHolder347.Create(saveQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                            }
                            else
                            {
                                string saveQuery = SingletonHolder358.Concat(new string[]
                                {
                                    ResourceStrings.GetString2(200200),
                                    TextReader.GetText(lis),
                                    ResourceStrings.GetString2(200277),
                                    SingletonHolder396.ToText(ref guestAmount),
                                    ResourceStrings.GetString2(6860)
                                });
                                recordDate = DateConverter.GetValue(dt_ngayghino);
                                saveQuery = ArgFormatter.Concat(new object[]
                                {
                                    saveQuery,
                                    ResourceStrings.GetString2(200300),
                                    ComboSelector.GetValue(cmbloaitiepkhach),
                                    ResourceStrings.GetString2(200321),
                                    TextReader.GetText(lit),
                                    ResourceStrings.GetString2(200346),
                                    DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(50707)),
                                    ResourceStrings.GetString2(6860)
                                });
                                recordDate = DateConverter.GetValue(dt_ngayghino);
                                saveQuery = SingletonHolder358.Concat(new string[]
                                {
                                    saveQuery,
                                    ResourceStrings.GetString2(41165),
                                    TextReader.GetText(txtthungan),
                                    ResourceStrings.GetString2(190219),
                                    DateFormatter.Format(ref recordDate, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(200365),
                                    TextReader.GetText(txtmahoadon),
                                    ResourceStrings.GetString2(282262),
                                    TextReader.GetText(txtmadatban),
                                    ResourceStrings.GetString2(1087)
                                });
                                lji = SingletonHolder347.Create(saveQuery, ljh, transaction);
                                SingletonHolder336.Execute(lji);
                            }
                            // The amount statement still writes debtAmount here, even though this
                            // path writes no debt statement.
                            string amountQuery = SingletonHolder358.Concat(new string[]
                            {
                                ResourceStrings.GetString2(200421),
                                SingletonHolder396.ToText(ref guestAmount),
                                ResourceStrings.GetString2(200498),
                                SingletonHolder396.ToText(ref settledAmount),
                                ResourceStrings.GetString2(6860)
                            });
                            amountQuery = ArgFormatter.Concat(new object[]
                            {
                                amountQuery,
                                ResourceStrings.GetString2(200525),
                                debtAmount,
                                ResourceStrings.GetString2(200544),
                                TextReader.GetText(txtmadatban),
                                ResourceStrings.GetString2(1087)
                            });
                            lji = SingletonHolder347.Create(amountQuery, ljh, transaction);
                            SingletonHolder336.Execute(lji);
                            double extraAmount = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(liw), new char[] { (char)ConstantTable.Lookup(284428) }));
                            // The staff statement is built in the same two segments as on the
                            // other paths.
                            string staffQuery = ResourceStrings.GetString2(196805);
                            staffQuery = SingletonHolder358.Concat(new string[]
                            {
                                staffQuery,
                                ResourceStrings.GetString2(697),
                                TextReader.GetText(txtmakh),
                                ResourceStrings.GetString2(718),
                                DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)),
                                ResourceStrings.GetString2(718),
                                SingletonHolder396.ToText(ref settledAmount),
                                ResourceStrings.GetString2(6860)
                            });
                            staffQuery = SingletonHolder358.Concat(new string[]
                            {
                                staffQuery,
                                ResourceStrings.GetString2(12564),
                                DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(718),
                                TextReader.GetText(txtmanhanvienchamsoc),
                                ResourceStrings.GetString2(727)
                            });
                            lji = SingletonHolder347.Create(staffQuery, ljh, transaction);
                            SingletonHolder336.Execute(lji);
                            string tableQuery = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087));
                            lji = SingletonHolder347.Create(tableQuery, ljh, transaction);
                            SingletonHolder336.Execute(lji);
                            string bookingQuery = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(txtmadatban), ResourceStrings.GetString2(1087));
                            lji = SingletonHolder347.Create(bookingQuery, ljh, transaction);
                            SingletonHolder336.Execute(lji);
                            // Commit ends the transaction before the loop, so the loop's work is
                            // outside it.
                            TransactionCommitter.Commit(transaction);
                            // On this path each pass calls only ljj, with no second helper after
                            // it.
                            for (int copy = ConstantTable.Lookup(284496); copy < solanin; copy += ConstantTable.Lookup(284500))
                            {
                                ljj(TextReader.GetText(txtmahoadon));
                            }
                            // Closing here, as on the other paths, depends on no exception having
                            // been thrown before this line.
                            SingletonHolder413.Close(this);
                        }
                    }
                    catch (Exception exception)
                    {
                        // The error is logged through ljc with the exception message and a detail
                        // value converted to text, then shown in a box titled with resource 51084.
                        StaticHolder049.LogError(ljc, ExceptionFormatter.Get(exception), SingletonHolder337.ToText(StaticHolder088.GetDetail(exception)));
                        MessageShower.Show(ExceptionFormatter.Get(exception), ResourceStrings.GetString2(51084));
                        // Before Commit, Connection is still set and Rollback undoes every
                        // statement this path executed. After Commit it returns null, so an
                        // exception from the ljj loop or from Close skips Rollback, which would
                        // otherwise throw on a finished transaction.
                        if (transaction.Connection != null)
                        {
                            TransactionRollback.Rollback(transaction);
                        }
                    }
                }
                finally
                {
                    // The state of ljh is read as an int and put through the same 0/1 and
                    // table-value test; on the !proceed side ljh is closed and lji disposed. lji
                    // holds only the last command created, or an earlier value if this call
                    // created none.
                    proceed = ((int)ConnectionStateReader.Get(ljh) == ConstantTable.Lookup(284504) ? 1 : 0) == ConstantTable.Lookup(284508);
                    if (!proceed)
                    {
                        ConnectionCloser.Close(ljh);
                        CommandDisposer.Dispose(lji);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQL literal; for
        /// example a'b becomes a''b. A null input is returned as null, and text without quotes
        /// comes back unchanged.
        /// </summary>
        private static string QuoteSqlLiteralText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
