/*
 * Loads a bank's stored statement entries and builds two grids from them: the bank statement grid
 * and the reconciliation grid, which is filled from the reconciliation grid's current table.
 * Checked statement rows are matched to reconciliation rows by equal credit and debit and by the
 * row's MatchID equal to the reconciliation row's BankID. Cleared and uncleared totals are then
 * summed, and the total, difference, running balance and reconciled and unreconciled figures are
 * written to text boxes with Cr/Dr labels. A Post button on each statement row opens a posting
 * dialog and then reloads the form. bindCrDr adds sum summaries to the reconciliation grid's Debit
 * and Credit columns and stores the rounded sums.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds both grids and every total from tblStoreBankIntegration for the bank code in
        /// txtBankAccount. The reconciliation grid must already be bound to a DataView, because its
        /// table is the source for the matching pass. The caller receives any exception, since the
        /// catch only rethrows it.
        /// </summary>
        public void getstoregridDetails()
        {
            try
            {
                // SaveLayout stays false while columns are regenerated and reconfigured. It is set
                // back to true only at the end of the method, so the early return for an empty
                // result leaves it false.
                SaveLayout = false;
                string _Query = @"Select * from tblStoreBankIntegration where BankCode = @BankCode";
                // The bank code is passed as a SQL parameter, not joined into the query text.
                DataSet dataset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, _Query, new SqlParameter("@BankCode", txtBankAccount.Text));
                if (dataset != null && dataset.Tables[0].Rows.Count > 0)
                {
                    // BankCode is dropped, since the WHERE clause makes it the same on every row.
                    dataset.Tables[0].Columns.Remove("BankCode");
                    decimal grossBankStatement = 0.00M;//Initializing Debit Credit and makes to 0.00
                    DataTable dtFinalBankStat = new DataTable();//creating datatable for Bank Statement
                    // Check? is added first, so it becomes column 0 of the grid; that is why
                    // column 0 later gets a blank caption and a 10-pixel width.
                    dtFinalBankStat.Columns.Add("Check?", typeof(bool));
                    dtFinalBankStat.Columns.Add("Date", typeof(string));
                    dtFinalBankStat.Columns.Add("Description", typeof(string));
                    dtFinalBankStat.Columns.Add("Credit", typeof(decimal));
                    dtFinalBankStat.Columns.Add("Debit", typeof(decimal));

                    // StatID and MatchID are kept but hidden later. The matching pass uses them:
                    // MatchID is compared with the reconciliation row's BankID, and StatID is
                    // written back into its MatchID.
                    dtFinalBankStat.Columns.Add("StatID", typeof(int));
                    dtFinalBankStat.Columns.Add("MatchID", typeof(int));
                    dtFinalBankStat.Columns.Add("AllocateCredit", typeof(decimal));
                    dtFinalBankStat.Columns.Add("AllocateDebit", typeof(decimal));
                    dtFinalBankStat.AcceptChanges();
                    foreach (DataRow dataRowitem in dataset.Tables[0].Rows)
                    {
                        //creating dr to enter data
                        DataRow drBankReconcile = dtFinalBankStat.NewRow();
                        bool flag = false;//boolean variable use to represent that record is for authorization

                        // A CheckEntry of exactly 1 marks the row as checked; every other value
                        // leaves it unchecked.
                        if (Convert.ToInt32(dataRowitem["CheckEntry"]) == 1)//If value of CheckEntry is 1 then it records for authorization
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        drBankReconcile["Check?"] = flag;
                        // The date is stored as a short date string in the current culture, so
                        // this column sorts and compares as text.
                        drBankReconcile["Date"] = (Convert.ToDateTime(dataRowitem["Date"])).ToShortDateString();//get Date
                        drBankReconcile["Description"] = dataRowitem["Description"].ToString();//get Description
                        drBankReconcile["StatID"] = Convert.ToInt32(dataRowitem["StatID"]);//get StatID
                        drBankReconcile["MatchID"] = Convert.ToInt32(dataRowitem["MatchID"]);//get MatchID
                        // Allocations are rounded to two places away from zero, for example 12.345
                        // becomes 12.35. The result is formatted as text and converted back by the
                        // decimal column.
                        drBankReconcile["AllocateCredit"] = Math.Round(Convert.ToDecimal(dataRowitem["AllocateCredit"]), 2, MidpointRounding.AwayFromZero).ToString("0.00");//get Allocate Credit
                        drBankReconcile["AllocateDebit"] = Math.Round(Convert.ToDecimal(dataRowitem["AllocateDebit"]), 2, MidpointRounding.AwayFromZero).ToString("0.00");//get Allocate Debit
                        // Credit and Debit are stored as absolute values rounded to two places,
                        // for example -125.456 becomes 125.46. Every later sum and match uses
                        // these positive amounts.
                        drBankReconcile["Credit"] = Math.Round(Math.Abs(Convert.ToDecimal(dataRowitem["Credit"])), 2, MidpointRounding.AwayFromZero);
                        drBankReconcile["Debit"] = Math.Round(Math.Abs(Convert.ToDecimal(dataRowitem["Debit"])), 2, MidpointRounding.AwayFromZero);
                        dtFinalBankStat.Rows.Add(drBankReconcile);//Add row into datatable
                    }
                    dtFinalBankStat.AcceptChanges();
                    grossBankStatement = Math.Round(grossBankStatement, 2, MidpointRounding.AwayFromZero);
                    if (grossBankStatement > 0.00M)
                    {
                        txtBankTotalValue.Text = grossBankStatement.ToString();
                    }
                    else
                    {
                        txtBankTotalValue.Text = (grossBankStatement).ToString();
                    }

                    // cmbbox index 0 shows all rows and index 1 shows only checked rows. Any other
                    // index leaves dtbankstat as a new table with no columns or rows.
                    DataTable dtbankstat = new DataTable();
                    if (dtFinalBankStat.Rows.Count > 0)
                    {
                        if (cmbbox.SelectedIndex == 0)
                        {
                            dtbankstat = dtFinalBankStat.Copy();
                        }
                        else if (cmbbox.SelectedIndex == 1)
                        {
                            dtbankstat = dtFinalBankStat.Clone();
                            foreach (DataRow drBankStat in dtFinalBankStat.Rows)
                            {
                                if (Convert.ToBoolean(drBankStat["Check?"].ToString()))
                                {
                                    dtbankstat.ImportRow(drBankStat);
                                }
                            }
                            dtbankstat.AcceptChanges();
                        }
                    }
                    else
                        dtbankstat = dtFinalBankStat.Copy();

                    // dtOriginalStat gets an independent copy of the rows as bound, so later edits
                    // in the grid's table do not change it.
                    dtOriginalStat = null;
                    dtOriginalStat = dtbankstat.Copy();
                    // BeginUpdate and EndUpdate wrap the rebind so the grid redraws once.
                    // PopulateColumns recreates the columns from the new source, which is why
                    // every column setting below must be applied after it.
                    grdBankStatement.BeginUpdate();//start updating bankstatment data
                    grdBankStatement.DataSource = dtbankstat.DefaultView;//bind bankstatment data to datagridview
                    grdBankStatement.MainView.PopulateColumns();//populate bankstatement views
                    grdBankStatement.EndUpdate();//end the updating of bankstatment data

                    ((ColumnView)grdvwBankStatement).Columns[0].Caption = " ";
                    ((ColumnView)grdvwBankStatement).Columns[0].MinWidth = 0;
                    ((ColumnView)grdvwBankStatement).Columns[0].Width = 10;
                    //bind other columns
                    foreach (GridColumn item in ((ColumnView)grdvwBankStatement).Columns)
                    {
                        ((ColumnView)grdvwBankStatement).Columns[item.ColumnHandle].BestFit();
                        ((ColumnView)grdvwBankStatement).Columns[item.ColumnHandle].OptionsColumn.AllowEdit = false;
                        ((ColumnView)grdvwBankStatement).Columns[item.ColumnHandle].OptionsColumn.AllowFocus = false;
                        ((ColumnView)grdvwBankStatement).Columns[item.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    }

                    ((ColumnView)grdvwBankStatement).Columns["Description"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)noteMemo;

                    // The Post column uses a button editor with text editing disabled, so a cell
                    // can only be clicked and not typed into. Clicks go to btnPost_ButtonClick.
                    RepositoryItemButtonEdit edit = new RepositoryItemButtonEdit();

                    edit.TextEditStyle = TextEditStyles.DisableTextEditor;

                    edit.Buttons[0].Kind = ButtonPredefines.Glyph;
                    edit.Buttons[0].Caption = "Post";
                    edit.Buttons[0].Width = 5;

                    edit.TextEditStyle = TextEditStyles.DisableTextEditor;

                    edit.TextEditStyle = TextEditStyles.DisableTextEditor;

                    edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPost_ButtonClick);

                    GridColumn gridcol;

                    // Post is an unbound string column with no field in the table, so its text
                    // comes from mainView_CustomUnboundColumnData. Setting VisibleIndex to the
                    // column count places it last.
                    gridcol = ((ColumnView)grdvwBankStatement).Columns.AddField("Post");
                    gridcol.UnboundType = DevExpress.Data.UnboundColumnType.String;
                    gridcol.VisibleIndex = ((ColumnView)grdvwBankStatement).Columns.Count;
                    gridcol.ColumnEdit = edit;
                    gridcol.MinWidth = 0;
                    gridcol.Width = 20;

                    ((ColumnView)grdvwBankStatement).ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;

                    ((ColumnView)grdvwBankStatement).Columns["StatID"].Visible = false;
                    ((ColumnView)grdvwBankStatement).Columns["MatchID"].Visible = false;
                    ((ColumnView)grdvwBankStatement).Columns["AllocateCredit"].Visible = false;
                    ((ColumnView)grdvwBankStatement).Columns["AllocateDebit"].Visible = false;
                    // MatchEntryNO is hidden only when it exists, because the bound table may not
                    // contain that column.
                    if (((ColumnView)grdvwBankStatement).Columns["MatchEntryNO"] != null)
                        ((ColumnView)grdvwBankStatement).Columns["MatchEntryNO"].Visible = false;
                   
                    ((ColumnView)grdvwBankStatement).Columns["Check?"].OptionsColumn.AllowEdit = true;
                    ((ColumnView)grdvwBankStatement).Columns["Check?"].OptionsColumn.AllowFocus = true;
                    reloadLayoutStatement();
                    panelBankStatement.Visible = true;
                    grdBankStatement.Enabled = true;


                    // The reconciliation grid's current table is committed and then copied. The
                    // matching pass below marks rows in the copy, and the grid only shows those
                    // marks once the copy is rebound.
                    DataView BankReconcilationdataView = (DataView)grdvwBankReconcilation.DataSource;
                    BankReconcilationdataView.Table.AcceptChanges();
                    DataTable dtBankReconcilation = null;
                    if (BankReconcilationdataView != null)
                    {
                        dtBankReconcilation = BankReconcilationdataView.Table.Copy();
                    }
                    decimal grossBankReconcilation = 0.00M;//Initializing Debit Credit and makes to 0.00
                    // The four cleared totals are reset before the matching pass adds to them, so
                    // repeated loads do not keep adding onto earlier sums.
                    totalClearBankReconDr = 0;
                    totalClearBankReconCr = 0;
                    totalClearBankStatCr = 0;
                    totalClearBankStatDr = 0;
                    if (dtBankReconcilation != null && dtBankReconcilation.Rows.Count > 0)
                    {
                        foreach (DataRow dataRowitem in dtBankReconcilation.Rows)
                        {
                            // Only reconciliation rows with a non-empty EntryNo take part in
                            // matching.
                            if (dataRowitem["EntryNo"].ToString() != "")
                            {
                                // Amounts are formatted with the invariant culture because
                                // DataTable.Select reads numbers with a dot as the decimal
                                // separator. For example, 1234.5 must not appear as 1234,5.
                                DataRow[] drMatch = dtFinalBankStat.Select("[Check?] = " + true + " AND Credit = " + Convert.ToDecimal(dataRowitem["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture)
                                      + " AND Debit = " + Convert.ToDecimal(dataRowitem["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
                                if (drMatch.Length > 0)
                                {
                                    // count1 makes sure only the first unchecked reconciliation
                                    // row that fits is marked. Example: a row with Credit 150.00
                                    // and Debit 0 matches a checked statement row with StatID 7
                                    // and MatchID 3. The first unchecked row with the same amounts
                                    // and BankID 3 becomes checked, with MatchID 7 and
                                    // AllocateCredit 150.00.
                                    int count1 = 0;
                                    dtBankReconcilation.Select("[Check?] = " + false + "  AND Credit = " + Convert.ToDecimal(dataRowitem["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture)
                                           + " AND Debit = " + Convert.ToDecimal(dataRowitem["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND BankID = " + drMatch[0]["MatchID"]).ToList<DataRow>().ForEach(r =>
                                           {
                                               if (count1 < 1)
                                               {
                                                   r["Check?"] = true;
                                                   r["MatchID"] = drMatch[0]["StatID"].ToString();
                                                   r["AllocateCredit"] = Convert.ToDecimal(dataRowitem["Credit"].ToString());
                                                   r["AllocateDebit"] = Convert.ToDecimal(dataRowitem["Debit"].ToString());
                                                   ++count1;
                                               }

                                           });
                                    dtFinalBankStat.AcceptChanges();
                                    dtBankReconcilation.AcceptChanges();
                                    // These totals grow by the row's amounts whenever a checked
                                    // statement row with equal amounts exists, even if no
                                    // unchecked reconciliation row with that BankID was found and
                                    // marked.
                                    totalClearBankReconDr += Convert.ToDecimal(dataRowitem["Debit"]);
                                    totalClearBankReconCr += Convert.ToDecimal(dataRowitem["Credit"]);
                                    totalClearBankStatDr += Convert.ToDecimal(dataRowitem["Debit"]);
                                    totalClearBankStatCr += Convert.ToDecimal(dataRowitem["Credit"]);
                                }


                            }

                        }
                    }
                    // The same cmbbox filter is applied to the reconciliation table: index 0 keeps
                    // all rows and index 1 keeps only checked rows.
                    DataTable dtbankrecon = new DataTable();

                    if (dtBankReconcilation.Rows.Count > 0)
                    {
                        if (cmbbox.SelectedIndex == 0)
                        {
                            dtbankrecon = dtBankReconcilation.Copy();
                        }
                        else if (cmbbox.SelectedIndex == 1)
                        {
                            dtbankrecon = dtBankReconcilation.Clone();
                            foreach (DataRow drBankStat in dtBankReconcilation.Rows)
                            {
                                if (Convert.ToBoolean(drBankStat["Check?"].ToString()))
                                {
                                    dtbankrecon.ImportRow(drBankStat);
                                }
                            }
                            dtbankrecon.AcceptChanges();
                        }
                    }
                    else
                        dtbankrecon = dtBankReconcilation.Copy();

                    // dtOriginalRec keeps an independent copy of the reconciliation rows as bound,
                    // including the marks made by the matching pass.
                    dtOriginalRec = null;
                    dtOriginalRec = dtbankrecon.Copy();
                    grdBankReconcilation.BeginUpdate();//start updating bank reconciliation data
                    grdBankReconcilation.DataSource = dtbankrecon.DefaultView;//bind bank reconciliation data to datagridview
                    grdBankReconcilation.MainView.PopulateColumns();//populate bank reconciliation views
                    grdBankReconcilation.EndUpdate();//end the updating of bank reconciliation data

                    foreach (GridColumn item in ((ColumnView)grdvwBankReconcilation).Columns)
                    {
                        ((ColumnView)grdvwBankReconcilation).Columns[item.ColumnHandle].BestFit();
                        ((ColumnView)grdvwBankReconcilation).Columns[item.ColumnHandle].OptionsColumn.AllowEdit = false;
                        ((ColumnView)grdvwBankReconcilation).Columns[item.ColumnHandle].OptionsColumn.AllowFocus = false;
                        ((ColumnView)grdvwBankReconcilation).Columns[item.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    }
                    ((ColumnView)grdvwBankReconcilation).Columns["Narration"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)noteMemo;
                    ((ColumnView)grdvwBankReconcilation).Columns["SerialNo"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["Code"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["Reconcile?"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["TrnDescription"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["BankID"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["MatchID"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["AllocateCredit"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["AllocateDebit"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["PartiallyAlloactedID"].Visible = false;
                    ((ColumnView)grdvwBankReconcilation).Columns["Check?"].OptionsColumn.AllowEdit = true;
                    ((ColumnView)grdvwBankReconcilation).Columns["Check?"].OptionsColumn.AllowFocus = true;
                    ((ColumnView)grdvwBankReconcilation).Columns[0].Caption = " ";
                    ((ColumnView)grdvwBankReconcilation).Columns[0].Width = 0;
                    ((ColumnView)grdvwBankReconcilation).Columns[0].MinWidth = 0;
                    ((ColumnView)grdvwBankReconcilation).Columns[0].Width = 10;

					// The focused reconciliation row is drawn in light blue.
					grdvwBankReconcilation.Appearance.FocusedRow.BackColor = Color.LightBlue;

                    // The statement gross is summed from every loaded statement row, not from the
                    // filtered rows shown in the grid.
                    grossBankStatement = 0.00M;
                    
					// Within each row, a non-zero credit is added; the debit is subtracted only
					// when the credit is zero or blank. Example: rows (500, 0) and (0, 200) give
					// 300.
					foreach (DataRow dataRowitem in dtFinalBankStat.Rows)
                    {
                        if (dataRowitem["Credit"].ToString() != "" && Convert.ToDecimal(dataRowitem["Credit"]) != 0.00M)
                        {
                            grossBankStatement += (Convert.ToDecimal(dataRowitem["Credit"]));//calculate Credit
                        }
                        else if (dataRowitem["Debit"].ToString() != "" && Convert.ToDecimal(dataRowitem["Debit"]) != 0.00M)
                        {
                            grossBankStatement -= (Convert.ToDecimal(dataRowitem["Debit"]));//calculate Debit
                        }
                    }
                    // The reconciliation cleared totals are recomputed from the Check? state after
                    // matching, replacing the values summed during the matching pass.
                    totalClearBankReconCr = 0.00M;
                    totalClearBankReconDr = 0.00M;

                    decimal unclearBankReconCr = 0.00M;
                    decimal unclearBankReconDr = 0.00M;
                    decimal result = 0.00M;
                    // Checked rows count as cleared and all other rows count as uncleared,
                    // including rows where Check? is blank.
                    foreach (DataRow dataRowitem in dtBankReconcilation.Rows)
                    {
                        if (dataRowitem["Check?"].ToString() != "" && Convert.ToBoolean(dataRowitem["Check?"]))
                        {
                            totalClearBankReconCr += Convert.ToDecimal(dataRowitem["Credit"]);
                            totalClearBankReconDr += Convert.ToDecimal(dataRowitem["Debit"]);
                        }
                        else
                        {
                            unclearBankReconCr += Convert.ToDecimal(dataRowitem["Credit"]);
                            unclearBankReconDr += Convert.ToDecimal(dataRowitem["Debit"]);
                        }
                    }
                    totalClearBankRecon = totalClearBankReconCr - totalClearBankReconDr;
                    // totalClearBankStat keeps the credit-minus-debit sum built during the
                    // matching pass.
                    totalClearBankStat = totalClearBankStatCr - totalClearBankStatDr;

                    // The uncleared net is credit minus debit. Only its absolute value is shown;
                    // the sign is passed to get_label.
                    result = unclearBankReconCr - unclearBankReconDr;
                    txtUncleared.Text = Math.Abs(Math.Round(result, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblUnclearedCrDr.Text = get_label("", result);

                    decimal totalAmount = 0.00M;
                    decimal Uncleared = 0.00M;
                    decimal StatementBalance = 0.00M;
                    decimal BankBalance = 0.00M;
                    decimal diffamt = 0.00M;
                    // txtStatement must hold a number. A non-numeric entry makes Convert.ToDecimal
                    // throw, and the catch rethrows it.
                    StatementBalance = Math.Round(Convert.ToDecimal(txtStatement.Text), decimalPlaces);
                    txtStatement.Text = Convert.ToString(StatementBalance);
                    // Only a positive statement balance gets the Dr label.
                    if (StatementBalance > 0.00M)
                    {
                        lblStatBalanceCrDr.Text = "Dr";
                    }
                    else if (StatementBalance < 0.00M)
                    {
                        lblStatBalanceCrDr.Text = "";
                    }
                    else if (StatementBalance == 0.00M)
                    {
                        lblStatBalanceCrDr.Text = "";
                    }
                    Uncleared = Math.Round(Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                    totalAmount = Math.Round(Convert.ToDecimal(txtTotalAmount.Text), decimalPlaces);
                    BankBalance = Math.Round(Convert.ToDecimal(txtBankBalance.Text), decimalPlaces);
                    diffamt = Math.Round(Convert.ToDecimal(txtDiff.Text), decimalPlaces);
                    // The total depends on the uncleared label: Cr subtracts and Dr adds. Example:
                    // a statement balance of 1000 with 200 uncleared Cr gives 800. If the label is
                    // anything other than Cr, Dr or blank, totalAmount keeps the value read from
                    // txtTotalAmount.
                    if (lblUnclearedCrDr.Text == "Cr")
                    {
                        totalAmount = Math.Round(StatementBalance - Uncleared, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totalAmount, decimalPlaces)));
                    }
                    else if (lblUnclearedCrDr.Text == "Dr")
                    {
                        totalAmount = Math.Round(StatementBalance + Uncleared, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totalAmount, decimalPlaces)));
                    }
                    else if (lblUnclearedCrDr.Text.Trim() == "")
                    {
                        totalAmount = Math.Round(StatementBalance, decimalPlaces);
                        txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(totalAmount, decimalPlaces)));
                    }

                    // The sign of the total becomes its label and totalAmount is made positive. A
                    // zero total shows 0.00 with no label.
                    if (totalAmount < 0.00M)
                    {
                        totalAmount = Math.Abs(totalAmount);
                        lblTotalCrDr.Text = "Cr";
                    }
                    else
                        if (totalAmount > 0.00M)
                    {
                        lblTotalCrDr.Text = "Dr";
                    }
                    else
                    {
                        txtTotalAmount.Text = "0.00";
                        lblTotalCrDr.Text = "";
                    }

                    // The difference starts from the bank balance, signed by its label: Cr negates
                    // it, while Dr or blank keeps it as entered.
                    BankBalance = Math.Round(Convert.ToDecimal(txtBankBalance.Text), decimalPlaces);
                    if (lblBankBalanceCrDr.Text == "Cr")
                    {
                        diffamt = -BankBalance;
                    }
                    else if (lblBankBalanceCrDr.Text == "Dr")
                    {
                        diffamt = BankBalance;
                    }
                    else if (lblBankBalanceCrDr.Text.Trim() == "")
                    {
                        diffamt = BankBalance;
                    }
                    // The positive total is applied with its label's sign: Cr adds it back and Dr
                    // subtracts it. Example: a bank balance of 900 Dr and a total of 800 Dr give a
                    // difference of 100 Dr. A blank total label leaves the difference unchanged.
                    if (lblTotalCrDr.Text == "Cr")
                    {
                        diffamt -= (-1.00M) * totalAmount;
                    }
                    else if (lblTotalCrDr.Text == "Dr")
                    {
                        diffamt -= totalAmount;
                    }
                    // The difference is shown as an absolute value; its sign sets the Dr or Cr
                    // label, and zero shows 0.00 with no label.
                    txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(diffamt, decimalPlaces)));
                    if (diffamt > 0.00M)
                    {
                        lblDiffCrDr.Text = "Dr";
                    }
                    else if (diffamt < 0.00M)
                    {
                        lblDiffCrDr.Text = "Cr";
                    }
                    else
                    {
                        txtDiff.Text = "0.00";
                        lblDiffCrDr.Text = "";
                    }

                    // The running figure is the statement value plus the signed difference
                    // whenever the difference has a label. Example: 1000 plus 100 gives 1100 Dr.
                    decimal RunningQty = 0.00M;
                    RunningQty = Convert.ToDecimal(txtStatement.Text);

                    if (lblDiffCrDr.Text == "Dr")
                    {
                        RunningQty = (RunningQty + diffamt);
                    }
                    else if (lblDiffCrDr.Text == "Cr")
                    {
                        RunningQty = RunningQty + diffamt;
                    }

                    if (RunningQty > 0.00M)
                    {
                        txtRunningQty.Text = RunningQty.ToString();
                        lblRunningQtyCrDr.Text = "Dr";
                    }
                    else
                        if (RunningQty < 0.00M)
                    {
                        txtRunningQty.Text = RunningQty.ToString();
                        lblRunningQtyCrDr.Text = "Cr";
                    }
                    else
                    {
                        txtRunningQty.Text = "0.00";
                        lblRunningQtyCrDr.Text = "";
                    }

                    // Unreconciled equals the statement gross minus the cleared statement total.
                    // Example: a gross of 300 with 150 cleared leaves 150.
                    decimal unreconcileab = 0.00M;
                    unreconcileab = grossBankStatement - totalClearBankStat;

                    // The three statement figures are shown as absolute values rounded to two
                    // places, with their signs passed to get_label.
                    txtBankTotalValue.Text = Math.Abs(Math.Round(grossBankStatement, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblBankTotalCrDr.Text = get_label("", grossBankStatement);

                    txtReconcileTotal.Text = Math.Abs(Math.Round(totalClearBankStat, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblReconcileTotalCrDr.Text = get_label("", totalClearBankStat);

                    txtUnreconcileTotal.Text = Math.Abs(Math.Round(unreconcileab, 2, MidpointRounding.AwayFromZero)).ToString();
                    lblUnreconcileTotalCrDr.Text = get_label("", unreconcileab);

                    // Saving is enabled only after a successful load, and the reconciliation
                    // layout is reloaded after its columns were rebuilt.
                    btnSave.Enabled = true;
                    reloadLayoutReconcile();
                }
                else
                {
                    XtraMessageBox.Show("No store entries for the bank.", GlobalVeriables.CompanyName);
                    return;
                }
                SaveLayout = true;
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Opens the posting dialog only for a focused statement row that has a date and an
        /// unchecked Check? value. A hit test on the current mouse position confirms the click fell
        /// inside a row cell.
        /// </summary>
        private void btnPost_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {

                DataRow drFocusedBankStatement = ((ColumnView)grdvwBankStatement).GetDataRow(((ColumnView)grdvwBankStatement).FocusedRowHandle);//get datarow of focused bank stat grid
                if (drFocusedBankStatement != null && drFocusedBankStatement["Date"].ToString() != ""
                    && drFocusedBankStatement["Check?"].ToString() != "" && !Convert.ToBoolean(drFocusedBankStatement["Check?"]))
                {
                    System.Drawing.Point pt = grdBankStatement.PointToClient(Control.MousePosition);
                    GridHitInfo _info_Bank = grdvwBankStatement.CalcHitInfo(pt);
                    if (_info_Bank.InRowCell)
                    {
                        // The reconciliation table is committed and copied into dtOLDBankList
                        // before the dialog opens.
                        DataView dataView_ReconcileList = (DataView)grdvwBankReconcilation.DataSource;
                        dataView_ReconcileList.Table.AcceptChanges();
                        DataTable dt_BankReconcileList = null;
                        if (dataView_ReconcileList != null)
                        {
                            dt_BankReconcileList = dataView_ReconcileList.Table.Copy();
                        }

                        dtOLDBankList = null;
                        dtOLDBankList = dt_BankReconcileList;

                        // isFromNewEntry is true only while the dialog is open and the form
                        // refills. The catch also clears it, so a failure does not leave it set.
                        isFromNewEntry = true;

                        PopBankReconcilePosting frm = new PopBankReconcilePosting();
                        // The bank code and the row's date, description, debit and credit are
                        // passed through static members of PopBankReconcilePosting, so they must
                        // be set before ShowDialog.
                        PopBankReconcilePosting.selectedBankCode = txtBankAccount.Text;//Pass current bank code
                        PopBankReconcilePosting.Date = drFocusedBankStatement["Date"].ToString();//Pass date
                        PopBankReconcilePosting.Description = drFocusedBankStatement["Description"].ToString();//Pass description
                        PopBankReconcilePosting.Debit = Convert.ToDecimal(drFocusedBankStatement["Debit"]);//Pass debit
                        PopBankReconcilePosting.Credit = Convert.ToDecimal(drFocusedBankStatement["Credit"]);//Pass credit
                        frm.ShowDialog();//show PopBankReconcilePosting form

                        // After the modal dialog closes, FillDetails reloads the form with
                        // selectedBankCode and FilterName.
                        FillDetails(selectedBankCode, FilterName);
                        isFromNewEntry = false;

                    }

                }

            }
            catch (Exception)
            {
                isFromNewEntry = false;
                XtraMessageBox.Show("An error occurred while loading posting form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Supplies the text for the unbound Post column, so every row's button shows "Post".
        /// </summary>
        private void mainView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "Post")
            {
                e.Value = "Post";

            }

        }
        /// <summary>
        /// Replaces any existing summaries on the reconciliation grid's Debit and Credit columns
        /// with sums formatted to decimalPlaces. It then reads those sums right away into
        /// grossDebit and grossCredit, rounded away from zero.
        /// </summary>
        private void bindCrDr()
        {
            try
            {
                // The format string is built from decimalPlaces. For example, 2 gives "{0:N2}",
                // which shows 1,234.50.
                GridColumnSummaryItem summaryItem_Dr = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N" + decimalPlaces.ToString() + "}");
                GridColumnSummaryItem summaryItem_Cr = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N" + decimalPlaces.ToString() + "}");


                ((ColumnView)grdvwBankReconcilation).Columns["Debit"].Summary.Clear();
                ((ColumnView)grdvwBankReconcilation).Columns["Credit"].Summary.Clear();
                ((ColumnView)grdvwBankReconcilation).Columns["Debit"].Summary.Add(summaryItem_Dr);
                ((ColumnView)grdvwBankReconcilation).Columns["Credit"].Summary.Add(summaryItem_Cr);

                grossDebit = Math.Round(Convert.ToDecimal(summaryItem_Dr.SummaryValue), decimalPlaces, MidpointRounding.AwayFromZero);
                grossCredit = Math.Round(Convert.ToDecimal(summaryItem_Cr.SummaryValue), decimalPlaces, MidpointRounding.AwayFromZero);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
