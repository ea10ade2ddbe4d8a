/*
 * Records a cashier's payment on a bill and frees the bill's booking and table inside one SQL
 * transaction. ProcessPayment reads amounts and checkbox states from the form and picks one
 * branch. Each branch sends a fixed series of statements through ExecuteInTransaction, commits,
 * may print copies, and closes the form. All helpers share the form fields isa (the connection)
 * and isb (the last command), so they are meaningful only while ProcessPayment has isa open and a
 * transaction begun. A failure shows a message, rolls back and logs; the finally block closes the
 * connection.
 */
using System;
using System.Data.SqlClient;
using App.Holders;

namespace PellaLio.Admin
{
    public partial class frmdatban_thanhtoan_cashier : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Two independent checkbox groups each select a three-way split on a debt amount: above,
        /// equal to or below a looked-up threshold. The first group is keyed on isx with ism/iso
        /// and reads txtnolai_tienvietnam. The second is keyed on isw with ism/iso and reads itj.
        /// The second group is tested after the first finishes, whatever path the first took. In
        /// the above-threshold split, isu or isv picks the staff or the customer guarantor form of
        /// the debt record.
        /// </summary>
        private void ProcessPayment()
        {
            // The connection goes into the field isa rather than a local so that every helper
            // below can reach it, and so the finally block can close it.
            isa = SingletonHolder391.Create(irz);
            SingletonHolder380.Open(isa);
            // One transaction spans every statement of the chosen branch, so a throw anywhere
            // before Commit leaves nothing half-written once the catch rolls back.
            SqlTransaction transaction = SingletonHolder369.Begin(isa);
            try
            {
                try
                {
                    // Every test below has the form (condition ? 1 : 0) == Lookup(k). A branch
                    // runs only when skip is false, which is when the condition's 0/1 value
                    // differs from the looked-up flag.
                    bool skip;
                    // When isx is checked, ism's state decides skip. When isx is unchecked, skip
                    // comes straight from a looked-up flag.
                    if (SingletonHolder370.IsChecked(isx))
                        skip = (SingletonHolder370.IsChecked(ism) ? 1 : 0) == ConstantTable.Lookup(193024);
                    else
                        skip = ConstantTable.Lookup(193028) != 0;

                    // This is the ism path of the first group. Its else branch at 108 repeats the
                    // same structure for iso, with a different closing fragment (197853 instead of
                    // 197047).
                    if (!skip)
                    {
                        // ParseAmount strips a looked-up character from the ends of the text
                        // before converting it. Each call passes its own key, so the trimmed
                        // character can differ per call.
                        double debtLeft = ParseAmount(TextReader.GetText(txtnolai_tienvietnam), 193040);
                        double totalPaid = ParseAmount(TextReader.GetText(txttongtienkhachtra), 193052);
                        // This is the above-threshold test on the remaining debt. Its else path
                        // tests equality at 76 and then below-threshold at 90, each against its
                        // own looked-up threshold.
                        skip = (debtLeft > ConstantTable.sen(193056) ? 1 : 0) == ConstantTable.Lookup(193064);
                        if (!skip)
                        {
                            // Checking isu selects the staff guarantor record. Otherwise isv at 53
                            // selects the customer guarantor record. If neither is checked,
                            // nothing in this split runs, and the transaction stays open without
                            // commit.
                            skip = (SingletonHolder370.IsChecked(isu) ? 1 : 0) == ConstantTable.Lookup(193068);
                            if (!skip)
                            {
                                // The same txtnolai_tienvietnam text is parsed again here as
                                // debtAmount, rather than reusing debtLeft, because the helpers
                                // below take it by ref.
                                double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 193080);
                                double debtAmount = ParseAmount(TextReader.GetText(txtnolai_tienvietnam), 193092);
                                // The debt record is written first, then the payment history, then
                                // the bill update, and last the booking and table releases. All of
                                // these share the open transaction.
                                InsertDebtWithStaffGuarantor(ref debtAmount, transaction);
                                double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 193204);
                                InsertPaymentHistory(ref paymentTotal, transaction);
                                // Key 197047 picks the resource fragment placed between the paid
                                // amount and the bill id. It is the same fragment used by the
                                // direct bill statement at 80, so both ism paths close the bill
                                // statement the same way.
                                UpdateBill(ref customerPaid, ref debtAmount, 197047, transaction);
                                ReleaseBooking(transaction);
                                ReleaseTable(transaction);
                                // Commit comes before printing and closing, so the print calls run
                                // only after every statement of the branch has succeeded.
                                TransactionCommitter.Commit(transaction);
                                // The counter starts and steps by looked-up values and runs while
                                // it stays below the field print_number. If print_number is not
                                // above the start value, nothing prints.
                                for (int copy = ConstantTable.Lookup(193324); copy < print_number; copy += ConstantTable.Lookup(193328))
                                {
                                    itz();
                                    itx(TextReader.GetText(txtmahoadon));
                                }
                                // The form closes only on a completed branch. Paths where every
                                // test skipped leave it open.
                                SingletonHolder413.Close(this);
                            }
                            else
                            {
                                // This customer-guarantor path differs from the staff path only in
                                // the debt writer it calls and in the print helper iua, which it
                                // calls after itx.
                                skip = (SingletonHolder370.IsChecked(isv) ? 1 : 0) == ConstantTable.Lookup(193332);
                                if (!skip)
                                {
                                    double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 193344);
                                    double debtAmount = ParseAmount(TextReader.GetText(txtnolai_tienvietnam), 193356);
                                    // InsertDebtWithCustomerGuarantor records the customer
                                    // guarantor fields itn, itm, ist, itl and txtmanv_baolanh_kh
                                    // instead of the staff fields.
                                    InsertDebtWithCustomerGuarantor(ref debtAmount, transaction);
                                    double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 193492);
                                    InsertPaymentHistory(ref paymentTotal, transaction);
                                    UpdateBill(ref customerPaid, ref debtAmount, 197047, transaction);
                                    ReleaseBooking(transaction);
                                    ReleaseTable(transaction);
                                    TransactionCommitter.Commit(transaction);
                                    for (int copy = ConstantTable.Lookup(193612); copy < print_number; copy += ConstantTable.Lookup(193616))
                                    {
                                        itx(TextReader.GetText(txtmahoadon));
                                        iua();
                                    }
                                    SingletonHolder413.Close(this);
                                }
                            }
                        }
                        else
                        {
                            // This is the at-threshold case. No debt record is written; the bill
                            // gets only the paid amount, spliced straight into a statement rather
                            // than going through UpdateBill.
                            skip = (debtLeft == ConstantTable.sen(193620) ? 1 : 0) == ConstantTable.Lookup(193628);
                            if (!skip)
                            {
                                double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 193640);
                                // The statement is built as fragment 197652, then customerPaid,
                                // then fragment 197047, then the raw txtmahoadon text, then
                                // closing fragment 1087.
                                string billSql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref customerPaid), ResourceStrings.GetString2(197047), TextReader.GetText(txtmahoadon), ResourceStrings.GetString2(1087) });
                                ExecuteInTransaction(billSql, transaction);
                                // totalPaid was parsed at 28 from txttongtienkhachtra, before the
                                // three-way split, so both this branch and the one at 97 reuse it.
                                InsertPaymentHistory(ref totalPaid, transaction);
                                ReleaseTable(transaction);
                                ReleaseBooking(transaction);
                                TransactionCommitter.Commit(transaction);
                                SingletonHolder413.Close(this);
                            }
                            else
                            {
                                // This is the below-threshold case. The bill statement also
                                // carries a rounded debt value, placed after fragment 197735.
                                skip = (debtLeft < ConstantTable.sen(193732) ? 1 : 0) == ConstantTable.Lookup(193740);
                                if (!skip)
                                {
                                    double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 193752);
                                    // Rounder.Round is applied only on this path. The
                                    // above-threshold paths pass the unrounded debtAmount to
                                    // UpdateBill.
                                    double roundedDebt = Rounder.Round(debtLeft);
                                    // Fragments 197652, 197735 and 197758 bracket customerPaid and
                                    // roundedDebt, and the bill id follows. For example,
                                    // customerPaid 200000 and roundedDebt 50000 are written in
                                    // that order.
                                    string billSql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref customerPaid), ResourceStrings.GetString2(197735), SingletonHolder396.ToText(ref roundedDebt), ResourceStrings.GetString2(197758), TextReader.GetText(txtmahoadon), ResourceStrings.GetString2(1087) });
                                    ExecuteInTransaction(billSql, transaction);
                                    InsertPaymentHistory(ref totalPaid, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    TransactionCommitter.Commit(transaction);
                                    SingletonHolder413.Close(this);
                                }
                            }
                        }
                    }
                    else
                    {
                        // When isx is unchecked, skip is a looked-up flag. When it is checked,
                        // skip is true when iso's 0/1 state equals the looked-up value, so this
                        // path runs only when iso's state does not match it.
                        skip = (!SingletonHolder370.IsChecked(isx) ? ConstantTable.Lookup(193856) : ((SingletonHolder370.IsChecked(iso) ? 1 : 0) == ConstantTable.Lookup(193852) ? 1 : 0)) != 0;
                        if (!skip)
                        {
                            double debtLeft = ParseAmount(TextReader.GetText(txtnolai_tienvietnam), 193868);
                            double totalPaid = ParseAmount(TextReader.GetText(txttongtienkhachtra), 193880);
                            // This mirrors 29 for the iso path, with its own threshold key.
                            skip = (debtLeft > ConstantTable.sen(193884) ? 1 : 0) == ConstantTable.Lookup(193892);
                            if (!skip)
                            {
                                // This mirrors 32. The staff and customer guarantor paths below
                                // differ from the ism path only in closing key 197853 and in the
                                // order of ReleaseTable and ReleaseBooking.
                                skip = (SingletonHolder370.IsChecked(isu) ? 1 : 0) == ConstantTable.Lookup(193896);
                                if (!skip)
                                {
                                    double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 193908);
                                    double debtAmount = ParseAmount(TextReader.GetText(txtnolai_tienvietnam), 193920);
                                    InsertDebtWithStaffGuarantor(ref debtAmount, transaction);
                                    double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 194032);
                                    InsertPaymentHistory(ref paymentTotal, transaction);
                                    // Key 197853 selects the closing fragment for the iso path.
                                    // The same key appears in the direct statement at 165.
                                    UpdateBill(ref customerPaid, ref debtAmount, 197853, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    TransactionCommitter.Commit(transaction);
                                    // Here itx runs before itz, unlike the ism staff path at 44,
                                    // where itz runs first.
                                    for (int copy = ConstantTable.Lookup(194152); copy < print_number; copy += ConstantTable.Lookup(194156))
                                    {
                                        itx(TextReader.GetText(txtmahoadon));
                                        itz();
                                    }
                                    SingletonHolder413.Close(this);
                                }
                                else
                                {
                                    skip = (SingletonHolder370.IsChecked(isv) ? 1 : 0) == ConstantTable.Lookup(194160);
                                    if (!skip)
                                    {
                                        double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 194172);
                                        double debtAmount = ParseAmount(TextReader.GetText(txtnolai_tienvietnam), 194184);
                                        InsertDebtWithCustomerGuarantor(ref debtAmount, transaction);
                                        double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 194320);
                                        InsertPaymentHistory(ref paymentTotal, transaction);
                                        UpdateBill(ref customerPaid, ref debtAmount, 197853, transaction);
                                        ReleaseBooking(transaction);
                                        ReleaseTable(transaction);
                                        TransactionCommitter.Commit(transaction);
                                        for (int copy = ConstantTable.Lookup(194440); copy < print_number; copy += ConstantTable.Lookup(194444))
                                        {
                                            itx(TextReader.GetText(txtmahoadon));
                                            iua();
                                        }
                                        SingletonHolder413.Close(this);
                                    }
                                }
                            }
                            else
                            {
                                // In this iso at-threshold path, the payment history is written
                                // before the bill statement. In the matching ism path at 80, the
                                // bill statement comes first.
                                skip = (debtLeft == ConstantTable.sen(194448) ? 1 : 0) == ConstantTable.Lookup(194456);
                                if (!skip)
                                {
                                    double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 194468);
                                    InsertPaymentHistory(ref totalPaid, transaction);
                                    string billSql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref customerPaid), ResourceStrings.GetString2(197853), TextReader.GetText(txtmahoadon), ResourceStrings.GetString2(1087) });
                                    ExecuteInTransaction(billSql, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    TransactionCommitter.Commit(transaction);
                                    SingletonHolder413.Close(this);
                                }
                                else
                                {
                                    // This mirrors the below-threshold case at 90, with closing
                                    // fragment 197974 in place of 197758.
                                    skip = (debtLeft < ConstantTable.sen(194560) ? 1 : 0) == ConstantTable.Lookup(194568);
                                    if (!skip)
                                    {
                                        double customerPaid = ParseAmount(TextReader.GetText(txtkhachtra_vietnam), 194580);
                                        double roundedDebt = Rounder.Round(debtLeft);
                                        InsertPaymentHistory(ref totalPaid, transaction);
                                        // roundedDebt follows fragment 197735, as in the ism path,
                                        // but the bill id is introduced by fragment 197974.
                                        string billSql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref customerPaid), ResourceStrings.GetString2(197735), SingletonHolder396.ToText(ref roundedDebt), ResourceStrings.GetString2(197974), TextReader.GetText(txtmahoadon), ResourceStrings.GetString2(1087) });
                                        ExecuteInTransaction(billSql, transaction);
                                        ReleaseTable(transaction);
                                        ReleaseBooking(transaction);
                                        TransactionCommitter.Commit(transaction);
                                        SingletonHolder413.Close(this);
                                    }
                                }
                            }
                        }
                    }

                    // The second group is keyed on isw. When isw is unchecked, skip is a looked-up
                    // flag; when it is checked, ism's state is compared against a looked-up value.
                    skip = (!SingletonHolder370.IsChecked(isw) ? ConstantTable.Lookup(194684) : ((SingletonHolder370.IsChecked(ism) ? 1 : 0) == ConstantTable.Lookup(194680) ? 1 : 0)) != 0;
                    if (!skip)
                    {
                        // The remaining debt for this group comes from itj, not
                        // txtnolai_tienvietnam, and drives the same above/equal/below split.
                        double remainingDebt = ParseAmount(TextReader.GetText(itj), 194696);
                        skip = (remainingDebt > ConstantTable.sen(194700) ? 1 : 0) == ConstantTable.Lookup(194708);
                        if (!skip)
                        {
                            // As in the first group, isu selects the staff guarantor. Unlike the
                            // first group, the else path here runs without testing isv.
                            skip = (SingletonHolder370.IsChecked(isu) ? 1 : 0) == ConstantTable.Lookup(194712);
                            if (!skip)
                            {
                                double paidAmount = ParseAmount(TextReader.GetText(itb), 194724);
                                // The discount is converted without ParseAmount's trim; the text
                                // from isq only passes through SingletonHolder337.ToText first.
                                double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                double payAmount = ParseAmount(TextReader.GetText(ite), 194736);
                                double extraAmount = ParseAmount(TextReader.GetText(iti), 194748);
                                // The combined amount starts from a looked-up base value, then
                                // adds the sum of payAmount and extraAmount rounded to a looked-up
                                // number of digits. For example, 150000.4 + 20000.3 gives 170000.7
                                // before rounding.
                                double payWithExtra = ConstantTable.sen(194752);
                                payWithExtra += MathHelper.Round(payAmount + extraAmount, ConstantTable.Lookup(194760));
                                InsertDebtWithStaffGuarantor(ref remainingDebt, transaction);
                                // UpdateInvoice receives payWithExtra, remainingDebt, payAmount,
                                // discount and paidAmount. Key 198071 is the fragment placed
                                // before the isy text.
                                UpdateInvoice(ref payWithExtra, ref remainingDebt, ref payAmount, ref discount, ref paidAmount, 198071, transaction);
                                ReleaseTable(transaction);
                                ReleaseBooking(transaction);
                                // In this group, the table and booking releases run before the
                                // payment history insert. That is the reverse of the first group's
                                // order.
                                double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 194968);
                                InsertPaymentHistory(ref paymentTotal, transaction);
                                TransactionCommitter.Commit(transaction);
                                for (int copy = ConstantTable.Lookup(195036); copy < print_number; copy += ConstantTable.Lookup(195040))
                                {
                                    itx(TextReader.GetText(txtmahoadon));
                                    itz();
                                }
                                SingletonHolder413.Close(this);
                            }
                            else
                            {
                                // This path is identical to the one at 202 except that it calls
                                // InsertDebtWithCustomerGuarantor and prints with iua.
                                double paidAmount = ParseAmount(TextReader.GetText(itb), 195052);
                                double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                double payAmount = ParseAmount(TextReader.GetText(ite), 195064);
                                double extraAmount = ParseAmount(TextReader.GetText(iti), 195076);
                                double payWithExtra = ConstantTable.sen(195080);
                                payWithExtra += MathHelper.Round(payAmount + extraAmount, ConstantTable.Lookup(195088));
                                // remainingDebt goes in unrounded and unchanged, the same value
                                // parsed from itj at 195.
                                InsertDebtWithCustomerGuarantor(ref remainingDebt, transaction);
                                UpdateInvoice(ref payWithExtra, ref remainingDebt, ref payAmount, ref discount, ref paidAmount, 198071, transaction);
                                ReleaseTable(transaction);
                                ReleaseBooking(transaction);
                                double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 195320);
                                InsertPaymentHistory(ref paymentTotal, transaction);
                                TransactionCommitter.Commit(transaction);
                                for (int copy = ConstantTable.Lookup(195388); copy < print_number; copy += ConstantTable.Lookup(195392))
                                {
                                    itx(TextReader.GetText(txtmahoadon));
                                    iua();
                                }
                                SingletonHolder413.Close(this);
                            }
                        }
                        else
                        {
                            // At the threshold, no debt record is written. The invoice update is
                            // built by hand instead of through UpdateInvoice, leaving out the
                            // first segment that carries the combined amount and remaining debt.
                            skip = (remainingDebt == ConstantTable.sen(195396) ? 1 : 0) == ConstantTable.Lookup(195404);
                            if (!skip)
                            {
                                double paidAmount = ParseAmount(TextReader.GetText(itb), 195416);
                                double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                double payAmount = ParseAmount(TextReader.GetText(ite), 195428);
                                // The head is fragment 197652, payAmount, fragment 198071, the isy
                                // text, fragment 198156, discount and fragment 6860.
                                // UpdateInvoiceTotals then appends paidAmount, payAmount and the
                                // bill id.
                                string head = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref payAmount), ResourceStrings.GetString2(198071), TextReader.GetText(isy), ResourceStrings.GetString2(198156), SingletonHolder396.ToText(ref discount), ResourceStrings.GetString2(6860) });
                                // paidAmount and payAmount are passed by ref only because the
                                // formatter takes them that way; they are not modified here.
                                UpdateInvoiceTotals(head, ref paidAmount, ref payAmount, transaction);
                                ReleaseTable(transaction);
                                ReleaseBooking(transaction);
                                double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 195508);
                                InsertPaymentHistory(ref paymentTotal, transaction);
                                TransactionCommitter.Commit(transaction);
                                SingletonHolder413.Close(this);
                            }
                            else
                            {
                                // Below the threshold, the head also carries
                                // Rounder.Round(remainingDebt) after fragment 197735, followed by
                                // fragment 198276 before the isy text.
                                skip = (remainingDebt < ConstantTable.sen(195576) ? 1 : 0) == ConstantTable.Lookup(195584);
                                if (!skip)
                                {
                                    double paidAmount = ParseAmount(TextReader.GetText(itb), 195596);
                                    double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                    double payAmount = ParseAmount(TextReader.GetText(ite), 195608);
                                    // For example, a remainingDebt of 12345.6 is written after
                                    // whatever Rounder.Round returns, rather than as the raw
                                    // parsed value.
                                    double roundedDebt = Rounder.Round(remainingDebt);
                                    string head = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref payAmount), ResourceStrings.GetString2(197735), SingletonHolder396.ToText(ref roundedDebt), ResourceStrings.GetString2(198276), TextReader.GetText(isy), ResourceStrings.GetString2(198156), SingletonHolder396.ToText(ref discount), ResourceStrings.GetString2(6860) });
                                    UpdateInvoiceTotals(head, ref paidAmount, ref payAmount, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 195696);
                                    InsertPaymentHistory(ref paymentTotal, transaction);
                                    TransactionCommitter.Commit(transaction);
                                    SingletonHolder413.Close(this);
                                }
                            }
                        }
                    }
                    else
                    {
                        // This mirrors 192 for iso. The resulting statements differ only in key
                        // 198337 in place of 198071.
                        skip = (!SingletonHolder370.IsChecked(isw) ? ConstantTable.Lookup(195768) : ((SingletonHolder370.IsChecked(iso) ? 1 : 0) == ConstantTable.Lookup(195764) ? 1 : 0)) != 0;
                        if (!skip)
                        {
                            // The debt is read again from itj. Each path re-parses its inputs
                            // rather than sharing values with the ism path.
                            double remainingDebt = ParseAmount(TextReader.GetText(itj), 195780);
                            skip = (remainingDebt > ConstantTable.sen(195784) ? 1 : 0) == ConstantTable.Lookup(195792);
                            if (!skip)
                            {
                                skip = (SingletonHolder370.IsChecked(isu) ? 1 : 0) == ConstantTable.Lookup(195796);
                                if (!skip)
                                {
                                    double paidAmount = ParseAmount(TextReader.GetText(itb), 195808);
                                    double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                    double payAmount = ParseAmount(TextReader.GetText(ite), 195820);
                                    double extraAmount = ParseAmount(TextReader.GetText(iti), 195832);
                                    double payWithExtra = ConstantTable.sen(195836);
                                    payWithExtra += MathHelper.Round(payAmount + extraAmount, ConstantTable.Lookup(195844));
                                    InsertDebtWithStaffGuarantor(ref remainingDebt, transaction);
                                    // Key 198337 is the fragment placed before the isy text for
                                    // the iso path of the second group.
                                    UpdateInvoice(ref payWithExtra, ref remainingDebt, ref payAmount, ref discount, ref paidAmount, 198337, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 196052);
                                    InsertPaymentHistory(ref paymentTotal, transaction);
                                    TransactionCommitter.Commit(transaction);
                                    for (int copy = ConstantTable.Lookup(196120); copy < print_number; copy += ConstantTable.Lookup(196124))
                                    {
                                        itx(TextReader.GetText(txtmahoadon));
                                        itz();
                                    }
                                    SingletonHolder413.Close(this);
                                }
                                else
                                {
                                    double paidAmount = ParseAmount(TextReader.GetText(itb), 196136);
                                    double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                    double payAmount = ParseAmount(TextReader.GetText(ite), 196148);
                                    double extraAmount = ParseAmount(TextReader.GetText(iti), 196160);
                                    double payWithExtra = ConstantTable.sen(196164);
                                    payWithExtra += MathHelper.Round(payAmount + extraAmount, ConstantTable.Lookup(196172));
                                    // The customer guarantor path for iso differs from 301 only in
                                    // the debt writer and in the iua print call.
                                    InsertDebtWithCustomerGuarantor(ref remainingDebt, transaction);
                                    UpdateInvoice(ref payWithExtra, ref remainingDebt, ref payAmount, ref discount, ref paidAmount, 198337, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 196404);
                                    InsertPaymentHistory(ref paymentTotal, transaction);
                                    TransactionCommitter.Commit(transaction);
                                    for (int copy = ConstantTable.Lookup(196472); copy < print_number; copy += ConstantTable.Lookup(196476))
                                    {
                                        itx(TextReader.GetText(txtmahoadon));
                                        iua();
                                    }
                                    SingletonHolder413.Close(this);
                                }
                            }
                            else
                            {
                                // This at-threshold path mirrors 247 with fragment 198337.
                                skip = (remainingDebt == ConstantTable.sen(196480) ? 1 : 0) == ConstantTable.Lookup(196488);
                                if (!skip)
                                {
                                    double paidAmount = ParseAmount(TextReader.GetText(itb), 196500);
                                    double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                    double payAmount = ParseAmount(TextReader.GetText(ite), 196512);
                                    // The hand-built head uses fragment 198337 where the ism path
                                    // at 253 uses 198071.
                                    string head = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref payAmount), ResourceStrings.GetString2(198337), TextReader.GetText(isy), ResourceStrings.GetString2(198156), SingletonHolder396.ToText(ref discount), ResourceStrings.GetString2(6860) });
                                    UpdateInvoiceTotals(head, ref paidAmount, ref payAmount, transaction);
                                    ReleaseTable(transaction);
                                    ReleaseBooking(transaction);
                                    double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 196592);
                                    InsertPaymentHistory(ref paymentTotal, transaction);
                                    TransactionCommitter.Commit(transaction);
                                    SingletonHolder413.Close(this);
                                }
                                else
                                {
                                    // This below-threshold path mirrors 264 with fragment 198424
                                    // before the isy text.
                                    skip = (remainingDebt < ConstantTable.sen(196660) ? 1 : 0) == ConstantTable.Lookup(196668);
                                    if (!skip)
                                    {
                                        double paidAmount = ParseAmount(TextReader.GetText(itb), 196680);
                                        double discount = SingletonHolder407.ToDouble(SingletonHolder337.ToText(TextReader.GetText(isq)));
                                        double payAmount = ParseAmount(TextReader.GetText(ite), 196692);
                                        double roundedDebt = Rounder.Round(remainingDebt);
                                        // The head layout matches 271, with 198424 replacing
                                        // 198276.
                                        string head = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(197652), SingletonHolder396.ToText(ref payAmount), ResourceStrings.GetString2(197735), SingletonHolder396.ToText(ref roundedDebt), ResourceStrings.GetString2(198424), TextReader.GetText(isy), ResourceStrings.GetString2(198156), SingletonHolder396.ToText(ref discount), ResourceStrings.GetString2(6860) });
                                        UpdateInvoiceTotals(head, ref paidAmount, ref payAmount, transaction);
                                        ReleaseTable(transaction);
                                        ReleaseBooking(transaction);
                                        double paymentTotal = ParseAmount(TextReader.GetText(txttongtienkhachtra), 196780);
                                        InsertPaymentHistory(ref paymentTotal, transaction);
                                        TransactionCommitter.Commit(transaction);
                                        SingletonHolder413.Close(this);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message is shown before rollback and logging, so those two run only
                    // after the message call returns.
                    MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(767));
                    // Rollback undoes every statement issued since Begin at 14, because all
                    // helpers used this same transaction.
                    TransactionRollback.Rollback(transaction);
                    // The error is logged against irz, the same value used to create the
                    // connection at 12.
                    ErrorLogger.Log(irz, ExceptionFormatter.Get(ex));
                }
            }
            finally
            {
                // The connection state is cast to int and compared with a looked-up value. Closing
                // and disposal run only when the comparison leaves skipCleanup false.
                bool skipCleanup = ((int)ConnectionStateReader.Get(isa) == ConstantTable.Lookup(196848) ? 1 : 0) == ConstantTable.Lookup(196852);
                if (!skipCleanup)
                {
                    // Closing isa ends the connection for every helper. Calling ProcessPayment
                    // again recreates it at 12.
                    ConnectionCloser.Close(isa);
                    // isb holds only the command created by the most recent ExecuteInTransaction
                    // call; earlier commands were overwritten in the field.
                    CommandDisposer.Dispose(isb);
                }
            }
        }

        /// <summary>
        /// Strips one character, whose code comes from ConstantTable.Lookup(trimKey), from both
        /// ends of the text, then converts the rest to double.
        /// </summary>
        private static double ParseAmount(string text, int trimKey)
        {
            // The char array has one element, so only that character is trimmed. Inner occurrences
            // stay and go on to the conversion.
            return SingletonHolder407.ToDouble(StringHelper.Trim(text, new char[] { (char)ConstantTable.Lookup(trimKey) }));
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string text)
        {
            // Null is returned unchanged rather than becoming an empty string.
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary>
        /// Runs one statement on the shared connection isa within the given transaction.
        /// </summary>
        private void ExecuteInTransaction(string sql, SqlTransaction transaction)
        {
            // Assigning to the field isb replaces the previous command reference on every call.
            isb = SingletonHolder347.Create(sql, isa, transaction);
            SingletonHolder336.Execute(isb);
        }

        /// <summary>
        /// Builds one debt statement from resource fragments and executes it. It splices in the
        /// escaped customer id, the amount, the debt date from dt_ngayghino, the server time, the
        /// cashier, the staff guarantor, the bill id and isr.
        /// </summary>
        private void InsertDebtWithStaffGuarantor(ref double amount, SqlTransaction transaction)
        {
            string sql = StringConcatenator.Join(ResourceStrings.GetString2(196546), ResourceStrings.GetString2(196742));
            // The debt date comes from the dt_ngayghino picker, while the second timestamp comes
            // from dt_server; the two are formatted with different patterns.
            DateTime debtDate = DateConverter.GetValue(dt_ngayghino);
            // Fragment 718 separates values and 6860 ends each segment; the statement text itself
            // lives in the resource strings.
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmakh)), ResourceStrings.GetString2(718), SingletonHolder396.ToText(ref amount), ResourceStrings.GetString2(718), DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)), ResourceStrings.GetString2(6860) });
            // Server time, cashier txtthungan and staff guarantor txtmanv_baolanh form the second
            // segment.
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtthungan)), ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanv_baolanh)), ResourceStrings.GetString2(6860) });
            // The bill id and isr close the statement, with fragment 727 as the last piece.
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(12564), EscapeSql(TextReader.GetText(txtmahoadon)), ResourceStrings.GetString2(143692), EscapeSql(TextReader.GetText(isr)), ResourceStrings.GetString2(727) });
            ExecuteInTransaction(sql, transaction);
        }

        /// <summary>
        /// Builds the debt statement for a customer guarantor. The first two segments match the
        /// staff version except that the third value of the second segment is the bill id; the last
        /// segment carries the guarantor fields.
        /// </summary>
        private void InsertDebtWithCustomerGuarantor(ref double amount, SqlTransaction transaction)
        {
            string sql = StringConcatenator.Join(ResourceStrings.GetString2(197263), ResourceStrings.GetString2(197469));
            DateTime debtDate = DateConverter.GetValue(dt_ngayghino);
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(697), TextReader.GetText(txtmakh), ResourceStrings.GetString2(718), SingletonHolder396.ToText(ref amount), ResourceStrings.GetString2(718), DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)), ResourceStrings.GetString2(6860) });
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(718), TextReader.GetText(txtthungan), ResourceStrings.GetString2(718), TextReader.GetText(txtmahoadon), ResourceStrings.GetString2(6860) });
            // Fragment 197609 opens the segment for the guarantor fields itn, itm, ist, itl and
            // txtmanv_baolanh_kh, each passed through EscapeSql.
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(197609), EscapeSql(TextReader.GetText(itn)), ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(itm)), ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(ist)), ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(itl)), ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanv_baolanh_kh)), ResourceStrings.GetString2(727) });
            ExecuteInTransaction(sql, transaction);
        }

        /// <summary>
        /// Writes one payment history statement: customer id, server date, amount, server time in a
        /// second format, and the care staff id txtmanhanvienchamsoc.
        /// </summary>
        private void InsertPaymentHistory(ref double amount, SqlTransaction transaction)
        {
            // dt_server is formatted twice, once with pattern 24673 (also used for the debt date)
            // and once with pattern 3765 at 435.
            string sql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(196805), ResourceStrings.GetString2(697), TextReader.GetText(txtmakh), ResourceStrings.GetString2(718), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)), ResourceStrings.GetString2(718), SingletonHolder396.ToText(ref amount), ResourceStrings.GetString2(6860) });
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(718), TextReader.GetText(txtmanhanvienchamsoc), ResourceStrings.GetString2(727) });
            ExecuteInTransaction(sql, transaction);
        }

        /// <summary>
        /// Builds a bill statement in which customerPaid appears twice and debtAmount once.
        /// closingKey picks the fragment placed before the bill id.
        /// </summary>
        private void UpdateBill(ref double customerPaid, ref double debtAmount, int closingKey, SqlTransaction transaction)
        {
            // The first segment pairs customerPaid and debtAmount between fragments 196941 and
            // 159249.
            string sql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(196941), SingletonHolder396.ToText(ref customerPaid), ResourceStrings.GetString2(159249), SingletonHolder396.ToText(ref debtAmount), ResourceStrings.GetString2(6860) });
            // Callers pass 197047 for the ism paths and 197853 for the iso paths.
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(197014), SingletonHolder396.ToText(ref customerPaid), ResourceStrings.GetString2(closingKey), EscapeSql(TextReader.GetText(txtmahoadon)), ResourceStrings.GetString2(1087) });
            ExecuteInTransaction(sql, transaction);
        }

        /// <summary>
        /// Builds the first two segments of the invoice statement and hands them to
        /// UpdateInvoiceTotals, which adds paidAmount, payAmount and the bill id and then executes.
        /// </summary>
        private void UpdateInvoice(ref double firstAmount, ref double remainingDebt, ref double payAmount, ref double discount, ref double paidAmount, int staffKey, SqlTransaction transaction)
        {
            string sql = SingletonHolder358.Concat(new string[] { ResourceStrings.GetString2(196941), SingletonHolder396.ToText(ref firstAmount), ResourceStrings.GetString2(159249), SingletonHolder396.ToText(ref remainingDebt), ResourceStrings.GetString2(6860) });
            // The second segment repeats payAmount, then the staffKey fragment, the raw isy text
            // and the discount.
            sql = SingletonHolder358.Concat(new string[] { sql, ResourceStrings.GetString2(197014), SingletonHolder396.ToText(ref payAmount), ResourceStrings.GetString2(staffKey), TextReader.GetText(isy), ResourceStrings.GetString2(198156), SingletonHolder396.ToText(ref discount), ResourceStrings.GetString2(6860) });
            UpdateInvoiceTotals(sql, ref paidAmount, ref payAmount, transaction);
        }

        /// <summary>
        /// Appends paidAmount, payAmount and the bill id to any head built by the caller, then
        /// executes the result. It serves both UpdateInvoice and the hand-built heads in
        /// ProcessPayment.
        /// </summary>
        private void UpdateInvoiceTotals(string head, ref double paidAmount, ref double payAmount, SqlTransaction transaction)
        {
            // Fragments 198197, 198216 and 198247 introduce the three values, and 1087 closes the
            // statement, as in the other bill updates.
            string sql = SingletonHolder358.Concat(new string[] { head, ResourceStrings.GetString2(198197), SingletonHolder396.ToText(ref paidAmount), ResourceStrings.GetString2(198216), SingletonHolder396.ToText(ref payAmount), ResourceStrings.GetString2(198247), TextReader.GetText(txtmahoadon), ResourceStrings.GetString2(1087) });
            ExecuteInTransaction(sql, transaction);
        }

        /// <summary>
        /// Fills a resource template with the escaped booking id txtmadatban and executes it within
        /// the transaction.
        /// </summary>
        private void ReleaseBooking(SqlTransaction transaction)
        {
            ExecuteInTransaction(QueryBuilder.Format(ResourceStrings.GetString2(197166), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087)), transaction);
        }

        /// <summary>
        /// Fills a resource template with the table number from txtsoban and executes it within the
        /// transaction.
        /// </summary>
        private void ReleaseTable(SqlTransaction transaction)
        {
            // NumberTrimmer.Trim cleans the table number text before it is converted back to text
            // for the template.
            ExecuteInTransaction(QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087)), transaction);
        }
    }
}
