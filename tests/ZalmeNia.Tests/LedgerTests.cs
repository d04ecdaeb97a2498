/*
 * Drives the application's ledger screens end to end against the test database. The tests cover
 * nominal summary rebuilds, stock summaries, Excel export, period close, analysis codes, supplier
 * list actions, ledger cards and foreign-currency revaluation. Each test seeds rows through
 * Company.Execute or the SalesPurchaseTests posting helpers, then opens a form, sets its controls
 * and calls its event handlers by name through Company.Field and Company.Call. It then checks
 * either the database or the dialog texts collected on the way. The static GlobalVeriables
 * (module, report type, form name, company) are set before each form is built or shown. Tests that
 * change an options table read the row first and write it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// Every test shares one database and the static GlobalVeriables, so each test sets the globals
    /// it needs instead of relying on the one before it. Each test uses its own account, currency
    /// and analysis codes so that its rows cannot be confused with those of another test.
    /// </summary>
    public class LedgerTests
    {
        /// <summary>Enters one line of a detailed sales invoice (account, nominal, net and VAT code) and saves it.</summary>
        private static void PostDetailedSalesInvoice(string account, string reference, decimal net)
        {
            // Module SL, form DetailInvoice and document type INV are set before the form is
            // constructed, so the form is built as a sales ledger invoice entry.
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.FormName = "DetailInvoice";
            GlobalVeriables.curDocType = "INV";
            using (DetailedInvoice form = new DetailedInvoice { IsSales = true })
            {
                // Showing the form is wrapped in AnsweringDialogs so any message box raised while
                // it loads gets an answer instead of waiting for input.
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtAccount = Company.Field<TextEdit>(form, "txtAccount");
                txtAccount.Text = account;
                // Setting Text fires no focus events, so the Leave handler is called directly, as
                // tabbing out of the box would. The invoice lines are entered only after it has
                // run, so they follow the account it took in.
                Company.AnsweringDialogs(() => Company.Call(form, "txtAccount_Leave", txtAccount, EventArgs.Empty));
                Company.Field<TextEdit>(form, "txtReference").Text = reference;
                GridView grid = Company.Field<GridView>(form, "grdvwSalesInvoice");
                Company.AnsweringDialogs(() =>
                {
                    // Row 0 is focused before its cells are set, so the values go into the row
                    // being edited. Nominal 4000 and VAT code S give the figures the callers
                    // assert: 100 net becomes 120 in the currency, which at rate 2 is 240.
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "NL A/C", "4000");
                    // The net column's field name is read from the form's own net field instead of
                    // being written here, so it matches whatever name the form gave the column.
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), net);
                    grid.SetRowCellValue(0, "VAT", "S");
                });
                // Saving can raise confirmations, which AnsweringDialogs answers so the save runs
                // to the end.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Runs a step that opens dialogs of its own, reading each with look as soon as it shows
        /// and closing it; message boxes are answered Yes/OK.
        /// </summary>
        private static List<string> ClosingDialogs(Func<Form, bool> isDialog, Action step, Action<Form> look = null)
        {
            // Records each dialog already read and closed, so a form still listed in OpenForms on
            // a later tick is not handled a second time.
            HashSet<Form> met = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread only while messages are pumped, which
            // happens inside the modal loop of a dialog that step opens. Every 300 ms the open
            // forms are checked again, giving a dialog time to load before it is read.
            using (Timer closer = new Timer { Interval = 300 })
            {
                closer.Tick += (sender, e) =>
                {
                    // OpenForms is copied with ToList first, because closing a form changes that
                    // collection while it is being walked.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Hidden forms, forms that isDialog rejects and forms met before are
                        // skipped. met.Add returns false for a form already seen, so the same
                        // check also records each new one.
                        if (!form.Visible || !isDialog(form) || !met.Add(form))
                            continue;
                        // look is optional; without it the dialog is closed unread.
                        if (look != null)
                            look(form);
                        // Closing the dialog ends its modal loop, which lets the handler in step
                        // that opened it carry on.
                        form.Close();
                        // Only one dialog is handled per tick. If two match, the second is taken
                        // on the next tick, about 300 ms later.
                        break;
                    }
                };
                // The timer starts before step so it is already running when step blocks inside a
                // dialog; the using block stops and disposes it once step returns.
                closer.Start();
                // Answering answers the message boxes raised in step with Yes and gives back their
                // texts, which become the result of this method.
                return Company.Answering("Yes", step);
            }
        }

        /// <summary>
        /// Opens the supplier list inside an MDI host as the Dashboard does, focuses the supplier
        /// and runs a step of the list on it.
        /// </summary>
        private static void OnSupplierList(string supplier, Action<CustList> step)
        {
            // ModuleType is set to PL before the list is created, so CustList opens on the
            // purchase ledger's accounts.
            GlobalVeriables.ModuleType = "PL";
            using (Form dashboard = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1200, 800) })
            using (CustList list = new CustList { MdiParent = dashboard })
            {
                // The container is shown before the list, so the child has a visible parent when
                // it appears. The using blocks dispose the list first and then the container.
                dashboard.Show();
                Company.AnsweringDialogs(() => list.Show());
                // The grid is fetched by its name grdvwCustList, and its rows are the accounts as
                // loaded by Show.
                GridView grid = Company.Field<GridView>(list, "grdvwCustList");
                // Every row is checked and each match is focused, so when a code appears more than
                // once the last one stays focused. Values are trimmed because the code column may
                // carry trailing spaces.
                for (int i = 0; i < grid.RowCount; i++)
                    if (grid.GetRowCellValue(i, "AccCode").ToString().Trim() == supplier)
                        grid.FocusedRowHandle = i;
                // The test fails here if no row matched. Otherwise step would act on whichever row
                // the grid happened to focus on load.
                Assert.Equal(supplier, grid.GetRowCellValue(grid.FocusedRowHandle, "AccCode").ToString().Trim());
                // step runs while both forms are still open, so anything it opens can use the list
                // as its parent.
                step(list);
            }
        }

        /// <summary>Runs a step on the analysis code form opened for the list named, as the Setup buttons open it.</summary>
        private static List<string> OnAnalysisCodes(string formName, Action<SLPLAnalysisCodes> step)
        {
            // The static SLPLFormName is set after the form is constructed but before Show, so it
            // is already in place when the form loads. It stays set for any later
            // SLPLAnalysisCodes until another caller changes it.
            SLPLAnalysisCodes form = new SLPLAnalysisCodes();
            SLPLAnalysisCodes.SLPLFormName = formName;
            using (form)
            {
                // Dialogs from loading and from step go into one list, so a caller can assert on
                // messages from either phase.
                List<string> shown = Company.AnsweringDialogs(() => form.Show());
                // The message boxes that step raises are answered Yes, which confirms questions
                // such as the delete prompt.
                shown.AddRange(Company.Answering("Yes", () => step(form)));
                return shown;
            }
        }

        /// <summary>
        /// btnAdd_Click readies the form for a new code, and btnEdit_Click then stores it; the
        /// later lookups in tblSLAnalMaster and tblPLAnalMaster find the row it writes. The nominal
        /// box is filled only when a nominal is given, since the classification lists are tested
        /// without one.
        /// </summary>
        private static void AddAnalysisCode(SLPLAnalysisCodes form, string code, string description, string nominal = null)
        {
            Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
            Company.Field<TextEdit>(form, "txtCode").Text = code;
            Company.Field<TextEdit>(form, "txtDes").Text = description;
            if (nominal != null)
                Company.Field<TextEdit>(form, "txtNLAccCode").Text = nominal;
            Company.Call(form, "btnEdit_Click", form, EventArgs.Empty);
        }

        /// <summary>Closes the period of the ledgers ticked, answering Yes, and gives back the ledgers' options as they were.</summary>
        private static List<string> ClosePeriod(Action<ClosePeriod> tick)
        {
            // The form is shown before tick runs, so the ledger check boxes exist and hold their
            // loaded state when the test changes them.
            using (ClosePeriod form = new ClosePeriod())
            {
                List<string> shown = Company.AnsweringDialogs(() => form.Show());
                tick(form);
                // The close button's confirmation is answered Yes, and the texts of its messages
                // are appended to those from loading.
                shown.AddRange(Company.Answering("Yes", () => Company.Call(form, "btnClosePeriod_Click", form, EventArgs.Empty)));
                return shown;
            }
        }

        /// <summary>
        /// Writes back the period, year and end date from a row read before the test changed them.
        /// The update has no where clause, so every row of the table gets these values; the tests
        /// read such tables through Rows[0] as single-row options.
        /// </summary>
        private static void RestoreOptions(string table, DataRow was)
        {
            Company.Execute("update " + table + " set sngCrntPeriod = @Period, sngNLYearNo = @Year, datEndDate = @End",
                new SqlParameter("@Period", was["sngCrntPeriod"]), new SqlParameter("@Year", was["sngNLYearNo"]), new SqlParameter("@End", was["datEndDate"]));
        }
        [Fact]
        public void AccountSummaryCorrection_RebuildsYearTotalsFromThePeriodSummary()
        {
            // Old period rows for account 4000 are removed first, so the year totals come only
            // from the three rows seeded below.
            Company.Execute("delete from tblPeriodSummary where strNlAccCode = '4000'");
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr) values ('4000', 1, 2026, 10, 250)");
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr) values ('4000', 2, 2026, 5, 100)");
            Company.Execute("insert into tblPeriodSummary (strNlAccCode, intPeriod, intYearNo, curDr, curCr) values ('4000', 1, 2027, 0, 40)");
            // A year row holding 999 for both sides is seeded so the test can see it replaced by
            // the rebuilt totals rather than kept.
            Company.Execute("insert into tblAccountSummary (strNlAccCode, intYearNo, curYTDDr, curYTDCr) values ('4000', 2026, 999, 999)");

            // The correction runs straight from the business class, with any message box answered.
            Company.AnsweringDialogs(() => new TranscationCorrection().AccountSummaryCorrection());

            // Ordering by year puts 2026 in Rows[0] and 2027 in Rows[1].
            DataTable summary = Company.Query(Company.Conn, "select intYearNo, curYTDDr, curYTDCr from tblAccountSummary where strNlAccCode = '4000' order by intYearNo");
            // One row per year is expected: 2026 from periods 1 and 2, and 2027 from its period 1
            // alone.
            Assert.Equal(2, summary.Rows.Count);
            // 2026 debits are 10 + 5 = 15 and its credits 250 + 100 = 350, so the seeded 999s are
            // gone.
            Assert.Equal(15m, Convert.ToDecimal(summary.Rows[0]["curYTDDr"]));
            Assert.Equal(350m, Convert.ToDecimal(summary.Rows[0]["curYTDCr"]));
            // 2027 has the single credit of 40; its debit side is not checked.
            Assert.Equal(40m, Convert.ToDecimal(summary.Rows[1]["curYTDCr"]));
        }

        [Fact]
        public void StockSummary_AddsMovementsAndTakesReversalsBackOut()
        {
            // All three movements run on one connection in one transaction and are committed
            // together, so the summary is read only after all of them have been applied.
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    // A receipt of 24 raises the received, physical and free quantities by 24
                    // each.
                    new SOPProperties { DORREVIKCode = "TESTSUM", WhCode = "WHOUSE", QtyReceived = 24, PhysicalQty = 24, FreeQty = 24, UserID = "SYSTEM", ModifiedOn = DateTime.Now }.AddDorrevikSummary(tran);
                    // An issue of 6 adds 6 to the issued quantity and takes 6 off the physical and
                    // free quantities, leaving 18.
                    new SOPProperties { DORREVIKCode = "TESTSUM", WhCode = "WHOUSE", QtyIssued = 6, PhysicalQty = -6, FreeQty = -6, UserID = "SYSTEM", ModifiedOn = DateTime.Now }.AddDorrevikSummary(tran);
                    // The isDelete call with the issue negated takes it back out: issued becomes 6
                    // - 6 = 0, and physical and free become 18 + 6 = 24.
                    new SOPProperties { DORREVIKCode = "TESTSUM", WhCode = "WHOUSE", QtyIssued = -6, PhysicalQty = 6, FreeQty = 6, isDelete = true, UserID = "SYSTEM", ModifiedOn = DateTime.Now }.AddDorrevikSummary(tran);
                    tran.Commit();
                }
            }
            DataTable row = Company.Query(Company.Conn, "select curQtyReceived, curQtyIssued, curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TESTSUM' and strWhCode = 'WHOUSE'");
            // The three calls add into one row keyed by item code and warehouse instead of writing
            // one row each.
            Assert.Single(row.Rows);
            Assert.Equal(24m, Convert.ToDecimal(row.Rows[0]["curQtyReceived"]));
            Assert.Equal(0m, Convert.ToDecimal(row.Rows[0]["curQtyIssued"]));
            Assert.Equal(24m, Convert.ToDecimal(row.Rows[0]["curPhysicalQty"]));
            Assert.Equal(24m, Convert.ToDecimal(row.Rows[0]["curFreeQty"]));
        }

        [Fact]
        public void ExportToExcel_WritesTheHeaderAndEveryRow()
        {
            // A header table of one column and one row, whose text is expected in the top-left
            // cell of the sheet.
            DataTable header = new DataTable();
            header.Columns.Add("Text");
            header.Rows.Add("Demo Company Ltd");
            DataTable data = new DataTable();
            data.Columns.Add("Account");
            data.Columns.Add("Balance", typeof(decimal));
            data.Rows.Add("1200", 150.25m);
            data.Rows.Add("4000", -80m);
            // A GUID in the file name keeps repeated or parallel runs from writing the same
            // temporary file.
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-export-" + Guid.NewGuid().ToString("N") + ".xlsx");

            // ExportToExel returns true once it has written the workbook with its sheet named
            // Nominal.
            Assert.True(new NLAccListProperties().ExportToExel(header, data, file, "Nominal"));

            using (XLWorkbook book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheet("Nominal");
                // The header text is in row 1 and the column captions in row 3. Data rows start at
                // row 4, so the second data row's balance of -80 lands in column 2 of row 5.
                Assert.Equal("Demo Company Ltd", sheet.Cell(1, 1).GetString());
                Assert.Equal("Account", sheet.Cell(3, 1).GetString());
                Assert.Equal("1200", sheet.Cell(4, 1).GetString());
                Assert.Equal("-80", sheet.Cell(5, 2).GetString());
            }
        }

        [Fact]
        public void ClosePeriod_SalesLedgerMovesToTheNextPeriodAndItsMonthEnd()
        {
            // Both ledgers' options are read first: the sales row so it can be restored in
            // finally, and the purchase row to prove the sales close leaves it alone.
            DataRow sales = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo, datEndDate from tblSLOptions").Rows[0];
            DataRow purchase = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo, datEndDate from tblPLOptions").Rows[0];
            // The module is set to SL before the close form is built.
            GlobalVeriables.ModuleType = "SL";
            List<string> shown;
            try
            {
                // The starting point is period 2 of 2026, ending 28 Feb 2026.
                Company.Execute("update tblSLOptions set sngCrntPeriod = 2, sngNLYearNo = 2026, datEndDate = @End", new SqlParameter("@End", new DateTime(2026, 2, 28)));
                // Only the sales ledger box is ticked.
                shown = ClosePeriod(form => Company.Field<CheckEdit>(form, "chkSL").Checked = true);
                DataRow now = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo, datEndDate from tblSLOptions").Rows[0];
                // Closing period 2 gives period 3 of the same year.
                Assert.Equal(3, Convert.ToInt32(now["sngCrntPeriod"]));
                Assert.Equal(2026, Convert.ToInt32(now["sngNLYearNo"]));
                // The end date moves to the last day of the next month, 31 Mar 2026. Adding a
                // month to 28 Feb would give 28 Mar instead.
                Assert.Equal(new DateTime(2026, 3, 31), Convert.ToDateTime(now["datEndDate"]));
                DataRow purchaseNow = Company.Query(Company.Conn, "select sngCrntPeriod, datEndDate from tblPLOptions").Rows[0];
                // The purchase ledger's period and end date must be just as they were read before
                // the close.
                Assert.Equal(Convert.ToInt32(purchase["sngCrntPeriod"]), Convert.ToInt32(purchaseNow["sngCrntPeriod"]));
                Assert.Equal(Convert.ToDateTime(purchase["datEndDate"]), Convert.ToDateTime(purchaseNow["datEndDate"]));
            }
            finally
            {
                // The sales options are written back even when an assert fails, so later tests
                // start from the original period.
                RestoreOptions("tblSLOptions", sales);
            }
            // The success message is checked after the options have been restored, so a missing
            // message still leaves them put back.
            Assert.Contains(shown, text => text.Contains("Period close successfully."));
        }

        [Fact]
        public void ClosePeriod_PurchaseLedgerAtTheLastPeriodMovesToPeriodOneOfTheNextYear()
        {
            DataRow purchase = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo, datEndDate from tblPLOptions").Rows[0];
            GlobalVeriables.ModuleType = "PL";
            try
            {
                // The starting point is period 12 of 2026, ending 31 Dec 2026, which is the last
                // period of the year.
                Company.Execute("update tblPLOptions set sngCrntPeriod = 12, sngNLYearNo = 2026, datEndDate = @End", new SqlParameter("@End", new DateTime(2026, 12, 31)));
                // Only the purchase ledger box is ticked.
                List<string> shown = ClosePeriod(form => Company.Field<CheckEdit>(form, "chkPL").Checked = true);
                Assert.Contains(shown, text => text.Contains("Period close successfully."));
                DataRow now = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo, datEndDate from tblPLOptions").Rows[0];
                // The close wraps to period 1 of the next year, 2027, ending 31 Jan 2027.
                Assert.Equal(1, Convert.ToInt32(now["sngCrntPeriod"]));
                Assert.Equal(2027, Convert.ToInt32(now["sngNLYearNo"]));
                Assert.Equal(new DateTime(2027, 1, 31), Convert.ToDateTime(now["datEndDate"]));
            }
            finally
            {
                // The purchase options are put back whatever the asserts found.
                RestoreOptions("tblPLOptions", purchase);
            }
        }

        [Fact]
        public void ClosePeriod_RefusesWithNoLedgerTickedAndAPeriodBeyondTheCompanysPeriods()
        {
            DataRow sales = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo, datEndDate from tblSLOptions").Rows[0];
            GlobalVeriables.ModuleType = "SL";
            // With nothing ticked, the close must refuse with a message and move no ledger.
            List<string> shown = ClosePeriod(form => { });
            Assert.Contains(shown, text => text.Contains("No ledger is selected to close."));

            // A fresh form is used for the period check, apart from the refused close above.
            using (ClosePeriod form = new ClosePeriod())
            {
                Company.AnsweringDialogs(() => form.Show());
                TextEdit period = Company.Field<TextEdit>(form, "dtNewPeriodSL");
                // 13/2026 means period 13 of 2026, beyond the number of periods the company
                // allows.
                period.Text = "13/2026";
                // The validating handler is called with the sales period box as its sender and a
                // CancelEventArgs it can set. Cancel set to true means the typed value is
                // rejected.
                System.ComponentModel.CancelEventArgs validating = new System.ComponentModel.CancelEventArgs();
                shown = Company.AnsweringDialogs(() => Company.Call(form, "dtNewPeriodNL_Validating", period, validating));
                Assert.True(validating.Cancel);
            }
            Assert.Contains(shown, text => text.Contains("Period is greater than maximum no. of period allowed"));
            // Neither the refused close nor the rejected period changed the sales ledger's period
            // or year.
            DataRow now = Company.Query(Company.Conn, "select sngCrntPeriod, sngNLYearNo from tblSLOptions").Rows[0];
            Assert.Equal(Convert.ToInt32(sales["sngCrntPeriod"]), Convert.ToInt32(now["sngCrntPeriod"]));
            Assert.Equal(Convert.ToInt32(sales["sngNLYearNo"]), Convert.ToInt32(now["sngNLYearNo"]));
        }

        [Fact]
        public void SalesSecondaryAnalysisCodes_EditChangesTheDescriptionAndADuplicateCodeIsRefused()
        {
            // With the form name SLSecAnalysis, the codes saved are found in tblSLAnalMaster with
            // type LA.
            List<string> shown = OnAnalysisCodes("SLSecAnalysis", form =>
            {
                AddAnalysisCode(form, "TLA01", "Export sales", "4000");
                // Edit the code just saved: its description changes, the code stays.
                Company.Call(form, "btnEdit_Click", form, EventArgs.Empty);
                // The edit started by the btnEdit_Click just above is finished by the next
                // btnEdit_Click, which stores the new description under the same code.
                Company.Field<TextEdit>(form, "txtDes").Text = "Export sales (EU)";
                Company.Call(form, "btnEdit_Click", form, EventArgs.Empty);
                // Adding TLA01 a second time must be refused with a message, so only one row
                // remains.
                AddAnalysisCode(form, "TLA01", "Second", "4000");
            });

            Assert.Contains(shown, text => text.Contains("Analysis code already exist."));
            DataTable code = Company.Query(Company.Conn, "select strAnalDesc, strNLAccCode from tblSLAnalMaster where strAnalCode = 'TLA01' and strAnalType = 'LA'");
            // One row remains, holding the edited description and the nominal 4000 given when the
            // code was added.
            Assert.Single(code.Rows);
            Assert.Equal("Export sales (EU)", code.Rows[0]["strAnalDesc"].ToString().Trim());
            Assert.Equal("4000", code.Rows[0]["strNLAccCode"].ToString().Trim());
        }

        [Fact]
        public void CustomerClassification_IsStoredWithoutANominalAccount()
        {
            // This starts true, so the assert below fails if step never ran.
            bool nominalShown = true;
            List<string> shown = OnAnalysisCodes("SLCustClass", form =>
            {
                // The nominal box is read while the form is open, before the code is added.
                nominalShown = Company.Field<TextEdit>(form, "txtNLAccCode").Visible;
                AddAnalysisCode(form, "TCC01", "Trade customers");
            });

            // No dialog at all appears: a classification saved without a nominal raises no
            // warning.
            Assert.Empty(shown);
            Assert.False(nominalShown);
            DataTable code = Company.Query(Company.Conn, "select strAnalDesc, strNLAccCode from tblSLAnalMaster where strAnalCode = 'TCC01' and strAnalType = 'CC'");
            Assert.Single(code.Rows);
            Assert.Equal("Trade customers", code.Rows[0]["strAnalDesc"].ToString().Trim());
            // The nominal column trims to empty text, so no account is stored with a
            // classification.
            Assert.Equal("", code.Rows[0]["strNLAccCode"].ToString().Trim());
        }

        [Fact]
        public void PurchaseProductGroups_AnUnusedGroupIsDeleted()
        {
            // The group is added while the form is open once and deleted while it is open a second
            // time, so the delete acts on the list as loaded from the database.
            OnAnalysisCodes("PLProductGroups", form => AddAnalysisCode(form, "TPG01", "Raw materials", "5000"));
            // Value returns a decimal, so the count is compared with 1m.
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblPLAnalMaster where strAnalCode = 'TPG01' and strAnalType = 'PG'"));

            List<string> shown = OnAnalysisCodes("PLProductGroups", form =>
            {
                // The code's row is found by value and focused, because the delete acts on the
                // focused row.
                GridView grid = Company.Field<GridView>(form, "grdVwCodes");
                for (int i = 0; i < grid.RowCount; i++)
                    if (grid.GetRowCellValue(i, "Code").ToString().Trim() == "TPG01")
                        grid.FocusedRowHandle = i;
                // btnCancel_Click deletes the focused code once its question is answered Yes by
                // OnAnalysisCodes.
                Company.Call(form, "btnCancel_Click", form, EventArgs.Empty);
            });

            // The question names the code, and afterwards no row for TPG01 remains under any type.
            Assert.Contains(shown, text => text.Contains("Do you want to delete the analysis code 'TPG01'?"));
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblPLAnalMaster where strAnalCode = 'TPG01'"));
        }

        [Fact]
        public void SupplierClassification_InUseBySupplierIsNotDeleted()
        {
            OnAnalysisCodes("PLSuppClass", form => AddAnalysisCode(form, "TSC01", "Hauliers"));
            // A supplier is given the classification, which puts the code in use.
            SalesPurchaseTests.AddAccount("PL", "TSC01S", "Classified supplier");
            Company.Execute("update tblPLCustomerMaster set strCustClassCode = 'TSC01' where strCustCode = 'TSC01S'");

            List<string> shown = OnAnalysisCodes("PLSuppClass", form =>
            {
                // The code is focused the same way as in the product group test, so only its being
                // in use differs.
                GridView grid = Company.Field<GridView>(form, "grdVwCodes");
                for (int i = 0; i < grid.RowCount; i++)
                    if (grid.GetRowCellValue(i, "Code").ToString().Trim() == "TSC01")
                        grid.FocusedRowHandle = i;
                Company.Call(form, "btnCancel_Click", form, EventArgs.Empty);
            });

            // The delete is refused with a message and the classification row is kept.
            Assert.Contains(shown, text => text.Contains("Cannot delete. The analysis code is in use."));
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblPLAnalMaster where strAnalCode = 'TSC01' and strAnalType = 'CC'"));
        }

        [Fact]
        public void PurchaseEmailTemplate_SavedAsDefaultIsWhatThePurchaseLedgerSendsWith()
        {
            // The report type follows the module, so the template editor works on purchase ledger
            // templates.
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.subReportName = "EmailTemplate";
            GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
            List<string> shown;
            using (EmailTemplate form = new EmailTemplate())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                // New clears the editor for a template, which is then named, filled in and ticked
                // as the default before it is saved.
                Company.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtName").Text = "TEM Remittance";
                Company.Field<TextEdit>(form, "txtSubject").Text = "Remittance advice from Demo";
                Company.Field<MemoEdit>(form, "memBody").Text = "Dear supplier," + Environment.NewLine + "please find our remittance attached.";
                Company.Field<CheckEdit>(form, "chkDefault").Checked = true;
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("Template saved."));
            // Saving a default template copies its subject and body into tblPLOptions, where the
            // ledger reads them when sending. The body is checked with Contains because it begins
            // with a greeting line joined by the platform's newline.
            DataRow options = Company.Query(Company.Conn, "select strSubjectLine, strCoverNote from tblPLOptions").Rows[0];
            Assert.Equal("Remittance advice from Demo", options["strSubjectLine"].ToString());
            Assert.Contains("please find our remittance attached.", options["strCoverNote"].ToString());
        }

        [Fact]
        public void SupplierLedgerCard_ShowsTheSuppliersInvoiceWithItsAmount()
        {
            // A 50 net invoice is posted for the supplier, which shows as 60 on the card.
            SalesPurchaseTests.AddAccount("PL", "TLS01", "Ledger card supplier");
            SalesPurchaseTests.PostBatchPurchaseInvoice("TLS01", "TLSREF", 50m);
            // The company and the ledger card report settings are set before the filter form is
            // built.
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.ReportType = "PL";
            GlobalVeriables.subReportName = "LedgerCard";
            DataTable card = null;
            List<string> shown;
            using (LedgerCardFilterForm filter = new LedgerCardFilterForm())
            {
                shown = Company.AnsweringDialogs(() => filter.Show());
                // The from and to supplier are both TLS01, so the card covers that supplier alone.
                Company.Field<TextEdit>(filter, "txtFromCust").Text = "TLS01";
                Company.Field<TextEdit>(filter, "txtToCust").Text = "TLS01";
                // OK opens the card. ClosingDialogs copies the card grid's DataView to a table as
                // soon as the card shows, before it is closed.
                shown.AddRange(ClosingDialogs(form => form is rptgrdLedgerCard, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    ledgerCard => card = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(ledgerCard, "grdLedgerCard").DataSource).ToTable()));
            }

            // No message box appeared while showing the filter or producing the card.
            Assert.Empty(shown);
            Assert.NotNull(card);
            // The reference may sit in any column, so every value of every row is searched.
            Assert.Contains(card.AsEnumerable(), row => row.ItemArray.Any(value => value.ToString().Trim() == "TLSREF"));
            decimal amount;
            // Amounts are compared by absolute value, as the card may show the invoice with either
            // sign; 50 net with VAT is 60.
            Assert.Contains(card.AsEnumerable(), row => row.ItemArray.Any(value => decimal.TryParse(value.ToString(), out amount) && Math.Abs(amount) == 60m));
        }

        [Fact]
        public void LedgerCards_ExitLeavesTheDashboardEnabled()
        {
            // The same code is added on both ledgers so the loop can use it for each one.
            SalesPurchaseTests.AddAccount("SL", "TLD01", "Ledger card exit customer");
            SalesPurchaseTests.AddAccount("PL", "TLD01", "Ledger card exit supplier");
            GlobalVeriables.CompanyId = 1;
            // the sales and purchase ledger cards of Reports (LedgerCard) and View (LedgerCardBaseCurr)
            foreach (string ledger in new[] { "SL", "PL" })
                foreach (string card in new[] { "LedgerCard", "LedgerCardBaseCurr" })
                {
                    // ModuleType and ReportType are set together to the ledger being tried.
                    GlobalVeriables.ModuleType = GlobalVeriables.ReportType = ledger;
                    GlobalVeriables.subReportName = card;
                    // Opens sets this when the card appears, so the test cannot pass just because
                    // the card never opened.
                    bool shown = false;
                    // the filter hides itself while its card is shown and closes once the card's Exit ends it
                    Assert.True(Company.LeavesDashboardEnabled(() => Company.AnsweringDialogs(() =>
                        shown = Company.Opens<rptgrdLedgerCard>(() => Company.Opens<LedgerCardFilterForm>(() => new LedgerCardFilterForm().ShowDialog(), filter =>
                        {
                            // Inside the filter's modal loop, a range of one customer is entered
                            // and OK pressed, which opens the card.
                            Company.Field<TextEdit>(filter, "txtFromCust").Text = "TLD01";
                            Company.Field<TextEdit>(filter, "txtToCust").Text = "TLD01";
                            Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty);
                        }), report => Company.Call(report, "barBtnExit_ItemClick", null, null)))), ledger + " " + card);
                    // The card was opened for this ledger and card type.
                    Assert.True(shown);
                }
            // The static report settings are cleared afterwards so later tests do not inherit the
            // last card type.
            GlobalVeriables.ReportType = GlobalVeriables.subReportName = "";
        }

        [Fact]
        public void SupplierListPrint_ListsTheSuppliersOfTheRange()
        {
            // Two suppliers are added, so the range TPR01 to TPR01 can be seen to leave the second
            // one out.
            SalesPurchaseTests.AddAccount("PL", "TPR01", "Printed supplier");
            SalesPurchaseTests.AddAccount("PL", "TPR02", "Other printed supplier");
            GlobalVeriables.CompanyId = 1;
            DataTable listing = null;
            List<string> shown = null;
            OnSupplierList("TPR01", list =>
                shown = ClosingDialogs(form => form is SLPLCustOptions, () => Company.Call(list, "btnPrint_Click", list, EventArgs.Empty), options =>
                {
                    // The options dialog opened by Print is filled in while it is open. Its OK
                    // opens the listing, which a nested ClosingDialogs reads and closes while the
                    // outer look is still running.
                    Company.Field<TextEdit>(options, "txtFromCust").Text = "TPR01";
                    Company.Field<TextEdit>(options, "txtToCust").Text = "TPR01";
                    ClosingDialogs(form => form is SLPLCustListing, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                        form => listing = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(form, "grdCustList").DataSource).ToTable());
                }));

            // The outer ClosingDialogs collected no message box during the print.
            Assert.Empty(shown);
            Assert.NotNull(listing);
            // Contains is case sensitive, so "Printed supplier" matches only TPR01's name and not
            // the second supplier's "Other printed supplier", whose p is lower case.
            Assert.Contains(listing.AsEnumerable(), row => row.ItemArray.Any(value => value.ToString().Contains("Printed supplier")));
            // The supplier outside the range is not listed.
            Assert.DoesNotContain(listing.AsEnumerable(), row => row.ItemArray.Any(value => value.ToString().Contains("Other printed supplier")));
        }

        [Fact]
        public void SupplierListPrint_AFromClassificationAloneListsTheSuppliersFromThatClassificationOn()
        {
            OnAnalysisCodes("PLSuppClass", form =>
            {
                // Two classifications are added, one for each supplier below.
                AddAnalysisCode(form, "TPCA", "Class A");
                AddAnalysisCode(form, "TPCB", "Class B");
            });
            SalesPurchaseTests.AddAccount("PL", "TPC01", "Class A supplier");
            SalesPurchaseTests.AddAccount("PL", "TPC02", "Class B supplier");
            Company.Execute("update tblPLCustomerMaster set strCustClassCode = 'TPCA' where strCustCode = 'TPC01'");
            Company.Execute("update tblPLCustomerMaster set strCustClassCode = 'TPCB' where strCustCode = 'TPC02'");
            GlobalVeriables.CompanyId = 1;
            DataTable listing = null;
            OnSupplierList("TPC01", list =>
                ClosingDialogs(form => form is SLPLCustOptions, () => Company.Call(list, "btnPrint_Click", list, EventArgs.Empty), options =>
                {
                    // The supplier range covers both suppliers, but the from classification TPCB
                    // alone drops TPC01 (class TPCA) and keeps TPC02.
                    Company.Field<TextEdit>(options, "txtFromCust").Text = "TPC01";
                    Company.Field<TextEdit>(options, "txtToCust").Text = "TPC02";
                    Company.Field<TextEdit>(options, "txtFrmClassCode").Text = "TPCB";
                    ClosingDialogs(form => form is SLPLCustListing, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                        form => listing = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(form, "grdCustList").DataSource).ToTable());
                }));

            Assert.NotNull(listing);
            // The listing's Supplier column holds the supplier codes.
            Assert.Contains(listing.AsEnumerable(), row => row["Supplier"].ToString().Trim() == "TPC02");
            Assert.DoesNotContain(listing.AsEnumerable(), row => row["Supplier"].ToString().Trim() == "TPC01");
        }

        [Fact]
        public void SupplierListPrint_FromThePurchaseOrderModuleListsTheSupplierOfTheRange()
        {
            SalesPurchaseTests.AddAccount("PL", "X5PO1", "Order listed supplier");
            GlobalVeriables.CompanyId = 1;
            // With ModuleType PO, the options form is used as the purchase order module uses it.
            GlobalVeriables.ModuleType = "PO";
            DataTable listing = null;
            // The range is handed over through the frmCust and toCust properties instead of being
            // typed into the boxes.
            using (SLPLCustOptions options = new SLPLCustOptions { frmCust = "X5PO1", toCust = "X5PO1" })
            {
                Company.AnsweringDialogs(() => options.Show());
                // OK opens the listing, whose grid is copied to a table as soon as it shows.
                ClosingDialogs(form => form is SLPLCustListing, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    form => listing = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(form, "grdCustList").DataSource).ToTable());
            }

            Assert.NotNull(listing);
            Assert.Contains(listing.AsEnumerable(), row => row["Supplier"].ToString().Trim() == "X5PO1");
        }

        [Fact]
        public void SupplierListExport_WritesTheSuppliersToTheWorkbookChosen()
        {
            SalesPurchaseTests.AddAccount("PL", "TEX01", "Exported supplier");
            // A 10 net invoice, 12 with VAT, gives the exported row a balance to check.
            SalesPurchaseTests.PostBatchPurchaseInvoice("TEX01", "TEXREF", 10m);
            // The host currency code is set before the export runs.
            GlobalVeriables.gstrHostCurCode = "GBP";
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-list-" + Guid.NewGuid().ToString("N") + ".xlsx");
            List<string> shown = null;
            OnSupplierList("TEX01", list =>
                shown = ClosingDialogs(form => form.GetType().Name == "DialogForm", () => Company.Call(list, "btnExportList_Click", list, EventArgs.Empty), form =>
                {
                    // In the save dialog, the file name box is taken to be the editable ComboBox
                    // of exactly that type; subclasses and drop-down-list boxes are skipped. The
                    // full path is typed there.
                    ComboBox name = Controls(form).OfType<ComboBox>().First(combo => combo.GetType() == typeof(ComboBox) && combo.DropDownStyle == ComboBoxStyle.DropDown);
                    name.Text = file;
                    // The Save button is found by its text with the & accelerator markers removed,
                    // and clicking it writes the file to that path.
                    Controls(form).OfType<Button>().First(button => button.Text.Replace("&", "") == "Save").PerformClick();
                }));

            // If the file is missing, the failure message lists the dialog texts collected, which
            // shows why nothing was written.
            Assert.True(File.Exists(file), string.Join(" | ", shown));
            using (XLWorkbook book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheets.First();
                // The row holding TEX01 may be anywhere in the sheet. It must carry the supplier's
                // name and a balance of 12 with either sign.
                IXLRow row = sheet.RowsUsed().First(r => r.CellsUsed().Any(c => c.GetString().Trim() == "TEX01"));
                Assert.Contains(row.CellsUsed(), c => c.GetString().Trim() == "Exported supplier");
                Assert.Contains(row.CellsUsed(), c => c.GetString().Trim() == "12" || c.GetString().Trim() == "-12");
            }
        }

        [Fact]
        public void SupplierListSelectColumn_HidesAndShowsTheColumnsTicked()
        {
            SalesPurchaseTests.AddAccount("PL", "TSE01", "Column supplier");
            // hidden starts true and shownAgain starts false, so each assert fails if the step
            // never set its value.
            bool hidden = true, shownAgain = false;
            List<string> shown = null;
            OnSupplierList("TSE01", list =>
            {
                GridView grid = Company.Field<GridView>(list, "grdvwCustList");
                shown = Company.AnsweringDialogs(() =>
                {
                    Company.Call(list, "btnSelectColumn_Click", list, EventArgs.Empty);
                    // The column chooser must be the only CheckedListBox among all open forms,
                    // searched through nested controls. Single fails if there is none or more than
                    // one.
                    CheckedListBox chooser = Application.OpenForms.Cast<Form>().SelectMany(form => Controls(form).OfType<CheckedListBox>()).Single();
                    int balance = chooser.Items.IndexOf("Balance");
                    // Unticking Balance must hide its grid column at once, and ticking it again
                    // must show it, all without closing the chooser.
                    chooser.SetItemChecked(balance, false);
                    hidden = grid.Columns["Balance"].Visible;
                    chooser.SetItemChecked(balance, true);
                    shownAgain = grid.Columns["Balance"].Visible;
                });
            });

            Assert.Empty(shown);
            Assert.False(hidden);
            Assert.True(shownAgain);
        }

        /// <summary>
        /// Yields every control under parent at any depth, each one before its own children, so a
        /// box nested inside panels is still found. parent itself is not yielded.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in Controls(child))
                    yield return inner;
            }
        }

        [Fact]
        public void SupplierListSetup_OpensThePurchaseLedgerOptions()
        {
            SalesPurchaseTests.AddAccount("PL", "TOP01", "Options supplier");
            string forex = null;
            OnSupplierList("TOP01", list =>
                ClosingDialogs(form => form is SLPLOptions, () => Company.Call(list, "barLargeButtonItem2_ItemClick", list, null),
                    options => forex = Company.Field<TextEdit>(options, "txtForexFlucAcc").Text.Trim()));

            // The box must show the forex fluctuation account stored in tblPLOptions.
            Assert.Equal(Company.Query(Company.Conn, "select strNLForexFluctCode from tblPLOptions").Rows[0][0].ToString().Trim(), forex);
        }

        [Fact]
        public void PurchaseLedgerOptions_SavesAnExpenseAccountKeptAsTheDefaultCashAccount()
        {
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.UserID = "SYSTEM";
            // The current cash account is kept so the finally block can put it back.
            string was = Company.Query(Company.Conn, "select strNLCashCode from tblPLOptions").Rows[0][0].ToString();
            try
            {
                using (SLPLOptions form = new SLPLOptions())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    // The first save stores the values as loaded, with Yes given to any question.
                    Company.Answering("Yes", () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                    Company.Field<TextEdit>(form, "txtDefaultCashAcc").Text = "5000";
                    // Account 5000, an expense account, is then set as the default cash account
                    // and saved, again answering Yes. The test expects it to be kept.
                    Company.Answering("Yes", () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                Assert.Equal("5000", Company.Query(Company.Conn, "select strNLCashCode from tblPLOptions").Rows[0][0].ToString().Trim());
            }
            finally
            {
                // The original cash account is written back even if the assert failed.
                Company.Execute("update tblPLOptions set strNLCashCode = @Code", new SqlParameter("@Code", was));
            }
        }

        [Fact]
        public void SupplierRefund_PostsTheRefundOfTheCreditNoteIntoTheBank()
        {
            SalesPurchaseTests.AddAccount("PL", "TRF01", "Refunding supplier");
            // A credit note of 20 net, 24 with VAT, leaves the supplier owing a refund.
            SalesPurchaseTests.PostBatchPurchaseInvoice("TRF01", "TRFCRN", 20m, formName: "BatchCreditNotes", docType: "CRN");
            // The bank account 1200's net debit is read before the refund, so the change can be
            // measured.
            decimal bankBefore = SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '1200'");
            List<string> shown = null;
            OnSupplierList("TRF01", list =>
                shown = ClosingDialogs(form => form is PaymentsMadeRecevieFrom, () => Company.Call(list, "barBtnAdjstRefunds_ItemClick", list, null), form =>
                {
                    // The refund is entered as a payment of -24, the whole credit note, under
                    // folio RF1.
                    Company.Field<TextEdit>(form, "txtFolio").Text = "RF1";
                    TextEdit amount = Company.Field<TextEdit>(form, "txtPaytAmt");
                    amount.Text = "-24";
                    // Leave is called so the form takes in the amount, as tabbing out would.
                    Company.Call(form, "txtPaytAmt_Leave", amount, EventArgs.Empty);
                    // The refund is left on account (the automatic allocation spreads payments
                    // only); saying yes to the remittance advice shows it in a preview, closed unread.
                    ClosingDialogs(dialog => dialog.GetType().Name == "PreviewForm", () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }));

            DataTable refund = Company.Query(Company.Conn, "select curTotalTranAmount, strSecondDocType from tblPLTranHeader where strCustCode = 'TRF01' and strPrimaryDocType = 'P'");
            // On failure the message lists the dialogs collected, which shows why no refund header
            // was written.
            Assert.True(refund.Rows.Count == 1, string.Join(" | ", shown));
            // The refund is a single P header of second type PAN for 24.
            Assert.Equal("PAN", refund.Rows[0]["strSecondDocType"].ToString().Trim());
            Assert.Equal(24m, Convert.ToDecimal(refund.Rows[0]["curTotalTranAmount"]));
            // A refund of 24 against the credit of 24 leaves the supplier's balance at 0.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TRF01'"));
            // The bank's net debit rises by exactly the 24 refunded.
            Assert.Equal(24m, SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '1200'") - bankBefore);
        }

        [Fact]
        public void AllocationAdjustment_MatchesTheCreditNoteWithTheInvoice()
        {
            SalesPurchaseTests.AddAccount("PL", "TAA01", "Allocated supplier");
            // The invoice of 100 net is 120 with VAT, and the credit note of 20 net is 24.
            SalesPurchaseTests.PostBatchPurchaseInvoice("TAA01", "TAAINV", 100m);
            SalesPurchaseTests.PostBatchPurchaseInvoice("TAA01", "TAACRN", 20m, formName: "BatchCreditNotes", docType: "CRN");
            List<string> shown = null;
            OnSupplierList("TAA01", list =>
                shown = ClosingDialogs(form => form is PaymentAllocationAdjustment || form is PaymentReallocateForm, () => Company.Call(list, "batBtnReallocPayment_ItemClick", list, null), form =>
                {
                    // Both forms are matched, so if the button opens the other one this assert
                    // fails instead of the dialog being left open.
                    Assert.IsType<PaymentAllocationAdjustment>(form);
                    // Auto allocation matches the credit against the invoice, and the save then
                    // stores it.
                    Company.Call(form, "btnAuto_Click", form, EventArgs.Empty);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));

            Assert.Contains(shown, text => text.Contains("Allocation saved."));
            // The invoice keeps 120 - 24 = 96 unallocated.
            Assert.Equal(96m, Math.Abs(SalesPurchaseTests.Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TAA01' and strSecondDocType = 'INV'")));
            // The credit note is fully used.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TAA01' and strSecondDocType = 'CRN'"));
            // The link rows between the credit note and the invoice carry the 24 allocated.
            Assert.Equal(24m, Math.Abs(SalesPurchaseTests.Value("select sum(curAmount) from tblPLInvPaytLink where strCustCode = 'TAA01'")));
        }

        [Fact]
        public void RevalueFCAccounts_PostsTheDifferenceOfTheSuppliersForeignBalanceAtTheNewRate()
        {
            // A test currency is created at rate 2 in every rate column.
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('TRV', 'Revalued', 'T', 2, 2, 2, 'M')");
            SalesPurchaseTests.AddAccount("PL", "TRV01", "Foreign supplier", currency: "TRV");
            SalesPurchaseTests.PostBatchPurchaseInvoice("TRV01", "TRVINV", 100m);
            // The invoice of 100 net comes to 120 in the foreign currency. The host total at rate
            // 2 is kept for the difference check.
            decimal foreign = SalesPurchaseTests.Value("select sum(curFCTotalTranAmount) from tblPLTranHeader where strCustCode = 'TRV01'");
            decimal host = SalesPurchaseTests.Value("select sum(curTotalTranAmount) from tblPLTranHeader where strCustCode = 'TRV01'");
            Assert.Equal(120m, Math.Abs(foreign));

            GlobalVeriables.ModuleType = "PL";
            List<string> shown;
            using (RevalueFCAccounts form = new RevalueFCAccounts())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwCurrency");
                // The currency's row is found by value, since its place in the grid is not fixed.
                // Single fails if TRV is missing or listed twice.
                int row = Enumerable.Range(0, grid.DataRowCount).Single(i => grid.GetRowCellValue(i, "Currency").ToString() == "TRV");
                // The new rate is 2.5.
                grid.SetRowCellValue(row, "ExchangeRate", 2.5m);
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("FC transactions successfully regularised."));
            // The new rate is stored on the currency.
            Assert.Equal(2.5m, SalesPurchaseTests.Value("select curLastUprate from tblCurrencyMaster where strCurCode = 'TRV'"));
            // The host total becomes the foreign total at the new rate, rounded to 2 places: 120 ×
            // 2.5 = 300 in size.
            Assert.Equal(Math.Round(foreign * 2.5m, 2), SalesPurchaseTests.Value("select sum(curTotalTranAmount) from tblPLTranHeader where strCustCode = 'TRV01'"));
            // The added IAP and PAP postings carry exactly the difference between the new host
            // total and the old one.
            Assert.Equal(Math.Round(foreign * 2.5m, 2) - host, SalesPurchaseTests.Value("select sum(curTotalTranAmount) from tblPLTranHeader where strCustCode = 'TRV01' and strSecondDocType in ('IAP', 'PAP')"));
        }

        [Fact]
        public void RevalueFCAccounts_StoresTheNewRateOfATickedCurrencyListedAfterAnUntickedOne()
        {
            // Two currencies are created, each with a supplier and an invoice of 100 net, which is
            // 120 in the currency.
            foreach (string currency in new[] { "TRA", "TRB" })
            {
                Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values (@Code, 'Revalued', 'T', 2, 2, 2, 'M')", new SqlParameter("@Code", currency));
                SalesPurchaseTests.AddAccount("PL", currency + "01", "Foreign supplier " + currency, currency: currency);
                SalesPurchaseTests.PostBatchPurchaseInvoice(currency + "01", currency + "INV", 100m);
            }

            GlobalVeriables.ModuleType = "PL";
            string revalued;
            using (RevalueFCAccounts form = new RevalueFCAccounts())
            {
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwCurrency");
                // Only the later of the two currencies is revalued; every row above it is unticked.
                int last = Enumerable.Range(0, grid.DataRowCount).Last(i => grid.GetRowCellValue(i, "Currency").ToString().StartsWith("TR"));
                revalued = grid.GetRowCellValue(last, "Currency").ToString();
                // Every row is set: only the chosen row is ticked, and the other TR row above it
                // is unticked.
                for (int i = 0; i < grid.DataRowCount; i++)
                    grid.SetRowCellValue(i, "Revalue?", i == last);
                grid.SetRowCellValue(last, "ExchangeRate", 2.5m);
                Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty));
            }

            // The revalued supplier's host total is 120 × 2.5 = 300.
            Assert.Equal(300m, SalesPurchaseTests.Value("select sum(curTotalTranAmount) from tblPLTranHeader where strCustCode = @Code", new SqlParameter("@Code", revalued + "01")));
            // The new rate is stored for the revalued currency.
            Assert.Equal(2.5m, SalesPurchaseTests.Value("select curLastUprate from tblCurrencyMaster where strCurCode = @Code", new SqlParameter("@Code", revalued)));
        }

        [Fact]
        public void RevalueFCAccounts_OpensWithTheCurrenciesWhenTheNominalRowCountOptionIsZero()
        {
            // The row count option is kept so the finally block can restore it.
            object rows = Company.Query(Company.Conn, "select intTranRowCount from tblNlOptions").Rows[0][0];
            List<string> shown;
            List<string> currencies = new List<string>();
            try
            {
                // A row count option of 0 is the case under test: the form must still open and
                // list the currencies.
                Company.Execute("update tblNlOptions set intTranRowCount = 0");
                GlobalVeriables.ModuleType = "NL";
                using (RevalueFCAccounts form = new RevalueFCAccounts())
                {
                    shown = Company.AnsweringDialogs(() => form.Show());
                    GridView grid = Company.Field<GridView>(form, "grdvwCurrency");
                    for (int i = 0; i < grid.DataRowCount; i++)
                        currencies.Add(grid.GetRowCellValue(i, "Currency").ToString());
                }
            }
            finally
            {
                // The option is written back even if the form failed to open.
                Company.Execute("update tblNlOptions set intTranRowCount = @Rows", new SqlParameter("@Rows", rows));
            }

            // Opening raised no message.
            Assert.Empty(shown);
            // USD and EUR must be among the currencies listed.
            Assert.Contains("USD", currencies);
            Assert.Contains("EUR", currencies);
        }

        [Fact]
        public void ReallocatePayments_WithPaymentTrackingMovesPartOfTheAllocationBackToTheInvoice()
        {
            SalesPurchaseTests.AddAccount("PL", "TRP01", "Reallocated supplier");
            // The invoice of 10 net is 12 gross, and the payment CHQ7 of 12 pays it in full.
            SalesPurchaseTests.PostBatchPurchaseInvoice("TRP01", "TRPINV", 10m);
            SalesPurchaseTests.PostSupplierPayment("TRP01", "CHQ7", "12");
            // The payment is linked to the invoice for the full 12 before reallocation.
            Assert.Equal(12m, Math.Abs(SalesPurchaseTests.Value("select sum(curAmount) from tblPLInvPaytLink where strCustCode = 'TRP01'")));

            // The payment tracking flag is kept so the finally block can restore it.
            object tracking = Company.Query(Company.Conn, "select fIsUsePaymentTrack from tblPLOptions").Rows[0][0];
            List<string> shown = null;
            try
            {
                // With payment tracking on, the reallocate button is expected to open
                // PaymentReallocateForm.
                Company.Execute("update tblPLOptions set fIsUsePaymentTrack = 1");
                OnSupplierList("TRP01", list =>
                    shown = ClosingDialogs(form => form is PaymentReallocateForm || form is PaymentAllocationAdjustment, () => Company.Call(list, "batBtnReallocPayment_ItemClick", list, null), form =>
                    {
                        Assert.IsType<PaymentReallocateForm>(form);
                        GridView grid = Company.Field<GridView>(form, "grdvwReallocate");
                        // The new allocation column is found by its field name's prefix. Single
                        // fails unless exactly one column matches.
                        string column = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName.StartsWith("New Allocation")).FieldName;
                        grid.FocusedRowHandle = 0;
                        // The first row's allocation is set to 5, with that row focused so the
                        // grid treats it as edited.
                        grid.SetRowCellValue(0, column, 5m);
                        Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                    }));
            }
            finally
            {
                Company.Execute("update tblPLOptions set fIsUsePaymentTrack = @Tracking", new SqlParameter("@Tracking", tracking));
            }

            Assert.Empty(shown);
            // The link drops to 5.
            Assert.Equal(5m, Math.Abs(SalesPurchaseTests.Value("select sum(curAmount) from tblPLInvPaytLink where strCustCode = 'TRP01'")));
            // The invoice has 12 - 5 = 7 left to pay.
            Assert.Equal(7m, Math.Abs(SalesPurchaseTests.Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TRP01' and strSecondDocType = 'INV'")));
            // 7 of the payment is back to unallocated.
            Assert.Equal(7m, Math.Abs(SalesPurchaseTests.Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TRP01' and strSecondDocType = 'PYT'")));
            // The balance stays 0, because the payment and the invoice still cancel.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TRP01'"));
        }

        [Fact]
        public void ReallocatePayments_ConvertsAForeignAllocationAtTheInvoicesFullExchangeRate()
        {
            SalesPurchaseTests.AddAccount("PL", "TRX01", "Reallocated foreign supplier");
            // The foreign invoice is written straight into the table: 100 in the currency, 123.45
            // in host at rate 1.2345, nothing allocated. Its number is one more than the highest
            // number in the table, or 1 when the table is empty.
            Company.Execute("insert into tblPLTranHeader (curSLJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strVouchRef, strPrimaryDocType, strSecondDocType, curTotalTranAmount, curAllocAmount, curUnAdjustAmount, curFCTotalTranAmount, curFCAllocAmount, curFCUnAdjustAmount, curExchangeRate, datDueDate, fIsDeleted, fIsForex, fIsSelected, fIsDisputed) values ((select isnull(max(curSLJrnlNo), 0) + 1 from tblPLTranHeader), 'TRX01', @date, 1, @year, 'TRXINV', 'I', 'INV', 123.45, 0, 123.45, 100, 0, 100, 1.2345, @date, 0, 1, 0, 0)",
                new SqlParameter("@date", DateTime.Today), new SqlParameter("@year", DateTime.Today.Year));
            // The invoice's journal number is passed to the header update below.
            long invoice = Convert.ToInt64(SalesPurchaseTests.Value("select curSLJrnlNo from tblPLTranHeader where strCustCode = 'TRX01'"));
            GlobalVeriables.ModuleType = "PL";
            // The header update is called directly on its own transaction, which is committed
            // afterwards.
            using (SqlConnection conn = Connection.getDbConn())
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                new PLProperties().update_TranHeaderForINV(100m, -100m, "TRX01", invoice, tran, true, false);
                tran.Commit();
            }

            // Allocating 100 in the currency converts at the invoice's own rate: 100 × 1.2345 =
            // 123.45, the whole host amount.
            Assert.Equal(123.45m, SalesPurchaseTests.Value("select curAllocAmount from tblPLTranHeader where strCustCode = 'TRX01'"));
            // Nothing is left to pay on the invoice.
            Assert.Equal(0m, SalesPurchaseTests.Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TRX01'"));
        }

        [Fact]
        public void RevalueFCAccounts_FromTheSalesLedgerPostsTheLossOnTheCustomersForeignBalance()
        {
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('TRS', 'Revalued', 'T', 2, 2, 2, 'M')");
            SalesPurchaseTests.AddAccount("SL", "TRS01", "Foreign customer", currency: "TRS");
            // The detailed sales invoice of 100 net comes to 120 in TRS, which is 240 in host at
            // rate 2.
            PostDetailedSalesInvoice("TRS01", "TRSINV", 100m);
            Assert.Equal(240m, SalesPurchaseTests.Value("select sum(curTotalTranAmount) from tblTranHeader where strCustCode = 'TRS01'"));
            // The net debit of debtors account 1100 is read before the revaluation.
            decimal debtorsBefore = SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '1100'");

            GlobalVeriables.ModuleType = "SL";
            List<string> shown;
            using (RevalueFCAccounts form = new RevalueFCAccounts())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwCurrency");
                // Only the TRS row is ticked for revaluation.
                for (int i = 0; i < grid.DataRowCount; i++)
                    grid.SetRowCellValue(i, "Revalue?", grid.GetRowCellValue(i, "Currency").ToString() == "TRS");
                int row = Enumerable.Range(0, grid.DataRowCount).Single(i => grid.GetRowCellValue(i, "Currency").ToString() == "TRS");
                // A rate of 1.5 lowers the host value of the balance.
                grid.SetRowCellValue(row, "ExchangeRate", 1.5m);
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("FC transactions successfully regularised."));
            // The host total becomes 120 × 1.5 = 180.
            Assert.Equal(180m, SalesPurchaseTests.Value("select sum(curTotalTranAmount) from tblTranHeader where strCustCode = 'TRS01'"));
            // Debtors fall by 240 - 180 = 60.
            Assert.Equal(-60m, SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '1100'") - debtorsBefore);
        }

        [Fact]
        public void RevalueFCAccounts_FromTheNominalLedgerRevaluesAForeignAccountWhoseHostBalanceIsZero()
        {
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('ZFC', 'Revalued', 'Z', 2, 2, 2, 'M')");
            // The multi-currency flag is kept for the finally block.
            object multiCurrency = Company.Query(Company.Conn, "select fIsReqMultiCur from tblNlOptions").Rows[0][0];
            List<string> shown;
            try
            {
                // Multi-currency is switched on, so a nominal account can be given a currency.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = 1");
                GlobalVeriables.ModuleType = "NL";
                GlobalVeriables.UserID = "SYSTEM";
                GlobalVeriables.DefaultDateinLoginScreen = "S";
                // With IsOnEdit false, the form adds a new account.
                AddNLAccount.IsOnEdit = false;
                using (AddNLAccount form = new AddNLAccount())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Company.Field<TextEdit>(form, "txtAcc").Text = "ZF01";
                    Company.Field<TextEdit>(form, "txtName").Text = "Foreign bank";
                    Company.Field<TextEdit>(form, "txtGroup").Text = "CA";
                    Company.Field<TextEdit>(form, "txtCurrency").Text = "ZFC";
                    // Saving the account with a currency also creates its mirror account, which
                    // the journals below post to.
                    Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                // 100 in at rate 2 and 50 out at rate 4 leave 50 in the currency and nothing in pounds
                foreach (decimal[] move in new[] { new[] { 2m, 100m }, new[] { 4m, -50m } })
                {
                    // The rate is changed before each journal, so each move converts at its own
                    // rate: 100 × 2 = 200 debit, then 50 × 4 = 200 credit.
                    Company.Execute("update tblCurrencyMaster set curLastUprate = @Rate where strCurCode = 'ZFC'", new SqlParameter("@Rate", move[0]));
                    using (Journal form = new Journal())
                    {
                        Company.AnsweringDialogs(() => form.Show());
                        Company.Field<TextEdit>(form, "txtDescription").Text = "ZF move";
                        TextEdit currency = Company.Field<TextEdit>(form, "txtCurrency");
                        currency.Text = "ZFC";
                        // Leave is called so the journal takes in the currency before lines are
                        // entered.
                        Company.AnsweringDialogs(() => Company.Call(form, "txtCurrency_Leave", currency, EventArgs.Empty));
                        GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                        Company.AnsweringDialogs(() =>
                        {
                            grid.FocusedRowHandle = 0;
                            grid.SetRowCellValue(0, "A/C", "ZF01");
                            // A positive move debits ZF01 and credits 3000; a negative move
                            // reverses the sides. Both use the absolute amount.
                            grid.SetRowCellValue(0, move[1] > 0 ? "Debit" : "Credit", Math.Abs(move[1]));
                            grid.FocusedRowHandle = 1;
                            grid.SetRowCellValue(1, "A/C", "3000");
                            grid.SetRowCellValue(1, move[1] > 0 ? "Credit" : "Debit", Math.Abs(move[1]));
                        });
                        Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                    }
                }
                // The journals post on the account's mirror, whose code is read from
                // tblAccountMaster.
                string mirror = Company.Query(Company.Conn, "select strMAccCode from tblAccountMaster where strNLAccCode = 'ZF01'").Rows[0][0].ToString().Trim();
                // The foreign side is 100 - 50 = 50.
                Assert.Equal(50m, SalesPurchaseTests.Value("select sum(curFCDr) - sum(curFCCr) from tblNlTran where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror)));
                // The host side is 200 - 200 = 0.
                Assert.Equal(0m, SalesPurchaseTests.Value("select sum(curDr) - sum(curCr) from tblNlTran where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror)));
                // The mirror's net year-to-date figure is read before the revaluation.
                decimal mirrorBefore = SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror));

                using (RevalueFCAccounts form = new RevalueFCAccounts())
                {
                    shown = Company.AnsweringDialogs(() => form.Show());
                    GridView grid = Company.Field<GridView>(form, "grdvwCurrency");
                    // Only the ZFC row is ticked for revaluation.
                    for (int i = 0; i < grid.DataRowCount; i++)
                        grid.SetRowCellValue(i, "Revalue?", grid.GetRowCellValue(i, "Currency").ToString() == "ZFC");
                    int row = Enumerable.Range(0, grid.DataRowCount).Single(i => grid.GetRowCellValue(i, "Currency").ToString() == "ZFC");
                    grid.SetRowCellValue(row, "ExchangeRate", 2.5m);
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty)));
                }

                Assert.Contains(shown, text => text.Contains("FC transactions successfully regularised."));
                // The 50 in the currency at 2.5 is worth 125 against a host balance of 0, so the
                // whole 125 is posted.
                Assert.Equal(125m, SalesPurchaseTests.Value("select sum(curDr) - sum(curCr) from tblNlTran where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror)));
                // The year summary of the mirror rises by the same 125.
                Assert.Equal(125m, SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror)) - mirrorBefore);
            }
            finally
            {
                // The multi-currency flag is put back even if an assert failed.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = @Multi", new SqlParameter("@Multi", multiCurrency));
            }
        }

        [Fact]
        public void NominalAccountDelete_RefusesAForeignAccountWhoseMirrorHasPostings()
        {
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('DFC', 'Deleted', 'D', 2, 2, 2, 'M')");
            object multiCurrency = Company.Query(Company.Conn, "select fIsReqMultiCur from tblNlOptions").Rows[0][0];
            List<string> shown;
            try
            {
                // Multi-currency is switched on, so DF01 can be given the currency DFC.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = 1");
                GlobalVeriables.ModuleType = "NL";
                GlobalVeriables.UserID = "SYSTEM";
                GlobalVeriables.DefaultDateinLoginScreen = "S";
                AddNLAccount.IsOnEdit = false;
                using (AddNLAccount form = new AddNLAccount())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Company.Field<TextEdit>(form, "txtAcc").Text = "DF01";
                    Company.Field<TextEdit>(form, "txtName").Text = "Foreign bank";
                    Company.Field<TextEdit>(form, "txtGroup").Text = "CA";
                    Company.Field<TextEdit>(form, "txtCurrency").Text = "DFC";
                    Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                // a journal in the foreign currency, which posts on the account's mirror
                using (Journal form = new Journal())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Company.Field<TextEdit>(form, "txtDescription").Text = "DF deposit";
                    TextEdit currency = Company.Field<TextEdit>(form, "txtCurrency");
                    currency.Text = "DFC";
                    Company.AnsweringDialogs(() => Company.Call(form, "txtCurrency_Leave", currency, EventArgs.Empty));
                    GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                    Company.AnsweringDialogs(() =>
                    {
                        grid.FocusedRowHandle = 0;
                        grid.SetRowCellValue(0, "A/C", "DF01");
                        // The journal debits DF01 with 100 and credits 3000 with 100.
                        grid.SetRowCellValue(0, "Debit", 100m);
                        grid.FocusedRowHandle = 1;
                        grid.SetRowCellValue(1, "A/C", "3000");
                        grid.SetRowCellValue(1, "Credit", 100m);
                    });
                    Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }

                // The form is reopened in edit mode on DF01, where btnCancel_Click deletes the
                // account once the Yes answer is given.
                AddNLAccount.IsOnEdit = true;
                AddNLAccount.selectedCode = "DF01";
                using (AddNLAccount form = new AddNLAccount())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    shown = Company.Answering("Yes", () => Company.Call(form, "btnCancel_Click", form, EventArgs.Empty));
                }
            }
            finally
            {
                // The multi-currency flag is restored before the asserts run.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = @Multi", new SqlParameter("@Multi", multiCurrency));
            }

            // The delete is refused because of the postings.
            Assert.Contains(shown, text => text.Contains("used in transaction"));
            // Both rows remain: the account itself and the row linked to it through strMAccCode.
            Assert.Equal(2m, SalesPurchaseTests.Value("select count(*) from tblAccountMaster where strNLAccCode = 'DF01' or strMAccCode = 'DF01'"));
        }

        [Fact]
        public void RevalueFCAccounts_FromTheNominalLedgerPostsTheGainOnAForeignAccountToTheForexAccount()
        {
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('LFC', 'Revalued', 'L', 2, 2, 2, 'M')");
            object multiCurrency = Company.Query(Company.Conn, "select fIsReqMultiCur from tblNlOptions").Rows[0][0];
            List<string> shown;
            try
            {
                Company.Execute("update tblNlOptions set fIsReqMultiCur = 1");
                GlobalVeriables.ModuleType = "NL";
                GlobalVeriables.UserID = "SYSTEM";
                GlobalVeriables.DefaultDateinLoginScreen = "S";
                // the foreign account is added as New on the Nominal page adds it (with its mirror)
                AddNLAccount.IsOnEdit = false;
                using (AddNLAccount form = new AddNLAccount())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Company.Field<TextEdit>(form, "txtAcc").Text = "LF01";
                    Company.Field<TextEdit>(form, "txtName").Text = "Foreign bank";
                    Company.Field<TextEdit>(form, "txtGroup").Text = "CA";
                    Company.Field<TextEdit>(form, "txtCurrency").Text = "LFC";
                    Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                // a journal in the foreign currency at rate 2: 100 into the account
                using (Journal form = new Journal())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Company.Field<TextEdit>(form, "txtDescription").Text = "LF deposit";
                    TextEdit currency = Company.Field<TextEdit>(form, "txtCurrency");
                    currency.Text = "LFC";
                    Company.AnsweringDialogs(() => Company.Call(form, "txtCurrency_Leave", currency, EventArgs.Empty));
                    GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                    Company.AnsweringDialogs(() =>
                    {
                        grid.FocusedRowHandle = 0;
                        grid.SetRowCellValue(0, "A/C", "LF01");
                        grid.SetRowCellValue(0, "Debit", 100m);
                        grid.FocusedRowHandle = 1;
                        grid.SetRowCellValue(1, "A/C", "3000");
                        grid.SetRowCellValue(1, "Credit", 100m);
                    });
                    Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                string mirror = Company.Query(Company.Conn, "select strMAccCode from tblAccountMaster where strNLAccCode = 'LF01'").Rows[0][0].ToString().Trim();
                // 100 in the currency at rate 2 posts a host debit of 200 on the mirror in LFC.
                Assert.Equal(200m, SalesPurchaseTests.Value("select sum(curDr) from tblNlTran where strNlAccCode = @Mirror and strCurrencyCode = 'LFC'", new SqlParameter("@Mirror", mirror)));
                decimal mirrorBefore = SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror));
                // The net debit of forex account 7900 is read before the revaluation, so its
                // change can be measured.
                decimal forexBefore = SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '7900'");

                using (RevalueFCAccounts form = new RevalueFCAccounts())
                {
                    shown = Company.AnsweringDialogs(() => form.Show());
                    GridView grid = Company.Field<GridView>(form, "grdvwCurrency");
                    for (int i = 0; i < grid.DataRowCount; i++)
                        grid.SetRowCellValue(i, "Revalue?", grid.GetRowCellValue(i, "Currency").ToString() == "LFC");
                    int row = Enumerable.Range(0, grid.DataRowCount).Single(i => grid.GetRowCellValue(i, "Currency").ToString() == "LFC");
                    grid.SetRowCellValue(row, "ExchangeRate", 2.5m);
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty)));
                }

                Assert.Contains(shown, text => text.Contains("FC transactions successfully regularised."));
                Assert.Equal(2.5m, SalesPurchaseTests.Value("select curLastUprate from tblCurrencyMaster where strCurCode = 'LFC'"));
                // The revaluation journal is the newest one described as Forex-Revalue.
                decimal journal = SalesPurchaseTests.Value("select max(curNlJrnlNo) from tblJournalDescHead where strNlJrnlDesc = 'Forex-Revalue'");
                // At 2.5 the 100 are worth 250, a gain of 250 - 200 = 50, which the journal debits
                // to the mirror.
                Assert.Equal(50m, SalesPurchaseTests.Value("select sum(curDr) - sum(curCr) from tblNlTran where curNlJrnlNo = @No and strNlAccCode = @Mirror", new SqlParameter("@No", journal), new SqlParameter("@Mirror", mirror)));
                // The same 50 is credited to forex account 7900.
                Assert.Equal(-50m, SalesPurchaseTests.Value("select sum(curDr) - sum(curCr) from tblNlTran where curNlJrnlNo = @No and strNlAccCode = '7900'", new SqlParameter("@No", journal)));
                // The year summaries move by the same amounts: the mirror rises by 50 and account
                // 7900 falls by 50.
                Assert.Equal(50m, SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = @Mirror", new SqlParameter("@Mirror", mirror)) - mirrorBefore);
                Assert.Equal(-50m, SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '7900'") - forexBefore);
            }
            finally
            {
                // The multi-currency flag is restored even if an assert failed.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = @Multi", new SqlParameter("@Multi", multiCurrency));
            }
        }
    }
}
