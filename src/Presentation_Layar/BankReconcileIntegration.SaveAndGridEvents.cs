/*
 * Saves a bank reconciliation and handles the form's other buttons, the ledger grid's check-change
 * event and the saving of the statement grid layout. Saving checks that every checked line on both
 * grids is fully allocated. It then sorts the ledger rows into cleared and uncleared sets and
 * writes them, along with the statement balance, through one SqlTransaction before closing the
 * form. Leaving the statement balance box recomputes the total and difference boxes from the other
 * totals and their Cr/Dr labels. Unchecking a matched ledger row releases its statement line and
 * rebinds the statement grid. That event works on shared form state: dtOriginalStat,
 * dtOriginalRec, the running clear totals, isExceeding and SaveLayout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ClosedXML.Excel;
using System.Runtime.InteropServices.ComTypes;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        #region Methods 

        /// <summary>
        /// Method for saving values to bank reconciliations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The catch shows one generic message for any failure, and an exception before Commit
            // leaves the transaction's updates uncommitted. The finally block resets the cursor on
            // every path, early returns included.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    // The transaction is started before validation, but no writes happen until
                    // every check below has passed. The validation returns therefore leave nothing
                    // pending when the using block disposes the connection.
                    SqlTransaction transaction = conn.BeginTransaction("Rollback");
                    // Both the statement balance and the statement date must be filled in.
                    // Otherwise the else branch shows a message and returns without writing
                    // anything.
                    if (txtStatement.Text.Trim() != "" && datEditDate.Text.Trim() != "")
                    {
                        DataTable dt = null;
                        DataTable dtsave = null;
                        DataTable dtclear = null;
                        DataView dataView = (DataView)grdvwBankReconcilation.DataSource;
                        dataView.Table.AcceptChanges();
                        if (dataView != null)
                        {
                            // dt is the working copy of the ledger rows. dtsave and dtclear are
                            // emptied copies that keep only the schema, so ledger rows can be
                            // imported into them.
                            dt = dataView.Table.Copy();
                            dtsave = dataView.Table.Copy();
                            dtclear = dataView.Table.Copy();
                        }
                        dt.AcceptChanges();
                        dtsave.AcceptChanges();
                        dtsave.Clear();
                        dtclear.AcceptChanges();
                        dtclear.Clear();

                        DataTable dtt = dt.Clone();

                        OldGriddata.AcceptChanges();
                        DataView statementView = (DataView)grdvwBankStatement.DataSource;
                        DataTable dtgrid1 = null;

                        if (statementView != null)
                        {
                            dtgrid1 = statementView.Table.Copy();
                        }
                        #region blank date?
                        // Statement lines are checked first. Each dated, checked line with a
                        // positive Credit or Debit must have an equal allocated amount. For
                        // example, if the third row has Credit 500 and AllocateCredit 300, the
                        // message reads "Line no 3 not completely allocated." and row handle 2
                        // gets focus.
                        if (dtgrid1 != null && dtgrid1.Rows.Count > 0)
                        {
                            int count = 0;
                            foreach (DataRow dr in dtgrid1.Rows)
                            {
                                // count goes up for every row, undated ones included, so it
                                // follows the row position in the copied table, and count - 1 is
                                // used as the grid row handle.
                                count++;
                                if (dr["Date"].ToString() != "")
                                {
                                    // On a dated row, Convert.ToBoolean throws if Check? is blank,
                                    // and that ends in the generic save error message.
                                    if (Convert.ToBoolean(dr["Check?"]))
                                    {
                                        if (Convert.ToDecimal(dr["Credit"]) > 0)
                                        {
                                            if (Convert.ToDecimal(dr["Credit"]) != Convert.ToDecimal(dr["AllocateCredit"]))
                                            {
                                                XtraMessageBox.Show("Line no " + count.ToString() + " not completely allocated.", GlobalVeriables.CompanyName);
                                                grdvwBankStatement.FocusedRowHandle = count - 1;
                                                return;
                                            }
                                        }
                                        if (Convert.ToDecimal(dr["Debit"]) > 0)
                                        {
                                            if (Convert.ToDecimal(dr["Debit"]) != Convert.ToDecimal(dr["AllocateDebit"]))
                                            {
                                                XtraMessageBox.Show("Line no " + count.ToString() + " not completely allocated.", GlobalVeriables.CompanyName);
                                                grdvwBankStatement.FocusedRowHandle = count - 1;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region blank entry no?
                        // The same allocation rule is applied to ledger rows that have an EntryNo.
                        // A failing Debit is reported by the row's Key value instead of its line
                        // number.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            int count = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                count++;
                                if (dr["EntryNo"].ToString() != "")
                                {
                                    if (Convert.ToBoolean(dr["Check?"]))
                                    {
                                        if (Convert.ToDecimal(dr["Credit"]) > 0)
                                        {
                                            if (Convert.ToDecimal(dr["Credit"]) != Convert.ToDecimal(dr["AllocateCredit"]))
                                            {
                                                XtraMessageBox.Show("Line no " + count.ToString() + " not completely allocated.", GlobalVeriables.CompanyName);
                                                grdvwBankReconcilation.FocusedRowHandle = count - 1;
                                                return;
                                            }
                                        }
                                        if (Convert.ToDecimal(dr["Debit"]) > 0)
                                        {
                                            if (Convert.ToDecimal(dr["Debit"]) != Convert.ToDecimal(dr["AllocateDebit"]))
                                            {
                                                XtraMessageBox.Show("Key no " + dr["Key"]?.ToString() + " not completely allocated.", GlobalVeriables.CompanyName);
                                                grdvwBankReconcilation.FocusedRowHandle = count - 1;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        DataTable unCleared = null;
                        unCleared = dt.Clone();
                        // In contract mode the working ledger table is replaced. For each ledger
                        // row, the rows that get_BankReconDetails returns for its FolioCheque,
                        // EntryNo and Reconcile? flag are collected into unCleared and then copied
                        // back into dt.
                        if (isContract)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                DataTable dtother = dorrevikBank.get_BankReconDetails(txtBankAccount.Text, dr["FolioCheque"].ToString(), dr["EntryNo"].ToString(), Convert.ToBoolean(dr["Reconcile?"]), dt);
                                if (dtother != null && dtother.Rows.Count > 0)
                                {
                                    foreach (DataRow drOther in dtother.Rows)
                                    {
                                        unCleared.ImportRow(drOther);
                                    }
                                }
                            }
                            unCleared.AcceptChanges();
                            // dt is cleared only after every lookup has run, because each call is
                            // also given dt itself.
                            dt.Clear();
                            foreach (DataRow dr in unCleared.Rows)
                            {
                                dt.ImportRow(dr);
                            }
                            dt.AcceptChanges();
                        }
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Only rows with a non-blank EntryNo and a non-blank Check? value
                                // are sorted. A row that fails this test goes into neither dtsave
                                // nor dtclear and is not written.
                                if (dr["EntryNo"].ToString().Trim() != "" && dr["EntryNo"].ToString().Trim() != null && dr["Check?"].ToString().Trim() != null && dr["Check?"].ToString().Trim() != "")
                                {
                                    // A checked row whose Credit and Debit both equal their
                                    // allocated amounts counts as cleared. Any other row,
                                    // unchecked or partly allocated, goes to the uncleared set.
                                    if (Convert.ToBoolean(dr["Check?"]) && Convert.ToDecimal(dr["Credit"]) == Convert.ToDecimal(dr["AllocateCredit"]) && Convert.ToDecimal(dr["Debit"]) == Convert.ToDecimal(dr["AllocateDebit"]))
                                    {
                                        dtsave.ImportRow(dr);
                                        dtsave.AcceptChanges();
                                    }
                                    else
                                    {
                                        dtclear.ImportRow(dr);
                                        dtclear.AcceptChanges();
                                    }
                                }
                            }
                        }
                        dtsave.AcceptChanges();
                        dtclear.AcceptChanges();

                        #region Cleared value updating in nl transaction tables 
                        // Each cleared row is marked with the statement date in the datEditDate
                        // box. Single quotes in the bank account, folio and narration text are
                        // doubled before being passed on.
                        if (dtsave != null && dtsave.Rows.Count > 0)
                        {

                            int count = 0;

                            foreach (DataRow dr in dtsave.Rows)
                            {
                                dorrevikBank.update_NlTran_Cleared_date(transaction, dr["EntryNo"].ToString().Trim(), txtBankAccount.Text.Replace("'", "''"), dr["FolioCheque"].ToString().Trim().Replace("'", "''"), dr["Narration"].ToString().Trim().Replace("'", "''"), datEditDate.Text, Convert.ToInt32(dr["SerialNo"]), isForeignCurrency, iscboFCSort);
                                count++;
                            }
                        }
                        #endregion
                        #region unClear value updating in nl transaction tables
                        // Uncleared rows go through update_NlTranUncleared, which takes the same
                        // arguments as the cleared update except the date.
                        if (dtclear != null && dtclear.Rows.Count > 0)
                        {
                            int j = 0;
                            foreach (DataRow dr in dtclear.Rows)
                            {
                                dorrevikBank.update_NlTranUncleared(transaction, dr["EntryNo"].ToString().Trim(), txtBankAccount.Text.Replace("'", "''"), dr["FolioCheque"].ToString().Trim().Replace("'", "''"), dr["Narration"].ToString().Trim().Replace("'", "''"), Convert.ToInt32(dr["SerialNo"]), isForeignCurrency, iscboFCSort);
                                j++;
                            }
                        }
                        #endregion
                        #region balance value saving in account master table

                        if (txtStatement.Text.Trim() != "" && datEditDate.Text.Trim() != "")
                        {
                            // The statement balance, statement date and running quantity text are
                            // stored against the bank account in the same transaction as the row
                            // updates.
                            dorrevikBank.update_AccountMaster(transaction, txtBankAccount.Text, txtStatement.Text, datEditDate.Text, isForeignCurrency, iscboFCSort, txtRunningQty.Text);
                        }
                        #endregion

                        // Save and Cancel are disabled before the commit. If the commit throws,
                        // they stay disabled even though the catch reports an error.
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("Please enter the statement balance and date.", GlobalVeriables.CompanyName);
                        return;
                    }
                    // The commit happens only after every row update and the account update have
                    // run. The form then closes and is disposed, and the cursor lines after the
                    // using block still run.
                    transaction.Commit();
                    conn.Close();
                    conn.Dispose();
                    transaction.Dispose();
                    idEditFlag = false;

                    Close();
                    Dispose();
                }
                Cursor.Current = Cursors.Default;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving reconcile list", GlobalVeriables.CompanyName); ;

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Method for clearing fields
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            try
            {
                var res = XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    // EnableDisableControl(false) runs first so that the individual settings after
                    // it win: Cancel and the account search button stay enabled, and Save stays
                    // disabled.
                    EnableDisableControl(false);
                    btnCancel.Enabled = true;
                    btnSave.Enabled = false;
                    ClearFields();
                    btnAccSearch.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rounds the statement balance to decimalPlaces and rebuilds the total and difference
        /// boxes from it. A non-numeric value in any of the five amount boxes makes
        /// Convert.ToDecimal throw, which ends in the message in the catch.
        /// </summary>
        private void txtStatement_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtStatement.Text.Trim() != "")
                {
                    decimal BankBalance = 0.00m;
                    decimal allocatedAmount = 0.00m;
                    decimal totAmount = 0.00m;
                    decimal Difference = 0.00m;
                    decimal Stmtbalance = 0.00m;
                    Stmtbalance = Math.Round(Convert.ToDecimal(txtStatement.Text), decimalPlaces);
                    txtStatement.Text = Convert.ToString(Stmtbalance);
                    // A positive balance is labelled Dr. Negative and zero balances both leave the
                    // label blank.
                    if (Stmtbalance > 0)
                    {
                        lblStatBalanceCrDr.Text = "Dr";
                    }
                    else if (Stmtbalance < 0)
                    {
                        lblStatBalanceCrDr.Text = "";
                    }
                    else if (Stmtbalance == 0)
                    {
                        lblStatBalanceCrDr.Text = ""; ;
                    }
                    allocatedAmount = Math.Round(Convert.ToDecimal(this.txtUncleared.Text), decimalPlaces);
                    totAmount = Math.Round(Convert.ToDecimal(this.txtTotalAmount.Text), decimalPlaces);
                    BankBalance = Math.Round(Convert.ToDecimal(this.txtBankBalance.Text), decimalPlaces);
                    // The difference read here is replaced below whenever lblBankBalanceCrDr holds
                    // Cr, Dr or blank.
                    Difference = Math.Round(Convert.ToDecimal(this.txtDiff.Text), decimalPlaces);
                    // The uncleared amount is subtracted when labelled Cr and added when labelled
                    // Dr. For example, a statement of 1000 with 200 uncleared Cr gives a total of
                    // 800. The box always shows the absolute value.
                    if (lblUnclearedCrDr.Text == "Cr")
                    {
                        totAmount = Math.Round(Stmtbalance - allocatedAmount, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totAmount, decimalPlaces)));
                    }
                    else if (lblUnclearedCrDr.Text == "Dr")
                    {
                        totAmount = Math.Round(Stmtbalance + allocatedAmount, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totAmount, decimalPlaces)));
                    }
                    else if (lblUnclearedCrDr.Text.Trim() == "")
                    {
                        totAmount = Math.Round(Stmtbalance, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totAmount, decimalPlaces)));
                    }


                    // totAmount becomes positive here, and its sign moves into lblTotalCrDr. A
                    // zero total shows "0.00" with a blank label.
                    if (totAmount < 0)
                    {
                        totAmount = Math.Abs(totAmount);
                        lblTotalCrDr.Text = "Cr";
                    }
                    else if (totAmount > 0)
                    {
                        lblTotalCrDr.Text = "Dr";
                    }
                    else
                    {
                        txtTotalAmount.Text = "0.00";
                        lblTotalCrDr.Text = "";
                    }
                    // The bank balance is signed by its label, with Cr turned negative. The total
                    // is then taken off with its own sign. For example, bank 900 Dr and total 800
                    // Dr give 900 - 800 = 100, shown as "100" Dr. With a total of 800 Cr, the
                    // result is 900 + 800 = 1700.
                    if (lblBankBalanceCrDr.Text == "Cr")
                    {
                        Difference = BankBalance * -1;
                    }
                    else if (lblBankBalanceCrDr.Text == "Dr")
                    {
                        Difference = BankBalance;
                    }
                    else if (lblBankBalanceCrDr.Text.Trim() == "")
                    {
                        Difference = BankBalance; ;
                    }
                    if (lblTotalCrDr.Text == "Cr")
                    {
                        Difference -= (-1 * totAmount);
                    }
                    else if (lblTotalCrDr.Text == "Dr")
                    {
                        Difference -= totAmount;
                    }
                    // txtDiff shows the absolute difference, and lblDiffCrDr carries the sign. A
                    // zero difference shows "0.00" with a blank label.
                    txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(Difference, decimalPlaces)));
                    if (Difference > 0)
                    {
                        lblDiffCrDr.Text = "Dr";
                    }
                    else if (Difference < 0)
                    {
                        lblDiffCrDr.Text = "Cr";
                    }
                    else
                    {
                        txtDiff.Text = "0.00";
                        lblDiffCrDr.Text = "";
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating for statement balance.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSampleImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Each help file is looked for in the application's startup folder and passed to
                // Process.Start only if it exists. A missing file is skipped without any message.
                string strFilePath = Application.StartupPath + @"\Sample Import File.csv";
                if (File.Exists(strFilePath))
                {

                    System.Diagnostics.Process.Start(strFilePath);
                }
                string strFilePath1 = Application.StartupPath + @"\Bank Reconcile Integration Steps.txt";
                if (File.Exists(strFilePath1))
                {

                    System.Diagnostics.Process.Start(strFilePath1);
                }
            }

            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// Save the allocated values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                // storeGridValues runs only after the user confirms with Yes. Any exception it
                // throws is turned into the message in the catch.
                var res = XtraMessageBox.Show("Do you want to save matched entries ?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    storeGridValues();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while storing values.", GlobalVeriables.CompanyName);
                return;
            }
        }

        /// <summary>
        /// To Retrieve saved values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStoreImport_Click(object sender, EventArgs e)
        {
            try
            {
                // bindingDataToText is called after getstoregridDetails so the text boxes are
                // refreshed from the reloaded values.
                getstoregridDetails();
                bindingDataToText();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while importing stored values.", GlobalVeriables.CompanyName);
                return;
            }
        }

        #endregion

        #region Grid Event

        /// <summary>
        /// Does its work only while isExceeding is true. The flag is cleared at once, so any
        /// further CellValueChanged events raised by the SetRowCellValue calls below skip the body.
        /// </summary>
        private void grdvwBankReconcilation_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (isExceeding == true)
                {
                    SaveLayout = false;
                    isExceeding = false;
                    // The Check? value is read from the focused row, while row is taken from
                    // e.RowHandle. The SetRowCellValue calls below also target the focused row.
                    bool check = Convert.ToBoolean(grdvwBankReconcilation.GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Check?"));
                    DataView statementView = (DataView)grdvwBankStatement.DataSource;
                    statementView.Table.AcceptChanges();
                    DataTable dtgrid1 = null;
                    if (statementView != null)
                    {
                        // dtgrid1 is built from a copy of the committed statement table together
                        // with dtOriginalStat, keyed on StatID. The release below edits this
                        // table, not the grid's own table.
                        dtgrid1 = KeepHiddenRows(statementView.Table.Copy(), dtOriginalStat, "StatID");
                    }

                    DataRow row = grdvwBankReconcilation.GetDataRow(e.RowHandle);
                    if (!check)
                    {
                        //while checking false
                        totalClearBankReconDr = totalClearBankReconDr - Convert.ToDecimal(row["Debit"]);
                        totalClearBankReconCr = totalClearBankReconCr - Convert.ToDecimal(row["Credit"]);

                        // A matched row (MatchID not blank and not zero) releases a statement
                        // line. An unmatched row only has its match and allocation cells reset to
                        // 0 and blank.
                        if (row["MatchID"].ToString() != "" && Convert.ToInt32(row["MatchID"]) != 0)
                        {

                            // Statement lines are found by equal Credit and Debit that are already
                            // checked. Amounts are formatted with the invariant culture so the
                            // filter uses a '.' decimal point, and [Check?] needs brackets because
                            // of the '?'. For example: "Credit = 1234.5 AND Debit = 0 AND [Check?]
                            // = True".
                            DataRow[] falsestats = dtgrid1.Select("Credit = " + Convert.ToDecimal(row["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(row["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND [Check?] = " + true.ToString() + "");
                            if (falsestats.Length > 0)
                            {
                                if (row["MatchID"].ToString() != "" && Convert.ToInt32(row["MatchID"]) != 0)
                                {
                                    grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                    grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Code", "");

                                    bool istrue = false;
                                    // Only the first candidate, found by its StatID, is released.
                                    // It is unchecked and its MatchID and both allocations are set
                                    // to 0. istrue records whether that row was found.
                                    dtgrid1.Select("Credit = " + Convert.ToDecimal(row["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(row["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND [Check?] = " + true.ToString() + " AND [StatID] = " + falsestats[0]["StatID"].ToString() + "").ToList().ForEach(r =>
                                    {
                                        istrue = true;
                                        r["Check?"] = false;
                                        r["MatchID"] = 0;
                                        r["AllocateCredit"] = 0;
                                        r["AllocateDebit"] = 0;
                                    });
                                    if (istrue)
                                    {
                                        // The ledger row's allocations drop by its own amounts.
                                        // For example, AllocateCredit 500 on a Credit of 500
                                        // becomes 0.
                                        grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", Convert.ToDecimal(row["AllocateCredit"]) - Convert.ToDecimal(row["Credit"].ToString()));
                                        grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(row["AllocateDebit"]) - Convert.ToDecimal(row["Debit"].ToString()));
                                    }
                                    // The running statement clear totals drop by the ledger row's
                                    // amounts, matching the released line.
                                    totalClearBankStatDr = totalClearBankStatDr - Convert.ToDecimal(row["Debit"]);
                                    totalClearBankStatCr = totalClearBankStatCr - Convert.ToDecimal(row["Credit"]);

                                    DataTable dt = new DataTable();
                                    if (dtgrid1.Rows.Count > 0)
                                    {
                                        // cmbbox index 0 shows every statement line and index 1
                                        // shows only checked lines. Any other index leaves dt as a
                                        // new, empty table, so the grid is bound to no columns.
                                        if (cmbbox.SelectedIndex == 0)
                                        {
                                            dt = dtgrid1.Copy();
                                        }
                                        else if (cmbbox.SelectedIndex == 1)
                                        {
                                            dt = dtgrid1.Clone();
                                            foreach (DataRow dr1 in dtgrid1.Rows)
                                            {
                                                if (Convert.ToBoolean(dr1["Check?"].ToString()))
                                                {
                                                    dt.ImportRow(dr1);
                                                }
                                            }
                                            dt.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        dt = dtgrid1.Copy();
                                    }
                                    dtOriginalStat = null;
                                    // dtOriginalStat keeps the whole edited statement table, so
                                    // lines hidden by the index 1 filter are not lost.
                                    dtOriginalStat = dtgrid1.Copy();
                                    // Rebinding with PopulateColumns rebuilds the columns, so
                                    // every column setting below has to be applied again after
                                    // each rebind.
                                    grdBankStatement.BeginUpdate();
                                    grdBankStatement.DataSource = dt.DefaultView;
                                    grdBankStatement.MainView.PopulateColumns();
                                    grdBankStatement.EndUpdate();

                                    // The first column is a narrow column with a blank caption.
                                    grdvwBankStatement.Columns[0].Caption = " ";
                                    grdvwBankStatement.Columns[0].MinWidth = 0;
                                    grdvwBankStatement.Columns[0].Width = 10;

                                    // Every column is made read-only and unfocusable, with
                                    // word-wrapped headers. Check? is made editable again further
                                    // down.
                                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdvwBankStatement.Columns)
                                    {
                                        grdvwBankStatement.Columns[column.ColumnHandle].BestFit();
                                        grdvwBankStatement.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                                        grdvwBankStatement.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                                        grdvwBankStatement.Columns[column.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                                    }
                                    grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;

                                    DataColumn col = new DataColumn();
                                    col = new DataColumn("Post", typeof(string));

                                    // Each rebind creates a new button editor with its text box
                                    // hidden. Its click is handled by btnPost_ButtonClick.
                                    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit editbtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

                                    editbtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                                    editbtn.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                                    editbtn.Buttons[0].Caption = "Post";
                                    editbtn.Buttons[0].Width = 10;
                                    editbtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                                    editbtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                                    editbtn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPost_ButtonClick);

                                    // The Post column is unbound and added after all data columns,
                                    // so it shows as the last column. ShowAlways keeps its button
                                    // visible on every row.
                                    DevExpress.XtraGrid.Columns.GridColumn jgColumn = grdvwBankStatement.Columns.AddField("Post");
                                    jgColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
                                    jgColumn.VisibleIndex = grdvwBankStatement.Columns.Count;
                                    jgColumn.ColumnEdit = editbtn;
                                    jgColumn.MinWidth = 0;
                                    jgColumn.Width = 20;

                                    grdvwBankStatement.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;

                                    // These columns stay hidden. Check? is the only column left
                                    // editable and focusable.
                                    grdvwBankStatement.Columns["StatID"].Visible = false;
                                    grdvwBankStatement.Columns["MatchID"].Visible = false;
                                    grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                    grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;

                                    grdvwBankStatement.Columns["Code"].Visible = false;
                                    grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;

                                    // Focus goes back to the statement line stored in
                                    // BankStatementLineNo.
                                    grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;
                                }
                            }
                            else
                            {
                                // No checked statement line has the same amounts, so only the
                                // ledger row's match and allocation cells are reset.
                                grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", 0);
                                grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", 0);
                                grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                            }
                        }
                        else
                        {
                            grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                            grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", 0);
                            grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", 0);
                            grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                        }
                    }
                    // The ledger edits are committed, and dtOriginalRec is refreshed from them
                    // together with its previous contents, keyed on BankID.
                    DataView dataView = (DataView)grdvwBankReconcilation.DataSource;
                    if (dataView != null)
                    {
                        dataView.Table.AcceptChanges();
                        if (dataView != null)
                        {
                            dtOriginalRec = KeepHiddenRows(dataView.Table.Copy(), dtOriginalRec, "BankID");
                        }
                    }
                    // SaveLayout is false while the statement sort is reset to Date and then Key
                    // ascending, and it becomes true only once EndSort has run.
                    SaveLayout = false;
                    grdvwBankStatement.BeginSort();
                    grdvwBankStatement.ClearSorting();
                    grdvwBankStatement.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    grdvwBankStatement.Columns["Key"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    grdvwBankStatement.EndSort();
                    SaveLayout = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region GRID LAYOUT

        /// <summary>
        /// GlobalVeriables.ModuleType is set to "NL" only for the layout save. It is set back to
        /// "BANK" afterwards, in the catch as well, before the error is rethrown.
        /// </summary>
        private void saveLayoutStatement()
        {
            try
            {
                GlobalVeriables.ModuleType = "NL";
                ReportLayoutsQueries reportServics = new ReportLayoutsQueries();

                Stream stream = new MemoryStream();
                grdvwBankStatement.SaveLayoutToStream(stream);
                // The stream is rewound after SaveLayoutToStream so that StreamReader reads the
                // layout from its start.
                stream.Seek(0, SeekOrigin.Begin);
                string layout = new StreamReader(stream).ReadToEnd();
                bool WindowState = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    WindowState = true;
                }
                string ReportName = "BankIntegrationStatement";
                // The layout text is stored under "BankIntegrationStatement" with the form's width
                // and height and whether it is maximized.
                reportServics.saveLayout(layout, ReportName, 0, 0, this.Width, this.Height, WindowState);
                GlobalVeriables.ModuleType = "BANK";
            }
            catch (Exception)
            {
                GlobalVeriables.ModuleType = "BANK";
                throw;
            }
        }

        #endregion
    }
}
