/*
 * Reconciles the nominal ledger stock value with a value worked out from stock data, then posts a
 * balancing journal. On load, bindData reads the stock account settings, the cost method and the
 * current ledger period and year, computes the previous, current, movement, as-at-period, change
 * and internal-consumption values, and keeps them in fields while showing them in read-only
 * editors. The update button picks the debit and credit accounts from the sign of the change and
 * then, inside one SqlTransaction, writes the journal, the period summary and the account summary
 * in that order. It commits and calls bindData again to refresh. The three posting methods read
 * fields set by the click handler, so they must only run after it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class UpdateNL : XtraForm
    {
        #region Variable declaration

        /// <summary>
        /// Holds the result of getDorrevikAccInfo; only the first row of the first table is read.
        /// </summary>
        DataSet dsDorrevikAcc;
        DataTable dtAccList;
        /// <summary>
        /// These values are rounded to two places, away from zero. As-at-period is current minus
        /// movement, and change is as-at-period minus previous. Example: current 1000.00 and
        /// movement 150.00 give 850.00; with previous 800.00 the change is 50.00.
        /// </summary>
        decimal prevStockValue;
        decimal curStockValue;
        decimal stockMoveValue;
        decimal asAtPeriodDorrevikValue;
        decimal changeInValue;
        /// <summary>
        /// Shown for information only; it takes no part in the posted amounts.
        /// </summary>
        decimal ICMStockValue;
        /// <summary>
        /// Set by updateJournalData inside the transaction and read by the click handler for its
        /// confirmation message.
        /// </summary>
        decimal NLJournalNo;
        /// <summary>
        /// Expected to be "C" or "A"; any other value leaves costPriceAttribute empty, and that
        /// empty column name is passed to the stock value queries.
        /// </summary>
        string costMethod = "";
        string costPriceAttribute = "";
        /// <summary>
        /// Filled from tblNlOptions; if no row comes back they keep their previous values, which
        /// start empty.
        /// </summary>
        string period = "";
        string year = "";
        string debitAccCode = "";
        string creditAccCode = "";
        /// <summary>
        /// Assigned only when the lookup returns a non-null value, so a null sub-code keeps the
        /// value from an earlier click.
        /// </summary>
        string strAnalCode1 = "";
        string strAnalCode2 = "";
        string strAnalCode3 = "";
        /// <summary>
        /// Base label captions, captured once so each bindData call can append the period to them
        /// without repeating the suffix.
        /// </summary>
        string afterPeriodCaption = "";
        string asAtPeriodCaption = "";
        #endregion

        public UpdateNL()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the label text is only set by the
            // designer code.
            afterPeriodCaption = lblAfterPeriod.Text;
            asAtPeriodCaption = lblAsAtPeriod.Text;
        }

        #region Form base events
        private void UpdateNL_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, even when loading fails.
                Cursor.Current = Cursors.WaitCursor;
                bindData();
            }
            catch (Exception ex)
            {
                // Any failure in bindData ends here; the form stays open with whatever fields were
                // filled before the error.
                XtraMessageBox.Show("An error occured while loading a form", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region User define method
        /*----Function to bind required details into specific controls----*/
        private void bindData()
        {
            try
            {
                StockProperties objStockProperties = new StockProperties();
                //---Get stock info
                dsDorrevikAcc = objStockProperties.getDorrevikAccInfo();
                // With no settings row the account editors keep their text and costMethod keeps
                // its last value.
                if (dsDorrevikAcc != null && dsDorrevikAcc.Tables[0].Rows.Count > 0)
                {
                    costMethod = dsDorrevikAcc.Tables[0].Rows[0]["strCostMethod"].ToString().Trim();
                    txtstockAcc.Text = dsDorrevikAcc.Tables[0].Rows[0]["strNLPlStockAcc"].ToString().Trim();
                    txtStockValueAcc.Text = dsDorrevikAcc.Tables[0].Rows[0]["strNLBsStockAcc"].ToString().Trim();
                    txtAnalysis.Text = dsDorrevikAcc.Tables[0].Rows[0]["strNLAnalCode"].ToString().Trim();
                }

                // The cost method decides which price column the current, movement and
                // internal-consumption queries use.
                if (costMethod == "C")
                {
                    txtValueBasedOn.Text = "Cost Price";
                    costPriceAttribute = "curUdCostPrice";
                }
                else if (costMethod == "A")
                {
                    txtValueBasedOn.Text = "Average Price";
                    costPriceAttribute = "curAvgCostPrice";
                }

                // The description lookup is skipped for an empty code, and the description box is
                // cleared.
                if (txtstockAcc.Text.Trim() != "")
                {
                    txtDorrevikAccDesc.Text = objStockProperties.getDorrevikAccDesc(txtstockAcc.Text);
                }
                else
                {
                    txtDorrevikAccDesc.Text = "";
                }

                if (txtStockValueAcc.Text.Trim() != "")
                {
                    txtDorrevikValueAccDesc.Text = objStockProperties.getDorrevikAccDesc(txtStockValueAcc.Text);
                }
                else
                {
                    txtDorrevikValueAccDesc.Text = "";
                }

                if (txtAnalysis.Text.Trim() != "")
                {
                    txtAnalDesc.Text = objStockProperties.getAnalysisDesc(txtAnalysis.Text);
                }
                else
                {
                    txtAnalDesc.Text = "";
                }

                //----Get the current period and year
                string sql = "select intCrntPeriod,intCrntYear from tblNlOptions";
                // The new DataSet is replaced at once by the ExecuteDataset result.
                DataSet dsNLPeriod = new DataSet();
                dsNLPeriod = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);
                if (dsNLPeriod != null && dsNLPeriod.Tables[0].Rows.Count > 0)
                {
                    period = dsNLPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString();
                    year = dsNLPeriod.Tables[0].Rows[0]["intCrntYear"].ToString();
                }

                // Built as "period/year", for example "5/24". The posting methods split this text
                // on '/' and convert index 0 and index 1 to integers. If the period was never
                // read, the text is "/" and that conversion throws, so nothing is committed.
                txtPeriod.Text = period + "/" + year;
                // Uses the saved base caption, so the period appears once even after repeated
                // refreshes.
                lblAfterPeriod.Text = afterPeriodCaption + " " + txtPeriod.Text;
                lblAsAtPeriod.Text = asAtPeriodCaption + " " + txtPeriod.Text;

                //----Previous stock value calculation
                prevStockValue = Math.Round(objStockProperties.getPrevStockValue(txtStockValueAcc.Text),2,MidpointRounding.AwayFromZero);
                // The previous value is read from the stock value (balance sheet) account.
                txtPrevStockVal.Text = prevStockValue.ToString();
                //----Current stock value calculateion
                curStockValue = Math.Round(objStockProperties.getCurStockValue(costPriceAttribute),2,MidpointRounding.AwayFromZero);
                // Valued with the chosen cost price column.
                txtCurStockVal.Text = curStockValue.ToString();
                //----Stock After Current Period calculation
                stockMoveValue = Math.Round(objStockProperties.getStockMoveValue(costPriceAttribute, period, year),2,MidpointRounding.AwayFromZero);
                // Stock movement after the current period, subtracted next to get the value as at
                // the period.
                txtStockMoveVal.Text = stockMoveValue.ToString();
                //-----Stock value at period
                asAtPeriodDorrevikValue = curStockValue - stockMoveValue;
                // Both inputs are already rounded, so the difference needs no further rounding.
                txtDorrevikValAtPeriod.Text = asAtPeriodDorrevikValue.ToString();
                //----Change in Stock Value
                changeInValue = asAtPeriodDorrevikValue - prevStockValue;
                // The sign of this value decides the posting direction in btnUpdate_Click, and its
                // absolute value is the amount posted.
                txtChangeVal.Text = changeInValue.ToString();

                //----Stock Value for internal consume
                ICMStockValue = Math.Round(objStockProperties.getICMStockValue(costPriceAttribute, period, year), 2, MidpointRounding.AwayFromZero);
                // Rounded the same way as the other values.
                txtDorrevikValForInternal.Text = ICMStockValue.ToString();
            }
            catch (Exception ex)
            {
                // Rethrown so the calling handler shows its own message.
                throw;
            }
        }

        /*---Main function to create NL journal against mismatched records---*/
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A zero change posts nothing and leaves the account fields unchanged.
                if (changeInValue != 0)
                {
                    // A positive change debits the stock value account and credits the
                    // increase/decrease account; a negative change swaps them. With a change of
                    // -50.00, the increase/decrease account is debited 50.00.
                    if (changeInValue > 0)
                    {
                        debitAccCode = txtStockValueAcc.Text;
                        creditAccCode = txtstockAcc.Text;
                    }
                    else
                    {
                        debitAccCode = txtstockAcc.Text;
                        creditAccCode = txtStockValueAcc.Text;
                    }
                }
                else
                {
                    XtraMessageBox.Show("NL stock value is already correct!", GlobalVeriables.CompanyName);
                    return;
                }
                               
                NLAccountList objNLAccList = new NLAccountList();
                DataSet ds = null;
                // Analysis sub-codes are looked up only when an analysis code is present;
                // otherwise ds stays null and the sub-code fields keep their current values.
                if (txtAnalysis.Text != "")
                {
                    ds = objNLAccList.getNLAnalysisCode(txtAnalysis.Text);
                }

                if(ds != null && ds.Tables[0].Rows.Count>0)
                {
                    // Each sub-code is checked for DBNull on its own, so one missing sub-code does
                    // not block the others.
                    if(!Microsoft.VisualBasic.Information.IsDBNull(ds.Tables[0].Rows[0]["strAnal1Code"]))
                    {
                        strAnalCode1 = ds.Tables[0].Rows[0]["strAnal1Code"].ToString();
                    }
                    if (!Microsoft.VisualBasic.Information.IsDBNull(ds.Tables[0].Rows[0]["strAnal2Code"]))
                    {
                        strAnalCode2 = ds.Tables[0].Rows[0]["strAnal2Code"].ToString();
                    }
                    if (!Microsoft.VisualBasic.Information.IsDBNull(ds.Tables[0].Rows[0]["strAnal3Code"]))
                    {
                        strAnalCode3 = ds.Tables[0].Rows[0]["strAnal3Code"].ToString();
                    }
                }

                // All three writes share this connection and transaction. An exception in any of
                // them leaves the using block before Commit, and disposing the transaction rolls
                // the work back.
                using (SqlConnection objConn = Connection.getDbConn())
                {
                    objConn.Open();
                    // "Rollback" is only the transaction's name.
                    SqlTransaction objPostTran = objConn.BeginTransaction("Rollback");

                    // The order here is journal lines and header, then period summary, then
                    // account summary, all using the same account codes and amount.
                    updateJournalData(objPostTran);
                    updateDatePeriodSummary(objPostTran);
                    updateAccountSummary(objPostTran);
                    // NLJournalNo was set by updateJournalData just above; it is converted to an
                    // integer for display.
                    XtraMessageBox.Show("Nominal Ledger Journal No. "+ Convert.ToInt32(NLJournalNo).ToString()+" is posted.", GlobalVeriables.CompanyName);
                    objPostTran.Commit();
                    objConn.Close();
                    objConn.Dispose();
                    objPostTran.Dispose();
                }
                
                // Recomputes every value from the database, so the form shows the state after
                // posting.
                bindData();
            }
            catch (Exception ex)
            {
                // Posting and rollback failures both end here with one generic message.
                XtraMessageBox.Show("An error occured while updating Nominal Ledger.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /*---Function to save journal details in tlbnljournal table---*/

        private void updateJournalData(SqlTransaction tran)
        {
            try
            {
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                // The journal number is allocated within the transaction and kept in NLJournalNo
                // for the confirmation message.
                objAddJournalEntry.NlJrnlNo = objAddJournalEntry.NlJrnlNoAutoIncreament(tran);
                NLJournalNo = objAddJournalEntry.NlJrnlNo;
                objAddJournalEntry.NlJrnlDesc = "Stock Value Update";
                // The string round trip keeps only today's date, with no time part.
                objAddJournalEntry.TranDate = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd"));

                string date = DateTime.Today.ToString("yyyy-MM-dd");
                // Gives the last day of the current month: the first of the month, plus one month,
                // minus one day. For a 30-day month this gives the 30th.
                objAddJournalEntry.MEndDate = new DateTime(Convert.ToDateTime(date).Year, Convert.ToDateTime(date).Month, 1).AddMonths(1).AddDays(-1);

                // The period and year come from the "period/year" text that bindData built.
                string[] period = txtPeriod.Text.Split('/');
                objAddJournalEntry.TRanPeriod = Convert.ToInt32(period[0]);
                objAddJournalEntry.TranYear = Convert.ToInt32(period[1]);

                objAddJournalEntry.TranFrom = "ST";
                objAddJournalEntry.TranType = "NT";
                objAddJournalEntry.UserId = GlobalVeriables.UserID;
                objAddJournalEntry.ModifiedOn = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd"));
                objAddJournalEntry.VerNo = GlobalVeriables.VersionNo;

                DataSet dsSettings = null;
                // Read without the transaction; only the first row supplies the conversion method
                // and the host currency code.
                dsSettings = objAddJournalEntry.getNLSettings();

                objAddJournalEntry.ConvMethod = dsSettings.Tables[0].Rows[0]["strConvMethod"].ToString();
                objAddJournalEntry.SLjrnlNo = 0;
                objAddJournalEntry.ModuleId = 1;
                objAddJournalEntry.SpareField = 0;
                objAddJournalEntry.SpareText = "";
                objAddJournalEntry.RecSource = 0;
                objAddJournalEntry.FIsSpareField = 0;
                objAddJournalEntry.AnalCode = txtAnalysis.Text;
                objAddJournalEntry.Anal1Code = strAnalCode1;
                objAddJournalEntry.Anal2Code = strAnalCode2;
                objAddJournalEntry.Anal3Code = strAnalCode3;
                objAddJournalEntry.Amount = 0;
                objAddJournalEntry.VatCode = "";
                objAddJournalEntry.Narration = "Stock Value Update";
                objAddJournalEntry.SLNarration = "";
                objAddJournalEntry.Folio = "";
                objAddJournalEntry.CurrencyCode = dsSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                objAddJournalEntry.VatAmount = 0;
                objAddJournalEntry.FCDebit = 0;
                objAddJournalEntry.FCCredit = 0;
                objAddJournalEntry.FCVatAmount = 0;
                objAddJournalEntry.ExchangeRate = 0;
                objAddJournalEntry.FIsCleared = 0;
                objAddJournalEntry.FIsDeleted = 0;
                objAddJournalEntry.FIsExported = 0;
                objAddJournalEntry.FIsFcCleared = 0;
                objAddJournalEntry.FIsForex = 0;
                objAddJournalEntry.FIsHeaderAccount = 0;
                objAddJournalEntry.FIsReversed = 0;
                objAddJournalEntry.FIsVatReconciled = 0;

                // Two lines with the same absolute amount, one a debit and one a credit, keep the
                // journal balanced. All other fields are shared because the same object is reused,
                // and only the account and sides change between calls.
                objAddJournalEntry.NlAccCode = debitAccCode;
                objAddJournalEntry.CurDebit = Math.Abs(changeInValue);
                objAddJournalEntry.CurCredit = 0;
                objAddJournalEntry.AddNlEntries(tran);

                objAddJournalEntry.NlAccCode = creditAccCode;
                objAddJournalEntry.CurDebit = 0;
                objAddJournalEntry.CurCredit = Math.Abs(changeInValue);
                objAddJournalEntry.AddNlEntries(tran);

                // The header entry is written after both lines, using the same journal number.
                objAddJournalEntry.AddJournalDescHeadEntry(tran);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /*---Function to save data in tblNlDatePeriodSummary---*/
        private void updateDatePeriodSummary(SqlTransaction tran)
        {
            try
            {
                DatePeriodProperties objDatePeriodProperties = new DatePeriodProperties();
                // The same analysis codes and period as the journal lines, so the summaries match
                // what was posted.
                objDatePeriodProperties.AnalCode = txtAnalysis.Text;
                objDatePeriodProperties.Anal1Code = strAnalCode1;
                objDatePeriodProperties.Anal2Code = strAnalCode2;
                objDatePeriodProperties.Anal3Code = strAnalCode3;
                string[] period = txtPeriod.Text.Split('/');
                objDatePeriodProperties.TRanPeriod = Convert.ToInt32(period[0]);
                objDatePeriodProperties.TranYear = Convert.ToInt32(period[1]);
                objDatePeriodProperties.GroupCode = string.Empty;
                objDatePeriodProperties.NetAmount = 0;
                objDatePeriodProperties.CrBudget = 0;
                objDatePeriodProperties.DrBudget = 0;
                objDatePeriodProperties.UserId = GlobalVeriables.UserID;
                objDatePeriodProperties.ModifiedOn = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd"));
                objDatePeriodProperties.VerNo = GlobalVeriables.VersionNo;
                string date = DateTime.Today.ToString("yyyy-MM-dd");
                // Same last-day-of-month calculation as the journal month end date.
                objDatePeriodProperties.MonthEndDate = new DateTime(Convert.ToDateTime(date).Year, Convert.ToDateTime(date).Month, 1).AddMonths(1).AddDays(-1);

                // The debit and credit rows mirror the journal lines, one per account.
                objDatePeriodProperties.NlAccCode = debitAccCode;
                objDatePeriodProperties.CurDebit = Math.Abs(changeInValue);
                objDatePeriodProperties.CurCredit = 0;
                objDatePeriodProperties.SavePeriodDateSummary(tran);

                objDatePeriodProperties.NlAccCode = creditAccCode;
                objDatePeriodProperties.CurDebit = 0;
                objDatePeriodProperties.CurCredit = Math.Abs(changeInValue);
                objDatePeriodProperties.SavePeriodDateSummary(tran);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /*---Function to save detalis in tblNlAccountSummary---*/
        private void updateAccountSummary(SqlTransaction tran)
        {
            try
            {
                NLAccountList objNLAccList = new NLAccountList();
                string[] period = txtPeriod.Text.Split('/');
                // Account summary rows are keyed by year only, taken from the second part of the
                // period text.
                objNLAccList.YearNo = Convert.ToInt32(period[1]);
                objNLAccList.UserID = GlobalVeriables.UserID;
                objNLAccList.ModifiedOn = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd"));
                objNLAccList.VerNo = GlobalVeriables.VersionNo;

                // Adds the year-to-date debit to the debit account, then the year-to-date credit
                // to the credit account.
                objNLAccList.NLAccCode = debitAccCode;
                objNLAccList.YTDDr = Math.Abs(changeInValue);
                objNLAccList.YTDCr = 0;
                objNLAccList.AddAccountSummary(tran);

                objNLAccList.NLAccCode = creditAccCode;
                objNLAccList.YTDDr = 0;
                objNLAccList.YTDCr = Math.Abs(changeInValue);
                objNLAccList.AddAccountSummary(tran);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /*---Funcion get executed when user try to close the form using cancel button---*/
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Also reached by the Escape key, because the designer sets this button as the
                // form's CancelButton.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // The whole key value, including any modifier keys, is compared with the
                // configured exit key. If that setting cannot be parsed as an integer, the catch
                // shows a message and the key falls through to base processing.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit)) // Exit
                {
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so base processing does not see it.
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Every key other than the exit key goes to the normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
