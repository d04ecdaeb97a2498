/*
 * These handlers drive a journal-entry form: deleting a grid line, closing, cancelling a new
 * entry, steering focus while editing, reacting to cell edits, checking the posting period and
 * filtering keystrokes. Line deletion and every cell edit both rebuild Sum summaries on the Debit
 * and Credit columns. They store the rounded totals in the shared fields r1, r2 and CostDifference
 * and show the gap in lblDifference. The period check turns the typed text into MM/YYYY and tests
 * it against the tblNlOptions posting rules and, for periodic templates, against earlier postings.
 * The shared isFirstTime flag stops ShowingEditor from running its own scan again while it moves
 * focus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Properties;
namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        #region Event Handler

        /// <summary>
        /// To delete a particular row in the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a line whose account code is not blank is deleted; clicking Delete Line on
                // a blank line does nothing.
                DataRow dr = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle);
                //added a check for null value as while clicking on deleteline and the value of
                //a/c is null, the following method is throwing an exception.
                if (dr["A/C"].ToString().Trim() != "" && dr["A/C"].ToString().Trim() != null)
                {
                    // The deleted line is replaced by a new row from AddNewRow followed by
                    // addNewRow, and focus goes back to the first visible column of the top row.
                    grdvwJournal.DeleteRow(grdvwJournal.FocusedRowHandle);
                    grdvwJournal.AddNewRow();
                    addNewRow();
                    grdvwJournal.FocusedRowHandle = 0;
                    grdvwJournal.FocusedColumn = ((GridView)grdvwJournal).VisibleColumns[0];
                    // The summaries are cleared before new ones are added, so each amount column
                    // holds one Sum item. These same item instances are then read for their
                    // SummaryValue.
                    GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:0.00}");
                    GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:0.00}");

                    this.grdvwJournal.Columns["Debit"].Summary.Clear();
                    this.grdvwJournal.Columns["Credit"].Summary.Clear();
                    this.grdvwJournal.Columns["Debit"].Summary.Add(item);
                    this.grdvwJournal.Columns["Credit"].Summary.Add(item1);
                    // Totals are rounded to two places, half away from zero. For example, debits
                    // of 100.005 round to 100.01, and against credits of 99.00 that gives
                    // CostDifference 1.01, shown with " Dr" because r1 > r2.
                    r1 = Math.Round(Convert.ToDecimal(item.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    r2 = Math.Round(Convert.ToDecimal(item1.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    CostDifference = Convert.ToDecimal(Math.Abs(r1 - r2));

                    // The suffix names the larger side; equal totals are shown with no Dr or Cr
                    // suffix.
                    if (r1 > r2)
                        lblDifference.Text = "Difference:  " + CostDifference.ToString().Trim() + " Dr";
                    else if (r2 > r1)
                        lblDifference.Text = "Difference:  " + CostDifference.ToString().Trim() + " Cr";
                    else
                        lblDifference.Text = "Difference:  " + CostDifference.ToString().Trim();
                }
            }
            catch (Exception)
            {
                // Any failure while deleting, rebuilding or reading the totals ends in this one
                // generic message.
                XtraMessageBox.Show("An error occurred while deleting line.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises the form's closing events, then Dispose releases the form and its
                // controls.
                this.Close();
                //clear everything before closing...
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To cancel the journal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The button caption acts as the state: the reset below runs only while the
                // caption reads exactly "Cancel".
                if (btnCancel.Text == "Cancel")
                {
                    // Button2 (No) is the default, so pressing Enter keeps the current entry.
                    if (XtraMessageBox.Show("Do you want to exit from the new entry?", GlobalVeriables.CompanyName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The reset disables last/next navigation and reinitialises the form. It
                        // rebinds and reloads the grid between TraverseControls(this, true) and
                        // TraverseControls(this, false). It then starts a fresh entry through
                        // btnAdd_Click.
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        InitialiseComponents();
                        TraverseControls(this, true);
                        bindJournalGrid();
                        // The row count comes from intTranRowCount in the first settings row and
                        // is set before loadGridRows runs.
                        length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        loadGridRows();
                        // The form leaves journal-update mode and returns to edit mode for the new
                        // entry.
                        isUpdateJrnl = false;
                        IsEditMode = true;
                        Update_CurrencyManager();
                        navButtons(true);
                        TraverseControls(this, false);
                        btnAdd_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// To ensure that focus goes to a/c column if the row is newly added
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwUserDefined_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // When this handler calls ShowEditor itself, isFirstTime is true for the duration
                // of that call. The ShowingEditor event that ShowEditor raises then skips the
                // scan.
                if (isFirstTime == false)
                {
                    AddJournalEntry objJE = new AddJournalEntry();
                    int rowIndex = grdvwJournal.FocusedRowHandle;
                    string column = grdvwJournal.FocusedColumn.ToString().Trim();
                    // Editors are set to open on mouse up from now on.
                    grdvwJournal.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                    // Rows 0 through the focused row are scanned in order, and the first
                    // incomplete earlier row takes focus back. For example, if focus is on row 3
                    // and row 1 has a blank A/C, focus moves to row 1's first visible column and
                    // the loop stops.
                    for (int i = 0; i <= rowIndex; i++)
                    {
                        DataRow dr = grdvwJournal.GetDataRow(i);
                        // Because && binds tighter than ||, this holds for the focused row when
                        // the A/C column is focused or when the row already has an account code.
                        if (rowIndex == i && column == "A/C" || rowIndex == i && dr["A/C"].ToString().Trim() != "")
                        {
                            if (dr["A/C"].ToString().Trim() != "")
                            {
                                objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + dr["A/C"].ToString().Trim().Replace("'", "''") + "'");
                                lblAccDesc.Visible = true;
                                // The focused row's account description is shown in lblAccDesc.
                                lblAccDesc.Text = objJE.GetDescription(dr["A/C"].ToString());
                            }
                        }
                        else
                        {
                            // This branch covers earlier rows and the focused row when a column
                            // other than A/C is focused and its account is blank. A blank account
                            // sends focus to the first visible column with an editor open.
                            if (dr["A/C"].ToString().Trim() == "")
                            {
                                isFirstTime = true;
                                grdvwJournal.FocusedRowHandle = i;
                                grdvwJournal.FocusedColumn = ((GridView)grdvwJournal).VisibleColumns[0];
                                grdvwJournal.ShowEditor();
                                isFirstTime = false;
                                break;
                            }
                            else if (dr["A/C"].ToString().Trim() != "")
                            {
                                // Zero is detected by text, so only a blank value or exactly
                                // "0.00" counts. A row with an account but no amount on either
                                // side is sent to the third visible column with a message.
                                if (dr["Debit"].ToString().Trim() == "" || dr["Debit"].ToString().Trim() == "0.00")
                                {
                                    if (dr["Credit"].ToString().Trim() == "" || dr["Credit"].ToString().Trim() == "0.00")
                                    {
                                        isFirstTime = true;
                                        XtraMessageBox.Show("Debit and credit should not be zero or blank.", GlobalVeriables.CompanyName);
                                        grdvwJournal.FocusedRowHandle = i;
                                        grdvwJournal.FocusedColumn = ((GridView)grdvwJournal).VisibleColumns[2];
                                        grdvwJournal.ShowEditor();
                                        isFirstTime = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's own text is appended to the message.
                XtraMessageBox.Show("An error occurred while loading data." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// To catch the changed value of a cell in the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwUserDefined_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                AddJournalEntry obj = new AddJournalEntry();
                int rowIndex = grdvwJournal.FocusedRowHandle;
                string column = grdvwJournal.FocusedColumn.ToString().Trim();
                DataRow dr = grdvwJournal.GetDataRow(rowIndex);
                if (dr != null)
                {
                    // Branches compare the column's Name (with the "col" prefix), not its field
                    // name.
                    if (e.Column.Name == "colA/C")
                    {
                        // set the default description for journal
                        grdvwJournal.SetRowCellValue(rowIndex, "Description/Payee", jrnlDescription);
                        grdvwJournal.SetRowCellValue(rowIndex, "Debit", "0.00");
                        grdvwJournal.SetRowCellValue(rowIndex, "Credit", "0.00");
                        // this code added so that whenever focus is in the last row, on pressing enter, a new row is added
                        if (grdvwJournal.FocusedRowHandle == grdvwJournal.DataRowCount - 1)
                        {
                            int rInd = grdvwJournal.FocusedRowHandle;
                            AddGridRows();
                            grdvwJournal.FocusedRowHandle = rInd;
                            grdvwJournal.FocusedColumn = ((GridView)grdvwJournal).VisibleColumns[0];
                        }
                        lblAccDesc.Visible = true;
                        // A blank account clears the description label rather than looking it up.
                        if (dr["A/C"].ToString() != "")
                        {
                            lblAccDesc.Text = obj.GetDescription(dr["A/C"].ToString());
                        }
                        else
                        {
                            lblAccDesc.Text = "";
                        }
                    }
                    else if (e.Column.Name == "colDebit")
                    {
                        // A cleared Debit becomes "0.00". Any other debit text resets Credit, so a
                        // line holds an amount on one side only. For example, typing 50 into Debit
                        // on a line crediting 20 sets Credit back to "0.00".
                        if (dr["Debit"].ToString().Trim() == "")
                        {
                            dr["Debit"] = "0.00";
                        }
                        if (dr["Debit"].ToString().Trim() != "0.00")
                        {
                            dr["Credit"] = "0.00";
                        }
                    }
                    else if (e.Column.Name == "colCredit")
                    {
                        // Credit follows the same rule as Debit, clearing Debit whenever a credit
                        // other than "0.00" is entered.
                        if (dr["Credit"].ToString().Trim() == "")
                        {
                            dr["Credit"] = "0.00";
                        }
                        if (dr["Credit"].ToString().Trim() != "0.00")
                        {
                            dr["Debit"] = "0.00";
                        }
                    }
                    else if (e.Column.Name == "colDescription/Payee")
                    {
                        // The typed description is remembered for later lines only when this row
                        // has an account code.
                        string chkCode = dr["A/C"].ToString().Trim();
                        string chkDsc = dr["Description/Payee"].ToString().Trim();
                        if (chkCode != "")
                        {
                            jrnlDescription = chkDsc;
                        }
                    }
                }
                // Totals and the Dr/Cr difference are recomputed after every cell change, even
                // when no data row was found.
                GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:0.00}");
                GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:0.00}");

                this.grdvwJournal.Columns["Debit"].Summary.Clear();
                this.grdvwJournal.Columns["Credit"].Summary.Clear();
                this.grdvwJournal.Columns["Debit"].Summary.Add(item);
                this.grdvwJournal.Columns["Credit"].Summary.Add(item1);
                r1 = Math.Round(Convert.ToDecimal(item.SummaryValue), 2, MidpointRounding.AwayFromZero);
                r2 = Math.Round(Convert.ToDecimal(item1.SummaryValue), 2, MidpointRounding.AwayFromZero);
                CostDifference = Convert.ToDecimal(Math.Abs(r1 - r2));
                if (r1 > r2)
                    lblDifference.Text = "Difference:  " + CostDifference.ToString().Trim() + " Dr";
                else if (r2 > r1)
                    lblDifference.Text = "Difference:  " + CostDifference.ToString().Trim() + " Cr";
                else
                    lblDifference.Text = "Difference:  " + CostDifference.ToString().Trim();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading data." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To validate period
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                //if a cancel or finish button is clicked and there is nothing to save, then 
                //we don't require a message to be displayed as it is not required.
                //so a check for button click event is added 
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    //and then exit from the validation event
                    return;
                }
                // prd and yr stay 0 when a part of the text is blank, so "/05" is normalised as
                // period 00.
                int prd = 0;
                int yr = 0;
                if (txtPeriod.Text.Trim() != "")
                {
                    // Any text not exactly seven characters long is split on '/'. The period is
                    // padded to two digits and a one-digit year to two, so "3/5" becomes "03/05"
                    // and "3/2024" becomes "03/2024". Text without '/' makes preYr[1] throw, and
                    // the catch reports it.
                    if (txtPeriod.Text.Length != 7)
                    {
                        string[] preYr = txtPeriod.Text.Split('/');
                        if (preYr[0].ToString().Trim() != "")
                        {
                            prd = Convert.ToInt32(preYr[0]);
                        }
                        if (preYr[1].ToString().Trim() != "")
                        {
                            yr = Convert.ToInt32(preYr[1]);
                        }
                        txtPeriod.Text = prd.ToString().PadLeft(2, '0') + "/" + (yr.ToString().Length == 1 ? yr.ToString().PadLeft(2, '0') : yr.ToString());
                    }
                }
                if (txtPeriod.Text != "" && txtPeriod.Text != null &&
                    txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // The current two-digit year is taken from the four-digit year by dropping its
                    // first two characters.
                    int year = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    // A two-digit year above the current two-digit year plus 12 gets "19" in
                    // front, and any other gets "20". For example, if the current two-digit year
                    // is 10, then 23 becomes 1923 and 22 becomes 2022.
                    if (txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1))
                        > year + 12)
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                    else
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                }
                else if (txtPeriod.Text.Length != 7)
                {
                    // This is reached when the year part is not two digits and the text is not
                    // seven characters long. For example, "03/202" stays at six characters and is
                    // rejected here.
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }

                // Only seven-character text such as "05/2024" is checked further. Other lengths
                // fall through to the blank-period message at the end.
                if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                {
                    prd = Convert.ToInt32(txtPeriod.Text.Split('/')[0]);
                    AddJournalEntry objJournal = new AddJournalEntry();
                    // The upper limit comes from getNoOfPeriods, which is called again to build
                    // the message.
                    if (prd > objJournal.getNoOfPeriods() || prd <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objJournal.getNoOfPeriods(), GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        return;
                    }
                    int period = 0;
                    int year = 0;
                    DataSet ds = null;
                    // Posting rules are read fresh from the first row of tblNlOptions. The period
                    // is taken from the first two characters and the year from the four characters
                    // after '/'.
                    string sqlQry = "Select * from tblNlOptions";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQry);
                    period = Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                    year = Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf('/') + 1, 4));

                    // With no options row, the year and period rules and the confirmation prompt
                    // are all skipped.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A year after the current year needs fIsAllowPostFutureYear, and a year
                        // before it needs fIsAllowPostPrevYear.
                        if (year > Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]) && !Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsAllowPostFutureYear"]))
                        {
                            XtraMessageBox.Show("Posting to future year is not allowed.", GlobalVeriables.CompanyName);
                            txtPeriod.SelectAll();
                            txtPeriod.Focus();
                            return;
                        }
                        else if (year < Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]) && !Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsAllowPostPrevYear"]))
                        {
                            XtraMessageBox.Show("Posting to previous year is not allowed.", GlobalVeriables.CompanyName);
                            txtPeriod.SelectAll();
                            txtPeriod.Focus();
                            return;
                        }
                        // With future periods disallowed, a later period in the current year and
                        // any later year are both blocked. For example, with current period 05, 06
                        // of the same year and 01 of the next year are both rejected, even if
                        // future-year posting is allowed.
                        if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"]))
                        {
                            if (year == Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]) && period > Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntPeriod"]) || year > Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]))
                            {
                                XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                        }
                        // With previous periods disallowed, an earlier period in the current year
                        // and any earlier year are both blocked.
                        if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsAllowPostPrevPeriod"]))
                        {
                            if (period < Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntPeriod"]) && year == Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]) || year < Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]))
                            {
                                XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                        }

                        // Any period other than the current one asks for confirmation. The message
                        // shows the current period from dsNLSettings rather than from the freshly
                        // read options, and No is the default.
                        if (year != Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntYear"]) || period != Convert.ToInt32(ds.Tables[0].Rows[0]["intCrntPeriod"]))
                        {
                            if (XtraMessageBox.Show("Current period is '" + dsNLSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/"
                                + dsNLSettings.Tables[0].Rows[0]["intCrntYear"].ToString() + "'.\nDo you wish to continue?", GlobalVeriables.CompanyName,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                        }
                    }
                    // For a periodic template, the period is parsed again from the normalised text
                    // so yr holds four digits. getTempPostedJournal returning true blocks a second
                    // posting of that template for the same period.
                    if (txtTemplate.Text.Trim() != "")
                    {
                        DataSet dstemprtemp = new DataSet();
                        DataSet dstemplate = new DataSet();
                        objJournal.getTemplateDetails(txtTemplate.Text, out dstemplate, out dstemprtemp);
                        if (dstemprtemp != null && dstemprtemp.Tables[0].Rows.Count > 0 && dstemplate != null && dstemplate.Tables[0].Rows.Count > 0 && dstemprtemp.Tables[0].Rows[0]["fIsPeriodic"].ToString().Trim() != ""
                            && Convert.ToBoolean(dstemprtemp.Tables[0].Rows[0]["fIsPeriodic"]) == true)
                        {
                            string[] preYr = txtPeriod.Text.Split('/');
                            if (preYr[0].ToString().Trim() != "")
                            {
                                prd = Convert.ToInt32(preYr[0]);
                            }
                            if (preYr[1].ToString().Trim() != "")
                            {
                                yr = Convert.ToInt32(preYr[1]);
                            }
                            if (objJournal.getTempPostedJournal(txtTemplate.Text, prd, yr))
                            {
                                XtraMessageBox.Show("The " + txtTemplate.Text + " template is already posted for this period.", GlobalVeriables.CompanyName);
                                txtPeriod.Focus();
                                txtPeriod.SelectAll();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To open the lookups when 'v' is pressed and to restrict amount input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwUserDefined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The pressed key is tested against the sender view's focused column, while the
                // row and column used for lookups come from grdvwJournal.
                GridView view = sender as GridView;
                int rowIndex = grdvwJournal.FocusedRowHandle;
                string column = grdvwJournal.FocusedColumn.ToString().Trim();
                DataRow dr = grdvwJournal.GetDataRow(rowIndex);
                // Pressing 'v' in the account or analysis column opens the matching lookup for
                // lastRowIndex; the key itself is not typed into the cell.
                if (e.KeyChar == (Char)('v') && view.FocusedColumn.Name == "colA/C")
                {
                    objMasterAcc.DoClickHeaderButton(this.grdvwJournal, lastRowIndex, this.grdvwJournal.Columns["A/C"], InitData());
                    e.Handled = true;
                }

                if (e.KeyChar == (Char)('v') && view.FocusedColumn.Name == "colAnalysis")
                {
                    objMasterAcc.DoClickHeaderButton(this.grdvwJournal, lastRowIndex, this.grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                    e.Handled = true;
                }

                // Amount columns accept only digits, control keys and one '.', with at most two
                // decimal places. Example: after "12.34", any further decimal digit is rejected.
                if (grdvwJournal.FocusedColumn.Name == "colDebit" || grdvwJournal.FocusedColumn.Name == "colCredit")
                {
                    // The key replaces the selected text at the caret; with no editor open it
                    // starts a new amount, as the cell's old value is typed over.
                    TextEdit amountEditor = view.ActiveEditor as TextEdit;
                    string amountText = amountEditor != null ? amountEditor.Text.Remove(amountEditor.SelectionStart, amountEditor.SelectionLength) : "";
                    int caret = amountEditor != null ? amountEditor.SelectionStart : 0;
                    // Any key other than a digit, a control key or '.' is swallowed.
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                    {
                        e.Handled = true;
                    }

                    // only allow one decimal point  
                    if ((e.KeyChar == '.') && (amountText.IndexOf('.') > -1))
                    {
                        e.Handled = true;
                    }
                    // Only allow decimals to 2 places as long as the control key is not pressed.  
                    if (!Char.IsControl(e.KeyChar))
                    {
                        // The check applies only when the caret is after the point and two
                        // decimals already exist. For example, with "12.34" and the caret at the
                        // end, ".34" has length 3 and a further digit is rejected, while a caret
                        // before the point still lets digits through. Selected text is removed
                        // first, so typing over a selected "4" is allowed.
                        if ((amountText.IndexOf('.') > -1) && caret > amountText.IndexOf('.') && (amountText.Substring(amountText.IndexOf('.')).Length >= 3))
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's own text is appended to the message.
                XtraMessageBox.Show("An error occurred while validating grid." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
