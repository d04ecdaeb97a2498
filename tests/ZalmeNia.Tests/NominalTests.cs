using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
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
        /// <summary>
        /// Runs a step with Company.AnsweringDialogs and returns the messages it showed, read from
        /// the message boxes themselves (Mono's message box draws its text, so no child control
        /// holds it).
        /// </summary>
        private static List<string> Dialogs(Action step)
        {
            List<string> texts = new List<string>();
            using (Timer reader = new Timer { Interval = 50 })
            {
                reader.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        string text = field == null ? null : field.GetValue(form) as string;
                        if (text != null && !texts.Contains(text))
                            texts.Add(text);
                    }
                };
                reader.Start();
                texts.AddRange(Company.AnsweringDialogs(step));
            }
            return texts;
        }

        private static decimal Value(string sql, params SqlParameter[] parameters)
        {
            DataTable table = Company.Query(Company.Conn, sql, parameters);
            return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? 0m : Convert.ToDecimal(table.Rows[0][0]);
        }

        /// <summary>Debit less credit of an account over all years, from the year summary.</summary>
        private static decimal Balance(string account)
        {
            return Value("select sum(curYTDDr) - sum(curYTDCr) from tblAccountSummary where strNlAccCode = @a", new SqlParameter("@a", account));
        }

        /// <summary>Enters journal lines (account, debit, credit) in the Journal form as a user does and saves; returns the messages shown.</summary>
        private static List<string> PostJournal(string description, params object[][] lines)
        {
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.UserID = "SYSTEM";
            // as the Dashboard sets it when the user keeps no preference
            GlobalVeriables.DefaultDateinLoginScreen = "S";
            List<string> shown = new List<string>();
            using (Journal form = new Journal())
            {
                shown.AddRange(Dialogs(() => form.Show()));
                Company.Field<TextEdit>(form, "txtDescription").Text = description;
                GridView grid = Company.Field<GridView>(form, "grdvwJournal");
                shown.AddRange(Dialogs(() =>
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        grid.FocusedRowHandle = i;
                        grid.SetRowCellValue(i, "A/C", lines[i][0]);
                        // a user types the one amount the line has (the other side is cleared on entry)
                        if ((decimal)lines[i][1] != 0m)
                            grid.SetRowCellValue(i, "Debit", lines[i][1]);
                        else
                            grid.SetRowCellValue(i, "Credit", lines[i][2]);
                        grid.SetRowCellValue(i, "Description/Payee", description);
                    }
                }));
                shown.AddRange(Dialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }
            return shown;
        }

        [Fact]
        public void Journal_PostsABalancedJournalToTheYearAndPeriodSummaries()
        {
            decimal equipment = Balance("0030");
            decimal income = Balance("4900");
            decimal periodIncome = Value("select sum(curCr) - sum(curDr) from tblPeriodSummary where strNlAccCode = '4900'");

            List<string> shown = PostJournal("TNJ balanced", new object[] { "0030", 75m, 0m }, new object[] { "4900", 0m, 75m });

            Assert.Equal(new List<string>(), shown);
            Assert.Equal(75m, Balance("0030") - equipment);
            Assert.Equal(-75m, Balance("4900") - income);
            Assert.Equal(75m, Value("select sum(curCr) - sum(curDr) from tblPeriodSummary where strNlAccCode = '4900'") - periodIncome);
            DataTable lines = Company.Query(Company.Conn, "select t.strNlAccCode, t.curDr, t.curCr from tblNlTran t join tblJournalDescHead h on h.curNlJrnlNo = t.curNlJrnlNo where h.strNlJrnlDesc = 'TNJ balanced' order by t.strNlAccCode");
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(75m, Convert.ToDecimal(lines.Rows[0]["curDr"]));
            Assert.Equal(75m, Convert.ToDecimal(lines.Rows[1]["curCr"]));
        }

        [Fact]
        public void Journal_RefusesAnUnbalancedJournalAndPostsNothing()
        {
            decimal equipment = Balance("0030");

            List<string> shown = PostJournal("TNJ unbalanced", new object[] { "0030", 40m, 0m }, new object[] { "4900", 0m, 30m });

            Assert.Contains(shown, text => text.Contains("Debit/credit total is not equal"));
            Assert.Equal(equipment, Balance("0030"));
            Assert.Equal(0m, Value("select count(*) from tblJournalDescHead where strNlJrnlDesc = 'TNJ unbalanced'"));
        }

        [Fact]
        public void BankPayment_PostsTheGrossOutOfTheBankAndTheNetAndVatToTheirAccounts()
        {
            decimal bank = Balance("1210");
            decimal expense = Balance("8000");
            decimal vat = Balance("2201");
            GlobalVeriables.ModuleType = "NL";
            GlobalVeriables.FormName = "Bank";
            GlobalVeriables.UserID = "SYSTEM";
            BankPayment.ModuleName = "Cashbook Payment";
            BankPayment.TranForm = "BBP";
            BankPayment.selectedBankCode = "";
            List<string> shown = new List<string>();
            using (BankPayment form = new BankPayment())
            {
                shown.AddRange(Dialogs(() => form.Show()));
                Company.Field<TextEdit>(form, "txtBankAcc").Text = "1210";
                GridView grid = Company.Field<GridView>(form, "grdvwBankPayment");
                shown.AddRange(Dialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Date", DateTime.Today);
                    grid.SetRowCellValue(0, "A/C", "8000");
                    grid.SetRowCellValue(0, Company.Field<string>(form, "net"), 50m);
                    grid.SetRowCellValue(0, "VAT", "S");
                    grid.SetRowCellValue(0, "Folio", "TNB1");
                    grid.SetRowCellValue(0, "Narration", "TNB payment");
                }));
                shown.AddRange(Dialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty)));
            }

            Assert.Equal(new List<string>(), shown);
            Assert.Equal(-60m, Balance("1210") - bank);
            Assert.Equal(50m, Balance("8000") - expense);
            Assert.Equal(10m, Balance("2201") - vat);
        }

        [Fact]
        public void FinancialSummary_PutsEachColumnOfAnAccountOnTheAccountsOneRow()
        {
            PostJournal("TNF summary", new object[] { "0030", 20m, 0m }, new object[] { "4900", 0m, 20m });
            int year = Convert.ToInt32(new NLAccountList().getNLSettings().Tables[0].Rows[0]["intCrntYear"]);
            string from = "01/" + year, to = new AddJournalEntry().getNoOfPeriods().ToString("00") + "/" + year;
            decimal actual = -Balance("4900");
            NLAccountList summary = new NLAccountList();

            using (SqlConnection conn = Connection.getDbConn())
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblFinanceSummary");
                summary.getFinancialSummaryReport(tran, from, to, 1, 0, 12, year, "NORMAL", 1, 1, 0, 0, 0, "4900", "4900", "", "", "", "", "", "");
                summary.getFinancialSummaryReport(tran, from, to, 1, 0, 12, year, "BUDGET", 2, 1, 0, 0, 0, "4900", "4900", "", "", "", "", "", "");
                summary.getFinancialSummaryReport(tran, from, to, 1, 0, 12, year, "NORMAL", 3, 1, 0, 0, 0, "4900", "4900", "", "", "", "", "", "");
                tran.Commit();
            }

            DataTable rows = summary.getFinSummTbl().Tables[0];
            Assert.Single(rows.Rows);
            Assert.Equal("4900", rows.Rows[0]["strCode1"].ToString());
            Assert.Equal(actual, Convert.ToDecimal(rows.Rows[0]["curCol1"]));
            Assert.Equal(0m, Convert.ToDecimal(rows.Rows[0]["curCol2"]));
            Assert.Equal(actual, Convert.ToDecimal(rows.Rows[0]["curCol3"]));
        }

        [Fact]
        public void Vat100_OpensOnThePeriodsAfterTheLastReturn()
        {
            VatMerge.IsMergerVAT = false;
            VatMerge.isVATM = false;
            using (VatReconcile form = new VatReconcile())
            {
                Dialogs(() => form.Show());
                Assert.Equal("1/2026", Company.Field<TextEdit>(form, "txtFromPeriod").Text);
                Assert.Equal("3/2026", Company.Field<TextEdit>(form, "txtToPeriod").Text);
            }
        }
    }
}
