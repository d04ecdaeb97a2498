/*
 * Fills the journal grid from a chosen transaction template, saves the current grid or a loaded
 * journal as a template, opens journal reversal, and handles the transaction currency, plus a few
 * grid helpers. When a template is picked, its lines go into a new grid table. Amounts on the
 * payments and receipts VAT accounts are moved into the VAT columns, and the debit/credit
 * difference is shown. Saving a template folds those VAT columns back into debit and credit,
 * splits each analysis code into three parts, and hands header and line tables to a popup form.
 * Leaving the currency box reads the currency's last rate, rebuilds the grid, reapplies any
 * template and calls setlblFC, which sets the shared isForeignAcc flag and the exchange-rate
 * label. After their dialogs close, both the reversal path and the template-save path reload the
 * journal list into dtDocumentList.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : XtraForm
    {
        #region Form Events
        /// <summary>
        /// This procedure is the text changed event of the transaction template text boxe, on this event the 
        /// journal entry screen is being filled with the entries comes from the transaction template.
        /// </summary>
        private void txtTemplate_TextChanged(object sender, EventArgs e)
        {
            // Any exception in this handler is turned into a single generic message, and the
            // finally block always puts the cursor back to default, including on the early paths.
            try
            {
                Cursor = Cursors.WaitCursor;
                // Both VAT account codes start as empty strings. They stay empty when tblNlOptions
                // has no row or the column is blank.
                string strVATRecvAcc = "";
                string strVATPaytAcc = "";
                // Only the first row of tblNlOptions is read. The payments and receipts VAT
                // account codes found there decide which template lines feed the VAT columns
                // below.
                string strquery = "SELECT  strRcptVatAccCode ,strPaytVatAccCode FROM tblNlOptions ";
                DataTable dtVATAcc = objutils.getTable(strquery);
                if (dtVATAcc != null)
                {
                    if (dtVATAcc.Rows.Count > 0)
                    {
                        if (dtVATAcc.Rows[0]["strRcptVatAccCode"] != null && dtVATAcc.Rows[0]["strRcptVatAccCode"].ToString() != "")
                        {
                            strVATRecvAcc = dtVATAcc.Rows[0]["strRcptVatAccCode"].ToString();
                        }
                        if (dtVATAcc.Rows[0]["strPaytVatAccCode"] != null && dtVATAcc.Rows[0]["strPaytVatAccCode"].ToString() != "")
                        {
                            strVATPaytAcc = dtVATAcc.Rows[0]["strPaytVatAccCode"].ToString();
                        }
                    }
                }
                // A template is only applied while the save button reads "Save" and the template
                // box holds non-blank text. Otherwise the grid is left as it is, although the VAT
                // account lookup above has already run.
                if (txtTemplate.Text.Trim() != "" && btnSave.Text == "Save")
                {
                    AddJournalEntry objJNL = new AddJournalEntry();
                    DataSet dsTemplate = new DataSet();
                    DataSet dsTransTemp = new DataSet();
                    string whereConstraint = string.Empty;
                    // getTemplateDetails fills two data sets: dsTransTemp with the template's
                    // lines and dsTemplate with its header row.
                    objJNL.getTemplateDetails(txtTemplate.Text, out dsTransTemp, out dsTemplate);
                    // The grid is only replaced when both the header and the line sets have rows.
                    // An unknown template name leaves the current entry untouched.
                    if (dsTemplate != null && dsTemplate.Tables[0].Rows.Count > 0 && dsTransTemp != null && dsTransTemp.Tables[0].Rows.Count > 0)
                    {
                        // The description box takes the template name from the first header row.
                        txtDescription.Text = dsTemplate.Tables[0].Rows[0]["strTemplName"].ToString();
                        // A blank fIsPeriodic value is treated as not periodic. StartPeriod and
                        // EndPeriod are only written when the template is periodic and both period
                        // and year are present, so on other paths they keep whatever values they
                        // held before.
                        if (dsTemplate.Tables[0].Rows[0]["fIsPeriodic"].ToString().Trim() != "")
                        {
                            if (Convert.ToBoolean(dsTemplate.Tables[0].Rows[0]["fIsPeriodic"]))
                            {
                                isPeriodic = true;
                                if (dsTemplate.Tables[0].Rows[0]["intStartPeriod"].ToString().Trim() != "" && dsTemplate.Tables[0].Rows[0]["intStartYear"].ToString().Trim() != "")
                                {
                                    // Periods up to 9 get a leading zero so the text is always two
                                    // digits before the slash. Period 3 gives "03/" followed by
                                    // the year, and period 11 gives "11/" followed by the year.
                                    if (Convert.ToInt32(dsTemplate.Tables[0].Rows[0]["intStartPeriod"]) <= 9)
                                    {
                                        StartPeriod = "0" + dsTemplate.Tables[0].Rows[0]["intStartPeriod"].ToString() + "/" + dsTemplate.Tables[0].Rows[0]["intStartYear"].ToString();
                                    }
                                    else
                                    {
                                        StartPeriod = dsTemplate.Tables[0].Rows[0]["intStartPeriod"].ToString() + "/" + dsTemplate.Tables[0].Rows[0]["intStartYear"].ToString();
                                    }
                                }
                                if (dsTemplate.Tables[0].Rows[0]["intEndPeriod"].ToString().Trim() != "" && dsTemplate.Tables[0].Rows[0]["intEndYear"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(dsTemplate.Tables[0].Rows[0]["intEndPeriod"]) <= 9)
                                    {
                                        EndPeriod = "0" + dsTemplate.Tables[0].Rows[0]["intEndPeriod"].ToString() + "/" + dsTemplate.Tables[0].Rows[0]["intEndYear"].ToString();
                                    }
                                    else
                                    {
                                        EndPeriod = dsTemplate.Tables[0].Rows[0]["intEndPeriod"].ToString() + "/" + dsTemplate.Tables[0].Rows[0]["intEndYear"].ToString();
                                    }
                                }
                            }
                            else
                            {
                                isPeriodic = false;
                            }
                        }
                        else
                        {
                            isPeriodic = false;
                        }
                        // fIsReversing follows the same rule as fIsPeriodic: a blank value means
                        // not reversing.
                        if (dsTemplate.Tables[0].Rows[0]["fIsReversing"].ToString().Trim() != "")
                        {
                            if (Convert.ToBoolean(dsTemplate.Tables[0].Rows[0]["fIsReversing"]))
                            {
                                isReversing = true;
                            }
                            else
                            {
                                isReversing = false;
                            }
                        }
                        else
                        {
                            isReversing = false;
                        }
                        // A new grid table is built. Its four amount columns are decimal and take
                        // their names from strDebit, strDrVAT, strCredit and strCrVAT, so the
                        // later summary lookups by those names find them.
                        DataTable dtNewJournalEntry = new DataTable();
                        dtNewJournalEntry.Columns.Add("A/C", typeof(string));
                        dtNewJournalEntry.Columns.Add("Analysis", typeof(string));
                        dtNewJournalEntry.Columns.Add("VATCode", typeof(string));
                        dtNewJournalEntry.Columns.Add(strDebit, typeof(decimal));
                        dtNewJournalEntry.Columns.Add(strDrVAT, typeof(decimal));
                        dtNewJournalEntry.Columns.Add(strCredit, typeof(decimal));
                        dtNewJournalEntry.Columns.Add(strCrVAT, typeof(decimal));
                        dtNewJournalEntry.Columns.Add("Folio/Cheque", typeof(string));
                        dtNewJournalEntry.Columns.Add("Description/Payee", typeof(string));
                        dtNewJournalEntry.Columns.Add("Clear?", typeof(Boolean));
                        // DefaultValue makes any row added later through the grid start with
                        // Clear? set to false, not DBNull.
                        dtNewJournalEntry.Columns["Clear?"].DefaultValue = false;
                        dtNewJournalEntry.AcceptChanges();
                        foreach (DataRow dr in dsTransTemp.Tables[0].Rows)
                        {
                            // Each template line becomes one grid row. The VAT code always starts
                            // blank, and the account, analysis, folio and narration values are
                            // trimmed.
                            DataRow drTemp = dtNewJournalEntry.NewRow();
                            drTemp["A/C"] = dr["strNLAccCode"].ToString().Trim();
                            drTemp["Analysis"] = dr["strAnalCode"].ToString().Trim();
                            drTemp["VATCode"] = "";
                            // A line whose account equals the payments VAT account puts its debit
                            // into the debit VAT column and zero into Debit. Every other line
                            // keeps its debit in Debit. For example, a line of 20.00 debit on that
                            // account shows Debit 0.00 and Dr VAT 20.00. The "0.00" string is
                            // converted to the decimal column's type on assignment.
                            if (dr["strNLAccCode"].ToString() == strVATPaytAcc)
                            {
                                drTemp[strDrVAT] = Convert.ToDecimal(dr["curDr"]);
                                drTemp[strDebit] = "0.00";
                            }
                            else
                            {
                                drTemp[strDebit] = Convert.ToDecimal(dr["curDr"]);
                                drTemp[strDrVAT] = "0.00";
                            }
                            // The receipts VAT account is handled the same way on the credit side:
                            // its credit goes into the credit VAT column. Because the two checks
                            // are independent, one row could move both sides if both VAT settings
                            // named the same account.
                            if (dr["strNLAccCode"].ToString() == strVATRecvAcc)                            
                            {
                                drTemp[strCrVAT] = Convert.ToDecimal(dr["curCr"]);
                                drTemp[strCredit] = "0.00";
                            }
                            else
                            {
                                drTemp[strCredit] = Convert.ToDecimal(dr["curCr"]);
                                drTemp[strCrVAT] = "0.00";
                            }
                            drTemp["Folio/Cheque"] = dr["strFolioNo"].ToString().Trim();
                            drTemp["Description/Payee"] = dr["strNarration"].ToString().Trim();
                            drTemp["Clear?"] = false;
                            dtNewJournalEntry.Rows.Add(drTemp);
                        }
                        // AcceptChanges marks the template rows as unchanged, so only later user
                        // edits show up as row changes.
                        dtNewJournalEntry.AcceptChanges();
                        // PopulateColumns rebuilds the view's columns from the new table inside
                        // BeginUpdate/EndUpdate. The columns must exist before the summary items
                        // below look them up by name.
                        grdJournal.BeginUpdate();
                        grdJournal.DataSource = dtNewJournalEntry.DefaultView;
                        grdJournal.MainView.PopulateColumns();
                        grdJournal.EndUpdate();
                        // length is taken from the first row of the form-level NL settings just
                        // before loadGridRows runs. txtCurrency_Leave uses the same pairing.
                        length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        loadGridRows();
                        lblDifference.Visible = true;
                        // The four sum summaries total the debit, credit and both VAT columns,
                        // formatted to two decimal places.
                        GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:0.00}");
                        GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:0.00}");
                        GridColumnSummaryItem item3 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDrVAT, "{0:0.00}");
                        GridColumnSummaryItem item4 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCrVAT, "{0:0.00}");
                        // Each column's summaries are cleared before the new item is added.
                        // Without this, loading several templates would stack duplicate footers.
                        grdvwJournal.Columns[strDebit].Summary.Clear();
                        grdvwJournal.Columns[strCredit].Summary.Clear();
                        grdvwJournal.Columns[strDebit].Summary.Add(item1);
                        grdvwJournal.Columns[strCredit].Summary.Add(item2);
                        grdvwJournal.Columns[strDrVAT].Summary.Clear();
                        grdvwJournal.Columns[strCrVAT].Summary.Clear();
                        grdvwJournal.Columns[strDrVAT].Summary.Add(item3);
                        grdvwJournal.Columns[strCrVAT].Summary.Add(item4);
                        // The four totals are rounded to two places, midpoint away from zero, so a
                        // sum of 10.005 becomes 10.01. r1 is debit, r2 credit, r3 debit VAT and r4
                        // credit VAT.
                        r1 = Math.Round(Convert.ToDecimal(item1.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r2 = Math.Round(Convert.ToDecimal(item2.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r3 = Math.Round(Convert.ToDecimal(item3.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r4 = Math.Round(Convert.ToDecimal(item4.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        // The difference compares debit plus debit VAT with credit plus credit
                        // VAT. With r1 = 100, r3 = 20, r2 = 90 and r4 = 10 it is 20, and the label
                        // reads "Difference:  20 Dr".
                        CostDifference = Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)));
                        if (r1 + r3 > r2 + r4)
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs((r1 + r3) - (r2 + r4))).ToString().Trim()).ToString() + " Dr";
                        }
                        else if (r2 + r4 > r1 + r3)
                        {
                            // When the credit side is larger the same absolute value is suffixed
                            // "Cr". When the two sides are equal the label shows the zero value
                            // with no suffix.
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs((r1 + r3) - (r2 + r4))).ToString().Trim()).ToString() + " Cr";
                        }
                        else
                        {
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal(Math.Abs((r1 + r3) - (r2 + r4)).ToString().Trim()).ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing template name.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Button Events
        /// <summary>
        /// Button clicked event to save current journal as template, this event is beig called by the button click event handler.
        /// </summary>
        private void btnSaveAsTemp_Click(object sender, EventArgs e)
        {
            // Both template buttons run the same TemplateSave routine, so they behave the same
            // way.
            TemplateSave();
        }
        /// <summary>
        /// Button clicked event to save current journal as template, this event is beig called by the button click event handler.
        /// </summary>
        private void btnStoreJournal_Click(object sender, EventArgs e)
        {
            TemplateSave();
        }
        /// <summary>
        /// This procedure is the save button click event handler which is being called when the  user clicks on the 
        /// jounal reversal button to open the journal reversal screen.
        /// A journal is not reversad if it contains cleared items.
        /// </summary>
        private void btnJournalReversal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                AddJournalEntry objJNL = new AddJournalEntry();
                DataSet dsTrans = new DataSet();
                DataSet dsJournal = new DataSet();            
                // The journal number must convert to a decimal. A blank or non-numeric number
                // throws, and the catch block shows the reversal error message.
                objJNL.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text),out dsJournal,out dsTrans);
                              
                // Nothing happens unless both returned sets contain rows, so an unknown journal
                // number gives no message.
                if (dsTrans.Tables[0].Rows.Count > 0 && dsJournal.Tables[0].Rows.Count > 0)
                {
                    Boolean fIsClearedJournal = false;
                    // The rows of dsJournal are scanned for fIsCleared. The first true value stops
                    // the scan and blocks automatic reversal.
                    foreach (DataRow dr in dsJournal.Tables[0].Rows)
                    {
                        if (Convert.ToBoolean(dr["fIsCleared"]))
                        {
                            fIsClearedJournal = true;
                            break;
                        }
                    }
                    if (fIsClearedJournal)
                    {
                        XtraMessageBox.Show("Journals with cleared items can not be reversed automatically.", GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        // The reversal form is modal. The journal list is only reloaded after the
                        // form closes, so it shows any journal created there.
                        JournalReversal frm = new JournalReversal(dsTrans, dsJournal);
                        frm.ShowDialog();
                        DataSet dsJournalList = objJNL.getJournalList();
                        // this data table is creared for buliding the bindingsource to be binded with the binging navigator
                        dtDocumentList = dsJournalList.Tables[0].Copy();
                        // Update_CurrencyManager is called only when the reloaded list has at
                        // least one row. An empty list leaves the navigation binding as it was.
                        if (dtDocumentList.Rows.Count > 0)
                        {
                            Update_CurrencyManager();
                        }
                    } 
                }               
            }
            catch (Exception)
            {
               XtraMessageBox.Show("An error occurred while validating journal for reversal.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// This is the common save function which save the current journal as template.
        /// </summary>
        private void TemplateSave()
        {
            try
            {
                // Errors anywhere in the save are caught below and shown as one message. The
                // finally block resets the cursor on every exit, including the early returns.
                Cursor = Cursors.WaitCursor;
                AddJournalEntry objJNL = new AddJournalEntry();
                DataSet dsJournalMain = new DataSet();
                DataSet dsJournalChild = new DataSet();
                DataSet dsNLSettings = new DataSet();
                // This local settings set is fetched fresh here and is what the VAT account
                // comparisons further down read, not the form-level dsNLSettings.
                dsNLSettings = objJNL.getNLSettings();
                // A blank period stops the save before anything else is checked, and focus moves
                // back to the period box with its text selected.
                if (txtPeriod.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }
                decimal curTotDrAr = 0.00m;
                decimal curTotCrAr = 0.00m;
                decimal curDrVATAr = 0.00m;
                decimal curCrVATAr = 0.00m;
                // With no grid rows the method skips to the final "Nothing to save." message.
                if (grdvwJournal.RowCount > 0)
                {
                    // The grid's data source is expected to be a DataView. Any other source makes
                    // the cast throw, and the catch block reports it.
                    DataView dvSaveTrans = (DataView)grdvwJournal.DataSource;
                    DataTable dtTrans = null;
                    // an existing journal is loaded when a journal number is present
                    if (txtJournalNo.Text.Trim() != "")
                    {
                        objJNL.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsJournalChild, out dsJournalMain);
                    }
                    // user decideds to make template using the available entry
                    else
                    {
                        // AcceptChanges commits pending edits in the bound table before it is
                        // copied. The blank-to-zero fixes below are made on the copy, so the grid
                        // itself is not changed.
                        dvSaveTrans.Table.AcceptChanges();
                        if (dvSaveTrans != null)
                        {
                            dtTrans = dvSaveTrans.Table.Copy();
                        }
                        // i counts only rows that have an account code. It is used both for the
                        // line number in messages and to decide whether anything is left to save.
                        int i = 0;
                        if (dtTrans != null && dtTrans.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtTrans.Rows)
                            {
                                if (dr["A/C"].ToString().Trim() != "")
                                {
                                    i = i + 1;
                                    // A line is rejected when all four amount cells are filled and
                                    // both Debit and Credit are above zero. A second account line
                                    // with 10.00 debit and 5.00 credit shows the message for line
                                    // no 2.
                                    if (dr[strDebit].ToString().Trim() != "" && dr[strDrVAT].ToString().Trim() != "" && dr[strCredit].ToString().Trim() != "" && dr[strCrVAT].ToString().Trim() != "" && Convert.ToDecimal(dr[strDebit]) > 0 && Convert.ToDecimal(dr[strCredit]) > 0)
                                    {
                                        XtraMessageBox.Show("Debit and credit both should not be greater zero on line no " + i.ToString() + ".", GlobalVeriables.CompanyName);
                                        // Focus moves to row i - 1 and the fourth visible column,
                                        // and that cell's editor opens so the user can correct the
                                        // line. The save then stops.
                                        grdvwJournal.FocusedRowHandle = i - 1;
                                        grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[3];
                                        grdvwJournal.ShowEditor();
                                        return;
                                    }
                                    // Blank amount cells in the copy are set to "0.00" so the
                                    // decimal conversions in the totals and in the child-row
                                    // building below do not fail.
                                    if (dr[strDebit].ToString().Trim() == "")
                                    {
                                        dr[strDebit] = "0.00";
                                    }
                                    if (dr[strCredit].ToString().Trim() == "")
                                    {
                                        dr[strCredit] = "0.00";
                                    }
                                    if (dr[strDrVAT].ToString().Trim() == "")
                                    {
                                        dr[strDrVAT] = "0.00";
                                    }
                                    if (dr[strCrVAT].ToString().Trim() == "")
                                    {
                                        dr[strCrVAT] = "0.00";
                                    }
                                    // Each running total is rounded to two places after every
                                    // addition, midpoint away from zero.
                                    curTotDrAr = Math.Round((curTotDrAr + Convert.ToDecimal(dr[strDebit])), 2, MidpointRounding.AwayFromZero);
                                    curTotCrAr = Math.Round((curTotCrAr + Convert.ToDecimal(dr[strCredit])), 2, MidpointRounding.AwayFromZero);
                                    curDrVATAr = Math.Round((curDrVATAr + Convert.ToDecimal(dr[strDrVAT])), 2, MidpointRounding.AwayFromZero);
                                    curCrVATAr = Math.Round((curCrVATAr + Convert.ToDecimal(dr[strCrVAT])), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            // Rows exist but none has an account code, so there is nothing to
                            // store.
                            if (i == 0)
                            {
                                XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);
                            return;
                        }
                        // The header table always gets exactly one row, holding the trimmed
                        // description or an empty string.
                        AddJournalEntry objjrnlMain = new AddJournalEntry();
                        DataTable dtJournalMain = new DataTable();                
                        DataTable dtJournalChild = new DataTable();
                        dtJournalMain.Columns.Add("strNlJrnlDesc", typeof(string));
                        dtJournalMain.AcceptChanges();
                        if (txtDescription.Text.Trim() != "")
                        {
                            DataRow dr = dtJournalMain.NewRow();
                            dr[0] = txtDescription.Text.Trim();
                            dtJournalMain.Rows.Add(dr);
                        }
                        else
                        {
                            DataRow dr = dtJournalMain.NewRow();
                            dr[0] = "";
                            dtJournalMain.Rows.Add(dr);
                        }
                        // The line table stores every value as a string, including curDr and
                        // curCr. The three analysis part columns are filled from the combined
                        // analysis code below.
                        dtJournalChild.Columns.Add("strNLACCCode", typeof(string));
                        dtJournalChild.Columns.Add("strAnalCode", typeof(string));
                        dtJournalChild.Columns.Add("strAnal1Code", typeof(string));
                        dtJournalChild.Columns.Add("strAnal2Code", typeof(string));
                        dtJournalChild.Columns.Add("strAnal3Code", typeof(string));
                        dtJournalChild.Columns.Add("curDr", typeof(string));
                        dtJournalChild.Columns.Add("curCr", typeof(string));
                        dtJournalChild.Columns.Add("strVATCode", typeof(string));
                        dtJournalChild.Columns.Add("strFolioNo", typeof(string));
                        dtJournalChild.Columns.Add("strNarration", typeof(string));
                        dtJournalChild.AcceptChanges();
                        // The loop goes over the copied rows again. Only rows with an account code
                        // become template lines, in grid order.
                        foreach (DataRow dr in dtTrans.Rows)
                        {
                            if (dr["A/C"].ToString().Trim() != "")
                            {
                                // The three analysis parts start empty and stay empty when the
                                // analysis code is blank.
                                DataRow drChild = dtJournalChild.NewRow();
                                drChild[0] = dr["A/C"].ToString();
                                drChild[1] = dr["Analysis"].ToString();
                                drChild[2] = "";
                                drChild[3] = "";
                                drChild[4] = "";
                                // Get header information
                                DataSet dsHeaderInfo = objjrnlMain.GetJournalInfoToBind();
                                // Get AnalSize information
                                if (drChild[1].ToString() != "" && drChild[1].ToString() != null)
                                {
                                    // check analysis row length greater than or equal to anal code one size
                                    if (drChild[1].ToString().Length >= Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                    {
                                        // assign first part of anal code which is anal code one size equals to intNlAnalCode1Size
                                        drChild[2] = drChild[1].ToString().Substring(0, Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        //  Assign Analysis Code 1 string
                                        objjrnlMain.Anal1Code = drChild[1].ToString().Substring(0, Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        // The analysis code is split by the three sizes from the
                                        // header info, which is read again for each line. With
                                        // sizes 2, 3 and 4, "ABCDEFGHI" gives "AB", "CDE" and
                                        // "FGHI". "ABCDEF" gives "AB", "CDE" and the shorter
                                        // remainder "F". "ABC" gives "AB" and "C" with an empty
                                        // third part. "A", being shorter than the first size,
                                        // leaves all three parts empty.
                                        if (drChild[1].ToString().Length >= objjrnlMain.Anal1Code.Length + Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                        {
                                            drChild[3] = drChild[1].ToString().Substring(Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                            objjrnlMain.Anal2Code = drChild[1].ToString().Substring(Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                            if (drChild[1].ToString().Length >= objjrnlMain.Anal1Code.Length + objjrnlMain.Anal2Code.Length + Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                            {
                                                drChild[4] = drChild[1].ToString().Substring((Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                            }
                                            else
                                            {
                                                drChild[4] = drChild[1].ToString().Substring((Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                            }
                                        }
                                        else
                                        {
                                            drChild[3] = drChild[1].ToString().Substring(Convert.ToInt32(dsHeaderInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                            drChild[4] = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        drChild[2] = "";
                                        drChild[3] = "";
                                        drChild[4] = "";
                                    }
                                }
                                // These amounts come from the copy, whose blanks were already
                                // replaced with "0.00". A line on the payments or receipts VAT
                                // account holds its amount in the VAT column, as a loaded template
                                // shows it, so that amount is stored as its debit or credit.
                                drChild[5] = dr["A/C"].ToString() == dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString() ? (Convert.ToDecimal(dr[strDebit]) + Convert.ToDecimal(dr[strDrVAT])).ToString() : dr[strDebit].ToString();
                                // The credit side mirrors the debit side. A line on the receipts
                                // VAT account stores credit plus credit VAT, so 0.00 credit with
                                // 15.00 credit VAT is saved as 15.00. Other accounts store their
                                // credit cell text unchanged.
                                drChild[6] = dr["A/C"].ToString() == dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString() ? (Convert.ToDecimal(dr[strCredit]) + Convert.ToDecimal(dr[strCrVAT])).ToString() : dr[strCredit].ToString();
                                drChild[7] = dr["VATCode"].ToString();
                                drChild[8] = dr["Folio/Cheque"].ToString();
                                drChild[9] = dr["Description/Payee"].ToString();
                                dtJournalChild.Rows.Add(drChild);
                            }
                        }
                        dtJournalChild.AcceptChanges();                        
                        // The built tables become Table 0 of the two data sets. This gives the
                        // new-entry path the same shape the check below expects from the
                        // stored-journal path.
                        dsJournalMain.Tables.Add(dtJournalMain);
                        dsJournalChild.Tables.Add(dtJournalChild);
                        dsJournalMain.AcceptChanges();
                        dsJournalChild.AcceptChanges();
                    }
                    // The popup is only shown when both the header set and the line set have rows.
                    if (dsJournalMain.Tables[0].Rows.Count > 0 && dsJournalChild.Tables[0].Rows.Count > 0)
                    {
                        // The popup gets both data sets with isStoreJournal set to false before it
                        // is shown modally.
                        JournalReversalPopupForm frm = new JournalReversalPopupForm(dsJournalMain, dsJournalChild);
                        frm.isStoreJournal = false;
                        frm.ShowDialog();
                        // After the popup closes, the journal list is reloaded and copied, and the
                        // navigation binding is refreshed when the list is not empty, as in the
                        // reversal handler.
                        DataSet dsJournalList = objJNL.getJournalList();
                        // this data table is creared for buliding the bindingsource to be binded with the binging navigator
                        dtDocumentList = dsJournalList.Tables[0].Copy();
                        if (dtDocumentList.Rows.Count > 0)
                        {
                            Update_CurrencyManager();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Text Box Event
        //
        //Customer currency  text box text changed even triggered
        //
        private void txtCurrency_TextChanged(object sender, EventArgs e)
        {
        }
        //
        // This procedure checks the currency entered by the user and bulids the
        // foreign exchange strinf acordingly
        //
        public void setlblFC()
        {
            string query = string.Empty;
            DataSet ds = null;
            string strHostcur = string.Empty;
            string strTransactionCur = string.Empty;            
            string symbl = string.Empty;
            string symblTran  = string.Empty;
            string strConvMethod = string.Empty;
            // The label is only rebuilt in save mode, with the save button enabled and a non-blank
            // currency. Otherwise isForeignAcc and the label keep their previous state.
            if (btnSave.Text == "Save" && btnSave.Enabled==true && txtCurrency.Text.Trim()!="")
            {
            // The host currency comes from the form-level NL settings. If it is missing or blank,
            // strHostcur stays empty and the currency is treated as not foreign.
            if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
            {
                // get host currency code
                strHostcur = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
            }
            // check if the user has enter the curreny code
            if (txtCurrency.Text.Trim() != "")
            {
                strTransactionCur = txtCurrency.Text;
            }
            // if the host currency code and the entered currency code differ the account is foreign
            if (strTransactionCur != "" && strHostcur != "" && strTransactionCur != strHostcur)
            {
                isForeignAcc = true;
            }
            else
            {
                isForeignAcc = false;
            }
            // get currency symbol for the entered currency
            query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
            // The entered currency's symbol is read from tblCurrencyMaster with a parameterized
            // query. A missing row or a blank symbol leaves symblTran empty.
            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@CurCode", txtCurrency.Text));
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                {
                    symblTran = ds.Tables[0].Rows[0]["strCurSymbl"].ToString();
                }
            }
            // if its a foriegn currency build the label
            if (isForeignAcc)
            {
                // get currency symbol for the host currency
                query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                // For a foreign currency the host currency row supplies both the host symbol and
                // the conversion method. The method is "D", giving "/", any other non-blank value,
                // giving "*", or blank, giving no operator.
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@CurCode", strHostcur));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                    {
                        symbl = ds.Tables[0].Rows[0]["strCurSymbl"].ToString();
                    }
                    // get the conversion method for the host currency
                    if (ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "")
                    {
                        if (ds.Tables[0].Rows[0]["strConvMethod"].ToString() == "D")
                        {
                            strConvMethod = "/";
                        }
                        else
                        {
                            strConvMethod = "*";
                        }
                    }
                }
                // build the label for showing the host currency eg(GBP = USD / 1.0   )
                lblFCExchRate.Visible = true;
                // The label joins the host symbol, the transaction symbol, the operator and the
                // current rate box text. A host symbol £, transaction symbol $, method "D" and
                // rate 1.2500 give "( £ = $/1.2500 )".
                lblFCExchRate.Text = "( " + symbl + " = " + symblTran + strConvMethod + txtExchangeRate.Text + " )";
            }
            else
            {
                // For a non-foreign currency the label is hidden, but its old text is not cleared.
                lblFCExchRate.Visible = false;
            }
            }
        }
        /// <summary>
        /// This procedure is the leave event handler of the currency text box where the currency, in a journal entry is validated
        /// and retrived.
        /// </summary>
        private void txtCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                string query = string.Empty;
                DataSet dsCurrency = null;

                // The currency is only processed while the form is in save mode with the save
                // button enabled.
                if (btnSave.Text == "Save" && btnSave.Enabled == true)
                {
                    // if text box blank ask user to enter currency
                    if (txtCurrency.Text.Trim() != "")
                    {
                        // check whether the entered currency exist in the master table
                        query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                        // The currency row is looked up by the raw box text. A matching row with a
                        // non-blank last update rate drives the rest of this branch.
                        dsCurrency = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@CurCode", txtCurrency.Text));
                        // if it exist assign the last upadte rate to the exchange rate text box
                        if (dsCurrency != null && dsCurrency.Tables[0].Rows.Count > 0)
                        {
                            if (dsCurrency.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                            {
                                // The last update rate is copied into the exchange rate box. The
                                // grid is then rebuilt and its rows reset, using the same length
                                // and loadGridRows pairing as the template handler.
                                txtExchangeRate.Text = dsCurrency.Tables[0].Rows[0]["curLastUprate"].ToString().Trim();
                                // this procedure repopulate the grid
                                bindJournalGrid();
                                length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                                loadGridRows();
                                
                                // If a template is named, the template handler runs again, so the
                                // rebuilt grid is refilled with the template lines instead of
                                // staying empty. Focus then moves to the exchange rate box.
                                if (txtTemplate.Text.Trim() != "")
                                {
                                    txtTemplate_TextChanged(sender, e);
                                    txtExchangeRate.Focus();
                                }
                            }
                        }
                        else
                        {
                            // these case when the currency is created but does not exist we just 1 to the exchange rate by default
                            txtExchangeRate.Text = "1.0000";
                        }
                        // proceduer responsible for building foriegn exchange label
                        setlblFC();
                    }
                    else
                    {
                        // A blank currency only shows a message and returns focus to the box. No
                        // rate or label change happens.
                        XtraMessageBox.Show("Currency should be entered.", GlobalVeriables.CompanyName);
                        txtCurrency.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating currency.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This procedure checks whether the currency information enetred by the user exists
        /// in the master table or not if not genrates an error messsages
        /// </summary>
        private void txtCurrency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string textToBeSaved = "";
                // base edit for text box
                DevExpress.XtraEditors.TextEdit textBox = (DevExpress.XtraEditors.TextEdit)sender;
                if (textBox.Text != "")
                {
                    // The code is trimmed and upper-cased before it is checked, so " usd" is
                    // checked as "USD".
                    textToBeSaved = textBox.Text.Trim().ToUpper();

                    // check for currency existance
                    if (textBox.Name == "txtCurrency")
                    {
                        // When CheckCode returns false, cancelling the event keeps focus in the
                        // currency box. In WinForms, Leave fires before Validating, so the lookup
                        // in txtCurrency_Leave has already run by then.
                        if (!objCheck.CheckCode(textToBeSaved, "tblCurrencyMaster", "strCurCode", "Currency"))
                        {
                            e.Cancel = true;
                        }
                    }
                    
                }
            }
            catch (Exception)
            {
                // Exceptions here are rethrown to the caller and not shown as a message.
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Returns true only when the mouse is over the header of the given column and also inside
        /// the button rectangle that objMasterAcc works out from that header's bounds.
        /// </summary>
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            // The screen mouse position is converted to the grid control's client coordinates,
            // which the hit test and the header bounds are measured in.
            Point pt = grdJournal.PointToClient(System.Windows.Forms.Control.MousePosition);
            GridHitInfo hi = this.grdvwJournal.CalcHitInfo(pt);
            if (hi.InColumnPanel && hi.Column == col)
            {
                Rectangle r = objMasterAcc.GetColumnHeaderBounds(this.grdvwJournal, hi.Column);
                r = objMasterAcc.GetButtonBoundsByHeaderBounds(r);
                if (r.Contains(pt)) return true;
            }
            return false;
        }
        #region GridView Event
        /// <summary>
        /// This procedure gets the information about the current cell which has been left. This is
        /// used for the special case when the gris do not lose the focus and a double click evnet
        /// occurs before the focused cell is being changed.
        /// </summary>
        private void grdvwJournal_LostFocus(object sender, EventArgs e)
        {
            // The focused row handle is saved when the view loses focus. lastRowIndex then keeps
            // the row that was current before a click elsewhere changes focus.
            lastRowIndex = grdvwJournal.FocusedRowHandle;
        }
        /// <summary>
        /// Custom drawing the column headers in the analysis, vat code and account code
        /// </summary>
        private void grdvwJournal_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // The three header columns are passed to objMasterAcc for custom drawing only when
                // the form is not in edit mode. In edit mode the headers are drawn by the grid's
                // default painting.
                if (!IsEditMode)
                {
                    objMasterAcc.DrawColumnsHeader("A/C", grdJournal, grdvwJournal, e);
                    objMasterAcc.DrawColumnsHeader("Analysis", grdJournal, grdvwJournal, e);
                    objMasterAcc.DrawColumnsHeader("VATCode", grdJournal, grdvwJournal, e);
                }
            }
            catch (Exception)
            {
                // Drawing errors are rethrown as they are and not reported with a message.
                throw;
            }
        }
        #endregion
    }
}
