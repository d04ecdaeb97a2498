/*
 * Posts the bank payment or receipt lines in the grid to the nominal ledger when Save is clicked.
 * It copies the grid's table, drops undated lines, then checks the grid rows and the NL options
 * row (VAT accounts, period range, year and period locks, control total), stopping at the first
 * failure with a message and focus on the bad cell. Lines that pass are split into a non-negative
 * table and a negated negative table. Both are posted in one SQL transaction, grouped by date and
 * period, with the negative set posted under the opposite module and transaction type. The form
 * then resets for a new entry and shows the journal numbers written.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : XtraForm
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Hold the module name and transaction type from before any swap, so the finally block
            // can restore them. They stay null unless a negative set is posted, and a null value
            // tells finally there is nothing to put back.
            string origModuleName = null;
            string origTranForm = null;
            
            try
            {

                // The wait cursor is reset at the end of the try, and again in finally, so every
                // return path and any exception leave the default cursor.
                Cursor.Current = Cursors.WaitCursor;

                if (this.txtBankAcc.Text.Trim() != "")
                {
                    if (grdvwBankPayment.RowCount > 0)
                    {

                        DataView dvPayment = (DataView)this.grdvwBankPayment.DataSource;
                        DataTable dtbPayment = null;
                        bool isFound =false;

                        dvPayment.Table.AcceptChanges();

                        if (dvPayment != null)
                        {
                            // The work is done on a copy, so lines deleted or rewritten below
                            // change what is posted but not the rows the grid shows.
                            dtbPayment = dvPayment.Table.Copy();
                        }
                        
                        #region Basic validation

                        if (dtbPayment != null || dtbPayment.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtbPayment.Rows)
                            {
                                // A line with a blank Date counts as an empty line and is removed
                                // from the copy. The grid still shows it, so the row-by-row checks
                                // below still see these blank lines.
                                if (dr["Date"].ToString().Trim() == "")
                                {
                                    dr.Delete();
                                }
                                else
                                {
                                    // On an import every dated line is given the same narration,
                                    // BankReconcileDescription, in place of whatever the grid
                                    // holds.
                                    if (isImport == true)
                                    {
                                        dr["Narration"] = BankReconcileDescription;
                                    }
                                }
                            }
                            // AcceptChanges turns the Delete calls into real removals, so later
                            // loops over dtbPayment.Rows no longer meet deleted rows.
                            dtbPayment.AcceptChanges();
                        }
                        else
                        {
                            XtraMessageBox.Show("Atleast one detail line should be entered! ", GlobalVeriables.CompanyName);
                            return;
                        }

                        // The grid keeps an empty first line with a blank A/C and a net of "0". If
                        // the first row is still in that state, nothing has been entered.
                        if (Convert.ToString(grdvwBankPayment.GetRowCellValue(0, grdvwBankPayment.Columns["A/C"])).Trim() == "" && grdvwBankPayment.GetRowCellValue(0, grdvwBankPayment.Columns[net]).ToString().Trim() == "0")
                        {
                            XtraMessageBox.Show("Atleast one detail line should be entered! ", GlobalVeriables.CompanyName);
                            return;
                        }


                        // Each check tests one pair of cells on a grid row and, on failure,
                        // focuses a visible column by position. Index 0 is the date, 1 the period
                        // and 2 the account or amount area, so reordering the grid's columns
                        // changes which cell gets focus.
                        for (int i = 0; i < grdvwBankPayment.DataRowCount; i++)
                        {

                            if (grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns["Date"]).ToString().Trim() != "" && grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns["A/C"]).ToString().Trim() == "")
                            {
                                XtraMessageBox.Show("Invalid nominal account code on Line " + (i + 1).ToString(), GlobalVeriables.CompanyName);

                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                return;
                            }

                            if (grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns["Date"]).ToString().Trim() != "" && grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[net]).ToString().Trim() == "")
                            {
                                XtraMessageBox.Show("Invalid net amount on Line " + (i + 1).ToString(), GlobalVeriables.CompanyName);

                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                return;
                            }

                            // A net amount on a line with no date is refused. Without this check
                            // the line would be silently dropped, because undated lines were
                            // already deleted from the copy.
                            if (grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns["Date"]).ToString().Trim() == "" && grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[net]).ToString().Trim() != "")
                            {
                                XtraMessageBox.Show("Invalid Date code on Line " + (i + 1).ToString(), GlobalVeriables.CompanyName);

                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                                return;
                            }

                            if (grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[period]).ToString().Trim() == "" && grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[net]).ToString().Trim() != "")
                            {
                                XtraMessageBox.Show("Invalid period on Line " + (i + 1).ToString(), GlobalVeriables.CompanyName);

                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                return;
                            }

                            if (grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns["A/C"]).ToString().Trim() == "" && grdvwBankPayment.GetRowCellValue(i, grdvwBankPayment.Columns[net]).ToString().Trim() != "")
                            {
                                XtraMessageBox.Show("Invalid nominal account code on Line " + (i + 1).ToString(), GlobalVeriables.CompanyName);

                                grdvwBankPayment.FocusedRowHandle = i;
                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                return;
                            }

                        }
                        #endregion
                        
                        #region check for nominal account code

                        // Rows are checked from the top and the loop stops at the first row with a
                        // blank A/C. Rows below that gap are not checked here.
                        for (int X = 0; X < grdvwBankPayment.DataRowCount; X++)
                        {
                            if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns["A/C"]).ToString().Trim() != "")
                            {
                                if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[period]).ToString().Trim() == "")
                                {
                                    XtraMessageBox.Show("Period should be entered on Line " + (X + 1).ToString(), GlobalVeriables.CompanyName);

                                    grdvwBankPayment.FocusedRowHandle = X;
                                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                    return;
                                }

                                if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns["VAT"]).ToString().Trim() == "")
                                {
                                    XtraMessageBox.Show("VAT Code should be entered on Line " + (X + 1).ToString(), GlobalVeriables.CompanyName);

                                    grdvwBankPayment.FocusedRowHandle = X;
                                    // When Analysis is true one more column is visible ahead of
                                    // these fields, so each focus target moves right. VAT moves
                                    // from 3 to 4, net from 2 to 3, gross from 4 to 6 and Folio
                                    // from 6 to 7.
                                    if (Analysis == false)
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[3];
                                    }
                                    else
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[4];
                                    }
                                    return;
                                }

                                // A net value that is blank or prints exactly as "0" counts as
                                // missing. A value such as "0.00" prints differently and passes
                                // this test.
                                if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[net]).ToString().Trim() == "" || grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[net]).ToString().Trim() == "0")
                                {
                                    XtraMessageBox.Show("Invoice amount should be entered on line " + (X + 1).ToString(), GlobalVeriables.CompanyName);

                                    grdvwBankPayment.FocusedRowHandle = X;
                                    if (Analysis == false)
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[2];
                                    }
                                    else
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[3];
                                    }
                                    return;
                                }

                                if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[gross]).ToString().Trim() == "" || grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[gross]).ToString().Trim() == "0")
                                {
                                    XtraMessageBox.Show("Invoice amount should be entered on line " + (X + 1).ToString(), GlobalVeriables.CompanyName);

                                    grdvwBankPayment.FocusedRowHandle = X;
                                    if (Analysis == false)
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[4];
                                    }
                                    else
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[6];
                                    }
                                    return;
                                }

                                if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns["Folio"]).ToString().Trim() == "" || grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns["Folio"]).ToString().Trim() == null)
                                {
                                    XtraMessageBox.Show("Folio number should be entered on line " + (X + 1).ToString(), GlobalVeriables.CompanyName);

                                    grdvwBankPayment.FocusedRowHandle = X;
                                    if (Analysis == false)
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[6];
                                    }
                                    else
                                    {
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[7];
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        #endregion
                        #region Check For Credit VAT Account

                        // isFound records whether any dated line has a negative net. Such lines
                        // are later posted under the opposite module, so the VAT account for that
                        // side must also be set.
                        if (dtbPayment != null || dtbPayment.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtbPayment.Rows)
                            {
                                if (dr["Date"].ToString().Trim() != "" && Convert.ToDecimal(dr[net]) < 0)
                                {
                                    isFound = true;
                                    break;
                                }
                            }
                        }

                        // One query loads the nominal ledger options. Its first row supplies the
                        // VAT account codes, the current year and period, and the flags that allow
                        // posting to other years and periods.
                        string strNlOption = "Select * from tblNlOptions";
                        DataSet dstnlOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNlOption);

                        // A payment batch needs the payment VAT account, and the receipt VAT
                        // account as well if any line is negative. A receipt batch needs the same
                        // two accounts the other way round.
                        if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                        {
                            if (dstnlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() == "")
                            {
                                XtraMessageBox.Show("Cash Book Payment VAT A/C not define in NL Option.\nPayment can not Post.", GlobalVeriables.CompanyName);
                                return;
                            }
                            if (isFound)
                            {
                                if (dstnlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() == "")
                                {
                                    XtraMessageBox.Show("Cash Book Receipt VAT A/C not define in NL Option.\nPayment can not Post.", GlobalVeriables.CompanyName);
                                    return;
                                }

                            }

                        }
                        else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                        {
                            if (dstnlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() == "")
                            {
                                XtraMessageBox.Show("Cash Book Receipt VAT A/C not define in NL Option.\nPayment can not Post.", GlobalVeriables.CompanyName);
                                return;
                            }
                            if (isFound)
                            {
                                    if (dstnlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() == "")
                                    {
                                        XtraMessageBox.Show("Cash Book Payment VAT A/C not define in NL Option.\nPayment can not Post.", GlobalVeriables.CompanyName);
                                        return;
                                    }
                            }
                            
                        }
                        #endregion
                            #region Validate the date and Period
                        for (int X = 0; X < grdvwBankPayment.DataRowCount; X++)
                        {
                            // The Period cell holds "period/year". It is split on '/', the first
                            // part is read as the period number and the second as the year, and
                            // each must convert to an integer or the catch block reports a save
                            // error.
                            if (grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns["Date"]).ToString().Trim() != "" && grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns["Date"]).ToString().Trim() != null 
                                && grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[period]).ToString().Trim() != "" && grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[period]).ToString().Trim() != null)
                            {
                                string[] d = grdvwBankPayment.GetRowCellValue(X, grdvwBankPayment.Columns[period]).ToString().Split('/');

                                int intPeriod = Convert.ToInt32(d[0]);

                                AddJournalEntry aje = new AddJournalEntry();

                                // The period must lie from 1 to the ledger's number of periods.
                                // With 12 periods, a value of 0 or 13 is refused.
                                if (intPeriod > aje.getNoOfPeriods() || intPeriod <= 0)
                                {
                                    XtraMessageBox.Show("Period should be between 1 and " + aje.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                                    grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                    return;
                                }

                                //========================== Start to chk locked Period =================

                                int Period = 0;
                                int Year = 0;

                                Period = Convert.ToInt32(d[0]);
                                Year = Convert.ToInt32(d[1]);

                                if (dstnlOption.Tables[0].Rows.Count > 0)
                                {
                                    // The row's year is compared with intCrntYear. A year after it
                                    // is refused unless fIsAllowPostFutureYear is set, and a year
                                    // before it is refused unless fIsAllowPostPrevYear is set.
                                    if (Year > Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntYear"]) && Convert.ToBoolean(dstnlOption.Tables[0].Rows[0]["fIsAllowPostFutureYear"]) == false)
                                    {
                                        XtraMessageBox.Show("Posting to future year is not allowed on line " + (X + 1).ToString() + ".", GlobalVeriables.CompanyName);

                                        grdvwBankPayment.FocusedRowHandle = X;
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                        this.grdvwBankPayment.ShowEditor();
                                        return;
                                    }
                                    else if (Year < Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntYear"]) && Convert.ToBoolean(dstnlOption.Tables[0].Rows[0]["fIsAllowPostPrevYear"]) == false)
                                    {
                                        XtraMessageBox.Show("Posting to previous year is not allowed on line " + (X + 1).ToString() + ".", GlobalVeriables.CompanyName);

                                        grdvwBankPayment.FocusedRowHandle = X;
                                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                        this.grdvwBankPayment.ShowEditor();
                                        return;
                                    }
                                    else
                                    {
                                        // This runs even when the year itself is allowed. Take a
                                        // current year of Y and a current period of 6, with future
                                        // years allowed but future periods not. A line for Y
                                        // period 8 is refused, and so is a line for any later
                                        // year, because the later-year test is repeated here.
                                        if (Convert.ToBoolean(dstnlOption.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"]) == false)
                                        {
                                            if ((Year == Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntYear"]) && Period > Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntPeriod"])) || Year > Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntYear"]))
                                            {
                                                XtraMessageBox.Show("Posting to future period is not allowed on line " + (X + 1).ToString() + ".", GlobalVeriables.CompanyName);

                                                grdvwBankPayment.FocusedRowHandle = X;
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                                this.grdvwBankPayment.ShowEditor();
                                                return;
                                            }
                                        }
                                        // The same rule applies backwards. With previous periods
                                        // locked and current period 6, period 4 of the current
                                        // year is refused, and so is any earlier year, even when
                                        // posting to previous years is allowed.
                                        if (Convert.ToBoolean(dstnlOption.Tables[0].Rows[0]["fIsAllowPostPrevPeriod"]) == false)
                                        {
                                            if ((Period < Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntPeriod"]) && Year == Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntYear"])) || Year < Convert.ToInt32(dstnlOption.Tables[0].Rows[0]["intCrntYear"]))
                                            {
                                                XtraMessageBox.Show("Posting to previous period is not allowed on line " + (X + 1).ToString() + ".", GlobalVeriables.CompanyName);

                                                grdvwBankPayment.FocusedRowHandle = X;
                                                grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[1];
                                                this.grdvwBankPayment.ShowEditor();
                                                return;
                                            }
                                        }
                                    }
                                }
                                //======================== End ===========================
                            }
                        }
                        #endregion
                        
                        // The check runs only when both boxes hold text and the control box's
                        // value is above zero. Both values are rounded to 2 places away from zero
                        // before they are compared, so entering 0 in the control box skips it.
                        if (txtControlTotal.Text.Trim() != "" && txtInputTotal.Text.Trim() != "")
                        {
                            decimal ControlTotal = 0.00m;
                            decimal InputTotal = 0.00m;
                            // ControlTotal is read from txtInputTotal and InputTotal from
                            // txtControlTotal. The comparison is symmetric, so only the names
                            // differ from the boxes they come from.
                            ControlTotal = Math.Round(Convert.ToDecimal(txtInputTotal.Text), 2, MidpointRounding.AwayFromZero);
                            InputTotal = Math.Round(Convert.ToDecimal(txtControlTotal.Text), 2, MidpointRounding.AwayFromZero);
                            if (InputTotal > 0.00m)
                            {
                                if (InputTotal != ControlTotal)
                                {
                                    XtraMessageBox.Show("Control total is not equal to Input total", GlobalVeriables.CompanyName);

                                    txtControlTotal.Focus();
                                    txtControlTotal.SelectAll();
                                    return;
                                }
                            }
                        }
                        dtbPayment.AcceptChanges();

                        #region Positive Payments and Receipts
                        // The negative table is copied before the split, so each table starts from
                        // the same validated lines. Each table then keeps only the lines of its
                        // own sign.
                        DataTable dtbPaymentsNegative = null;
                        dtbPaymentsNegative = dtbPayment.Copy();
                       
                        if (dtbPayment != null || dtbPayment.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtbPayment.Rows)
                            {
                                // A line with a date or a period is removed from the positive
                                // table when its gross is below zero. A line with a gross of
                                // exactly zero is removed from neither table.
                                if (dr["Date"].ToString().Trim() != "" || dr[period].ToString().Trim() != "")
                                {
                                    if (Convert.ToDecimal(dr[gross]) < 0)
                                    {
                                        dr.Delete();
                                    }
                                }
                            }
                        }
                        dtbPayment.AcceptChanges();
                        #endregion

                        #region Negative Payments and Receipts
                        if (dtbPaymentsNegative != null || dtbPaymentsNegative.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtbPaymentsNegative.Rows)
                            {
                                if (dr["Date"].ToString().Trim() != "" || dr[period].ToString().Trim() != "")
                                {
                                    if (Convert.ToDecimal(dr[gross]) > 0)
                                    {
                                        dr.Delete();
                                    }
                                }
                            }
                        }
                        dtbPaymentsNegative.AcceptChanges();
                        #endregion

                        // Negative lines are rounded to 2 places away from zero and then negated,
                        // so they post as positive amounts. A net of -12.345 rounds to -12.35 and
                        // is stored as 12.35.
                        if (dtbPaymentsNegative != null && dtbPaymentsNegative.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtbPaymentsNegative.Rows)
                            {
                                if (dr["Date"].ToString().Trim() != "" || dr[period].ToString().Trim() != "")
                                {
                                    dr[net] = -(Math.Round(Convert.ToDecimal(dr[net]), 2, MidpointRounding.AwayFromZero));
                                    dr[vat] = -(Math.Round(Convert.ToDecimal(dr[vat]), 2, MidpointRounding.AwayFromZero));
                                    dr[gross] = -(Math.Round(Convert.ToDecimal(dr[gross]), 2, MidpointRounding.AwayFromZero));
                                }
                            }
                        }

                        dtbPaymentsNegative.AcceptChanges();

                        // One transaction covers both the positive and the negative postings, and
                        // it is committed only after both finish. If anything throws, the catch
                        // block runs without a commit, and closing the connection rolls back the
                        // open transaction, so a partial save is not left in the database.
                        using(SqlConnection SqlConn = Connection.getDbConn())
                        {
                        SqlConn.Open();
                        SqlTransaction trans = SqlConn.BeginTransaction("Rollback");

                            if (dtbPayment != null && dtbPayment.Rows.Count > 0)
                            {
                                
                                // The highest journal number for this transaction type is read
                                // inside the transaction before anything is posted. It is used at
                                // the end to show the range of entry numbers this save created.
                                maxJrnlNo = nl.get_MaxNlJournalNo(TranForm, trans);
                               
                                    dtbPayment.DefaultView.Sort = "Date asc";
                                    DataView dtbDateAndPeriod = new DataView(dtbPayment);
                                    // The lines are grouped into distinct (Date, Period) pairs.
                                    // Each pair is posted as its own group, in date order.
                                    DataTable dtbDateAndPeriodTable = dtbDateAndPeriod.ToTable(true, new String[] { "Date", period });
                                    drPayments = null;
                                    foreach (DataRow drDateAndPeriod in dtbDateAndPeriodTable.Rows)
                                    {
                                    
                                        // drPayments is a form-level field, not a local. It is
                                        // filled with the current group's lines before the save
                                        // methods run, and those methods are passed only the
                                        // transaction.
                                        drPayments = dtbPayment.Select("[Date] = '" + drDateAndPeriod["Date"] + "' AND [Period] = '" + drDateAndPeriod[period] + "'");

                                        if (drPayments != null && drPayments.Length > 0)
                                        {
                                            this.newsaveNLJournalDetails(trans);
                                            this.newsaveDatePeriodSummary(trans);
                                            this.newsaveAccountSummary(trans);
                                            if (isfromReconcile == true)
                                            {
                                                saveBankReconcileIntegration(trans);
                                            }
                                            // The first line of each group supplies the account
                                            // and narration passed to objGlobalData.setDescription
                                            // after that group is saved.
                                            objGlobalData.setDescription(drPayments[0]["A/C"].ToString().Trim(), drPayments[0]["Narration"].ToString());
                                        }
                                    }

                                

                            }

                            if (dtbPaymentsNegative != null && dtbPaymentsNegative.Rows.Count > 0)
                            {
                                
                                origModuleName = ModuleName;
                                origTranForm = TranForm;
                                // Negative lines post under the opposite side, so a payment
                                // batch's negative lines are written as receipts (BBR) and the
                                // other way round. The fields are switched here for as long as
                                // those postings run.
                                if (ModuleName == "Cashbook Payment" ||  TranForm== "BBP")
                                {
                                ModuleName = "Cashbook Receipts";
                                TranForm = "BBR";
                                }
                                else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                                {
                                ModuleName = "Cashbook Payment";
                                TranForm = "BBP";
                                }
                                dtbPaymentsNegative.DefaultView.Sort = "Date asc";
                                DataView dtbDateAndPeriod = new DataView(dtbPaymentsNegative);
                                DataTable dtbDateAndPeriodTable = dtbDateAndPeriod.ToTable(true, new String[] { "Date", period });
                                drPayments = null;
                                foreach (DataRow drDateAndPeriod in dtbDateAndPeriodTable.Rows)
                                {

                                    drPayments = dtbPaymentsNegative.Select("[Date] = '" + drDateAndPeriod["Date"] + "' AND [Period] = '" + drDateAndPeriod[period] + "'");

                                    if (drPayments != null && drPayments.Length > 0)
                                    {
                                        this.newsaveNLJournalDetails(trans);
                                        this.newsaveDatePeriodSummary(trans);
                                        this.newsaveAccountSummary(trans);
                                        if (isfromReconcile == true)
                                        {
                                            saveBankReconcileIntegration(trans);
                                        }
                                        // In this call the narration is trimmed and each single
                                        // quote is doubled before it is passed on.
                                        objGlobalData.setDescription(drPayments[0]["A/C"].ToString().Trim(), drPayments[0]["Narration"].ToString().Trim().Replace("'", "''"));
                                    }
                                }


                                // The same test now sees the switched values, so it flips them
                                // back to the originals. The finally block also restores the
                                // values saved in origModuleName and origTranForm, which covers an
                                // exception thrown mid-way.
                                if (ModuleName == "Cashbook Payment" ||  TranForm== "BBP")
                                {
                                ModuleName = "Cashbook Receipts";
                                TranForm = "BBR";
                        }
                                else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                                {
                                ModuleName = "Cashbook Payment";
                                TranForm = "BBP";
                                }
                            }

                            // TraverseControls runs inside the transaction, after both sets are
                            // posted and before the commit.
                            TraverseControls(this, true);
                        

                        trans.Commit();
                        SqlConn.Close();
                        SqlConn.Dispose();
                        trans.Dispose();

                        // Once committed, the buttons and fields are set for the next entry and
                        // the control total is cleared to "0.00".
                        this.btnAdd.Enabled = false;
                        this.btnFinish.Enabled = true;
                        this.btnSave.Enabled = true;
                        this.btnCancel.Enabled = true;
                        this.btnDeleteLine.Enabled = true;
                        this.txtControlTotal.Enabled = true;
                        this.txtControlTotal.Text = "0.00";
                        this.txtBankAcc.Enabled = true;
                        
                        }

                        this.lblEntryDetails.Visible = true;

                        Update_CurrencyManager();
                        // btnAdd_Click is called directly to start a new blank entry. It runs
                        // after the transaction is closed and before the entry-number label is
                        // built.
                        btnAdd_Click(sender, e);

                        // The label shows the journal numbers created. With maxJrnlNo 100 and
                        // NLJrnlNo 103 it reads "Last Entry No. : 101 To 103". With NLJrnlNo 101
                        // the gap is not above 1, so it reads "Last Entry No. : 101". If NLJrnlNo
                        // is not above maxJrnlNo, the label text is left as it was.
                        if (Convert.ToDecimal(NLJrnlNo) > maxJrnlNo)
                        {
                            if (Convert.ToDecimal(NLJrnlNo) - maxJrnlNo > 1.0m)
                            {
                                this.lblEntryDetails.Text = "Last Entry No. : " + Math.Round(maxJrnlNo + 1, 0, MidpointRounding.AwayFromZero).ToString() + " To " + Math.Round(Convert.ToDecimal(NLJrnlNo), 0, MidpointRounding.AwayFromZero).ToString().Trim();
                            }
                            else
                            {
                                this.lblEntryDetails.Text = "Last Entry No. : " + Math.Round(Convert.ToDecimal(NLJrnlNo), 0, MidpointRounding.AwayFromZero).ToString().Trim();
                            }
                        }

                        this.txtBankAcc.Focus();

                    }
                    else
                    {
                        XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // When the form was opened from reconciliation, it closes itself after one
                    // save instead of staying open for another entry.
                    if (isfromReconcile == true)
                    {
                        this.Close();
                        this.Dispose();
                    }
                   
                }
                else
                {
                    XtraMessageBox.Show("Bank account can not be blank.", GlobalVeriables.CompanyName);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                // Every exception, including a failed conversion during validation or an error
                // from the database, ends with this one message. Because the transaction was never
                // committed, it is not applied.
                XtraMessageBox.Show("An error occurred while saving data.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                if (origModuleName != null)
                {
                    ModuleName = origModuleName;
                    TranForm = origTranForm;
                }
                Cursor.Current = Cursors.Default;
            }
        }

    }
}
