/*
 * Collects options for a financial summary report, fills the summary table from them and shows the
 * result. Load prefills the period range from the getNLSettings row, enables only the analysis
 * rows with a positive code size and preloads the chosen columns. Searches open SearchProduct
 * modally and pass their mode and result through static flags and GlobalVeriables. OK stops at the
 * first failed check; otherwise it empties tblFinanceSummary and fills one column per selected
 * entry in one transaction, then fillDataToGrid shows rptgrdFinancialSummary. getProcessName and
 * CalcPeriodForThisYTD share the period fields and rewrite them column by column, so list order
 * affects the ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptFinancialSummaryOption : DevExpress.XtraEditors.XtraForm
    {
        #region define Objects

        /// <summary>
        /// The one instance through which this form calls getNLSettings, IsExist, getNLAccounts,
        /// getNLAnalysis and getFinSummTbl. Methods that need another instance of the same type
        /// create their own, as getProcessName does.
        /// </summary>
        NLAccountList NL = new NLAccountList();
        
        /// <summary>
        /// Holds the settings read in the Load handler. Everything reads the first row of table 0,
        /// using the columns intNoOfPeriods, intCrntYear, intNlAnalCodeNSize, strNlAnalDescN and
        /// strFinancialColumn1 to strFinancialColumn6. getProcessName and CalcPeriodForThisYTD
        /// index it directly, so the OK path depends on Load having filled it.
        /// </summary>
        DataSet dsNLOptions;
        /// <summary>
        /// Header text for each report column, indexed by column number minus one. It is rebuilt
        /// with six empty slots on every OK, so slots past the number of selected columns stay null
        /// when it is handed to the grid as colNameList.
        /// </summary>
        string[] colList;

        /// <summary>
        /// The "MM/YYYY" range of the column being built. These two strings are only reassigned,
        /// never reset, so their values carry over from one column to the next and from one OK
        /// click to the next.
        /// </summary>
        string strFromPeriodNo = ""; 
        string strToPeriodNo = "";
        /// <summary>
        /// Integer forms of the period range. getProcessName parses them again from the period
        /// boxes at the start of each column, and then the switch and CalcPeriodForThisYTD
        /// overwrite them.
        /// </summary>
        int intfromPeriod, inttoPeriod, intYearNo;

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls. The settings are read in the Load handler, so code that needs
        /// dsNLOptions cannot run before the form has loaded.
        /// </summary>
        public rptFinancialSummaryOption()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Form load Event
        /// <summary>
        /// Prepares the form from the stored settings. Any exception ends in one generic message,
        /// and the form stays open with whatever had been set before the failure.
        /// </summary>
        private void rptFinancialSummaryOption_Load(object sender, EventArgs e)
        {
            // Cursor.Current changes the cursor only until the next message loop pass. It covers
            // the settings read and is restored in the finally block.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // If this returns null or an empty table, the period boxes keep their empty
                // designer values and all analysis rows keep the enabled state the designer gave
                // them.
                dsNLOptions = NL.getNLSettings();

                if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0)
                {
                    // Period defaults need both intNoOfPeriods and intCrntYear to be non-blank.
                    // With 12 periods and a current year Y, the boxes become "01/Y" and "12/Y". If
                    // either value is blank, the boxes are left as they are.
                    if (dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "" && dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString() != null && dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString().Trim() != "")
                    {
                        // A period count of zero clears both boxes, so OK will stop with "Period
                        // should be entered!" until the user types a range.
                        if (Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]) != 0)
                        {
                            txtPeriodFrom.Text = "01/" + dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString();
                            // The period count is written as stored, so a count of 9 gives "9/Y".
                            // txtPeriodTo_Leave pads it to "09/Y" only if focus passes through the
                            // box.
                            txtPeriodTo.Text = dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString() + "/" + dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString();
                        }
                        else
                        {
                            txtPeriodFrom.Text = "";
                            txtPeriodTo.Text = "";
                        }
                    }
                    // An analysis row takes part only when its code size is non-blank and
                    // positive. btnOk_Click tests txtLocalAnalysisN.Enabled, and fillDataToGrid
                    // tests cmbLocalAnalysisN.Enabled, to decide whether the row counts. A blank
                    // description keeps the designer label, for example "Local Analysis1".
                    if (dsNLOptions.Tables[0].Rows[0]["intNlAnalCode1Size"].ToString().Trim() != "" && Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNlAnalCode1Size"]) > 0)
                    {
                        if (dsNLOptions.Tables[0].Rows[0]["strNlAnalDesc1"].ToString().Trim() != "")
                        {
                            lblLocalAnalysis1.Text = dsNLOptions.Tables[0].Rows[0]["strNlAnalDesc1"].ToString().Trim(); ;
                        }
                        lblLocalAnalysis1.Enabled = true;
                        txtLocalAnalysis1.Enabled = true;
                        btnSearchLocalAnal1.Enabled = true;
                        lblToA1.Enabled = true;
                        txtLocalAnalysisTo1.Enabled = true;
                        btnFindLocalAnalysisTo1.Enabled = true;
                    
                        cmbLocalAnalysis1.Enabled = true;
                    }
                    else
                    {
                        lblLocalAnalysis1.Enabled = false;
                        txtLocalAnalysis1.Enabled = false;
                        btnSearchLocalAnal1.Enabled = false;
                        lblToA1.Enabled = false;
                        txtLocalAnalysisTo1.Enabled = false;
                        btnFindLocalAnalysisTo1.Enabled = false;
                  
                        cmbLocalAnalysis1.Enabled = false;
                    }

                    // Same rule for the second analysis row, using intNlAnalCode2Size and
                    // strNlAnalDesc2.
                    if (dsNLOptions.Tables[0].Rows[0]["intNlAnalCode2Size"].ToString().Trim() != "" && Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNlAnalCode2Size"]) > 0)
                    {
                        if (dsNLOptions.Tables[0].Rows[0]["strNlAnalDesc2"].ToString().Trim() != "")
                        {
                            lblLocalAnalysis2.Text = dsNLOptions.Tables[0].Rows[0]["strNlAnalDesc2"].ToString().Trim(); ;
                        }
                        lblLocalAnalysis2.Enabled = true;
                        txtLocalAnalysis2.Enabled = true;
                        btnSearchLocalAnal2.Enabled = true;
                        lblToA2.Enabled = true;
                        txtLocalAnalysisTo2.Enabled = true;
                        btnFindLocalAnalysisTo2.Enabled = true;
                       
                        cmbLocalAnalysis2.Enabled = true;
                    }
                    else
                    {
                        lblLocalAnalysis2.Enabled = false;
                        txtLocalAnalysis2.Enabled = false;
                        btnSearchLocalAnal2.Enabled = false;
                        lblToA2.Enabled = false;
                        txtLocalAnalysisTo2.Enabled = false;
                        btnFindLocalAnalysisTo2.Enabled = false;
                      
                        cmbLocalAnalysis2.Enabled = false;
                    }
                    // Same rule for the third analysis row. Its To search passes no next field, so
                    // focus stays in place after a pick.
                    if (dsNLOptions.Tables[0].Rows[0]["intNlAnalCode3Size"].ToString().Trim() != "" && Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNlAnalCode3Size"]) > 0)
                    {
                        if (dsNLOptions.Tables[0].Rows[0]["strNlAnalDesc3"].ToString().Trim() != "")
                        {
                            lblLocalAnalysis3.Text = dsNLOptions.Tables[0].Rows[0]["strNlAnalDesc3"].ToString().Trim(); ;
                        }
                        lblLocalAnalysis3.Enabled = true;
                        txtLocalAnalysis3.Enabled = true;
                        btnSearchLocalAnal3.Enabled = true;
                        lblToA3.Enabled = true;
                        txtLocalAnalysisTo3.Enabled = true;
                        btnFindLocalAnalysisTo3.Enabled = true;
                    
                        cmbLocalAnalysis3.Enabled = true;
                    }
                    else
                    {
                        lblLocalAnalysis3.Enabled = false;
                        txtLocalAnalysis3.Enabled = false;
                        btnSearchLocalAnal3.Enabled = false;
                        lblToA3.Enabled = false;
                        txtLocalAnalysisTo3.Enabled = false;
                        btnFindLocalAnalysisTo3.Enabled = false;
                       
                        cmbLocalAnalysis3.Enabled = false;
                    }
                }
                // Runs after the enable flags are set. It preloads the columns saved in the
                // settings into the selected list.
                addsummColFields();
            }
            catch (Exception)
            {
                // The caption is the company name from GlobalVeriables. The message text is the
                // same for every cause of failure.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                
            }
        }
        #endregion

        #region Select Columns In Grid
        /// <summary>
        /// Copies the non-empty strFinancialColumn1 to strFinancialColumn6 values into the selected
        /// list in their stored order, skipping blanks without leaving gaps. For example, with only
        /// columns 1 and 3 set, the list gets two entries and they become report columns 1 and 2.
        /// </summary>
        private void addsummColFields()
        {
            try
            {
                // The bounds 1 to 6 match the six column slots in colList and in the grid table.
                for (int i = 1; i < 7; i++)
                {
                    if (dsNLOptions.Tables[0].Rows[0]["strFinancialColumn" + i.ToString()].ToString() != "")
                    {
                        listBoxSelected.Items.Add(dsNLOptions.Tables[0].Rows[0]["strFinancialColumn" + i.ToString()].ToString());
                    }
                }

            }
            catch (Exception)
            {
                // Rethrown so that the Load handler's catch shows its message.
                throw;
            }
        }
        #endregion

        #region Nominal Level Search Event
        /// <summary>
        /// Fills the From account box from the search dialog. Afterwards it clears the shared
        /// globals and the account flag, so the next search, from any form, starts with no leftover
        /// code.
        /// </summary>
        private void btnNominalAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static mode flag must be set before ShowDialog. The chosen code comes back
                // through GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.IsNLAccount = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                // ShowDialog blocks until the search closes, so the globals below are read only
                // after the user picks a code or closes the dialog.
                frmSearchProduct.ShowDialog();
                // A blank result, as after closing the search without a pick, leaves the From box
                // unchanged and does not move focus.
                if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtNominalAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Focus moves on to the To box so the user can keep going through the range.
                    txtNominalAccTo.Focus();
                }
                // Reset even when nothing was chosen, so a later search does not see this code or
                // stay in account mode.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the From search. After a pick, focus moves to the first analysis From box
        /// instead.
        /// </summary>
        private void btnNominalAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtNominalAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // In WinForms, Focus on a disabled control has no effect, so if analysis 1 is
                    // switched off, focus stays where it was.
                    txtLocalAnalysis1.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Analysis 1 Search Event
        /// <summary>
        /// Searches analysis list 1 for the From box. After a pick, focus goes to the matching To
        /// box. Errors from setAnalysisCode end up in this catch.
        /// </summary>
        private void btnSearchLocalAnal1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(1, txtLocalAnalysis1, txtLocalAnalysisTo1);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-1.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Searches analysis list 1 again, this time for the To box. After a pick, focus goes on to
        /// the analysis 2 From box.
        /// </summary>
        private void btnFindLocalAnalysisTo1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(1, txtLocalAnalysisTo1, txtLocalAnalysis2);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-1.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Analysis 2 Search Event
        /// <summary>
        /// Analysis 2 From search. After a pick, focus goes to the analysis 2 To box.
        /// </summary>
        private void btnSearchLocalAnal2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(2, txtLocalAnalysis2, txtLocalAnalysisTo2);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-2.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Analysis 2 To search. After a pick, focus goes on to the analysis 3 From box.
        /// </summary>
        private void btnFindLocalAnalysisTo2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(2, txtLocalAnalysisTo2, txtLocalAnalysis3);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-2.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Analysis 3 Search Event
        /// <summary>
        /// Analysis 3 From search. After a pick, focus goes to the analysis 3 To box.
        /// </summary>
        private void btnSearchLocalAnal3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(3, txtLocalAnalysis3, txtLocalAnalysisTo3);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-3.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnFindLocalAnalysisTo3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // There is no field after the last To box, so null is passed and setAnalysisCode
                // skips the focus step.
                setAnalysisCode(3, txtLocalAnalysisTo3, null);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-3.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Search call
        /// <summary>
        /// Shared by the six analysis searches. It sets IsNLAnal and NLAnalNo on SearchProduct
        /// before ShowDialog, copies a non-empty dorrevikAttachmentCode into txtAnalCode, and moves
        /// focus to txtFocusField when one is given. Afterwards it clears searchItem and
        /// dorrevikAttachmentCode and turns the analysis flag off.
        /// </summary>
        public void setAnalysisCode(int NLAnalysisNo, DevExpress.XtraEditors.TextEdit txtAnalCode, DevExpress.XtraEditors.TextEdit txtFocusField)
        {
            try
            {
                SearchProduct frmSearchProduct = new SearchProduct();
                SearchProduct.IsNLAnal = true;
                // The handlers pass 1, 2 or 3 here to match the row whose button was pressed.
                SearchProduct.NLAnalNo = NLAnalysisNo;
                frmSearchProduct.ShowDialog();
                // The comparison is with the untrimmed string. An empty result means no code was
                // chosen, and the target box is left as it was.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtAnalCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                    if (txtFocusField != null)
                    {
                        txtFocusField.Focus();
                    }
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Resetting the flag keeps the next SearchProduct opened elsewhere from starting
                // in analysis mode.
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                // Exceptions pass up to the button handler, which shows the analysis-specific
                // message.
                throw ex;
            }
        }
        #endregion

        #region Update PhysicalCount ListBox
        private void UpdateRemainingList(DataTable dtNew)
        {
            listBoxRemaining.Items.Clear();
            listBoxRemaining.DataSource = dtNew;
        }

        private void UpdateSelectedList(DataTable dtNew)
        {
            listBoxSelected.Items.Clear();
            listBoxSelected.DataSource = dtNew;
        }
        #endregion

        #region btnAddItem
        /// <summary>
        /// Copies the highlighted available column to the end of the selected list. The available
        /// list is not changed, so an entry can be added again after it has been removed.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing highlighted, SelectedItem is null, so this call throws and the
                // catch shows the generic add message.
                string itemName = listBoxRemaining.SelectedItem.ToString();

                // The limit of six matches the six colList slots and the columns Col1 to Col6 in
                // the grid table. A seventh add shows the limit message instead.
                if (listBoxSelected.Items.Count < 6)
                {
                    // Duplicates are ignored without a message, because Contains compares the
                    // column names as strings.
                    if (itemName != "" && !listBoxSelected.Items.Contains(itemName))
                        listBoxSelected.Items.Add(itemName);
                }
                else
                { DevExpress.XtraEditors.XtraMessageBox.Show("Maximum six columns can be specified.", "" + GlobalVeriables.CompanyName); }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding account to the list.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region btnAddAll
        /// <summary>
        /// Replaces the selection with the first six available entries in designer order: This
        /// Period Actual, This Period Budget, Variance, This YTD Actual, This YTD Budget and Last
        /// Period Actual. Variance lands at index 2, after two other columns, so this set passes
        /// the Variance rule in btnOk_Click.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxSelected.Items.Clear();
                // The fixed count of six needs at least six entries in the available list. The
                // designer gives it fourteen.
                for (int i = 0; i < 6; i++)
                {
                    if (listBoxRemaining.Items[i].ToString() != "")
                    {
                        listBoxSelected.Items.Add(listBoxRemaining.Items[i].ToString());
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding account to the list.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region btnRemove
        /// <summary>
        /// Removes the highlighted selected entry by value. An empty list is skipped. A non-empty
        /// list with nothing highlighted reaches the catch through a null SelectedItem.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBoxSelected.Items.Count > 0)
                {
                    string itemName = listBoxSelected.SelectedItem.ToString();

                    if (itemName != "")
                        listBoxSelected.Items.Remove(itemName);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while removing account from the list.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region btnRemoveAll
        /// <summary>
        /// Empties the selection. OK with no columns still runs the checks and the delete, but no
        /// column is filled.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxSelected.Items.Clear();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while removing account from the list.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Normal Account Leave Event
        /// <summary>
        /// Checks a typed From account against tblAccountMaster with an exact match on
        /// strNLAccCode. A missing code clears the box and reopens the account search. Single
        /// quotes are doubled so the text stays a single SQL string literal; the designer mask
        /// already refuses quote characters.
        /// </summary>
        private void txtNominalAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNominalAccFrom.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblAccountMaster where strNLAccCode='" + txtNominalAccFrom.Text.Replace("'", "''") + "'";

                    // IsExist is given the whole query text. A false result is treated as "no such
                    // account".
                    if (!NL.IsExist(sqry))
                    {
                        // The box is cleared before the search opens, so closing the search
                        // without a pick leaves it empty rather than holding the rejected code.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account not exist.", "" + GlobalVeriables.CompanyName); txtNominalAccFrom.Text = ""; btnNominalAccFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", "" + GlobalVeriables.CompanyName);
            }
           
        }

        /// <summary>
        /// The same check for the To account. A rejected code reopens the To search.
        /// </summary>
        private void txtNominalAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNominalAccTo.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblAccountMaster where strNLAccCode='" + txtNominalAccTo.Text.Replace("'", "''") + "'";

                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account not exist.", "" + GlobalVeriables.CompanyName); txtNominalAccTo.Text = ""; btnNominalAccTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", "" + GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Analysis 1 Leave Event
        /// <summary>
        /// Checks a typed analysis 1 From code against strAnal1Code in tblNlAnalysisMaster. An
        /// unknown code clears the box and opens the analysis 1 search.
        /// </summary>
        private void txtLocalAnalysis1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLocalAnalysis1.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblNlAnalysisMaster where strAnal1Code='" + txtLocalAnalysis1.Text.Replace("'", "''") + "'";

                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code not exist.", "" + GlobalVeriables.CompanyName); txtLocalAnalysis1.Text = "";
                        btnSearchLocalAnal1_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", "" + GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The same check for the analysis 1 To box. A rejected code reopens the To search, which
        /// then moves focus to the analysis 2 From box.
        /// </summary>
        private void txtLocalAnalysisTo1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLocalAnalysisTo1.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblNlAnalysisMaster where strAnal1Code='" + txtLocalAnalysisTo1.Text.Replace("'", "''") + "'";
                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code not exist.", "" + GlobalVeriables.CompanyName); txtLocalAnalysisTo1.Text = "";
                        btnFindLocalAnalysisTo1_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", "" + GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Analysis 2 Leave Event
        /// <summary>
        /// Analysis 2 From check against strAnal2Code.
        /// </summary>
        private void txtLocalAnalysis2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLocalAnalysis2.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblNlAnalysisMaster where strAnal2Code='" + txtLocalAnalysis2.Text.Replace("'", "''") + "'";

                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code not exist.", "" + GlobalVeriables.CompanyName); txtLocalAnalysis2.Text = "";
                        btnSearchLocalAnal2_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", "" + GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Analysis 2 To check against strAnal2Code.
        /// </summary>
        private void txtLocalAnalysisTo2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLocalAnalysisTo2.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblNlAnalysisMaster where strAnal2Code='" + txtLocalAnalysisTo2.Text.Replace("'", "''") + "'";

                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code not exist.", "" + GlobalVeriables.CompanyName); txtLocalAnalysisTo2.Text = "";
                        btnFindLocalAnalysisTo2_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", "" + GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Analysis 3 Leave Event
        /// <summary>
        /// Analysis 3 From check against strAnal3Code.
        /// </summary>
        private void txtLocalAnalysis3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLocalAnalysis3.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblNlAnalysisMaster where strAnal3Code='" + txtLocalAnalysis3.Text.Replace("'", "''") + "'";

                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code not exist.", "" + GlobalVeriables.CompanyName); txtLocalAnalysis3.Text = "";
                        btnSearchLocalAnal3_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", "" + GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Analysis 3 To check against strAnal3Code. Its search passes no follow-on field.
        /// </summary>
        private void txtLocalAnalysisTo3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtLocalAnalysisTo3.Text.Trim() != "")
                {
                    string sqry = "";
                    sqry = "Select * from tblNlAnalysisMaster where strAnal3Code='" + txtLocalAnalysisTo3.Text.Replace("'", "''") + "'";
                    if (!NL.IsExist(sqry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Code not exist.", "" + GlobalVeriables.CompanyName); txtLocalAnalysisTo3.Text = ""; btnFindLocalAnalysisTo3_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", "" + GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Key Down Events
        /// <summary>
        /// F7 in any code box runs the same handler as the search button next to it, including the
        /// wait cursor and the error message. Other keys pass through unchanged.
        /// </summary>
        private void txtNominalAccFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnNominalAccFrom_Click(sender, e);
        }

        private void txtNominalAccTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnNominalAccTo_Click(sender, e);
        }

        private void txtLocalAnalysis1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnSearchLocalAnal1_Click(sender, e);
        }

        /// <summary>
        /// F7 in the analysis 1 To box opens the same search as its button.
        /// </summary>
        private void txtLocalAnalysisTo1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnFindLocalAnalysisTo1_Click(sender, e);
        }

        private void txtLocalAnalysis2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnSearchLocalAnal2_Click(sender, e);
        }

        private void txtLocalAnalysisTo2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnFindLocalAnalysisTo2_Click(sender, e);
        }

        private void txtLocalAnalysis3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnSearchLocalAnal3_Click(sender, e);
        }

        /// <summary>
        /// F7 in the last To box searches analysis 3 and leaves focus in place.
        /// </summary>
        private void txtLocalAnalysisTo3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnFindLocalAnalysisTo3_Click(sender, e);
        }
        #endregion

        #region Validate Range
        /// <summary>
        /// Returns true when at least one row of tblAccountMaster (fIsAccount) or
        /// tblNLAnalysisMaster has strAnalCode between the two codes. A From code above the To code
        /// matches nothing in SQL BETWEEN, so the range is reported invalid. The codes are compared
        /// as text under the database collation, so for example '2' sorts after '100'.
        /// </summary>
        public bool validate_Range(string strFromAnalCode, string strToAnalCode, string strAnalCode, bool fIsAccount)
        {
            try
            {
                bool success = true;

                NLReportQueries nrb = new NLReportQueries();
                string sqry = string.Empty;
                if (fIsAccount)
                {
                    // strAnalCode is inserted as a column name without quotes, so callers pass
                    // fixed column names. Only the two bound values are quoted.
                    sqry = "Select * from tblAccountMaster where " + strAnalCode + " between '" + strFromAnalCode.Replace("'", "''") + "' and '" + strToAnalCode.Replace("'", "''") + "'";
                }
                else
                {
                    sqry = "Select * from tblNLAnalysisMaster where " + strAnalCode + " between '" + strFromAnalCode.Replace("'", "''") + "' and '" + strToAnalCode.Replace("'", "''") + "'";
                }
                // IsExist is asked whether the query returns any row. An empty result turns
                // success to false.
                if (!nrb.IsExist(sqry))
                {
                    success = false;
                }
                return success;
            }
            catch (Exception ex)
            {
                // Exceptions go back to btnOk_Click's catch, which shows its generic message.
                throw ex;
            }
        }
        #endregion

        #region Check level sequence
        /// <summary>
        /// Returns true when the grouping levels are not logical, which is the opposite of its
        /// name's sense: either a non-zero level is used twice, or the used levels leave a gap
        /// below the highest. Examples: nominal 1, analyses 2,0,0 gives false; 1,1,0,0 gives true
        /// (duplicate); 1,3,0,0 gives true (level 2 missing); 2,0,0,0 gives true (level 1 missing).
        /// </summary>
        public bool checkLevelSequence()
        {
            try
            {
                // Index 0 holds the nominal level (1 to 4). Indexes 1 to 3 hold the analysis
                // levels (0 to 4), where 0 means not grouped. Disabled analysis combos still
                // count, usually with their default of 0.
                int[] _levelSeq = new int[4];
                bool success = false;
                _levelSeq[0] = Convert.ToInt32(cmbNominalAcc.SelectedItem.ToString());
                _levelSeq[1] = Convert.ToInt32(cmbLocalAnalysis1.SelectedItem.ToString());
                _levelSeq[2] = Convert.ToInt32(cmbLocalAnalysis2.SelectedItem.ToString());
                _levelSeq[3] = Convert.ToInt32(cmbLocalAnalysis3.SelectedItem.ToString());

                //to chek duplicates
                for (int i = 0; i < 4; i++)
                {
                    // The count starts at 1 for the element itself. Zero levels are skipped, so
                    // several unused analyses are not counted as duplicates.
                    int count = 1;
                    for (int j = i + 1; j < 4; j++)
                    {
                        if (_levelSeq[i] > 0 && _levelSeq[i] == _levelSeq[j])
                        {
                            count = count + 1;
                        }
                    }
                    if (count > 1)
                    {
                        success = true;
                        break;
                    }
                }
                // The gap check runs only when no duplicate was found.
                if (success == false)
                {
                    //to check for correct sequence
                    int max = _levelSeq.Max();
                    // The nominal level is at least 1, so max is at least 1. A max of 1 means only
                    // level 1 is used and there is nothing to check.
                    if (max != 1)
                    {
                        // Every level from 1 up to max minus 1 must appear at least once. With
                        // levels 1 and 3, k = 2 finds no match and the sequence is rejected.
                        for (int k = 1; k < max; k++)
                        {
                            int count = 0;
                            for (int l = 0; l < 4; l++)
                            {
                                if (_levelSeq[l] == k)
                                {
                                    count = count + 1;
                                }
                            }
                            if (count == 0)
                            {
                                success = true;break;
                            }
                        }
                    }
                }
                return success;
            }

            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region btnOK
        /// <summary>
        /// Runs the checks in this order: level sequence, Variance position, period presence and
        /// order, account range, analysis ranges. Each failure shows a message and returns before
        /// anything is written. Only after all checks pass is the summary table rebuilt and the
        /// grid shown.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                string sqry = string.Empty;
                #region Level sequence validation
                // A true result means the levels are illogical.
                if (checkLevelSequence())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Level sequence is not logical.", "" + GlobalVeriables.CompanyName);
                    return;
                }

                // The rule uses the first occurrence of each name. Variance is rejected at index 0
                // or 1. It is also rejected when a Blank Column comes before it by fewer than
                // three places. For example, Actual, Blank Column, Budget, Variance is rejected (3
                // − 1 = 2), while Blank Column, Actual, Budget, Variance passes (3 − 0 = 3).
                string blank = "Variance";
                string blank1 = "Blank Column";
                if (listBoxSelected.Items.Contains(blank))
                {
                    if (listBoxSelected.Items.IndexOf(blank) < 2 || (listBoxSelected.Items.Contains(blank1) && listBoxSelected.Items.IndexOf(blank1) < listBoxSelected.Items.IndexOf(blank) && (listBoxSelected.Items.IndexOf(blank) - listBoxSelected.Items.IndexOf(blank1)) < 3))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Variance column should be preceded by atleast two non-blank columns.", "" + GlobalVeriables.CompanyName);
                        return;
                    }
                }
                #endregion

                #region Validation for data selection

                StockProperties fsp = new StockProperties();
                string strTemp = string.Empty;

                int intTempFromMonth = 0;
                int intTempFromYear = 0;
                int intTempToMonth = 0;
                int intTempToYear = 0;

                #region Check Periods
                // Both boxes must be filled. The Leave handlers usually have already turned the
                // text into the MM/YYYY form used below.
                if (txtPeriodFrom.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Period should be entered!", "" + GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus(); return;
                }

                if (txtPeriodTo.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Period should be entered!", "" + GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus(); return;
                }

                if (txtPeriodFrom.Text == "" || txtPeriodTo.Text == "")
                {
                    if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0 && dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "" && dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString() != null && dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString().Trim() != "")
                    {
                        if (Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]) != 0)
                        {
                            if (txtPeriodFrom.Text == "")
                            {
                                txtPeriodFrom.Text = "01/" + dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                            if (txtPeriodTo.Text == "")
                            {
                                txtPeriodTo.Text = dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString() + "/" + dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                        }
                        else
                        {
                            txtPeriodFrom.Text = "01/2016";
                            txtPeriodTo.Text = "12/2016";
                        }
                    }
                }

                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodTo.Text.Trim() != "")
                {
                    strTemp = txtPeriodFrom.Text;
                    if (txtPeriodFrom.Text.Trim() != "")
                    {
                        // Splitting on '/' gives month then year. With "04/Y" and "02/Y", the
                        // same-year branch below rejects the range.
                        string[] arr = txtPeriodFrom.Text.Split('/');
                        intTempFromMonth = Convert.ToInt32(arr[0]);
                        intTempFromYear = Convert.ToInt32(arr[1]);
                    }

                    strTemp = txtPeriodTo.Text;
                    if (txtPeriodTo.Text.Trim() != "")
                    {
                        string[] arr = txtPeriodTo.Text.Split('/');
                        intTempToMonth = Convert.ToInt32(arr[0]);
                        intTempToYear = Convert.ToInt32(arr[1]);
                    }

                    // Years are compared first. 11/Y to 02/(Y+1) passes, 05/Y to 03/Y fails, and
                    // 01/(Y+1) to 12/Y fails on the year test below.
                    if ((intTempFromYear == intTempToYear) && (intTempFromMonth > intTempToMonth))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", "" + GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        txtPeriodFrom.SelectAll();
                        return;
                    }
                    else if (intTempFromYear > intTempToYear)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", "" + GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        txtPeriodFrom.SelectAll();
                        return;
                    }

                }
                #endregion

                DataSet rDataset = null;

                // The account list is read before the range check. It is used afterwards to fill
                // any blank end of the range.
                rDataset = NL.getNLAccounts();
                // The range is checked only when both ends are filled. A range with one blank end
                // gets that end filled from the list below without being checked.
                if (txtNominalAccFrom.Text.Trim() != "" && txtNominalAccTo.Text.Trim() != "" && !validate_Range(txtNominalAccFrom.Text, txtNominalAccTo.Text, "strNlAccCode", true))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nominal account range is invalid.", "" + GlobalVeriables.CompanyName);
                    txtNominalAccFrom.Focus();
                    txtNominalAccFrom.SelectAll();
                    return;
                }
                // A blank From takes the Code of the first row returned, and a blank To takes the
                // Code of the last row. Leaving both blank therefore covers the whole list in the
                // order it comes back.
                if (txtNominalAccFrom.Text.Trim() == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[0]["Code"].ToString().Trim() != "")
                {
                    txtNominalAccFrom.Text = rDataset.Tables[0].Rows[0]["Code"].ToString().Trim();
                }
                if (txtNominalAccTo.Text.Trim() == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["Code"].ToString().Trim() != "")
                {
                    txtNominalAccTo.Text = rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["Code"].ToString().Trim();
                }
                //Analysis-1,Analysis-2,Analysis-3
                if (txtLocalAnalysis1.Enabled == true)
                {
                    // Only enabled rows are checked and defaulted. A disabled row's boxes are
                    // passed on to the report as they are, normally empty.
                    rDataset = null;
                    rDataset = NL.getNLAnalysis("strAnal1Code");
                    // Uses the same BETWEEN test as the account range, on strAnal1Code.
                    if (txtLocalAnalysis1.Text.Trim() != "" && txtLocalAnalysisTo1.Text.Trim() != "" && !validate_Range(txtLocalAnalysis1.Text, txtLocalAnalysisTo1.Text, "strAnal1Code", false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Analysis1 range is invalid.", "" + GlobalVeriables.CompanyName);
                        txtLocalAnalysis1.Focus();
                        txtLocalAnalysis1.SelectAll();
                        return;
                    }

                    // A blank From takes the first strAnal1Code returned, and a blank To takes the
                    // last.
                    if (txtLocalAnalysis1.Text == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[0]["strAnal1Code"].ToString().Trim() != "")
                    {
                        txtLocalAnalysis1.Text = rDataset.Tables[0].Rows[0]["strAnal1Code"].ToString().Trim();
                    }
                    if (txtLocalAnalysisTo1.Text == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["strAnal1Code"].ToString().Trim() != "")
                    {
                        txtLocalAnalysisTo1.Text = rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["strAnal1Code"].ToString().Trim();
                    }

                }
                // Second analysis row: same check and defaulting, on strAnal2Code.
                if (txtLocalAnalysis2.Enabled == true)
                {
                    rDataset = null;
                    rDataset = NL.getNLAnalysis("strAnal2Code");
                    if (txtLocalAnalysis2.Text.Trim() != "" && txtLocalAnalysisTo2.Text.Trim() != "" && !validate_Range(txtLocalAnalysis2.Text, txtLocalAnalysisTo2.Text, "strAnal2Code", false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Analysis range is invalid.", "" + GlobalVeriables.CompanyName);
                        txtLocalAnalysis2.Focus();
                        txtLocalAnalysis2.SelectAll();
                        return;
                    }

                    if (txtLocalAnalysis2.Text == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[0]["strAnal2Code"].ToString().Trim() != "")
                    {
                        txtLocalAnalysis2.Text = rDataset.Tables[0].Rows[0]["strAnal2Code"].ToString().Trim();
                    }
                    if (txtLocalAnalysisTo2.Text == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["strAnal2Code"].ToString().Trim() != "")
                    {
                        txtLocalAnalysisTo2.Text = rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["strAnal2Code"].ToString().Trim();
                    }

                }
                // Third analysis row: same check and defaulting, on strAnal3Code.
                if (txtLocalAnalysis3.Enabled == true)
                {
                    rDataset = null;
                    rDataset = NL.getNLAnalysis("strAnal3Code");
                    if (txtLocalAnalysis3.Text.Trim() != "" && txtLocalAnalysisTo3.Text.Trim() != "" && !validate_Range(txtLocalAnalysis3.Text, txtLocalAnalysisTo3.Text, "strAnal3Code", false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Analysis3 range is invalid.", "" + GlobalVeriables.CompanyName);
                        txtLocalAnalysis3.Focus();
                        txtLocalAnalysis3.SelectAll();
                        return;
                    }

                    if (txtLocalAnalysis3.Text == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[0]["strAnal3Code"].ToString().Trim() != "")
                    {
                        txtLocalAnalysis3.Text = rDataset.Tables[0].Rows[0]["strAnal3Code"].ToString().Trim();
                    }
                    if (txtLocalAnalysisTo3.Text == "" && rDataset != null && rDataset.Tables[0].Rows.Count > 0 && rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["strAnal3Code"].ToString().Trim() != "")
                    {
                        txtLocalAnalysisTo3.Text = rDataset.Tables[0].Rows[rDataset.Tables[0].Rows.Count - 1]["strAnal3Code"].ToString().Trim();
                    }

                }

                #endregion

                // Six slots, one per possible column. getProcessName fills the slot for each
                // selected entry.
                colList = new string[6]; //used for column names and currency 

                AddJournalEntry rb = new AddJournalEntry();
                // The currency code is shown in brackets in every column header, for example "This
                // Prd Actual (CODE)".
                string CurrencyCode = rb.getCurrancycode();

                // The delete and every column fill share one transaction, so they take effect
                // together. If an exception is thrown before Commit, the using block disposes the
                // connection without committing, and SQL Server rolls back the open transaction.
                using (var conn = Connection.getDbConn())
                {
                    conn.Open();

                    var tran = conn.BeginTransaction("Rollback");
                    // The whole table is emptied first, so each run starts with no rows left over
                    // from an earlier report.
                    sqry = "DELETE FROM tblFinanceSummary";
                    var _result = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sqry));

                    #region Fetch Data
                    // cellindex is 1-based and gives the column number written into colList and
                    // the summary table. The list order therefore fixes the column positions and
                    // also the range a Blank Column or Variance column carries over.
                    int cellindex = 0;
                    foreach (var item in listBoxSelected.Items)
                    {
                        cellindex = cellindex + 1;
                        getProcessName(tran, item.ToString(), cellindex, CurrencyCode);
                    }
                    #endregion

                    // The commit comes before fillDataToGrid reads the table back through
                    // getFinSummTbl.
                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();
                }
                // Builds and shows the grid. Its exceptions reach the catch below.
                fillDataToGrid();   //for data to gridview
            }
            catch (Exception)
            {
                // The same message covers every failure on this path, including failures in the
                // database steps and the grid.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Process Name List for Parameters
        /// <summary>
        /// Handles one selected column. It works out the column's period window and mode, writes
        /// its header into colList, and asks getFinancialSummaryReport to fill column colNo inside
        /// tran. Variance also calls updateTblFinSummary first.
        /// </summary>
        private void getProcessName(SqlTransaction tran, string colDesc, int colNo, string curCode)
        {
            try
            {
                NLAccountList nlacc = new NLAccountList();

                // The period numbers come from the boxes, so every column starts from the same
                // integers no matter what an earlier column did to them. intYearNo is the From
                // box's year.
                intfromPeriod = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                inttoPeriod = Convert.ToInt32(txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/')));
                intYearNo = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));
                if (intYearNo == 0)
                    Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1));

                if (intYearNo == 0 && dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString() != "")
                    Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"]);

                // The periods between the two boxes are counted, each year of difference adding
                // intNoOfPeriods. For example, 03/Y to 06/Y gives 3.
                var yearDiff = inttoPeriod - intfromPeriod + (Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1)) - intYearNo) * Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]);
                // "NORMAL" marks actual figures and "BUDGET" marks budget figures. The Blank
                // Column and Variance cases leave mode empty when it reaches
                // getFinancialSummaryReport.
                string mode = "";
                switch (colDesc)
                {

                    // Blank Column and Variance set neither mode nor the period strings. The code
                    // after the switch therefore reuses whatever range the previous column left in
                    // the fields (a leading Blank Column takes the boxes' range), and mode stays empty.
                    case "Blank Column":
                        colList[colNo - 1] = "(" + curCode + ")";
                        if (strFromPeriodNo == "" || strToPeriodNo == "")
                        {
                            strFromPeriodNo = txtPeriodFrom.Text;
                            strToPeriodNo = txtPeriodTo.Text;
                        }
                        break;
                    // Uses exactly the range in the two boxes.
                    case "This Period Actual":
                        mode = "NORMAL";
                        strFromPeriodNo = txtPeriodFrom.Text;
                        strToPeriodNo = txtPeriodTo.Text;
                        colList[colNo - 1] = "This Prd Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Same range as This Period Actual, read as budget.
                    case "This Period Budget":
                        mode = "BUDGET";
                        strFromPeriodNo = txtPeriodFrom.Text;
                        strToPeriodNo = txtPeriodTo.Text;
                        colList[colNo - 1] = "This Prd Budget (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Shifts the window back with CalcPeriodForThisYTD. With 12 periods and 04/Y
                    // to 06/Y, yearDiff is 2, the window ends at 03/Y and starts at 3 − 2 = 1,
                    // giving 01/Y to 03/Y.
                    case "Last Period Actual":
                        mode = "NORMAL";
                        CalcPeriodForThisYTD(yearDiff);
                        colList[colNo - 1] = "Last Prd Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;

                    // CalcPeriodForThisYTD overwrites both strings on every path, so the window is
                    // the same as for Last Period Actual, read as budget.
                    case "Last Period Budget":
                        mode = "BUDGET";
                        strFromPeriodNo = txtPeriodFrom.Text;
                        strToPeriodNo = txtPeriodTo.Text;
                        CalcPeriodForThisYTD(yearDiff);
                        colList[colNo - 1] = "Last Prd Budget (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Runs from period 01 of the From box's year to the To box. For example, 04/Y
                    // to 06/Y becomes 01/Y to 06/Y.
                    case "This YTD Actual":
                        mode = "NORMAL";
                        intfromPeriod = 1;
                        strFromPeriodNo = "01/" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1);
                        strToPeriodNo = txtPeriodTo.Text;
                        colList[colNo - 1] = "This YTD Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Same year-to-date window as the actual column, read as budget.
                    case "This YTD Budget":
                        mode = "BUDGET";
                        strFromPeriodNo = "01/" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1);
                        strToPeriodNo = txtPeriodTo.Text;
                        colList[colNo - 1] = "This YTD Budget (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // The end comes from CalcPeriodForThisYTD and the start is reset to period 1.
                    // The year is taken from strToPeriodNo, so both ends fall in the same year.
                    case "Last Period YTD Actual":
                        mode = "NORMAL";
                        CalcPeriodForThisYTD(yearDiff);
                        intfromPeriod = 1;
                        // For 04/Y to 06/Y with 12 periods, the shifted window ends at 03/Y, so
                        // the column covers 01/Y to 03/Y.
                        strFromPeriodNo = "01/" + strToPeriodNo.Substring(strToPeriodNo.IndexOf('/') + 1);
                        colList[colNo - 1] = "Last Prd YTD Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Budget version of the previous case. For 01/Y to 06/Y, yearDiff is 5 and the
                    // window ends at 12/(Y−1), so the column covers 01/(Y−1) to 12/(Y−1).
                    case "Last Period YTD Budget":
                        mode = "BUDGET";
                        CalcPeriodForThisYTD(yearDiff);
                        intfromPeriod = 1;
                        strFromPeriodNo = "01/" + strToPeriodNo.Substring(strToPeriodNo.IndexOf('/') + 1);
                        strToPeriodNo = strToPeriodNo;
                        colList[colNo - 1] = "Last Prd YTD Budget (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Keeps the period numbers and moves one year back from the From box's year.
                    // Both ends use that year, so 04/Y to 06/Y becomes 04/(Y−1) to 06/(Y−1).
                    case "Previous Year Period Actual":
                        mode = "NORMAL";
                        intYearNo = intYearNo - 1;
                        strFromPeriodNo = intfromPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                        strToPeriodNo = inttoPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                        colList[colNo - 1] = "PY Prd Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // The full previous year, with the end period taken from intNoOfPeriods and
                    // padded. With 12 periods this gives 01/(Y−1) to 12/(Y−1).
                    case "Last Year Budget":
                        mode = "BUDGET";
                        intYearNo = intYearNo - 1;
                        strFromPeriodNo = "01/" + intYearNo.ToString();
                        strToPeriodNo = dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                        colList[colNo - 1] = "LY Budget (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Both spellings go here. The first matches the entry in the designer's
                    // available list. The window runs from 01 of the previous year to the To box's
                    // period number in that year, so 04/Y to 06/Y becomes 01/(Y−1) to 06/(Y−1).
                    case "Prevoius Year YTD Actual":
                    case "Previous Year YTD Actual":
                        mode = "NORMAL";
                        intYearNo = intYearNo - 1;
                        strFromPeriodNo = "01/" + intYearNo.ToString();
                        strToPeriodNo = inttoPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                        colList[colNo - 1] = "PY YTD Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // Same full previous-year window as Last Year Budget, read as actual figures.
                    case "Last Year Actual":
                        mode = "NORMAL";
                        intYearNo = intYearNo - 1;
                        strFromPeriodNo = "01/" + intYearNo.ToString();
                        strToPeriodNo = dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                        colList[colNo - 1] = "LY Actual (" + curCode + ")" + "\n" + strFromPeriodNo + " - " + strToPeriodNo;
                        break;
                    // The figures for this column come from updateTblFinSummary, working inside
                    // the same transaction. The header has no range line. The code after the
                    // switch still runs for this column, with an empty mode and the range the
                    // previous column left.
                    case "Variance":
                        colList[colNo - 1] = "Variance (" + curCode + ")" + "\n";
                        nlacc.updateTblFinSummary(tran, colNo);//for update variance
                        break;

                }

                // The integers are parsed again from the final strings, so what is sent to the
                // report always matches the header text.
                intfromPeriod = Convert.ToInt32(strFromPeriodNo.Substring(0, strFromPeriodNo.IndexOf('/')));
                intYearNo = Convert.ToInt32(strFromPeriodNo.Substring(strFromPeriodNo.IndexOf('/') + 1));
                int fromYear = intYearNo;
                inttoPeriod = Convert.ToInt32(strToPeriodNo.Substring(0, strToPeriodNo.IndexOf('/')));
                intYearNo = Convert.ToInt32(strToPeriodNo.Substring(strToPeriodNo.IndexOf('/') + 1));

                int toYear = intYearNo;

                // A from-year of 0 marks a range inside one year. For example, 11/(Y−1) to 02/Y
                // sends fromYear Y−1 and to-year Y, while 01/Y to 03/Y sends fromYear 0.
                if (fromYear == toYear)
                {
                    fromYear = 0;
                }
                // The nominal combo lists "1" to "4", so SelectedIndex + 1 equals the chosen
                // level. The analysis combos start at "0", so their SelectedIndex already equals
                // the level. All range boxes are passed as shown, including those of disabled
                // rows.
                nlacc.getFinancialSummaryReport(tran, strFromPeriodNo, strToPeriodNo, intfromPeriod, fromYear, inttoPeriod, intYearNo, mode, colNo, cmbNominalAcc.SelectedIndex + 1, cmbLocalAnalysis1.SelectedIndex, cmbLocalAnalysis2.SelectedIndex, cmbLocalAnalysis3.SelectedIndex, txtNominalAccFrom.Text, txtNominalAccTo.Text, txtLocalAnalysis1.Text, txtLocalAnalysisTo1.Text, txtLocalAnalysis2.Text, txtLocalAnalysisTo2.Text, txtLocalAnalysis3.Text, txtLocalAnalysisTo3.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves the period window back so that it ends just before the chosen from period and
        /// covers the same number of periods. yearDiff is the number of periods from the from
        /// period to the to period, not a count of years. The method reads intfromPeriod and intYearNo as
        /// parsed from the from box. It leaves strFromPeriodNo, strToPeriodNo, intfromPeriod and
        /// inttoPeriod describing the shifted window.
        /// </summary>
        private void CalcPeriodForThisYTD(int yearDiff)
        {
            try
            {
                // A one-period range moves to the single period before it. With 12 periods, 05/Y
                // gives 04/Y to 04/Y and 01/Y gives 12/(Y−1) to 12/(Y−1). intfromPeriod is not
                // changed on this path.
                if (yearDiff == 0)
                {
                    #region Apr 17 - Apr 17 - 12 - Mar
                    // Period 1 wraps to the last period of the previous year. intYearNo itself is
                    // not decreased here.
                    if (intfromPeriod == 1)
                    {
                        inttoPeriod = Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]);
                        strToPeriodNo = dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + Convert.ToString(intYearNo - 1);
                    }
                    else
                    {
                        inttoPeriod = intfromPeriod - 1;
                        strToPeriodNo = inttoPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                    }
                    // Start and end are the same period, so this column covers one period.
                    strFromPeriodNo = strToPeriodNo;
                    #endregion
                }
                else
                {
                    #region Mar 12 - Mar 13 - 11 - Feb
                    // From period 1, the window ends at the last period of the previous year.
                    // intYearNo is decreased here, so the start mapping below also uses that year.
                    if (intfromPeriod == 1)
                    {
                        inttoPeriod = Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]);
                        intYearNo = intYearNo - 1;
                        strToPeriodNo = inttoPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                    }
                    else
                    {
                        inttoPeriod = intfromPeriod - 1;
                        if (inttoPeriod < 1)
                        {
                            strToPeriodNo = Convert.ToString(Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]) - Math.Abs(inttoPeriod)) + "/" + Convert.ToString(intYearNo - 1);
                        }
                        else
                        {
                            strToPeriodNo = inttoPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                        }
                    }
                    // The new window covers yearDiff + 1 periods, the same as the original. For
                    // 03/Y to 06/Y with 12 periods, the end is 02/Y and the start is 2 − 3 = −1.
                    intfromPeriod = inttoPeriod - yearDiff;
                    #region map fromperiod
                    // A start of 0 or below wraps into the previous year as intNoOfPeriods minus
                    // its absolute value. The start −1 above becomes 11/(Y−1), so the window is
                    // periods 11, 12, 1 and 2. A start of 0 becomes 12.
                    if (intfromPeriod < 1)
                    {
                        intfromPeriod = Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intNoOfPeriods"]) - Math.Abs(intfromPeriod);
                        strFromPeriodNo = intfromPeriod.ToString().PadLeft(2, '0') + "/" + Convert.ToString(intYearNo - 1);
                    }
                    else
                    {
                        strFromPeriodNo = intfromPeriod.ToString().PadLeft(2, '0') + "/" + intYearNo.ToString();
                    }
                    #endregion
                    #endregion
                }
            }
            catch (Exception)
            {
                // Rethrown to getProcessName and then to btnOk_Click's catch.
                throw;
            }
        }

        #endregion

        #region Fill Datatable to datagridview
        /// <summary>
        /// Reads the filled summary table back, chooses the grouping level for the description,
        /// turns each stored amount into display text by the Show Credit choice and the scaling
        /// factor, and opens the grid modally. When the table has no rows, nothing is shown and no
        /// message appears.
        /// </summary>
        private void fillDataToGrid()
        {
            try
            {
                int grpLevel = 1;

                // Starts from the nominal level (1 to 4) and rises to the highest level of any
                // enabled analysis combo. For example, nominal 1 with analysis 1 at 2 gives 2, and
                // the description then uses strCode2 and strDesc2.
                grpLevel = Convert.ToInt32(cmbNominalAcc.SelectedItem);
                // The scaling factor divides every amount. A factor of 1000 turns 1234.5 into 1.23
                // after the two-decimal rounding below.
                int scalingFactor = Convert.ToInt32(cmbScalingfactor.SelectedItem.ToString());

                if (cmbLocalAnalysis1.Enabled && cmbLocalAnalysis1.SelectedIndex > grpLevel)
                {
                    grpLevel = cmbLocalAnalysis1.SelectedIndex;
                }
                if (cmbLocalAnalysis2.Enabled && cmbLocalAnalysis2.SelectedIndex > grpLevel)
                {
                    grpLevel = cmbLocalAnalysis2.SelectedIndex;
                }
                if (cmbLocalAnalysis3.Enabled && cmbLocalAnalysis3.SelectedIndex > grpLevel)
                {
                    grpLevel = cmbLocalAnalysis3.SelectedIndex;
                }

                DataTable _dtData = null;

                DataSet dsLoadGridData = NL.getFinSummTbl();
                // A summary table with no rows skips the grid.
                if (dsLoadGridData.Tables[0].Rows.Count > 0)
                {
                    #region Nominal Account data
                    #region Aded Columns to source table

                    // Col1 to Col6 hold the display text. GroupLevel1 to GroupLevel4 hold the code
                    // and description for each level. Col11 to Col66 hold the same amounts as
                    // decimals.
                    _dtData = new DataTable();
                    _dtData.Columns.Add("Description", typeof(String));
                    _dtData.Columns.Add("Col1", typeof(String));
                    _dtData.Columns.Add("Col2", typeof(String));
                    _dtData.Columns.Add("Col3", typeof(String));
                    _dtData.Columns.Add("Col4", typeof(String));
                    _dtData.Columns.Add("Col5", typeof(String));
                    _dtData.Columns.Add("Col6", typeof(String));
                    _dtData.Columns.Add("GroupLevel1", typeof(String));
                    _dtData.Columns.Add("GroupLevel2", typeof(String));
                    _dtData.Columns.Add("GroupLevel3", typeof(String));
                    _dtData.Columns.Add("GroupLevel4", typeof(String));
                    _dtData.Columns.Add("Col11", typeof(decimal));
                    _dtData.Columns.Add("Col22", typeof(decimal));
                    _dtData.Columns.Add("Col33", typeof(decimal));
                    _dtData.Columns.Add("Col44", typeof(decimal));
                    _dtData.Columns.Add("Col55", typeof(decimal));
                    _dtData.Columns.Add("Col66", typeof(decimal));

                    #endregion
                    foreach (DataRow row1 in dsLoadGridData.Tables[0].Rows)
                    {
                        DataRow row = _dtData.NewRow();

                        // Only levels 1 to 4 set a description. The levels from the combos never
                        // go above 4.
                        if (grpLevel == 1)
                            row["Description"] = row1["strCode1"].ToString() + " " + row1["strDesc1"].ToString();
                        if (grpLevel == 2)
                            row["Description"] = row1["strCode2"].ToString() + " " + row1["strDesc2"].ToString();
                        if (grpLevel == 3)
                            row["Description"] = row1["strCode3"].ToString() + " " + row1["strDesc3"].ToString();
                        if (grpLevel == 4)
                            row["Description"] = row1["strCode4"].ToString() + " " + row1["strDesc4"].ToString();

                        row["GroupLevel1"] = row1["strCode1"].ToString() + " " + row1["strDesc1"].ToString();
                        row["GroupLevel2"] = row1["strCode2"].ToString() + " " + row1["strDesc2"].ToString();
                        row["GroupLevel3"] = row1["strCode3"].ToString() + " " + row1["strDesc3"].ToString();
                        row["GroupLevel4"] = row1["strCode4"].ToString() + " " + row1["strDesc4"].ToString();
                        // "As Cr.": shows the absolute value of the sign-flipped, scaled and
                        // rounded amount, with " Dr" for a stored negative and " Cr" for zero or
                        // positive. Stored −1234.5 with factor 1000 gives 1.2345, rounded to 1.23,
                        // shown as "1.23 Dr". Stored 500 with factor 1 gives "500 Cr".
                        if (cboShowCredit.SelectedIndex == 0)
                        {
                            row["Col1"] = Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol1"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ((Convert.ToDecimal(row1["curCol1"]) < 0) ? " Dr" : " Cr");
                            row["Col2"] = Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol2"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ((Convert.ToDecimal(row1["curCol2"]) < 0) ? " Dr" : " Cr");
                            row["Col3"] = Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol3"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ((Convert.ToDecimal(row1["curCol3"]) < 0) ? " Dr" : " Cr");
                            row["Col4"] = Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol4"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ((Convert.ToDecimal(row1["curCol4"]) < 0) ? " Dr" : " Cr");
                            row["Col5"] = Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol5"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ((Convert.ToDecimal(row1["curCol5"]) < 0) ? " Dr" : " Cr");
                            row["Col6"] = Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol6"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ((Convert.ToDecimal(row1["curCol6"]) < 0) ? " Dr" : " Cr");
                        }
                        else if (cboShowCredit.SelectedIndex == 1)
                        {
                            row["Col1"] = Math.Round(Convert.ToDecimal(row1["curCol1"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col2"] = Math.Round(Convert.ToDecimal(row1["curCol2"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col3"] = Math.Round(Convert.ToDecimal(row1["curCol3"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col4"] = Math.Round(Convert.ToDecimal(row1["curCol4"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col5"] = Math.Round(Convert.ToDecimal(row1["curCol5"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col6"] = Math.Round(Convert.ToDecimal(row1["curCol6"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            row["Col1"] = (Convert.ToDecimal(row1["curCol1"]) >= 0) ? "(" + Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol1"]) / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ")" : Math.Round(Convert.ToDecimal(row1["curCol1"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col2"] = (Convert.ToDecimal(row1["curCol2"]) >= 0) ? "(" + Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol2"]) / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ")" : Math.Round(Convert.ToDecimal(row1["curCol2"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col3"] = (Convert.ToDecimal(row1["curCol3"]) >= 0) ? "(" + Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol3"]) / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ")" : Math.Round(Convert.ToDecimal(row1["curCol3"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col4"] = (Convert.ToDecimal(row1["curCol4"]) >= 0) ? "(" + Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol4"]) / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ")" : Math.Round(Convert.ToDecimal(row1["curCol4"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col5"] = (Convert.ToDecimal(row1["curCol5"]) >= 0) ? "(" + Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol5"]) / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ")" : Math.Round(Convert.ToDecimal(row1["curCol5"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                            row["Col6"] = (Convert.ToDecimal(row1["curCol6"]) >= 0) ? "(" + Math.Abs(Math.Round(Convert.ToDecimal(row1["curCol6"]) / scalingFactor, 2, MidpointRounding.AwayFromZero)).ToString() + ")" : Math.Round(Convert.ToDecimal(row1["curCol6"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        // The numeric copies are always sign-flipped, scaled and rounded, whatever
                        // Show Credit says. They are assigned as text and stored into the decimal
                        // columns.
                        row["Col11"] = Math.Round(Convert.ToDecimal(row1["curCol1"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        row["Col22"] = Math.Round(Convert.ToDecimal(row1["curCol2"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        row["Col33"] = Math.Round(Convert.ToDecimal(row1["curCol3"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        row["Col44"] = Math.Round(Convert.ToDecimal(row1["curCol4"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        row["Col55"] = Math.Round(Convert.ToDecimal(row1["curCol5"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                        row["Col66"] = Math.Round(Convert.ToDecimal(row1["curCol6"]) * -1 / scalingFactor, 2, MidpointRounding.AwayFromZero).ToString();
                      
                        _dtData.Rows.Add(row);
                    }
                    // AcceptChanges marks every added row as unchanged before the table is handed
                    // over.
                    _dtData.AcceptChanges();

                    // The grid receives the rows, the chosen group level, the headers from
                    // colList, the credit style, the number of selected columns and a caption
                    // built from the range boxes after defaulting.
                    rptgrdFinancialSummary grid = new rptgrdFinancialSummary();
                    grid.dtGridData = _dtData;
                    grid.maxGroupLevel = grpLevel;
                    grid.colNameList = colList;
                    grid.showCreditIndex = cboShowCredit.SelectedIndex;
                    // The number of selected entries, which can be fewer than six. The unused
                    // colList slots are null.
                    grid.totalColumnCount = listBoxSelected.ItemCount;
                    grid.range = " Accounts - " + txtNominalAccFrom.Text + " to " + txtNominalAccTo.Text + ", Period - " + txtPeriodFrom.Text + " to " + txtPeriodTo.Text + "\t Scaling factor :" + cmbScalingfactor.SelectedItem.ToString();
                    
                    // The sequence text starts empty. The analysis 1 range is added whenever its
                    // combo is enabled.
                    grid.sequence = "";
                    if (cmbLocalAnalysis1.Enabled == true)
                        grid.sequence = lblLocalAnalysis1.Text + " from " + txtLocalAnalysis1.Text + " to " + txtLocalAnalysisTo1.Text;
                    if (cmbLocalAnalysis2.Enabled == true && cmbLocalAnalysis2.SelectedIndex > grpLevel)
                        grid.sequence = grid.sequence + ", " + lblLocalAnalysis2.Text + " from " + txtLocalAnalysis2.Text + " to " + txtLocalAnalysisTo2.Text;
                    if (cmbLocalAnalysis3.Enabled == true && cmbLocalAnalysis3.SelectedIndex > grpLevel)
                        grid.sequence = grid.sequence + ", " + lblLocalAnalysis3.Text + " from " + txtLocalAnalysis3.Text + " to " + txtLocalAnalysisTo3.Text;

                    // Modal, so btnOk_Click's finally runs only after the grid closes.
                    grid.ShowDialog();

                    #endregion
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Cancel
        /// <summary>
        /// Closes and disposes the form. Nothing from the option screen is kept.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", "" + GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Periods
        /// <summary>
        /// Turns the From text into MM/YYYY: it pads the month, widens a two-digit year, checks the
        /// period number against getNoOfPeriods and then checks the From/To order. Each failure
        /// shows a message and tries to put focus back on the box.
        /// </summary>
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // When focus is moving to the Cancel button, all checks are skipped, so the form
                // can close without period messages.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // Any text that is not already seven characters is split and rebuilt. "3/24"
                // becomes "03/24", "3/5" becomes "03/05", and a four-digit year is only
                // month-padded.
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                {
                    string[] arr = txtPeriodFrom.Text.Split('/');
                    int fromMonth = Convert.ToInt32(arr[0]);
                    int fromYear = Convert.ToInt32(arr[1]);
                    txtPeriodFrom.Text = fromMonth.ToString().PadLeft(2, '0') + "/" + ((fromYear.ToString().Length == 1) ? fromYear.ToString().PadLeft(2, '0') : fromYear.ToString());
                }

                // A two-digit year gets "19" in front when it is more than 12 above the current
                // two-digit year C, and "20" in front otherwise. The result is seven characters
                // long.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    int intCurrentYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > (intCurrentYear + 12))
                    {
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriodFrom.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", "" + GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                    return;
                }

                // The period number must be from 1 to the count that getNoOfPeriods returns. With
                // 12 periods, "13/..." is refused.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Length == 7)
                {
                    int period = Convert.ToInt32(txtPeriodFrom.Text.Split('/')[0]);

                    AddJournalEntry rb = new AddJournalEntry();
                    if (period > rb.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + rb.getNoOfPeriods().ToString(), "" + GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        return;
                    }
                }

                // The order check only runs once both boxes are filled. Focus goes back to this
                // box unless the new active control's parent is the To box, so the user can still
                // correct the other end.
                if (validatePeriod() == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", "" + GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name != "txtPeriodTo")
                    {
                        txtPeriodFrom.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The mirror of the From handler for the To box, with the same padding, year widening,
        /// bound check and order check. The local names fromMonth and fromYear hold the To values
        /// here.
        /// </summary>
        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                {
                    string[] arr = txtPeriodTo.Text.Split('/');
                    int fromMonth = Convert.ToInt32(arr[0]);
                    int fromYear = Convert.ToInt32(arr[1]);
                    txtPeriodTo.Text = fromMonth.ToString().PadLeft(2, '0') + "/" + ((fromYear.ToString().Length == 1) ? fromYear.ToString().PadLeft(2, '0') : fromYear.ToString());
                }

                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {

                    int intCurrentYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1)) > (intCurrentYear + 12))
                    {
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "19" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "20" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriodTo.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", "" + GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return;
                }

                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Length == 7)
                {
                    int period = Convert.ToInt32(txtPeriodTo.Text.Split('/')[0]);

                    AddJournalEntry rb = new AddJournalEntry();
                    if (period > rb.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + rb.getNoOfPeriods().ToString(), "" + GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                        return;
                    }
                }

                if (validatePeriod() == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", "" + GlobalVeriables.CompanyName);
                    // Focus returns to the To box unless it is moving into the From box.
                    if (this.ActiveControl.Parent.Name != "txtPeriodFrom")
                    {
                        txtPeriodTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", "" + GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true when either box is empty, or when the From period is not after the To
        /// period in (year, month) order. 12/Y to 01/(Y+1) gives true, and 05/Y to 03/Y gives
        /// false.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool success = true;
                if (txtPeriodFrom.Text != "" && txtPeriodTo.Text != "")
                {
                    int fromMonth = 0;
                    int fromYear = 0;
                    int toMonth = 0;
                    int toYear = 0;

                    // The text must contain '/' with digits on both sides. Other text makes
                    // Convert throw, and the exception goes to the caller.
                    fromMonth = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                    fromYear = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));
                    toMonth = Convert.ToInt32(txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/')));
                    toYear = Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1));

                    if (((fromYear == toYear) && (fromMonth > toMonth)) || fromYear > toYear)
                    {
                        success = false;
                    }
                }
                return success;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// In WinForms, Validating fires after Leave, so it sees the text txtPeriodFrom_Leave has
        /// already reformatted. It checks only seven-character text against getNoOfPeriods. It
        /// leaves e.Cancel unchanged, so pulling focus back depends on the Focus call.
        /// </summary>
        private void txtPeriodFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Length == 7)
                {
                    int period = Convert.ToInt32(txtPeriodFrom.Text.Split('/')[0]);

                    AddJournalEntry rb = new AddJournalEntry();
                    if (period > rb.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + rb.getNoOfPeriods().ToString(), "" + GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", "" + GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The To box version of the same bound check, also run after txtPeriodTo_Leave.
        /// </summary>
        private void txtPeriodTo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Length == 7)
                {
                    int period = Convert.ToInt32(txtPeriodTo.Text.Split('/')[0]);

                    AddJournalEntry rb = new AddJournalEntry();
                    if (period > rb.getNoOfPeriods() || period <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + rb.getNoOfPeriods().ToString(), "" + GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", "" + GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #endregion
    }
}
