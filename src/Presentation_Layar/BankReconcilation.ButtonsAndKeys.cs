/*
 * Drives a bank reconciliation form. It reloads an account's grid through FillDetails when a known
 * account code is typed or F5 is pressed, recomputes the total and difference boxes when focus
 * leaves the statement box, and opens filter, report, payment, receipt, journal and cashbook
 * dialogs. Most handlers share form state: txtAcc, selectedBankCode, FilterName, idEditFlag,
 * isContract and the DataTable fields filled from the grid. The payment, receipt, journal and
 * cashbook handlers keep one order: commit and copy the grid's table, store rows that have an
 * EntryNo in a snapshot field, set isContract from the toggle caption, show the dialog modally,
 * then set idEditFlag and call FillDetails to reload. Computed amounts are shown as magnitudes,
 * with a label beside each holding "Dr" for positive, "Cr" for negative or blank for zero.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data;
using System.Drawing;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Runs on every change to the account box. The grid reloads only when get_AllBankDetail
        /// returns a DataSet whose first table has rows, so text that matches nothing leaves
        /// selectedBankCode and the grid untouched. A blank box skips the lookup entirely.
        /// </summary>
        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (txtAcc.Text.Trim() != "")
                {
                    // Only the first table of the result is inspected, so a non-null result is
                    // expected to contain at least one table.
                    DataSet ds = dorrevikBank.get_AllBankDetail(txtAcc.Text);
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            selectedBankCode = txtAcc.Text;
                            FillDetails(txtAcc.Text, FilterName);
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                // Any failure in the lookup or in FillDetails is reported with a generic message,
                // and the form keeps whatever state it reached before the error.
                XtraMessageBox.Show("An error occurred while loading bank account", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// F7 in the account box runs the same handler as the search button, passing this key event
        /// as its EventArgs.
        /// </summary>
        private void txtAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btnAccSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Recomputes the reconciliation when focus leaves the statement box. Worked example:
        /// statement 1000 with uncleared 200 labelled Cr gives a total of 800 Dr. With a bank
        /// balance of 750 labelled Dr, Diff is 750 - 800 = -50, and with a running total of 0 it is
        /// shown as 50 Cr. A blank statement box skips everything and leaves all boxes unchanged.
        /// </summary>
        private void txtStatement_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtStatement.Text.Trim() != "")
                {
                    decimal BankBalance = 0.00M;
                    decimal UnclearedAmt = 0.00M;
                    decimal TotalAmt = 0.00M;
                    decimal Diff = 0.00M;
                    decimal StatementBalance = 0.00M;

                    // Non-numeric text makes Convert.ToDecimal throw, which shows the message at
                    // the end of the method before any box is rewritten. Math.Round without a mode
                    // rounds halves to even, so with two places 2.345 becomes 2.34. The rounded
                    // value is written back with its sign.
                    StatementBalance = Math.Round(Convert.ToDecimal(txtStatement.Text), decimalPlaces);
                    txtStatement.Text = Convert.ToString(StatementBalance);

                    // Only the statement box keeps its sign in the text; its label restates that
                    // sign as Dr for positive, Cr for negative and blank for zero.
                    if (StatementBalance > 0)
                        lblStatBalanceCrDr.Text = "Dr";
                    else if (StatementBalance < 0)
                        lblStatBalanceCrDr.Text = "Cr";
                    else if (StatementBalance == 0)
                        lblStatBalanceCrDr.Text = "";


                    // The code treats these values as magnitudes and takes their direction from
                    // the matching Cr/Dr labels. Each box must hold a number, since an empty
                    // string also makes Convert.ToDecimal throw.
                    UnclearedAmt = Math.Round(Convert.ToDecimal(txtUncleared.Text),decimalPlaces);
                    TotalAmt = Math.Round(Convert.ToDecimal(txtTotalAmount.Text), decimalPlaces);

                    BankBalance = Math.Round(Convert.ToDecimal(txtBankBalance.Text), decimalPlaces);
                    // The value read from txtDiff is replaced below when the bank balance label is
                    // Cr, Dr or blank; it survives only if that label holds some other text.
                    Diff = Math.Round(Convert.ToDecimal(txtDiff.Text), decimalPlaces);

                    //get total 
                    if (lblUnclearedCrDr.Text == "Cr")
                    {
                        // A Cr uncleared amount is subtracted from the signed statement balance
                        // and a Dr one is added, so 1000 with 200 Cr gives 800 and with 200 Dr
                        // gives 1200. Any other non-blank label leaves TotalAmt as read from
                        // txtTotalAmount and does not rewrite that box.
                        TotalAmt = Math.Round(StatementBalance - UnclearedAmt, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalAmt, decimalPlaces)));
                    }
                    else if (lblUnclearedCrDr.Text == "Dr")
                    {
                        TotalAmt = Math.Round(StatementBalance + UnclearedAmt, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalAmt, decimalPlaces)));
                    }
                    else if (lblUnclearedCrDr.Text.Trim() == "")
                    {
                        TotalAmt = Math.Round(StatementBalance, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(TotalAmt, decimalPlaces)));
                    }

                    // From here TotalAmt is kept positive and its label carries the direction. For
                    // example, -300 becomes 300 Cr and 300 stays 300 Dr. A zero total rewrites the
                    // box to "0.00" with a blank label.
                    if (TotalAmt < 0)
                    {
                        TotalAmt = Math.Abs(TotalAmt);
                        lblTotalCrDr.Text = "Cr";
                    }
                    else if (TotalAmt > 0)
                    {
                        lblTotalCrDr.Text = "Dr";
                    }
                    else
                    {
                        txtTotalAmount.Text = "0.00";
                        lblTotalCrDr.Text = "";
                    }

                    //calculate diff
                    if (lblBankBalanceCrDr.Text == "Cr")
                        Diff = (-1) * BankBalance;
                    else if (lblBankBalanceCrDr.Text == "Dr")
                        Diff = BankBalance;
                    else if (lblBankBalanceCrDr.Text.Trim() == "")
                        Diff = BankBalance;


                    // Diff starts as the signed bank balance, negated when its label is Cr. A Cr
                    // total is added back, because subtracting its negated value equals adding it,
                    // and a Dr total is subtracted. A blank total label leaves Diff unchanged. For
                    // example, a bank balance of 500 Cr with a total of 500 Cr gives -500 + 500 =
                    // 0.
                    if (lblTotalCrDr.Text == "Cr")
                        Diff = Diff - (-1) * TotalAmt;
                    else if (lblTotalCrDr.Text == "Dr")
                        Diff = Diff - TotalAmt;

                    //to get running total from grid
                    decimal RunningTotal = 0.00M;
                    // The signed result of calculateTmpAdjust is added directly to Diff, so a
                    // positive adjustment moves the difference toward Dr.
                    RunningTotal = calculateTmpAdjust();
                    Diff = Diff + RunningTotal;

                    // Uses the same convention as the total: the box gets the magnitude and the
                    // label the direction, and an exact zero shows "0.00" with no label.
                    txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(Diff, decimalPlaces)));
                    if (Diff > 0)
                        lblDiffCrDr.Text = "Dr";
                    else if (Diff < 0)
                        lblDiffCrDr.Text = "Cr";
                    else
                    {
                        txtDiff.Text = "0.00";
                        lblDiffCrDr.Text = "";
                    }
                }
            }
            catch (Exception Ex)
            {
                // Conversion errors from any of the five boxes end here; boxes rewritten before
                // the failure keep their new text.
                XtraMessageBox.Show("An error occurred while validating for statement balance.", GlobalVeriables.CompanyName);
            }
        }
       
        /// <summary>
        /// Requires an account. The filter form receives the account code, the filter flag, the
        /// current filter name and the date text through static fields. These are set after
        /// idEditFlag is cleared and FilterForm is set on this form, and before this form is closed
        /// and the filter dialog is shown.
        /// </summary>
        private void btnFilters_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAcc.Text.Trim() != "")
                {
                    idEditFlag = false;
                    FilterForm = true;
                    BankReconcileFilterForm BankRecFil = new BankReconcileFilterForm();
                    BankReconcileFilterForm.selectedBankCode = txtAcc.Text;
                    BankReconcileFilterForm.FilterForm = FilterForm;
                    BankReconcileFilterForm.FilterName = FilterName;
                    BankReconcileFilterForm.filterDate = datEditDate.Text;                  
                    this.Close();
                    this.Dispose();
                    BankRecFil.ShowDialog();
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    XtraMessageBox.Show("Please select bank account.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while filter for reconcilation.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F5 repeats the account lookup and reload from txtAcc_TextChanged but, unlike it, warns
        /// when no account is entered. Escape asks for confirmation, with No as the default button,
        /// before calling btnExit_Click. Exceptions are rethrown rather than shown, while the
        /// finally block still restores the default cursor.
        /// </summary>
        private void BankReconcilation_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (e.KeyCode == System.Windows.Forms.Keys.F5)
                {
                    if (txtAcc.Text.Trim() != "")
                    {
                        DataSet ds = dorrevikBank.get_AllBankDetail(txtAcc.Text);
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                selectedBankCode = txtAcc.Text;
                                FillDetails(txtAcc.Text, FilterName);
                            }
                        }

                    }
                    else
                    {
                        XtraMessageBox.Show("Please select bank account.", GlobalVeriables.CompanyName);
                    }
                }

                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo,
                              System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnExit_Click(sender, e);
                    }
                }
            }
            catch (Exception Ex)
            {

                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies every displayed amount with its Cr/Dr label, the account code and description,
        /// the running quantity and the two foreign-currency flags into static fields of
        /// BankReconcilationReport, then shows the report modally. The values are the text
        /// currently shown, so the report reflects whatever the last recalculation wrote.
        /// </summary>
        private void btnBankReconcileReport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor; 
                BankReconcilationReport BankRecilRep = new BankReconcilationReport();
                BankReconcilationReport.selectedBankCode = txtAcc.Text;
                BankReconcilationReport.BankDesc = txtBankAccountDesc.Text;
                BankReconcilationReport.BankBalance = txtBankBalance.Text;
                BankReconcilationReport.BankBalanceCrDr = lblBankBalanceCrDr.Text;
                BankReconcilationReport.StatementBalance = txtStatement.Text;
                BankReconcilationReport.StatementBalanceCrDr = lblStatBalanceCrDr.Text;
                BankReconcilationReport.Uncleared = txtUncleared.Text;
                BankReconcilationReport.UnclearedCrDr = lblUnclearedCrDr.Text;
                BankReconcilationReport.Total = txtTotalAmount.Text;
                BankReconcilationReport.TotalCrDr = lblTotalCrDr.Text;
                BankReconcilationReport.Diff = txtDiff.Text;
                BankReconcilationReport.DiffCrDr = lblDiffCrDr.Text;
                BankReconcilationReport.RunningQty = txtRunningQty.Text;
                BankReconcilationReport.RunningQtyCrDr = lblRunningQtyCrDr.Text;
                // The grid's DataSource must be a DataView; anything else makes the cast throw,
                // and the catch shows the report error message. AcceptChanges commits pending row
                // edits on the bound table itself. Copy then gives the report a separate table
                // with the same schema and rows, so the report cannot alter the grid's data.
                DataView dv =(DataView)grdvwBankReconcilation.DataSource;
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }
                BankReconcilationReport.dtGridBankDetl = dtMainView;
                
                BankReconcilationReport.isForeignCurrency = isForeignCurrency;
                BankReconcilationReport.iscboFCSort = iscboFCSort;

                // The dialog is modal, so the cursor reset below runs only after the report
                // closes.
                BankRecilRep.ShowDialog();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while opening bank reconcile report.", GlobalVeriables.CompanyName);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; 
            }
        }

        /// <summary>
        /// The text left in this box is what the report button later passes on as RunningQty.
        /// </summary>
        private void txtRunningQty_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRunningQty.Text.Trim() != "")
                {
                    // Here halves round away from zero, unlike the statement boxes, so 2.345
                    // becomes 2.35. An empty box becomes "0.00", and non-numeric text shows an
                    // error message.
                    txtRunningQty.Text = Math.Round(Convert.ToDecimal(txtRunningQty.Text), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                }
                else
                {
                    txtRunningQty.Text = "0.00";
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while validating running quantity.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Negative row handles belong to non-data rows, so only data rows are styled. The colour
        /// depends on the display text of the "Reconcile?" column: "Checked" rows turn gray,
        /// "UnChecked" rows turn white, and any other text keeps the default appearance. Errors are
        /// rethrown to the grid.
        /// </summary>
        private void grdvwBankReconcilation_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    string isRecon = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Reconcile?"]);
                    if (isRecon == "UnChecked")
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                    else if (isRecon == "Checked")
                    {
                        e.Appearance.BackColor = Color.Gray;
                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdvwBankReconcilation_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }

        private void grdvwBankReconcilation_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        private void grdvwBankReconcilation_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the supplier payments dialog. Before it opens, rows with a non-empty EntryNo are
        /// copied into dtOLDBankList, and dtNEWBankList is created empty with the same columns.
        /// Afterwards the grid reloads through FillDetails with idEditFlag set, but only when both
        /// selectedBankCode and FilterName are non-blank.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv =(DataView)grdvwBankReconcilation.DataSource;
                // AcceptChanges runs on the live bound table, so pending edits become the original
                // values before the copy is made.
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }
                // Clone copies columns and constraints but no rows, so both fields start empty
                // with the grid's schema.
                dtOLDBankList = dtMainView.Clone();
                dtNEWBankList = dtMainView.Clone();
                
                if (dtMainView!=null && dtMainView.Rows.Count > 0)
                {
                    foreach (DataRow item in dtMainView.Rows)
                    {
                        // A DBNull EntryNo converts to an empty string, so rows without an entry
                        // number are left out of the snapshot.
                        if (item["EntryNo"].ToString() != "")
                        {
                            dtOLDBankList.ImportRow(item);
                        }
                    }
                    dtOLDBankList.AcceptChanges();
                }

                // The toggle's caption reads "Contract" while the grid is expanded, because
                // bntnContract_Click switches it to "Expand" after contracting. isContract
                // therefore mirrors the current view.
                if (bntnContract.Text == "Contract")
                {
                    isContract = false;
                }
                else
                {
                    isContract = true;
                }
                // ModuleType is global and is set to "PL" only while the dialog is open; it goes
                // back to "NL" once ShowDialog returns.
                GlobalVeriables.ModuleType = "PL";
                PaymentsMadeRecevieFrom PMRF = new PaymentsMadeRecevieFrom();
                PaymentsMadeRecevieFrom.selectedAccount = "";
                PaymentsMadeRecevieFrom.formName = "Payments";
                PaymentsMadeRecevieFrom.FormshowName = "Supplier Payments";
                // The dialog is modal, so the reload below waits until the user closes it.
                PMRF.ShowDialog();
                GlobalVeriables.ModuleType = "NL";
                if (selectedBankCode.Trim() != "" && FilterName.Trim() != "")
                {
                    idEditFlag = true;
                    FillDetails(selectedBankCode, FilterName);
                }
               
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// Follows the same sequence as btnPayment_Click, except the dialog runs with ModuleType
        /// "SL" and the caption "Customer Receipts"; formName stays "Payments" for both.
        /// </summary>
        private void btnReceipts_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv =(DataView)(grdvwBankReconcilation.DataSource);
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }

                dtOLDBankList = dtMainView.Clone();
                dtNEWBankList = dtMainView.Clone();

                if (dtMainView != null && dtMainView.Rows.Count > 0)
                {
                    foreach (DataRow item in dtMainView.Rows)
                    {
                        if (item["EntryNo"].ToString() != "")
                        {
                            dtOLDBankList.ImportRow(item);
                        }
                    }
                    dtOLDBankList.AcceptChanges();
                }

                if (bntnContract.Text == "Contract")
                {
                    isContract = false;
                }
                else
                {
                    isContract = true;

                }
                GlobalVeriables.ModuleType = "SL";
                PaymentsMadeRecevieFrom PMRF = new PaymentsMadeRecevieFrom();
                PaymentsMadeRecevieFrom.selectedAccount = "";
                PaymentsMadeRecevieFrom.formName = "Payments";
                PaymentsMadeRecevieFrom.FormshowName = "Customer Receipts";
                PMRF.ShowDialog();
                GlobalVeriables.ModuleType = "NL";
                if (selectedBankCode.Trim() != "" && FilterName.Trim() != "")
                {

                    idEditFlag = true;
                    FillDetails(selectedBankCode, FilterName);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }           
        }

        /// <summary>
        /// Index 0 turns foreign-currency sorting off and index 1 turns it on, and either reloads
        /// the grid when an account is entered. Any other index, including -1 when nothing is
        /// selected, changes nothing.
        /// </summary>
        private void cmbSortByFC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSortByFC.SelectedIndex == 0)
                {
                    iscboFCSort = false;
                    if (txtAcc.Text.Trim() != "")
                    {
                        FillDetails(txtAcc.Text, FilterName);
                    }
                }
                else if (cmbSortByFC.SelectedIndex == 1)
                {
                    iscboFCSort = true;
                    if (txtAcc.Text.Trim() != "")
                    {
                        FillDetails(txtAcc.Text, FilterName);
                    }
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while sorting data.", GlobalVeriables.CompanyName);
            }
            
        }

        /// <summary>
        /// The caption holds the toggle state. "Contract" switches to contracted mode, snapshots
        /// rows with an EntryNo into dtContractBankDetl and changes the caption to "Expand";
        /// "Expand" does the reverse using dtExpandBankList. Both branches set idEditFlag and
        /// reload through FillDetails before changing the caption.
        /// </summary>
        private void bntnContract_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv =(DataView)grdvwBankReconcilation.DataSource;
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }

                // Both tables are reset to the grid's empty schema on each click, so the one not
                // filled in the chosen branch ends up with no rows.
                dtContractBankDetl = dtMainView.Clone();
                dtExpandBankList = dtMainView.Clone();

                if (bntnContract.Text == "Contract")
                {
                    isContract = true;

                    if (dtMainView != null && dtMainView.Rows.Count > 0)
                    {
                        foreach (DataRow item in dtMainView.Rows)
                        {
                            if (item["EntryNo"].ToString() != "")
                            {
                                dtContractBankDetl.ImportRow(item);
                            }
                        }
                        dtContractBankDetl.AcceptChanges();
                    }

                    idEditFlag = true;
                    FillDetails(txtAcc.Text, FilterName);
                    bntnContract.Text = "Expand";
                }
                else if (bntnContract.Text == "Expand")
                {
                    isContract = false;

                    if (dtMainView != null && dtMainView.Rows.Count > 0)
                    {
                        foreach (DataRow item in dtMainView.Rows)
                        {
                            if (item["EntryNo"].ToString() != "")
                            {
                                dtExpandBankList.ImportRow(item);
                            }
                        }
                        dtExpandBankList.AcceptChanges();
                    }

                    idEditFlag = true;
                    FillDetails(txtAcc.Text, FilterName);
                    bntnContract.Text = "Contract";
                }
             
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occured while loading grid details", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Takes the same snapshot as the payment handlers, then opens the journal dialog under
        /// module type "NL" and reloads afterwards. With no account entered, the snapshot and
        /// isContract are still updated but no dialog appears.
        /// </summary>
        private void btnPostJournal_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv =(DataView)grdvwBankReconcilation.DataSource;
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }

                dtOLDBankList = dtMainView.Clone();
                dtNEWBankList = dtMainView.Clone();

                if (dtMainView != null && dtMainView.Rows.Count > 0)
                {
                    foreach (DataRow item in dtMainView.Rows)
                    {
                        if (item["EntryNo"].ToString() != "")
                        {
                            dtOLDBankList.ImportRow(item);
                        }
                    }
                    dtOLDBankList.AcceptChanges();
                }

                if (bntnContract.Text == "Contract")
                {
                    isContract = false;
                }
                else
                {
                    isContract = true;
                    
                }

                if (txtAcc.Text.Trim() != "")
                {
                    GlobalVeriables.ModuleType = "NL";

                    Journal NLJou = new Journal();
                    NLJou.ShowDialog();

                    idEditFlag = true;
                    FillDetails(txtAcc.Text, FilterName);
                }



            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occured while loading grid details", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// GlobalVeriables.Exit holds the exit key's numeric Keys value as text. Because keyData
        /// includes modifier flags, only the exact key combination matches. A confirmed exit closes
        /// the form and returns true to consume the key; declining, or pressing any other key,
        /// falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int errCode = 0;
            try
            {
                // Non-numeric text in Exit makes int.Parse throw while errCode is still 0, which
                // selects the loading message below.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    // errCode records that the exit key was recognised, so a failure in the prompt
                    // or in closing shows the closing message instead.
                    errCode = 1;
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception Ex)
            {
                if (errCode == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading recouncilation.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg,keyData);
        }

        /// <summary>
        /// Opens the cashbook payment form with transaction form "BBP" and the account code, all
        /// passed through static fields. isfromReconcile is true only while the dialog is open;
        /// afterwards the grid reloads with idEditFlag set. Without an account, only the snapshot
        /// and isContract are updated.
        /// </summary>
        private void btnBankPayment_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv =(DataView)grdvwBankReconcilation.DataSource;
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }

                dtOLDBankList = dtMainView.Clone();
                dtNEWBankList = dtMainView.Clone();

                if (dtMainView != null && dtMainView.Rows.Count > 0)
                {
                    foreach (DataRow item in dtMainView.Rows)
                    {
                        if (item["EntryNo"].ToString() != "")
                        {
                            dtOLDBankList.ImportRow(item);
                        }
                    }
                    dtOLDBankList.AcceptChanges();
                }

                if (bntnContract.Text == "Contract")
                {
                    isContract = false;
                }
                else
                {
                    isContract = true;
                    
                }

                if (txtAcc.Text.Trim() != "")
                {
                    BankPayment BankPay = new BankPayment();
                    BankPayment.selectedBankCode = txtAcc.Text;
                    GlobalVeriables.FormName = "Bank";
                    GlobalVeriables.ModuleType = "NL";
                    BankPayment.ModuleName = "Cashbook Payment";
                    BankPayment.TranForm = "BBP";
                    BankPayment.isfromReconcile = true;
                    BankPay.ShowDialog();
                    // Cleared here so the static flag does not stay set after this form's dialog
                    // has closed.
                    BankPayment.isfromReconcile = false;
                    idEditFlag = true;
                    FillDetails(txtAcc.Text, FilterName);
                }



            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occured while loading grid details", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirrors btnBankPayment_Click with the module name "Cashbook Receipts" and transaction
        /// form "BBR"; the same BankPayment form class serves both directions.
        /// </summary>
        private void btnBankReceipts_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv = (DataView)grdvwBankReconcilation.DataSource;
                dv.Table.AcceptChanges();
                DataTable dtMainView = null;
                if (dv != null)
                {
                    dtMainView = dv.Table.Copy();
                }

                dtOLDBankList = dtMainView.Clone();
                dtNEWBankList = dtMainView.Clone();

                if (dtMainView != null && dtMainView.Rows.Count > 0)
                {
                    foreach (DataRow item in dtMainView.Rows)
                    {
                        if (item["EntryNo"].ToString() != "")
                        {
                            dtOLDBankList.ImportRow(item);
                        }
                    }
                    dtOLDBankList.AcceptChanges();
                }

                if (bntnContract.Text == "Contract")
                {
                    isContract = false;
                }
                else
                {
                    isContract = true;

                }

                if (txtAcc.Text.Trim() != "")
                {
                    BankPayment BankPay = new BankPayment();
                    BankPayment.selectedBankCode = txtAcc.Text;
                    GlobalVeriables.FormName = "Bank";
                    GlobalVeriables.ModuleType = "NL";
                    BankPayment.ModuleName = "Cashbook Receipts";
                    BankPayment.TranForm = "BBR";
                    BankPayment.isfromReconcile = true;
                    BankPay.ShowDialog();
                    BankPayment.isfromReconcile = false;
                    idEditFlag = true;
                    FillDetails(txtAcc.Text, FilterName);
                }



            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occured while loading grid details", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base form release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
