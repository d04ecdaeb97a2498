/*
 * Holds the Journal form's event handlers for loading a saved journal by number, reversing it,
 * taking an exchange rate from the currency master, numbering grid rows, refreshing the period
 * from the transaction date and filling the grid from a template. The journal loader and the
 * template loader build the same seven-column table and bind it to grdJournal. Each then calls
 * updateGridHeader, sets length from intTranRowCount and calls loadGridRows. Each then attaches
 * Debit and Credit sum summaries and fills r1, r2, CostDifference and lblDifference. These are
 * fields shared with the rest of the partial class, as are isForeignAcc, isPeriodic, isReversing,
 * StartPeriod and EndPeriod. The template loader runs only while btnSave reads "Save", and loading
 * a journal relabels it "Edit", so a loaded journal is not replaced by a template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

using DevExpress.LookAndFeel;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        #region Main Form
        /// <summary>
        /// Loads the journal whose number is typed in txtJournalNo into the grid and switches the
        /// form to view mode. Nothing happens when the text is empty, or when the header or line
        /// result sets have no rows. Any exception is rethrown after the finally block restores the
        /// cursor.
        /// </summary>
        private void txtJournalNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet dsNLOptions = null;
                string sqlCmd = string.Empty;
                string strHostCurCode = string.Empty;
                string strCurrencyCode = string.Empty;
                string strForeignCurCode = string.Empty;

                DataSet dsMirAcc = null;

                sqlCmd = "Select * from tblNlOptions";
                dsNLOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                if (dsNLOptions != null)
                {
                    if (dsNLOptions.Tables[0].Rows.Count > 0)
                    {
                        if (dsNLOptions.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            strHostCurCode = dsNLOptions.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                    }
                }

                if (txtJournalNo.Text != "")
                {
                    AddJournalEntry objEntry = new AddJournalEntry();
                    DataSet dsJournaHD = new DataSet();
                    DataSet dsJournalTrans = new DataSet();

                    // Convert.ToDecimal throws on non-numeric text, and the catch below rethrows
                    // it. getJournalDetails fills the line dataset first and the header dataset
                    // second.
                    objEntry.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsJournalTrans, out dsJournaHD);
                    if (dsJournaHD.Tables[0].Rows.Count > 0)
                    {
                        if (dsJournalTrans.Tables[0].Rows.Count > 0)
                        {
                            lblEntryDetails.Visible = true;
                            // The journal number is shown through Convert.ToInt32, so a stored
                            // value of 1234 appears as "Journal No :1234".
                            lblEntryDetails.Text = "Journal No :" + Convert.ToInt32(dsJournaHD.Tables[0].Rows[0]["curNLJrnlNo"]).ToString();
                            dateTrandate.Text = Convert.ToDateTime(dsJournaHD.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                            // The period is padded to two digits and joined to the year. For
                            // example, period 3 shows as "03/" followed by the year, and period 12
                            // shows as "12/" followed by the year.
                            txtPeriod.Text = dsJournaHD.Tables[0].Rows[0]["intTranPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsJournaHD.Tables[0].Rows[0]["intTranYear"].ToString().Trim();
                            // Currency code and exchange rate are taken from the first transaction
                            // line only. The codes on the other lines are not read.
                            txtCurrency.Text = dsJournalTrans.Tables[0].Rows[0]["strCurrencyCode"].ToString().Trim();
                            txtExchangeRate.Text = dsJournalTrans.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim();
                            txtDescription.Text = dsJournaHD.Tables[0].Rows[0]["strNLJrnlDesc"].ToString().Trim();

                            // The flag is reset first so that a blank currency never keeps the
                            // value from the previously loaded journal. For example, a host code
                            // of GBP and a line code of USD set it true. Equal codes, or a blank
                            // host code, leave it false.
                            isForeignAcc = false;
                            if (txtCurrency.Text.Trim() != "")
                            {
                                strForeignCurCode = txtCurrency.Text.Trim();
                                if (strHostCurCode.Trim() != "" && strForeignCurCode.Trim() != "" && strHostCurCode.Trim() != strForeignCurCode.Trim())
                                {
                                    isForeignAcc = true;
                                }
                                else
                                    isForeignAcc = false;
                            }

                            DataTable dtJournal = new DataTable();
                            dtJournal.Columns.Add("A/C", typeof(string));
                            dtJournal.Columns.Add("Analysis", typeof(string));
                            dtJournal.Columns.Add("Debit", typeof(decimal));
                            dtJournal.Columns.Add("Credit", typeof(decimal));
                            dtJournal.Columns.Add("Folio/Cheque", typeof(string));
                            dtJournal.Columns.Add("Description/Payee", typeof(string));
                            dtJournal.Columns.Add("Clear?", typeof(bool));
                            // Rows created with NewRow start with Clear? set to false unless a
                            // value is assigned.
                            dtJournal.Columns["Clear?"].DefaultValue = false;

                            foreach (DataRow dr in dsJournalTrans.Tables[0].Rows)
                            {
                                DataRow drNew = dtJournal.NewRow();
                                drNew["A/C"] = dr["strNLAccCode"].ToString().Trim();

                                if (drNew["A/C"].ToString().Trim() != "")
                                {
                                    // Looks for a mirror account. If tblAccountMaster has a row
                                    // for this code flagged fIsMirrorAcc = 1, its strMAccCode is
                                    // shown in the grid in place of the stored code.
                                    sqlCmd = "select strMAccCode from tblAccountMaster where strNLAccCode = @strNLAccCode and fIsMirrorAcc =1";
                                    dsMirAcc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd, new SqlParameter("@strNLAccCode", drNew["A/C"].ToString().Trim()));
                                }

                                // The replacement needs a returned row with a non-blank
                                // strMAccCode. Otherwise the stored account code stays.
                                if (dsMirAcc != null && dsMirAcc.Tables[0].Rows.Count > 0 && dsMirAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    drNew["A/C"] = dsMirAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim();
                                }

                                drNew["Analysis"] = dr["strAnalCode"].ToString().Trim();
                                // A foreign-currency journal shows the curFCDr and curFCCr
                                // amounts. A base-currency journal shows curDr and curCr.
                                if (isForeignAcc)
                                    drNew["Debit"] = Convert.ToDecimal(dr["curFCDr"]);
                                else
                                    drNew["Debit"] = Convert.ToDecimal(dr["curDr"]);

                                if (isForeignAcc)
                                    drNew["Credit"] = Convert.ToDecimal(dr["curFCCr"]);
                                else
                                    drNew["Credit"] = Convert.ToDecimal(dr["curCr"]);

                                drNew["Folio/Cheque"] = dr["strFolioNo"].ToString().Trim();
                                drNew["Description/Payee"] = dr["strNarration"].ToString().Trim();
                                // DBNull renders as an empty string, so a null FIsCleared shows as
                                // an unticked box.
                                drNew["Clear?"] = (dr["FIsCleared"].ToString() != "" && dr["FIsCleared"].ToString() != null ? Convert.ToBoolean(dr["FIsCleared"]) : false);
                                dtJournal.Rows.Add(drNew);
                            }
                            // AcceptChanges marks the built rows as Unchanged, so only edits made
                            // after binding count as changes on the table.
                            dtJournal.AcceptChanges();
                            // BeginUpdate and EndUpdate hold back repainting while the data source
                            // is swapped and PopulateColumns regenerates the columns from
                            // dtJournal.
                            grdJournal.BeginUpdate();
                            grdJournal.DataSource = dtJournal.DefaultView;
                            grdJournal.MainView.PopulateColumns();
                            grdJournal.EndUpdate();
                            // updateGridHeader and loadGridRows run only after the new columns
                            // exist. length comes from the first row of dsNLSettings, so that
                            // table needs a row here or the indexing throws.
                            updateGridHeader();

                            length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                            loadGridRows();

                            // The summaries are cleared before they are added, so loading several
                            // journals in turn does not stack duplicate totals. The "{0:0.00}"
                            // format shows two decimals.
                            DevExpress.XtraGrid.GridColumnSummaryItem sumDebit = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:0.00}");
                            DevExpress.XtraGrid.GridColumnSummaryItem sumCredit = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:0.00}");
                            grdvwJournal.Columns["Debit"].Summary.Clear();
                            grdvwJournal.Columns["Credit"].Summary.Clear();
                            grdvwJournal.Columns["Debit"].Summary.Add(sumDebit);
                            grdvwJournal.Columns["Credit"].Summary.Add(sumCredit);
                            lblDifference.Visible = true;

                            // This puts the form in view mode: the grid is read-only, Save is
                            // relabeled "Edit", Cancel and Delete Line are disabled, and Reversal
                            // and Report are enabled. Template and currency search are also
                            // disabled. The "Edit" label also stops txtTemplate_TextChanged from
                            // acting.
                            TraverseControls(this, false);
                            grdvwJournal.OptionsBehavior.Editable = false;
                            btnSave.Enabled = true;
                            btnSave.Text = "Edit";
                            btnCancel.Enabled = false;
                            btnDeleteLine.Enabled = false;
                            btnAdd.Enabled = true;

                            btnJournalReversal.Enabled = true;
                            btnSearchTemp.Enabled = false;
                            btnFindCurrency.Enabled = false;
                            btnJournalReport.Enabled = true;

                            // Debit and credit totals are rounded to two places away from zero, so
                            // a total of 10.005 becomes 10.01.
                            r1 = Math.Round(Convert.ToDecimal(sumDebit.SummaryValue), 2, MidpointRounding.AwayFromZero);
                            r2 = Math.Round(Convert.ToDecimal(sumCredit.SummaryValue), 2, MidpointRounding.AwayFromZero);

                            // CostDifference holds the unsigned gap. The label adds " Dr" when
                            // debits are larger, " Cr" when credits are larger, and no suffix when
                            // they are equal. For example, debits of 150 against credits of 100
                            // give a difference of 50 marked Dr.
                            CostDifference = Convert.ToDecimal(Math.Abs(r1 - r2));

                            if (r1 > r2)
                                lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs(r1 - r2)).ToString().Trim()).ToString() + " Dr";
                            else if (r2 > r1)
                                lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs(r1 - r2)).ToString().Trim()).ToString() + " Cr";
                            else
                                lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs(r1 - r2)).ToString().Trim()).ToString();

                            // Once a journal is shown, the number box is hidden and
                            // lblEntryDetails carries the number instead.
                            txtJournalNo.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is rethrown, and the finally block still restores the cursor.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When the grid gains focus on the A/C column over a real data row, the cell editor opens
        /// at once so typing goes straight into it. GetDataRow returns null for handles without a
        /// data row, and those are skipped.
        /// </summary>
        private void grdvwJournal_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwJournal.FocusedColumn.FieldName == "A/C" && grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle) != null)
                {
                    grdvwJournal.ShowEditor();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reverses the journal named in txtJournalNo. The header and lines are read again, the
        /// reversal is refused if any line is cleared, and otherwise the JournalReversal dialog
        /// opens with both datasets. Any error, including a non-numeric journal number, is shown as
        /// a message rather than rethrown.
        /// </summary>
        private void btnJournalReversal_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AddJournalEntry objEntry = new AddJournalEntry();
                DataSet dsJournaHD = new DataSet();
                DataSet dsJournalTrans = new DataSet();
                objEntry.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsJournalTrans, out dsJournaHD);
                if (dsJournaHD.Tables[0].Rows.Count > 0)
                {
                    if (dsJournalTrans.Tables[0].Rows.Count > 0)
                    {
                        bool HasCleared = false;
                        foreach (DataRow dr in dsJournalTrans.Tables[0].Rows)
                        {
                            // One cleared line is enough to block the reversal, so the loop stops
                            // at the first one it finds.
                            if (Convert.ToBoolean(dr["fIsCleared"]))//Check cleared status
                            {
                                HasCleared = true;
                                break;
                            }
                        }

                        if (HasCleared)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Journals with cleared items can not be reversed automatically.", GlobalVeriables.CompanyName);
                        }
                        else
                        {
                            JournalReversal objJournalReversal = new JournalReversal(dsJournaHD, dsJournalTrans);
                            objJournalReversal.ShowDialog();
                            // The journal list is reloaded after the dialog closes, whatever the
                            // dialog result, because ShowDialog's return value is not checked.
                            // Copy gives dtDocumentList a table of its own, apart from the
                            // returned dataset, and Update_CurrencyManager runs only when that
                            // list has rows.
                            DataSet dsDocumentList = objEntry.getJournalList();
                            dtDocumentList = dsDocumentList.Tables[0].Copy();
                            if (dtDocumentList.Rows.Count > 0)
                            {
                                Update_CurrencyManager();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating journal for reversal.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion Main Form

        #region Currency
        /// <summary>
        /// Runs when focus leaves the currency box. A blank code shows a message and returns focus
        /// to the box. A known code with a non-blank curLastUprate fills the rate and refreshes the
        /// header, the rows and the foreign-currency label. An unknown code sets the rate to
        /// 1.0000. A known code with a blank rate changes nothing.
        /// </summary>
        private void txtCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                string sqlCmd = string.Empty;
                DataSet dsCurrency = null;
                if (txtCurrency.Text.Trim() != "")
                {
                    sqlCmd = "select * from tblCurrencyMaster where strCurCode = @strCurCode";
                    // The untrimmed text is passed as the parameter, although the emptiness check
                    // above trims it.
                    dsCurrency = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd, new SqlParameter("@strCurCode", txtCurrency.Text));
                    if (dsCurrency != null && dsCurrency.Tables[0].Rows.Count > 0)
                    {
                        if (dsCurrency.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                        {
                            txtExchangeRate.Text = dsCurrency.Tables[0].Rows[0]["curLastUprate"].ToString().Trim();
                            updateGridHeader();

                            // length is read again from dsNLSettings before loadGridRows, as in
                            // the journal loader.
                            length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                            loadGridRows();

                            setlblFC();
                            if (txtTemplate.Text.Trim() != "")
                            {
                                // When a template is chosen, it is applied again so the grid is
                                // rebuilt from its lines after loadGridRows. This takes effect
                                // only while btnSave reads "Save", and focus then moves to the
                                // rate box.
                                txtTemplate_TextChanged(sender, e);
                                txtExchangeRate.Focus();
                            }
                        }
                    }
                    else
                    {
                        // An unknown code only resets the rate. The grid header, the rows and the
                        // label are not refreshed on this path.
                        txtExchangeRate.Text = "1.0000";
                    }
                }
                else
                {
                    // The method returns right after refocusing, so the currency box keeps focus
                    // until a code is entered.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Currency code should be enter.", GlobalVeriables.CompanyName);
                    txtCurrency.SelectAll();
                    txtCurrency.Focus();

                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion Currency

        #region Grid

        /// <summary>
        /// Shows one-based row numbers in the row indicator, so handle 0 displays "1". Negative
        /// handles, which DevExpress uses for the header, group rows and other special rows, keep
        /// their default text.
        /// </summary>
        private void grdvwJournal_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {                
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Grid

        /// <summary>
        /// Calls loadPeriodInfo only when the text parses as a date. Partly typed or invalid text
        /// is ignored, so no error appears while the date is being entered.
        /// </summary>
        private void dateTrandate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime transDate = new DateTime();
                if (DateTime.TryParse(dateTrandate.Text, out transDate))
                {
                    loadPeriodInfo();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading period.", GlobalVeriables.CompanyName);
            }
        }

        #region Template
        /// <summary>
        /// Opens the product search in template mode and puts the chosen template code into
        /// txtTemplate. Errors are shown as a message.
        /// </summary>
        private void btnSearchTemp_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The search form is switched into template mode through a static flag, and the
                // chosen code comes back in GlobalVeriables.dorrevikAttachmentCode. Both are reset
                // afterwards so that later searches start in their normal mode.
                SearchProduct.IsTemplateList = true;
                SearchProduct objSearchProduct = new SearchProduct();
                objSearchProduct.ShowDialog();
                // Only a non-blank code is applied. Setting txtTemplate.Text raises
                // txtTemplate_TextChanged, which loads the template lines before focus moves to
                // the date.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                    txtTemplate.Text = GlobalVeriables.dorrevikAttachmentCode;
                    
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    dateTrandate.Focus();
                    dateTrandate.SelectAll();
                }
                // searchItem is cleared as well, so no value from this search leaks into the next
                // one.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsTemplateList = false;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading template.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Fills the grid from the template whose code is in txtTemplate. It acts only while
        /// btnSave reads "Save", and both the master and the detail result sets from
        /// getTemplateDetails need rows. It sets the description from strTemplName, sets the
        /// periodic and reversing flags and the period range, and binds the same columns as a
        /// loaded journal.
        /// </summary>
        private void txtTemplate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (txtTemplate.Text.Trim() != "" && btnSave.Text == "Save")
                {
                    AddJournalEntry objJournalEntry = new AddJournalEntry();
                    DataSet dsMaster = new DataSet();
                    DataSet dsDetails = new DataSet();
                    string sqlCmd = string.Empty;

                    objJournalEntry.getTemplateDetails(txtTemplate.Text, out dsDetails, out dsMaster);

                    if (dsMaster != null && dsMaster.Tables[0].Rows.Count > 0 && dsDetails != null && dsDetails.Tables[0].Rows.Count > 0)
                    {

                        txtDescription.Text = dsMaster.Tables[0].Rows[0]["strTemplName"].ToString();

                        // A blank fIsPeriodic or fIsReversing counts as false. StartPeriod and
                        // EndPeriod are set only for periodic templates whose period and year are
                        // both non-blank. Otherwise they keep their earlier values.
                        if (dsMaster.Tables[0].Rows[0]["fIsPeriodic"].ToString().Trim() != "")
                        {
                            if (Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["fIsPeriodic"]))
                            {
                                isPeriodic = true;
                                if (dsMaster.Tables[0].Rows[0]["intStartPeriod"].ToString().Trim() != "" && dsMaster.Tables[0].Rows[0]["intStartYear"].ToString().Trim() != "")
                                {
                                    // Single-digit periods get a leading zero to match the
                                    // txtPeriod format. Period 4 becomes "04/" plus the year, and
                                    // period 11 becomes "11/" plus the year.
                                    if (Convert.ToInt32(dsMaster.Tables[0].Rows[0]["intStartPeriod"]) <= 9)
                                    {
                                        StartPeriod = "0" + dsMaster.Tables[0].Rows[0]["intStartPeriod"].ToString() + "/" + dsMaster.Tables[0].Rows[0]["intStartYear"].ToString();
                                    }
                                    else
                                    {
                                        StartPeriod = dsMaster.Tables[0].Rows[0]["intStartPeriod"].ToString() + "/" + dsMaster.Tables[0].Rows[0]["intStartYear"].ToString();
                                    }
                                }
                                if (dsMaster.Tables[0].Rows[0]["intEndPeriod"].ToString().Trim() != "" && dsMaster.Tables[0].Rows[0]["intEndYear"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(dsMaster.Tables[0].Rows[0]["intEndPeriod"]) <= 9)
                                    {
                                        EndPeriod = "0" + dsMaster.Tables[0].Rows[0]["intEndPeriod"].ToString() + "/" + dsMaster.Tables[0].Rows[0]["intEndYear"].ToString();
                                    }
                                    else
                                    {
                                        EndPeriod = dsMaster.Tables[0].Rows[0]["intEndPeriod"].ToString() + "/" + dsMaster.Tables[0].Rows[0]["intEndYear"].ToString();
                                    }
                                }
                            }
                            else
                                isPeriodic = false;
                        }
                        else
                            isPeriodic = false;

                        // isReversing is set on every successful load, so a non-reversing template
                        // clears a flag left by an earlier one.
                        if (dsMaster.Tables[0].Rows[0]["fIsReversing"].ToString().Trim() != "")
                        {
                            if (Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["fIsReversing"]))
                            {
                                isReversing = true;
                            }
                            else
                                isReversing = false;
                        }
                        else
                            isReversing = false;
                        DataTable dtJournal = new DataTable();
                        dtJournal.Columns.Add("A/C", typeof(string));
                        dtJournal.Columns.Add("Analysis", typeof(string));
                        dtJournal.Columns.Add("Debit", typeof(decimal));
                        dtJournal.Columns.Add("Credit", typeof(decimal));
                        dtJournal.Columns.Add("Folio/Cheque", typeof(string));
                        dtJournal.Columns.Add("Description/Payee", typeof(string));
                        dtJournal.Columns.Add("Clear?", typeof(bool));
                        dtJournal.Columns["Clear?"].DefaultValue = false;
                        dtJournal.AcceptChanges();

                        foreach (DataRow dr in dsDetails.Tables[0].Rows)
                        {
                            DataRow drNew = dtJournal.NewRow();
                            drNew["A/C"] = dr["strNLAccCode"].ToString().Trim();
                            drNew["Analysis"] = dr["strAnalCode"].ToString().Trim();
                            // DBNull renders as an empty string, so a missing amount falls back to
                            // "0.00". The decimal column converts that string when it is stored.
                            if (dr["curDr"].ToString() != null && dr["curDr"].ToString() != "")
                            {
                                drNew["Debit"] = Convert.ToDecimal(dr["curDr"]);
                            }
                            else
                                drNew["Debit"] = "0.00";

                            if (dr["curCr"].ToString() != null && dr["curCr"].ToString() != "")
                            {
                                drNew["Credit"] = Convert.ToDecimal(dr["curCr"]);
                            }
                            else
                                drNew["Credit"] = "0.00";
                            drNew["Folio/Cheque"] = dr["strFolioNo"].ToString().Trim();
                            drNew["Description/Payee"] = dr["strNarration"].ToString().Trim();
                            // Template lines always start uncleared, whatever the stored lines
                            // hold.
                            drNew["Clear?"] = false;
                            dtJournal.Rows.Add(drNew);
                        }
                        dtJournal.AcceptChanges();
                        grdJournal.BeginUpdate();
                        grdJournal.DataSource = dtJournal.DefaultView;
                        grdJournal.MainView.PopulateColumns();
                        grdJournal.EndUpdate();
                        // The same post-binding steps as the journal loader follow. Unlike that
                        // path, no buttons or edit options change here, so the form stays in entry
                        // mode.
                        updateGridHeader();

                        length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        loadGridRows();

                        DevExpress.XtraGrid.GridColumnSummaryItem sumDebit = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:0.00}");
                        DevExpress.XtraGrid.GridColumnSummaryItem sumCredit = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:0.00}");
                        grdvwJournal.Columns["Debit"].Summary.Clear();
                        grdvwJournal.Columns["Credit"].Summary.Clear();
                        grdvwJournal.Columns["Debit"].Summary.Add(sumDebit);
                        grdvwJournal.Columns["Credit"].Summary.Add(sumCredit);
                        lblDifference.Visible = true;


                        // Totals and difference are worked out as in the journal loader. For
                        // example, debits of 200 against credits of 200 give a zero difference
                        // with no Dr or Cr suffix.
                        r1 = Math.Round(Convert.ToDecimal(sumDebit.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        r2 = Math.Round(Convert.ToDecimal(sumCredit.SummaryValue), 2, MidpointRounding.AwayFromZero);

                        CostDifference = Convert.ToDecimal(Math.Abs(r1 - r2));

                        if (r1 > r2)
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs(r1 - r2)).ToString().Trim()).ToString() + " Dr";
                        else if (r2 > r1)
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs(r1 - r2)).ToString().Trim()).ToString() + " Cr";
                        else
                            lblDifference.Text = "Difference:  " + Convert.ToDecimal((Math.Abs(r1 - r2)).ToString().Trim()).ToString();


                    }

                    

                }
            }
            catch (Exception)
            {
                // Errors are shown as a message, and the finally block restores the cursor.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing template name.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion Template
        #endregion Events
    }
}
