/*
 * Drives the save, cancel, exit and bulk select/clear actions of the bank reconciliation form,
 * keeping the grid's "Reconcile?" ticks and the balance text boxes in step. Each figure is held as
 * an absolute amount in a text box plus a Cr/Dr label: a positive signed value shows as Dr, a
 * negative one as Cr, and zero as "0.00" with a blank label. Select All and Clear All work on a
 * copy of the grid table, flip every tick, rebind the grid and then recompute the running,
 * statement, uncleared, total and difference figures. They draw on form fields shared with the
 * rest of the class, such as grossCredit, grossDebit, statBalance, decimalPlaces and
 * oldRunningQty. Save splits the ticked and unticked rows and writes them, plus the statement
 * balance, through dorrevikBank in one SQL transaction before closing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Drawing.Printing;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : DevExpress.XtraEditors.XtraForm
    {
         #region UserDefinedMethods
         /// <summary>
         /// Sets Enabled on one editor from blnFlag and forces black text, plus a white background
         /// for text, combo and spin editors; objects of any other type are ignored without error.
         /// </summary>
         private void checkControl(Object ctrl, bool blnFlag)
         {
             try
             {
                 if (ctrl is CheckEdit)
                 {
                     Control ctl = (Control)(CheckEdit)ctrl;
                     ctl.Enabled = blnFlag;
                     ctl.ForeColor = System.Drawing.Color.Black;
                 }
                 else if (ctrl is TextEdit)
                 {
                     Control ctl = (Control)(TextEdit)ctrl;
                     ctl.Enabled = blnFlag;
                     ctl.BackColor = System.Drawing.Color.White;
                     ctl.ForeColor = System.Drawing.Color.Black;
                 }
                 else if (ctrl is Button)
                 {
                     Control ctl = (Control)(SimpleButton)ctrl;
                     ctl.Enabled = blnFlag;
                 }
                 else if (ctrl is ComboBoxEdit)
                 {
                     Control ctl = (Control)(ComboBoxEdit)ctrl;
                     ctl.Enabled = blnFlag;
                     ctl.BackColor = System.Drawing.Color.White;
                     ctl.ForeColor = System.Drawing.Color.Black;
                 }
                 else if (ctrl is SpinEdit)
                 {
                     Control ctl = (Control)(SpinEdit)ctrl;
                     ctl.Enabled = blnFlag;
                     ctl.BackColor = System.Drawing.Color.White;
                     ctl.ForeColor = System.Drawing.Color.Black;
                 }
             }
             catch (Exception)
             {
                 throw;
             }
         }
         /// <summary>
         /// Returns every figure to its zero state of "0.00" with a blank Cr/Dr label, the same
         /// form the balance code uses for zero. It also empties the account fields, resets the
         /// date to now and unbinds the grid.
         /// </summary>
         private void ClearFields()
         {
             try
             {
                 txtAcc.Text = "";
                 txtBankAccountDesc.Text = "";
                 txtBankBalance.Text = "0.00";
                 lblBankBalanceCrDr.Text = "";
                 txtDiff.Text = "0.00";
                 lblDiffCrDr.Text = "";
                 txtStatement.Text = "0.00";
                 lblStatBalanceCrDr.Text = "";
                 txtTotalAmount.Text = "0.00";
                 lblTotalCrDr.Text = "";
                 txtUncleared.Text = "0.00";
                 lblUnclearedCrDr.Text = "";
                 txtRunningQty.Text = "0.00";
                 lblRunningQtyCrDr.Text = "";
                 datEditDate.DateTime = DateTime.Now;
                 // The columns are removed as well as the data source, so the next binding builds
                 // its columns from scratch instead of keeping the old layout.
                 grdvwBankReconcilation.Columns.Clear();
                 grdBankReconcilation.DataSource = null;
             }
             catch (Exception)
             {
                 throw;
             }
         }
        #endregion     
         #region EventMethods
         /// <summary>
         /// Closes and disposes the form; the wait cursor covers only the close itself and is reset
         /// afterwards.
         /// </summary>
         private void btnExit_Click(object sender, EventArgs e)
         {
             try
             {
                 System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                 this.Close();
                 this.Dispose();
                 System.Windows.Forms.Cursor.Current = Cursors.Default;
                 this.Cursor = Cursors.Default;
             }
             catch (Exception)
             {
                 throw;
             }
         }
         /// <summary>
         /// Writes the reconciliation in three stages under one SqlTransaction: gather the grid
         /// rows (expanded per entry when isContract is set), split them by their Reconcile? tick,
         /// then update each transaction row and finally the account master.
         /// </summary>
         private void btnSave_Click(object sender, EventArgs e)
         {
             try
             {
                 System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                 using (SqlConnection cn = Connection.getDbConn())
                 {
                     cn.Open();
                     // Every update below is given this one transaction, so the row changes and
                     // the account master update are committed together at the end; if any call
                     // throws, Commit is never reached.
                     SqlTransaction tran = cn.BeginTransaction("Rollback");


                     // Both the statement text and the date text must be non-blank for anything to
                     // be written. Otherwise the transaction is committed with no changes and the
                     // form still closes.
                     if (txtStatement.Text.Trim() != "" && datEditDate.Text.Trim() != "")
                     {
                         
                         //For Saving new entries and Changes to be saved
                         DataTable dtbBankDetail = null;
                         DataTable dtbBankDetailClear = null;
                         DataTable dtbBankDetailUnCleared = null;
                         //For Saving the changes made in gridview
                         DataView dbvw = (DataView)grdvwBankReconcilation.DataSource;
                         // Pending grid edits are accepted on the bound table before copying, so
                         // every copy starts with all rows Unchanged.
                         dbvw.Table.AcceptChanges();
                         if (dbvw != null)
                         {
                             // The three copies share one schema: the full working set, plus a
                             // cleared copy and an uncleared copy that are emptied below and
                             // refilled by the split.
                             dtbBankDetail = dbvw.Table.Copy();

                             dtbBankDetailClear = dbvw.Table.Copy();
                             dtbBankDetailUnCleared = dbvw.Table.Copy();


                         }
                         dtbBankDetail.AcceptChanges();
                         dtbBankDetailClear.AcceptChanges();
                         // Clear removes the rows but keeps the columns, so the later ImportRow
                         // calls find matching columns.
                         dtbBankDetailClear.Clear();
                         dtbBankDetailUnCleared.AcceptChanges();
                         dtbBankDetailUnCleared.Clear();

                         //For Coping the schema
                         DataTable Tmpdt = dtbBankDetail.Clone();

                         OldGriddata.AcceptChanges();

                         //Create a tmp datatable to merge two different details
                         DataTable dtbTmpAdjust = null;
                         // dtbTmpAdjust has the same columns as the grid data and collects the
                         // expanded rows for contract accounts.
                         dtbTmpAdjust = dtbBankDetail.Clone();
                         //Find the Contract Entries
                         if (isContract)
                         {

                             // For contract accounts, each grid row's cheque, entry number and
                             // tick, plus the whole table, go to get_BankReconDetails, and every
                             // row it returns is gathered. A call that returns null or no rows
                             // adds nothing. The gathered rows then replace dtbBankDetail
                             // entirely, so the split below works on the returned rows rather than
                             // on the grid rows.
                             foreach (DataRow drContractInfo in dtbBankDetail.Rows)
                             {
                                 DataTable dtbConDetails = dorrevikBank.get_BankReconDetails(txtAcc.Text, drContractInfo["FolioCheque"].ToString(), drContractInfo["EntryNo"].ToString(), Convert.ToBoolean(drContractInfo["Reconcile?"]), dtbBankDetail);
                                 if ((dtbConDetails != null) && (dtbConDetails.Rows.Count > 0))
                                 {
                                     foreach (DataRow dr in dtbConDetails.Rows)
                                     {
                                         dtbTmpAdjust.ImportRow(dr);
                                     }
                                 }
                             }
                             dtbTmpAdjust.AcceptChanges();
                             // The clear has to follow the loop above, because dtbBankDetail is
                             // both iterated and passed to get_BankReconDetails while rows are
                             // gathered.
                             dtbBankDetail.Clear();

                             //Add tmp details to the datatable

                             foreach (DataRow dr in dtbTmpAdjust.Rows)
                             {
                                 dtbBankDetail.ImportRow(dr);
                             }
                             dtbBankDetail.AcceptChanges();

                         }
                         //Clear and UnCleared separation
                         if (dtbBankDetail != null && dtbBankDetail.Rows.Count > 0)
                         {
                             // Rows are split by their tick. A row whose EntryNo or Reconcile? is
                             // blank after trimming lands in neither table; a DBNull turns into an
                             // empty string here. Example: a row with EntryNo "45" and Reconcile?
                             // true goes to the cleared table, and the same row with false goes to
                             // the uncleared table.
                             foreach (DataRow dtrow in dtbBankDetail.Rows)
                             {
                                 if (dtrow["EntryNo"].ToString().Trim() != "" && dtrow["EntryNo"].ToString().Trim() != null && dtrow["Reconcile?"].ToString().Trim() != null && dtrow["Reconcile?"].ToString().Trim() != "")
                                 {
                                     if (Convert.ToBoolean(dtrow["Reconcile?"]) == true)
                                     {
                                         dtbBankDetailClear.ImportRow(dtrow);
                                         dtbBankDetailClear.AcceptChanges();
                                     }
                                     else
                                     {
                                         dtbBankDetailUnCleared.ImportRow(dtrow);
                                         dtbBankDetailUnCleared.AcceptChanges();
                                     }
                                 }
                             }
                         }
                         dtbBankDetailClear.AcceptChanges();
                         dtbBankDetailUnCleared.AcceptChanges();


                         //Saving Details

                         if (dtbBankDetailClear != null && dtbBankDetailClear.Rows.Count > 0)
                         {
                             int StoreExecution = 0;
                             // Each ticked row is marked cleared with the chosen date. Single
                             // quotes in the account, cheque and narration text are doubled before
                             // the call, SerialNo must convert to an int, and isForeignCurrency
                             // and iscboFCSort pass through unchanged.
                             foreach (DataRow dr in dtbBankDetailClear.Rows)
                             {
                                 dorrevikBank.update_NlTran_Cleared_date(tran, dr["EntryNo"].ToString().Trim(), txtAcc.Text.Replace("'", "''"), dr["FolioCheque"].ToString().Trim().Replace("'", "''"), dr["Narration"].ToString().Trim().Replace("'", "''"), datEditDate.Text, Convert.ToInt32(dr["SerialNo"]), isForeignCurrency, iscboFCSort);
                                 StoreExecution = StoreExecution + 1;
                             }
                         }
                         if (dtbBankDetailUnCleared != null && dtbBankDetailUnCleared.Rows.Count > 0)
                         {
                             int StoreExecution = 0;
                             // Each unticked row goes through update_NlTranUncleared with the same
                             // keys but no date.
                             foreach (DataRow dr in dtbBankDetailUnCleared.Rows)
                             {
                                 dorrevikBank.update_NlTranUncleared(tran, dr["EntryNo"].ToString().Trim(), txtAcc.Text.Replace("'", "''"), dr["FolioCheque"].ToString().Trim().Replace("'", "''"), dr["Narration"].ToString().Trim().Replace("'", "''"), Convert.ToInt32(dr["SerialNo"]), isForeignCurrency, iscboFCSort);
                                 StoreExecution = StoreExecution + 1;
                             }
                         }

                         // The account master update runs last, after all row updates and inside
                         // the same transaction. It stores the statement balance, the
                         // reconciliation date and the current txtRunningQty text.
                         if (txtStatement.Text.Trim() != "" && datEditDate.Text.Trim() != "")
                         {
                             dorrevikBank.update_AccountMaster(tran, txtAcc.Text, txtStatement.Text, datEditDate.Text, isForeignCurrency, iscboFCSort, txtRunningQty.Text);
                         }

                         // Save and Cancel are switched off once the writes have been issued.
                         btnSave.Enabled = false;
                         btnCancel.Enabled = false;
                     }

                     // This is reached only when no call above threw. After the commit the edit
                     // flag is reset and the form closes itself, so no further work runs on this
                     // instance.
                     tran.Commit();
                     cn.Close();
                     cn.Dispose();
                     tran.Dispose();
                     idEditFlag = false;
                     this.Close();
                     this.Dispose();
                 }
                 System.Windows.Forms.Cursor.Current = Cursors.Default;
                 this.Cursor = Cursors.Default;
             }
             catch (Exception)
             {
                 // Any failure while gathering, splitting or writing ends here: a generic message
                 // is shown and the form stays open. Because Commit was not reached, none of the
                 // transaction's updates are committed.
                 XtraMessageBox.Show("An error occurred while saving reconcile list", GlobalVeriables.CompanyName);
             }
             finally
             {
                 // The cursor is reset whether or not the save succeeded.
                 System.Windows.Forms.Cursor.Current = Cursors.Default;
             }
         }
         /// <summary>
         /// Asks for confirmation and does nothing on No. On Yes it disables the editable controls,
         /// switches off Save and Cancel, resets all figures through ClearFields and turns account
         /// search back on.
         /// </summary>
         private void btnCancel_Click(object sender, EventArgs e)
         {
             try
             {
                 DialogResult dr = XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                 if (dr == DialogResult.Yes)
                 {
                     EnableDisableControl(false);
                     btnCancel.Enabled = false;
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
        /// Ticks every row, but only when at least one row is currently unticked. If all rows are
        /// already ticked, the method only resets idEditFlag and the cursor.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
         {
             DataSet dstTmp;
             decimal dGross = 0.00M;
             decimal TotalValue = 0.00M;
             decimal actualTmpVal = 0.00M;
             decimal statementTmpVal = 0.00M;
             int isChecking = 0;
             decimal tempCreditHighlighted = 0.00M;
             decimal tempDebitHighlighted = 0.00M;
             
             try
             {
                 System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                 idEditFlag = false; 

                 //For Uncheck By Default
                 DataTable dtbTmpGirD = ((DataView)grdvwBankReconcilation.DataSource).ToTable();
                 // The grid's current view is copied into a new table with ToTable. Ticks are
                 // changed on the copy and the copy is then bound back, rather than the bound view
                 // being edited in place.
                 dtbTmpGirD.AcceptChanges();

                 foreach (DataRow dr in dtbTmpGirD.Rows)
                 {
                     if (Convert.ToBoolean(dr["Reconcile?"]) == false)
                     {
                         isChecking = isChecking + 1;
                     }
                 }
                 // isChecking counts the unticked rows, and a count of zero skips all the work
                 // below.
                 if (isChecking > 0)
                 {
                     foreach (DataRow dr in dtbTmpGirD.Rows)
                     {
                          // Rows that were already ticked add their Credit and Debit to the
                          // highlighted totals before every row is set to true. Credit and Debit
                          // must convert to decimal, or the whole action drops into the catch.
                          if (Convert.ToBoolean(dr["Reconcile?"]) == true)
                         {
                             tempCreditHighlighted = tempCreditHighlighted + Convert.ToDecimal(dr["Credit"]);
                             tempDebitHighlighted = tempDebitHighlighted + Convert.ToDecimal(dr["Debit"]);
                         }
                         dr["Reconcile?"] = true;
                     }
                       
                     // Binding the copy and calling PopulateColumns rebuilds the column set, so
                     // every column setting below has to be applied again after each rebind.
                     grdBankReconcilation.BeginUpdate();
                     grdBankReconcilation.DataSource = dtbTmpGirD.DefaultView;
                     grdBankReconcilation.MainView.PopulateColumns();
                     grdBankReconcilation.EndUpdate();
                     foreach (GridColumn gd in grdvwBankReconcilation.Columns)
                     {
                         grdvwBankReconcilation.Columns[gd.ColumnHandle].BestFit();
                         // Every column except the one whose handle is 7 becomes read-only and
                         // unfocusable, which leaves that one column editable.
                         if (gd.ColumnHandle != 7)
                         {
                             grdvwBankReconcilation.Columns[gd.ColumnHandle].OptionsColumn.AllowEdit = false;
                             grdvwBankReconcilation.Columns[gd.ColumnHandle].OptionsColumn.AllowFocus = false;
                         }
                     }
                     // SerialNo stays in the data, where Save reads it, but is hidden. EntryNo is
                     // hidden for contract accounts and shown otherwise.
                     grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                     
                     grdvwBankReconcilation.Columns["Reconcile?"].Width = 45;
                     bindCrDr();
                     if (isContract)
                     {
                         grdvwBankReconcilation.Columns["EntryNo"].Visible = false;
                     }
                     else 
                     {
                         grdvwBankReconcilation.Columns["EntryNo"].Visible = true;
                     }

                     dstTmp = dorrevikBank.get_SpecifiedBookDetails(txtAcc.Text, isForeignCurrency, iscboFCSort);
                     if (dstTmp != null && dstTmp.Tables[0].Rows.Count > 0)
                     {
                         foreach (DataRow dr in dstTmp.Tables[0].Rows)
                         {
                             dGross = Convert.ToDecimal(dr["total"]);
                         }
                     }
                     // The statement figure comes from txtStatement when it has text. Only when
                     // the box is empty is statBalance used; its rounded signed value is then
                     // written back with a label of Dr if positive, Cr if negative, or blank with
                     // "0.00" if zero.
                     if (txtStatement.Text.Trim() != "")
                     {
                         statementTmpVal = Convert.ToDecimal(txtStatement.Text);
                     }
                     else if (Convert.ToString(statBalance).Trim() != "")
                     {
                         statementTmpVal = Convert.ToDecimal(statBalance);
                         if (statementTmpVal > 0)
                         {
                             txtStatement.Text = Convert.ToString(Math.Round(statementTmpVal, decimalPlaces));
                             lblStatBalanceCrDr.Text = "Dr";
                         }
                         else if (statementTmpVal < 0)
                         {
                             txtStatement.Text = Convert.ToString(Math.Round(statementTmpVal, decimalPlaces));
                             lblStatBalanceCrDr.Text = "Cr";
                         }
                         else 
                         {
                             txtStatement.Text = "0.00";
                             lblStatBalanceCrDr.Text = "";
                         }
                     }
                     //Running Qty
                     string getPrevLblText = lblRunningQtyCrDr.Text;
                     // The new running figure takes the rounded txtRunningQty value, adds the net
                     // of the rows already ticked (credit minus debit) and subtracts grossCredit
                     // minus grossDebit. Example: running 100, already-ticked credit 30 and debit
                     // 10, grossCredit 50 and grossDebit 20 gives 100 + 20 - 30 = 90.
                     decimal totalRunningBal = Math.Round(Convert.ToDecimal(txtRunningQty.Text), decimalPlaces);
                     totalRunningBal = (totalRunningBal + (tempCreditHighlighted - tempDebitHighlighted) - (grossCredit - grossDebit));
                     // A negative result is labelled Cr. A positive result keeps the previous
                     // label, so a figure that was Cr stays Cr and a blank label becomes Dr. Zero
                     // resets to "0.00" with a blank label.
                     if (totalRunningBal < 0)
                     {
                         txtRunningQty.Text = Convert.ToString(Math.Round(totalRunningBal, decimalPlaces));
                         lblRunningQtyCrDr.Text = "Cr";
                     }
                     else if (totalRunningBal > 0)
                     {
                         txtRunningQty.Text = Convert.ToString(Math.Round(totalRunningBal, decimalPlaces));
                         if (getPrevLblText == "Cr")
                         {
                             lblRunningQtyCrDr.Text = "Cr";
                         }
                         else if (getPrevLblText == "Dr")
                         {
                             lblRunningQtyCrDr.Text = "Dr";
                         }
                         else if (getPrevLblText.Trim() == "")
                         {
                             lblRunningQtyCrDr.Text = "Dr";
                         }
                     }
                     else if (totalRunningBal == 0)
                     {
                         txtRunningQty.Text = "0.00";
                         lblRunningQtyCrDr.Text = "";
                     }
                     //END

                     txtUncleared.Text = "0.00";
                     // The uncleared figure is zeroed, so the branch below always runs and the
                     // total equals the statement figure. Example: a statement of 500 gives a
                     // total of 500 Dr, and -500 gives 500 Cr.
                     lblUnclearedCrDr.Text = "";

                     if (lblUnclearedCrDr.Text.Trim() == "")
                     {
                         TotalValue = Math.Round(statementTmpVal - Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                         txtTotalAmount.Text = Convert.ToString(Math.Abs(TotalValue));
                     }

                     // The total box holds only the absolute amount, and its label comes from the
                     // sign of TotalValue.
                     if (TotalValue < (decimal)0)
                     {
                         lblTotalCrDr.Text = "Cr";
                     }
                     else if (TotalValue > (decimal)0)
                     {
                         lblTotalCrDr.Text = "Dr";
                     }
                     else
                     {
                         txtTotalAmount.Text = "0.00";
                         lblTotalCrDr.Text = "";
                     }

                     // The bank balance becomes a signed value from its label: Cr is negative, and
                     // Dr or blank is positive. The signed total is then subtracted; a Cr total is
                     // added back because txtTotalAmount holds only the absolute amount. Example:
                     // a bank balance of 700 Dr minus a total of 500 Dr gives 200.
                     if (lblBankBalanceCrDr.Text == "Cr")
                     {
                         actualTmpVal = (-1) * Convert.ToDecimal(txtBankBalance.Text);
                     }
                     else if (lblBankBalanceCrDr.Text == "Dr")
                     {
                         actualTmpVal = Convert.ToDecimal(txtBankBalance.Text);
                     }
                     else if (lblBankBalanceCrDr.Text.Trim() == "")
                     {
                         actualTmpVal = Convert.ToDecimal(txtBankBalance.Text);
                     }

                     if (lblTotalCrDr.Text == "Cr")
                     {
                         actualTmpVal = actualTmpVal - ((-1) * Convert.ToDecimal(txtTotalAmount.Text));
                     }
                     else if (lblTotalCrDr.Text == "Dr")
                     {
                         actualTmpVal = actualTmpVal - Convert.ToDecimal(txtTotalAmount.Text);
                     }
                     {
                         decimal tmpAdjValSelectAll = 0.00M;
                         // The calculateTmpAdjust result is added before display. The difference
                         // box shows the absolute rounded value and the label carries the sign.
                         // Continuing the example, an adjustment of 0 gives 200 Dr, and an
                         // adjustment of -200 gives "0.00" with a blank label.
                         tmpAdjValSelectAll = calculateTmpAdjust();
                         actualTmpVal = actualTmpVal + tmpAdjValSelectAll;
                         txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(actualTmpVal, decimalPlaces)));
                         if (actualTmpVal > 0)
                         {
                             lblDiffCrDr.Text = "Dr";
                         }
                         else if (actualTmpVal < 0)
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
             }
             catch (Exception)
             {
                 // Any conversion or lookup failure, such as a non-numeric text box, ends here
                 // with a message. Figures updated before the failure keep their new values.
                 XtraMessageBox.Show("An error occurred while selecting All entries", GlobalVeriables.CompanyName);
             }
             finally
             {
                 System.Windows.Forms.Cursor.Current = Cursors.Default;
             }
         }
         /// <summary>
         /// Unticks every row and rebuilds the figures from stored data, and unlike Select All it
         /// runs even when nothing was ticked. The Credit and Debit of ticked rows are summed
         /// before each row is set to false, because that net is taken off the running balance
         /// below.
         /// </summary>
         private void btnClearAll_Click(object sender, EventArgs e)
         {
             try
             {
                 System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                 idEditFlag = false;
                 DataSet dstTmp;
                 decimal cleared = 0.00M;
                 decimal uncleared = 0.00M;
                 decimal gross = 0.00M;
                 decimal diff = 0.00M;
                 int isChecking = 0;
                 decimal uncheckedCreditAmt = 0.00M;
                 decimal uncheckedDebitAmt = 0.00M;
                 decimal checkedCreditAmt = 0.00M;
                 decimal checkedDebitAmt = 0.00M;

                 
                 // This uses the same copy-and-rebind approach as Select All, so the bound view is
                 // replaced rather than edited.
                 DataTable dtbTmpGirD = ((DataView)grdvwBankReconcilation.DataSource).ToTable();
                 dtbTmpGirD.AcceptChanges();
                 foreach (DataRow dr in dtbTmpGirD.Rows)
                 {
                     if(Convert.ToBoolean(dr["Reconcile?"])==true)
                     {
                         isChecking = isChecking + 1;
                         checkedCreditAmt= checkedCreditAmt + Convert.ToDecimal(dr["Credit"]);
                         checkedDebitAmt = checkedDebitAmt + Convert.ToDecimal(dr["Debit"]);
                     }
                     else
                     {
                         uncheckedCreditAmt = uncheckedCreditAmt + Convert.ToDecimal(dr["Credit"]);
                         uncheckedDebitAmt = uncheckedDebitAmt + Convert.ToDecimal(dr["Debit"]);
                     }
                     dr["Reconcile?"] = false;
                 }
                 // Rebinding rebuilds the columns, so the layout is applied again here too: best
                 // fit, read-only columns, hidden SerialNo, Reconcile? width and EntryNo
                 // visibility.
                 grdBankReconcilation.BeginUpdate();
                 grdBankReconcilation.DataSource = dtbTmpGirD.DefaultView;
                 grdBankReconcilation.MainView.PopulateColumns();
                 grdBankReconcilation.EndUpdate();
                 foreach (GridColumn gd in grdvwBankReconcilation.Columns)
                 {
                     grdvwBankReconcilation.Columns[gd.ColumnHandle].BestFit();
                     if (gd.ColumnHandle != 7)
                     {
                         grdvwBankReconcilation.Columns[gd.ColumnHandle].OptionsColumn.AllowEdit = false;
                         grdvwBankReconcilation.Columns[gd.ColumnHandle].OptionsColumn.AllowFocus = false;
                     }
                 }
                 bindCrDr();
                 grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                 grdvwBankReconcilation.Columns["Reconcile?"].Width = 45;
                 if (isContract)
                 {
                     grdvwBankReconcilation.Columns["EntryNo"].Visible = false;
                 }
                 else
                 {
                     grdvwBankReconcilation.Columns["EntryNo"].Visible = true;
                 }

                 dstTmp = dorrevikBank.get_SpecifiedBookDetails(txtAcc.Text, isForeignCurrency, iscboFCSort);
                 if (dstTmp != null && dstTmp.Tables[0].Rows.Count > 0)
                 {
                     foreach (DataRow dr in dstTmp.Tables[0].Rows)
                     {
                         gross = Convert.ToDecimal(dr["total"]);
                     }
                 }

                 // uncleared starts as grossCredit minus grossDebit, rounded. It is replaced below
                 // only when the uncleared label ends up Cr or Dr.
                 uncleared = Math.Round((grossCredit - grossDebit), decimalPlaces);
                 decimal statVal = 0.00M;
                 // The statement figure follows the same rule as Select All: txtStatement first,
                 // and statBalance only when the box is empty.
                 if (txtStatement.Text.Trim() != "")
                 {
                     statVal = Convert.ToDecimal(txtStatement.Text);
                 }
                 else if (Convert.ToString(statBalance).Trim() != "")
                 {
                     statVal = Convert.ToDecimal(statBalance);
                     if (statVal > 0)
                     {
                         txtStatement.Text = Convert.ToString(Math.Round(statVal, decimalPlaces));
                         lblStatBalanceCrDr.Text = "Dr";
                     }
                     else if (statVal < 0)
                     {
                         txtStatement.Text = Convert.ToString(Math.Round(statVal, decimalPlaces));
                         lblStatBalanceCrDr.Text = "Cr";
                     }
                     else
                     {
                         txtStatement.Text = "0.00";
                         lblStatBalanceCrDr.Text = "";
                     }
                 }
                 // The running figure restarts from the curRunningBalance stored for the account.
                 // If that value is blank, oldRunningQty keeps whatever the field already held,
                 // and since it is a form field any change made here persists on the form.
                 dstTmp = dorrevikBank.get_AllBankDetail(txtAcc.Text);
                    if (dstTmp.Tables[0].Rows.Count > 0)
                    {
                        if (dstTmp.Tables[0].Rows[0]["curRunningBalance"].ToString().Trim() != "")
                        {
                            oldRunningQty = Convert.ToDecimal(dstTmp.Tables[0].Rows[0]["curRunningBalance"]);
                        }
                    }
                 decimal GetDifferenceAmount = 0.00M;
                 // When at least one row was ticked and FilterName is "Cleared" or "Reconcilation
                 // Date", the absolute net of those rows is taken off the stored figure. Example:
                 // stored 1000, with ticked credit 300 and debit 100, gives 1000 - 200 = 800,
                 // shown as 800 Dr. Under any other filter the figure stays 1000.
                 GetDifferenceAmount = checkedCreditAmt - checkedDebitAmt;
                 if (isChecking > 0)
                 {
                     if (FilterName == "Cleared" || FilterName == "Reconcilation Date")
                     {
                         oldRunningQty -= Math.Abs(GetDifferenceAmount);
                     }
                 }
                 //END Running Qty

                 if (oldRunningQty > 0)
                 {
                     // The rounded signed running figure is written with its sign kept in the
                     // text, and the Cr/Dr label follows that sign.
                     txtRunningQty.Text = Convert.ToString(Math.Round(oldRunningQty, decimalPlaces));
                     lblRunningQtyCrDr.Text = "Dr";
                 }
                 else if (oldRunningQty < 0)
                 {
                     txtRunningQty.Text = Convert.ToString(Math.Round(oldRunningQty, decimalPlaces));
                     lblRunningQtyCrDr.Text = "Cr";
                 }
                 else
                 {
                     txtRunningQty.Text = "0.00";
                     lblRunningQtyCrDr.Text = "";
                 }
                 dorrevikBank.Cleared_Balance(selectedBankCode,isForeignCurrency,iscboFCSort);
                 cleared = dorrevikBank.Uncleared_Balance(selectedBankCode, isForeignCurrency, iscboFCSort);
                 cleared = Math.Round(cleared, decimalPlaces);

                 // The uncleared box is filled from grossCredit minus grossDebit, rounded. A
                 // positive net is labelled Cr, and a negative one is made absolute and labelled
                 // Dr.
                 cleared = Math.Round((grossCredit - grossDebit), decimalPlaces);
                 if (cleared > 0)
                 {
                     txtUncleared.Text = Convert.ToString(cleared);
                     lblUnclearedCrDr.Text = "Cr";
                 }
                 else if (cleared < 0)
                 {
                     cleared = Math.Abs(cleared);
                     txtUncleared.Text = Convert.ToString(cleared);
                     lblUnclearedCrDr.Text = "Dr";
                 }
                 else
                 {
                     txtUncleared.Text = "0.00";
                     lblUnclearedCrDr.Text = "";
                 }

                 // The total is the statement figure minus a Cr uncleared amount, or plus a Dr
                 // one. Example: a statement of 500 with grossCredit 120 and grossDebit 20 gives
                 // 100 Cr uncleared and a total of 400 Dr. With credit 20 and debit 120 it gives
                 // 100 Dr uncleared and a total of 600 Dr.
                 if (lblUnclearedCrDr.Text == "Cr")
                 {
                     uncleared = Math.Round((statVal - Convert.ToDecimal(txtUncleared.Text)), decimalPlaces);
                     txtTotalAmount.Text = Convert.ToString(Math.Abs(uncleared));
                 }
                 else if (lblUnclearedCrDr.Text == "Dr")
                 {
                     uncleared = Math.Round((statVal + Convert.ToDecimal(txtUncleared.Text)), decimalPlaces);
                     txtTotalAmount.Text = Convert.ToString(Math.Abs(uncleared));
                 }
                 else if (lblUnclearedCrDr.Text.Trim() == "")
                 {
                     txtTotalAmount.Text = "0.00";
                 }
                 // A blank uncleared label means the net rounded to zero, so uncleared is 0 here
                 // and the total is shown blank.
                 if (uncleared < 0)
                 {
                     lblTotalCrDr.Text = "Cr";
                 }
                 else if (uncleared > 0)
                 {
                     lblTotalCrDr.Text = "Dr";
                 }
                 else
                 {
                     txtTotalAmount.Text = "0.00";
                     lblTotalCrDr.Text = "";
                 }

                 // The difference is worked out as in Select All: signed bank balance minus signed
                 // total plus calculateTmpAdjust. Example: a bank balance of 700 Dr, a total of
                 // 400 Dr and an adjustment of 0 give 300 Dr.
                 if (lblBankBalanceCrDr.Text == "Cr")
                 {
                     diff = (-1) * Convert.ToDecimal(txtBankBalance.Text);
                 }
                 else if (lblBankBalanceCrDr.Text == "Dr")
                 {
                     diff = Convert.ToDecimal(txtBankBalance.Text);
                 }
                 else if (lblBankBalanceCrDr.Text.Trim() == "")
                 {
                     diff = Convert.ToDecimal(txtBankBalance.Text);
                 }

                 if (lblTotalCrDr.Text == "Cr")
                 {
                     diff = diff - ((-1) * Convert.ToDecimal(txtTotalAmount.Text));
                 }
                 else if (lblTotalCrDr.Text == "Dr")
                 {
                     diff = diff - Convert.ToDecimal(txtTotalAmount.Text);
                 }

                 decimal tmpAdjVal = 0.00M;
                 tmpAdjVal = calculateTmpAdjust();
                 diff = diff + tmpAdjVal;
                 txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(diff, decimalPlaces)));
                 if (diff > 0)
                 {
                     lblDiffCrDr.Text = "Dr";
                 }
                 else if (diff < 0)
                 {
                     lblDiffCrDr.Text = "Cr";
                 }
                 else
                 {
                     txtDiff.Text = "0.00";
                     lblDiffCrDr.Text = "";
                 }
                 System.Windows.Forms.Cursor.Current = Cursors.Default;
             }
             catch (Exception)
             {
                 // Any failure shows a message and stops the remaining updates. Figures already
                 // written to the boxes stay as they are.
                 XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);
             }
         }
        #endregion
        
        #region UserDefinedMethods
         /// <summary>
         /// Returns a Cr/Dr label for total, given a previous label. A positive total keeps a Cr or
         /// Dr label and a negative one flips it; any other label falls back to the sign, so
         /// negative gives Cr and positive gives Dr. Examples: ("Cr", -50) gives "Dr" and ("", 50)
         /// gives "Dr". A zero total always gives an empty string.
         /// </summary>
         private string get_label(string InputLabel, decimal total)
         {
             try
             {
                 string strLbl = string.Empty;
                 if (InputLabel == "Cr" && total > 0)
                 {
                     strLbl = "Cr";
                 }
                 else if (InputLabel == "Cr" && total < 0)
                 {
                     strLbl = "Dr";
                 }
                 else if (InputLabel == "Dr" && total > 0)
                 {
                     strLbl = "Dr";
                 }
                 else if (InputLabel == "Dr" && total < 0)
                 {
                     strLbl = "Cr";
                 }
                 else if (total < 0)
                 {
                     strLbl = "Cr";
                 }
                 else if (total > 0)
                 {
                     strLbl = "Dr";
                 }
                 else
                 {
                     strLbl = "";
                 }
                 return strLbl;
             }
             catch (Exception)
             {
                 throw;
             }
         }
         #endregion
    }
}
