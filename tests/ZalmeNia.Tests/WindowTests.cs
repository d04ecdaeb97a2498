/*
 * Drives the data correction routines, the import rule and master code forms, the file imports and
 * the missing payment posting against one shared database, then asserts on the rows and messages
 * they leave. Each test first seeds its own rows through Company.Execute and reads results back
 * through Company.Query. Forms are shown and driven by calling their private handlers and fields
 * by name, and the message boxes they raise are answered, with their texts returned for
 * assertions. The Journal and TranHeader helpers write raw nominal and ledger rows, while Import,
 * ImportSopDetail, PostMissingPayments and AddingCurrency each wrap a whole form run. Tests share
 * the database and static globals, so each one keeps to codes and numbers of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Xunit;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The Window page (data correction, import rules, import/export) and the master settings
    /// maintenance forms, run through the classes the Dashboard handlers call. Account, customer
    /// and product codes start with W and the years used are 2031-2033, apart from other tests.
    /// </summary>
    public class WindowTests
    {
        /// <summary>A nominal journal under the next free journal number, as the program numbers them.</summary>
        private static void Journal(int period, long year, DateTime tranDate, object monthEnd, params object[] lines)
        {
            // The next number is one past the highest found in either the line table or the header
            // table, so a header saved without lines still holds its number; with both tables
            // empty, isnull turns the missing maximum into 0 and the first journal gets 1.
            decimal journalNo = Convert.ToDecimal(Company.Query(Company.Conn, "select isnull(max(curNlJrnlNo), 0) + 1 from (select curNlJrnlNo from tblNlTran union all select curNlJrnlNo from tblJournalDescHead) j").Rows[0][0]);
            // A null month end is written as DBNull, so the column holds SQL NULL, which is the
            // case the date summary test needs.
            Company.Execute("insert into tblJournalDescHead (curNlJrnlNo, strNlJrnlDesc, datTranDate, datMEndDate, intTranPeriod, intTranYear, strTranFrom) values (@No, 'Window test', @TranDate, @MEnd, @Period, @Year, 'NL')",
                new SqlParameter("@No", journalNo), new SqlParameter("@TranDate", tranDate), new SqlParameter("@MEnd", monthEnd ?? DBNull.Value),
                new SqlParameter("@Period", period), new SqlParameter("@Year", year));
            // Lines come in groups of four values: account, debit, credit and deleted flag. Eight
            // values give two lines with serial numbers 1 and 2. A count that is not a multiple of
            // four throws IndexOutOfRangeException on the last group, after the header and the
            // earlier lines have already been written.
            for (int i = 0; i < lines.Length; i += 4)
                Company.Execute("insert into tblNlTran (curNlJrnlNo, lngJrnlSlNo, strNlAccCode, curDr, curCr, fIsDeleted) values (@No, @SlNo, @Acc, @Dr, @Cr, @Deleted)",
                    new SqlParameter("@No", journalNo), new SqlParameter("@SlNo", i / 4 + 1), new SqlParameter("@Acc", lines[i]),
                    new SqlParameter("@Dr", lines[i + 1]), new SqlParameter("@Cr", lines[i + 2]), new SqlParameter("@Deleted", lines[i + 3]));
        }

        /// <summary>
        /// Writes one ledger transaction header into the named header table, numbered by the caller
        /// instead of taken from any sequence, so each test picks numbers no other test uses.
        /// </summary>
        private static void TranHeader(string table, decimal jrnlNo, string custCode, int period, long year, string docType, decimal total, decimal settleDisc, int deleted)
        {
            // The table name is joined into the SQL text, so callers pass only literal table
            // names. The date is the first of the period's month, so a period outside 1 to 12
            // makes DateTime throw. The total fills both the total and the unadjusted amount, so
            // every seeded entry counts as wholly unpaid.
            Company.Execute("insert into " + table + " (curSLJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strPrimaryDocType, curTotalTranAmount, curUnAdjustAmount, curSettleDiscAmount, fIsDeleted) values (@No, @Cust, @Date, @Period, @Year, @Type, @Total, @Total, @Disc, @Deleted)",
                new SqlParameter("@No", jrnlNo), new SqlParameter("@Cust", custCode), new SqlParameter("@Date", new DateTime((int)year, period, 1)),
                new SqlParameter("@Period", period), new SqlParameter("@Year", year), new SqlParameter("@Type", docType),
                new SqlParameter("@Total", total), new SqlParameter("@Disc", settleDisc), new SqlParameter("@Deleted", deleted));
        }

        /// <summary>
        /// The W4000 summary row starts at 7 and 5 with a budget of 50. The correction is expected
        /// to rebuild its movement from live lines and leave the budget alone.
        /// </summary>
        [Fact]
        public void PeriodSummaryTableCorrection_RebuildsThePeriodTotalsFromTheLiveJournalLinesAndKeepsTheBudgets()
        {
            // The three live lines balance (120 debit against credits of 100 and 20), and the
            // deleted 999 credit on W4000 must not reach the totals.
            Journal(3, 2031, new DateTime(2031, 3, 10), new DateTime(2031, 3, 31),
                "W1100", 120m, 0m, 0, "W4000", 0m, 100m, 0, "W2200", 0m, 20m, 0, "W4000", 0m, 999m, 1);
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr, curDrBudget, curCrBudget) values ('W4000', 3, 2031, 7, 5, 50, 0)");

            // The routine raises message boxes of its own, so it runs inside AnsweringDialogs to
            // keep the test from blocking on them.
            Company.AnsweringDialogs(() => new TranscationCorrection().PeriodSummaryTableCorrection());

            DataTable sales = Company.Query(Company.Conn, "select curDr, curCr, curNetAmount, curDrBudget from tblPeriodSummary where strNlAccCode = 'W4000' and intYearNo = 2031");
            // A single row means the stale W4000 row was replaced or updated, not joined by a
            // second row for the same period.
            Assert.Single(sales.Rows);
            Assert.Equal(0m, Convert.ToDecimal(sales.Rows[0]["curDr"]));
            // The credit is 100: the live 100 is counted and the deleted 999 is not, and the stale
            // 5 is gone.
            Assert.Equal(100m, Convert.ToDecimal(sales.Rows[0]["curCr"]));
            // The net amount is debit minus credit: 0 − 100 = −100.
            Assert.Equal(-100m, Convert.ToDecimal(sales.Rows[0]["curNetAmount"]));
            // The debit budget of 50 survives the rebuild, so the routine must not delete and
            // reinsert the row without carrying its budgets.
            Assert.Equal(50m, Convert.ToDecimal(sales.Rows[0]["curDrBudget"]));
            // W1100 had no summary row before the run, so the rebuild must create rows for
            // accounts that only have journal lines.
            Assert.Equal(120m, Convert.ToDecimal(Company.Query(Company.Conn, "select curDr from tblPeriodSummary where strNlAccCode = 'W1100' and intYearNo = 2031").Rows[0][0]));
        }

        [Fact]
        public void DateSummaryCorrection_TotalsEachAccountByMonthEndTakingTheTransactionMonthWhenTheJournalHasNone()
        {
            // This journal has no month end date, so its 60 has to be placed by the month of its
            // transaction date.
            Journal(4, 2031, new DateTime(2031, 4, 10), null, "W1210", 60m, 0m, 0, "W4010", 0m, 60m, 0);
            // This journal names the month end itself. The test expects both journals to land in
            // one monthly bucket.
            Journal(4, 2031, new DateTime(2031, 4, 20), new DateTime(2031, 4, 30), "W1210", 15m, 0m, 0, "W4010", 0m, 15m, 0);
            // A stale row with 1 and 1 sits on the same month end, so the expected totals also
            // show the old figures are not added to.
            Company.Execute("insert into tblDateSummary (strNLAccCode, datMonthEndDate, intYearNo, curDr, curCr) values ('W1210', '04/30/2031', 2031, 1, 1)");

            Company.AnsweringDialogs(() => new TranscationCorrection().DateSummaryCorrection());

            DataTable bank = Company.Query(Company.Conn, "select datMonthEndDate, curDr, curCr from tblDateSummary where strNLAccCode = 'W1210'");
            // One row: the journal without a month end joined the named month end instead of
            // opening a bucket of its own.
            Assert.Single(bank.Rows);
            Assert.Equal(new DateTime(2031, 4, 30), Convert.ToDateTime(bank.Rows[0]["datMonthEndDate"]));
            // 60 from the first journal plus 15 from the second gives 75. The stale 1 is not kept.
            Assert.Equal(75m, Convert.ToDecimal(bank.Rows[0]["curDr"]));
            // W1210 is only ever debited here, so the stale credit of 1 must fall to 0.
            Assert.Equal(0m, Convert.ToDecimal(bank.Rows[0]["curCr"]));
        }

        [Fact]
        public void CustomerBalCorrection_SetsOnlyTheNamedCustomersBalanceToItsLiveTransactions()
        {
            // Both stored balances start wrong (999 and 5), so a customer that is left untouched
            // can be told apart from one that was recalculated.
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, curCustBal) values ('WBAL1', 'Window balance', 999)");
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, curCustBal) values ('WBAL2', 'Window other', 5)");
            // WBAL1 has an invoice of 120, a payment of −50 and a deleted invoice of 300. WBAL2
            // has one live invoice of 40.
            TranHeader("tblTranHeader", 7320001m, "WBAL1", 5, 2031, "I", 120m, 0m, 0);
            TranHeader("tblTranHeader", 7320002m, "WBAL1", 5, 2031, "P", -50m, 0m, 0);
            TranHeader("tblTranHeader", 7320003m, "WBAL1", 5, 2031, "I", 300m, 0m, 1);
            TranHeader("tblTranHeader", 7320004m, "WBAL2", 5, 2031, "I", 40m, 0m, 0);

            // Called directly with the master table, the header table and one customer code,
            // instead of through a form.
            new TranscationCorrection().CustomerBalCorrection("tblCustomerMaster", "tblTranHeader", "WBAL1");

            // 120 − 50 = 70. The deleted 300 is skipped and the stored 999 is overwritten.
            Assert.Equal(70m, Convert.ToDecimal(Company.Query(Company.Conn, "select curCustBal from tblCustomerMaster where strCustCode = 'WBAL1'").Rows[0][0]));
            // WBAL2 keeps its wrong 5 although its live entries total 40, which shows that only
            // the named customer is recalculated.
            Assert.Equal(5m, Convert.ToDecimal(Company.Query(Company.Conn, "select curCustBal from tblCustomerMaster where strCustCode = 'WBAL2'").Rows[0][0]));
        }

        [Fact]
        public void CustomerBalCorrection_RefusesAnUnknownAccountAndATableOutsideTheLedgers()
        {
            TranscationCorrection correction = new TranscationCorrection();
            // A customer code with no master row is refused with ArgumentException instead of
            // being treated as a zero balance.
            Assert.Throws<ArgumentException>(() => correction.CustomerBalCorrection("tblCustomerMaster", "tblTranHeader", "WNONE"));
            // Here the header argument names the nominal line table, and the call is expected to
            // throw ArgumentException before any balance is written.
            Assert.Throws<ArgumentException>(() => correction.CustomerBalCorrection("tblCustomerMaster", "tblNlTran", "ALL"));
        }

        [Fact]
        public void CalculateDueDate_PutsAnEndOfMonthInvoiceOfTheMonthsLastDayOnItsPayDayOfTheNextMonth()
        {
            // The supplier's terms are 10 pay days counted from the end of the month.
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, PayDays, PayMonths) values ('WDUE1', 'Window due', 10, 'End of Month')");
            // The invoice falls on the last day of its month and has no due date yet, so the
            // handler has one row to fill.
            Company.Execute("insert into tblPLTranHeader (curSLJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strPrimaryDocType, curTotalTranAmount, curUnAdjustAmount, fIsDeleted) values (7320011, 'WDUE1', @Date, 1, 2031, 'I', 60, 60, 0)",
                new SqlParameter("@Date", new DateTime(2031, 1, 31)));
            // UserID is a static global, so the value set here stays in place for any later test
            // in the same run.
            GlobalVeriables.UserID = "SYSTEM";
            // The Dashboard is built only to reach its private handler, which is called by name
            // with a null sender and null arguments; the handler's confirmation question is
            // answered Yes, and the Dashboard is disposed when the using block ends.
            using (Dashboard dashboard = new Dashboard())
                Company.Answering("Yes", () => Company.Call(dashboard, "barBtnCalculateDueDate_ItemClick", null, null));

            // The end of the month plus 10 pay days gives the 10th of the following month, even
            // though the invoice date itself is already the month's last day.
            Assert.Equal(new DateTime(2031, 2, 10), Convert.ToDateTime(Company.Query(Company.Conn, "select datDueDate from tblPLTranHeader where strCustCode = 'WDUE1'").Rows[0][0]));
        }

        [Fact]
        public void ControlTblCorrection_SplitsInvoicesIntoGoodsAndVatAndPaymentsIntoPaymentAndDiscount()
        {
            // A live supplier invoice of 120 whose detail line below splits it into 100 of goods
            // and 20 of VAT.
            TranHeader("tblPLTranHeader", 7330001m, "WSUP1", 6, 2031, "I", 120m, 0m, 0);
            Company.Execute("insert into tblPLInvoiceDetail (curSLJrnlNo, curJrnlSlNo, curBasicInvAmount, curVATAmount, curTotalInvAmount) values (7330001, 1, 100, 20, 120)");
            // A payment of −50 that carries a settlement discount of 5, plus a deleted invoice of
            // 400 that must not count.
            TranHeader("tblPLTranHeader", 7330002m, "WSUP1", 6, 2031, "P", -50m, 5m, 0);
            TranHeader("tblPLTranHeader", 7330003m, "WSUP1", 6, 2031, "I", 400m, 0m, 1);
            // A stale control row of 777 for the same period checks that the correction replaces
            // the figure instead of adding to it.
            Company.Execute("insert into tblPLControlAccSummary (sngPeriod, intYearNo, curInvSummAmount) values (6, 2031, 777)");

            new TranscationCorrection().ControlTblCorrection("tblPLControlAccSummary", "tblPLTranHeader", "tblPLInvoiceDetail");

            DataTable control = Company.Query(Company.Conn, "select curInvSummAmount, curVatSummAmount, curPaytSummAmount, curSetlDiscSummAmount from tblPLControlAccSummary where intYearNo = 2031 and sngPeriod = 6");
            // One row for the period, so the stale row is reused or replaced, not duplicated.
            Assert.Single(control.Rows);
            // The goods total is taken from the detail line's basic amount of 100, not from the
            // header total of 120.
            Assert.Equal(100m, Convert.ToDecimal(control.Rows[0]["curInvSummAmount"]));
            Assert.Equal(20m, Convert.ToDecimal(control.Rows[0]["curVatSummAmount"]));
            // The payment −50 plus the discount 5 gives −45 as the payment part.
            Assert.Equal(-45m, Convert.ToDecimal(control.Rows[0]["curPaytSummAmount"]));
            // The discount of 5 is stored with the payment's sign as −5, so payment and discount
            // together make up the −50 paid.
            Assert.Equal(-5m, Convert.ToDecimal(control.Rows[0]["curSetlDiscSummAmount"]));
        }

        [Fact]
        public void TBandControlDiffReport_ListsThePeriodWhereTheLedgerHasNoNominalPosting()
        {
            // A sales invoice of 80 with no nominal journal at all, so this ledger period has a
            // difference from the nominal ledger to report.
            TranHeader("tblTranHeader", 7340001m, "WDIF1", 1, 2032, "I", 80m, 0m, 0);
            // The folder gets a unique name and is never created here, so the report run must
            // create it before the file lookup below can succeed.
            string folder = Path.Combine(Path.GetTempPath(), "zalmenia-diff-" + Guid.NewGuid().ToString("N"));

            Company.AnsweringDialogs(() => new TranscationCorrection().TBandControlDiffReport(folder));

            // Single fails unless exactly one file matches the prefix, so a second report in the
            // same folder would also fail the test.
            string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "TB_AND_NL_DiffReport_*.csv").Single());
            // The expected row starts with the ledger code, year and period, and carries the 80
            // invoiced against the 0 found on the nominal side.
            Assert.Contains("SL,2032,1,0.00,80.00,0.00,-80.00,80.00", lines);
        }

        [Fact]
        public void PostingAdjustmentinStock_PostsTheQuantityTheMovementsLackAsAnAdjustmentAtAverageCost()
        {
            // The average cost of 2.5 with one part per unit prices the adjustment that is
            // expected.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, curAvgCostPrice, lngPartsPerUnit, fIsNonStock) values ('WADJ1', 'Window adjust', 2.5, 1, 0)");
            // The opening quantity of 2 against a physical quantity of 12, with no movements at
            // all, leaves 10 units that the movements do not account for.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curOpenDorrevik, curPhysicalQty, curFreeQty, curAllocQty, curQtyAdjusted) values ('WADJ1', 'WHOUSE', 2, 12, 12, 0, 0)");

            // The routine shows messages, so it runs with its dialogs answered.
            Company.AnsweringDialogs(() => new TranscationCorrection().PostingAdjustmentinStock());

            DataTable moves = Company.Query(Company.Conn, "select h.strMoveType, d.curMoveQty, d.curTransValue from tblDorrevikTranDetl d join tblDorrevikTranHd h on h.curMoveNo = d.curMoveNo where d.strDorrevikCode = 'WADJ1'");
            // One movement only: a single adjustment covers the whole gap.
            Assert.Single(moves.Rows);
            Assert.Equal("ADJ", moves.Rows[0]["strMoveType"].ToString());
            // The adjustment quantity is 12 − 2 = 10.
            Assert.Equal(10m, Convert.ToDecimal(moves.Rows[0]["curMoveQty"]));
            // The value is 10 units × 2.5 average cost = 25.
            Assert.Equal(25m, Convert.ToDecimal(moves.Rows[0]["curTransValue"]));
            // The summary records the same 10 as adjusted, so a second run would find no gap to
            // post.
            Assert.Equal(10m, Convert.ToDecimal(Company.Query(Company.Conn, "select curQtyAdjusted from tblDorrevikSummary where strDorrevikCode = 'WADJ1'").Rows[0][0]));
        }

        [Fact]
        public void WareHouseDetailsCorrection_RecountsTheWarehouseFromItsPhysicalMovements()
        {
            // The opening quantity is 2 and the allocated quantity 1. The 99s are stale figures
            // the recount must replace.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curOpenDorrevik, curAllocQty, curPhysicalQty, curFreeQty, curQtyReceived, curQtyIssued) values ('WWH1', 'WHOUSE', 2, 1, 99, 99, 99, 99)");
            // The arrays pair up by index: a goods receipt of 5, an invoice of −3, an adjustment
            // of 1, an allocation of 4 and a purchase order of 6.
            string[] types = { "GRN", "INV", "ADJ", "ALC", "PO" };
            decimal[] qty = { 5m, -3m, 1m, 4m, 6m };
            for (int i = 0; i < types.Length; i++)
            {
                // Each move gets its own number and a different day, so each movement is a
                // separate document.
                Company.Execute("insert into tblDorrevikTranHd (curMoveNo, strDocRef, strMoveType, datMoveDate) values (@No, 'WWH', @Type, @Date)",
                    new SqlParameter("@No", 7350001m + i), new SqlParameter("@Type", types[i]), new SqlParameter("@Date", new DateTime(2031, 7, 1 + i)));
                // Only the ALC move is flagged as an allocation. The others are written as
                // physical movements.
                Company.Execute("insert into tblDorrevikTranDetl (curMoveNo, intMoveSrlNo, strDorrevikCode, strWhCode, curMoveQty, fIsAllocation) values (@No, 1, 'WWH1', 'WHOUSE', @Qty, @Alloc)",
                    new SqlParameter("@No", 7350001m + i), new SqlParameter("@Qty", qty[i]), new SqlParameter("@Alloc", types[i] == "ALC" ? 1 : 0));
            }

            Company.AnsweringDialogs(() => new TranscationCorrection().WareHouseDetailsCorrection());

            DataRow row = Company.Query(Company.Conn, "select curQtyReceived, curQtyIssued, curQtyAdjusted, curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'WWH1'").Rows[0];
            // Received 5 comes from the receipt only; the PO quantity of 6 is not counted.
            Assert.Equal(5m, Convert.ToDecimal(row["curQtyReceived"]));
            // Issued is reported as a positive 3 from the invoice's −3.
            Assert.Equal(3m, Convert.ToDecimal(row["curQtyIssued"]));
            Assert.Equal(1m, Convert.ToDecimal(row["curQtyAdjusted"]));
            // Physical is 2 opening + 5 received − 3 issued + 1 adjusted = 5.
            Assert.Equal(5m, Convert.ToDecimal(row["curPhysicalQty"]));
            // Free is 4, the physical 5 less the allocated 1 already on the summary row. So the
            // ALC move of 4 is not expected to reduce the free quantity.
            Assert.Equal(4m, Convert.ToDecimal(row["curFreeQty"]));
        }

        [Fact]
        public void SalesOrderDocCorrection_RemovesTheAllocationAnEditedOrderPostedAgain()
        {
            // The order header has to exist for its movements to be checked against it.
            Company.Execute("insert into tblHeaderTran (strSopDocNo, strDocType) values ('WORD1', 'ORD')");
            // The same allocation, with the same product, warehouse, line number and quantity of
            // 3, is written twice under two move numbers, which is the duplicate the correction is
            // meant to find.
            for (int move = 0; move < 2; move++)
            {
                Company.Execute("insert into tblDorrevikTranHd (curMoveNo, strDocRef, strMoveType) values (@No, 'WORD1', 'ALC')", new SqlParameter("@No", 7360001m + move));
                Company.Execute("insert into tblDorrevikTranDetl (curMoveNo, intMoveSrlNo, strDorrevikCode, strWhCode, IntActualSrlNo, curMoveQty, fIsAllocation) values (@No, 1, 'WSO1', 'WHOUSE', 1, 3, 1)", new SqlParameter("@No", 7360001m + move));
            }

            Company.AnsweringDialogs(() => new TranscationCorrection().SalesOrderDocCorrection());

            DataTable moves = Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranHd where strDocRef = 'WORD1'");
            // Exactly one movement header remains for the order.
            Assert.Single(moves.Rows);
            // The kept movement is the first one, 7360001, so the later duplicate is the one
            // removed.
            Assert.Equal(7360001m, Convert.ToDecimal(moves.Rows[0][0]));
            // The detail line of the removed movement goes with its header, leaving one line for
            // the product.
            Assert.Single(Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranDetl where strDorrevikCode = 'WSO1'").Rows);
        }

        /// <summary>
        /// Writes a seven-column CSV with the given lines, shows the import form with that path,
        /// and calls the ledger import inside a transaction the helper opens itself; it returns
        /// what the import method returned. A value with an embedded newline adds further data
        /// rows.
        /// </summary>
        private static bool Import(string csvLine)
        {
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "Description,Date,VAT_Code,VAT_Description,Basic,VAT_Amount,Total\n" + csvLine + "\n");
            // The form is shown before its fields are set, and the using block disposes it after
            // the import.
            using (SystematicsImport import = new SystematicsImport())
            {
                import.Show();
                Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                using (SqlConnection conn = new SqlConnection(Company.Conn))
                {
                    conn.Open();
                    // The import method takes the transaction from its caller, so the helper owns
                    // both the connection and the transaction.
                    SqlTransaction tran = conn.BeginTransaction();
                    bool imported = false;
                    // The result is captured in the lambda because AnsweringDialogs returns the
                    // messages shown, not the method's value.
                    Company.AnsweringDialogs(() => imported = import.ImportBBP_BBRLedger(tran));
                    // The transaction is committed whether the import returned true or false, so
                    // the assertions see exactly the rows the method left written.
                    tran.Commit();
                    return imported;
                }
            }
        }

        [Fact]
        public void ImportRule_SavedOnItsFormPostsTheImportedLinesToItsAccounts()
        {
            // Drives the form as a user would: Add, then a description, then two grid rows, then
            // Save.
            using (ImportRules rules = new ImportRules())
            {
                rules.Show();
                // Add has to run first, so the grid has rows 0 and 1 ready for the values set
                // below.
                Company.Call(rules, "btnAdd_Click", rules, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(rules, "txtDescription").Text = "WRULE Import";
                DevExpress.XtraGrid.Views.Grid.GridView grid = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(rules, "grdvwRules");
                // Each grid row pairs a column name with an account, which is what the import
                // later looks up by the rule's description.
                grid.SetRowCellValue(0, "Column Name", "Debit Account");
                grid.SetRowCellValue(0, "Value", "W1220");
                grid.SetRowCellValue(1, "Column Name", "Credit Account");
                grid.SetRowCellValue(1, "Value", "W4020");
                // Save raises a message, so it runs inside AnsweringDialogs.
                Company.AnsweringDialogs(() => Company.Call(rules, "btnSave_Click", rules, EventArgs.Empty));
            }
            // Two detail rows under one master row with this description show that both grid rows
            // were saved.
            Assert.Equal(2, Company.Query(Company.Conn, "select d.ColumnName from tblRulesMaster m join tblRulesDetails d on d.RuleId = m.RuleId where m.Description = 'WRULE Import'").Rows.Count);

            // The CSV line's fourth field names the saved rule, with VAT code Z and an amount of
            // 100.
            Assert.True(Import("VT,05/12/2026,Z,WRULE Import,100,0,100"));

            // The posted lines carry the rule's description as their narration, which is how they
            // are found here.
            DataTable lines = Company.Query(Company.Conn, "select strNlAccCode, curDr, curCr from tblNlTran where strNarration = 'WRULE Import' and strNlAccCode like 'W%' order by strNlAccCode");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("W1220", lines.Rows[0]["strNlAccCode"].ToString());
            // With VAT code Z and 0 VAT, the debit account takes the plain 100.
            Assert.Equal(100m, Convert.ToDecimal(lines.Rows[0]["curDr"]));
            Assert.Equal("W4020", lines.Rows[1]["strNlAccCode"].ToString());
            // The credit account takes the same 100, so the journal balances.
            Assert.Equal(100m, Convert.ToDecimal(lines.Rows[1]["curCr"]));
        }

        [Fact]
        public void ImportRule_ANewRuleEnteredAfterEditingAnotherIsSavedAsANewRule()
        {
            // The next free rule number after the highest one stored, 1 on an empty table.
            int edited = Convert.ToInt32(Company.Query(Company.Conn, "select isnull(max(RuleId), 0) + 1 from tblRulesMaster").Rows[0][0]);
            // The inserts list no columns, so the values must follow the tables' column order.
            Company.Execute("insert into tblRulesMaster values (@Id, 'BBR', 'WRULE Edited')", new SqlParameter("@Id", edited));
            Company.Execute("insert into tblRulesDetails values (@Id, 1, 'Debit Account', 'W1220')", new SqlParameter("@Id", edited));
            List<string> shown;
            using (ImportRules rules = new ImportRules())
            {
                rules.Show();
                // Typing the existing rule's number into the box is what the form reads before the
                // next saves.
                Company.Field<DevExpress.XtraEditors.TextEdit>(rules, "txtRuleNo").Text = edited.ToString();
                // The first save is not wrapped in AnsweringDialogs, so it is expected to show no
                // message box.
                Company.Call(rules, "btnSave_Click", rules, EventArgs.Empty);
                Company.AnsweringDialogs(() => Company.Call(rules, "btnSave_Click", rules, EventArgs.Empty));
                // The new description and grid row entered after those saves must create a rule of
                // their own.
                Company.Field<DevExpress.XtraEditors.TextEdit>(rules, "txtDescription").Text = "WRULE After Edit";
                DevExpress.XtraGrid.Views.Grid.GridView grid = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(rules, "grdvwRules");
                grid.SetRowCellValue(0, "Column Name", "Credit Account");
                grid.SetRowCellValue(0, "Value", "W4020");
                shown = Company.AnsweringDialogs(() => Company.Call(rules, "btnSave_Click", rules, EventArgs.Empty));
            }
            // The final save is expected to report success.
            Assert.Contains(shown, text => text.Contains("Rule Saved Successfully"));
            // The new rule exists once, under its own description.
            Assert.Single(Company.Query(Company.Conn, "select RuleId from tblRulesMaster where Description = 'WRULE After Edit'").Rows);
            // The edited rule still exists under its old description, so the new entry did not
            // overwrite it.
            Assert.Single(Company.Query(Company.Conn, "select RuleId from tblRulesMaster where Description = 'WRULE Edited'").Rows);
        }

        [Fact]
        public void Import_StopsOnALineWhoseRuleDoesNotExist()
        {
            // No rule has this description, so the import is expected to return false.
            Assert.False(Import("VT,05/12/2026,Z,WRULE Missing,10,0,10"));
            // The refused line leaves no nominal lines under its narration.
            Assert.Empty(Company.Query(Company.Conn, "select curNlJrnlNo from tblNlTran where strNarration = 'WRULE Missing'").Rows);
        }

        [Fact]
        public void Import_StopsOnALineWhoseVatCodeIsUnknownRatherThanTakingThePreviousLinesRate()
        {
            // The columns are named here, unlike the positional inserts in the edit test above.
            Company.Execute("insert into tblRulesMaster (RuleId, Description) values (7380, 'WRULE Vat')");
            Company.Execute("insert into tblRulesDetails (RuleId, SrNo, ColumnName, Value) values (7380, 1, 'Debit Account', 'W1238'), (7380, 2, 'Credit Account', 'W4038')");

            // K is no VAT code; the first line's S (20%) must not price the second line
            Assert.False(Import("VT,05/12/2026,S,WRULE Vat,100,,\nVT,06/12/2026,K,WRULE Vat,50,,"));
            // Only the first line reached W1238: 100 net plus 20 of VAT at code S gives 120.
            // Nothing was posted for the K line, even though the helper commits after a false
            // result.
            Assert.Equal(new[] { 120m }, Company.Query(Company.Conn, "select curDr from tblNlTran where strNlAccCode = 'W1238'").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["curDr"])));
        }

        [Fact]
        public void CountryCodes_AddedCodeIsSavedAndListed()
        {
            // Add, code, name, then the Edit button, which is the handler that saves a new code
            // here.
            using (CountryCodes form = new CountryCodes())
            {
                form.Show();
                Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "WL";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtName").Text = "Window Land";
                // Saving shows a message, so the call runs with its dialogs answered.
                Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty));
                // The form's list is read from its private dtList field, so the new code must show
                // without reopening the form.
                Assert.Contains(Company.Field<DataTable>(form, "dtList").Rows.Cast<DataRow>(), r => r["strCountryCode"].ToString() == "WL");
            }
            // Checked after the form is disposed, so the row was really written to the database.
            Assert.Equal("Window Land", Company.Query(Company.Conn, "select strCountryName from tblCountryMaster where strCountryCode = 'WL'").Rows[0][0].ToString());
        }

        [Fact]
        public void VATCodes_RefusesACodeWithoutDescriptionAndSavesItOnceDescribed()
        {
            using (VATCodes form = new VATCodes())
            {
                form.Show();
                // Add first, so the code box takes a new code instead of looking up an existing
                // one.
                Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "W";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtRate1").Text = "12.5";
                // A code with a rate but no description is refused with this message; the spelling
                // must match the text the form shows.
                Assert.Contains(Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty)), text => text.Contains("Description should be enterd."));
                // The refusal writes nothing.
                Assert.Empty(Company.Query(Company.Conn, "select strVATCode from tblVatMaster where strVATCode = 'W'").Rows);

                // The same form, still in its new-entry state, now gets the description, so the
                // second Edit saves what the first refused.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtDes").Text = "Window rate";
                Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty));
            }
            DataTable vat = Company.Query(Company.Conn, "select strVATDesc, curVATRate1 from tblVatMaster where strVATCode = 'W'");
            Assert.Equal("Window rate", vat.Rows[0]["strVATDesc"].ToString());
            // The rate typed as text "12.5" is stored as 12.5.
            Assert.Equal(12.5m, Convert.ToDecimal(vat.Rows[0]["curVATRate1"]));
        }

        [Fact]
        public void VATCodes_EditingAnECCodeReachedFromANormalCodeKeepsItsStoredECRate()
        {
            // An EC code whose stored EC rate is 15. Every column the table needs is listed, since
            // this row is not built through the form.
            Company.Execute("insert into tblVatMaster (strVATCode, strVATDesc, curVATRate1, curVATRate2, strVATType, intRecSource, strUserID, strVerNo, fIsUsed, fIsExclude, ECVATRate) values ('Q', 'Window EC goods', 0, 0, 'EC', 0, 'SYSTEM', '2023 A', 0, 0, 15)");
            using (VATCodes form = new VATCodes())
            {
                form.Show();
                // The box moves from S to Q, so the form's state from a normal code is still there
                // when the EC code loads.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "S";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode").Text = "Q";
                // Edit is clicked twice, which is taken here as enough to load and then save the
                // code.
                Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty));
                Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty));
            }
            // The EC rate must still be 15 after the save, so values held from the earlier normal
            // code must not overwrite it.
            Assert.Equal(15m, Convert.ToDecimal(Company.Query(Company.Conn, "select ECVATRate from tblVatMaster where strVATCode = 'Q'").Rows[0][0]));
        }

        /// <summary>Runs use on the currency codes form with multi-currency on, after Add (clicked)
        /// and the code typed into the code box; the keys read by the form's handlers are those the
        /// Dashboard sets where no preferences are saved.</summary>
        private static void AddingCurrency(string code, Action<Currencies, DevExpress.XtraEditors.SimpleButton> use)
        {
            // These are static globals and are set before the form is created. They are not reset
            // afterwards.
            GlobalVeriables.Exit = "27";
            GlobalVeriables.Search = "118";
            // The current multi-currency option is read first so it can be put back later.
            object multiCurrency = Company.Query(Company.Conn, "select fIsReqMultiCur from tblNlOptions").Rows[0][0];
            try
            {
                // Every row of the options table is updated, so multi-currency is on for the whole
                // database while the form runs.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = 1");
                using (Currencies form = new Currencies())
                {
                    form.Show();
                    // Add puts the form into new-entry mode; the code is then typed into the code
                    // box after it is clicked.
                    Company.Click(Company.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnAdd"));
                    Company.Click(Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode"), code);
                    // The callback gets the form and the Cancel button, whose caption the tests
                    // read after leaving the entry.
                    use(form, Company.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCancel"));
                }
            }
            finally
            {
                // The option is restored in finally, so a failing assertion inside the callback
                // does not leave multi-currency on for other tests.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = @Multi", new SqlParameter("@Multi", multiCurrency));
            }
        }

        [Fact]
        public void CurrencyCodes_AnExistingCodeIsRefusedOnceThenTheCodeBoxTakesTheCorrectionAndCancelLeaves()
        {
            // The typed code is expected to be taken as one that already exists.
            AddingCurrency("eur", (form, cancel) =>
            {
                // Clicking Cancel while the code box holds an existing code gives exactly one
                // message, the duplicate warning, and not the exit question.
                Assert.Contains("Currency Code already exist.", Assert.Single(Company.AnsweringDialogs(() => Company.Click(cancel))));
                // the code box takes the next click, and keeps the focus when Tab is refused too
                DevExpress.XtraEditors.TextEdit code = Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtCode");
                // Clicking back into the code box shows nothing, so the warning is not raised a
                // second time.
                Assert.Empty(Company.AnsweringDialogs(() => Company.Click(code)));
                // Tab from the box is refused with one message, which keeps the focus in the box.
                Assert.Single(Company.AnsweringDialogs(() => Company.Type(form, "\t")));
                // The three backspaces clear the three letters typed, and the new letters replace
                // them.
                Company.Type(form, "\b\b\bwcu");
                // The box stores codes in upper case: "wcu" becomes "WCU".
                Assert.Equal("WCU", code.Text);
                // With a valid new code, Cancel raises only the exit question. Answering Yes
                // leaves the new entry.
                Assert.Contains("exit from the new entry", Assert.Single(Company.Answering("Yes", () => Company.Click(cancel))));
                // After leaving, the Cancel button's caption reads Delete.
                Assert.Equal("Delete", cancel.Text);
            });
        }

        [Fact]
        public void CurrencyCodes_AKeyTypedWhileAYesNoQuestionIsShownLeavesTheQuestionToBeAnswered()
        {
            // The code is expected to be new, so Cancel goes straight to the exit question.
            AddingCurrency("wci", (form, cancel) =>
            {
                // I is Ignore in a box of three buttons
                Assert.Contains("exit from the new entry", Assert.Single(Company.Answering("Yes", () => Company.Click(cancel, "i"))));
                // The typed key did not answer the question, so Yes did, and the form left the
                // entry.
                Assert.Equal("Delete", cancel.Text);
            });
        }

        [Fact]
        public void Import_GivesEachImportedLineAJournalOfItsOwn()
        {
            // A rule whose description both lines of the file use.
            Company.Execute("insert into tblRulesMaster (RuleId, Description) values (7310, 'WRULE Two')");
            Company.Execute("insert into tblRulesDetails (RuleId, SrNo, ColumnName, Value) values (7310, 1, 'Debit Account', 'W1230'), (7310, 2, 'Credit Account', 'W4030')");

            // Two lines of 60 and 100, dated on consecutive days, read day first.
            Assert.True(Import("VT,05/12/2026,Z,WRULE Two,60,0,60\nVT,06/12/2026,Z,WRULE Two,100,0,100"));

            // the credit account's lines with their journal's header, as the account and bank lists read them
            DataTable lines = Company.Query(Company.Conn, "select h.datTranDate, t.curCr from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where t.strNlAccCode = 'W4030' order by h.datTranDate");
            // Two credit lines, each joined to its own journal header, so the lines were not
            // merged into one journal.
            Assert.Equal(2, lines.Rows.Count);
            // 60 + 100 = 160 across both lines.
            Assert.Equal(160m, lines.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["curCr"])));
            // The later line's header holds its own date, the 6th of the twelfth month, read day
            // first from the file.
            Assert.Equal(new DateTime(2026, 12, 6), Convert.ToDateTime(lines.Rows[1]["datTranDate"]));
        }

        [Fact]
        public void Import_AFileRefusedForAnUnknownRulePostsNothingAndTheCorrectedFilePostsEachLineOnce()
        {
            // The first line of each file uses this rule. The second line's rule is chosen by the
            // caller.
            Company.Execute("insert into tblRulesMaster (RuleId, Description) values (7370, 'WRULE Refused')");
            Company.Execute("insert into tblRulesDetails (RuleId, SrNo, ColumnName, Value) values (7370, 1, 'Debit Account', 'W1237'), (7370, 2, 'Credit Account', 'W4037')");
            // Each call writes a fresh file and imports it through the form's Import button,
            // returning the messages shown.
            Func<string, List<string>> importing = secondRule =>
            {
                string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
                File.WriteAllText(file, "Description,Date,VAT_Code,VAT_Description,Basic,VAT_Amount,Total\nVT,05/12/2026,Z,WRULE Refused,25,0,25\nVT,06/12/2026,Z," + secondRule + ",40,0,40\n");
                using (SystematicsImport import = new SystematicsImport())
                {
                    import.Show();
                    // The ledger selection is set before the path, as a user would choose them.
                    Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Select";
                    Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                    return Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty));
                }
            };
            // Debit lines of the rule's account, sorted so the expected amounts can be compared in
            // order.
            string lines = "select curDr from tblNlTran where strNlAccCode = 'W1237' order by curDr";

            List<string> refused = importing("WRULE Nowhere");
            // Two messages: the missing rule, then the general refusal.
            Assert.Equal(2, refused.Count);
            // The message names the description it could not find.
            Assert.Contains("Rule Not found for Description= WRULE Nowhere", refused[0]);
            Assert.Contains("incorrect data or format", refused[1]);
            // Nothing is posted, not even the valid first line of 25.
            Assert.Empty(Company.Query(Company.Conn, lines).Rows);

            // The corrected file gives a single success message.
            Assert.Contains("Entries are imported successfully.", Assert.Single(importing("WRULE Refused")));
            // Each amount appears once, so the refused run left no line for this run to duplicate.
            Assert.Equal(new[] { 25m, 40m }, Company.Query(Company.Conn, lines).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["curDr"])));
        }

        [Fact]
        public void Import_AFileRefusedForAnUnreadableDateSaysSoAndPostsNothing()
        {
            Company.Execute("insert into tblRulesMaster (RuleId, Description) values (7390, 'WRULE Dated')");
            Company.Execute("insert into tblRulesDetails (RuleId, SrNo, ColumnName, Value) values (7390, 1, 'Debit Account', 'W1239'), (7390, 2, 'Credit Account', 'W4039')");
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
            // The second line's month 13 cannot be read as a date, while the first line is valid.
            File.WriteAllText(file, "Description,Date,VAT_Code,VAT_Description,Basic,VAT_Amount,Total\nVT,05/12/2026,Z,WRULE Dated,25,0,25\nVT,31/13/2026,Z,WRULE Dated,40,0,40\n");
            using (SystematicsImport import = new SystematicsImport())
            {
                import.Show();
                // The same ledger choice as the refused-rule test, so only the date differs.
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Select";
                Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                // A single refusal message, with no separate mention of the date.
                Assert.Contains("incorrect data or format", Assert.Single(Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty))));
            }
            // The valid first line of 25 is not posted either.
            Assert.Empty(Company.Query(Company.Conn, "select curDr from tblNlTran where strNlAccCode = 'W1239'").Rows);
        }

        [Fact]
        public void CustomLedgerImport_ACsvFileIsReadInTheFixedColumnsWhateverItsHeaderSays()
        {
            // The rule is matched by the fourth field, whatever that column is called in the
            // header.
            Company.Execute("insert into tblRulesMaster (RuleId, Description) values (7385, 'WRULE Custom')");
            Company.Execute("insert into tblRulesDetails (RuleId, SrNo, ColumnName, Value) values (7385, 1, 'Debit Account', 'W1235'), (7385, 2, 'Credit Account', 'W4035')");
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
            // The header names differ from the standard ones, yet the columns are in the same
            // positions.
            File.WriteAllText(file, "Narrative,Posted,Code,Rule,Net,Tax,Gross\nVT,05/12/2026,Z,WRULE Custom,25,0,25\nVT,06/12/2026,Z,WRULE Custom,40,0,40\n");
            using (SystematicsImport import = new SystematicsImport())
            {
                import.Show();
                // This ledger choice reads the file by column position.
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Custom ledger";
                Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                Assert.Contains("Entries are imported successfully.", Assert.Single(Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty))));
            }
            // Both lines post to the rule's debit account at their amounts.
            Assert.Equal(new[] { 25m, 40m }, Company.Query(Company.Conn, "select curDr from tblNlTran where strNlAccCode = 'W1235' order by curDr").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["curDr"])));
        }

        [Fact]
        public void BankImport_AddsTheBankLineWithItsVatToTheAccountSummaryAsTheLedgerHoldsIt()
        {
            // A bank account and a cost account, both in GBP and not mirror accounts, are created
            // so the import can post to them.
            Company.Execute("insert into tblAccountMaster (strNlAccCode, strNlAccName, strGroupCode, strCurCode, fIsMirrorAcc, strMAccCode) values ('W1250', 'Window import bank', 'BANK', 'GBP', 0, ''), ('W5050', 'Window import costs', 'OVH', 'GBP', 0, '')");
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
            // A nineteen-column transaction file with two lines of journal 1: the bank credited
            // 100 and the costs debited 100, both with VAT code S and an empty VAT amount.
            File.WriteAllText(file, "Nl Journal Number,Transaction Date,Transaction Period,Transaction Year,Journal Description,SourceofTransaction,Type of Transaction,Account Code,Debit,Credit,Analysis Code,Narration,Is Forex,Folio No,Is Cleared,VAT,VAT Amount,Currency,Exchange Rate\n" +
                "1,05/03/2032,3,2032,Window bank import,BBP,NT,W1250,0,100,,Window bank import,,,,S,,,\n1,05/03/2032,3,2032,Window bank import,BBP,NT,W5050,100,0,,Window bank import,,,,S,,,\n");
            using (SystematicsImport import = new SystematicsImport())
            {
                import.Show();
                // The Bank ledger with the Transaction data type reads the full journal layout
                // instead of the seven-column rule layout.
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Bank";
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbDataType").SelectedItem = "Transaction";
                Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                Assert.Contains("Entries are imported successfully.", Assert.Single(Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty))));
            }
            // the bank line is paid gross: 100 and its 20 of VAT at S
            Assert.Equal(120m, SalesPurchaseTests.Value("select sum(curCr) from tblNlTran where strNlAccCode = 'W1250'"));
            // The account summary's year-to-date credit for that year equals the ledger's 120, so
            // the summary holds the bank line gross as the ledger does.
            Assert.Equal(120m, SalesPurchaseTests.Value("select sum(curYTDCr) from tblAccountSummary where strNlAccCode = 'W1250' and intYearNo = 2032"));
        }

        [Fact]
        public void BankImport_AddBankReceiptPostsEachLineThroughItsRuleAsAReceipt()
        {
            // A rule whose debit and credit accounts each receipt line posts to.
            Company.Execute("insert into tblRulesMaster (RuleId, Description) values (7395, 'WRULE Receipt')");
            Company.Execute("insert into tblRulesDetails (RuleId, SrNo, ColumnName, Value) values (7395, 1, 'Debit Account', 'W1295'), (7395, 2, 'Credit Account', 'W4095')");
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "Description,Date,VAT_Code,VAT_Description,Basic,VAT_Amount,Total\nVT,05/12/2026,Z,WRULE Receipt,25,0,25\nVT,06/12/2026,Z,WRULE Receipt,40,0,40\n");
            using (SystematicsImport import = new SystematicsImport())
            {
                import.Show();
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Bank";
                // Add Bank Receipt takes the seven-column rule layout, unlike the Transaction
                // type.
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbDataType").SelectedItem = "Add Bank Receipt";
                Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                Assert.Contains("Entries are imported successfully.", Assert.Single(Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty))));
            }
            // a receipt debits the rule's debit account with each line's total
            Assert.Equal(new[] { 25m, 40m }, Company.Query(Company.Conn, "select t.curDr from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where t.strNlAccCode = 'W1295' and h.strTranFrom = 'BBR' order by t.curDr").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["curDr"])));
        }

        [Fact]
        public void Sage100NominalAccounts_ThreeAccountsOfOneCodeAreEachSavedUnderTheirOwnCode()
        {
            // the program's E:\Sage\NLAccounts_C1.txt, as Mono reads it
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine("E:", "Sage")).FullName, "NLAccounts_C1.txt");
            // Three lines under one code X6N. The second field and the final word of each line are
            // not part of the expected account name.
            File.WriteAllText(file, "X6N 1/1 Xsix Alpha Posting\nX6N 1/2 Xsix Beta Posting\nX6N 1/3 Xsix Gamma Posting\n");
            // The file sits at a fixed path shared with the refused-file test, so it is deleted in
            // finally whatever the outcome.
            try
            {
                using (Sage100ToSystematics form = new Sage100ToSystematics())
                {
                    form.Show();
                    // The Accounts type reads the fixed-path file; this form has no path box.
                    Company.Field<System.Windows.Forms.ComboBox>(form, "cmbDataType").SelectedItem = "Accounts";
                    Assert.Contains("Entries are imported successfully.", Assert.Single(Company.AnsweringDialogs(() => Company.Call(form, "btnImport_Click", form, EventArgs.Empty))));
                }
            }
            finally { File.Delete(file); }
            DataTable accounts = Company.Query(Company.Conn, "select strNLAccCode, strNLAccName from tblAccountMaster where strNLAccCode like 'X6N%' order by strNLAccCode");
            // The first account keeps X6N, and the next two get A and B appended. Each name is the
            // words between the second field and the last word.
            Assert.Equal(new[] { "X6N Xsix Alpha", "X6NA Xsix Beta", "X6NB Xsix Gamma" }, accounts.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void Sage100NominalAccounts_AFileRefusedForACodeAlreadyThereAddsNoneOfItsAccounts()
        {
            // The same fixed path as the test above, so the two tests must not run at the same
            // time.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine("E:", "Sage")).FullName, "NLAccounts_C1.txt");
            // X7N is new, while 1200 is expected to exist already in the database.
            File.WriteAllText(file, "X7N 1/1 Xseven New Posting\n1200 1/2 Xseven Bank Posting\n");
            List<string> shown;
            try
            {
                using (Sage100ToSystematics form = new Sage100ToSystematics())
                {
                    form.Show();
                    Company.Field<System.Windows.Forms.ComboBox>(form, "cmbDataType").SelectedItem = "Accounts";
                    // The messages are kept for checking after the file is deleted.
                    shown = Company.AnsweringDialogs(() => Company.Call(form, "btnImport_Click", form, EventArgs.Empty));
                }
            }
            finally { File.Delete(file); }
            // One message, reporting invalid accounts.
            Assert.Contains("invalid accounts", Assert.Single(shown));
            // The new code X7N is not added either, so the whole file is refused.
            Assert.Empty(Company.Query(Company.Conn, "select strNLAccCode from tblAccountMaster where strNLAccCode = 'X7N'").Rows);
        }

        [Fact]
        public void SpecialPricesImport_AnEmptyExpiryCellGivesAPriceWithoutExpiry()
        {
            // the list of new prices is saved as NewSpecialPrices.xlsx beside the imported file
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N"))).FullName;
            // The imported file sits in its own folder, so the workbook saved beside it can be
            // checked and then removed with the folder.
            string file = Path.Combine(folder, "prices.csv");
            // Eleven columns named after the price table's fields. The expiry cell at the end is
            // empty.
            File.WriteAllText(file, "strCustCode,strDorrevikCode,curSplCustPrice,curMinQty,intLeadTime,strReference,intRecSource,strUserID,fIsSupplier,strDorrevikDesc,datExpiryDate\nWSPC1,WSPP1,9.5,1,0,Window,0,SYSTEM,0,Window special price,\n");
            try
            {
                using (SystematicsImport import = new SystematicsImport())
                {
                    import.Show();
                    Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Stock Control";
                    // Special Prices under Stock Control selects this layout.
                    Company.Field<System.Windows.Forms.ComboBox>(import, "cmbDataType").SelectedItem = "Special Prices";
                    Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                    Assert.Contains("Entries are imported successfully.", Assert.Single(Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty))));
                }
                // The workbook of new prices appears beside the imported file.
                Assert.True(File.Exists(Path.Combine(folder, "NewSpecialPrices.xlsx")));
            }
            finally { Directory.Delete(folder, true); }
            // Exactly one price row for the customer, with a NULL expiry date rather than a
            // default date.
            Assert.Equal(DBNull.Value, Assert.Single(Company.Query(Company.Conn, "select datExpiryDate from tblSplCustPriceMaster where strCustCode = 'WSPC1'").Rows.Cast<DataRow>())[0]);
        }

        /// <summary>
        /// The header columns in the order the detail import reads them. ImportSopDetail places its
        /// values by these positions, so the order must not change.
        /// </summary>
        private static readonly string[] SopDetailColumns = ("strSopDocNo strDocType strDorrevikCode curDocQty lngRecSlNo strDorrevikUnit strDorrevikDesc lngPartsPerUnit strUnitSeparator strOtherRef strWhCode strbatchRef " +
                "curUnitPrice curPriceForStock curValueForStock curInvoiceAmt curVatAmount curTotalTranAmt curCOGS curHCUnitPrice curHCDiscPrice curHCInvoiceAmt curHCVatAmount curHCTotalTranAmt curHCCOGS " +
                "strProdVatCode curServicedQty curReturnedQty curClearedQty curPendingQty strProdGroupCode strNLAccountCode strNLAnalCode strBinNo strDiscCateg sngVatPer curSourceDocQty " +
                "curSourceDocPendingQty strExtraProdDesc strSuppDorrevikDesc strSuppExtraProdDesc fAllocateStock fIsEditable markupValue").Split(' ');

        /// <summary>Imports one ORD detail line with Add SOP Documents Details; returns the messages shown.</summary>
        private static List<string> ImportSopDetail(string docNo, string product, string quantity, string sourceQuantity)
        {
            // Unset fields stay null, and string.Join writes null as an empty cell.
            string[] fields = new string[SopDetailColumns.Length];
            // The first four positions line up with strSopDocNo, strDocType, strDorrevikCode and
            // curDocQty in the column list.
            fields[0] = docNo; fields[1] = "ORD"; fields[2] = product; fields[3] = quantity;
            // The source quantity's position is looked up by name, so it stays right if columns
            // are added before it.
            fields[Array.IndexOf(SopDetailColumns, "curSourceDocQty")] = sourceQuantity;
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
            // One header line and one data line.
            File.WriteAllText(file, string.Join(",", SopDetailColumns) + "\n" + string.Join(",", fields) + "\n");
            using (SystematicsImport import = new SystematicsImport())
            {
                import.Show();
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Sales Ledger";
                // Add SOP Documents Details under Sales Ledger selects this layout.
                Company.Field<System.Windows.Forms.ComboBox>(import, "cmbDataType").SelectedItem = "Add SOP Documents Details";
                Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                return Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty));
            }
        }

        [Fact]
        public void ImportSopDocumentDetails_AddsTheLinesOfADocumentWhoseHeaderIsImported()
        {
            // The header is written first. The detail import is expected to add lines only to a
            // document that already exists.
            Company.Execute("insert into tblHeaderTran (strSopDocNo, strDocType) values ('X6SO1', 'ORD')");
            // The source quantity is left empty here.
            Assert.Contains("Entries are imported successfully.", Assert.Single(ImportSopDetail("X6SO1", "X6P1", "3", "")));
            // One detail line with the quantity 3.
            Assert.Equal(3m, Convert.ToDecimal(Assert.Single(Company.Query(Company.Conn, "select curDocQty from tblDetailTran where strSopDocNo = 'X6SO1'").Rows.Cast<DataRow>())[0]));
        }

        [Fact]
        public void ImportSopDocumentDetails_ASourceQuantityWrittenWithDecimalsIsImported()
        {
            Company.Execute("insert into tblHeaderTran (strSopDocNo, strDocType) values ('X6SO2', 'ORD')");
            // "3.00" has decimals and must still be accepted.
            Assert.Contains("Entries are imported successfully.", Assert.Single(ImportSopDetail("X6SO2", "X6P2", "3", "3.00")));
            // It is stored as the number 3.
            Assert.Equal(3m, Convert.ToDecimal(Assert.Single(Company.Query(Company.Conn, "select curSourceDocQty from tblDetailTran where strSopDocNo = 'X6SO2'").Rows.Cast<DataRow>())[0]));
        }

        [Fact]
        public void Import_ExitLeavesTheDashboardEnabled()
        {
            // Set inside the callback, so the assertion below shows the form really opened.
            bool opened = false;
            // The form is shown modally and closed through its Exit handler, and the Dashboard is
            // expected to be enabled afterwards.
            Assert.True(Company.LeavesDashboardEnabled(() =>
                opened = Company.Opens<SystematicsImport>(() => new SystematicsImport().ShowDialog(), form => Company.Call(form, "btnExit_Click", form, EventArgs.Empty))));
            Assert.True(opened);
        }

        [Fact]
        public void MissingPaymentToNL_ClosesAfterItsMessageAndLeavesTheDashboardEnabled()
        {
            // Filled by the OK answering run, so the messages can be checked after the form has
            // closed.
            List<string> shown = null;
            bool closed = false;
            Assert.True(Company.LeavesDashboardEnabled(() => shown = Company.Answering("OK", () =>
                Company.Opens<MissingPayments>(() => new MissingPayments().ShowDialog(), form =>
                {
                    // A range of 0 to 0 matches no entry, so Add finds nothing to post.
                    Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoFrom").Text = "0";
                    Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoTo").Text = "0";
                    Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                    // The form should have closed itself after its message.
                    closed = !form.Visible;
                    // else the user leaves by Close
                    if (!closed)
                        Company.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnClose").PerformClick();
                }))));
            // The empty range is reported with this message.
            Assert.Contains(shown, text => text.Contains("There is no Records"));
            Assert.True(closed);
        }

        [Fact]
        public void MissingPaymentToNL_PostsBatchSalesInvoicesAgainWithTheirVatSummary()
        {
            // An SL account set up by the shared helper, so the batch invoices have a customer.
            SalesPurchaseTests.AddAccount("SL", "WMP01", "Missing payment customer");
            // Two batch invoices of 100 and 50.
            NominalTests.PostBatchInvoice("SL", "WMP01", "WMP01A", 100m);
            NominalTests.PostBatchInvoice("SL", "WMP01", "WMP01B", 50m);
            // the batch posting puts the invoices' net and VAT into the VAT summary
            Assert.Equal(30m, SalesPurchaseTests.Value("select sum(curVATSummAmount) from tblVatSumm where strCustCode = 'WMP01'"));
            // The lowest and highest ledger numbers of this customer's entries give the range
            // typed into the form.
            DataTable range = Company.Query(Company.Conn, "select min(curSLJrnlNo), max(curSLJrnlNo) from tblTranHeader where strCustCode = 'WMP01'");
            // the entries' postings were lost
            Company.Execute("update tblTranHeader set curNlJrnlNo = 0 where strCustCode = 'WMP01'");

            List<string> shown;
            using (MissingPayments form = new MissingPayments())
            {
                form.Show();
                // Ledger numbers are formatted with no decimals to match what the box takes.
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoFrom").Text = Convert.ToDecimal(range.Rows[0][0]).ToString("0");
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoTo").Text = Convert.ToDecimal(range.Rows[0][1]).ToString("0");
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnAdd_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Data Posted Successfully"));
            // The stored VAT of 30 plus 30 posted again gives 60.
            Assert.Equal(60m, SalesPurchaseTests.Value("select sum(curVATSummAmount) from tblVatSumm where strCustCode = 'WMP01'"));
            // The net invoice total of 300 is 2 × 150, so the summary already held the batch's 150
            // and the run adds the same again.
            Assert.Equal(300m, SalesPurchaseTests.Value("select sum(curInvSummAmount) from tblVatSumm where strCustCode = 'WMP01'"));
            // Both entries now join to a journal header, so each got a new journal number.
            Assert.Equal(2m, SalesPurchaseTests.Value("select count(*) from tblTranHeader t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where t.strCustCode = 'WMP01'"));
        }

        [Fact]
        public void MissingPaymentToNL_StartsTheVatSummaryOfAPeriodThatHasNone()
        {
            SalesPurchaseTests.AddAccount("SL", "WMP02", "Missing summary customer");
            NominalTests.PostBatchInvoice("SL", "WMP02", "WMP02A", 100m);
            // The VAT summary rows are deleted, so the run must create them.
            Company.Execute("delete from tblVatSumm where strCustCode = 'WMP02'");
            // The only entry's ledger number, used as both ends of the range.
            string journal = Convert.ToDecimal(Company.Query(Company.Conn, "select max(curSLJrnlNo) from tblTranHeader where strCustCode = 'WMP02'").Rows[0][0]).ToString("0");
            // the entries' postings were lost
            Company.Execute("update tblTranHeader set curNlJrnlNo = 0 where strCustCode = 'WMP02'");

            List<string> shown;
            using (MissingPayments form = new MissingPayments())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoFrom").Text = journal;
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoTo").Text = journal;
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnAdd_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Data Posted Successfully"));
            // The period's summary is created with the net 100.
            Assert.Equal(100m, SalesPurchaseTests.Value("select sum(curInvSummAmount) from tblVatSumm where strCustCode = 'WMP02'"));
            // It also holds the VAT of 20, which is 20% of 100.
            Assert.Equal(20m, SalesPurchaseTests.Value("select sum(curVATSummAmount) from tblVatSumm where strCustCode = 'WMP02'"));
        }

        /// <summary>Posts the customer's entries from the first to the last of them with Missing Payment to NL, their journal numbers first taken off as a lost posting leaves them when lost; returns the messages shown.</summary>
        private static List<string> PostMissingPayments(string customer, bool lost = true)
        {
            // Zeroing the journal number is how these tests mark a posting as lost. With lost
            // false, the entries keep their journals.
            if (lost)
                Company.Execute("update tblTranHeader set curNlJrnlNo = 0 where strCustCode = @Customer", new SqlParameter("@Customer", customer));
            // The range covers every entry the customer has, from the lowest ledger number to the
            // highest.
            DataTable range = Company.Query(Company.Conn, "select min(curSLJrnlNo), max(curSLJrnlNo) from tblTranHeader where strCustCode = @Customer", new SqlParameter("@Customer", customer));
            using (MissingPayments form = new MissingPayments())
            {
                form.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoFrom").Text = Convert.ToDecimal(range.Rows[0][0]).ToString("0");
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtSLJrnlNoTo").Text = Convert.ToDecimal(range.Rows[0][1]).ToString("0");
                // The messages shown by Add are returned; the form is disposed after the run.
                return Company.AnsweringDialogs(() => Company.Call(form, "btnAdd_Click", form, EventArgs.Empty));
            }
        }

        [Fact]
        public void MissingPaymentToNL_PostsNoEntryThatHasItsJournalAlready()
        {
            SalesPurchaseTests.AddAccount("SL", "WMP05", "Posted entries customer");
            NominalTests.PostBatchInvoice("SL", "WMP05", "WMP05A", 100m);
            // A receipt of 50 alongside the invoice of 100.
            SalesPurchaseTests.PostCustomerReceipt("WMP05", "WMP05R", "50");
            // The line count is over the whole table, so any line added anywhere by the run would
            // show up.
            string lines = "select count(*) from tblNlTran";
            string balance = "select curCustBal from tblCustomerMaster where strCustCode = 'WMP05'";
            decimal linesBefore = SalesPurchaseTests.Value(lines);
            decimal balanceBefore = SalesPurchaseTests.Value(balance);

            // Nothing is zeroed, so both entries still have their journals.
            PostMissingPayments("WMP05", false);

            // No nominal line was added.
            Assert.Equal(linesBefore, SalesPurchaseTests.Value(lines));
            // The customer's balance is unchanged.
            Assert.Equal(balanceBefore, SalesPurchaseTests.Value(balance));
        }

        [Fact]
        public void MissingPaymentToNL_TakesAReceiptOffTheBalanceAndPutsARefundBackOn()
        {
            SalesPurchaseTests.AddAccount("SL", "WMP03", "Missing refund customer");
            // A receipt of 50 and a refund of −20.
            SalesPurchaseTests.PostCustomerReceipt("WMP03", "WMP03R", "50");
            SalesPurchaseTests.PostCustomerReceipt("WMP03", "WMP03F", "-20");
            string balance = "select curCustBal from tblCustomerMaster where strCustCode = 'WMP03'";
            // The whole table is summed, so other tests' rows cancel out when the before and after
            // totals are compared.
            string payments = "select sum(curPaytSummAmount) from tblControlAccSummary";
            decimal balanceBefore = SalesPurchaseTests.Value(balance);
            decimal paymentsBefore = SalesPurchaseTests.Value(payments);

            Assert.Contains(PostMissingPayments("WMP03"), text => text.Contains("Data Posted Successfully"));

            // the receipt of 50 lowers the balance and the payment total, the refund of 20 raises them
            Assert.Equal(balanceBefore - 30m, SalesPurchaseTests.Value(balance));
            // The payment total falls by the same 30.
            Assert.Equal(paymentsBefore - 30m, SalesPurchaseTests.Value(payments));
        }

        [Fact]
        public void MissingPaymentToNL_PostsAForeignInvoicesVatInItsCurrency()
        {
            // The customer trades in EUR, so the invoices carry foreign-currency VAT.
            SalesPurchaseTests.AddAccount("SL", "WMP04", "Missing euro customer", currency: "EUR");
            // Two detailed invoices dated today.
            ReportTests.PostDetailedInvoice("SL", "WMP04", "WMP04A", DateTime.Today, 2m, 100m);
            ReportTests.PostDetailedInvoice("SL", "WMP04", "WMP04B", DateTime.Today, 2m, 50m);
            // The foreign VAT of invoice A, taken from its detail lines.
            decimal vat = SalesPurchaseTests.Value("select sum(curFCVATAmount) from tblInvoiceDetail d join tblTranHeader t on t.curSLJrnlNo = d.curSLJrnlNo where t.strCustCode = 'WMP04' and t.strVouchRef = 'WMP04A'");
            // A zero VAT would make the comparison below meaningless, so it is ruled out first.
            Assert.NotEqual(0m, vat);

            // Both entries are posted again with their journal numbers zeroed.
            Assert.Contains(PostMissingPayments("WMP04"), text => text.Contains("Data Posted Successfully"));

            // The nominal lines of invoice A's new journal.
            DataTable lines = Company.Query(Company.Conn, "select n.curFCVatAmount from tblNlTran n join tblTranHeader t on t.curNlJrnlNo = n.curNlJrnlNo where t.strCustCode = 'WMP04' and t.strVouchRef = 'WMP04A'");
            Assert.NotEmpty(lines.Rows);
            // Each line of that journal carries invoice A's foreign VAT amount.
            Assert.All(lines.Rows.Cast<DataRow>(), line => Assert.Equal(vat, Convert.ToDecimal(line[0])));
        }

        [Fact]
        public void ProductImport_ALaterLineUpdatesAnEarlierOneAndARefusedFileLeavesTheProductsAsTheyWere()
        {
            // Each call writes a fresh three-column product file and imports it under Stock
            // Control, returning the messages shown.
            Func<string, List<string>> importing = lines =>
            {
                string file = Path.Combine(Path.GetTempPath(), "zalmenia-import-" + Guid.NewGuid().ToString("N") + ".csv");
                File.WriteAllText(file, "Product Code,Product Description,Vat Code\n" + lines);
                using (SystematicsImport import = new SystematicsImport())
                {
                    import.Show();
                    Company.Field<System.Windows.Forms.ComboBox>(import, "cmbLedgerName").SelectedItem = "Stock Control";
                    Company.Field<System.Windows.Forms.ComboBox>(import, "cmbDataType").SelectedItem = "Product";
                    Company.Field<System.Windows.Forms.TextBox>(import, "txtBoxCSVPath").Text = file;
                    return Company.AnsweringDialogs(() => Company.Call(import, "BtnImport_Click", import, EventArgs.Empty));
                }
            };
            string description = "select strDorrevikDesc from tblStockMst where strDorrevikCode = 'WPI1'";

            // Both lines name WPI1. The import succeeds with one message.
            Assert.Contains("Entries are imported successfully.", Assert.Single(importing("WPI1,Window first,S\nWPI1,Window second,S\n")));
            // The later line's description wins.
            Assert.Equal("Window second", Company.Query(Company.Conn, description).Rows[0][0]);

            // WPI2 carries the VAT code XX, and the whole file is refused.
            Assert.Contains(importing("WPI1,Window renamed,S\nWPI2,Window refused,XX\n"), text => text.Contains("File not imported."));
            // WPI1 keeps "Window second", so the refused file's first line was not applied.
            Assert.Equal("Window second", Company.Query(Company.Conn, description).Rows[0][0]);
        }
    }
}
