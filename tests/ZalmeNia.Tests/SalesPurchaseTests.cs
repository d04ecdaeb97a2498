/*
 * Drives the sales (SL) and purchase (PL) ledger screens as a user would, then checks what they
 * wrote to the database. Forms are created and shown, their private editors are reached by field
 * name through Company.Field, and their event handlers are called by name through Company.Call.
 * The results are read back with Value and Company.Query. Every test makes its own accounts with
 * AddAccount and posts through shared helpers such as PostDetailedInvoice,
 * PostBatchPurchaseInvoice, PostSupplierPayment and PostCustomerReceipt. Because other tests post
 * to the same nominal accounts, sums are compared as differences from a value read beforehand, or
 * are limited to the test's own account codes. GlobalVeriables and several static fields on the
 * forms are shared by every test, so each helper sets the ones its screen reads before creating
 * that screen, and tests that change option rows restore them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The sales and purchase ledger jobs, run through the forms and classes their ribbon
    /// buttons open, on accounts of their own (codes starting with T).
    /// </summary>
    public class SalesPurchaseTests
    {
        /// <summary>Adds a customer (SL) or supplier (PL) through the account form, as New does.</summary>
        internal static void AddAccount(string module, string code, string name, bool payByBacs = false, string currency = null)
        {
            // The module is static and shared, so it is set before the form exists. It decides
            // whether the new account is a customer or a supplier, instead of leaving whatever an
            // earlier test set.
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.UserID = "SYSTEM";
            // IsOnEdit is static on AddSLPL, and the special-price test sets it to true to open an
            // existing customer. It is cleared here so that this form adds a new account rather
            // than loading the code left over from that test.
            AddSLPL.IsOnEdit = false;
            // Any module other than "SL" gives the form the Supplier caption. The purchase tests
            // pass "PL".
            using (AddSLPL form = new AddSLPL { IsAdding = true, Text = module == "SL" ? "Customer" : "Supplier" })
            {
                // The form is shown before its fields are filled, which is the order a user meets
                // it in.
                form.Show();
                Company.Field<TextEdit>(form, "txtAcc").Text = code;
                Company.Field<TextEdit>(form, "txtName").Text = name;
                // The pay-by-BACS box is ticked only when asked. The BACS transfer and
                // payment-statistics tests need it ticked, and every other account keeps the
                // form's default.
                if (payByBacs)
                    Company.Field<CheckEdit>(form, "chkPayByBacs").Checked = true;
                // A null currency leaves the form's own default. The foreign-currency tests pass
                // "EUR" here.
                if (currency != null)
                    Company.Field<TextEdit>(form, "txtCurrency").Text = currency;
                // The save runs inside AnsweringDialogs so that any message box it raises is
                // answered and does not block the test.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Returns the first column of the first row of a query as a decimal. No rows, or a NULL in
        /// that cell, gives 0. A SQL sum over no matching rows is NULL, so a nominal account nobody
        /// has posted to yet reads as 0, and a later difference still gives the whole posting.
        /// Counts come back as integers and are converted, which is why the assertions compare them
        /// with values such as 1m.
        /// </summary>
        internal static decimal Value(string sql, params SqlParameter[] parameters)
        {
            DataTable table = Company.Query(Company.Conn, sql, parameters);
            // The row count is checked first, so Rows[0] is never read from an empty table.
            return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? 0m : Convert.ToDecimal(table.Rows[0][0]);
        }

        /// <summary>
        /// Enters one line of a detailed invoice as a user does (account, then nominal, net and
        /// VAT code in the grid) and saves it, answering its dialogs; returns the messages the save showed.
        /// </summary>
        private static List<string> PostDetailedInvoice(string module, string account, string reference, string nominal, decimal net, string vatCode)
        {
            // The same DetailedInvoice class also serves the cash invoice test, which sets
            // "CashInvoice" and "CSN" here instead. These three shared values therefore decide
            // which document the form produces, and they are set before the form is constructed.
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.FormName = "DetailInvoice";
            GlobalVeriables.curDocType = "INV";
            using (DetailedInvoice form = new DetailedInvoice { IsSales = true })
            {
                // Showing the form runs its load, which can raise messages of its own, so it is
                // wrapped like the save.
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtAccount = Company.Field<TextEdit>(form, "txtAccount");
                txtAccount.Text = account;
                // Setting Text from code raises no focus events, so the Leave handler is called
                // directly. This runs what leaving the account box runs for a user, before any
                // line is entered.
                Company.AnsweringDialogs(() => Company.Call(form, "txtAccount_Leave", txtAccount, EventArgs.Empty));
                Company.Field<TextEdit>(form, "txtReference").Text = reference;
                // The grid lines go in only after the account has been taken by the Leave handler
                // above.
                GridView grid = Company.Field<GridView>(form, "grdvwSalesInvoice");
                Company.AnsweringDialogs(() =>
                {
                    // Focus moves to the row before its cells are set, as a user's typing would
                    // put it there.
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "NL A/C", nominal);
                    // The net column's field name is read from the form's own "net" field rather
                    // than written out here, so the helper follows whatever the form names that
                    // column.
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), net);
                    // The VAT code goes in last, after the net. The test of a VAT code picked on
                    // an empty line shows that the code works on the amounts already present. For
                    // example, net 100 with code S becomes VAT 20 and gross 120, which the first
                    // test asserts.
                    grid.SetRowCellValue(0, "VAT", vatCode);
                });
                // The save's messages are the helper's result. Most callers assert the list is
                // empty, because an error during posting shows up there as a message.
                return Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>Enters one line of a batch purchase invoice (nominal 5000, standard VAT) and saves it, or stores it for later posting.</summary>
        internal static void PostBatchPurchaseInvoice(string supplier, string reference, decimal net, string button = "btnSave_Click", string formName = "BatchInvoice", string docType = "INV")
        {
            // The form name and document type are parameters, so the same BatchInvoice screen
            // posts credit notes when called with "BatchCreditNotes" and "CRN", as the credit note
            // test does.
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.FormName = formName;
            GlobalVeriables.curDocType = docType;
            using (BatchInvoice form = new BatchInvoice())
            {
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwBatchInv");
                Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Account", supplier);
                    grid.SetRowCellValue(0, "Reference", reference);
                    // Every batch line goes to nominal 5000 with VAT code S. A net of 200
                    // therefore becomes 40 VAT and 240 gross, which the batch posting test checks.
                    grid.SetRowCellValue(0, "NL A/C", "5000");
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), net);
                    grid.SetRowCellValue(0, "VAT", "S");
                });
                // The default button posts the batch. Passing "btnStore_Click" instead keeps the
                // line in tblTempStoreInv, unposted, for Post Hold Invoices to pick up later.
                Company.AnsweringDialogs(() => Company.Call(form, button, form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Runs a step that opens dialogs of its own (a report, an options form), closing each as
        /// soon as it shows, after reading it with look when given; message boxes are answered.
        /// </summary>
        internal static List<string> ClosingDialogs(Func<Form, bool> isDialog, Action step, Action<Form> look = null)
        {
            // A Windows Forms timer ticks on the UI thread's message loop. It therefore keeps
            // firing while a modal dialog opened inside step runs its own loop, checking every 300
            // ms. Leaving the using block disposes it, so it stops once step returns.
            using (Timer closer = new Timer { Interval = 300 })
            {
                closer.Tick += (sender, e) =>
                {
                    // At most one matching form is handled per tick. If a step opens several
                    // dialogs, each waits for a later tick.
                    foreach (Form form in Application.OpenForms)
                    {
                        // Hidden forms are passed over, as are forms the predicate rejects, such
                        // as the options form the step was called on.
                        if (!form.Visible || !isDialog(form))
                            continue;
                        // The dialog is read before it is closed, because closing a modeless form
                        // disposes it and its controls.
                        if (look != null)
                            look(form);
                        form.Close();
                        break;
                    }
                };
                closer.Start();
                // If no matching dialog ever opens, the timer finds nothing, the step simply runs
                // to its end, and only the answered messages come back.
                return Company.AnsweringDialogs(step);
            }
        }

        [Fact]
        public void DetailedSalesInvoice_PostsToTheCustomerTheNominalLedgerAndVat()
        {
            AddAccount("SL", "TDI01", "Detailed invoice customer");
            // Other tests also post sales to 4000 and VAT to 2200, so each total is read now and
            // the posting is checked as a difference. Sales and output VAT are credits, so each
            // total is credits minus debits.
            decimal salesBefore = Value("select sum(curYTDCr) - sum(curYTDDr) from tblAccountSummary where strNlAccCode = '4000'");
            decimal vatBefore = Value("select sum(curYTDCr) - sum(curYTDDr) from tblAccountSummary where strNlAccCode = '2200'");

            // The save shows no message: a step after the posting that throws shows "An error occurred while saving invoice."
            Assert.Empty(PostDetailedInvoice("SL", "TDI01", "TDIREF", "4000", 100m, "S"));

            DataTable header = Company.Query(Company.Conn, "select curTotalTranAmount, curUnAdjustAmount, strSecondDocType from tblTranHeader where strCustCode = 'TDI01'");
            // The account is new to this test, so exactly one header row belongs to it.
            Assert.Single(header.Rows);
            // Net 100 plus VAT at code S makes 120. The unadjusted amount is the full 120 because
            // nothing has been allocated against the invoice yet.
            Assert.Equal(120m, Convert.ToDecimal(header.Rows[0]["curTotalTranAmount"]));
            Assert.Equal(120m, Convert.ToDecimal(header.Rows[0]["curUnAdjustAmount"]));
            // The customer's balance is 120, the invoice's gross.
            Assert.Equal(120m, Value("select curCustBal from tblCustomerMaster where strCustCode = 'TDI01'"));
            // The sales account grows by the net only, 100, and the VAT account by the other 20.
            Assert.Equal(100m, Value("select sum(curYTDCr) - sum(curYTDDr) from tblAccountSummary where strNlAccCode = '4000'") - salesBefore);
            Assert.Equal(20m, Value("select sum(curYTDCr) - sum(curYTDDr) from tblAccountSummary where strNlAccCode = '2200'") - vatBefore);
            // The invoice screen opens again on the list of posted invoices, bound by transaction number.
            GlobalVeriables.ModuleType = "SL";
            Assert.True(new SalesInvoiceEntry().getInvoiceList("I", "INV").Tables[0].Columns.Contains("curSlJrnlNo"));
        }

        [Fact]
        public void DetailedSalesInvoice_ItsJournalCarriesTheEntryNumberOfTheInvoice()
        {
            // Its own customer code lets the journal be found by its description alone.
            AddAccount("SL", "TDJ01", "Journal entry customer");

            Assert.Empty(PostDetailedInvoice("SL", "TDJ01", "TDJREF", "4000", 50m, "S"));

            // The entry number is read from the header the save wrote, whatever number that turned
            // out to be.
            decimal entry = Value("select curSLJrnlNo from tblTranHeader where strCustCode = 'TDJ01'");
            // The pattern matches on the end of the description, so the entry number at its start
            // can be any value.
            DataTable journal = Company.Query(Company.Conn, "select curSLJrnlNo, strNlJrnlDesc from tblJournalDescHead where strNlJrnlDesc like '% INV TDJ01'");
            Assert.Single(journal.Rows);
            Assert.Equal(entry, Convert.ToDecimal(journal.Rows[0]["curSLJrnlNo"]));
            // The expected text is built from the header's own entry number. decimal.ToInt64 drops
            // the fraction of the money-typed column, so entry 57 would give "S57 INV TDJ01", with
            // no decimal point.
            Assert.Equal("S" + decimal.ToInt64(entry) + " INV TDJ01", journal.Rows[0]["strNlJrnlDesc"].ToString().Trim());
        }

        [Fact]
        public void DetailedSalesInvoice_EndOfMonthTermsRunFromTheLastDayOfTheInvoiceMonth()
        {
            AddAccount("SL", "TEM01", "End of month customer");
            // The terms are written straight into the customer row: ten pay days counted from the
            // end of the month.
            Company.Execute("update tblCustomerMaster set PayDays = 10, PayMonths = 'End of Month' where strCustCode = 'TEM01'");
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.FormName = "DetailInvoice";
            GlobalVeriables.curDocType = "INV";
            using (DetailedInvoice form = new DetailedInvoice { IsSales = true })
            {
                Company.AnsweringDialogs(() => form.Show());
                // The date is set before the account, as text in the current culture's short date
                // format, so that it reads back as the same day when the due date is worked out.
                Company.AnsweringDialogs(() => Company.Field<DateEdit>(form, "dateEditDate").Text = new DateTime(2026, 1, 31).ToShortDateString());
                // Only the account's text is set here, with no Leave call. The due date checked
                // next must follow from that change alone.
                Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtAccount").Text = "TEM01");

                // 31 January ends its month, so ten days on is 10 February
                Assert.Equal(new DateTime(2026, 2, 10), Convert.ToDateTime(Company.Field<DateEdit>(form, "dateEditDueDate").Text));
            }
        }

        [Fact]
        public void DetailedSalesInvoice_AVatCodePickedOnANewLineBeforeItsAmountsGivesZeroAmounts()
        {
            AddAccount("SL", "TVF01", "Fresh line customer");
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.FormName = "DetailInvoice";
            GlobalVeriables.curDocType = "INV";
            using (DetailedInvoice form = new DetailedInvoice { IsSales = true })
            {
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtAccount = Company.Field<TextEdit>(form, "txtAccount");
                txtAccount.Text = "TVF01";
                Company.AnsweringDialogs(() => Company.Call(form, "txtAccount_Leave", txtAccount, EventArgs.Empty));
                GridView grid = Company.Field<GridView>(form, "grdvwSalesInvoice");
                // The net and gross column names are read from the form's fields, as the helper
                // above does for net.
                string net = Company.Field<string>(form, "net");
                string gross = Company.Field<string>(form, "gross");
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "NL A/C", "4000");
                    grid.SetRowCellValue(0, net, 100m);
                    // Row 0 gets its amounts before its VAT code, so it is complete when focus
                    // moves on.
                    grid.SetRowCellValue(0, "VAT", "S");
                    // Row 1 gets only a VAT code, with no nominal or net before it.
                    grid.FocusedRowHandle = 1;
                    grid.SetRowCellValue(1, "VAT", "S");
                });

                // Picking the code on the empty line raises no message.
                Assert.Empty(shown);
                // The new line's net and gross both read 0, and it takes nothing from the row
                // above.
                Assert.Equal(0m, Convert.ToDecimal(grid.GetRowCellValue(1, net)));
                Assert.Equal(0m, Convert.ToDecimal(grid.GetRowCellValue(1, gross)));
            }
        }

        [Fact]
        public void CashInvoice_DeletedWithoutTheNominalLinkTakesItsReceiptWithIt()
        {
            AddAccount("SL", "TCD01", "Cash deleted customer");
            // The nominal link option is shared by every test, so its value is kept here and put
            // back in the finally block.
            object linked = Company.Query(Company.Conn, "select fIsLinkedWithNL from tblSLOptions").Rows[0][0];
            List<string> shown;
            decimal posted;
            try
            {
                // The update has no where clause, so every row of tblSLOptions has the link turned
                // off for the posting and the delete.
                Company.Execute("update tblSLOptions set fIsLinkedWithNL = 0");
                GlobalVeriables.ModuleType = "SL";
                GlobalVeriables.FormName = "CashInvoice";
                // The same DetailedInvoice form becomes a cash invoice through the form name and
                // the CSN document type.
                GlobalVeriables.curDocType = "CSN";
                using (DetailedInvoice form = new DetailedInvoice { IsSales = true })
                {
                    Company.AnsweringDialogs(() => form.Show());
                    TextEdit txtAccount = Company.Field<TextEdit>(form, "txtAccount");
                    txtAccount.Text = "TCD01";
                    Company.AnsweringDialogs(() => Company.Call(form, "txtAccount_Leave", txtAccount, EventArgs.Empty));
                    Company.Field<TextEdit>(form, "txtReference").Text = "TCDREF";
                    // Cash sales are paid into a bank account, here 1200, which is why this line
                    // needs no nominal account of its own.
                    Company.Field<TextEdit>(form, "txtBankAccount").Text = "1200";
                    GridView grid = Company.Field<GridView>(form, "grdvwSalesInvoice");
                    Company.AnsweringDialogs(() =>
                    {
                        grid.FocusedRowHandle = 0;
                        grid.SetRowCellValue(0, Company.Field<string>(form, "net"), 10m);
                        grid.SetRowCellValue(0, "VAT", "S");
                    });
                    Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                // The count is taken after the first form is disposed. The existing comment below
                // explains why it is two.
                posted = Value("select count(*) from tblTranHeader where strCustCode = 'TCD01'");
                using (DetailedInvoice form = new DetailedInvoice { IsSales = true })
                {
                    Company.AnsweringDialogs(() => form.Show());
                    // A second form opens, and its handler for the first-entry button is called
                    // with null sender and arguments.
                    Company.AnsweringDialogs(() => Company.Call(form, "btnFirst_ItemClick", null, null));
                    // Answering replies Yes to the confirmation that the cancel button raises, and
                    // collects the messages that follow.
                    shown = Company.Answering("Yes", () => Company.Call(form, "btnCancel_Click", form, EventArgs.Empty));
                }
            }
            finally
            {
                // The option is restored even if a step above throws. The value goes back as a
                // parameter, so whatever was read, including a DBNull, is written back unchanged.
                Company.Execute("update tblSLOptions set fIsLinkedWithNL = @Linked", new SqlParameter("@Linked", linked));
            }

            // the cash sale and the receipt paired with it under the next entry number
            Assert.Equal(2m, posted);
            Assert.Contains(shown, text => text.Contains("Entry has deleted successfully."));
            // Both rows are gone, so deleting the cash sale also deleted its paired receipt.
            Assert.Equal(0m, Value("select count(*) from tblTranHeader where strCustCode = 'TCD01'"));
        }

        [Fact]
        public void DetailedInvoiceEdit_TakesTheDividedAmountOffTheMirrorAccount()
        {
            // A currency of its own, with every rate at 2 and conversion method 'D'. The test name
            // reads this as dividing by the rate.
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('TDV', 'Divided', 'D', 2, 2, 2, 'D')");
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strCurCode, curCustBal) values ('TMD01', 'Divided customer', 'TDV', 0)");
            // The mirror customer is in the company's host currency and names TMD01 as its mirror
            // account.
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strCurCode, curCustBal, strMirrorAccCode) values ('TMD02', 'Mirror customer', (select strHostCurCode from tblNLOptions), 0, 'TMD01')");
            // UpdateCustSummaryForEdit takes a header table. An in-memory table with only the
            // columns set here stands in for an invoice of TMD01 at rate 2 in the current year.
            DataTable header = new DataTable();
            header.Columns.Add("curExchangeRate", typeof(decimal));
            header.Columns.Add("strCurrencyCode", typeof(string));
            header.Columns.Add("strCustCode", typeof(string));
            header.Columns.Add("intYearNo", typeof(int));
            header.Columns.Add("curTotalTranAmount", typeof(decimal));
            header.Rows.Add(2m, "TDV", "TMD01", DateTime.Today.Year, 120m);
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.FormName = "DetailInvoice";
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                // The update runs inside a transaction that is committed before Value reads on its
                // own connection. Without the commit, disposing the connection would roll the
                // change back.
                SqlTransaction tran = conn.BeginTransaction();
                new SLCustListProperties().UpdateCustSummaryForEdit(tran, true, header, 100m);
                tran.Commit();
            }

            // The amount passed was 100 at rate 2. Dividing gives 50, taken off the mirror
            // customer's zero balance to leave -50.
            Assert.Equal(-50m, Value("select curCustBal from tblCustomerMaster where strCustCode = 'TMD02'"));
        }

        [Fact]
        public void PurchaseSecondaryAnalysisCodes_AddsTheCodeToThePurchaseLedgerListOnly()
        {
            // SLPLAnalysisCodes reads this static name to know which ledger's code list it edits,
            // so it is set before the form is constructed.
            SLPLAnalysisCodes.SLPLFormName = "PLSecAnalysis";
            using (SLPLAnalysisCodes form = new SLPLAnalysisCodes())
            {
                Company.AnsweringDialogs(() => form.Show());
                // Add clears the form for a new code. The fields are filled after it and kept by
                // the handler named btnEdit_Click.
                Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtCode").Text = "TPLA1";
                Company.Field<TextEdit>(form, "txtDes").Text = "Purchase department";
                Company.Field<TextEdit>(form, "txtNLAccCode").Text = "5000";
                List<string> shown = Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty));
                Assert.Empty(shown);
            }

            // The purchase code is stored in tblPLAnalMaster with type 'LA', and its nominal
            // account is kept with it.
            DataTable code = Company.Query(Company.Conn, "select strAnalDesc, strNLAccCode from tblPLAnalMaster where strAnalCode = 'TPLA1' and strAnalType = 'LA'");
            Assert.Single(code.Rows);
            Assert.Equal("5000", code.Rows[0]["strNLAccCode"].ToString().Trim());
            // No row appears in the sales list, so the code went to the purchase ledger only.
            Assert.Empty(Company.Query(Company.Conn, "select 1 from tblSLAnalMaster where strAnalCode = 'TPLA1'").Rows);
        }

        [Fact]
        public void BatchPurchaseInvoice_PostsToTheSupplierTheNominalLedgerAndVat()
        {
            AddAccount("PL", "TBP01", "Batch invoice supplier");
            // Purchases and input VAT are debits, so these totals are debits minus credits, read
            // before posting because other tests post to the same accounts.
            decimal purchasesBefore = Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '5000'");
            decimal vatBefore = Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '2201'");
            PostBatchPurchaseInvoice("TBP01", "TBPREF", 200m);

            DataTable header = Company.Query(Company.Conn, "select curTotalTranAmount, strSecondDocType from tblPLTranHeader where strCustCode = 'TBP01'");
            Assert.Single(header.Rows);
            // Math.Abs lets the check hold whichever sign the purchase ledger stores. Net 200 plus
            // 40 VAT gives 240.
            Assert.Equal(240m, Math.Abs(Convert.ToDecimal(header.Rows[0]["curTotalTranAmount"])));
            Assert.Equal(240m, Math.Abs(Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TBP01'")));
            // Purchases grow by the net, 200, and input VAT on 2201 by the other 40.
            Assert.Equal(200m, Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '5000'") - purchasesBefore);
            Assert.Equal(40m, Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '2201'") - vatBefore);
        }

        [Fact]
        public void BatchPurchaseInvoice_WorksOutTheLineAfterAPeriodTypedWithoutASlash()
        {
            AddAccount("PL", "TBS01", "Batch period supplier");
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.FormName = "BatchInvoice";
            GlobalVeriables.curDocType = "INV";
            List<string> shown;
            using (BatchInvoice form = new BatchInvoice())
            {
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwBatchInv");
                shown = Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Account", "TBS01");
                    // The period the grid filled in for the account is kept, so that it can be
                    // typed back afterwards.
                    string period = grid.GetRowCellValue(0, "Period").ToString();
                    // "12" is typed with no slash and then replaced by the original period. The
                    // line must still be worked out and saved after that edit.
                    grid.SetRowCellValue(0, "Period", "12");
                    grid.SetRowCellValue(0, "Period", period);
                    grid.SetRowCellValue(0, "Reference", "TBSREF");
                    grid.SetRowCellValue(0, "NL A/C", "5000");
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), 200m);
                    grid.SetRowCellValue(0, "VAT", "S");
                });
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            // Contains is case-sensitive here, so only messages with a lower-case "error" in them
            // count.
            Assert.DoesNotContain(shown, text => text.Contains("error"));
            // The sum covers every header row of the supplier. A single saved line gives 240, and
            // no second posting of the same line happened.
            Assert.Equal(240m, Math.Abs(Value("select sum(curTotalTranAmount) from tblPLTranHeader where strCustCode = 'TBS01'")));
        }

        [Fact]
        public void LedgerCard_ShowsTheCustomersInvoiceWithItsAmount()
        {
            AddAccount("SL", "TLC01", "Ledger card customer");
            // Net 50 at code S gives a 60 invoice, which the card must show.
            PostDetailedInvoice("SL", "TLC01", "TLCREF", "4000", 50m, "S");
            // The report globals are set before the filter form is created, because that form and
            // the card it opens read them.
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.ReportType = "SL";
            GlobalVeriables.subReportName = "LedgerCard";
            DataTable card = null;
            List<string> shown;
            using (LedgerCardFilterForm filter = new LedgerCardFilterForm())
            {
                shown = Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtFromCust").Text = "TLC01";
                Company.Field<TextEdit>(filter, "txtToCust").Text = "TLC01";
                // The card opens as a dialog: its rows are read and it is closed as a user would.
                shown.AddRange(ClosingDialogs(form => form is rptgrdLedgerCard, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    ledgerCard => card = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(ledgerCard, "grdLedgerCard").DataSource).ToTable()));
            }

            Assert.Empty(shown);
            Assert.NotNull(card);
            // The column names of the card are not fixed by the test, so the reference may appear
            // in any column of a row.
            Assert.Contains(card.AsEnumerable(), row => row.ItemArray.Any(value => value.ToString().Trim() == "TLCREF"));
            decimal amount;
            // Cells that do not parse as decimals are skipped. The invoice's gross of 60 must
            // appear in some row.
            Assert.Contains(card.AsEnumerable(), row => row.ItemArray.Any(value => decimal.TryParse(value.ToString(), out amount) && amount == 60m));
        }

        [Fact]
        public void LedgerCard_ShowsAnInvoiceWhoseDisputedFlagIsEmpty()
        {
            AddAccount("SL", "TLC05", "Empty dispute flag customer");
            PostDetailedInvoice("SL", "TLC05", "TLC05A", "4000", 50m, "S");
            // The posting writes a value to the disputed flag, and NULL is forced here so that the
            // card's handling of an empty flag is what gets checked.
            Company.Execute("update tblTranHeader set fIsDisputed = NULL where strCustCode = 'TLC05'");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.ReportType = "SL";
            GlobalVeriables.subReportName = "LedgerCard";
            DataTable card = null;
            List<string> shown;
            using (LedgerCardFilterForm filter = new LedgerCardFilterForm())
            {
                shown = Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtFromCust").Text = "TLC05";
                Company.Field<TextEdit>(filter, "txtToCust").Text = "TLC05";
                shown.AddRange(ClosingDialogs(form => form is rptgrdLedgerCard, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    ledgerCard => card = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(ledgerCard, "grdLedgerCard").DataSource).ToTable()));
            }

            Assert.Empty(shown);
            // Only the reference is checked here. A row that carried the NULL flag would be
            // missing if the card dropped it.
            Assert.Contains(card.AsEnumerable(), row => row.ItemArray.Any(value => value.ToString().Trim() == "TLC05A"));
        }

        [Fact]
        public void LedgerCardOpeningBalance_WithNoStartToThePeriodFilter_IsZero()
        {
            AddAccount("SL", "TLC02", "Opening balance customer");
            PostDetailedInvoice("SL", "TLC02", "TLC02A", "4000", 50m, "S");
            GlobalVeriables.ModuleType = "SL";
            // The host currency is set to the customer's own currency, so the account counts as a
            // home-currency one.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strCurCode from tblCustomerMaster where strCustCode = 'TLC02'").Rows[0][0].ToString().Trim();
            decimal credit, debit, outstanding;
            // A balance-forward card with no start lists every transaction, so none is carried in the opening balance.
            new SalesInvoiceEntry().getCustOpenBal("", "TLC02", GlobalVeriables.gstrHostCurCode, false, false, "Period", "", "", true, false, out credit, out debit, out outstanding);

            // The three outputs are compared together as one array, so a failure shows all three
            // values at once.
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { credit, debit, outstanding });
        }

        [Fact]
        public void LedgerCardPeriodBalance_CountsAnInvoiceOfALaterPeriodOfThePreviousYear()
        {
            AddAccount("SL", "TLC03", "Period balance customer");
            // Net 50 gives a 60 invoice.
            PostDetailedInvoice("SL", "TLC03", "TLC03A", "4000", 50m, "S");
            // The invoice belongs to period 12 of the year before the filter's year.
            Company.Execute("update tblTranHeader set intYearNo = 2025, sngPeriod = 12 where strCustCode = 'TLC03'");
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strCurCode from tblCustomerMaster where strCustCode = 'TLC03'").Rows[0][0].ToString().Trim();
            decimal balance;
            // The filter's period comes after period 12 of the year before, so the invoice falls
            // before it and counts in the balance.
            new SalesInvoiceEntry().getPeriodBal("TLC03", out balance, GlobalVeriables.gstrHostCurCode, "Period", "03/2026");

            // The 60 invoice appears as -60 in the balance this method returns.
            Assert.Equal(-60m, balance);
        }

        [Fact]
        public void BacsTransfer_PostsThePaymentOfEachSelectedInvoice()
        {
            // The supplier is marked to pay by BACS for the transfer run below.
            AddAccount("PL", "TBA01", "BACS supplier", payByBacs: true);
            PostBatchPurchaseInvoice("TBA01", "TBAREF", 100m);
            // The invoice is selected for payment of its whole unadjusted amount with no amended
            // discount, the fields the Amend Payment List screen sets, as its test below shows.
            Company.Execute("update tblPLTranHeader set fIsSelected = 1, curSelectedForPayment = curUnAdjustAmount, curAmendedDisc = 0 where strCustCode = 'TBA01'");
            // The bank is credited by a payment, so its total is read as credits minus debits
            // before the run.
            decimal bankBefore = Value("select sum(curYTDCr) - sum(curYTDDr) from tblAccountSummary where strNlAccCode = '1200'");
            GlobalVeriables.ModuleType = "PL";
            // As for customers above, the supplier's own currency is made the host currency.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strCurCode from tblPLCustomerMaster where strCustCode = 'TBA01'").Rows[0][0].ToString().Trim();

            // The filter type string is used exactly as written, since it selects the run.
            using (PaymentFilterForm filter = new PaymentFilterForm { ReportFilterType = "BACSTranfer" })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtFromSupp").Text = "TBA01";
                Company.Field<TextEdit>(filter, "txtToSupp").Text = "TBA01";
                // The remittance advice options that the run opens are closed unread, and the
                // payment is checked in the database.
                ClosingDialogs(form => form is RemittanceAdviceOptionForm, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty));
            }

            // The invoice is fully paid, so nothing is left unadjusted.
            Assert.Equal(0m, Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TBA01' and strSecondDocType <> 'PYT'"));
            DataTable payment = Company.Query(Company.Conn, "select curTotalTranAmount from tblPLTranHeader where strCustCode = 'TBA01' and strSecondDocType = 'PYT'");
            Assert.Single(payment.Rows);
            // One payment row for the gross of 120 (100 net plus 20 VAT), stored as a negative
            // amount.
            Assert.Equal(-120m, Convert.ToDecimal(payment.Rows[0][0]));
            Assert.Equal(0m, Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TBA01'"));
            // The bank is credited with the 120 paid, and one link row ties the payment to the
            // invoice.
            Assert.Equal(120m, Value("select sum(curYTDCr) - sum(curYTDDr) from tblAccountSummary where strNlAccCode = '1200'") - bankBefore);
            Assert.Equal(1m, Value("select count(*) from tblPLInvPaytLink where strCustCode = 'TBA01'"));
        }

        /// <summary>Enters a supplier payment as the Payments screen does and allocates it automatically.</summary>
        internal static void PostSupplierPayment(string supplier, string cheque, string amountText)
        {
            GlobalVeriables.ModuleType = "PL";
            // The Payments screen is configured through its static fields before it is created.
            // The account is preselected, and the shown name chooses supplier payments, while
            // PostCustomerReceipt uses the same form for customer receipts.
            PaymentsMadeRecevieFrom.selectedAccount = supplier;
            PaymentsMadeRecevieFrom.formName = "Payments";
            PaymentsMadeRecevieFrom.FormshowName = "Supplier Payments";
            using (PaymentsMadeRecevieFrom form = new PaymentsMadeRecevieFrom())
            {
                Company.AnsweringDialogs(() => form.Show());
                // The folio box holds the cheque number.
                Company.Field<TextEdit>(form, "txtFolio").Text = cheque;
                TextEdit amount = Company.Field<TextEdit>(form, "txtPaytAmt");
                // The amount is typed as text, as a user enters it.
                amount.Text = amountText;
                Company.AnsweringDialogs(() =>
                {
                    // Setting Text raises no Leave, so the handler is called first to take the
                    // amount. Automatic allocation then spreads it over the open invoices.
                    Company.Call(form, "txtPaytAmt_Leave", amount, EventArgs.Empty);
                    Company.Call(form, "btnAutomatic_Click", form, EventArgs.Empty);
                });
                // Saying yes to the remittance advice shows it in a report preview, closed unread.
                ClosingDialogs(dialog => dialog.GetType().Name == "PreviewForm", () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        [Fact]
        public void SupplierPayment_AllocatedAutomaticallyToTheInvoice_MarksItPaid()
        {
            AddAccount("PL", "TPY01", "Paid supplier");
            // Net 50 gives a 60 invoice, which the payment of "60" settles exactly.
            PostBatchPurchaseInvoice("TPY01", "TPYREF", 50m);
            PostSupplierPayment("TPY01", "CHQ1", "60");

            Assert.Equal(0m, Value("select curUnAdjustAmount from tblPLTranHeader where strCustCode = 'TPY01' and strSecondDocType <> 'PYT'"));
            // The payment is stored as -60, and the link rows carry the 60 allocated.
            Assert.Equal(-60m, Value("select curTotalTranAmount from tblPLTranHeader where strCustCode = 'TPY01' and strSecondDocType = 'PYT'"));
            Assert.Equal(0m, Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TPY01'"));
            Assert.Equal(60m, Value("select sum(curAmount) from tblPLInvPaytLink where strCustCode = 'TPY01'"));
        }

        [Fact]
        public void SupplierPayment_OfTwiceTheFirstInvoice_IsAllocatedAutomaticallyToTheSecondToo()
        {
            AddAccount("PL", "X3SUP1", "Twice paid supplier");
            // Two invoices of 60 each, so the payment of "120" is twice the first and covers both.
            PostBatchPurchaseInvoice("X3SUP1", "X3INV1", 50m);
            PostBatchPurchaseInvoice("X3SUP1", "X3INV2", 50m);
            PostSupplierPayment("X3SUP1", "X3CHQ1", "120");

            // Both invoices are fully paid, and links for 120 are recorded in total.
            Assert.Equal(0m, Value("select sum(curUnAdjustAmount) from tblPLTranHeader where strCustCode = 'X3SUP1' and strSecondDocType <> 'PYT'"));
            Assert.Equal(120m, Value("select sum(curAmount) from tblPLInvPaytLink where strCustCode = 'X3SUP1'"));
        }

        [Fact]
        public void SupplierPayment_SwitchedFromASupplierWithItsOwnBank_TakesTheLedgersBank()
        {
            AddAccount("PL", "X3SUP3", "Own bank supplier");
            AddAccount("PL", "X3SUP4", "Ledger bank supplier");
            // Only the first supplier gets a bank account of its own. The second keeps none.
            Company.Execute("update tblPLCustomerMaster set strCustBankAccCode = '1210' where strCustCode = 'X3SUP3'");
            GlobalVeriables.ModuleType = "PL";
            PaymentsMadeRecevieFrom.selectedAccount = "X3SUP3";
            PaymentsMadeRecevieFrom.formName = "Payments";
            using (PaymentsMadeRecevieFrom form = new PaymentsMadeRecevieFrom())
            {
                Company.AnsweringDialogs(() => form.Show());
                // The form opens on the preselected supplier and takes its own bank, 1210.
                Assert.Equal("1210", Company.Field<TextEdit>(form, "txtBankAcc").Text.Trim());
                // Typing the other supplier's code is wrapped in AnsweringDialogs because changing
                // the account can raise messages.
                Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtAccount").Text = "X3SUP4");
                // With no bank of its own, the second supplier gets the ledger's bank, 1200, and
                // not the 1210 left from the first.
                Assert.Equal("1200", Company.Field<TextEdit>(form, "txtBankAcc").Text.Trim());
            }
        }

        [Fact]
        public void SupplierPayment_ToAHomeCurrencySupplier_JournalsThePaymentItself()
        {
            AddAccount("PL", "TPJ01", "Journalled supplier");
            PostBatchPurchaseInvoice("TPJ01", "TPJREF", 50m);
            PostBatchPurchaseInvoice("TPJ01", "TPJRE2", 40m);
            // The invoices total 60 plus 48, which is 108. The payment of 100 covers less than
            // that.
            PostSupplierPayment("TPJ01", "CHQ3", "100");

            // A new SqlParameter is built for each query, because one parameter object cannot be
            // added to two SqlCommands' parameter collections.
            SqlParameter journal() => new SqlParameter("@No", Value("select curNlJrnlNo from tblPLTranHeader where strCustCode = 'TPJ01' and strSecondDocType = 'PYT'"));
            // The journal credits the bank with the 100 paid.
            Assert.Equal(100m, Value("select sum(curCr) from tblNlTran where curNlJrnlNo = @No and strNlAccCode = '1200'", journal()));
            // The journal's debits also total the 100 paid.
            Assert.Equal(100m, Value("select sum(curDr) from tblNlTran where curNlJrnlNo = @No", journal()));
        }

        [Fact]
        public void PaymentStatistics_TotalPaymentCountsAPaymentOfTwoInvoicesOnce()
        {
            AddAccount("PL", "TPT01", "Twice paid supplier");
            PostBatchPurchaseInvoice("TPT01", "TPTREF", 50m);
            PostBatchPurchaseInvoice("TPT01", "TPTRE2", 40m);
            // The invoices total 60 plus 48, which is 108, so "108" pays both.
            PostSupplierPayment("TPT01", "CHQ4", "108");
            GlobalVeriables.ModuleType = "PL";
            DataTable report = null;
            using (rptgrdPaymentStatisticsOptionForm options = new rptgrdPaymentStatisticsOptionForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                // The range runs from the day before to the day after, so today's payment falls
                // inside it.
                Company.Field<DateEdit>(options, "datFromPeriod").DateTime = DateTime.Today.AddDays(-1);
                Company.Field<DateEdit>(options, "datToPeriod").DateTime = DateTime.Today.AddDays(1);
                ClosingDialogs(form => form is rptgrdPaymentStatistics, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    form => report = ((rptgrdPaymentStatistics)form).dtReport.Copy());
            }

            // A payment's rows follow each invoice it paid, without the invoice's paid days.
            var payments = report.AsEnumerable().Where(row => row["Entry No."].ToString() != "" && row["Paid Days (Days)"].ToString() == "").ToList();
            // The entry number is formatted with "0" so that it matches the report's text, which
            // has no decimal part.
            string paid = Value("select curSlJrnlNo from tblPLTranHeader where strCustCode = 'TPT01' and strSecondDocType = 'PYT'").ToString("0");
            // The one payment shows on two rows, one under each invoice it paid.
            Assert.Equal(2, payments.Count(row => row["Entry No."].ToString() == paid));
            // Other tests also pay today, so the expected total is worked out from the report
            // itself. Grouping by entry number and taking the first row's amount counts each
            // payment once. A payment of 108 over two invoices therefore adds 108, not 216.
            decimal once = payments.GroupBy(row => row["Entry No."].ToString()).Sum(entry => Convert.ToDecimal(entry.First()["Amount"]));
            // The Total Payment row's Allocated cell must equal that sum.
            Assert.Equal(once, Convert.ToDecimal(RowWith(report, "Amount", "Total Payment")["Allocated"]));
        }

        [Fact]
        public void PaymentStatistics_CountsAnInvoicePaidOnItsDayAsPaidWithin30Days()
        {
            AddAccount("PL", "TPS01", "Statistics supplier", payByBacs: true);
            // The statistics cover every payment of the dates asked for, and the other tests pay
            // today: this invoice is dated and paid the day before, a day of its own.
            DateTime day = DateTime.Today.AddDays(-1);
            // ReportTests.PostBatchInvoice posts a batch invoice dated on the given day, here the
            // day before today, for 10 net.
            ReportTests.PostBatchInvoice("PL", "TPS01", "TPSREF", day, 10m);
            // The invoice is selected for payment in full, as in the BACS test above.
            Company.Execute("update tblPLTranHeader set fIsSelected = 1, curSelectedForPayment = curUnAdjustAmount, curAmendedDisc = 0 where strCustCode = 'TPS01'");
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strCurCode from tblPLCustomerMaster where strCustCode = 'TPS01'").Rows[0][0].ToString().Trim();
            using (PaymentFilterForm filter = new PaymentFilterForm { ReportFilterType = "BACSTranfer" })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtFromSupp").Text = "TPS01";
                Company.Field<TextEdit>(filter, "txtToSupp").Text = "TPS01";
                // The payment is dated on the invoice's own day, so zero days pass between invoice
                // and payment.
                Company.Field<DateEdit>(filter, "dtPaymentDate").DateTime = day;
                ClosingDialogs(form => form is RemittanceAdviceOptionForm, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty));
            }
            GlobalVeriables.ModuleType = "PL";
            string within30 = null;
            using (rptgrdPaymentStatisticsOptionForm options = new rptgrdPaymentStatisticsOptionForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<DateEdit>(options, "datFromPeriod").DateTime = day;
                // From and to are the same day, so only this payment falls in range.
                Company.Field<DateEdit>(options, "datToPeriod").DateTime = day;
                ClosingDialogs(form => form is rptgrdPaymentStatistics, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => within30 = ((rptgrdPaymentStatistics)report).lbl30Days.Text);
            }

            // The one payment in range was made within 30 days, so that band shows all of it.
            Assert.Equal("100 %", within30.Trim());
        }

        [Fact]
        public void PaymentStatistics_CountsAnInvoicePaid61DaysLaterAsPaidAfter60Days()
        {
            AddAccount("PL", "TPS61", "Late statistics supplier", payByBacs: true);
            // paid on a day of its own, 61 days after the invoice
            DateTime day = DateTime.Today.AddDays(-2);
            // The invoice is dated 61 days before the payment day, one day past a 60-day limit.
            ReportTests.PostBatchInvoice("PL", "TPS61", "TPS61R", day.AddDays(-61), 10m);
            Company.Execute("update tblPLTranHeader set fIsSelected = 1, curSelectedForPayment = curUnAdjustAmount, curAmendedDisc = 0 where strCustCode = 'TPS61'");
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strCurCode from tblPLCustomerMaster where strCustCode = 'TPS61'").Rows[0][0].ToString().Trim();
            using (PaymentFilterForm filter = new PaymentFilterForm { ReportFilterType = "BACSTranfer" })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtFromSupp").Text = "TPS61";
                Company.Field<TextEdit>(filter, "txtToSupp").Text = "TPS61";
                // The BACS payment is dated two days before today, a day no other test uses.
                Company.Field<DateEdit>(filter, "dtPaymentDate").DateTime = day;
                ClosingDialogs(form => form is RemittanceAdviceOptionForm, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty));
            }
            GlobalVeriables.ModuleType = "PL";
            string after60 = null;
            using (rptgrdPaymentStatisticsOptionForm options = new rptgrdPaymentStatisticsOptionForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<DateEdit>(options, "datFromPeriod").DateTime = day;
                Company.Field<DateEdit>(options, "datToPeriod").DateTime = day;
                ClosingDialogs(form => form is rptgrdPaymentStatistics, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => after60 = ((rptgrdPaymentStatistics)report).lbl61Days.Text);
            }

            // 61 days is more than 60, so the single payment falls entirely in the band after 60
            // days.
            Assert.Equal("100 %", after60.Trim());
        }

        [Fact]
        public void PaymentStatistics_ReportExitAndOptionsCancelLeaveTheDashboardEnabled()
        {
            AddAccount("PL", "TPE01", "Statistics exit supplier");
            PostBatchPurchaseInvoice("TPE01", "TPEREF", 20m);
            // Net 20 gives a 24 invoice, paid in full.
            PostSupplierPayment("TPE01", "CHQ5", "24");
            GlobalVeriables.ModuleType = "PL";
            bool report = false;
            // LeavesDashboardEnabled reports whether the dashboard is left enabled after the whole
            // sequence. The options form runs modally through ShowDialog, and the nested action
            // works on it while it is open.
            Assert.True(Company.LeavesDashboardEnabled(() => Company.AnsweringDialogs(() =>
                Company.Opens<rptgrdPaymentStatisticsOptionForm>(() => new rptgrdPaymentStatisticsOptionForm().ShowDialog(), options =>
                {
                    Company.Field<DateEdit>(options, "datFromPeriod").DateTime = DateTime.Today;
                    Company.Field<DateEdit>(options, "datToPeriod").DateTime = DateTime.Today;
                    // the report's Exit closes and disposes it
                    report = Company.Opens<rptgrdPaymentStatistics>(() => Company.Call(options, "btnOk_Click", options, EventArgs.Empty), form => { form.Close(); form.Dispose(); });
                    // Cancel is pressed after the report has closed, so both ways out are
                    // exercised within one dialog.
                    Company.Call(options, "btnCancel_Click", options, EventArgs.Empty);
                }))));
            // Opens reported that the report form did open, so the exit above really ran.
            Assert.True(report);
        }

        [Fact]
        public void PostHoldInvoices_PostsTheSelectedStoredInvoiceToTheSupplier()
        {
            AddAccount("PL", "THP01", "Held invoice supplier");
            // The line is stored rather than posted, so it waits in tblTempStoreInv.
            PostBatchPurchaseInvoice("THP01", "THPREF", 30m, "btnStore_Click");
            // Exactly one stored, unposted line belongs to the supplier.
            Assert.Equal(1m, Value("select count(*) from tblTempStoreInv where strCustCode = 'THP01' and FIsPosted <> 1"));
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.FormName = "PostHoldInvoice";
            GlobalVeriables.curDocType = "INV";
            using (PostHoldInvoices form = new PostHoldInvoices())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtCustomerAcc").Text = "THP01";
                // Only the supplier's held invoices are loaded, since its code is entered first.
                Company.AnsweringDialogs(() => Company.Call(form, "btnLoadInv_Click", form, EventArgs.Empty));
                GridView grid = Company.Field<GridView>(form, "grdvwPostHoldInv");
                Assert.Equal("THPREF", grid.GetRowCellValue(0, "Reference").ToString().Trim());
                // The line is ticked before posting. Only ticked lines are meant to post.
                grid.SetRowCellValue(0, "Select", true);
                // "Do you want to post the selected invoices?" is answered Yes.
                Company.Answering("Yes", () => Company.Call(form, "btnPost_Click", form, EventArgs.Empty));
            }

            // Net 30 plus 6 VAT gives 36, on the header and on the supplier's balance.
            Assert.Equal(36m, Math.Abs(Value("select curTotalTranAmount from tblPLTranHeader where strCustCode = 'THP01'")));
            Assert.Equal(36m, Math.Abs(Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'THP01'")));
            // No unposted stored line remains, so the line was marked as posted.
            Assert.Equal(0m, Value("select count(*) from tblTempStoreInv where strCustCode = 'THP01' and FIsPosted <> 1"));
        }

        /// <summary>Holds one purchase invoice line (net plus 20% VAT) as a stored batch line.</summary>
        private static void X4HeldLine(int batch, int line, string supplier, string currency, decimal rate, decimal net, string invType)
        {
            // Writes a held line straight into tblTempStoreInv with VAT at one fifth of the net
            // and gross at 1.2 times the net. For example, net 10 becomes VAT 2 and gross 12. The
            // batch number groups lines into one held batch, and the line number orders them
            // within it.
            Company.Execute("insert into tblTempStoreInv (CurBatchNo, intSrNo, strDocType, strSecDocType, strTranType, strCustCode, DatTranDate, sngPeriod, intYearNo, strDocRef, strCurrency, curExtRate, intCrDay, datDueDate, strProdGroup, strNLAcc, curNetAmt, strVATType, curVatAmt, curGrossAmt, strDesc, strLineNarration, StrInvType, strNLAnal, strSecAnal, FIsPosted, strOptionalRef, datStoredDate) " +
                "values (" + batch + ", " + line + ", 'I', 'INV', 'PL', '" + supplier + "', '12/01/2026', 12, 2026, 'X4REF', '" + currency + "', " + rate + ", 0, '12/01/2026', '', '5000', " + net + ", 'S', " + net / 5 + ", " + net * 1.2m + ", '', '', '" + invType + "', '', '', 0, '', '12/01/2026')");
        }

        /// <summary>Ticks the first held line of each supplier on Post Hold Invoice and posts them.</summary>
        private static void X4PostHeld(params string[] suppliers)
        {
            // Module, form name and document type are set before the form is created, as Post Hold
            // Invoice reads them.
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.FormName = "PostHoldInvoice";
            GlobalVeriables.curDocType = "INV";
            using (PostHoldInvoices form = new PostHoldInvoices())
            {
                Company.AnsweringDialogs(() => form.Show());
                // Every held line is loaded, since no supplier code is entered.
                Company.AnsweringDialogs(() => Company.Call(form, "btnLoadInv_Click", form, EventArgs.Empty));
                GridView grid = Company.Field<GridView>(form, "grdvwPostHoldInv");
                // For each supplier only the first matching row is ticked, and the break stops the
                // search there. A supplier with no row leaves nothing ticked.
                foreach (string supplier in suppliers)
                    for (int i = 0; i < grid.RowCount; i++)
                        if (grid.GetRowCellValue(i, "Account").ToString().Trim() == supplier) { grid.SetRowCellValue(i, "Select", true); break; }
                // The question before posting is answered Yes.
                Company.Answering("Yes", () => Company.Call(form, "btnPost_Click", form, EventArgs.Empty));
            }
        }

        [Fact]
        public void PostHoldInvoices_ForeignBatchOfTwoLinesConvertsItsTotalOnce()
        {
            AddAccount("PL", "X4HP1", "X4 euro held supplier", currency: "EUR");
            // one held batch of two lines, 12.00 and 24.00 gross in EUR at a rate of 2
            X4HeldLine(94001, 1, "X4HP1", "EUR", 2m, 10m, "D");
            // Both lines share batch 94001, so they post as one invoice.
            X4HeldLine(94001, 2, "X4HP1", "EUR", 2m, 20m, "D");

            X4PostHeld("X4HP1");

            // The batch's foreign total is 12 plus 24, which is 36. At rate 2 it becomes 72 in
            // home currency. Converting each line and then the total again would give a larger
            // figure.
            Assert.Equal(72m, Math.Abs(Value("select curTotalTranAmount from tblPLTranHeader where strCustCode = 'X4HP1'")));
            // The foreign amount stays at 36.
            Assert.Equal(36m, Math.Abs(Value("select curFCTotalTranAmount from tblPLTranHeader where strCustCode = 'X4HP1'")));
        }

        [Fact]
        public void PostHoldInvoices_LineWithoutCurrencyAfterAForeignOneIsNotTakenAsForeign()
        {
            AddAccount("PL", "X4HF1", "X4 euro held supplier", currency: "EUR");
            AddAccount("PL", "X4HB1", "X4 home held supplier");
            // The foreign line is in a batch of its own and is loaded before the home one.
            X4HeldLine(94002, 1, "X4HF1", "EUR", 2m, 10m, "B");
            // The home line has an empty currency and rate 1, in its own batch.
            X4HeldLine(94003, 1, "X4HB1", "", 1m, 10m, "B");

            X4PostHeld("X4HF1", "X4HB1");

            // The home supplier's turnover is its net of 10, and no foreign turnover is recorded
            // for it.
            Assert.Equal(10m, Value("select curTurnOver from tblPLCustomerSummary where strCustCode = 'X4HB1'"));
            Assert.Equal(0m, Value("select curFCTurnOver from tblPLCustomerSummary where strCustCode = 'X4HB1'"));
        }
        /// <summary>Enters existing and new codes on the first line of Change Supplier (or Customer) Code and presses OK.</summary>
        private static List<string> ChangeSupplierCode(string existing, string newCode, string module = "PL")
        {
            // The module decides whether suppliers (PL, the default) or customers (SL) are
            // renamed.
            GlobalVeriables.ModuleType = module;
            using (SLPLChangeCode form = new SLPLChangeCode())
            {
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdVwChangeCode");
                // Each code is checked as its cell changes.
                List<string> shown = Company.AnsweringDialogs(() =>
                {
                    grid.SetRowCellValue(0, "Existing Code", existing);
                    grid.SetRowCellValue(0, "New Code", newCode);
                });
                // The messages from the cell checks and from OK are returned together.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty)));
                return shown;
            }
        }

        [Fact]
        public void ChangeSupplierCode_MovesTheSupplierAndItsInvoiceToTheNewCode()
        {
            AddAccount("PL", "TCC01", "Renamed supplier");
            PostBatchPurchaseInvoice("TCC01", "TCCREF", 20m);

            // The new code is typed in lower case.
            ChangeSupplierCode("TCC01", "tcc02");

            Assert.Equal(0m, Value("select count(*) from tblPLCustomerMaster where strCustCode = 'TCC01'"));
            // The supplier's balance of 24, from 20 net, moved to the new code along with its
            // invoice.
            Assert.Equal(24m, Math.Abs(Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TCC02'")));
            Assert.Equal(1m, Value("select count(*) from tblPLTranHeader where strCustCode = 'TCC02'"));
        }

        [Fact]
        public void ChangeSupplierCode_RefusesANewCodeAlreadyInUse()
        {
            AddAccount("PL", "TCC11", "Kept supplier");
            AddAccount("PL", "TCC12", "Taken code");

            // The new code is already used by another account made in this test.
            List<string> shown = ChangeSupplierCode("TCC11", "TCC12");

            Assert.Contains(shown, text => text.Contains("Code TCC12 already present."));
            // The old supplier keeps its code after the refusal.
            Assert.Equal(1m, Value("select count(*) from tblPLCustomerMaster where strCustCode = 'TCC11'"));
        }
        [Fact]
        public void SelectedPaymentList_ListsTheSelectedInvoiceWithItsPaymentAmount()
        {
            AddAccount("PL", "TSL01", "Selected list supplier");
            PostBatchPurchaseInvoice("TSL01", "TSLREF", 40m);
            // The invoice is selected for payment in full, so it appears on the list.
            Company.Execute("update tblPLTranHeader set fIsSelected = 1, curSelectedForPayment = curUnAdjustAmount, curAmendedDisc = 0 where strCustCode = 'TSL01'");
            GlobalVeriables.ModuleType = "PL";
            DataTable list = null;
            using (PaymentFilterForm filter = new PaymentFilterForm { ReportFilterType = "SelectedPaytList" })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtFromSupp").Text = "TSL01";
                Company.Field<TextEdit>(filter, "txtToSupp").Text = "TSL01";
                // The list's grid source is copied with ToTable before the report closes.
                ClosingDialogs(form => form is rptAmendPaytList, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => list = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(report, "grdInvPaytList").DataSource).ToTable());
            }

            Assert.NotNull(list);
            // Single with a predicate lets other tests' selected invoices be on the list. Exactly
            // one row must be this supplier's.
            DataRow row = Assert.Single(list.Rows.Cast<DataRow>(), r => r["Account"].ToString() == "TSL01");
            Assert.Equal("TSLREF", row["Reference"].ToString());
            // The account was added without pay-by-BACS, so its method is Cheque.
            Assert.Equal("Cheque", row["Payment Method"].ToString());
            // The payment amount is the full gross, 40 plus 8 VAT.
            Assert.Equal(48m, Math.Abs(Convert.ToDecimal(row["Payment Amount"])));
        }

        [Fact]
        public void RemittanceAdviceOnly_ShowsTheAdviceOfTheChequeSupplierAndRefusesAnInvertedRange()
        {
            AddAccount("PL", "TRA01", "Remittance supplier");
            PostBatchPurchaseInvoice("TRA01", "TRAREF", 15m);
            Company.Execute("update tblPLTranHeader set fIsSelected = 1, curSelectedForPayment = curUnAdjustAmount, curAmendedDisc = 0 where strCustCode = 'TRA01'");
            GlobalVeriables.ModuleType = "PL";
            bool previewed = false;
            List<string> shown;
            using (RemittanceAdviceOptionForm options = new RemittanceAdviceOptionForm { ReportName = "RemittanceAdviceOnly" })
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<TextEdit>(options, "txtFromSupp").Text = "TRA01";
                Company.Field<TextEdit>(options, "txtToSupp").Text = "TRA01";
                // The options form is only shown, not run as a dialog, so it stays open for the
                // second OK.
                shown = ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    preview => previewed = true);
                Assert.Empty(shown);
                Assert.True(previewed);

                // A from-code after the to-code makes the range inverted.
                Company.Field<TextEdit>(options, "txtFromSupp").Text = "TRA02";
                // This OK is not wrapped in ClosingDialogs, because the range is refused before
                // any preview opens.
                shown = Company.AnsweringDialogs(() => Company.Call(options, "btnOk_Click", options, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Invalid supplier range."));
        }
        [Fact]
        public void SupplierList_SearchKeepsTheMatchingSupplierAndDoubleClickOpensItForEditing()
        {
            AddAccount("PL", "TCL01", "Searched supplier");
            AddAccount("PL", "TCL02", "Other supplier");
            GlobalVeriables.ModuleType = "PL";
            string opened = null;
            // The list opens inside the Dashboard, its MDI parent, whose size it fits.
            using (Form dashboard = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1200, 800) })
            using (CustList list = new CustList { MdiParent = dashboard })
            {
                dashboard.Show();
                Company.AnsweringDialogs(() => list.Show());
                GridView grid = Company.Field<GridView>(list, "grdvwCustList");
                // Typing the name filters the grid down to the matching supplier.
                Company.Field<TextEdit>(list, "txtSearchGrid").Text = "Searched supplier";
                Assert.Equal(1, grid.RowCount);
                // The column caption "Supplier A/c" is used since the list is in the purchase
                // module.
                Assert.Equal("TCL01", grid.GetRowCellValue(0, "Supplier A/c").ToString().Trim());

                // The row is focused first, so the double-click opens that supplier.
                grid.FocusedRowHandle = 0;
                // The record form that opens is read for its account code and then closed.
                ClosingDialogs(form => form is AddSLPL, () => Company.Call(list, "grdvwCustList_DoubleClick", grid, EventArgs.Empty),
                    account => opened = Company.Field<TextEdit>(account, "txtAcc").Text.Trim());
            }

            Assert.Equal("TCL01", opened);
        }
        [Fact]
        public void SupplierList_PagedNextPrevNextShowsTheSecondPageAgain()
        {
            AddAccount("PL", "TPG01", "Paged supplier 1");
            AddAccount("PL", "TPG02", "Paged supplier 2");
            // The paging options are shared, so they are kept here and put back in the finally
            // block.
            DataRow before = Company.Query(Company.Conn, "select fIsAllowPaging, PageSize from tblNLOptions").Rows[0];
            // A page size of 1 puts one supplier on each page.
            Company.Execute("update tblNLOptions set fIsAllowPaging = 1, PageSize = 1");
            GlobalVeriables.ModuleType = "PL";
            try
            {
                using (Form dashboard = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1200, 800) })
                using (CustList list = new CustList { MdiParent = dashboard })
                {
                    dashboard.Show();
                    Company.AnsweringDialogs(() => list.Show());
                    GridView grid = Company.Field<GridView>(list, "grdvwCustList");
                    Company.Call(list, "btnNext_Click", list, EventArgs.Empty);
                    // The code on the second page is remembered.
                    string second = grid.GetRowCellValue(0, "AccCode").ToString();
                    Company.Call(list, "btnPrev_Click", list, EventArgs.Empty);
                    // Going back and forward again must show the same second-page supplier.
                    Company.Call(list, "btnNext_Click", list, EventArgs.Empty);

                    Assert.Equal(second, grid.GetRowCellValue(0, "AccCode").ToString());
                }
            }
            finally
            {
                // The old values are restored as parameters, so a NULL read earlier goes back as
                // NULL.
                Company.Execute("update tblNLOptions set fIsAllowPaging = @Paging, PageSize = @Size", new SqlParameter("@Paging", before["fIsAllowPaging"]), new SqlParameter("@Size", before["PageSize"]));
            }
        }
        [Fact]
        public void PurchaseAgedAnalysisSummary_ShowsTheSuppliersBalance()
        {
            AddAccount("PL", "TAG01", "Aged supplier");
            PostBatchPurchaseInvoice("TAG01", "TAGREF", 50m);
            // The company's host currency, as the sign-in sets it: accounts in other currencies are left out.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            // The aged type string is used exactly as written, since it selects the summary
            // report.
            GlobalVeriables.AgedType = "summury";
            DataTable aged = null;
            List<string> shown;
            using (AgedAnalysisFilter filter = new AgedAnalysisFilter())
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtCustFrom").Text = "TAG01";
                Company.Field<TextEdit>(filter, "txtCustTo").Text = "TAG01";
                // Ageing is as at today, so today's invoice is counted.
                Company.Field<DateEdit>(filter, "datAsAtDate").DateTime = DateTime.Today;
                shown = ClosingDialogs(form => form is AgeingReportForm, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => aged = ((AgeingReportForm)report).dtReport.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(aged);
            // Only this supplier's row is checked, since others can fall in the range.
            DataRow row = Assert.Single(aged.Rows.Cast<DataRow>(), r => r["Code"].ToString().Trim() == "TAG01");
            // The supplier's balance is 60, from 50 net plus 10 VAT.
            Assert.Equal(60m, Math.Abs(Convert.ToDecimal(row["CustBal"])));
        }
        [Fact]
        public void BatchPurchaseCreditNote_ReducesTheSupplierBalanceAndPurchases()
        {
            AddAccount("PL", "TCN01", "Credited supplier");
            PostBatchPurchaseInvoice("TCN01", "TCNINV", 100m);
            // Purchases are read after the invoice and before the credit note, so the difference
            // shows the credit note alone.
            decimal purchasesBefore = Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '5000'");

            // The same batch screen posts a credit note when given the credit note form name and
            // CRN.
            PostBatchPurchaseInvoice("TCN01", "TCNCRN", 20m, formName: "BatchCreditNotes", docType: "CRN");

            Assert.Equal(1m, Value("select count(*) from tblPLTranHeader where strCustCode = 'TCN01' and strSecondDocType = 'CRN'"));
            // The invoice's 120 less the credit note's 24 leaves a balance of 96.
            Assert.Equal(96m, Math.Abs(Value("select curCustBal from tblPLCustomerMaster where strCustCode = 'TCN01'")));
            // Purchases fall by the credit note's net of 20.
            Assert.Equal(-20m, Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = '5000'") - purchasesBefore);
        }
        [Fact]
        public void SupplierStatement_PreviewsTheStatementOfTheSupplierWithAnInvoice()
        {
            AddAccount("PL", "TST01", "Statement supplier");
            PostBatchPurchaseInvoice("TST01", "TSTREF", 25m);
            // The host currency is set to the company's own, as sign-in does.
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            bool previewed = false;
            List<string> shown;
            using (StatementFilter filter = new StatementFilter())
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtCodeFrom").Text = "TST01";
                Company.Field<TextEdit>(filter, "txtCodeTo").Text = "TST01";
                // The statement is previewed, and the preview is closed once seen.
                shown = ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    preview => previewed = true);
            }

            Assert.Empty(shown);
            Assert.True(previewed);
        }
        [Fact]
        public void SupplierStatement_PrintAndEmail_EmailsTheSupplierTakingEmailAndPrintsTheOther()
        {
            AddAccount("PL", "TST03", "Emailed statement supplier");
            AddAccount("PL", "TST04", "Printed statement supplier");
            PostBatchPurchaseInvoice("TST03", "TSTREF3", 25m);
            PostBatchPurchaseInvoice("TST04", "TSTREF4", 25m);
            // Only the first supplier is marked to receive statements by email, so the other is
            // printed.
            Company.Execute("update tblPLCustomerMaster set fIsSentByEmail = 1, strEMail = 'tst03@example.com' where strCustCode = 'TST03'");
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            // A mail server on this machine, which keeps the commands it is sent.
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            List<string> received = new List<string>();
            // A small mail server on its own thread. It accepts one connection, greets it, and
            // records every command line. After DATA it skips the message body up to the line that
            // is a single dot. It replies 250 to every command, except 221 to QUIT.
            System.Threading.Thread server = new System.Threading.Thread(() =>
            {
                try
                {
                    using (System.Net.Sockets.TcpClient client = listener.AcceptTcpClient())
                    using (System.Net.Sockets.NetworkStream stream = client.GetStream())
                    {
                        System.IO.StreamReader reader = new System.IO.StreamReader(stream);
                        System.IO.StreamWriter writer = new System.IO.StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                        writer.WriteLine("220 localhost");
                        for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                        {
                            // The list is locked because this thread writes it while the test
                            // thread reads it after Join.
                            lock (received)
                                received.Add(line);
                            if (line == "DATA")
                            {
                                writer.WriteLine("354 Go on");
                                // The message body lines are read and thrown away until the end
                                // marker.
                                while (reader.ReadLine() != ".")
                                {
                                }
                            }
                            writer.WriteLine(line == "DATA" ? "250 Queued" : line == "QUIT" ? "221 Bye" : "250 OK");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true };
            server.Start();
            // The mail options are shared, so they are kept here and put back in the finally
            // block.
            DataRow options = Company.Query(Company.Conn, "select strSMTPServer, strReplyAddress, strSMTPPWD, intPortNo, fIsSSL from tblPLOptions").Rows[0];
            bool previewed = false;
            List<string> shown;
            try
            {
                // The ledger's mail options are pointed at the local server on the chosen port,
                // with SSL off.
                Company.Execute("update tblPLOptions set strSMTPServer = '127.0.0.1', strReplyAddress = 'accounts@example.com', strSMTPPWD = 'secret', intPortNo = @Port, fIsSSL = 0",
                    new SqlParameter("@Port", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port));
                using (StatementFilter filter = new StatementFilter())
                {
                    Company.AnsweringDialogs(() => filter.Show());
                    Company.Field<TextEdit>(filter, "txtCodeFrom").Text = "TST03";
                    Company.Field<TextEdit>(filter, "txtCodeTo").Text = "TST04";
                    // The third print type is chosen, which the test name describes as print and
                    // email.
                    Company.Field<ComboBoxEdit>(filter, "cmbPrintType").SelectedIndex = 2;
                    shown = ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                        preview => previewed = true);
                }
                // Waits up to ten seconds for the mail session to end before the listener is
                // stopped.
                server.Join(10000);
            }
            finally
            {
                // Stopping the listener ends any accept still waiting, and the catch in the server
                // thread takes the resulting exception.
                listener.Stop();
                Company.Execute("update tblPLOptions set strSMTPServer = @Server, strReplyAddress = @Reply, strSMTPPWD = @Pwd, intPortNo = @Port, fIsSSL = @Ssl",
                    new SqlParameter("@Server", options["strSMTPServer"]), new SqlParameter("@Reply", options["strReplyAddress"]), new SqlParameter("@Pwd", options["strSMTPPWD"]),
                    new SqlParameter("@Port", options["intPortNo"]), new SqlParameter("@Ssl", options["fIsSSL"]));
            }

            Assert.True(previewed);
            // The summary message reports a single mail, for the one supplier marked for email.
            Assert.Contains(shown, text => text.Contains("1 mail send successfully."));
            lock (received)
                Assert.Contains("RCPT TO:<tst03@example.com>", received);
        }
        [Fact]
        public void SupplierStatement_PeriodicByDateWithNoAccountRangePreviewsTheStatement()
        {
            AddAccount("PL", "TST02", "Periodic statement supplier");
            PostBatchPurchaseInvoice("TST02", "TSTREF2", 25m);
            // The supplier gets a class code of its own, so that a class range selects it alone.
            Company.Execute("update tblPLCustomerMaster set strCustClassCode = 'TSTPC' where strCustCode = 'TST02'");
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            // The statement method is shared, so it is kept here and put back in the finally
            // block.
            object method = Company.Query(Company.Conn, "select strStatementMethod from tblPLOptions").Rows[0][0];
            bool previewed = false;
            List<string> shown;
            try
            {
                Company.Execute("update tblPLOptions set strStatementMethod = 'P'");
                using (StatementFilter filter = new StatementFilter())
                {
                    Company.AnsweringDialogs(() => filter.Show());
                    // The second select-by choice picks suppliers by class instead of by account
                    // code, so no account range is entered.
                    Company.Field<ComboBoxEdit>(filter, "cmbSelectBy").SelectedIndex = 1;
                    Company.Field<TextEdit>(filter, "txtClassFrom").Text = "TSTPC";
                    Company.Field<TextEdit>(filter, "txtClassTo").Text = "TSTPC";
                    shown = ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                        preview => previewed = true);
                }
            }
            finally
            {
                Company.Execute("update tblPLOptions set strStatementMethod = @Method", new SqlParameter("@Method", method));
            }

            Assert.Empty(shown);
            Assert.True(previewed);
        }
        [Fact]
        public void SupplierStatementSummary_GivesEverySupplierOfTheRangeItsRunningBalance()
        {
            foreach (string code in new[] { "X5ST1", "X5ST2", "X5ST3" })
            {
                AddAccount("PL", code, "Summary statement supplier " + code);
                // Each supplier gets one 10-net invoice, which is 12 gross.
                PostBatchPurchaseInvoice(code, code + "REF", 10m);
            }
            GlobalVeriables.gstrHostCurCode = Company.Query(Company.Conn, "select strHostCurCode from tblNLOptions").Rows[0][0].ToString().Trim();
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataTable lines = null;
            using (StatementFilter filter = new StatementFilter())
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtCodeFrom").Text = "X5ST1";
                Company.Field<TextEdit>(filter, "txtCodeTo").Text = "X5ST3";
                // The second report type gives the summary, shown in a customisable report form.
                Company.Field<ComboBoxEdit>(filter, "cmbRportType").SelectedIndex = 1;
                ClosingDialogs(form => form is CustomiseStatementReport, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => lines = ((CustomiseStatementReport)report).dtGridData);
            }

            Assert.Equal(3, lines.Rows.Count);
            // Each supplier's balance is its own 12 and is not carried on to the next supplier.
            Assert.All(lines.Rows.Cast<DataRow>(), row => Assert.Equal(12m, Math.Abs(Convert.ToDecimal(row["Balance"]))));
        }
        [Fact]
        public void PurchaseTransactionListing_ListsTheSuppliersInvoice()
        {
            AddAccount("PL", "TTL01", "Listed supplier");
            PostBatchPurchaseInvoice("TTL01", "TTLREF", 35m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataSet listing = null;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false })
            {
                Company.AnsweringDialogs(() => filter.Show());
                // The second report type opens the listing as a grid report form.
                Company.Field<ComboBoxEdit>(filter, "cmbType").SelectedIndex = 1;
                shown = ClosingDialogs(form => form is rptgrdSLPLTranListing, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => listing = ((rptgrdSLPLTranListing)report).dsData.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(listing);
            // Every table of the data set is searched, in any column, for the reference.
            Assert.Contains(listing.Tables.Cast<DataTable>().SelectMany(t => t.AsEnumerable()), row => row.ItemArray.Any(value => value.ToString().Trim() == "TTLREF"));
        }
        [Fact]
        public void PurchaseAuditTrail_ListsTheSuppliersInvoice()
        {
            AddAccount("PL", "TAT01", "Audited supplier");
            PostBatchPurchaseInvoice("TAT01", "TATREF", 45m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataSet trail = null;
            List<string> shown;
            using (AuditTrailOptions options = new AuditTrailOptions { FormName = "Audit Trail - Options" })
            {
                Company.AnsweringDialogs(() => options.Show());
                // The customisable report shows the trail in a grid.
                Company.Field<ComboBoxEdit>(options, "cboReportType").SelectedIndex = 1;
                // The trail of this test's own supplier: other tests leave rows of their own.
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "TAT01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "TAT01";
                shown = ClosingDialogs(form => form is AuditTrailReport, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => trail = AuditTrailReport.dsGridList.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(trail);
            Assert.Contains(trail.Tables.Cast<DataTable>().SelectMany(t => t.AsEnumerable()), row => row.ItemArray.Any(value => value.ToString().Trim() == "TATREF"));
        }
        [Fact]
        public void PurchaseAnalysisSummary_ShowsTheSuppliersPurchasesOfThePeriod()
        {
            AddAccount("PL", "TPA01", "Analysed supplier");
            PostBatchPurchaseInvoice("TPA01", "TPAREF", 70m);
            // The period is read from the posted header, whatever period the posting used.
            DataRow period = Company.Query(Company.Conn, "select sngPeriod, intYearNo from tblPLTranHeader where strCustCode = 'TPA01'").Rows[0];
            // Period 3 would give "03/" followed by the year, the form the report names its period
            // columns with.
            string thePeriod = Convert.ToInt32(period["sngPeriod"]).ToString("00") + "/" + period["intYearNo"];
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            SalesAnalysisSummaryOption.FormName = "Purchase Analysis - Options";
            DataSet analysis = null;
            List<string> shown;
            using (SalesAnalysisSummaryOption options = new SalesAnalysisSummaryOption())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<CheckEdit>(options, "chkRangeofPeriod").Checked = true;
                Company.Field<TextEdit>(options, "txtPeriodFrom").Text = thePeriod;
                Company.Field<TextEdit>(options, "txtPeriodTo").Text = thePeriod;
                shown = ClosingDialogs(form => form is SalesAnalysisReportJalrozo, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => analysis = SalesAnalysisReportJalrozo.dsGridList.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(analysis);
            DataRow supplier = Assert.Single(analysis.Tables[0].Rows.Cast<DataRow>(), r => r["Description"].ToString().StartsWith("TPA01"));
            // The supplier's column for that period holds the net of 70, without VAT.
            Assert.Equal(70m, Convert.ToDecimal(supplier[thePeriod]));
        }
        [Fact]
        public void ActivityOptions_TheInvoicesAllocationShowsItsVat()
        {
            AddAccount("PL", "TAV01", "Activity supplier");
            PostBatchPurchaseInvoice("TAV01", "TAVREF", 10m);
            // Net 10 gives 12, which the payment of "12" settles.
            PostSupplierPayment("TAV01", "CHQAV", "12");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataTable allocation = null;
            List<string> shown;
            using (SLPLActivityOption options = new SLPLActivityOption { secINVType = "INV", Period = "All", Year = "All", AccountCode = "TAV01" })
            {
                // The options are pointed at the invoice's entry number before the form is shown.
                options.SLEntryNo = Value("select curSLJrnlNo from tblPLTranHeader where strCustCode = 'TAV01' and strSecondDocType = 'INV'");
                shown = Company.AnsweringDialogs(() => options.Show());
                Company.Field<CheckEdit>(options, "chkShowAllocation").Checked = true;
                shown.AddRange(Company.AnsweringDialogs(() => Company.Opens<rptCustomActivityGrid>(() => Company.Call(options, "btnOK_Click", options, EventArgs.Empty),
                    report => allocation = Company.Field<DataTable>(report, "dtActivity"))));
            }

            Assert.Empty(shown);
            // the invoice's row, then the payment allocated to it
            Assert.Equal(2m, Convert.ToDecimal(allocation.Rows[0]["VAT Amount"]));
        }
        [Fact]
        public void ActivityOptions_ThePaymentsAllocationShowsNoDiscountAsVat()
        {
            AddAccount("PL", "TAV02", "Activity discount supplier");
            PostBatchPurchaseInvoice("TAV02", "TAVREF2", 10m);
            PostSupplierPayment("TAV02", "CHQAV2", "12");
            // A settlement discount of 1 is put on the invoice, after the payment is made.
            Company.Execute("update tblPLTranHeader set curSettleDiscAmount = 1 where strCustCode = 'TAV02' and strSecondDocType = 'INV'");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataTable allocation = null;
            using (SLPLActivityOption options = new SLPLActivityOption { secINVType = "PYT", Period = "All", Year = "All", AccountCode = "TAV02" })
            {
                // This time the options are pointed at the payment's entry.
                options.SLEntryNo = Value("select curSLJrnlNo from tblPLTranHeader where strCustCode = 'TAV02' and strSecondDocType = 'PYT'");
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<CheckEdit>(options, "chkShowAllocation").Checked = true;
                Company.AnsweringDialogs(() => Company.Opens<rptCustomActivityGrid>(() => Company.Call(options, "btnOK_Click", options, EventArgs.Empty),
                    report => allocation = Company.Field<DataTable>(report, "dtActivity")));
            }

            // the payment's row carries no VAT, then the invoice it pays
            Assert.Equal(0m, Convert.ToDecimal(allocation.Rows[0]["VAT Amount"]));
            // Two rows: the payment and the one invoice it paid.
            Assert.Equal(2, allocation.Rows.Count);
        }
        [Fact]
        public void DisputeItems_MarksTheSuppliersInvoiceDisputed()
        {
            AddAccount("PL", "TDS01", "Disputing supplier");
            PostBatchPurchaseInvoice("TDS01", "TDSREF", 10m);
            GlobalVeriables.ModuleType = "PL";
            List<string> shown;
            using (DisputeItems form = new DisputeItems())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                TextEdit supplier = Company.Field<TextEdit>(form, "txtSupplierCode");
                supplier.Text = "TDS01";
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    // The Leave handler loads the supplier's invoices into the grid.
                    Company.Call(form, "txtSupplierCode_Leave", supplier, EventArgs.Empty);
                    Company.Field<GridView>(form, "grdVwDisputeItem").FocusedRowHandle = 0;
                    Company.Call(form, "btnDispute_Click", form, EventArgs.Empty);
                    // Save is called after the row is marked, so the flag is written to the
                    // header.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
            }

            Assert.Empty(shown);
            Assert.Equal(1m, Value("select count(*) from tblPLTranHeader where strCustCode = 'TDS01' and fIsDisputed = 1"));
        }
        [Fact]
        public void DisputeItems_TheSaveKeySavesTheToggledDispute()
        {
            AddAccount("PL", "TDS03", "Save key supplier");
            PostBatchPurchaseInvoice("TDS03", "TDSREF3", 10m);
            GlobalVeriables.ModuleType = "PL";
            // the keys the Dashboard sets where no preferences are saved: F2 saves, Esc exits
            GlobalVeriables.Save = "113";
            GlobalVeriables.Exit = "27";
            List<string> shown;
            using (DisputeItems form = new DisputeItems())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                TextEdit supplier = Company.Field<TextEdit>(form, "txtSupplierCode");
                supplier.Text = "TDS03";
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    Company.Call(form, "txtSupplierCode_Leave", supplier, EventArgs.Empty);
                    Company.Field<GridView>(form, "grdVwDisputeItem").FocusedRowHandle = 0;
                    Company.Call(form, "btnDispute_Click", form, EventArgs.Empty);
                    // ProcessCmdKey is given an empty Message with F2, the way a key press reaches
                    // the form.
                    Company.Call(form, "ProcessCmdKey", new Message(), Keys.F2);
                }));
            }

            Assert.Empty(shown);
            Assert.Equal(1m, Value("select count(*) from tblPLTranHeader where strCustCode = 'TDS03' and fIsDisputed = 1"));
        }
        [Fact]
        public void DisputeItems_ABlankRowMarkedDisputedLeavesTheInvoiceAboveItAlone()
        {
            AddAccount("PL", "TDS02", "Blank row supplier");
            PostBatchPurchaseInvoice("TDS02", "TDSREF2", 10m);
            GlobalVeriables.ModuleType = "PL";
            List<string> shown;
            using (DisputeItems form = new DisputeItems())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                TextEdit supplier = Company.Field<TextEdit>(form, "txtSupplierCode");
                supplier.Text = "TDS02";
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    Company.Call(form, "txtSupplierCode_Leave", supplier, EventArgs.Empty);
                    // the invoice is row 0; row 1 is one of the blank rows below it
                    Company.Field<GridView>(form, "grdVwDisputeItem").FocusedRowHandle = 1;
                    // A double-click toggles the dispute on the focused row, which here is blank.
                    Company.Call(form, "grdVwDisputeItem_DoubleClick", form, EventArgs.Empty);
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
            }

            Assert.Empty(shown);
            // No invoice row of the supplier became disputed.
            Assert.Equal(0m, Value("select count(*) from tblPLTranHeader where strCustCode = 'TDS02' and fIsDisputed = 1"));
        }
        [Fact]
        public void AmendPaymentList_SelectsThePaymentEnteredForTheInvoice()
        {
            AddAccount("PL", "TAM01", "Amended supplier");
            PostBatchPurchaseInvoice("TAM01", "TAMREF", 10m);
            GlobalVeriables.ModuleType = "PL";
            List<string> shown;
            using (AmendPaymentList form = new AmendPaymentList())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                TextEdit supplier = Company.Field<TextEdit>(form, "txtSuppCode");
                supplier.Text = "TAM01";
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    Company.Call(form, "txtSuppCode_Leave", supplier, EventArgs.Empty);
                    GridView grid = Company.Field<GridView>(form, "grdvwAmendPayt");
                    grid.FocusedRowHandle = 0;
                    // A payment of 5 is typed against the first invoice.
                    grid.SetRowCellValue(0, "Payment", "5");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
            }

            Assert.Empty(shown);
            DataRow invoice = Company.Query(Company.Conn, "select fIsSelected, curSelectedForPayment from tblPLTranHeader where strCustCode = 'TAM01'").Rows[0];
            // Saving marked the invoice selected, for the amount typed.
            Assert.True(Convert.ToBoolean(invoice["fIsSelected"]));
            Assert.Equal(5m, Math.Abs(Convert.ToDecimal(invoice["curSelectedForPayment"])));
        }
        [Fact]
        public void AmendPaymentList_FooterShowsTheOutstandingTotalOfTheList()
        {
            AddAccount("PL", "TAM02", "Amended footer supplier");
            PostBatchPurchaseInvoice("TAM02", "TAMREF2", 20m);
            GlobalVeriables.ModuleType = "PL";
            using (AmendPaymentList form = new AmendPaymentList())
            {
                Company.AnsweringDialogs(() => form.Show());
                TextEdit supplier = Company.Field<TextEdit>(form, "txtSuppCode");
                supplier.Text = "TAM02";
                Company.AnsweringDialogs(() => Company.Call(form, "txtSuppCode_Leave", supplier, EventArgs.Empty));
                // The Outstanding column's footer summary is read straight from the grid view.
                GridColumnSummaryItem outstanding = Company.Field<GridView>(form, "grdvwAmendPayt").Columns["Outstanding"].SummaryItem;

                // The summary value is formatted as it shows on screen. 20 net gives 24.00.
                Assert.Equal("24.00", outstanding.GetDisplayText(outstanding.SummaryValue, false));
            }
        }
        [Fact]
        public void ChangeCustomerCode_MovesTheCustomerAndItsInvoiceToTheNewCode()
        {
            AddAccount("SL", "TCC21", "Renamed customer");
            PostDetailedInvoice("SL", "TCC21", "TCCINV", "4000", 10m, "S");

            // The customer variant of the same screen runs with module SL.
            ChangeSupplierCode("TCC21", "TCC22", "SL");

            Assert.Equal(0m, Value("select count(*) from tblCustomerMaster where strCustCode = 'TCC21'"));
            // The customer's balance of 12, from 10 net, moved to the new code.
            Assert.Equal(12m, Value("select curCustBal from tblCustomerMaster where strCustCode = 'TCC22'"));
            Assert.Equal(1m, Value("select count(*) from tblTranHeader where strCustCode = 'TCC22'"));
        }

        [Fact]
        public void ChangeCustomerCode_RenamesAJournalNarrationThatIsOnlyTheOldCode()
        {
            AddAccount("SL", "TCC23", "Renamed narration customer");
            // A journal line whose narration is just the customer code. Its journal number is one
            // past the highest there is, so 41 gives 42, and an empty table gives 1 through
            // isnull.
            Company.Execute("insert into tblNlTran (curNlJrnlNo, lngJrnlSlNo, strNlAccCode, curDr, curCr, fIsDeleted, strNarration) values ((select isnull(max(curNlJrnlNo), 0) + 1 from tblNlTran), 1, '4000', 5, 0, 0, 'TCC23')");

            ChangeSupplierCode("TCC23", "TCC24", "SL");

            Assert.Equal(1m, Value("select count(*) from tblCustomerMaster where strCustCode = 'TCC24'"));
            // The narration now reads the new code.
            Assert.Equal(1m, Value("select count(*) from tblNlTran where strNarration = 'TCC24'"));
        }

        [Fact]
        public void ChangeSupplierCode_RenamesAJournalNarrationThatIsOnlyTheOldCode()
        {
            AddAccount("PL", "TCC25", "Renamed narration supplier");
            // As above, with a purchase nominal account and the supplier's code.
            Company.Execute("insert into tblNlTran (curNlJrnlNo, lngJrnlSlNo, strNlAccCode, curDr, curCr, fIsDeleted, strNarration) values ((select isnull(max(curNlJrnlNo), 0) + 1 from tblNlTran), 1, '5000', 5, 0, 0, 'TCC25')");

            ChangeSupplierCode("TCC25", "TCC26");

            Assert.Equal(1m, Value("select count(*) from tblPLCustomerMaster where strCustCode = 'TCC26'"));
            Assert.Equal(1m, Value("select count(*) from tblNlTran where strNarration = 'TCC26'"));
        }

        /// <summary>
        /// Presses OK on a report's options form as a user does and closes the preview it opens;
        /// gives the table the previewed report was given (null when no preview showed) and the
        /// messages shown.
        /// </summary>
        private static DataTable PreviewedData(Form options, out List<string> shown)
        {
            bool previewed = false;
            // The report's data is read after the preview closes, from the options form's report
            // field, which is still held.
            shown = ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                preview => previewed = true);
            // Without a preview, null is returned along with the messages shown, and callers see
            // it when they read rows.
            if (!previewed)
                return null;
            // The report's named data source "dtData" is fetched through its GetDataSource method,
            // and that object's Table field holds the rows.
            object source = Company.Call(Company.Field<object>(options, "report"), "GetDataSource", "dtData");
            return Company.Field<DataTable>(source, "Table");
        }

        private static DataRow RowWith(DataTable table, string column, string value)
        {
            // Compares trimmed cell text, so padded database values match. The first matching row
            // is returned, or null when there is none.
            return table.AsEnumerable().FirstOrDefault(row => row[column].ToString().Trim() == value);
        }

        [Fact]
        public void SalesAuditTrail_PreviewsTheCustomersInvoiceWithItsNetVatAndTotal()
        {
            AddAccount("SL", "TSA01", "Audited customer");
            PostDetailedInvoice("SL", "TSA01", "TSAREF", "4000", 100m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable trail;
            List<string> shown;
            using (AuditTrailOptions options = new AuditTrailOptions { FormName = "Audit Trail - Options" })
            {
                Company.AnsweringDialogs(() => options.Show());
                // The range is limited to the test's own customer, because other tests leave rows
                // in the trail.
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "TSA01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "TSA01";
                trail = PreviewedData(options, out shown);
            }

            Assert.Empty(shown);
            // RowWith finds the invoice by reference among whatever rows the range brings.
            DataRow invoice = RowWith(trail, "Reference", "TSAREF");
            Assert.Equal(100m, Convert.ToDecimal(invoice["Net"]));
            Assert.Equal(20m, Convert.ToDecimal(invoice["Vat"]));
            Assert.Equal(120m, Convert.ToDecimal(invoice["Total"]));
        }

        [Fact]
        public void SalesAuditTrailSummary_PreviewsOneRowForTheInvoiceWithItsNetVatAndTotal()
        {
            AddAccount("SL", "TSS01", "Summarised customer");
            PostDetailedInvoice("SL", "TSS01", "TSSREF", "4000", 80m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable trail;
            List<string> shown;
            using (AuditTrailOptions options = new AuditTrailOptions { FormName = "Audit Trail - Options" })
            {
                Company.AnsweringDialogs(() => options.Show());
                // The second group type gives the summary, one row per invoice.
                Company.Field<ComboBoxEdit>(options, "cboReportGroupType").SelectedIndex = 1;
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "TSS01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "TSS01";
                trail = PreviewedData(options, out shown);
            }

            Assert.Empty(shown);
            DataRow invoice = Assert.Single(trail.AsEnumerable());
            Assert.Equal("TSSREF", invoice["Reference"].ToString().Trim());
            // The customer shows as its code, a hyphen, and its name.
            Assert.Equal("TSS01 - Summarised customer", invoice["Customer"].ToString().Trim());
            Assert.Equal(80m, Convert.ToDecimal(invoice["NET"]));
            // Net 80 gives VAT 16 and a total of 96.
            Assert.Equal(16m, Convert.ToDecimal(invoice["VAT"]));
            Assert.Equal(96m, Convert.ToDecimal(invoice["Total"]));
        }

        /// <summary>Enters a customer receipt as the Receipts screen does and allocates it automatically.</summary>
        internal static void PostCustomerReceipt(string customer, string reference, string amountText)
        {
            GlobalVeriables.ModuleType = "SL";
            // The same Payments screen as supplier payments, with the customer preselected and the
            // customer receipts name.
            PaymentsMadeRecevieFrom.selectedAccount = customer;
            PaymentsMadeRecevieFrom.formName = "Payments";
            PaymentsMadeRecevieFrom.FormshowName = "Customer Receipts";
            using (PaymentsMadeRecevieFrom form = new PaymentsMadeRecevieFrom())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtFolio").Text = reference;
                TextEdit amount = Company.Field<TextEdit>(form, "txtPaytAmt");
                amount.Text = amountText;
                Company.AnsweringDialogs(() =>
                {
                    Company.Call(form, "txtPaytAmt_Leave", amount, EventArgs.Empty);
                    Company.Call(form, "btnAutomatic_Click", form, EventArgs.Empty);
                });
                ClosingDialogs(dialog => dialog.GetType().Name == "PreviewForm", () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        [Fact]
        public void SalesAuditTrailPaymentsReceivedByDate_PreviewsTheCustomersReceipt()
        {
            AddAccount("SL", "TSR01", "Receipt customer");
            PostDetailedInvoice("SL", "TSR01", "TSRINV", "4000", 10m, "S");
            PostCustomerReceipt("TSR01", "TSRREC", "12");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable trail;
            List<string> shown;
            using (AuditTrailOptions options = new AuditTrailOptions { FormName = "Audit Trail - Options" })
            {
                Company.AnsweringDialogs(() => options.Show());
                // The third transaction type selects payments received.
                Company.Field<ComboBoxEdit>(options, "cmbTransactionType").SelectedIndex = 2;
                Company.Field<CheckEdit>(options, "chkDate").Checked = true;
                // The dates default to the first and the last-numbered entry's dates, which other
                // tests' entries move: the receipt's day is given.
                Company.Field<DateEdit>(options, "datTransDateForm").Text = DateTime.Today.ToShortDateString();
                Company.Field<DateEdit>(options, "datTransDateTo").Text = DateTime.Today.ToShortDateString();
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "TSR01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "TSR01";
                trail = PreviewedData(options, out shown);
            }

            Assert.Empty(shown);
            // Only the receipt is left in the date and account range, since the invoice is of
            // another type.
            DataRow receipt = Assert.Single(trail.AsEnumerable());
            Assert.Equal("TSRREC", receipt["Reference"].ToString().Trim());
            Assert.Equal("PYT", receipt["DocType"].ToString().Trim());
            // The receipt's payment amount is 12, the 10 net invoice's gross.
            Assert.Equal(12m, Convert.ToDecimal(receipt["PaymentAmount"]));
        }

        [Fact]
        public void SalesTransactionListingByPeriod_ListsTheInvoiceLeftOutstandingAndTheReceiptAsACredit()
        {
            AddAccount("SL", "TQP01", "Period customer");
            PostDetailedInvoice("SL", "TQP01", "TQPREF", "4000", 10m, "S");
            // A receipt of 5 against an invoice of 12.
            PostCustomerReceipt("TQP01", "TQPREC", "5");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable listing;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false })
            {
                Company.AnsweringDialogs(() => filter.Show());
                // The second report type lists by period.
                Company.Field<ComboBoxEdit>(filter, "cmbReportType").SelectedIndex = 1;
                Company.Field<TextEdit>(filter, "txtAccFrom").Text = "TQP01";
                Company.Field<TextEdit>(filter, "txtAccTo").Text = "TQP01";
                listing = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow invoice = RowWith(listing, "Ref", "TQPREF");
            Assert.Equal(12m, Convert.ToDecimal(invoice["Total"]));
            // 12 less the 5 received leaves 7 outstanding.
            Assert.Equal(7m, Convert.ToDecimal(invoice["Outstanding"]));
            DataRow receipt = RowWith(listing, "Ref", "TQPREC");
            Assert.Equal(-5m, Convert.ToDecimal(receipt["Total"]));
            // The receipt shows as -5 and has nothing left outstanding, since it is fully
            // allocated.
            Assert.Equal(0m, Convert.ToDecimal(receipt["Outstanding"]));
        }

        [Fact]
        public void SalesTransactionListing_PreviewsTheCustomersInvoiceWithItsTotal()
        {
            AddAccount("SL", "TSL01", "Listed customer");
            PostDetailedInvoice("SL", "TSL01", "TSLREF", "4000", 50m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable listing;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtAccFrom").Text = "TSL01";
                Company.Field<TextEdit>(filter, "txtAccTo").Text = "TSL01";
                listing = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow invoice = Assert.Single(listing.AsEnumerable());
            Assert.Equal("TSLREF", invoice["Ref"].ToString().Trim());
            // With nothing received, total and outstanding are both 60.
            Assert.Equal(60m, Convert.ToDecimal(invoice["Total"]));
            Assert.Equal(60m, Convert.ToDecimal(invoice["Outstanding"]));
        }

        [Fact]
        public void SalesTransactionListingGroupWise_PreviewsTheCustomersInvoice()
        {
            AddAccount("SL", "TSG01", "Grouped customer");
            PostDetailedInvoice("SL", "TSG01", "TSGREF", "4000", 30m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable listing;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                // No account range is entered, so every account's rows are listed and the invoice
                // is picked out by reference.
                listing = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow invoice = RowWith(listing, "Ref", "TSGREF");
            Assert.Equal("TSG01", invoice["Account"].ToString().Trim());
            // Net 30 gives a total of 36.
            Assert.Equal(36m, Convert.ToDecimal(invoice["Total"]));
        }

        [Fact]
        public void SalesTransactionListingDetailed_PreviewsTheInvoiceLineWithItsNominalAccount()
        {
            AddAccount("SL", "TSD01", "Detailed listing customer");
            PostDetailedInvoice("SL", "TSD01", "TSDREF", "4000", 40m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataTable listing;
            List<string> shown;
            // The detailed listing shows invoice lines with their nominal accounts.
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { isDetailed = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                listing = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow line = RowWith(listing, "Ref", "TSDREF");
            Assert.Equal("4000", line["strNLAccCode"].ToString().Trim());
            // Net 40 gives a line total of 48.
            Assert.Equal(48m, Convert.ToDecimal(line["curTotalInvAmount"]));
        }

        [Fact]
        public void PurchaseTransactionListingGroupWise_PreviewsTheSuppliersInvoice()
        {
            AddAccount("PL", "TQG01", "Grouped supplier");
            PostBatchPurchaseInvoice("TQG01", "TQGREF", 25m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataTable listing;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                listing = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow invoice = RowWith(listing, "Ref", "TQGREF");
            Assert.Equal("TQG01", invoice["Account"].ToString().Trim());
            // Net 25 gives 30, whatever its sign.
            Assert.Equal(30m, Math.Abs(Convert.ToDecimal(invoice["Total"])));
        }

        [Fact]
        public void PurchaseTransactionListingDetailed_PreviewsTheInvoiceLineWithItsNominalAccount()
        {
            AddAccount("PL", "TPD01", "Detailed listing supplier");
            PostBatchPurchaseInvoice("TPD01", "TPDREF", 15m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataTable listing;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { isDetailed = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                listing = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow line = RowWith(listing, "Ref", "TPDREF");
            Assert.Equal("5000", line["strNLAccCode"].ToString().Trim());
            // Net 15 gives 18.
            Assert.Equal(18m, Math.Abs(Convert.ToDecimal(line["curTotalInvAmount"])));
        }

        [Fact]
        public void ForeignCurrencySalesAuditTrail_ListsTheEuroCustomersInvoice()
        {
            AddAccount("SL", "TFA01", "Euro customer", currency: "EUR");
            PostDetailedInvoice("SL", "TFA01", "TFAREF", "4000", 100m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataSet trail = null;
            List<string> shown;
            // The FC options form name and flag select the foreign-currency trail.
            using (AuditTrailOptions options = new AuditTrailOptions { FormName = "FC Audit Trail - Options", isFCReport = true })
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "TFA01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "TFA01";
                shown = ClosingDialogs(form => form is AuditTrailReport, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => trail = AuditTrailReport.dsGridList.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(trail);
            // The foreign-currency trail gives the invoice's amounts in its own currency.
            DataRow invoice = RowWith(trail.Tables[0], "Reference", "TFAREF");
            Assert.Equal("EUR", invoice["Currency"].ToString().Trim());
            // The invoice's 120, 100 net plus 20 VAT, in euros.
            Assert.Equal(120m, Convert.ToDecimal(invoice["Total"]));
        }

        [Fact]
        public void ForeignCurrencySalesTransactionListing_ListsTheEuroCustomersInvoiceUnderItsCurrency()
        {
            AddAccount("SL", "TFL01", "Euro listed customer", currency: "EUR");
            PostDetailedInvoice("SL", "TFL01", "TFLREF", "4000", 10m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            DataSet listing = null;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false, isFromFCTransaction = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtAccFrom").Text = "TFL01";
                Company.Field<TextEdit>(filter, "txtAccTo").Text = "TFL01";
                shown = ClosingDialogs(form => form is rptgrdSLPLTranListing, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => listing = ((rptgrdSLPLTranListing)report).dsData.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(listing);
            // Row 0 heads the currency, row 1 is the invoice, and row 2 is the currency's total.
            List<string> entries = listing.Tables[0].AsEnumerable().Select(row => row["Entry"].ToString().Trim()).ToList();
            Assert.Equal("Euro - EUR", entries[0]);
            Assert.Equal("Currency Total", entries[2]);
            Assert.Equal("TFLREF", listing.Tables[0].Rows[1]["Ref"].ToString().Trim());
            // The currency total is the gross 12 in euros, from 10 net.
            Assert.Equal(12m, Convert.ToDecimal(listing.Tables[0].Rows[2]["TotalFC"]));
        }

        [Fact]
        public void ForeignCurrencyPurchaseAuditTrail_ListsTheEuroSuppliersInvoice()
        {
            AddAccount("PL", "TFP01", "Euro supplier", currency: "EUR");
            PostBatchPurchaseInvoice("TFP01", "TFPREF", 50m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataSet trail = null;
            List<string> shown;
            using (AuditTrailOptions options = new AuditTrailOptions { FormName = "FC Audit Trail - Options", isFCReport = true })
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<TextEdit>(options, "txtCustAcc").Text = "TFP01";
                Company.Field<TextEdit>(options, "txtCustAccTo").Text = "TFP01";
                shown = ClosingDialogs(form => form is AuditTrailReport, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => trail = AuditTrailReport.dsGridList.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(trail);
            DataRow invoice = RowWith(trail.Tables[0], "Reference", "TFPREF");
            Assert.Equal("EUR", invoice["Currency"].ToString().Trim());
            Assert.Equal(60m, Math.Abs(Convert.ToDecimal(invoice["Total"])));
        }

        [Fact]
        public void ForeignCurrencyPurchaseTransactionListing_ListsTheEuroSuppliersInvoiceUnderItsCurrency()
        {
            AddAccount("PL", "TFQ01", "Euro listed supplier", currency: "EUR");
            PostBatchPurchaseInvoice("TFQ01", "TFQREF", 5m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            DataSet listing = null;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false, isFromFCTransaction = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtAccFrom").Text = "TFQ01";
                Company.Field<TextEdit>(filter, "txtAccTo").Text = "TFQ01";
                shown = ClosingDialogs(form => form is rptgrdSLPLTranListing, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => listing = ((rptgrdSLPLTranListing)report).dsData.Copy());
            }

            Assert.Empty(shown);
            Assert.NotNull(listing);
            Assert.Equal("Euro - EUR", listing.Tables[0].Rows[0]["Entry"].ToString().Trim());
            Assert.Equal("TFQREF", listing.Tables[0].Rows[1]["Ref"].ToString().Trim());
            // Net 5 gives a gross of 6.
            Assert.Equal(6m, Math.Abs(Convert.ToDecimal(listing.Tables[0].Rows[2]["TotalFC"])));
        }

        [Fact]
        public void SalesTransactionListingCustomisable_ShowsTheTotalsTheForeignCurrencyListingHides()
        {
            AddAccount("SL", "TQC01", "Customised listing customer");
            PostDetailedInvoice("SL", "TQC01", "TQCREF", "4000", 20m, "S");
            AddAccount("SL", "TQC02", "Customised euro customer", currency: "EUR");
            // The euro customer's invoice is listed first by the foreign-currency listing below,
            // which stores its own grid layout.
            PostDetailedInvoice("SL", "TQC02", "TQCEUR", "4000", 20m, "S");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "SL";
            // The foreign-currency listing hides the home-currency columns of the grid; the
            // layout it leaves stored is not the default one, so the plain listing keeps them.
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false, isFromFCTransaction = true })
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtAccFrom").Text = "TQC02";
                Company.Field<TextEdit>(filter, "txtAccTo").Text = "TQC02";
                ClosingDialogs(form => form is rptgrdSLPLTranListing, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty));
            }
            List<string> visible = null;
            List<string> shown;
            using (SLPLTranListingFilter filter = new SLPLTranListingFilter { Isgroupwise = false })
            {
                Company.AnsweringDialogs(() => filter.Show());
                // The second type gives the customisable grid, whose visible columns are read
                // before it closes.
                Company.Field<ComboBoxEdit>(filter, "cmbType").SelectedIndex = 1;
                Company.Field<TextEdit>(filter, "txtAccFrom").Text = "TQC01";
                Company.Field<TextEdit>(filter, "txtAccTo").Text = "TQC01";
                shown = ClosingDialogs(form => form is rptgrdSLPLTranListing, () => Company.Call(filter, "btnOk_Click", filter, EventArgs.Empty),
                    report => visible = Company.Field<GridView>(report, "grdvwReportGrid1").Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.FieldName).ToList());
            }

            Assert.Empty(shown);
            Assert.Contains("Total", visible);
            // Both home-currency columns are still visible on the plain listing.
            Assert.Contains("Outstanding", visible);
        }

        [Fact]
        public void SupplierActivity_PreviewsTheSuppliersInvoice()
        {
            AddAccount("PL", "TSV01", "Active supplier");
            PostBatchPurchaseInvoice("TSV01", "TSVREF", 20m);
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            // The Purchase page sets the year the activity reads the suppliers' turnover of.
            GlobalVeriables.curYear = Convert.ToInt32(Value("select sngNLYearNo from tblPLOptions"));
            DataTable activity;
            List<string> shown;
            using (rptCustSuppActivityFilter filter = new rptCustSuppActivityFilter())
            {
                Company.AnsweringDialogs(() => filter.Show());
                Company.Field<TextEdit>(filter, "txtCustFrom").Text = "TSV01";
                Company.Field<TextEdit>(filter, "txtCustTo").Text = "TSV01";
                activity = PreviewedData(filter, out shown);
            }

            Assert.Empty(shown);
            DataRow invoice = RowWith(activity, "Refn", "TSVREF");
            Assert.Equal("TSV01", invoice["strCustCode"].ToString().Trim());
            // Net 20 gives 24.
            Assert.Equal(24m, Math.Abs(Convert.ToDecimal(invoice["curTotalTranAmount"])));
        }

        [Fact]
        public void CustomerRecord_KeepsEndOfMonthChosenWithNoPayDays()
        {
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.UserID = "SYSTEM";
            AddSLPL.IsOnEdit = false;
            using (AddSLPL form = new AddSLPL { IsAdding = true, Text = "Customer" })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtAcc").Text = "TPM01";
                Company.Field<TextEdit>(form, "txtName").Text = "End of month customer";
                // The second pay-months choice reads back as "End of Month".
                Company.Field<ComboBoxEdit>(form, "cboPayMonths").SelectedIndex = 1;
                // Zero pay days is entered alongside it.
                Company.Field<TextEdit>(form, "txtPayDays").Text = "0";
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            // The choice is kept even with no pay days given.
            Assert.Equal("End of Month", Company.Query(Company.Conn, "select PayMonths from tblCustomerMaster where strCustCode = 'TPM01'").Rows[0][0].ToString());
        }

        [Fact]
        public void CustomerRecord_SpecialPricesThatFailToSaveOnEditSaySoAndStayInEdit()
        {
            // A stock product with the same code, so the special price line below can name it.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, fIsObsolete) values ('TSPF1', 'Lead time product', 'EA', 0)");
            AddAccount("SL", "TSPF1", "Special price customer");
            GlobalVeriables.ModuleType = "SL";
            // The form opens the customer for editing, through its static fields.
            AddSLPL.IsOnEdit = true;
            AddSLPL.selectedCode = "TSPF1";
            List<string> shown;
            using (AddSLPL form = new AddSLPL())
            {
                form.Show();
                // Save is pressed once before the grid is filled. The test then checks the button
                // still reads Save after the failing save.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                GridView grid = Company.Field<GridView>(form, "grdvwSplPrice");
                grid.SetRowCellValue(0, "Product", "TSPF1");
                grid.SetRowCellValue(0, "Price", 5m);
                // The lead editor takes up to eight digits; the save reads the lead as a short.
                grid.SetRowCellValue(0, "Lead", 40000);
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                // The form is left in edit mode, and its button still reads Save.
                Assert.Equal("Save", Company.Field<SimpleButton>(form, "btnSave").Text);
            }

            Assert.Contains(shown, text => text.Contains("An error occurred while saving details."));
        }

        [Fact]
        public void SupplierStatement_CustomiseReportReadsTheStatementLayoutFile()
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "PL";
            // The layout file option is shared, so it is kept here and restored in the finally
            // block.
            object file = Company.Query(Company.Conn, "select strStatRepFile from tblPLOptions").Rows[0][0];
            string folder = System.IO.Path.Combine(Application.StartupPath, "Layout");
            System.IO.Directory.CreateDirectory(folder);
            // A layout with one section heading followed by the end marker.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(folder, "TSTLAY65.txt"), new[] { "[Customer]", "---End of Layout---" });
            try
            {
                Company.Execute("update tblPLOptions set strStatRepFile = 'TSTLAY65.txt'");
                using (StatementFilter filter = new StatementFilter())
                {
                    Company.AnsweringDialogs(() => filter.Show());
                    Company.Call(filter, "CallCustomiseReport");
                    // One section heading gives one row in the tab contents array.
                    Assert.Equal(1, Company.Field<string[,]>(filter, "arrTabContents").GetLength(0));
                }
            }
            finally
            {
                Company.Execute("update tblPLOptions set strStatRepFile = @File", new SqlParameter("@File", file));
                // The file is deleted once the option is restored.
                System.IO.File.Delete(System.IO.Path.Combine(folder, "TSTLAY65.txt"));
            }
        }
    }
}
