/*
 * Keeps the bank reconciliation screen's totals in step with its two grids, opens the posting
 * popup for an imported statement line, and saves the statement grid to tblStoreBankIntegration.
 * postImport snapshots the reconciliation grid into dtOLDBankList, passes one row's values to
 * PopBankReconcilePosting, then reloads the grids through FillDetails. bindingDataToText splits
 * grid rows by their Check? flag and writes signed totals with Cr/Dr labels into the text boxes,
 * each figure built from the box written just before it. storeGridValues replaces the stored rows
 * for the bank code in one transaction. Each method first commits pending grid edits with
 * AcceptChanges and then works on a copy of the table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : XtraForm
    {
        /// <summary>
        /// Opens the posting popup pre-filled from one imported rule row, but only when the row has
        /// a Date and its Apply? flag is true. For any other row it just shows and closes the
        /// splash.
        /// </summary>
        private void postImport(DataRow drbankRule)
        {
            try
            {
                // The splash covers the copy, the popup and the reload, and it is closed on both
                // the success path and the catch path.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Loading), true, true, false);
                DataRow dr = drbankRule;

                // The empty-Date test short-circuits before Apply? is converted. An Apply? value
                // that Convert.ToBoolean cannot read throws, and the catch handles it.
                if (dr != null && dr["Date"].ToString() != "" && Convert.ToBoolean(dr["Apply?"]))
                {
                    DataView dv;
                    DataTable dt = null;
                    dv = (DataView)grdvwBankReconcilation.DataSource;
                    // AcceptChanges commits pending grid edits, so the copy below holds them as
                    // unchanged rows.
                    dv.Table.AcceptChanges();

                    if (dv != null)
                    {
                        dt = dv.Table.Copy();
                    }
                    dtOLDBankList = null;
                    // dtOLDBankList keeps the reconciliation grid as it was before this posting.
                    dtOLDBankList = dt;
                    // isFromNewEntry is true only while the popup opens and the grids reload. It
                    // is cleared at the end of this block and in the catch.
                    isFromNewEntry = true;
                    PopBankReconcilePosting bankRecPosting = new PopBankReconcilePosting();
                    // Most values reach the popup through static members, so every instance shares
                    // them. DescriptionMatch is the only instance property set.
                    PopBankReconcilePosting.selectedBankCode = txtBankAccount.Text;
                    PopBankReconcilePosting.Date = dr["Date"].ToString();
                    bankRecPosting.DescriptionMatch = dr["Description"].ToString();
                    PopBankReconcilePosting.Description = dr["Description"].ToString();
                    // Debit and Credit must be convertible to decimal. A DBNull value throws and
                    // ends in the catch.
                    PopBankReconcilePosting.Debit = Convert.ToDecimal(dr["Debit"]);
                    PopBankReconcilePosting.Credit = Convert.ToDecimal(dr["Credit"]);
                    PopBankReconcilePosting.VatCode = dr["VATCode"].ToString();
                    PopBankReconcilePosting.selectedNLAc = dr["NominalAC"].ToString();
                    PopBankReconcilePosting.selectedCustAc = dr["CustAC"].ToString();
                    // Show does not wait for the popup to close, so isImport is true only during
                    // the Show call itself.
                    PopBankReconcilePosting.isImport = true;
                    bankRecPosting.Show();
                    PopBankReconcilePosting.isImport = false;
                    // Reloads the grids for the current bank code and filter after the popup
                    // opens.
                    FillDetails(selectedBankCode, FilterName);
                    isFromNewEntry = false;
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch (Exception)
            {
                isFromNewEntry = false;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                // Any failure is turned into one generic message and is not rethrown.
                XtraMessageBox.Show("An error occurred while loading posting form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Recomputes every total box from the two grids. It reads txtStatement and txtBankBalance
        /// and leaves the result in the uncleared, total, difference, running, bank-total,
        /// reconciled and unreconciled boxes with their Cr/Dr labels.
        /// </summary>
        public void bindingDataToText()
        {
            try
            {
                //Bank Statement
                DataTable dt = null;
                DataView dv = null;
                if (grdvwBankStatement.DataSource != null)
                {
                    dv = (DataView)grdvwBankStatement.DataSource;
                    // Commits pending edits so that a freshly ticked Check? box is counted.
                    dv.Table.AcceptChanges();
                }

                if (dv != null)
                {
                    dt = dv.Table.Copy();
                }

                //Bank Reconcilation
                DataTable dt1 = null;
                DataView dv1 = null;
                if (grdvwBankReconcilation.DataSource != null)
                {
                    dv1 = (DataView)grdvwBankReconcilation.DataSource;
                    dv1.Table.AcceptChanges();
                }

                if (dv1 != null)
                {
                    dt1 = dv1.Table.Copy();
                }

                // Each row amount is rounded to 2 places, away from zero, before it is added. For
                // example 10.005 adds 10.01.
                decimal detotalCredit = 0.00M, dectotalDebit = 0.00M;
                decimal bktotalCredit = 0.00M, bktotalDebit = 0.00M;
                decimal bkGridtotalCr = 0.00M, bkGridTotalDr = 0.00M;
                decimal bkGridtotalCrUR = 0.00M, bkGridTotalDrUR = 0.00M;
                decimal bkGridtotalCrTotal = 0.00M, bkGridTotalDrTotal = 0.00M;
                // When the reconciliation grid has no rows, this block is skipped and the
                // uncleared, total, difference and running boxes keep their previous text.
                if (dt1 != null && dt1.Rows.Count > 0)
                {

                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        // An empty Check? value counts as unchecked. Checked rows are summed apart
                        // from unchecked ones.
                        if (dr1["Check?"].ToString() != "" && (Convert.ToBoolean(dr1["Check?"])))
                        {
                            detotalCredit = detotalCredit + (Math.Round(Convert.ToDecimal(dr1["Credit"]), 2, MidpointRounding.AwayFromZero));
                            dectotalDebit = dectotalDebit + (Math.Round(Convert.ToDecimal(dr1["Debit"]), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            // The unchecked rows make up the uncleared amount.
                            bktotalCredit = bktotalCredit + (Math.Round(Convert.ToDecimal(dr1["Credit"]), 2, MidpointRounding.AwayFromZero));
                            bktotalDebit = bktotalDebit + (Math.Round(Convert.ToDecimal(dr1["Debit"]), 2, MidpointRounding.AwayFromZero));
                        }
                    }

                    decimal bankbalance = 0.00M, statementBalance = 0.00M;
                    // Both boxes must hold decimal text. Otherwise a FormatException is thrown and
                    // rethrown to the caller.
                    bankbalance = Convert.ToDecimal(txtBankBalance.Text);
                    statementBalance = Convert.ToDecimal(txtStatement.Text);

                    decimal difference;
                    difference = 0.00M;
                    decimal variance = 0.00M;
                    variance = detotalCredit - dectotalDebit;
                    // Uncleared equals unchecked credits minus unchecked debits. For example,
                    // credits of 200 and debits of 50 give 150. The box shows only the absolute
                    // value, and the sign lives in the label.
                    difference = bktotalCredit - bktotalDebit;
                    txtUncleared.Text = Math.Abs(Math.Round(difference, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblUnclearedCrDr.Text = get_label("", difference);

                    decimal totalAmount;
                    totalAmount = 0.00M; difference = 0.00M;
                    // The total starts from the statement balance. The uncleared amount is
                    // subtracted when labelled Cr and added when labelled Dr or blank. For
                    // example, a statement of 1000 with 150 uncleared Cr gives 850.
                    totalAmount = statementBalance;
                    if (lblUnclearedCrDr.Text == "Cr")
                    {
                        totalAmount = Math.Round((totalAmount - Convert.ToDecimal(txtUncleared.Text)), decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(totalAmount));
                    }
                    else if (lblUnclearedCrDr.Text == "Dr")
                    {
                        totalAmount = Math.Round((totalAmount + Convert.ToDecimal(txtUncleared.Text)), decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(totalAmount));
                    }
                    else if (lblUnclearedCrDr.Text.Trim() == "")
                    {
                        totalAmount = Math.Round((totalAmount + Convert.ToDecimal(txtUncleared.Text)), decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(totalAmount));
                    }
                    // The sign of totalAmount sets the label: negative is Cr and positive is Dr.
                    // Zero forces "0.00" and a blank label.
                    if (totalAmount < 0.00M)
                    {
                        lblTotalCrDr.Text = "Cr";
                    }
                    else if (totalAmount > 0.00M)
                    {
                        lblTotalCrDr.Text = "Dr";
                    }
                    else
                    {
                        txtTotalAmount.Text = "0.00";
                        lblTotalCrDr.Text = "";
                    }
                    //DIFF
                    if (lblBankBalanceCrDr.Text == "Cr")
                    {
                        difference = decimal.MinusOne * Convert.ToDecimal(txtBankBalance.Text);
                    }
                    else if (lblBankBalanceCrDr.Text == "Dr")
                    {
                        difference = Convert.ToDecimal(txtBankBalance.Text);
                    }
                    else if (lblBankBalanceCrDr.Text.Trim() == "")
                    {
                        difference = Convert.ToDecimal(txtBankBalance.Text);
                    }
                    // txtTotalAmount holds an absolute value, so both branches work out to the
                    // signed bank balance minus the signed totalAmount. For example, bank 900 Dr
                    // less total 850 Dr gives 50 Dr, while bank 900 Dr with total 850 Cr gives
                    // 1750 Dr. A blank total label leaves the bank balance as it is, which matches
                    // a zero total.
                    if (lblTotalCrDr.Text == "Cr")
                    {
                        difference = difference - decimal.MinusOne * Convert.ToDecimal(txtTotalAmount.Text);
                    }
                    else if (lblTotalCrDr.Text == "Dr")
                    {
                        difference = difference - Convert.ToDecimal(txtTotalAmount.Text);
                    }
                    // This step rounds to decimalPlaces, whereas the row sums above round to 2
                    // places.
                    txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(difference, decimalPlaces)));
                    if (difference > 0)
                    {
                        lblDiffCrDr.Text = "Dr";
                    }
                    else if (difference < 0)
                    {
                        lblDiffCrDr.Text = "Cr";
                    }
                    else
                    {
                        txtDiff.Text = "0.00";
                        lblDiffCrDr.Text = "";
                    }
                    //RUNNING QTY

                    decimal runningQty;
                    runningQty = 0.00M;
                    // The running figure is the statement balance plus the signed difference. Both
                    // label branches add the same value, and a zero difference adds nothing. For
                    // example, 1000 plus 50 gives 1050 Dr.
                    runningQty = Convert.ToDecimal(txtStatement.Text);
                    if (lblDiffCrDr.Text == "Dr")
                    {
                        runningQty = runningQty + difference;
                    }
                    else if (lblDiffCrDr.Text == "Cr")
                    {
                        runningQty = runningQty + difference;
                    }
                    // Unlike the other boxes, txtRunningQty shows the signed value. A Cr amount
                    // therefore appears with a minus sign as well as the Cr label.
                    if (runningQty > 0)
                    {
                        txtRunningQty.Text = runningQty.ToString();
                        lblRunningQtyCrDr.Text = "Dr";
                    }
                    else if (runningQty < 0)
                    {
                        txtRunningQty.Text = runningQty.ToString();
                        lblRunningQtyCrDr.Text = "Cr";
                    }
                    else
                    {
                        txtRunningQty.Text = "0.00";
                        lblRunningQtyCrDr.Text = "";
                    }
                }

                // The statement-grid totals are computed apart from the reconciliation block and
                // only when the statement grid has rows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each row is added to either the checked totals or the unchecked totals, and
                    // also to the overall totals. The overall figure therefore equals the sum of
                    // the other two.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Check?"].ToString() != "" && (Convert.ToBoolean(dr["Check?"])))
                        {
                            bkGridtotalCr = bkGridtotalCr + (Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero));
                            bkGridTotalDr = bkGridTotalDr + (Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            bkGridtotalCrUR = bkGridtotalCrUR + (Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero));
                            bkGridTotalDrUR = bkGridTotalDrUR + (Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero));

                        }
                        //total
                        bkGridtotalCrTotal = bkGridtotalCrTotal + (Math.Round(Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero));
                        bkGridTotalDrTotal = bkGridTotalDrTotal + (Math.Round(Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero));
                    }

                    decimal total = 0.00M, totalDr = 0.00M, totalBankTotal = 0.00M;
                    // Each total is credits minus debits. It is shown as an absolute value, with
                    // get_label supplying the label from the sign.
                    total = bkGridtotalCr - bkGridTotalDr;
                    totalDr = bkGridtotalCrUR - bkGridTotalDrUR;
                    totalBankTotal = bkGridtotalCrTotal - bkGridTotalDrTotal;

                    txtBankTotalValue.Text = Math.Abs(Math.Round(totalBankTotal, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblBankTotalCrDr.Text = get_label("", totalBankTotal);

                    txtReconcileTotal.Text = Math.Abs(Math.Round(total, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblReconcileTotalCrDr.Text = get_label("", total);

                    txtUnreconcileTotal.Text = Math.Abs(Math.Round(totalDr, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblUnreconcileTotalCrDr.Text = get_label("", totalDr);
                    // SaveLayout is cleared only when the statement grid had rows.
                    SaveLayout = false;
                }
            }
            catch (Exception)
            {
                // Errors, including bad number text in the boxes, propagate to the caller.
                throw;
            }

        }

        /// <summary>
        /// Saves the statement grid for the bank code in txtBankAccount. It deletes the stored rows
        /// for that code and inserts the current grid rows, all in one transaction.
        /// </summary>
        public void storeGridValues()
        {
            try
            {
                // With no bank code, a message is shown and nothing is read or written.
                if (txtBankAccount.Text != "")
                {
                    DataTable dt = null;
                    DataView dv = null;
                    dv = (DataView)grdvwBankStatement.DataSource;
                    // Commits pending grid edits so that the stored CheckEntry values match what
                    // is on screen.
                    dv.Table.AcceptChanges();

                    if (dv != null)
                    {
                        dt = dv.Table.Copy();
                    }

                    // With an empty grid, a message is shown and the rows already stored for the
                    // bank code are left untouched.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        using (SqlConnection ConnPal = Connection.getDbConn())
                        {
                            ConnPal.Open();
                            // The delete and all inserts share this transaction, so they are
                            // committed together.
                            SqlTransaction sqlTransaction = ConnPal.BeginTransaction("Rollback");
                            string query = "";
                            query = "Select * from tblStoreBankIntegration where BankCode = @BankCode";
                            DataSet ds = SqlHelper.ExecuteDataset(sqlTransaction, CommandType.Text, query, new SqlParameter("@BankCode", txtBankAccount.Text));
                            // Rows are deleted only when the select finds some for this code.
                            // Either way the inserts that follow become the full stored set.
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                query = "Delete tblStoreBankIntegration where BankCode = @BankCode";
                                bool bol = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(sqlTransaction, CommandType.Text, query, new SqlParameter("@BankCode", txtBankAccount.Text)));
                            }
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Check? is stored as the integer 1 or 0.
                                int Check;
                                // A row may have no Check? value. An empty value is
                                // treated as unchecked, as in the totals.
                                if (dr["Check?"].ToString() != "" && Convert.ToBoolean(dr["Check?"]))
                                {
                                    Check = 1;
                                }
                                else
                                {
                                    Check = 0;
                                }
                                // Every row needs Date, Credit, Debit, StatID, MatchID,
                                // AllocateCredit and AllocateDebit values that convert. A row that
                                // fails to convert throws before Commit.
                                query = "INSERT INTO tblStoreBankIntegration(BankCode,CheckEntry,Date,Description,Credit,Debit,StatID,MatchID,AllocateCredit,AllocateDebit) VALUES  (@BankCode,@CheckEntry,@Date,@Description,@Credit,@Debit,@StatID,@MatchID,@AllocateCredit,@AllocateDebit)";
                                bool bol1 = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(sqlTransaction, CommandType.Text, query,
                                    new SqlParameter("@BankCode", txtBankAccount.Text),
                                    new SqlParameter("@CheckEntry", Check),
                                    new SqlParameter("@Date", Convert.ToDateTime(dr["Date"]).ToString("yyyy/MM/dd")),
                                    new SqlParameter("@Description", dr["Description"].ToString()),
                                    new SqlParameter("@Credit", Convert.ToDecimal(dr["Credit"])),
                                    new SqlParameter("@Debit", Convert.ToDecimal(dr["Debit"])),
                                    new SqlParameter("@StatID", Convert.ToInt32(dr["StatID"])),
                                    new SqlParameter("@MatchID", Convert.ToInt32(dr["MatchID"])),
                                    new SqlParameter("@AllocateCredit", Convert.ToDecimal(dr["AllocateCredit"])),
                                    new SqlParameter("@AllocateDebit", Convert.ToDecimal(dr["AllocateDebit"]))));
                            }
                            // Commit is reached only after every row is inserted. On an earlier
                            // exception, the using block disposes the open connection, which rolls
                            // back the uncommitted transaction.
                            sqlTransaction.Commit();
                            ConnPal.Close();
                            ConnPal.Dispose();
                            sqlTransaction.Dispose();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Atleast one line should be there to store the data.", GlobalVeriables.CompanyName);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please select the banl account code.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                // Errors propagate to the caller.
                throw;
            }
        }
    }
}
