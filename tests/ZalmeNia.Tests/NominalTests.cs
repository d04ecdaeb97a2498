/*
 * Xunit tests that drive the nominal ledger, bank, VAT, budget, template and report forms through
 * their own event handlers, then check the database rows, statics or report tables those handlers
 * leave. Shared helpers set the static GlobalVeriables fields and form statics, show a form inside
 * Company.AnsweringDialogs so any message box it raises is answered and its text collected, fill
 * controls by field name, and call handlers by name. Many tests read a balance or a count before
 * acting and assert only the difference, because accounts and tables are shared with other tests.
 * WinForms timers reach modal dialogs that a handler opens, since their ticks run while that
 * dialog's message loop is active. Tests that change shared options, procedures, statics or
 * reconcile stamps put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// The nominal, bank and finance jobs, run through the forms and classes their ribbon buttons
    /// open. Accounts are shared with other tests, so each test reads the change it makes.
    /// </summary>
    public class NominalTests
    {
        /// <summary>Debit less credit of an account over all years, from the year summary.</summary>
        private static decimal Balance(string account)
        {
            // Sums year-to-date debits less credits over every tblAccountSummary row of the
            // account, across all years, so the result is positive for a debit balance. A credit
            // posting lowers it: a 75 credit to 4900 makes the result 75 smaller. Callers take the
            // value before and after an action and compare the two, so balances left by earlier
            // tests cancel out.
            return SalesPurchaseTests.Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = @a", new SqlParameter("@a", account));
        }

        /// <summary>Enters journal lines (account, debit, credit) in the Journal form as a user does and saves; returns the messages shown.</summary>
        private static List<string> PostJournal(string description, params object[][] lines)
        {
            // Every journal helper sets the module and user statics before showing the form, the
            // same order the tests use throughout.
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            // as the Dashboard sets it when the user keeps no preference
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            // Collects the dialog texts of all three stages (showing the form, entering the lines,
            // saving), so an empty list means that none of them raised a message.
            List<string> shown = new List<string>();
            using (Journal form = new Journal())
            {
                // Show runs inside AnsweringDialogs so that a message box raised on load is
                // answered rather than blocking the test.
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                Company.Field<TextEdit>(form, "txtDescription").Text = description;
                // The grid is reached through the form's field of that name, since the test works
                // on the same view that the user's keystrokes would reach.
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                // The whole entry loop runs in one AnsweringDialogs call, so any messages raised
                // by cell-change handlers while lines are typed are captured as well.
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    // Line i of the params array goes into grid row i; each line is an object
                    // array of account, debit and credit, in that order.
                    for (int i = 0; i < lines.Length; i++)
                    {
                        // The row is focused before its cells are written, as a user would first
                        // move onto the line before typing in it.
                        grid.FocusedRowHandle = i;
                        grid.SetRowCellValue(i, "A/C", lines[i][0]);
                        // a user types the one amount the line has (the other side is cleared on entry)
                        if ((decimal)lines[i][1] != 0m)
                            grid.SetRowCellValue(i, "Debit", lines[i][1]);
                        else
                            grid.SetRowCellValue(i, "Credit", lines[i][2]);
                        // Each row's payee column takes the journal description, so the journal's
                        // lines can later be found by that text.
                        grid.SetRowCellValue(i, "Description/Payee", description);
                    }
                }));
                // The save button's handler is called by name, with the form as sender and
                // EventArgs.Empty, which are the arguments a button click would raise.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }
            // Tests treat an empty list as a save that went through without any message, and look
            // for text in it when a refusal is expected.
            return shown;
        }

        /// <summary>Enters VAT journal lines (account, VAT code, debit, credit) in the VAT Journal form as a user does and saves; returns the messages shown.</summary>
        private static List<string> PostVatJournal(string description, params object[][] lines)
        {
            // Sets the same statics as PostJournal, because the VAT Journal form is shown on the
            // same terms.
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            using (VATJournal form = new VATJournal())
            {
                // Showing happens inside AnsweringDialogs so that load-time messages are captured
                // in shown.
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                Company.Field<TextEdit>(form, "txtDescription").Text = description;
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    // Each line here is account, VAT code, debit, credit; one grid row is used per
                    // line, starting at row 0.
                    for (int i = 0; i < lines.Length; i++)
                    {
                        grid.FocusedRowHandle = i;
                        grid.SetRowCellValue(i, "A/C", lines[i][0]);
                        // An empty VAT code leaves the row's VAT cell untouched instead of writing
                        // an empty string, so a line such as a bank line can be entered without a
                        // code.
                        if ((string)lines[i][1] != "")
                            grid.SetRowCellValue(i, "VATCode", lines[i][1]);
                        // Only the non-zero side is written; a line with a zero debit gets its
                        // credit, so a 0/0 line would be written as a zero credit.
                        if ((decimal)lines[i][2] != 0m)
                            grid.SetRowCellValue(i, "Debit", lines[i][2]);
                        else
                            grid.SetRowCellValue(i, "Credit", lines[i][3]);
                        // The payee text of each row is the journal's description, matching what
                        // PostJournal does.
                        grid.SetRowCellValue(i, "Description/Payee", description);
                    }
                }));
                // Save is invoked the way the button click would, and any messages it shows are
                // added after those from entry.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }
            return shown;
        }

        /// <summary>
        /// One 75 debit to 0030 and one 75 credit to 4900 must land in the year summary
        /// (debit-positive), in the period summary (read credit-positive for 4900), and as two
        /// tblNlTran lines under the journal's head.
        /// </summary>
        [Fact]
        public void Journal_PostsABalancedJournalToTheYearAndPeriodSummaries()
        {
            decimal equipment = Balance("0030");
            decimal income = Balance("4900");
            // Period income is read credit minus debit, so the 75 credit shows as +75 here while
            // Balance shows it as -75.
            decimal periodIncome = SalesPurchaseTests.Value("select sum(curCr) - sum(curDr) from tblPeriodSummary where strNlAccCode = '4900'");

            List<string> shown = PostJournal("TNJ balanced", new object[] { "0030", 75m, 0m }, new object[] { "4900", 0m, 75m });

            // An empty message list shows that the balanced journal saved without any warning or
            // error.
            Assert.Equal(new List<string>(), shown);
            Assert.Equal(75m, Balance("0030") - equipment);
            Assert.Equal(-75m, Balance("4900") - income);
            Assert.Equal(75m, SalesPurchaseTests.Value("select sum(curCr) - sum(curDr) from tblPeriodSummary where strNlAccCode = '4900'") - periodIncome);
            // The lines are found through the journal head's description and ordered by account,
            // so row 0 is the 0030 debit and row 1 the 4900 credit.
            DataTable lines = Company.Query(Company.Conn, "select t.strNlAccCode, t.curDr, t.curCr from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where h.strNlJrnlDesc = 'TNJ balanced' order by t.strNlAccCode");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(75m, Convert.ToDecimal(lines.Rows[0]["curDr"]));
            Assert.Equal(75m, Convert.ToDecimal(lines.Rows[1]["curCr"]));
        }

        /// <summary>
        /// Debits of 40 against credits of 30 must be refused at save, with nothing written to the
        /// year summary or the journal heads.
        /// </summary>
        [Fact]
        public void Journal_RefusesAnUnbalancedJournalAndPostsNothing()
        {
            decimal equipment = Balance("0030");

            List<string> shown = PostJournal("TNJ unbalanced", new object[] { "0030", 40m, 0m }, new object[] { "4900", 0m, 30m });

            // The refusal is recognised by part of its text, so any message holding that phrase
            // satisfies the check.
            Assert.Contains(shown, text => text.Contains("Debit/credit total is not equal"));
            Assert.Equal(equipment, Balance("0030"));
            // A zero count of heads with this description shows that no part of the journal was
            // written before the refusal.
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'TNJ unbalanced'"));
        }

        /// <summary>
        /// A periodic template valid for periods 1 to 3 of one year must not post into period 12 of
        /// that same year.
        /// </summary>
        [Fact]
        public void Journal_FromAPeriodicTemplateRefusesAPeriodOutsideItsRangeInTheSameYear()
        {
            // The header makes TNP1 periodic (fIsPeriodic = 1) and valid only from period 1 to
            // period 3 of its start year.
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, intStartPeriod, intStartYear, intEndPeriod, intEndYear, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('TNP1', 'TNP quarter', 1, 2026, 3, 2026, 1, 0, 0)");
            // Two balanced detail lines of 12 each, so the refusal can only come from the period
            // check and not from a debit/credit mismatch.
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, curDr, curCr, strNarration) values ('TNP1', 1, '0030', 12, 0, 'TNP quarter'), ('TNP1', 2, '4900', 0, 12, 'TNP quarter')");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            using (Journal form = new Journal())
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // Typing the template code is wrapped in AnsweringDialogs because setting the text
                // loads the template, which may raise messages.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtTemplate").Text = "TNP1"));
                // Period 12 of the same year lies past the template's end period of 3.
                Company.Field<TextEdit>(form, "txtPeriod").Text = "12/2026";
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("outside the specified range"));
            // A zero count shows that the refused save posted no journal under the template's
            // name.
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'TNP quarter'"));
        }

        /// <summary>
        /// A 50 net line coded S must post 60 out of 1210, 50 to 8000 and 10 to 2201, going by the
        /// asserted differences.
        /// </summary>
        [Fact]
        public void BankPayment_PostsTheGrossOutOfTheBankAndTheNetAndVatToTheirAccounts()
        {
            decimal bank = Balance("1210");
            decimal expense = Balance("8000");
            decimal vat = Balance("2201");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = "Bank";
            GlobalVeriables.UserID = "SYSTEM";
            // ModuleName, TranForm and selectedBankCode are statics of BankPayment, so they are
            // set before the form is constructed and stay set after it closes.
            BankPayment.ModuleName = "Cashbook Payment";
            BankPayment.TranForm = "BBP";
            // An empty selected bank leaves the bank box for the test to fill in; the bank-list
            // test sets this to 1210 and finds that code already in the box.
            BankPayment.selectedBankCode = "";
            List<string> shown = new List<string>();
            using (BankPayment form = new BankPayment())
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The bank account is typed straight into the box rather than picked from a list.
                Company.Field<TextEdit>(form, "txtBankAcc").Text = "1210";
                GridView grid = Company.Field<GridView>(form, "grdvwBankPayment");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Date", DateTime.Today);
                    grid.SetRowCellValue(0, "A/C", "8000");
                    // The net column's name is read from the form's field net rather than written
                    // here, so the test writes to whatever column the form uses for net amounts.
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), 50m);
                    // VAT code S is the one whose expected figures below are 10 VAT on 50 net.
                    grid.SetRowCellValue(0, "VAT", "S");
                    grid.SetRowCellValue(0, "Folio", "TNB1");
                    grid.SetRowCellValue(0, "Narration", "TNB payment");
                }));
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Equal(new List<string>(), shown);
            // 50 net plus 10 VAT gives a 60 gross paid out of 1210, a credit that lowers its
            // debit-positive balance by 60.
            Assert.Equal(-60m, Balance("1210") - bank);
            Assert.Equal(50m, Balance("8000") - expense);
            Assert.Equal(10m, Balance("2201") - vat);
        }

        /// <summary>
        /// Typing a period without its year must not stop the line from being worked out; the
        /// payment still posts 60 out of 1210.
        /// </summary>
        [Fact]
        public void BankPayment_KeepsWorkingOutTheLineAfterAPeriodTypedWithoutItsYear()
        {
            decimal bank = Balance("1210");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = "Bank";
            GlobalVeriables.UserID = "SYSTEM";
            BankPayment.ModuleName = "Cashbook Payment";
            BankPayment.TranForm = "BBP";
            BankPayment.selectedBankCode = "";
            List<string> shown = new List<string>();
            using (BankPayment form = new BankPayment())
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                Company.Field<TextEdit>(form, "txtBankAcc").Text = "1210";
                GridView grid = Company.Field<GridView>(form, "grdvwBankPayment");
                // The period column's name is held in the form's field period, like net.
                string period = Company.Field<string>(form, "period");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Date", DateTime.Today);
                    // Entering the date fills the period cell; that text is read back so it can be
                    // retyped.
                    string typed = grid.GetRowCellValue(0, period).ToString();
                    // Writes only the part before the slash, the period without its year, as a
                    // user half-way through typing would leave it.
                    grid.SetRowCellValue(0, period, typed.Split('/')[0]);
                    // Then writes the full period back, so the row ends with a valid period before
                    // the account and amounts are entered.
                    grid.SetRowCellValue(0, period, typed);
                    grid.SetRowCellValue(0, "A/C", "8000");
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), 50m);
                    grid.SetRowCellValue(0, "VAT", "S");
                    grid.SetRowCellValue(0, "Folio", "TNB2");
                    grid.SetRowCellValue(0, "Narration", "TNB period");
                }));
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            // Exactly one binding error message is expected from the year-less period, and the
            // bank balance check below shows that the line was still worked out and posted
            // afterwards.
            Assert.Single(shown, text => text.Contains("An error occurred while binding data to grid."));
            Assert.Equal(-60m, Balance("1210") - bank);
        }

        /// <summary>
        /// Three calls to getFinancialSummaryReport, for columns 1 to 3 of the same account range,
        /// must fill one row instead of one row per call.
        /// </summary>
        [Fact]
        public void FinancialSummary_PutsEachColumnOfAnAccountOnTheAccountsOneRow()
        {
            // Posts 20 to 4900 so that the account has a non-zero actual to show.
            PostJournal("TNF summary", new object[] { "0030", 20m, 0m }, new object[] { "4900", 0m, 20m });
            int year = Convert.ToInt32(new NLAccountList().getNLSettings().Tables[0].Rows[0]["intCrntYear"]);
            // The range runs from period 01 to the last period of the current year, padded to two
            // digits; with 12 periods it runs from 01 to 12 of that year.
            string from = "01/" + year, to = new AddJournalEntry().getNoOfPeriods().ToString("00") + "/" + year;
            // Balance is debit-positive, so its negation gives the credit-positive actual that the
            // summary columns are expected to hold.
            decimal actual = -Balance("4900");
            NLAccountList summary = new NLAccountList();

            // The report method takes a transaction, so the test opens its own connection and
            // transaction for the three calls.
            using (SqlConnection conn = Connection.getDbConn())
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // The summary table is emptied first so that the only rows left come from the
                // three calls below.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblFinanceSummary");
                // The number after the report type selects the column: 1 and 3 take NORMAL actuals
                // and 2 takes BUDGET, each for the range 4900 to 4900.
                summary.getFinancialSummaryReport(tran, from, to, 1, 0, 12, year, "NORMAL", 1, 1, 0, 0, 0, "4900", "4900", "", "", "", "", "", "");
                summary.getFinancialSummaryReport(tran, from, to, 1, 0, 12, year, "BUDGET", 2, 1, 0, 0, 0, "4900", "4900", "", "", "", "", "", "");
                summary.getFinancialSummaryReport(tran, from, to, 1, 0, 12, year, "NORMAL", 3, 1, 0, 0, 0, "4900", "4900", "", "", "", "", "", "");
                // The commit comes before getFinSummTbl reads the table, so the rows are visible
                // to that later read.
                tran.Commit();
            }

            DataTable rows = summary.getFinSummTbl().Tables[0];
            // A single row proves that the second and third calls wrote into the row the first one
            // made.
            Assert.Single(rows.Rows);
            Assert.Equal("4900", rows.Rows[0]["strCode1"].ToString());
            Assert.Equal(actual, Convert.ToDecimal(rows.Rows[0]["curCol1"]));
            // The budget column is expected to be 0, since no budget row is set up for 4900 here.
            Assert.Equal(0m, Convert.ToDecimal(rows.Rows[0]["curCol2"]));
            Assert.Equal(actual, Convert.ToDecimal(rows.Rows[0]["curCol3"]));
        }

        /// <summary>
        /// The VAT 100 form must propose as its default range the periods after the seeded last
        /// return.
        /// </summary>
        [Fact]
        public void Vat100_OpensOnThePeriodsAfterTheLastReturn()
        {
            // Both merge statics are cleared so that the form opens as a plain return, not a
            // merged one.
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            using (VatReconcile form = new VatReconcile())
            {
                Company.AnsweringDialogs(() => form.Show());
                // These expected periods depend on the seeded last return staying in place; the
                // year-end reconcile test restores it in its finally block.
                Assert.Equal("1/2026", Company.Field<TextEdit>(form, "txtFromPeriod").Text);
                Assert.Equal("3/2026", Company.Field<TextEdit>(form, "txtToPeriod").Text);
            }
        }

        /// <summary>
        /// A 100 debit to 8000 at code S and a 120 credit to 1210 at code Z must add 100 to 8000
        /// and the 20 VAT to 2201.
        /// </summary>
        [Fact]
        public void VatJournal_PostsTheNetAndItsVatToThePaymentVatAccount()
        {
            decimal vat = Balance("2201");
            decimal expense = Balance("8000");

            // 100 net plus 20 VAT equals the 120 bank credit, so the journal balances only once
            // the VAT line is added.
            List<string> shown = PostVatJournal("TNV vat journal", new object[] { "8000", "S", 100m, 0m }, new object[] { "1210", "Z", 0m, 120m });

            Assert.Equal(new List<string>(), shown);
            Assert.Equal(100m, Balance("8000") - expense);
            Assert.Equal(20m, Balance("2201") - vat);
        }

        /// <summary>
        /// An edit whose save fails after the old lines are taken off must leave the journal as it
        /// was before.
        /// </summary>
        [Fact]
        public void VatJournalEdit_WhoseSaveFailsPartWay_KeepsTheJournalAsItWas()
        {
            // The journal is first posted normally; an empty message list confirms that this part
            // succeeded.
            Assert.Equal(new List<string>(), PostVatJournal("TNVE vat journal", new object[] { "8000", "S", 100m, 0m }, new object[] { "1210", "Z", 0m, 120m }));
            // The journal number is read back by description and formatted with no decimals so
            // that it can be typed into the form.
            string journal = SalesPurchaseTests.Value("select curNlJrnlNo from tblJournalDescHead where strNlJrnlDesc = 'TNVE vat journal'").ToString("0");
            decimal expense = Balance("8000");
            // The build's script.sql is read so that the dropped procedure can be created again
            // afterwards.
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script.sql"));
            // Marks where the procedure's CREATE statement begins in the script.
            int start = script.IndexOf("CREATE PROCEDURE [dbo].[spAddAccountDetails]");
            List<string> shown;
            using (VATJournal form = new VATJournal())
            {
                Company.AnsweringDialogs(() => form.Show());
                // Typing the number loads the existing journal into the form for editing.
                Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtJournalNo").Text = journal);
                // A first save runs while the procedure still exists, before the failure is set
                // up.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                // the server fails the save's posting to the year summaries, a step after the old journal is taken off
                Company.Execute("drop procedure spAddAccountDetails");
                try
                {
                    // This second save is the one expected to fail part-way, and its messages are
                    // kept for the checks.
                    shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                finally
                {
                    // Recreates the procedure from its CREATE text up to the next GO line; GO is a
                    // batch separator and not T-SQL, so it is left out of the executed text.
                    Company.Execute(script.Substring(start, script.IndexOf("\nGO", start) - start));
                }
            }

            // The form reports the failure with its saving error message.
            Assert.Contains(shown, text => text.Contains("An error occurred while saving journal."));
            // 8000 keeps the balance it had after the first post, so taking the old lines off was
            // undone.
            Assert.Equal(expense, Balance("8000"));
            // Three tblNlTran lines remain for the journal number, the count the posted VAT
            // journal had.
            Assert.Equal(3m, SalesPurchaseTests.Value("select count(*) from tblNlTran where curNlJrnlNo = " + journal));
        }

        /// <summary>
        /// Letters typed into the Debit editor must be refused while the form stays open and the
        /// cell keeps its old value.
        /// </summary>
        [Fact]
        public void VatJournal_LettersTypedInTheDebitCell_AreRefusedWithTheFormStillOpen()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            using (VATJournal form = new VATJournal())
            {
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                grid.FocusedRowHandle = 0;
                // An account is set first so that the row has something in it before the debit is
                // edited.
                Company.AnsweringDialogs(() => grid.SetRowCellValue(0, "A/C", "8000"));
                grid.FocusedColumn = grid.Columns["Debit"];
                // ShowEditor opens the in-place editor on the focused Debit cell; the assertion
                // after it checks that the focus did not move away.
                grid.ShowEditor();
                Assert.Equal("Debit", grid.FocusedColumn.FieldName);
                grid.ActiveEditor.Text = "abc";
                bool closed = true;
                // closed starts true, so a false result can only come from CloseEditor refusing
                // the value.
                List<string> shown = Company.AnsweringDialogs(() => closed = grid.CloseEditor());

                Assert.False(closed);
                Assert.Contains(shown, text => text.Contains("Invalid value"));
                // The cell must not hold the typed letters after the refused edit.
                Assert.NotEqual("abc", grid.GetRowCellValue(0, "Debit").ToString());
                Assert.True(form.Visible);
            }
        }

        /// <summary>
        /// A foreign currency VAT journal whose exchange rate box is cleared must post its amounts
        /// at a rate of 1.
        /// </summary>
        [Fact]
        public void VatJournal_ForeignJournalWithTheRateClearedPostsItsAmountsAtRateOne()
        {
            // Currency TNF is created with its rates at 2, so a posting at 2 would give base
            // amounts different from the foreign ones.
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('TNF', 'VAT journal', 'F', 2, 2, 2, 'M')");
            // TNF8 is a GBP master account and TNF8M is its mirror in TNF, linked through
            // strMAccCode.
            Company.Execute("insert into tblAccountMaster (strNlAccCode, strNlAccName, strGroupCode, strCurCode, fIsMirrorAcc, strMAccCode) values ('TNF8', 'TNF master', '', 'GBP', 0, ''), ('TNF8M', 'TNF mirror', '', 'TNF', 1, 'TNF8')");
            // Keeps the multi-currency option so that the finally block can put it back, whatever
            // its value was.
            object multiCurrency = Company.Query(Company.Conn, "select fIsReqMultiCur from tblNlOptions").Rows[0][0];
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            try
            {
                Company.Execute("update tblNlOptions set fIsReqMultiCur = 1");
                using (VATJournal form = new VATJournal())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Company.Field<TextEdit>(form, "txtCurrency").Text = "TNF";
                    // The Leave handler is run as if the user tabbed out of the currency box; the
                    // rate is cleared straight after it.
                    Company.AnsweringDialogs(() => Company.Call(form, "txtCurrency_Leave", form, EventArgs.Empty));
                    Company.Field<TextEdit>(form, "txtExchangeRate").Text = "";
                    Company.Field<TextEdit>(form, "txtDescription").Text = "TNF blank rate";
                    GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        grid.FocusedRowHandle = 0;
                        // A 50 debit to TNF8 and a 50 credit to 4900, both at code Z, so no VAT is
                        // added.
                        grid.SetRowCellValue(0, "A/C", "TNF8");
                        grid.SetRowCellValue(0, "VATCode", "Z");
                        grid.SetRowCellValue(0, "Debit", 50m);
                        grid.FocusedRowHandle = 1;
                        grid.SetRowCellValue(1, "A/C", "4900");
                        grid.SetRowCellValue(1, "VATCode", "Z");
                        grid.SetRowCellValue(1, "Credit", 50m);
                    }));
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                }
            }
            finally
            {
                // Restores the option using the value read earlier, even if the save threw.
                Company.Execute("update tblNlOptions set fIsReqMultiCur = @m", new SqlParameter("@m", multiCurrency));
            }

            Assert.Equal(new List<string>(), shown);
            DataTable line = Company.Query(Company.Conn, "select t.curDr, t.curFCDr from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where h.strNlJrnlDesc = 'TNF blank rate' and t.strNlAccCode = 'TNF8'");
            // The foreign and base debits of the TNF8 line are both 50, which is what a rate of 1
            // gives; a rate of 2 would have made them differ.
            Assert.Equal(50m, Convert.ToDecimal(line.Rows[0]["curFCDr"]));
            Assert.Equal(50m, Convert.ToDecimal(line.Rows[0]["curDr"]));
        }

        /// <summary>
        /// Saving a loaded VAT journal as a template must keep the 20 on the 2201 line instead of
        /// dropping or recalculating it.
        /// </summary>
        [Fact]
        public void VatJournalSaveAsTemplate_KeepsTheAmountOfALineOnTheVatAccount()
        {
            // TNV1 is not periodic and covers the whole year, so loading it raises no period
            // refusal.
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, intStartPeriod, intStartYear, intEndPeriod, intEndYear, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('TNV1', 'TNV vat', 1, 2026, 12, 2026, 0, 0, 0)");
            // Three lines: 100 debit to 8000, 20 debit to 2201 and 120 credit to 1210, which
            // balance as they stand.
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, curDr, curCr, strNarration) values ('TNV1', 1, '8000', 100, 0, 'TNV vat'), ('TNV1', 2, '2201', 20, 0, 'TNV vat'), ('TNV1', 3, '1210', 0, 120, 'TNV vat')");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            using (VATJournal form = new VATJournal())
            using (Timer popup = new Timer { Interval = 100 })
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtTemplate").Text = "TNV1");
                // the user names the template in the dialog the handler opens and presses OK
                popup.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        JournalReversalPopupForm dialog = open as JournalReversalPopupForm;
                        // The empty-name check stops a later tick from acting again on a dialog
                        // already filled in.
                        if (dialog != null && dialog.Visible && Company.Field<TextEdit>(dialog, "txtName").Text == "")
                        {
                            Company.Field<TextEdit>(dialog, "txtName").Text = "TNV2";
                            Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                            return;
                        }
                    }
                };
                popup.Start();
                // Save as Template opens the naming dialog; the timer answers it and the success
                // message is collected.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSaveAsTemp_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("Template TNV2 saved successfully."));
            DataTable lines = Company.Query(Company.Conn, "select strNlAccCode, curDr, curCr from tblTemplDetail where strTemplCode = 'TNV2' order by strNlAccCode");
            // Ordered by account the rows are 1210, 2201, 8000, so the checks read a 120 credit, a
            // 20 debit and a 100 debit.
            Assert.Equal(3, lines.Rows.Count);
            Assert.Equal(120m, Convert.ToDecimal(lines.Rows[0]["curCr"]));
            Assert.Equal(20m, Convert.ToDecimal(lines.Rows[1]["curDr"]));
            Assert.Equal(100m, Convert.ToDecimal(lines.Rows[2]["curDr"]));
        }

        /// <summary>
        /// Same range check as for the plain journal: template TNVP is valid for periods 1 to 3
        /// only, and period 12 is refused.
        /// </summary>
        [Fact]
        public void VatJournal_FromAPeriodicTemplateRefusesAPeriodOutsideItsRangeInTheSameYear()
        {
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, intStartPeriod, intStartYear, intEndPeriod, intEndYear, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('TNVP', 'TNV quarter', 1, 2026, 3, 2026, 1, 0, 0)");
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, curDr, curCr, strNarration) values ('TNVP', 1, '0030', 12, 0, 'TNV quarter'), ('TNVP', 2, '4900', 0, 12, 'TNV quarter')");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            using (VATJournal form = new VATJournal())
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // Typing the template code loads the template and may raise messages, so it runs
                // inside AnsweringDialogs.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtTemplate").Text = "TNVP"));
                Company.Field<TextEdit>(form, "txtPeriod").Text = "12/2026";
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("outside the specified range"));
            // No journal head carries the template's name, so the refused save posted nothing.
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'TNV quarter'"));
        }

        /// <summary>
        /// Closing the VAT journal with Finish must leave the dashboard enabled.
        /// </summary>
        [Fact]
        public void VatJournal_FinishLeavesTheDashboardEnabled()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            bool opened = false;
            // Opens shows the form modally and runs Finish on it once it appears; opened records
            // that the form was reached.
            Assert.True(Company.LeavesDashboardEnabled(() => Company.AnsweringDialogs(() =>
                opened = Company.Opens<VATJournal>(() => new VATJournal().ShowDialog(), form => Company.Call(form, "btnFinish_Click", form, EventArgs.Empty)))));
            Assert.True(opened);
        }

        /// <summary>
        /// Box 4 of the return details must list the 9 VAT of a 45 net VAT journal, as one NL line
        /// under the journal's number.
        /// </summary>
        [Fact]
        public void VatReturnDetail_Box4ListsTheVatOfAVatJournal()
        {
            // 45 net at code S plus 9 VAT gives the 54 credit to 1210.
            PostVatJournal("TNR vat journal", new object[] { "8000", "S", 45m, 0m }, new object[] { "1210", "Z", 0m, 54m });
            // max picks the newest journal with this description, in case an earlier one used the
            // same text.
            decimal journal = SalesPurchaseTests.Value("select max(curNlJrnlNo) from tblJournalDescHead where strNlJrnlDesc = 'TNR vat journal'");
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            using (VatReconcile form = new VatReconcile())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtFromPeriod").Text = "1/2026";
                Company.Field<TextEdit>(form, "txtToPeriod").Text = "12/2026";
                // the company's option to take journal VAT into the return
                Company.Field<DataTable>(form, "dtCompDetail").Rows[0]["fIsIncludeJrnlVAT"] = 1;
                // The arguments go in an array so that the values the method hands back through
                // its other parameters can be read from it afterwards; args[2] holds the detail
                // table.
                object[] args = { "4", null, null, null };
                Company.Call(form, "getAllDetails", args);

                // EntryNo is compared as text, so the journal number is turned into a whole number
                // without decimals first.
                DataRow[] lines = ((DataTable)args[2]).Select("EntryNo = '" + decimal.ToInt64(journal) + "'");
                Assert.Single(lines);
                Assert.Equal("4", lines[0]["BoxNo"]);
                Assert.Equal("NL", lines[0]["Module"]);
                // 9 is the VAT of the 45 net line, the difference between the 54 gross and the 45
                // net.
                Assert.Equal(9m, (decimal)lines[0]["VAT"]);
            }
        }

        /// <summary>
        /// A bank chosen in the bank list, passed through selectedBankCode, must already be in the
        /// bank box when the payment form opens.
        /// </summary>
        [Fact]
        public void BankPayment_OpensOnTheBankChosenInTheBankList()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = "Bank";
            GlobalVeriables.UserID = "SYSTEM";
            BankPayment.ModuleName = "Cashbook Receipts";
            BankPayment.TranForm = "BBR";
            BankPayment.selectedBankCode = "1210";
            try
            {
                using (BankPayment form = new BankPayment())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Assert.Equal("1210", Company.Field<TextEdit>(form, "txtBankAcc").Text);
                }
            }
            finally
            {
                // selectedBankCode is static and outlives the form, so it is put back to empty for
                // the tests that expect the box empty.
                BankPayment.selectedBankCode = "";
            }
        }

        /// <summary>The journal VAT of the nominal VAT report from period to period ("MM/YYYY").</summary>
        private static decimal NominalVat(string from, string to)
        {
            // Builds a VATList for the period range (IsVatByDate false, so the empty date strings
            // are not used) and takes the NL VAT rows.
            DataTable data = new VATList { strPeriodFrom = from, strPeriodTo = to, IsVatByDate = false, strDateFrom = "", strDateTo = "" }.dtNLVATData(false);
            // With no rows the sum is skipped and 0 returned; Compute over no rows gives DBNull,
            // which Convert.ToDecimal cannot convert.
            return data.Rows.Count == 0 ? 0m : Convert.ToDecimal(data.Compute("sum(CrVatTot)", ""));
        }

        /// <summary>
        /// A report range running from one year into the next must pick up the journals of every
        /// period in it.
        /// </summary>
        [Fact]
        public void NominalVatReport_ARangeCrossingTheYearEndTakesTheJournalsOfItsPeriods()
        {
            PostVatJournal("TNY vat journal", new object[] { "8000", "S", 10m, 0m }, new object[] { "1210", "Z", 0m, 12m });
            // The journal's own period and year decide the range, so the test works whichever
            // period is current.
            DataRow posted = Company.Query(Company.Conn, "select intTranPeriod, intTranYear from tblJournalDescHead where strNlJrnlDesc = 'TNY vat journal'").Rows[0];
            int period = Convert.ToInt32(posted["intTranPeriod"]), year = Convert.ToInt32(posted["intTranYear"]);
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.CompanyId = 1;
            // from a later period of one year to the first period of the next, taking in the journal's period
            int fromYear = period > 1 ? year : year - 1;
            // For a journal in period 5 of year Y the range is 05/Y to 01/Y+1; for one in period 1
            // it is 12/Y-1 to 01/Y.
            string from = (period > 1 ? period : 12).ToString("00") + "/" + fromYear, to = "01/" + (fromYear + 1);

            decimal crossing = NominalVat(from, to);

            // A non-zero total shows that the journal's period was reached across the year end.
            Assert.NotEqual(0m, crossing);
            // The crossing total must equal the range split in two: from the start period to
            // period 12 of the first year, plus period 1 of the next.
            Assert.Equal(NominalVat(from, "12/" + fromYear) + NominalVat(to, to), crossing);
        }

        /// <summary>
        /// Exporting the nominal VAT report must write an Excel table with its data rows plus a
        /// Total row holding their VAT sum.
        /// </summary>
        [Fact]
        public void NominalVatReport_ExportsItsRowsAndTheirTotalToExcel()
        {
            PostVatJournal("TNX vat journal", new object[] { "8000", "S", 10m, 0m }, new object[] { "1210", "Z", 0m, 12m });
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.CompanyId = 1;
            // The report covers periods 01 to 12, selected by period and not by date.
            VATList vat = new VATList { strPeriodFrom = "01/2026", strPeriodTo = "12/2026", IsVatByDate = false, strDateFrom = "", strDateTo = "" };
            DataTable data = vat.dtNLVATData(false);
            // A unique name with no extension; the export adds .xlsx, which is the file opened and
            // deleted below.
            string file = Path.Combine(Path.GetTempPath(), "TNX" + Guid.NewGuid().ToString("N"));
            List<string> shown;
            using (rptVATList report = new rptVATList { dtVATData = data, strPeriodFrom = "01/2026", strPeriodTo = "12/2026", LastEntryPosted = "0" })
            {
                Company.AnsweringDialogs(() => report.Show());
                SaveFileDialog dialog = Company.Field<SaveFileDialog>(report, "saveFileDialog1");
                dialog.FileName = file;
                // Runs the FileOk handler with the dialog as sender and a fresh CancelEventArgs,
                // which is what the dialog raises when the user confirms a file.
                shown = Company.AnsweringDialogs(() => Company.Call(report, "saveFileDialog1_FileOk", dialog, new CancelEventArgs()));
            }

            Assert.Contains(shown, text => text.Contains("exported to excel successfully"));
            using (XLWorkbook book = new XLWorkbook(file + ".xlsx"))
            {
                IXLTable table = book.Worksheet(1).Tables.First();
                // One more row than the data table: the extra row is the total.
                Assert.Equal(data.Rows.Count + 1, table.DataRange.RowCount());
                IXLTableRow total = table.DataRange.LastRow();
                Assert.Equal("Total", total.Field("VATCode").GetString());
                // The total row's VAT must equal the sum of CrVatTot over the data that was passed
                // to the report.
                Assert.Equal(Convert.ToDecimal(data.Compute("sum(CrVatTot)", "")), total.Field("VAT").GetValue<decimal>());
            }
            File.Delete(file + ".xlsx");
        }

        /// <summary>
        /// A 35 transfer from 1200 to 1210 must lower 1200 by 35, raise 1210 by 35, and post two
        /// lines under the reference.
        /// </summary>
        [Fact]
        public void BankTransfer_MovesTheAmountFromOneBankToTheOther()
        {
            decimal current = Balance("1200");
            decimal petty = Balance("1210");
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown;
            using (BankTransfer form = new BankTransfer())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtFromBank").Text = "1200";
                Company.Field<TextEdit>(form, "txtToBank").Text = "1210";
                // The amount is typed as text, as a user would type it into the box.
                Company.Field<TextEdit>(form, "txtAmount").Text = "35.00";
                Company.Field<TextEdit>(form, "txtReference").Text = "TNT1";
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Bank transfer posted as journal"));
            Assert.Equal(-35m, Balance("1200") - current);
            Assert.Equal(35m, Balance("1210") - petty);
            // The reference TNT1 is used as the folio of both lines, one for each bank.
            Assert.Equal(2m, SalesPurchaseTests.Value("select count(*) from tblNlTran where strFolioNo = 'TNT1'"));
        }

        /// <summary>
        /// Choosing the same bank on both sides must be refused with 1200 left unchanged.
        /// </summary>
        [Fact]
        public void BankTransfer_RefusesATransferIntoTheSameBank()
        {
            decimal current = Balance("1200");
            List<string> shown;
            using (BankTransfer form = new BankTransfer())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtFromBank").Text = "1200";
                Company.Field<TextEdit>(form, "txtToBank").Text = "1200";
                Company.Field<TextEdit>(form, "txtAmount").Text = "5.00";
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("The two bank accounts must be different."));
            // The balance is unchanged, so nothing was posted before the refusal.
            Assert.Equal(current, Balance("1200"));
        }

        /// <summary>
        /// Reversing a 64 journal must bring both accounts back to where they started and add one
        /// RJ journal.
        /// </summary>
        [Fact]
        public void JournalReversal_PostsTheOppositeJournalSoTheAccountsNetOut()
        {
            decimal equipment = Balance("0030");
            decimal income = Balance("4900");
            PostJournal("TNU reversed", new object[] { "0030", 64m, 0m }, new object[] { "4900", 0m, 64m });
            // max takes the newest journal with this description, which is the one just posted.
            decimal journal = SalesPurchaseTests.Value("select max(curNlJrnlNo) from tblJournalDescHead where strNlJrnlDesc = 'TNU reversed'");
            DataSet lines, header;
            // Fills the journal's lines and header through out parameters; the reversal form is
            // built from those two data sets.
            new AddJournalEntry().getJournalDetails(journal, out lines, out header);
            List<string> shown;
            using (JournalReversal form = new JournalReversal(header, lines))
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtReason").Text = "TNU reason";
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("made successfully"));
            // The original's +64 and the reversal's -64 cancel, so both balances equal the values
            // read before the post.
            Assert.Equal(equipment, Balance("0030"));
            Assert.Equal(income, Balance("4900"));
            // Exactly one NL reversal journal (type RJ) numbered after the original exists.
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strTranFrom = 'NL' and strTranType = 'RJ' and curNlJrnlNo > @j", new SqlParameter("@j", journal)));
        }

        /// <summary>Adds a budget in the Budget form as a user does (New, fields, period amounts, Save); returns the messages shown.</summary>
        private static List<string> AddBudget(string code, string account, decimal periodOneDebit)
        {
            GlobalVeriables.UserID = "SYSTEM";
            using (Budget form = new Budget())
            {
                List<string> shown = Company.AnsweringDialogs(() => form.Show());
                // Add puts the form into new-budget mode before the fields are filled.
                Company.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtCode").Text = code;
                Company.Field<TextEdit>(form, "txtDescription").Text = code + " budget";
                Company.Field<TextEdit>(form, "txtAccount").Text = account;
                // Period one's debit is written into the form's period table directly rather than
                // through the grid.
                Company.Field<DataTable>(form, "dtPeriods").Rows[0]["Debit"] = periodOneDebit;
                // btnEdit_Click is run as the save step, inside AnsweringDialogs so its message is
                // collected.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty)));
                return shown;
            }
        }

        /// <summary>
        /// Saving a new budget must store one header and twelve period rows, with period 1 holding
        /// the 150 entered.
        /// </summary>
        [Fact]
        public void Budget_SavesTheHeaderAndItsPeriodAmounts()
        {
            List<string> shown = AddBudget("TNB01", "8000", 150m);

            Assert.Contains(shown, text => text.Contains("Budget saved successfully."));
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblBudgetHeader where strBudgetCode = 'TNB01' and strNlAccCode = '8000'"));
            Assert.Equal(150m, SalesPurchaseTests.Value("select curBudgetDr from tblBudgetDetail where strBudgetCode = 'TNB01' and intPeriod = 1"));
            // Twelve detail rows are expected even though only period 1 was given an amount.
            Assert.Equal(12m, SalesPurchaseTests.Value("select count(*) from tblBudgetDetail where strBudgetCode = 'TNB01'"));
        }

        /// <summary>
        /// A second budget under an existing code and a budget on an unknown account must both be
        /// refused, leaving the stored rows as they were.
        /// </summary>
        [Fact]
        public void Budget_RefusesACodeThatExistsAndAnUnknownAccount()
        {
            AddBudget("TNB02", "8000", 10m);

            // The repeated code's 99 must not replace the 10 already stored for period 1.
            Assert.Contains(AddBudget("TNB02", "8000", 99m), text => text.Contains("Budget code already exists."));
            // TN-NONE is an account code that the test never creates.
            Assert.Contains(AddBudget("TNB03", "TN-NONE", 5m), text => text.Contains("Enter a valid nominal account."));
            Assert.Equal(10m, SalesPurchaseTests.Value("select curBudgetDr from tblBudgetDetail where strBudgetCode = 'TNB02' and intPeriod = 1"));
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblBudgetHeader where strBudgetCode = 'TNB03'"));
        }

        /// <summary>
        /// Default periods for the year after the current one must be saved as twelve periods
        /// covering that year.
        /// </summary>
        [Fact]
        public void PeriodMapping_StoresTheProposedPeriodsOfTheNextYear()
        {
            // Uses the year after the NL settings' current year.
            int year = Convert.ToInt32(new NLAccountList().getNLSettings().Tables[0].Rows[0]["intCrntYear"]) + 1;
            List<string> shown;
            using (PeriodMapping form = new PeriodMapping())
            {
                Company.AnsweringDialogs(() => form.Show());
                // The year is chosen in the combo as text before Default proposes periods for it.
                Company.Field<ComboBoxEdit>(form, "cboYear").SelectedItem = year.ToString();
                Company.Call(form, "btnDefault_Click", form, EventArgs.Empty);
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Period mapping saved successfully."));
            DataTable periods = Company.Query(Company.Conn, "select intPeriod, datFrom, datTo from tblMapPeriod where intYearNo = @y order by intPeriod", new SqlParameter("@y", year));
            Assert.Equal(12, periods.Rows.Count);
            // The first period starts on the year's first day and the twelfth ends on its last
            // day.
            Assert.Equal(new DateTime(year, 1, 1), Convert.ToDateTime(periods.Rows[0]["datFrom"]));
            Assert.Equal(new DateTime(year, 12, 31), Convert.ToDateTime(periods.Rows[11]["datTo"]));
        }

        /// <summary>
        /// A period 2 that starts on period 1's end day overlaps it and must be refused, with the
        /// stored periods left unchanged.
        /// </summary>
        [Fact]
        public void PeriodMapping_RefusesPeriodsThatOverlap()
        {
            int year = Convert.ToInt32(new NLAccountList().getNLSettings().Tables[0].Rows[0]["intCrntYear"]);
            // Snapshot of the current year's stored periods, for comparison after the refused
            // save.
            DataTable before = Company.Query(Company.Conn, "select intPeriod, datFrom, datTo from tblMapPeriod where intYearNo = @y order by intPeriod", new SqlParameter("@y", year));
            List<string> shown;
            using (PeriodMapping form = new PeriodMapping())
            {
                Company.AnsweringDialogs(() => form.Show());
                DataTable periods = Company.Field<DataTable>(form, "dtPeriods");
                // Period 2's From is set to period 1's To, so the two share a day.
                periods.Rows[1]["From"] = periods.Rows[0]["To"];
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Period 2 overlaps the period before it."));
            DataTable after = Company.Query(Company.Conn, "select intPeriod, datFrom, datTo from tblMapPeriod where intYearNo = @y order by intPeriod", new SqlParameter("@y", year));
            Assert.Equal(before.Rows.Count, after.Rows.Count);
            // Period 2's stored start is still the one from before the save.
            Assert.Equal(before.Rows[1]["datFrom"], after.Rows[1]["datFrom"]);
        }

        /// <summary>Posts a transfer between two banks through the Bank Transfer form; returns the messages shown.</summary>
        private static List<string> Transfer(string from, string to, string amount, string reference)
        {
            // Shares the bank transfer steps of the transfer tests; the reference becomes the
            // folio that later tests look up.
            GlobalVeriables.UserID = "SYSTEM";
            using (BankTransfer form = new BankTransfer())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtFromBank").Text = from;
                Company.Field<TextEdit>(form, "txtToBank").Text = to;
                Company.Field<TextEdit>(form, "txtAmount").Text = amount;
                Company.Field<TextEdit>(form, "txtReference").Text = reference;
                return Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Ticking a line on the 1200 reconciliation and saving must mark that 1200 line cleared,
        /// and not the 1210 line of the same transfer.
        /// </summary>
        [Fact]
        public void BankReconciliation_MarksTheTickedLinesCleared()
        {
            Transfer("1200", "1210", "12.00", "TNC1");
            // The form reads its bank, filter and dates from these statics, so they are set before
            // it is created.
            BankReconcilation.selectedBankCode = "1200";
            BankReconcilation.FilterName = "";
            BankReconcilation.FromDate = "";
            BankReconcilation.ToDate = "";
            List<string> shown;
            using (BankReconcilation form = new BankReconcilation())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                // The grid's source is a DataView; its Table holds all the rows, including any the
                // view hides.
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankReconcilation").DataSource).Table;
                DataRow[] ours = lines.Select("FolioCheque = 'TNC1'");
                Assert.Single(ours);
                // The tick is written into the data row rather than clicked in the grid.
                ours[0]["Reconcile?"] = true;
                // A statement balance is entered before saving.
                Company.Field<TextEdit>(form, "txtStatement").Text = "100.00";
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Equal(new List<string>(), shown);
            Assert.Equal(1m, SalesPurchaseTests.Value("select fIsCleared from tblNlTran where strFolioNo = 'TNC1' and strNlAccCode = '1200'"));
            // The 1210 side stays uncleared because the form was working on 1200 only.
            Assert.Equal(0m, SalesPurchaseTests.Value("select fIsCleared from tblNlTran where strFolioNo = 'TNC1' and strNlAccCode = '1210'"));
        }

        /// <summary>
        /// With an amount range of 0 to 50, the 43.19 transfer out of 1200 is listed and the 97.31
        /// one is not.
        /// </summary>
        [Fact]
        public void BankReconciliation_AnAmountRangeFromZeroShowsOnlyTheCreditsInIt()
        {
            Transfer("1200", "1210", "43.19", "TNV1");
            Transfer("1200", "1210", "97.31", "TNV2");
            BankReconcilation.selectedBankCode = "1200";
            BankReconcilation.FilterName = "Amount Range";
            // The chained assignment sets both the from and to date to today, the day the
            // transfers are posted.
            BankReconcilation.FromDate = BankReconcilation.ToDate = DateTime.Today.ToShortDateString();
            BankReconcilation.AmountFrom = 0m;
            BankReconcilation.AmountTo = 50m;
            using (BankReconcilation form = new BankReconcilation())
            {
                Company.AnsweringDialogs(() => form.Show());
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankReconcilation").DataSource).Table;
                Assert.Single(lines.Select("FolioCheque = 'TNV1'"));
                Assert.Empty(lines.Select("FolioCheque = 'TNV2'"));
            }
        }

        [Fact]
        public void BankReconcileIntegration_ImportsTheStatementAndClearsTheMatchedLines()
        {
            Transfer("1200", "1210", "17.00", "TNI2");
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-statement-" + Guid.NewGuid().ToString("N") + ".csv");
            // The statement has a Date, Description, Amount header and one line for today; its
            // -17.00 is money leaving the bank, matching the 17 transfer out of 1200.
            File.WriteAllText(file, "Date,Description,Amount\r\n" + DateTime.Today.ToString("yyyy-MM-dd") + ",TNI2 transfer,-17.00\r\n");
            BankReconcileIntegration.selectedBankCode = "1200";
            BankReconcileIntegration.statBalance = "100.00";
            BankReconcileIntegration.statementDate = DateTime.Today.ToShortDateString();
            BankReconcileIntegration.FilterName = "Uncleared";
            BankReconcileIntegration.FromDate = "";
            BankReconcileIntegration.ToDate = "";
            List<string> shown;
            using (BankReconcileIntegration form = new BankReconcileIntegration())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                // The file path is typed into the box in place of browsing for it.
                Company.Field<TextBox>(form, "txtBoxCSVPath").Text = file;
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnImport_Click", form, EventArgs.Empty)));
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Equal(new List<string>(), shown);
            // The matched 1200 line of TNI2 is cleared after import and save.
            Assert.Equal(1m, SalesPurchaseTests.Value("select fIsCleared from tblNlTran where strFolioNo = 'TNI2' and strNlAccCode = '1200'"));
        }

        /// <summary>
        /// A statement with separate Withdrawals and Receipts columns must read 19.00 under
        /// Withdrawals as money out and clear the matching 1200 line.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_ReadsAWithdrawalsColumnAsMoneyOutOfTheBank()
        {
            Transfer("1200", "1210", "19.00", "TNW1");
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-statement-" + Guid.NewGuid().ToString("N") + ".csv");
            // The Receipts cell is left empty after the trailing comma, so only the Withdrawals
            // amount is set.
            File.WriteAllText(file, "Date,Description,Withdrawals,Receipts\r\n" + DateTime.Today.ToString("yyyy-MM-dd") + ",TNW1 transfer,19.00,\r\n");
            BankReconcileIntegration.selectedBankCode = "1200";
            BankReconcileIntegration.statBalance = "100.00";
            BankReconcileIntegration.statementDate = DateTime.Today.ToShortDateString();
            BankReconcileIntegration.FilterName = "Uncleared";
            BankReconcileIntegration.FromDate = "";
            BankReconcileIntegration.ToDate = "";
            List<string> shown;
            using (BankReconcileIntegration form = new BankReconcileIntegration())
            {
                shown = Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextBox>(form, "txtBoxCSVPath").Text = file;
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnImport_Click", form, EventArgs.Empty)));
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Equal(new List<string>(), shown);
            Assert.Equal(1m, SalesPurchaseTests.Value("select fIsCleared from tblNlTran where strFolioNo = 'TNW1' and strNlAccCode = '1200'"));
        }

        /// <summary>Opens Bank Reconcile Integration on 1200 and imports a statement of "date,description,amount" lines.</summary>
        private static BankReconcileIntegration Integration(params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), "zalmenia-statement-" + Guid.NewGuid().ToString("N") + ".csv");
            // Each given line is followed by CRLF after the header; every line is expected as
            // date, description, signed amount.
            File.WriteAllText(file, "Date,Description,Amount\r\n" + string.Concat(lines.Select(line => line + "\r\n")));
            BankReconcileIntegration.selectedBankCode = "1200";
            BankReconcileIntegration.statBalance = "100.00";
            BankReconcileIntegration.statementDate = DateTime.Today.ToShortDateString();
            BankReconcileIntegration.FilterName = "Uncleared";
            BankReconcileIntegration.FromDate = "";
            BankReconcileIntegration.ToDate = "";
            // The form is returned still open; callers dispose it with using.
            BankReconcileIntegration form = new BankReconcileIntegration();
            Company.AnsweringDialogs(() => form.Show());
            Company.Field<TextBox>(form, "txtBoxCSVPath").Text = file;
            Company.AnsweringDialogs(() => Company.Call(form, "btnImport_Click", form, EventArgs.Empty));
            return form;
        }

        /// <summary>Clicks the Check? box of the row of an integration grid whose column holds value; returns the grid's rows after it.</summary>
        private static DataTable Tick(BankReconcileIntegration form, string grid, string column, string value)
        {
            GridView view = Company.Field<GridView>(form, grid);
            // Takes the first row handle whose column text equals value; First throws if no row
            // matches.
            int row = Enumerable.Range(0, view.RowCount).First(h => view.GetDataRow(h)[column].ToString() == value);
            view.FocusedRowHandle = row;
            // Calls the grid's CellValueChanging handler with Check? set to the opposite of its
            // current value, so calling Tick twice on one row ticks and then unticks it. The
            // handler must raise no message.
            Assert.Empty(Company.AnsweringDialogs(() => Company.Call(form, grid + "_CellValueChanging", view,
                new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(row, view.Columns["Check?"], !Convert.ToBoolean(view.GetRowCellValue(row, "Check?"))))));
            // The underlying table is returned, not the view, so rows hidden by a filter are still
            // in it.
            return ((DataView)view.DataSource).Table;
        }

        /// <summary>
        /// ZZTNO1 comes into 1200 and ZZTNO2 goes out for the same 63.21; ticking the credit and
        /// then the debit must close them against each other.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_ADebitEntryClosesTheOpenCreditOfTheSameAmount()
        {
            // a payment and its reversal; the references put them last in the grid, as ticking
            // moves nothing then
            Transfer("1210", "1200", "63.21", "ZZTNO1");
            Transfer("1200", "1210", "63.21", "ZZTNO2");
            // The -1.23 statement line is not part of the pair.
            using (BankReconcileIntegration form = Integration(DateTime.Today.ToString("yyyy-MM-dd") + ",TNO line,-1.23"))
            {
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "ZZTNO2");
                DataTable entries = Tick(form, "grdvwBankReconcilation", "FolioCheque", "ZZTNO1");

                // A 0.00 difference means the debit fully closed the open credit.
                Assert.Equal("0.00", Company.Field<TextBox>(form, "txtBalDiff").Text);
                // The Code column of the closing entry turns green.
                Assert.Equal("green", entries.Select("FolioCheque = 'ZZTNO1'")[0]["Code"]);
            }
        }

        /// <summary>
        /// Unpairing and repairing one statement line must not disturb the link of another line
        /// paired with another entry of the same amount.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_AnExactMatchLeavesTheLinesOfOtherEntriesLinked()
        {
            Transfer("1200", "1210", "41.37", "TNR1");
            Transfer("1200", "1210", "41.37", "TNR2");
            Transfer("1200", "1210", "55.55", "TNR3");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",Bank Transfer,-41.37", today + ",Bank Transfer,-41.37",
                DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + ",Bank Transfer,-55.55"))
            {
                // the import pairs line 1 with TNR1, line 2 with TNR2 and line 3 with TNR3; the user
                // unpairs and pairs line 3 again, then unpairs line 1 and ticks TNR1 for it
                DataRow second = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table.Select("StatID = 2")[0];
                string linked = second["MatchID"].ToString();
                Tick(form, "grdvwBankStatement", "StatID", "3");
                Tick(form, "grdvwBankStatement", "StatID", "3");
                Tick(form, "grdvwBankStatement", "StatID", "1");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNR1");
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table;

                DataTable entries = ((DataView)Company.Field<GridView>(form, "grdvwBankReconcilation").DataSource).Table;
                Assert.Equal(entries.Select("FolioCheque = 'TNR1'")[0]["BankID"].ToString(), lines.Select("StatID = 1")[0]["MatchID"].ToString());
                Assert.Equal(linked, lines.Select("StatID = 2")[0]["MatchID"].ToString());
            }
        }

        /// <summary>
        /// Ticking under the linked filter and then clearing it must keep the rows that filter hid.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_EditingUnderTheLinkedFilterKeepsTheHiddenRows()
        {
            Transfer("1200", "1210", "19.83", "TNL1");
            Transfer("1200", "1210", "27.61", "TNL2");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",Bank Transfer,-19.83", today + ",TNL other,-3.33"))
            {
                // the import links line 1 with TNL1; the filter then shows only those two
                ComboBoxEdit filter = Company.Field<ComboBoxEdit>(form, "cmbbox");
                // Index 1 is the linked filter; index 0, set again after the tick, shows
                // everything.
                filter.SelectedIndex = 1;
                Tick(form, "grdvwBankStatement", "StatID", "1");
                filter.SelectedIndex = 0;

                Assert.Single(((DataView)Company.Field<GridView>(form, "grdvwBankReconcilation").DataSource).Table.Select("FolioCheque = 'TNL2'"));
                Assert.Single(((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table.Select("StatID = 2"));
            }
        }

        [Fact]
        public void BankReconcileIntegration_ACreditEntryLinksOnlyTheLinesItCovers()
        {
            Transfer("1200", "1210", "34.46", "TNS1");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",TNS a,-11.17", today + ",TNS b,-23.29", today + ",TNS c,-7.43"))
            {
                // 34.46 takes all of lines 1 and 2; line 3 stays open
                Tick(form, "grdvwBankStatement", "StatID", "1");
                Tick(form, "grdvwBankStatement", "StatID", "2");
                Tick(form, "grdvwBankStatement", "StatID", "3");
                DataTable entries = Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNS1");
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table;

                Assert.Equal(entries.Select("FolioCheque = 'TNS1'")[0]["BankID"].ToString(), lines.Select("StatID = 1")[0]["MatchID"].ToString());
                Assert.Equal("0", lines.Select("StatID = 3")[0]["MatchID"].ToString());
                Assert.Equal(0m, Convert.ToDecimal(lines.Select("StatID = 3")[0]["AllocateCredit"]));
            }
        }

        [Fact]
        public void BankReconcileIntegration_ADebitEntryLinksOnlyTheLinesItCovers()
        {
            Transfer("1210", "1200", "33.72", "TNS2");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",TNS d,12.19", today + ",TNS e,21.53", today + ",TNS f,6.71"))
            {
                Tick(form, "grdvwBankStatement", "StatID", "1");
                Tick(form, "grdvwBankStatement", "StatID", "2");
                Tick(form, "grdvwBankStatement", "StatID", "3");
                DataTable entries = Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNS2");
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table;

                Assert.Equal(entries.Select("FolioCheque = 'TNS2'")[0]["BankID"].ToString(), lines.Select("StatID = 1")[0]["MatchID"].ToString());
                Assert.Equal("0", lines.Select("StatID = 3")[0]["MatchID"].ToString());
                Assert.Equal(0m, Convert.ToDecimal(lines.Select("StatID = 3")[0]["AllocateDebit"]));
            }
        }

        [Fact]
        public void BankReconcileIntegration_ADebitEntryClosingTheOpenCreditLinksOnlyTheLinesItCovers()
        {
            Transfer("1210", "1200", "66.17", "TNQ1");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",TNQ a,48.91", today + ",TNQ b,8.42", today + ",TNQ c,-17.26"))
            {
                // line 3 leaves 17.26 open; 66.17 takes all of line 1 and closes it with the rest,
                // so line 2 stays open. Each line ticked is the last one still open, so the grid's
                // sort moves nothing.
                Tick(form, "grdvwBankStatement", "StatID", "3");
                Tick(form, "grdvwBankStatement", "StatID", "2");
                Tick(form, "grdvwBankStatement", "StatID", "1");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ1");
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table;

                Assert.Equal(48.91m, Convert.ToDecimal(lines.Select("StatID = 1")[0]["AllocateDebit"]));
                Assert.Equal("0", lines.Select("StatID = 2")[0]["MatchID"].ToString());
            }
        }

        /// <summary>
        /// Ticking and then unticking an entry must release the statement line it took part of and
        /// take its credit back off the totals.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_UntickingAnEntryReleasesItsLineAndTakesItsCreditOffTheTotals()
        {
            Transfer("1200", "1210", "14.61", "TNQ2");
            using (BankReconcileIntegration form = Integration(DateTime.Today.ToString("yyyy-MM-dd") + ",TNQ d,-29.53"))
            {
                // 14.61 takes part of the line; unticking it gives that part back
                Tick(form, "grdvwBankStatement", "StatID", "1");
                // The totals are read after the line alone is ticked, the state that unticking the
                // entry must return to.
                decimal debits = Company.Field<decimal>(form, "totalClearBankReconDr");
                decimal credits = Company.Field<decimal>(form, "totalClearBankReconCr");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ2");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ2");
                DataRow line = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table.Select("StatID = 1")[0];

                // The line ends unticked, not just unallocated.
                Assert.False(Convert.ToBoolean(line["Check?"]));
                Assert.Equal(0m, Convert.ToDecimal(line["AllocateCredit"]));
                // Both totals equal the values read before the entry was ticked.
                Assert.Equal(debits, Company.Field<decimal>(form, "totalClearBankReconDr"));
                Assert.Equal(credits, Company.Field<decimal>(form, "totalClearBankReconCr"));
            }
        }

        /// <summary>
        /// Unticking an entry must release every statement line it covered, not only the first.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_UntickingAnEntryReleasesEveryLineItCovers()
        {
            Transfer("1210", "1200", "3.58", "TNQ3");
            Transfer("1200", "1210", "25.44", "TNQ4");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",TNQ e,-9.06", today + ",TNQ f,-16.38"))
            {
                // with 3.58 open the lines join no group; 25.44 then covers both
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ3");
                Tick(form, "grdvwBankStatement", "StatID", "1");
                Tick(form, "grdvwBankStatement", "StatID", "2");
                // TNQ4 is ticked and then unticked at once.
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ4");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ4");
                DataRow second = ((DataView)Company.Field<GridView>(form, "grdvwBankStatement").DataSource).Table.Select("StatID = 2")[0];

                Assert.Equal("0", second["PartiallyAlloactedID"].ToString());
                Assert.False(Convert.ToBoolean(second["Check?"]));
            }
        }

        /// <summary>
        /// Unticking an open payment must take its 7.19 off the credit total once and not twice.
        /// </summary>
        [Fact]
        public void BankReconcileIntegration_UntickingAnEntryTakesItOffTheTotalsOnce()
        {
            Transfer("1200", "1210", "7.19", "TNQ5");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            using (BankReconcileIntegration form = Integration(today + ",TNQ g,62.75", today + ",TNQ h,4.87"))
            {
                // the receipts ticked after the open payment are not tied to it
                decimal credits = Company.Field<decimal>(form, "totalClearBankReconCr");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ5");
                Tick(form, "grdvwBankStatement", "StatID", "1");
                Tick(form, "grdvwBankStatement", "StatID", "2");
                Tick(form, "grdvwBankReconcilation", "FolioCheque", "TNQ5");

                Assert.Equal(credits, Company.Field<decimal>(form, "totalClearBankReconCr"));
            }
        }

        /// <summary>
        /// Saving a journal as a template must store a header named after the journal description
        /// and the two lines with their amounts.
        /// </summary>
        [Fact]
        public void JournalSaveAsTemplate_StoresTheTemplateHeaderAndItsLines()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            using (Journal form = new Journal())
            using (Timer popup = new Timer { Interval = 100 })
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtDescription").Text = "TNT template";
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "A/C", "0030");
                    // 25 debit to 0030 and 25 credit to 4900 on rows 0 and 1.
                    grid.SetRowCellValue(0, "Debit", 25m);
                    grid.FocusedRowHandle = 1;
                    grid.SetRowCellValue(1, "A/C", "4900");
                    grid.SetRowCellValue(1, "Credit", 25m);
                });
                // the user names the template in the dialog the handler opens and presses OK
                popup.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        JournalReversalPopupForm dialog = open as JournalReversalPopupForm;
                        if (dialog != null && dialog.Visible && Company.Field<TextEdit>(dialog, "txtName").Text == "")
                        {
                            Company.Field<TextEdit>(dialog, "txtName").Text = "TNT1";
                            Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                            return;
                        }
                    }
                };
                popup.Start();
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSaveAsTemp_Click", form, EventArgs.Empty)));
            }

            Assert.Contains(shown, text => text.Contains("Template TNT1 saved successfully."));
            // The template's stored name is the journal's description.
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblTemplHeader where strTemplCode = 'TNT1' and strTemplName = 'TNT template'"));
            DataTable lines = Company.Query(Company.Conn, "select strNlAccCode, curDr, curCr from tblTemplDetail where strTemplCode = 'TNT1' order by strNlAccCode");
            Assert.Equal(2, lines.Rows.Count);
            // Ordered by account, row 0 is the 0030 debit and row 1 the 4900 credit.
            Assert.Equal(25m, Convert.ToDecimal(lines.Rows[0]["curDr"]));
            Assert.Equal(25m, Convert.ToDecimal(lines.Rows[1]["curCr"]));
        }

        /// <summary>Runs the Control TB report for the current period as its OK button does and returns the table the report shows.</summary>
        private static DataTable ControlTB()
        {
            DataTable shown = null;
            using (ControlTBFilter form = new ControlTBFilter())
            using (Timer report = new Timer { Interval = 100 })
            {
                Company.AnsweringDialogs(() => form.Show());
                // The tick looks for the report form once it is visible, copies its table so the
                // data survives the close, then closes the report so the OK handler can return.
                report.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        ControlTBReport opened = open as ControlTBReport;
                        if (opened != null && opened.Visible)
                        {
                            shown = opened.dtReport.Copy();
                            opened.Close();
                            return;
                        }
                    }
                };
                report.Start();
                // OK opens the report; the timer above reads it and closes it.
                Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty));
            }
            // Returns null if the report never appeared while OK was running.
            return shown;
        }

        /// <summary>
        /// A journal posted straight to the debtors control account must change only the trial
        /// balance side of the Sales Ledger row, leaving a difference of 7.
        /// </summary>
        [Fact]
        public void ControlTB_AJournalToTheDebtorsControlAccountShowsAsADifference()
        {
            // The control account code is read from the sales ledger options and trimmed of
            // padding.
            string control = Company.Query(Company.Conn, "select strNLControlCode from tblSLOptions").Rows[0][0].ToString().Trim();
            DataRow before = ControlTB().Select("[Ledger Name] = 'Sales Ledger'")[0];

            // 7 debit to the control account and 7 credit to 4900, posted through the nominal
            // journal rather than the sales ledger.
            PostJournal("TNC control", new object[] { control, 7m, 0m }, new object[] { "4900", 0m, 7m });
            DataRow after = ControlTB().Select("[Ledger Name] = 'Sales Ledger'")[0];

            // The ledger's own control figures are unchanged by a nominal journal.
            Assert.Equal(Convert.ToDecimal(before["Control Debit"]), Convert.ToDecimal(after["Control Debit"]));
            Assert.Equal(Convert.ToDecimal(before["Control Credit"]), Convert.ToDecimal(after["Control Credit"]));
            // The net trial balance debit of the row rose by exactly the 7 posted.
            Assert.Equal(7m, Convert.ToDecimal(after["TB Debit"]) - Convert.ToDecimal(after["TB Credit"]) - (Convert.ToDecimal(before["TB Debit"]) - Convert.ToDecimal(before["TB Credit"])));
        }

        /// <summary>
        /// Depth-first search of tree nodes and their children for the node whose Tag, as a string,
        /// equals code; returns the first match or null when none matches.
        /// </summary>
        private static DevExpress.XtraTreeList.Nodes.TreeListNode NodeOf(IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes, string code)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
            {
                if (Convert.ToString(node.Tag) == code)
                    return node;
                DevExpress.XtraTreeList.Nodes.TreeListNode inner = NodeOf(node.Nodes, code);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Inserts a group under the parent code with fixed type A, level 3 and order 99, with code
        /// and name passed as parameters.
        /// </summary>
        private static void AddGroup(string code, string parent)
        {
            Company.Execute("insert into tblGroupMaster (strGroupCode, strGroupName, strPGroupCode, strGroupType, strGroupSubType, intGroupLevel, fIsDefaultGroup, strUserId, strVerNo, intOrderNo) values (@c, @n, @p, 'A', '', 3, 0, 'SYSTEM', '', 99)",
                new SqlParameter("@c", code), new SqlParameter("@n", code + " group"), new SqlParameter("@p", parent));
        }

        /// <summary>
        /// An empty group must be deleted after the Yes answer, and a group with a sub-group must
        /// be refused and kept.
        /// </summary>
        [Fact]
        public void Groups_DeleteAnEmptyGroupAndRefuseOneWithSubGroups()
        {
            AddGroup("TNG1", "CA");
            AddGroup("TNG2", "CA");
            // TNG3 is a child of TNG2, so TNG2 has a sub-group.
            AddGroup("TNG3", "TNG2");
            List<string> parent;
            using (NLGroup form = new NLGroup())
            {
                Company.AnsweringDialogs(() => form.Show());
                DevExpress.XtraTreeList.TreeList tree = Company.Field<DevExpress.XtraTreeList.TreeList>(form, "tlGroup");
                // The tree must have loaded the new nested group before any delete is tried.
                Assert.NotNull(NodeOf(tree.Nodes, "TNG3"));
                tree.FocusedNode = NodeOf(tree.Nodes, "TNG1");
                // Answering answers the confirmation with Yes.
                Company.Answering("Yes", () => Company.Call(form, "btnDelete_Click", form, EventArgs.Empty));
                tree.FocusedNode = NodeOf(tree.Nodes, "TNG2");
                parent = Company.AnsweringDialogs(() => Company.Call(form, "btnDelete_Click", form, EventArgs.Empty));
                // TNG1's node has gone from the tree after its delete.
                Assert.Null(NodeOf(tree.Nodes, "TNG1"));
            }

            Assert.Contains(parent, text => text.Contains("The group has sub groups or accounts and can not be deleted."));
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblGroupMaster where strGroupCode = 'TNG1'"));
            // TNG2 and its child TNG3 are both still stored.
            Assert.Equal(2m, SalesPurchaseTests.Value("select count(*) from tblGroupMaster where strGroupCode in ('TNG2', 'TNG3')"));
        }

        /// <summary>
        /// Saving a rule for a -50.00 statement line must store it under the bank as a Credit of 50
        /// with an Equals condition on account 8000.
        /// </summary>
        [Fact]
        public void BankRule_SavesTheRuleOfAStatementLineForTheBank()
        {
            // The transaction type is read from this static and stored with the rule.
            GlobalVeriables.BankTranType = "Bank Payments";
            List<string> shown;
            // The properties set in the initializer carry the statement line's bank, description,
            // account, VAT code and signed amount into the form.
            using (BankRule form = new BankRule { BankAcc = "1200", Description = "TNR RENT", NlAcc = "8000", VatCode = "S", Amount = "-50.00" })
            {
                Company.AnsweringDialogs(() => form.Show());
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("Bank rule saved."));
            DataTable rule = Company.Query(Company.Conn, "select m.strMoney, m.strTranType, d.strDescText, d.curAmount, d.strCompareCondition, d.strNLAccount, d.strVatCode from tblBankRuleMaster m join tblBankRuleDetails d on d.BankID = m.BankID where m.strBankRuleName = 'TNR RENT' and m.strBankAccount = '1200'");
            Assert.Single(rule.Rows);
            // The minus sign becomes the Credit money side and the stored amount is 50, without
            // the sign.
            Assert.Equal("Credit", rule.Rows[0]["strMoney"].ToString());
            Assert.Equal("Bank Payments", rule.Rows[0]["strTranType"].ToString());
            Assert.Equal(50m, Convert.ToDecimal(rule.Rows[0]["curAmount"]));
            Assert.Equal("Equals", rule.Rows[0]["strCompareCondition"].ToString());
            Assert.Equal("8000", rule.Rows[0]["strNLAccount"].ToString());
        }

        /// <summary>
        /// Saving a layout whose line names an unknown account must still save, warn about that
        /// account and store the accounts as typed.
        /// </summary>
        [Fact]
        public void DesignReport_SavesALayoutWithItsLinesAndAccounts()
        {
            List<string> shown;
            using (NLDesignReports form = new NLDesignReports { strLayoutID = "PL" })
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Call(form, "btnNew_Click", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtCode").Text = "TNL1";
                Company.Field<TextEdit>(form, "txtMainTitle").Text = "TNL profit";
                Company.Call(form, "btnAddLine_Click", form, EventArgs.Empty);
                DataTable lines = Company.Field<DataTable>(form, "dtLines");
                lines.Rows[lines.Rows.Count - 1]["Text"] = "Income";
                // T999 is a code the chart does not have; 4000 is listed after a space.
                lines.Rows[lines.Rows.Count - 1]["Accounts"] = "T999, 4000";
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            // The warning names only T999.
            Assert.Contains(shown, text => text.Contains("Layout saved. These accounts are not in the chart of accounts: T999"));
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblNlLayout where strLayoutID = 'PL' and strLayoutCode = 'TNL1' and strMainTitle = 'TNL profit'"));
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblNlLayoutLines where strLayoutID = 'PL' and strLayoutCode = 'TNL1' and strText = 'Income'"));
            // The stored list drops the space and ends each code with a comma: "T999, 4000"
            // becomes "T999,4000,".
            Assert.Equal("T999,4000,", Company.Query(Company.Conn, "select strLineAccounts from tblNlLayoutAccounts where strLayoutID = 'PL' and strLayoutCode = 'TNL1'").Rows[0][0].ToString().Trim());
        }

        /// <summary>Focuses the list row of an account and runs the list's double-click; returns the account code the edit form it opens shows, after running use on that form.</summary>
        private static string OpenFromList<TList, TEdit>(TList list, string gridField, string account, Action<TEdit> use = null) where TList : Form where TEdit : Form
        {
            string opened = null;
            using (Timer edit = new Timer { Interval = 100 })
            {
                Company.AnsweringDialogs(() => list.Show());
                GridView grid = Company.Field<GridView>(list, gridField);
                // The loop does not stop at a match, so the last row whose account matches is the
                // one focused.
                for (int i = 0; i < grid.RowCount; i++)
                    if (grid.GetDataRow(i)["Account"].ToString().Trim() == account)
                        grid.FocusedRowHandle = i;
                // The timer stops itself first so a later tick cannot act again while use runs; it
                // then reads the account box, runs use and closes the form.
                edit.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is TEdit && open.Visible)
                        {
                            edit.Stop();
                            opened = Company.Field<TextEdit>(open, "txtAcc").Text.Trim();
                            use?.Invoke((TEdit)open);
                            open.Close();
                            return;
                        }
                    }
                };
                edit.Start();
                // The double-click handler is found by the grid field's name followed by
                // _DoubleClick.
                Company.AnsweringDialogs(() => Company.Call(list, gridField + "_DoubleClick", list, EventArgs.Empty));
            }
            // Null means the edit form never appeared while the double-click ran.
            return opened;
        }

        /// <summary>
        /// Double-clicking 1210 in the bank list must open it in edit mode and save a new name.
        /// </summary>
        [Fact]
        public void BankAccountList_DoubleClickOpensTheFocusedBankForEditing()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown = new List<string>();
            using (BankAccountList list = new BankAccountList())
            {
                Assert.Equal("1210", OpenFromList<BankAccountList, AddBankAccount>(list, "grdvwBankList", "1210", form =>
                {
                    SimpleButton save = Company.Field<SimpleButton>(form, "btnSave");
                    // The first save is pressed with nothing changed, the second after the rename;
                    // both must raise no message.
                    shown.AddRange(Company.AnsweringDialogs(() => save.PerformClick()));
                    Company.Field<TextEdit>(form, "txtName").Text = "Petty Cash Box";
                    shown.AddRange(Company.AnsweringDialogs(() => save.PerformClick()));
                    // The button's caption is added to shown, so the expected list of just "Edit"
                    // means no message came from either save.
                    shown.Add(save.Text);
                }));
            }
            // The form's static edit flag is left set by the edit session.
            Assert.True(AddBankAccount.IsOnEdit);
            Assert.Equal(new List<string> { "Edit" }, shown);
            Assert.Equal("Petty Cash Box", Company.Query(Company.Conn, "select strNLAccName from tblAccountMaster where strNLAccCode = '1210'").Rows[0][0].ToString().Trim());
        }

        /// <summary>
        /// A payment started from the bank feed must post 30 out of 1200 and store one
        /// tblBankIntegration line for it.
        /// </summary>
        [Fact]
        public void BankPaymentFromTheBankFeed_PostsThePaymentAndItsBankIntegrationLine()
        {
            decimal bank = Balance("1200");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = "Bank";
            GlobalVeriables.UserID = "SYSTEM";
            BankPayment.ModuleName = "Cashbook Payment";
            BankPayment.TranForm = "BBP";
            BankPayment.selectedBankCode = "1200";
            // isfromReconcile marks the payment as coming from the reconcile screen; it is reset
            // in the finally block.
            BankPayment.isfromReconcile = true;
            List<string> shown = new List<string>();
            try
            {
                // The feed amount of 30 matches the 25 net plus its VAT entered below.
                using (BankPayment form = new BankPayment { PayAmtFromBank = 30m, BankReconcileDescription = "TNI FEED" })
                {
                    shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                    GridView grid = Company.Field<GridView>(form, "grdvwBankPayment");
                    shown.AddRange(Company.AnsweringDialogs(() =>
                    {
                        grid.FocusedRowHandle = 0;
                        grid.SetRowCellValue(0, "Date", DateTime.Today);
                        grid.SetRowCellValue(0, "A/C", "8000");
                        grid.SetRowCellValue(0, Company.Field<string>(form, "net"), 25m);
                        grid.SetRowCellValue(0, "VAT", "S");
                        grid.SetRowCellValue(0, "Folio", "TNI1");
                        grid.SetRowCellValue(0, "Narration", "TNI FEED");
                    }));
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
                }
            }
            finally
            {
                BankPayment.isfromReconcile = false;
                BankPayment.selectedBankCode = "";
            }

            Assert.Equal(new List<string>(), shown);
            Assert.Equal(-30m, Balance("1200") - bank);
            // The integration line is found through the feed description used as the narration.
            DataTable feed = Company.Query(Company.Conn, "select strNlAccCode, curCr, strSecondDocType from tblBankIntegration where strNarration = 'TNI FEED'");
            Assert.Single(feed.Rows);
            Assert.Equal("1200", feed.Rows[0]["strNlAccCode"].ToString().Trim());
            Assert.Equal(30m, Convert.ToDecimal(feed.Rows[0]["curCr"]));
            // The second document type records the payment form's code, BBP.
            Assert.Equal("BBP", feed.Rows[0]["strSecondDocType"].ToString().Trim());
        }

        /// <summary>
        /// Reads the trimmed Account value of each grid row handle in order, which gives the rows
        /// the grid currently shows.
        /// </summary>
        private static List<string> ListedAccounts(GridView grid)
        {
            List<string> accounts = new List<string>();
            for (int i = 0; i < grid.RowCount; i++)
                accounts.Add(grid.GetDataRow(i)["Account"].ToString().Trim());
            return accounts;
        }

        /// <summary>
        /// The two filters must split the list: 8000 only under profit and loss and 1200 only under
        /// balance sheet.
        /// </summary>
        [Fact]
        public void NominalAccountList_FilterShowsBalanceSheetOrProfitAndLossAccounts()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            using (NominalAccountList list = new NominalAccountList())
            {
                Company.AnsweringDialogs(() => list.Show());
                ComboBoxEdit filter = Company.Field<ComboBoxEdit>(list, "cBoxSearchFilter");
                GridView grid = Company.Field<GridView>(list, "grdvwNLList");

                // Changing the filter refills the grid, so the rows are read after each selection.
                Company.AnsweringDialogs(() => filter.SelectedItem = "Profit & Loss a/c");
                List<string> profitAndLoss = ListedAccounts(grid);
                Company.AnsweringDialogs(() => filter.SelectedItem = "Balance Sheet a/c");
                List<string> balanceSheet = ListedAccounts(grid);

                Assert.Contains("8000", profitAndLoss);
                Assert.DoesNotContain("1200", profitAndLoss);
                Assert.Contains("1200", balanceSheet);
                Assert.DoesNotContain("8000", balanceSheet);
            }
        }

        /// <summary>
        /// An account whose mirror flag is NULL must still be listed in Financials.
        /// </summary>
        [Fact]
        public void Financials_ListsAnAccountWhoseMirrorFlagIsEmpty()
        {
            GlobalVeriables.ModuleType = "FN";
            GlobalVeriables.UserID = "SYSTEM";
            // fIsMirrorAcc is inserted as NULL, neither 0 nor 1.
            Company.Execute("insert into tblAccountMaster (strNlAccCode, strNlAccName, strGroupCode, strCurCode, fIsMirrorAcc, strMAccCode) values ('FNNOFLAG', 'No mirror flag', '', 'GBP', NULL, '')");
            try
            {
                using (Finance form = new Finance())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    Assert.Contains("FNNOFLAG", ListedAccounts(Company.Field<GridView>(form, "grdVwFinance")));
                }
            }
            finally
            {
                // The account is removed whatever the test's outcome, so other tests never see it.
                Company.Execute("delete from tblAccountMaster where strNlAccCode = 'FNNOFLAG'");
            }
        }

        /// <summary>
        /// The subtotal's list of remaining accounts must include an account whose mirror flag is
        /// NULL.
        /// </summary>
        [Fact]
        public void TrialBalanceSubTotal_OffersAnAccountWhoseMirrorFlagIsEmpty()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            Company.Execute("insert into tblAccountMaster (strNlAccCode, strNlAccName, strGroupCode, strCurCode, fIsMirrorAcc, strMAccCode) values ('X12NOFLAG', 'No mirror flag', '', 'GBP', NULL, '')");
            try
            {
                using (TrialBalanceSubTotal form = new TrialBalanceSubTotal())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    // Add fills the remaining accounts list, whose DataSource is a DataTable.
                    Company.AnsweringDialogs(() => Company.Call(form, "btnAdd_Click", form, EventArgs.Empty));
                    DataTable offered = (DataTable)Company.Field<ListBoxControl>(form, "listBoxRemaining").DataSource;
                    Assert.Contains("X12NOFLAG", offered.AsEnumerable().Select(row => row["strNLAccCode"].ToString().Trim()));
                }
            }
            finally
            {
                Company.Execute("delete from tblAccountMaster where strNlAccCode = 'X12NOFLAG'");
            }
        }

        /// <summary>
        /// The filter chosen and a column width set by the user must stay after refiltering and
        /// come back when the form is opened again.
        /// </summary>
        [Fact]
        public void Financials_KeepsTheFilterAndColumnWidthTheUserLeftWhenRefilteredAndReopened()
        {
            GlobalVeriables.ModuleType = "FN";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            try
            {
                using (Finance form = new Finance())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    GridView grid = Company.Field<GridView>(form, "grdVwFinance");
                    // The width is set before the filter changes, so the check after it shows that
                    // refiltering did not reset it.
                    grid.Columns["Description"].Width = 260;
                    Company.AnsweringDialogs(() => Company.Field<ComboBoxEdit>(form, "cBoxSearchFilter").SelectedIndex = 1);
                    Assert.Equal(260, grid.Columns["Description"].Width);
                }
                using (Finance form = new Finance())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    // A new form reopens on filter index 1 with the 260 width, so both were saved
                    // when the first form closed.
                    Assert.Equal(1, Company.Field<ComboBoxEdit>(form, "cBoxSearchFilter").SelectedIndex);
                    Assert.Equal(260, Company.Field<GridView>(form, "grdVwFinance").Columns["Description"].Width);
                }
            }
            finally
            {
                // Removes the saved Financials layouts from the database behind Company.XT, so
                // later tests open with the default layout.
                Company.Query(Company.XT, "delete from tblUserwiseModuleLayouts where LayoutType = 'Financials'");
            }
        }

        /// <summary>
        /// A year typed as two digits with a leading zero must be read as that year in four digits
        /// when the box is left.
        /// </summary>
        [Fact]
        public void GroupTransactionOptions_ATwoDigitYearWithALeadingZeroIsReadAsThatYear()
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            using (GroupTransactionOption options = new GroupTransactionOption())
            {
                Company.AnsweringDialogs(() => options.Show());
                TextEdit from = Company.Field<TextEdit>(options, "txtFromPeriod");
                TextEdit to = Company.Field<TextEdit>(options, "txtToPeriod");
                from.Text = "3/05";
                // The Leave handler is run with the box as sender, as tabbing out would.
                Company.Call(options, "txtFromPeriod_Leave", from, EventArgs.Empty);
                to.Text = "4/07";
                Company.Call(options, "txtToPeriod_Leave", to, EventArgs.Empty);
                // "3/05" becomes "3/2005": the period is kept and the year is widened.
                Assert.Equal("3/2005", from.Text);
                Assert.Equal("4/2007", to.Text);
            }
        }

        /// <summary>Opens VAT 100 and calculates the return of periods 10/2026 to 12/2026 (journal VAT included), as Calculate does.</summary>
        private static VatReconcile CalculatedVat100()
        {
            // Clears the merge statics so Calculate works on this company's return alone.
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            VatReconcile form = new VatReconcile();
            Company.AnsweringDialogs(() => form.Show());
            Company.Field<TextEdit>(form, "txtFromPeriod").Text = "10/2026";
            Company.Field<TextEdit>(form, "txtToPeriod").Text = "12/2026";
            // Sets the company option row so that journal VAT is taken into the return.
            Company.Field<DataTable>(form, "dtCompDetail").Rows[0]["fIsIncludeJrnlVAT"] = 1;
            Company.AnsweringDialogs(() => Company.Call(form, "btnCalculate_Click", form, EventArgs.Empty));
            // The form stays open for the caller to read and dispose.
            return form;
        }

        /// <summary>
        /// After Calculate the VAT boxes must show two decimal places and the value boxes whole
        /// numbers, each with an optional minus sign.
        /// </summary>
        [Fact]
        public void Vat100Calculate_ShowsTheVatInPenceAndTheValuesInWholePounds()
        {
            // 10.5 net gives 2.1 VAT, so the figures carry pence that the value boxes must drop.
            PostVatJournal("TNC vat journal", new object[] { "8000", "S", 10.5m, 0m }, new object[] { "1210", "Z", 0m, 12.6m });

            using (VatReconcile form = CalculatedVat100())
            {
                Assert.Matches(@"^-?\d+\.\d\d$", Company.Field<TextEdit>(form, "txtReclaimPur").Text);
                Assert.Matches(@"^-?\d+\.\d\d$", Company.Field<TextEdit>(form, "txtNetVat").Text);
                Assert.Matches(@"^-?\d+$", Company.Field<TextEdit>(form, "txtSalesVal").Text);
                Assert.Matches(@"^-?\d+$", Company.Field<TextEdit>(form, "txtPurchaseVal").Text);
            }
        }

        [Fact]
        public void VatMerge_AddsUpTheSavedVat100OfTheSelectedCompany()
        {
            PostVatJournal("TNM vat journal", new object[] { "8000", "S", 50m, 0m }, new object[] { "1210", "Z", 0m, 60m });
            // BtnCalculateVAT_Click saves the calculated return, which is then read back below.
            using (VatReconcile form = CalculatedVat100())
                Company.AnsweringDialogs(() => Company.Call(form, "BtnCalculateVAT_Click", form, EventArgs.Empty));
            DataTable saved = Company.Query(Company.Conn, "select ReclaimPur, NetVat, SalesVal, PurchaseVal from tblVATCalculate where StartPeriod = '10/2026' and EndPeriod = '12/2026' and DateOfReconsile is null");
            // Exactly one unreconciled saved return exists for these periods.
            Assert.Equal(1, saved.Rows.Count);

            GlobalVeriables.UserID = "SYSTEM";
            string merged = null;
            using (VatMerge merge = new VatMerge())
            using (Timer closer = new Timer { Interval = 300 })
            {
                Company.AnsweringDialogs(() => merge.Show());
                GridView companies = Company.Field<GridView>(merge, "grdVwCompanyLst");
                Assert.Equal("10/2026", companies.GetRowCellValue(0, "From Period"));
                // The first listed company, whose row starts at the saved return's first period,
                // is selected for the merge.
                companies.SelectRow(0);
                // the merged return opens as a dialog: read its box 4, then close it
                closer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is VatReconcile && open.Visible)
                        {
                            merged = Company.Field<TextEdit>(open, "txtReclaimPur").Text;
                            open.Close();
                            break;
                        }
                };
                closer.Start();
                Company.AnsweringDialogs(() => Company.Call(merge, "btnMergeAll_Click", merge, EventArgs.Empty));
            }

            // The merge statics must carry the saved figures unchanged; SalesVal and PurchaseVal
            // are read as whole numbers.
            Assert.Equal((decimal)saved.Rows[0]["ReclaimPur"], VatMerge.setTxtReclaimPur);
            Assert.Equal((decimal)saved.Rows[0]["NetVat"], VatMerge.setTxtNetVat);
            Assert.Equal((int)saved.Rows[0]["SalesVal"], VatMerge.setTxtSalesVal);
            Assert.Equal((int)saved.Rows[0]["PurchaseVal"], VatMerge.setTxtPurchaseVal);
            Assert.Equal((decimal)saved.Rows[0]["ReclaimPur"], Convert.ToDecimal(merged));
            // Clears the merge flag so later VAT 100 forms open unmerged.
            VatMerge.IsMergerVAT = false;
        }

        /// <summary>
        /// A from period with no slash must end in the calculation error message rather than an
        /// unhandled exception.
        /// </summary>
        [Fact]
        public void Vat100Calculate_APeriodWithoutASlashShowsTheErrorMessage()
        {
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            using (VatReconcile form = new VatReconcile())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtFromPeriod").Text = "102026";

                List<string> shown = Company.AnsweringDialogs(() => Company.Call(form, "btnCalculate_Click", form, EventArgs.Empty));

                // The message text is checked, not an exception.
                Assert.Contains(shown, text => text.Contains("An error occurred while calculation VAT return."));
            }
        }

        /// <summary>
        /// An earlier unreconciled sales journal must show its 30 net as the basic amount and 36
        /// (net plus VAT) as the total.
        /// </summary>
        [Fact]
        public void Vat100EarlierUnreconciledSalesJournals_TotalIsTheNetCreditPlusItsVat()
        {
            // A 36 debit to 1210 and a 30 credit to 4000 at code S, so the VAT is 6.
            PostVatJournal("TNU vat journal", new object[] { "1210", "Z", 36m, 0m }, new object[] { "4000", "S", 0m, 30m });
            DataRow posted = Company.Query(Company.Conn, "select curNlJrnlNo, intTranPeriod, intTranYear from tblJournalDescHead where strNlJrnlDesc = 'TNU vat journal'").Rows[0];
            int period = Convert.ToInt32(posted["intTranPeriod"]), year = Convert.ToInt32(posted["intTranYear"]);
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            using (VatReconcile form = new VatReconcile())
            {
                Company.AnsweringDialogs(() => form.Show());
                // the return starts with the period after the journal's
                string from = period < 12 ? (period + 1) + "/" + year : "1/" + (year + 1);
                Company.Field<TextEdit>(form, "txtFromPeriod").Text = from;
                Company.Field<TextEdit>(form, "txtToPeriod").Text = from;

                // The method takes the ledger code SL and returns a DataSet whose first table
                // lists the earlier unreconciled journals.
                DataTable earlier = ((DataSet)Company.Call(form, "mCheckNLUnReconcileVATRec", "SL")).Tables[0];

                // The journal's row is found by its number as a whole number.
                DataRow line = earlier.Select("TranNo = " + Convert.ToInt64(posted["curNlJrnlNo"]))[0];
                Assert.Equal(30m, Convert.ToDecimal(line["BasicAmount"]));
                Assert.Equal(36m, Convert.ToDecimal(line["TotalAmount"]));
            }
        }

        /// <summary>
        /// Reconciling a range that crosses the year end must mark the VAT-coded lines of the
        /// journal reconciled.
        /// </summary>
        [Fact]
        public void Vat100Reconcile_ARangeCrossingTheYearEndMarksTheJournalsOfItsPeriodsReconciled()
        {
            PostVatJournal("TNK vat journal", new object[] { "8000", "S", 20m, 0m }, new object[] { "1210", "Z", 0m, 24m });
            DataRow posted = Company.Query(Company.Conn, "select intTranPeriod, intTranYear from tblJournalDescHead where strNlJrnlDesc = 'TNK vat journal'").Rows[0];
            int period = Convert.ToInt32(posted["intTranPeriod"]), year = Convert.ToInt32(posted["intTranYear"]);
            int fromYear = period > 1 ? year : year - 1;
            // The last return's periods are kept so the finally block can put them back.
            DataRow last = Company.Query(Company.Conn, "select strLastVATRecStPrd, strLastVATRecEndPrd from tblNlOptions").Rows[0];
            // the stamp the reconcile writes ("yyyy/MM/dd HH: mm") may be read back without its minutes
            DateTime started = DateTime.Today;
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            try
            {
                using (VatReconcile form = new VatReconcile())
                {
                    Company.AnsweringDialogs(() => form.Show());
                    // from the journal's period (or the last of the year before) to the first period of the next year
                    Company.Field<TextEdit>(form, "txtFromPeriod").Text = (period > 1 ? period : 12) + "/" + fromYear;
                    Company.Field<TextEdit>(form, "txtToPeriod").Text = "1/" + (fromYear + 1);
                    Company.AnsweringDialogs(() => Company.Call(form, "btnReconcile_Click", form, EventArgs.Empty));
                }

                // No VAT-coded line of the journal is left unreconciled.
                Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where h.strNlJrnlDesc = 'TNK vat journal' and t.strVATCode <> '' and t.fIsVATReconciled = 0"));
            }
            finally
            {
                // the other tests' returns stay unreconciled and open on the periods after the seeded last return
                foreach (string table in new[] { "tblNlTran", "tblInvoiceDetail", "tblPLInvoiceDetail" })
                    Company.Execute("update " + table + " set fIsVATReconciled = 0, DateOfReconsile = null where DateOfReconsile >= @started", new SqlParameter("@started", started));
                // Restores the last return's periods, which the VAT 100 default-period test
                // depends on.
                Company.Execute("update tblNlOptions set strLastVATRecStPrd = @st, strLastVATRecEndPrd = @end", new SqlParameter("@st", last["strLastVATRecStPrd"]), new SqlParameter("@end", last["strLastVATRecEndPrd"]));
            }
        }

        /// <summary>Adds a nominal account of this file's own in the group given.</summary>
        private static void AddAccount(string code, string group)
        {
            // The insert is skipped when the code already exists, so repeat calls and reruns do
            // not hit a duplicate key.
            Company.Execute("if not exists (select 1 from tblAccountMaster where strNlAccCode = @c) insert into tblAccountMaster (strNlAccCode, strNlAccName, strGroupCode, strCurCode, fIsMirrorAcc, strMAccCode) values (@c, @n, @g, 'GBP', 0, '')",
                new SqlParameter("@c", code), new SqlParameter("@n", code + " account"), new SqlParameter("@g", group));
        }

        /// <summary>Runs the profit and loss options (fixed report type) for formName as the ribbon opens it and returns
        /// the rows the grid report shows: the standard layout by date from..to (the balance sheet shows the to-date
        /// alone), or with to null the report name given on the periods the form proposes.</summary>
        private static DataTable StandardReport(string formName, DateTime? from, DateTime? to, int reportName = 0)
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = formName;
            DataTable shown = null;
            using (rptProfitAndLossOptionForm form = new rptProfitAndLossOptionForm())
            {
                Company.AnsweringDialogs(() => form.Show());
                // The report name index comes from the caller; 0 is the standard layout.
                Company.Field<ComboBoxEdit>(form, "cboReportName").SelectedIndex = reportName;
                Company.Field<ComboBoxEdit>(form, "cboReportType").SelectedIndex = 0;
                // With no to date the date fields are left alone, so the form's proposed periods
                // are used.
                if (to != null)
                {
                    // Select-by index 0 reports by date; a null from keeps the form's own from
                    // date, as the balance sheet needs only the to date.
                    Company.Field<ComboBoxEdit>(form, "cboSelectBy").SelectedIndex = 0;
                    if (from != null)
                        Company.Field<DateEdit>(form, "datFromDate").DateTime = from.Value;
                    Company.Field<DateEdit>(form, "datToDate").DateTime = to.Value;
                }
                // Opens runs OK and, on the grid report it opens, copies the grid's table; the
                // report must open.
                Assert.True(Company.Opens<rptgrdProfitAndLoss>(() => Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty)),
                    report => shown = ((DataTable)Company.Field<DevExpress.XtraGrid.GridControl>(report, "grdReport").DataSource).Copy()));
            }
            return shown;
        }

        private static DataRow ReportRow(DataTable rows, string account)
        {
            // Single throws unless exactly one report row has this account code.
            return rows.Select("strAccCode = '" + account + "'").Single();
        }

        /// <summary>
        /// With no MN layouts saved, the name list must tell the user once and leave the options
        /// form enabled.
        /// </summary>
        [Fact]
        public void ProfitAndLossOptions_NameListWithNoLayoutSavedTellsSoOnceAndLeavesTheOptionsUsable()
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = "rptNLACCManagement";
            // Removing every MN layout empties the list the button would show.
            Company.Execute("delete from tblNlLayout where strLayoutID = 'MN'");
            using (rptProfitAndLossOptionForm form = new rptProfitAndLossOptionForm())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<ComboBoxEdit>(form, "cboReportType").SelectedIndex = 1;
                // the list disposes itself in its Load; its ShowDialog must still return
                List<string> shown = Company.AnsweringDialogs(() => Company.Call(form, "btnNameList_Click", form, EventArgs.Empty));
                // Exactly one message is shown, and it holds the no-information text.
                Assert.Contains("No information available.", Assert.Single(shown));
                Assert.True(form.Enabled);
            }
        }

        /// <summary>
        /// The profit and loss for the posting day must show the income and expense amounts; the
        /// day before must show none; and net profit must be income less expenditure.
        /// </summary>
        [Fact]
        public void ProfitAndLoss_ShowsTheIncomeAndExpenditureOfTheDatesChosenAndTheYearToDate()
        {
            AddAccount("N3I1", "INC");
            AddAccount("N3E1", "OVH");
            // 30 debit to the expense account and 100 credit to the income account, balanced by a
            // 70 debit to 1210.
            PostJournal("N3P profit", new object[] { "N3E1", 30m, 0m }, new object[] { "N3I1", 0m, 100m }, new object[] { "1210", 70m, 0m });
            // The posting date is read from the journal head so that the date range can be set to
            // it.
            DateTime posted = Convert.ToDateTime(Company.Query(Company.Conn, "select max(datTranDate) from tblJournalDescHead where strNlJrnlDesc = 'N3P profit'").Rows[0][0]);

            DataTable onTheDay = StandardReport("rptProfitAndLoss", posted, posted);
            DataTable dayBefore = StandardReport("rptProfitAndLoss", posted.AddDays(-1), posted.AddDays(-1));

            Assert.Equal(100m, (decimal)ReportRow(onTheDay, "N3I1")["Period"]);
            Assert.Equal(100m, (decimal)ReportRow(onTheDay, "N3I1")["YTD"]);
            Assert.Equal(30m, (decimal)ReportRow(onTheDay, "N3E1")["Period"]);
            // The day before the posting, the income account's period figure is 0.
            Assert.Equal(0m, (decimal)ReportRow(dayBefore, "N3I1")["Period"]);
            DataRow income = onTheDay.Select("Description = 'Total Income'").Single();
            DataRow expenditure = onTheDay.Select("Description = 'Total Expenditure'").Single();
            DataRow net = onTheDay.Select("Description = 'Net Profit / (Loss)'").Single();
            // Net profit equals total income less total expenditure in the Period column.
            Assert.Equal((decimal)income["Period"] - (decimal)expenditure["Period"], (decimal)net["Period"]);
        }

        /// <summary>
        /// A monthly report must place a 64 posting under the column of its own period and nowhere
        /// else.
        /// </summary>
        [Fact]
        public void MonthlyProfitAndLoss_PutsAnAccountsPostingInTheColumnOfItsPeriod()
        {
            AddAccount("N3I2", "INC");
            PostJournal("N3M monthly", new object[] { "N3I2", 0m, 64m }, new object[] { "1210", 64m, 0m });
            DataRow journal = Company.Query(Company.Conn, "select intTranPeriod, intTranYear from tblJournalDescHead where strNlJrnlDesc = 'N3M monthly'").Rows[0];
            // The column name is the period padded to two digits, a slash and the year, as in 05/
            // for period 5.
            string column = Convert.ToInt32(journal["intTranPeriod"]).ToString("00") + "/" + journal["intTranYear"];

            // Report name index 1 is the monthly report; a null to uses the proposed periods.
            DataRow row = ReportRow(StandardReport("rptProfitAndLoss", null, null, 1), "N3I2");

            Assert.Equal(64m, (decimal)row[column]);
            Assert.Equal(64m, (decimal)row["YTD"]);
            // Summing every column whose name has a slash gives 64, so no other period column
            // holds any of it.
            Assert.Equal(64m, row.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.Contains("/")).Sum(c => (decimal)row[c]));
        }

        /// <summary>
        /// The balance sheet must show 45 as at the posting date and 0 as at the day before.
        /// </summary>
        [Fact]
        public void BalanceSheet_ShowsTheBalanceOfAnAccountAsAtTheDateChosen()
        {
            AddAccount("N3A1", "CA");
            PostJournal("N3B balance", new object[] { "N3A1", 45m, 0m }, new object[] { "4900", 0m, 45m });
            DateTime posted = Convert.ToDateTime(Company.Query(Company.Conn, "select max(datTranDate) from tblJournalDescHead where strNlJrnlDesc = 'N3B balance'").Rows[0][0]);

            Assert.Equal(45m, (decimal)ReportRow(StandardReport("rptBalanceSheet", null, posted), "N3A1")["Period"]);
            Assert.Equal(0m, (decimal)ReportRow(StandardReport("rptBalanceSheet", null, posted.AddDays(-1)), "N3A1")["Period"]);
        }

        /// <summary>
        /// A line listing an asset account and an expense account must add their to-date amounts:
        /// 40 + 40 gives 80.
        /// </summary>
        [Fact]
        public void CustomBalanceSheetLine_ToDateAmountAddsAnExpenseAccountEqualToTheAssetAccount()
        {
            AddAccount("N3U1", "CA");
            AddAccount("N3U2", "OVH");
            // 40 debit to the asset account and 40 to the expense account, balanced by an 80
            // credit to 1210.
            PostJournal("N3U union", new object[] { "N3U1", 40m, 0m }, new object[] { "N3U2", 40m, 0m }, new object[] { "1210", 0m, 80m });
            DataRow journal = Company.Query(Company.Conn, "select intTranPeriod, intTranYear from tblJournalDescHead where strNlJrnlDesc = 'N3U union'").Rows[0];
            int period = Convert.ToInt32(journal["intTranPeriod"]), year = Convert.ToInt32(journal["intTranYear"]);
            // the period summary the layout reports read, built as their options build it
            try { Company.Execute("drop table TemptblPeriodSummary"); } catch (SqlException) { }
            // Sums non-deleted transaction lines by account, analysis codes, year and period into
            // the table the layout queries read.
            Company.Execute("SELECT sum(curCr)curCr,sum(curDr)curDr, strNlAccCode, strAnalCode, strAnal1Code,intTranPeriod as intPeriod, intTranYear as intYearNo INTO TemptblPeriodSummary from tblNlTran t inner join tblJournalDescHead h on t.curNlJrnlNo = h.curNlJrnlNo where fIsDeleted = 0 group by t.strNlAccCode, t.strAnalCode, t.strAnal1Code, h.intTranYear, h.intTranPeriod");

            // Asks for the line's amount over the journal's period alone, for the comma-ended list
            // N3U1,N3U2, on a BS layout.
            DataSet line = new ReportLayoutsQueries().getCurLineAccData(period, period, year, 1, "NORMAL", "N3U1,N3U2,", "0", true, "", "", "", "", "BS", true, "", "", "", "", "", "", false);

            // NetAmt is 80, the 40 of each account added together.
            Assert.Equal(80m, Convert.ToDecimal(line.Tables[0].Rows[0]["NetAmt"]));
        }

        /// <summary>
        /// The fixed-layout trial balance must print each account as code, " - ", name.
        /// </summary>
        [Fact]
        public void TrialBalanceFixedLayout_PrintsEachAccountsCodeAndName()
        {
            AddAccount("N3T1", "CA");
            PostJournal("N3T trial", new object[] { "N3T1", 30m, 0m }, new object[] { "4900", 0m, 30m });
            GlobalVeriables.ModuleType = "NL";
            string html = Path.Combine(Path.GetTempPath(), "zalmenia-tb-" + Guid.NewGuid().ToString("N") + ".html");
            List<string> shown;
            using (rptgrdTrailBalanceOptionForm options = new rptgrdTrailBalanceOptionForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                // the preview's report saved as a web page, as its export writes it
                object report = Company.Field<object>(options, "report");
                // When the preview form appears, the report is exported with an HTMLExport created
                // by name from the assembly holding the report's type, written to the temp file.
                shown = SalesPurchaseTests.ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    preview => Company.Call(report, "Export", Activator.CreateInstance(report.GetType().Assembly.GetType("FastReport.Export.Html.HTMLExport")), html));
            }

            Assert.Empty(shown);
            // AddAccount names the account after its code plus " account", giving "N3T1 - N3T1
            // account".
            Assert.Contains("N3T1 - N3T1 account", File.ReadAllText(html));
        }

        [Fact]
        public void TrialBalance_PrintsAnAccountWhoseMirrorFlagIsEmpty()
        {
            // The account is inserted only if absent, in group CA and with a NULL mirror flag.
            Company.Execute("if not exists (select 1 from tblAccountMaster where strNlAccCode = 'N5M1') insert into tblAccountMaster (strNlAccCode, strNlAccName, strGroupCode, strCurCode, fIsMirrorAcc, strMAccCode) values ('N5M1', 'N5M1 account', 'CA', 'GBP', NULL, '')");
            PostJournal("N5M mirror", new object[] { "N5M1", 30m, 0m }, new object[] { "4900", 0m, 30m });
            GlobalVeriables.ModuleType = "NL";
            string html = Path.Combine(Path.GetTempPath(), "zalmenia-tb-" + Guid.NewGuid().ToString("N") + ".html");
            List<string> shown;
            using (rptgrdTrailBalanceOptionForm options = new rptgrdTrailBalanceOptionForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                object report = Company.Field<object>(options, "report");
                shown = SalesPurchaseTests.ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    preview => Company.Call(report, "Export", Activator.CreateInstance(report.GetType().Assembly.GetType("FastReport.Export.Html.HTMLExport")), html));
            }

            Assert.Empty(shown);
            // The account is printed even though its mirror flag is NULL.
            Assert.Contains("N5M1 - N5M1 account", File.ReadAllText(html));
        }

        /// <summary>
        /// The trial balance by date must leave out a journal whose lines are marked deleted.
        /// </summary>
        [Fact]
        public void TrialBalanceByDate_LeavesOutADeletedJournal()
        {
            AddAccount("N5D1", "CA");
            AddAccount("N5D2", "CA");
            PostJournal("N5D kept", new object[] { "N5D1", 30m, 0m }, new object[] { "4900", 0m, 30m });
            PostJournal("N5D deleted", new object[] { "N5D2", 30m, 0m }, new object[] { "4900", 0m, 30m });
            // The subquery finds every journal touching N5D2, so both lines of the deleted
            // journal, including its 4900 credit, are flagged.
            Company.Execute("update tblNlTran set fIsDeleted = 1 where curNlJrnlNo in (select curNlJrnlNo from tblNlTran where strNlAccCode = 'N5D2')");
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "NL";
            DataTable rows = null;
            List<string> shown;
            using (rptgrdTrailBalanceOptionForm options = new rptgrdTrailBalanceOptionForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                // the date range belongs to the customisable report
                Company.Field<CheckEdit>(options, "chkCustomisableReport").Checked = true;
                // Reports by date, with today's date as the from date.
                Company.Field<CheckEdit>(options, "chkDate").Checked = true;
                Company.Field<DateEdit>(options, "datTransDateForm").DateTime = DateTime.Today;
                // When the trial balance report opens, its table is copied before the form closes.
                shown = SalesPurchaseTests.ClosingDialogs(form => form is rptgrdTrailBalanceReport, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    report => rows = ((rptgrdTrailBalanceReport)report).dtReport.Copy());
            }

            Assert.Empty(shown);
            Assert.Equal(30m, Convert.ToDecimal(rows.Select("Code = 'N5D1'").Single()["CurrentDr"]));
            // N5D2 has no row at all, since its only posting was deleted.
            Assert.Empty(rows.Select("Code = 'N5D2'"));
        }

        /// <summary>
        /// The nominal accounts report by date must print the retained profit account 3200.
        /// </summary>
        [Fact]
        public void NominalAccountsReportByDate_PrintsTheRetainedProfitAccount()
        {
            // 25 credit to 3200 gives it a posting inside the date range.
            PostJournal("N3O retained", new object[] { "0030", 25m, 0m }, new object[] { "3200", 0m, 25m });
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "NL";
            // The sub-report name and report type statics are read by the filter form.
            GlobalVeriables.subReportName = "AccountsDetails";
            GlobalVeriables.ReportType = "NL";
            string html = Path.Combine(Path.GetTempPath(), "zalmenia-nla-" + Guid.NewGuid().ToString("N") + ".html");
            List<string> shown;
            using (rptNLAccountsFilterForm options = new rptNLAccountsFilterForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<ComboBoxEdit>(options, "cboSelectBy").SelectedIndex = 0;
                // Yesterday to tomorrow takes in today's posting.
                Company.Field<DateEdit>(options, "datFromDate").DateTime = DateTime.Today.AddDays(-1);
                Company.Field<DateEdit>(options, "datToDate").DateTime = DateTime.Today.AddDays(1);
                // 3200 is the company's retained profit account
                Company.Field<TextEdit>(options, "txtFromAccount").Text = "3200";
                Company.Field<TextEdit>(options, "txtToAccount").Text = "3200";
                object report = Company.Field<object>(options, "report");
                shown = SalesPurchaseTests.ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    preview => Company.Call(report, "Export", Activator.CreateInstance(report.GetType().Assembly.GetType("FastReport.Export.Html.HTMLExport")), html));
            }

            Assert.Empty(shown);
            Assert.Contains("3200", File.ReadAllText(html));
        }

        [Fact]
        public void NominalAccountsReportByJournal_PrintsJournal99Before100()
        {
            // the next journal numbers are 9..9 and 10..0, a digit more
            decimal last = Math.Max(SalesPurchaseTests.Value("select isnull(max(curNlJrnlNo), 0) from tblNlTran"), SalesPurchaseTests.Value("select isnull(max(curNlJrnlNo), 0) from tblJournalDescHead"));
            decimal nine = 9;
            // Grows nine as 9, 99, 999, and so on until it passes last; with last at 512 it stops
            // at 999.
            while (nine <= last)
                nine = nine * 10 + 9;
            // Sets the last journal number to nine - 1, so the next two journals are numbered nine
            // and nine + 1, such as 999 and 1000.
            Company.Execute("update tblNLOptions set curLastJrnlNo = @n", new SqlParameter("@n", nine - 1));
            AddAccount("N3J1", "CA");
            PostJournal("N3J first", new object[] { "N3J1", 7m, 0m }, new object[] { "0030", 0m, 7m });
            PostJournal("N3J second", new object[] { "N3J1", 8m, 0m }, new object[] { "0030", 0m, 8m });
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.subReportName = "AccountsDetails";
            GlobalVeriables.ReportType = "NL";
            string html = Path.Combine(Path.GetTempPath(), "zalmenia-nlj-" + Guid.NewGuid().ToString("N") + ".html");
            using (rptNLAccountsFilterForm options = new rptNLAccountsFilterForm())
            {
                Company.AnsweringDialogs(() => options.Show());
                Company.Field<ComboBoxEdit>(options, "cboSelectBy").SelectedIndex = 0;
                // Sort-by index 0 is used, which the test expects to order lines by journal
                // number.
                Company.Field<ComboBoxEdit>(options, "cboSortBy").SelectedIndex = 0;
                Company.Field<DateEdit>(options, "datFromDate").DateTime = DateTime.Today.AddDays(-1);
                Company.Field<DateEdit>(options, "datToDate").DateTime = DateTime.Today.AddDays(1);
                Company.Field<TextEdit>(options, "txtFromAccount").Text = "N3J1";
                Company.Field<TextEdit>(options, "txtToAccount").Text = "N3J1";
                object report = Company.Field<object>(options, "report");
                Assert.Empty(SalesPurchaseTests.ClosingDialogs(form => form.GetType().Name == "PreviewForm", () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty),
                    preview => Company.Call(report, "Export", Activator.CreateInstance(report.GetType().Assembly.GetType("FastReport.Export.Html.HTMLExport")), html)));
            }

            string printed = File.ReadAllText(html);
            // Each number is looked for as a whole cell, between the end of a tag and "</td>", so
            // it does not match inside longer numbers.
            int first = printed.IndexOf("\">" + nine.ToString("0") + "</td>"), second = printed.IndexOf("\">" + (nine + 1).ToString("0") + "</td>");
            // The printed page is passed as the failure message, so it shows when the order is
            // wrong.
            Assert.True(first >= 0 && second > first, printed);
        }

        /// <summary>
        /// A Blank Column first in the selection must still open the financial summary report
        /// without any message.
        /// </summary>
        [Fact]
        public void FinancialSummary_WithABlankFirstColumnOpensTheReport()
        {
            GlobalVeriables.ModuleType = "NL";
            bool opened = false;
            List<string> shown;
            using (rptFinancialSummaryOption options = new rptFinancialSummaryOption())
            {
                Company.AnsweringDialogs(() => options.Show());
                ListBoxControl selected = Company.Field<ListBoxControl>(options, "listBoxSelected");
                // The selected columns are replaced with Blank Column first and This Period Actual
                // second.
                selected.Items.Clear();
                selected.Items.Add("Blank Column");
                selected.Items.Add("This Period Actual");
                // The callback runs only if the summary report form appears.
                shown = SalesPurchaseTests.ClosingDialogs(form => form is rptgrdFinancialSummary, () => Company.Call(options, "btnOk_Click", options, EventArgs.Empty), form => opened = true);
            }

            Assert.Empty(shown);
            Assert.True(opened);
        }

        /// <summary>
        /// The reconciliation report must print the screen's balance, uncleared and difference
        /// figures with their Cr/Dr labels, and each line's tick.
        /// </summary>
        [Fact]
        public void BankReconciliationReport_PrintsTheScreensFiguresAndWhichLinesAreTicked()
        {
            // N3R1 goes out of 1200 and is ticked; N3R2 comes in and is not.
            Transfer("1200", "1210", "21.00", "N3R1");
            Transfer("1210", "1200", "8.00", "N3R2");
            GlobalVeriables.CompanyId = 1;
            BankReconcilation.selectedBankCode = "1200";
            BankReconcilation.FilterName = "";
            BankReconcilation.FromDate = "";
            BankReconcilation.ToDate = "";
            using (BankReconcilation form = new BankReconcilation())
            {
                Company.AnsweringDialogs(() => form.Show());
                DataTable lines = ((DataView)Company.Field<GridView>(form, "grdvwBankReconcilation").DataSource).Table;
                lines.Select("FolioCheque = 'N3R1'").Single()["Reconcile?"] = true;
                Company.Field<TextEdit>(form, "txtStatement").Text = "100.00";
                // Three figure boxes each paired with its Cr/Dr label.
                string[] screen = { "txtBankBalance", "lblBankBalanceCrDr", "txtUncleared", "lblUnclearedCrDr", "txtDiff", "lblDiffCrDr" };
                string[] figures = screen.Select(name => Company.Field<Control>(form, name).Text.Trim()).ToArray();
                DataTable printed = null;
                string[] labels = null;
                // When the report opens, its grid table is copied and its three labels are read.
                Assert.True(Company.Opens<BankReconcilationReport>(() => Company.AnsweringDialogs(() => Company.Call(form, "btnBankReconcileReport_Click", form, EventArgs.Empty)), report =>
                {
                    printed = ((DataTable)Company.Field<DevExpress.XtraGrid.GridControl>(report, "grdReport").DataSource).Copy();
                    labels = new[] { "lblBankBalance", "lblUncleared", "lblDiff" }.Select(name => Company.Field<Control>(report, name).Text).ToArray();
                }));

                // Each report label is the figure, a space and its Cr/Dr text, trimmed, so an
                // empty Cr/Dr leaves just the figure.
                Assert.Equal((figures[0] + " " + figures[1]).Trim(), labels[0]);
                Assert.Equal((figures[2] + " " + figures[3]).Trim(), labels[1]);
                Assert.Equal((figures[4] + " " + figures[5]).Trim(), labels[2]);
                Assert.True((bool)printed.Select("FolioCheque = 'N3R1'").Single()["Reconcile?"]);
                Assert.False((bool)printed.Select("FolioCheque = 'N3R2'").Single()["Reconcile?"]);
                // The report prints every line of the screen, not only the ticked ones.
                Assert.Equal(lines.Rows.Count, printed.Rows.Count);
            }
        }

        /// <summary>Runs the control account report of the ledger in module for the periods shown, as its OK does; returns the rows it shows and the messages.</summary>
        private static DataTable ControlAccount(string module, string from, string to, List<string> shown)
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = module;
            DataTable rows = null;
            using (ControlAccountOptionForm form = new ControlAccountOptionForm())
            {
                Company.AnsweringDialogs(() => form.Show());
                // With no from period given, the form keeps the periods it proposes.
                if (from != null)
                {
                    Company.Field<TextEdit>(form, "txtPeriodFrom").Text = from;
                    Company.Field<TextEdit>(form, "txtPeriodTo").Text = to;
                }
                // rows stays null if the report does not open, which is how the refusal tests
                // recognise a refused run.
                Company.Opens<ControlTBReport>(() => shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "btnOK_Click", form, EventArgs.Empty))),
                    report => rows = report.dtReport.Copy());
            }
            return rows;
        }

        /// <summary>Enters one batch invoice line (sales to 4000, purchases to 5000, standard VAT) for the account and saves it.</summary>
        internal static void PostBatchInvoice(string module, string account, string reference, decimal net)
        {
            // The statics tell the batch form its ledger, form and document type.
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.FormName = "BatchInvoice";
            GlobalVeriables.curDocType = "INV";
            GlobalVeriables.UserID = "SYSTEM";
            using (BatchInvoice form = new BatchInvoice())
            {
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwBatchInv");
                Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Account", account);
                    grid.SetRowCellValue(0, "Reference", reference);
                    // Sales lines go to 4000 and purchase lines to 5000.
                    grid.SetRowCellValue(0, "NL A/C", module == "SL" ? "4000" : "5000");
                    // The net column's name is read from the form's field net.
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), net);
                    grid.SetRowCellValue(0, "VAT", "S");
                });
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// A 250 invoice must add 250 goods and 50 VAT to the last period, and every row must add
        /// up and carry its closing balance forward.
        /// </summary>
        [Fact]
        public void SalesControlAccount_AddsAnInvoiceToItsPeriodAndCarriesEachClosingBalanceForward()
        {
            // The customer is inserted only if absent, so reruns skip it.
            Company.Execute("if not exists (select 1 from tblCustomerMaster where strCustCode = 'N3C01') insert into tblCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strCountryCode, strCustSalesAccCode, strCustControlAccCode, strVATCode, strInvPriceCode, curCustDisc, curSetlDisc, strDefaWHCode, intCrDays, curCrLimit, curCustBal, curCustTurnOver) values ('N3C01', 'Control account customer', '1 Test Road', 'GBP', 'GB', '4000', '1100', 'S', '1', 0, 0, 'WHOUSE', 30, 10000, 0, 0)");
            List<string> shown = new List<string>();
            // The before and after runs share one message list, so the empty check covers both.
            DataTable before = ControlAccount("SL", null, null, shown);

            // 250 net at code S carries 50 VAT.
            PostBatchInvoice("SL", "N3C01", "N3INV1", 250m);
            DataTable after = ControlAccount("SL", null, null, shown);

            Assert.Equal(new List<string>(), shown);
            DataRow last = after.Rows[after.Rows.Count - 1];
            Assert.Equal(250m, (decimal)last["Goods"] - (decimal)before.Rows[before.Rows.Count - 1]["Goods"]);
            Assert.Equal(50m, (decimal)last["VAT"] - (decimal)before.Rows[before.Rows.Count - 1]["VAT"]);
            for (int i = 0; i < after.Rows.Count; i++)
            {
                DataRow row = after.Rows[i];
                // Each closing balance equals the opening plus goods, VAT, payments and settlement
                // discount.
                Assert.Equal((decimal)row["Opening Balance"] + (decimal)row["Goods"] + (decimal)row["VAT"] + (decimal)row["Payments"] + (decimal)row["Settlement Discount"], (decimal)row["Closing Balance"]);
                if (i > 0)
                    Assert.Equal((decimal)after.Rows[i - 1]["Closing Balance"], (decimal)row["Opening Balance"]);
            }
        }

        /// <summary>
        /// A from period after the to period, and period 13, must each be refused with no report.
        /// </summary>
        [Fact]
        public void ControlAccount_RefusesAFromPeriodAfterTheToPeriodAndAPeriodTheLedgerHasNot()
        {
            List<string> later = new List<string>(), outside = new List<string>();

            Assert.Null(ControlAccount("PL", "05/2026", "04/2026", later));
            // 13 lies outside the twelve periods the ledger has.
            Assert.Null(ControlAccount("PL", "13/2026", "13/2026", outside));
            Assert.Contains(later, text => text.Contains("From period is greater than to period."));
            Assert.Contains(outside, text => text.Contains("Period must be between 1 and 12."));
        }

        /// <summary>Runs the VAT report of module from its options as OK does, by period (current period) or by date (this month); returns the report opened.</summary>
        private static rptVATList VatReport(string module, bool byDate)
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.ModuleType = module;
            rptVATList opened = null;
            using (VATReportFilter form = new VATReportFilter())
            {
                Company.AnsweringDialogs(() => form.Show());
                // Range index 1 reports by date (this month) and 0 by period (the current period).
                Company.Field<RadioGroup>(form, "rdoRange").SelectedIndex = byDate ? 1 : 0;
                Company.Opens<rptVATList>(() => Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty)), report => opened = report);
            }
            // Null if no report opened; callers count a missing report as zero.
            return opened;
        }

        /// <summary>
        /// A purchase invoice of 80 net must add 16 to box 4 and 80 to box 7, both by period and by
        /// date.
        /// </summary>
        [Fact]
        public void PurchaseVatReport_Box4And7TakeThePurchaseInvoiceByPeriodAndByDate()
        {
            // The supplier is inserted only if absent.
            Company.Execute("if not exists (select 1 from tblPLCustomerMaster where strCustCode = 'N3S01') insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('N3S01', 'VAT report supplies', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            rptVATList periodBefore = VatReport("PL", false);
            rptVATList dateBefore = VatReport("PL", true);

            PostBatchInvoice("PL", "N3S01", "N3PIN1", 80m);
            rptVATList period = VatReport("PL", false);
            rptVATList date = VatReport("PL", true);

            // A missing before report counts as 0, so the differences are 16 VAT and 80 net.
            Assert.Equal(16m, period.valBox4 - (periodBefore == null ? 0m : periodBefore.valBox4));
            Assert.Equal(80m, period.valBox7 - (periodBefore == null ? 0m : periodBefore.valBox7));
            Assert.Equal(16m, date.valBox4 - (dateBefore == null ? 0m : dateBefore.valBox4));
            Assert.Equal(80m, date.valBox7 - (dateBefore == null ? 0m : dateBefore.valBox7));
        }

        /// <summary>
        /// The footer must total the lines once (500) and not add in the currency total row as
        /// well, which would give 1000.
        /// </summary>
        [Fact]
        public void FCTransactionListing_FooterTotalsTheLinesOnceBesideTheirCurrencyTotal()
        {
            Company.Execute("insert into tblCurrencyMaster (strCurCode, StrCurDesc, strCurSymbl, curLastUprate, curRateForAgeing, curCustomFCRate, strConvMethod) values ('NFC', 'Listed', 'N', 2, 2, 2, 'M')");
            PostJournal("TNJ FC one", new object[] { "0030", 400m, 0m }, new object[] { "4900", 0m, 400m });
            PostJournal("TNJ FC two", new object[] { "0030", 100m, 0m }, new object[] { "4900", 0m, 100m });
            // Marks both journals' lines as currency NFC, with foreign amounts double the base
            // amounts.
            Company.Execute("update tblNlTran set strCurrencyCode = 'NFC', curFCDr = curDr * 2, curFCCr = curCr * 2 where curNlJrnlNo in (select curNlJrnlNo from tblJournalDescHead where strNlJrnlDesc like 'TNJ FC %')");
            // The two journals are taken as numbered one after the other, from this first number.
            decimal first = SalesPurchaseTests.Value("select min(curNlJrnlNo) from tblJournalDescHead where strNlJrnlDesc like 'TNJ FC %'");

            object debit = null;
            DataTable listed = null;
            GlobalVeriables.CompanyId = 1;
            using (NLTranReportFilter form = new NLTranReportFilter { isFromFCTransactionListing = true })
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.Field<TextEdit>(form, "txtJournalFrom").Text = first.ToString("0");
                Company.Field<TextEdit>(form, "txtJournalTo").Text = (first + 1).ToString("0");
                Assert.True(Company.Opens<rptgrdNLTranListing>(() => Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty)), report =>
                {
                    listed = report.dtData;
                    // The first summary item of the Debit column gives the footer value.
                    debit = Company.Field<GridView>(report, "grdVwReport").Columns["Debit"].Summary[0].SummaryValue;
                }));
            }

            // The currency total row holds 400 + 100 = 500 in base amounts.
            Assert.Equal(500m, Convert.ToDecimal(listed.Select("Jrnl like 'Currency Total%'")[0]["Debit"]));
            Assert.Equal(500m, Convert.ToDecimal(debit));
        }

        /// <summary>
        /// A reversal period in the year before the original must be refused with no reversal
        /// posted.
        /// </summary>
        [Fact]
        public void JournalReversal_RefusesAPeriodBeforeTheOriginalAndPostsNothing()
        {
            PostJournal("X1REV early", new object[] { "0030", 21m, 0m }, new object[] { "4900", 0m, 21m });
            decimal journal = SalesPurchaseTests.Value("select max(curNlJrnlNo) from tblJournalDescHead where strNlJrnlDesc = 'X1REV early'");
            DataSet lines, header;
            new AddJournalEntry().getJournalDetails(journal, out lines, out header);
            List<string> shown;
            using (JournalReversal form = new JournalReversal(header, lines))
            {
                Company.AnsweringDialogs(() => form.Show());
                // Period 01 of the year before the original journal's year.
                Company.Field<TextEdit>(form, "txtPeriod").Text = "01/" + (Convert.ToInt32(header.Tables[0].Rows[0]["intTranYear"]) - 1);
                Company.Field<TextEdit>(form, "txtReason").Text = "X1REV reason";
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty));
            }

            Assert.Contains(shown, text => text.Contains("cannot be before the original transaction period"));
            // No journal head carries the reason as its description.
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'X1REV reason'"));
        }

        /// <summary>Opens the pending templates list of ClosePeriod on the given periodic templates, ticks those named in ticked and presses Post.</summary>
        private static List<string> PostPendingTemplates(string codes, params string[] ticked)
        {
            GlobalVeriables.UserID = "SYSTEM";
            DataTable period = Company.Query(Company.Conn, "select intCrntPeriod, intCrntYear from tblNlOptions");
            using (PendingTemplates form = new PendingTemplates())
            {
                // codes is a list of quoted codes placed into the IN clause.
                form.dtTemplates = Company.Query(Company.Conn, "select * from tblTemplHeader where strTemplCode in (" + codes + ") order by strTemplCode");
                // The current period is padded to two digits, then a slash and the year.
                form.CurrentPeriod = period.Rows[0][0].ToString().PadLeft(2, '0') + "/" + period.Rows[0][1];
                Company.AnsweringDialogs(() => form.Show());
                GridView grid = Company.Field<GridView>(form, "grdvwReportGrid");
                Company.AnsweringDialogs(() =>
                {
                    // Ticks each row whose TemplateName is among those named.
                    for (int i = 0; i < grid.RowCount; i++)
                        if (ticked.Contains(grid.GetRowCellValue(i, "TemplateName").ToString()))
                            grid.SetRowCellValue(i, "Check?", true);
                });
                return Company.AnsweringDialogs(() => Company.Call(form, "btnPost_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Only the ticked template of two pending ones must be posted.
        /// </summary>
        [Fact]
        public void PendingTemplates_PostsOnlyTheTickedTemplates()
        {
            // Both templates are periodic over a year range wide enough to include the current
            // period.
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, intStartPeriod, intStartYear, intEndPeriod, intEndYear, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('X1PT1', 'X1 ticked', 1, 2000, 12, 2099, 1, 0, 0), ('X1PT2', 'X1 unticked', 1, 2000, 12, 2099, 1, 0, 0)");
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, curDr, curCr, strNarration) values ('X1PT1', 1, '0030', 9, 0, 'X1'), ('X1PT1', 2, '4900', 0, 9, 'X1'), ('X1PT2', 1, '0030', 8, 0, 'X1'), ('X1PT2', 2, '4900', 0, 8, 'X1')");

            PostPendingTemplates("'X1PT1', 'X1PT2'", "X1PT1");

            // A posted template journal is described as "Template - " followed by its code.
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'Template - X1PT1'"));
            Assert.Equal(0m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'Template - X1PT2'"));
        }

        /// <summary>
        /// A template line with no account must not stop the lines after it from posting.
        /// </summary>
        [Fact]
        public void PendingTemplates_PostsTheLinesAfterALineWithNoAccount()
        {
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, intStartPeriod, intStartYear, intEndPeriod, intEndYear, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('X1PT3', 'X1 gap', 1, 2000, 12, 2099, 1, 0, 0)");
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, curDr, curCr, strNarration) values ('X1PT3', 1, '0030', 7, 0, 'X1'), ('X1PT3', 2, '', 0, 0, 'X1'), ('X1PT3', 3, '4900', 0, 7, 'X1')");

            PostPendingTemplates("'X1PT3'", "X1PT3");

            DataTable lines = Company.Query(Company.Conn, "select sum(t.curDr), sum(t.curCr) from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where h.strNlJrnlDesc = 'Template - X1PT3'");
            Assert.Equal(7m, Convert.ToDecimal(lines.Rows[0][0]));
            Assert.Equal(7m, Convert.ToDecimal(lines.Rows[0][1]));
        }

        /// <summary>
        /// A template added after another was edited and saved must be stored with its own lines.
        /// </summary>
        [Fact]
        public void JournalTemplate_ANewTemplateAddedAfterEditingAnotherKeepsItsLines()
        {
            GlobalVeriables.UserID = "SYSTEM";
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('X1TA', 'X1 edited', 0, 0, 0)");
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, strAnalCode, curDr, curCr, strNarration) values ('X1TA', 1, '0030', '', 30, 0, 'X1'), ('X1TA', 2, '4900', '', 0, 30, 'X1')");
            using (JournalTemplate form = new JournalTemplate())
            using (Timer search = new Timer { Interval = 100 })
            {
                Company.AnsweringDialogs(() => form.Show());
                // the user picks X1TA in the template search, then presses Edit, Save and Add
                search.Tick += (sender, e) =>
                {
                    // Acts on the first visible template search, focuses the X1TA row and presses
                    // OK.
                    SearchProduct dialog = Application.OpenForms.OfType<SearchProduct>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    GridView found = Company.Field<GridView>(dialog, "grdvwSearchProduct");
                    for (int i = 0; i < found.RowCount; i++)
                        if (found.GetRowCellValue(i, "Name").ToString().Trim() == "X1TA")
                            found.FocusedRowHandle = i;
                    Company.Call(dialog, "btnOk_Click", dialog, EventArgs.Empty);
                };
                search.Start();
                Company.AnsweringDialogs(() => Company.Call(form, "btnSearchTemplate_Click", form, EventArgs.Empty));
                // Stopped once the search has returned, so later ticks cannot act on other
                // dialogs.
                search.Stop();
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                Company.AnsweringDialogs(() => Company.Call(form, "btnAdd_Click", form, EventArgs.Empty));
                Company.Field<TextEdit>(form, "txtName").Text = "X1TB";
                Company.Field<TextEdit>(form, "txtDescription").Text = "X1 added";
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "A/C", "0030");
                    // The debit and credit column names are read from the form's fields strDebit
                    // and strCredit.
                    grid.SetRowCellValue(0, Company.Field<string>(form, "strDebit"), 40m);
                    grid.FocusedRowHandle = 1;
                    grid.SetRowCellValue(1, "A/C", "4900");
                    grid.SetRowCellValue(1, Company.Field<string>(form, "strCredit"), 40m);
                });
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            // The new template has a header and its 40 debit and 40 credit lines.
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblTemplHeader where strTemplCode = 'X1TB'"));
            Assert.Equal(40m, SalesPurchaseTests.Value("select sum(curDr) from tblTemplDetail where strTemplCode = 'X1TB' and strNLAccCode = '0030'"));
            Assert.Equal(40m, SalesPurchaseTests.Value("select sum(curCr) from tblTemplDetail where strTemplCode = 'X1TB' and strNLAccCode = '4900'"));
        }

        /// <summary>
        /// A reversing template posted as a VAT journal, with the reversal in the next period, must
        /// keep the journal's period as the template's last post.
        /// </summary>
        [Fact]
        public void VatJournalFromAReversingTemplate_KeepsTheJournalsPeriodOnTheTemplateWhenReversedInTheNextPeriod()
        {
            Company.Execute("insert into tblTemplHeader (strTemplCode, strTemplName, intStartPeriod, intStartYear, intEndPeriod, intEndYear, fIsPeriodic, fIsReversing, fIsStoredJrnl) values ('TNVR', 'TNV reversing', 0, 0, 0, 0, 0, 1, 0)");
            Company.Execute("insert into tblTemplDetail (strTemplCode, lngSerialNo, strNLAccCode, curDr, curCr, strNarration) values ('TNVR', 1, '0030', 40, 0, 'TNV reversing'), ('TNVR', 2, '4900', 0, 40, 'TNV reversing')");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            string period;
            using (VATJournal form = new VATJournal())
            {
                Company.AnsweringDialogs(() => form.Show());
                Company.AnsweringDialogs(() => Company.Field<TextEdit>(form, "txtTemplate").Text = "TNVR");
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                // The loaded lines get VAT code Z.
                grid.SetRowCellValue(0, "VATCode", "Z");
                grid.SetRowCellValue(1, "VATCode", "Z");
                // Keeps the journal's period as shown on the form, to compare with the template
                // header.
                period = Company.Field<TextEdit>(form, "txtPeriod").Text;
                // the user asks for the reversal in the next period
                Company.Answering("Yes", () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }

            DataRow header = Company.Query(Company.Conn, "select intLastPostPeriod, intLastPostYear from tblTemplHeader where strTemplCode = 'TNVR'").Rows[0];
            // The template's last post period and year, formatted the same way, equal the
            // journal's period and not the reversal's.
            Assert.Equal(period, Convert.ToInt32(header["intLastPostPeriod"]).ToString("00") + "/" + header["intLastPostYear"]);
            // One reversal journal with the template's name exists.
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'TNV reversing' and strTranFrom = 'RJ'"));
        }

        [Fact]
        public void Vat100JournalVat_IsTheWholeTotalWhenNoLineIsOnTheModulesVatAccount()
        {
            // a VAT journal of period 5/2041 none of whose lines is on the sales VAT account 2200
            SqlParameter journal = new SqlParameter("@No", SalesPurchaseTests.Value("select isnull(max(curNlJrnlNo), 0) + 1 from tblJournalDescHead"));
            Company.Execute("insert into tblJournalDescHead (curNlJrnlNo, intTranPeriod, intTranYear, strTranFrom) values (@No, 5, 2041, 'JE'); " +
                "insert into tblNlTran (curNlJrnlNo, lngJrnlSlNo, strNlAccCode, curDr, curCr, strVATCode) values (@No, 1, '8000', 100, 0, 'S'), (@No, 2, '7000', 40, 0, 'S'), (@No, 3, '1210', 0, 140, 'Z')", journal);
            // The form is not shown; the periods are typed and the method is called directly.
            using (VatReconcile form = new VatReconcile())
            {
                Company.Field<TextEdit>(form, "txtFromPeriod").Text = "5/2041";
                Company.Field<TextEdit>(form, "txtToPeriod").Text = "5/2041";
                // With the sales module, the result is 140, the 100 + 40 of the debit lines.
                Assert.Equal(140m, (decimal)Company.Call(form, "Get_NLVatValues", "curDr", "SL"));
            }
        }
    }
}
