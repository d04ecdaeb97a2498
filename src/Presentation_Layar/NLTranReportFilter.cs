/*
 * Collects filter choices for a nominal-ledger transaction listing, turns them into a SQL
 * condition string and a readable status line, and shows the result either as a FastReport layout
 * (Fixed) or as a grid form (Customisable). Load reads the company options row into dtNLOption,
 * and that row later drives the period limits, the analysis labels, the host currency and the
 * company name. Choosing Journal, Period or Date in Select By swaps which range editors are
 * visible and refills blank bounds with the lowest and highest values in tblJournalDescHead. OK
 * runs IsValidation, which refills blanks itself, then getQuery fills the cond and ReportStatus
 * fields that the data fetch and the report read. Lookup buttons, KeyDown and Leave handlers pass
 * picked codes through static SearchProduct flags and GlobalVeriables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraEditors.Controls;
using FastReport.Data;
using Microsoft.VisualBasic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class NLTranReportFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Company options loaded once in Load. Row 0 supplies the period count, the multi-currency
        /// flag, the three analysis sizes and descriptions, the host currency code and the company
        /// name. Most readers index Rows[0] without checking the count, so an empty options table
        /// throws at the first such read.
        /// </summary>
        DataTable dtNLOption = new DataTable();
        /// <summary>
        /// Highest journal number found in tblJournalDescHead. BindPeriodDateJrnlNo refreshes it
        /// and callReport prints it in the footer text; it stays 0 while the table holds no
        /// journals.
        /// </summary>
        private long LastJrnlNo = 0;
        NLAccListProperties objNLProp = new NLAccListProperties();
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Used here only for its IsExist calls, which test whether a query returns any row.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// SQL fragment that getQuery rebuilds from empty on every OK and that is then handed to
        /// getTransactionListingData. Each clause begins with " and ", so the fragment is appended
        /// after conditions that already exist.
        /// </summary>
        string cond = "";
        /// <summary>
        /// Human-readable summary of the same filters, built beside cond and shown on the report or
        /// on the grid form.
        /// </summary>
        string ReportStatus = "";
        /// <summary>
        /// One FastReport instance for the whole form; callReport loads a layout file into it on
        /// each OK before binding data.
        /// </summary>
        Report report = new Report();
        /// <summary>
        /// Periods per year, 12 until Load replaces it with intNoOfPeriods; the two period
        /// Validating handlers compare typed periods against it.
        /// </summary>
        int MaxPeriodNo = 12;
        /// <summary>
        /// Set by the caller before the form is shown. When true, Load forces the Customisable
        /// layout with FC amounts on and locked, the account From search uses the FC account list,
        /// and OK keeps only rows whose currency differs from the host currency.
        /// </summary>
        public Boolean isFromFCTransactionListing = false;
        /// <summary>
        /// Carries the Fixed/Customisable index and the gridlines flag to storage;
        /// SaveDefReportSettings assigns both properties before calling SaveReportSetting, and
        /// SetReportSetting reads them back by index.
        /// </summary>
        ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        public NLTranReportFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form in a fixed order: read options, label or disable the analysis rows,
        /// show the journal editors, then fill default ranges. Any failure along the way leaves the
        /// form open with a generic message.
        /// </summary>
        private void NLTranReportFilter_Load(object sender, EventArgs e)
        {
            try
            {
                // These global report names stay set for as long as the form is open and are reset
                // to empty in NLTranReportFilter_FormClosing.
                GlobalVeriables.DefSettingReportName = "TransactionList";
                GlobalVeriables.DefSettingSubReportName = "TransactionList";
                // Must run before everything below, since SetNLAnalCode, BindPeriodDateJrnlNo and
                // the FC visibility all read this table.
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                // Replaces the default of 12, so the Validating handlers check typed periods
                // against the company's own count.
                MaxPeriodNo = Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]);
                // The FC amounts option appears only for companies with fIsReqMultiCur set;
                // otherwise chkShowFC stays hidden and unchecked, so plain layouts and columns are
                // used.
                lblShowFCAmt.Visible = chkShowFC.Visible = Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]);

                //load combobx values
                SetNLAnalCode();
                // The designer preselects Journal in Select By, so the journal text boxes are
                // shown and the date editors hidden to match.
                ControlStatus(false);
                // Fills the journal From/To boxes with the smallest and largest journal numbers
                // and sets LastJrnlNo for the footer.
                BindPeriodDateJrnlNo();

                //for journal Transaction Listing
                if (isFromFCTransactionListing)
                {
                    this.LookAndFeel.SetSkinStyle("Blue");
                    // Setting index 1 (Customisable) raises cboReportType_SelectedIndexChanged,
                    // which shows the gridlines option and loads its saved value.
                    this.cboReportType.SelectedIndex = 1;
                    // FC amounts are forced on and then locked together with their label, so this
                    // mode always fetches and prints FC columns.
                    this.chkShowFC.Checked = true;
                    this.chkShowFC.Enabled = false;
                    this.lblShowFCAmt.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Covers every failure above, including an empty options table; the form stays
                // open but may be only partly prepared.
                XtraMessageBox.Show("An error occurred while loading form.",GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills blank range editors for the current Select By mode with the smallest and largest
        /// values in tblJournalDescHead and refreshes LastJrnlNo. Only empty editors are written,
        /// which is why the mode change handler clears the journal boxes first, and why calling it
        /// from IsValidation turns a blank bound into the full available range.
        /// </summary>
        private void BindPeriodDateJrnlNo()
        {
            try
            {
                // One table variable is reused for each query, so only the result of the latest
                // query is held.
                DataTable dt = new DataTable();
                //get last total journal no
                dt = objGlobal.getDataset("select MIN(curNlJrnlNo) as minJrnl,max(curNlJrnlNo) as maxjrnl from tblJournalDescHead").Tables[0];
                // MIN and MAX over an empty table return DBNull, whose ToString is empty, so with
                // no journals LastJrnlNo keeps its previous value.
                if (dt.Rows.Count > 0 && dt.Rows[0]["maxjrnl"].ToString() != "")
                {
                    // Read regardless of mode, so the footer can always show the last journal
                    // posted even when filtering by period or date.
                    LastJrnlNo = Convert.ToInt64(dt.Rows[0]["maxjrnl"]);
                }
                //set txtnlfrom to and fromperiod toperiod
                if (cmbReportType.SelectedIndex == 0)
                {
                    // Journal mode: the lowest and highest journal numbers become the default From
                    // and To bounds.
                    dt = objGlobal.getDataset("select MIN(curNlJrnlNo) as minJrnl,max(curNlJrnlNo) as maxjrnl from tblJournalDescHead").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["minJrnl"].ToString() != "" && txtJournalFrom.Text == "")
                        {
                            // Converting through Int64 writes the bound as a plain whole number,
                            // matching the digits-only mask on the box; a box the user already
                            // filled is left untouched.
                            txtJournalFrom.Text = Convert.ToInt64(dt.Rows[0]["minJrnl"]).ToString();
                        }
                        if (dt.Rows[0]["maxjrnl"].ToString() != "" && txtJournalTo.Text == "")
                        {
                            txtJournalTo.Text = Convert.ToInt64(dt.Rows[0]["maxjrnl"]).ToString();
                        }
                    }
                }
                else if (cmbReportType.SelectedIndex == 1)
                {
                    // Period mode: only the earliest and latest transaction years are known here,
                    // so the period part of each default comes from fixed rules below.
                    dt = objGlobal.getDataset("select MIN(intTranYear) as minYear,max(intTranYear) as maxYear from tblJournalDescHead").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["minYear"].ToString() != "" && txtJournalFrom.Text == "")
                        {
                            // From starts at period 01 of the earliest year, written as 01/
                            // followed by the trimmed year, the shape IsValidation and getQuery
                            // later split at the slash.
                            txtJournalFrom.Text = "01/" + dt.Rows[0]["minYear"].ToString().Trim();
                        }
                        if (dt.Rows[0]["maxYear"].ToString() != "" && txtJournalTo.Text == "")
                        {
                            // To ends at the last period of the latest year; the period count is
                            // left-padded to two digits, so 12 periods give 12/ and 6 periods give
                            // 06/ before the year.
                            txtJournalTo.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dt.Rows[0]["maxYear"].ToString().Trim();
                        }
                    }
                }
                else
                {
                    // Date mode: the first and last transaction dates become the default date
                    // range.
                    dt = objGlobal.getDataset("select MIN(datTranDate) as firstTranDate,max(datTranDate) as LastTranDate from tblJournalDescHead").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // An empty Text means no date has been picked yet, so a date the user
                        // chose is never overwritten.
                        if (dt.Rows[0]["firstTranDate"].ToString() != "" && datFromPeriod.Text == "")
                        {
                            datFromPeriod.DateTime = Convert.ToDateTime(dt.Rows[0]["firstTranDate"]);
                        }
                        if (dt.Rows[0]["LastTranDate"].ToString() != "" && datToPeriod.Text == "")
                        {
                            datToPeriod.DateTime = Convert.ToDateTime(dt.Rows[0]["LastTranDate"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go up to the caller: Load and btnOk_Click show their own messages.
                throw;
            }
        }
        /// <summary>
        /// Labels each of the three analysis rows with the company's description when that analysis
        /// code has a positive size; otherwise it disables the row's label, both text boxes and
        /// both lookup buttons. getQuery uses the same size test to decide whether to add an "All"
        /// entry for that analysis to the status text.
        /// </summary>
        private void SetNLAnalCode()
        {
            //analysis 1
            if (Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode1Size"]) > 0)
            {
                lblAnal1.Text = dtNLOption.Rows[0]["strNlAnalDesc1"].ToString();
            }
            else
            {
                // A disabled row stays empty, so getQuery adds no clause and no status entry for
                // analysis 1.
                lblAnal1.Enabled = txtAnal1To.Enabled = txtAnal1From.Enabled = btnAnal1From.Enabled = btnAnal1To.Enabled = false;
            }
            //analysis 2
            if (Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode2Size"]) > 0)
            {
                lblAnal2.Text = dtNLOption.Rows[0]["strNlAnalDesc2"].ToString();
            }
            else
            {
                lblAnal2.Enabled = txtAnal2To.Enabled = txtAnal2From.Enabled = btnAnal2From.Enabled = btnAnal2To.Enabled = false;
            }
            //analysis 3
            if (Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode3Size"]) > 0)
            {
                lblAnal3.Text = dtNLOption.Rows[0]["strNlAnalDesc3"].ToString();
            }
            else
            {
                lblAnal3.Enabled = txtAnal3To.Enabled = txtAnal3From.Enabled = btnAnal3From.Enabled = btnAnal3To.Enabled = false;
            }
        }

        /// <summary>
        /// Search dialogs share state through static flags on SearchProduct and the picked code in
        /// GlobalVeriables.dorrevikAttachmentCode. Each handler sets its flag before opening the dialog,
        /// reads the code afterwards, then resets the flag and the globals so the next search
        /// starts clean.
        /// </summary>
        private void btnAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // In FC mode the lookup opens on the FC account list instead of the plain one;
                // both flags are cleared again after the dialog closes.
                if (isFromFCTransactionListing)
                {
                    SearchProduct.IsFCNLAccount = true;
                }
                else
                {
                    SearchProduct.IsNLAccount = true;
                }
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();
                // An empty code means the dialog closed without a pick, so the box keeps whatever
                // it held.
                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Focus moves to the next bound so keyboard entry continues in order after a
                    // pick.
                    txtAccTo.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
                SearchProduct.IsFCNLAccount = false;
            }
            catch (Exception ex)
            {
                // Also reached when the lookup is opened from txtAccFrom_Leave or
                // txtAccFrom_KeyDown, since those call this handler directly.
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup pattern as the From button, but only IsNLAccount is set, even in FC mode,
        /// and a pick moves focus on to the journal From box.
        /// </summary>
        private void btnAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct obj = new SearchProduct();

                obj.ShowDialog();
                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtJournalFrom.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Analysis lookups set IsNLAnal together with NLAnalNo, here 1, before opening the shared
        /// dialog; only IsNLAnal is reset afterwards, so NLAnalNo keeps its last value until the
        /// next analysis lookup sets it again.
        /// </summary>
        private void btnAnal1From_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 1;
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();

                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAnal1From.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Focus moves to the matching To box so the range can be completed next.
                    txtAnal1To.Focus();
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
               XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup for the upper bound of analysis 1; a pick moves focus down to the analysis 2
        /// From box.
        /// </summary>
        private void btnAnal1To_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 1;
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();

                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAnal1To.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtAnal2From.Focus();
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lookup for the lower bound of analysis 2, with NLAnalNo set to 2.
        /// </summary>
        private void btnAnal2From_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 2;
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();

                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAnal2From.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtAnal2To.Focus();
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lookup for the upper bound of analysis 2; a pick moves focus down to the analysis 3 From
        /// box.
        /// </summary>
        private void btnAnal2To_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 2;
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();

                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAnal2To.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtAnal3From.Focus();
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lookup for the lower bound of analysis 3, with NLAnalNo set to 3; unlike the other From
        /// lookups it leaves focus where it is after a pick, and it has no finally block resetting
        /// the cursor.
        /// </summary>
        private void btnAnal3From_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 3;
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();

                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAnal3From.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Lookup for the upper bound of analysis 3; a pick moves focus to the FC checkbox, the
        /// next editor in tab order.
        /// </summary>
        private void btnAnal3To_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 3;
                SearchProduct obj = new SearchProduct();
                obj.ShowDialog();

                if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
                {
                    txtAnal3To.Text = GlobalVeriables.dorrevikAttachmentCode;
                    chkShowFC.Focus();
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Close and then Dispose release the form at once, the same pair ProcessCmdKey uses for
        /// the exit key.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        private void txtAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                //only for validation
                if ((txtAccFrom.Text != "") && (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + SafeSql(txtAccFrom.Text) + "'")))
                {
                    // A typed code missing from tblAccountMaster is cleared and the lookup opened
                    // straight away so a real code can be picked; an empty box is left alone and
                    // means no lower bound.
                    XtraMessageBox.Show("Account code does not exist.", GlobalVeriables.CompanyName);
                    txtAccFrom.Text = "";
                    btnAccFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching acount  code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the typed upper account code twice: first that it exists, then, if a lower bound
        /// is set, that at least one account falls between the two codes. The range check runs even
        /// after a missing code was cleared and the lookup reopened, using whatever the box then
        /// holds.
        /// </summary>
        private void txtAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAccTo.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + SafeSql(txtAccTo.Text.ToString()) + "'"))
                    {
                        XtraMessageBox.Show("Account code does not exist.", GlobalVeriables.CompanyName);
                        txtAccTo.Text = "";
                        btnAccTo_Click(sender, e);
                    }
                    if (txtAccFrom.Text != "")
                    {
                        // BETWEEN compares codes as text, so From 1000 with To 0500 finds no
                        // account and triggers the message; To is then selected for retyping but
                        // focus is not held.
                        if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode between '" + SafeSql(txtAccFrom.Text) + "' and '" + SafeSql(txtAccTo.Text) + "'"))
                        {
                            XtraMessageBox.Show("Please enter a valid range of accounts code.", GlobalVeriables.CompanyName);
                            txtAccTo.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               XtraMessageBox.Show("An error occurred while searching acount code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same existence test as the account box, against strAnal1Code in tblNlAnalysisMaster;
        /// unlike the account handlers, errors are rethrown instead of being shown as a message.
        /// </summary>
        private void txtAnal1From_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnal1From.Text != "" && (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal1Code='" + SafeSql(txtAnal1From.Text) + "'")))
                {
                    XtraMessageBox.Show("Anal code does not exist.", GlobalVeriables.CompanyName);
                    txtAnal1From.Text = "";
                    btnAnal1From_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Existence test for the upper analysis 1 code, then a check that some code lies between
        /// From and To, compared as text as in the account range.
        /// </summary>
        private void txtAnal1To_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnal1To.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal1Code='" + SafeSql(txtAnal1To.Text.ToString()) + "'"))
                    {
                        XtraMessageBox.Show("Anal code does not exist.", GlobalVeriables.CompanyName);
                        txtAnal1To.Text = "";
                        btnAnal1To_Click(sender, e);
                    }
                    if (txtAnal1From.Text != "")
                    {
                        if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal1Code between '" + SafeSql(txtAnal1From.Text) + "' and '" + SafeSql(txtAnal1To.Text) + "'"))
                        {
                            XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                            txtAnal1To.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Existence test for the lower analysis 2 code against strAnal2Code.
        /// </summary>
        private void txtAnal2From_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnal2From.Text != "" && (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal2Code='" + SafeSql(txtAnal2From.Text) + "'")))
                {
                    XtraMessageBox.Show("Anal code does not exist.", GlobalVeriables.CompanyName);
                    txtAnal2From.Text = "";
                    btnAnal2From_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Existence and range checks for the upper analysis 2 code against strAnal2Code.
        /// </summary>
        private void txtAnal2To_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnal2To.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal2Code='" + SafeSql(txtAnal2To.Text.ToString()) + "'"))
                    {
                        XtraMessageBox.Show("Anal code does not exist.", GlobalVeriables.CompanyName);
                        txtAnal2To.Text = "";
                        btnAnal2To_Click(sender, e);
                    }
                    if (txtAnal2From.Text != "")
                    {
                        if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal2Code between '" + SafeSql(txtAnal2From.Text) + "' and '" + SafeSql(txtAnal2To.Text) + "'"))
                        {
                            XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                            txtAnal2To.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Existence test for the lower analysis 3 code against strAnal3Code.
        /// </summary>
        private void txtAnal3From_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((txtAnal3From.Text != "") && (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal3Code='" + SafeSql(txtAnal3From.Text) + "'")))
                {
                    XtraMessageBox.Show("Anal code does not exist.", GlobalVeriables.CompanyName);
                    txtAnal3From.Text = "";
                    btnAnal3From_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Existence and range checks for the upper analysis 3 code against strAnal3Code.
        /// </summary>
        private void txtAnal3To_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAnal3To.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal3Code='" + SafeSql(txtAnal3To.Text.ToString()) + "'"))
                    {
                        XtraMessageBox.Show("Anal code does not exist.", GlobalVeriables.CompanyName);
                        txtAnal3To.Text = "";
                        btnAnal3To_Click(sender, e);
                    }
                    if (txtAnal3From.Text != "")
                    {
                        if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal3Code between '" + SafeSql(txtAnal3From.Text) + "' and '" + SafeSql(txtAnal3To.Text) + "'"))
                        {
                            XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                            txtAnal3To.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Runs the whole report path: save settings when Customisable, validate, build cond and
        /// ReportStatus, fetch rows, then either reshape them for the grid form or hand them to
        /// callReport. Any exception anywhere in that chain ends in one generic message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The Customisable gridline choice is stored before validation, so it is kept even
                // when the checks below then fail.
                if (cboReportType.SelectedIndex == 1)
                {
                    SaveDefReportSettings();
                }
                // IsValidation also refills blank range boxes, so getQuery below always sees the
                // bounds that were actually checked.
                if (IsValidation())
                {
                    NLAccListProperties obj = new NLAccListProperties();
                    // Must run before the fetch: it fills the cond and ReportStatus fields that
                    // the next line and the report read.
                    getQuery();
                    // The second argument asks for FC columns; later code reads Currency,
                    // Debit(FC) and Credit(FC), which are expected to be present when it is true.
                    DataTable dtdata = obj.getTransactionListingData(cond, chkShowFC.Checked).Tables[0];
                    if (dtdata.Rows.Count > 0)
                    {
                        if (cboReportType.SelectedIndex == 1)
                        {
                            // FC mode regroups rows by currency: one header row per currency, its
                            // transactions indented beneath it, a total row, then a blank row.
                            if (isFromFCTransactionListing)
                            {
                                DataTable newdt = null;
                                newdt = dtdata.Clone();
                                newdt.AcceptChanges();
                                DataTable newdt1 = null;
                                newdt1 = dtdata.Clone();
                                newdt1.AcceptChanges();
                                string _HostCurrCode = string.Empty;
                                // With no host currency code configured, the comparison below is
                                // against an empty string, so only rows with an empty Currency are
                                // dropped.
                                if (dtNLOption != null && dtNLOption.Rows.Count > 0 && dtNLOption.Rows[0]["strHostCurCode"].ToString() != "")
                                {
                                    _HostCurrCode = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                                }
                                foreach (DataRow dr in dtdata.Rows)
                                {
                                    // Host-currency rows are left out, so only foreign-currency
                                    // transactions are grouped.
                                    if (_HostCurrCode != dr["Currency"].ToString())
                                    {
                                        newdt.ImportRow(dr);
                                    }
                                }
                                newdt.AcceptChanges();
                                DataTable dt = null;
                                // The currency list drives the grouping order, and a currency
                                // absent from this list gets no block in the output.
                                dt = obj.getFCCurrency().Tables[0];
                                // When there are no foreign-currency rows or no currencies, dtdata
                                // is not replaced and the grid receives the rows as fetched,
                                // host-currency rows included.
                                if (newdt != null && newdt.Rows.Count > 0 && dt != null && dt.Rows.Count > 0)
                                {
                                    foreach (DataRow dsrow in dt.Rows)
                                    {
                                        if (dsrow["strCurCode"].ToString() != null && dsrow["strCurCode"].ToString() != "")
                                        {
                                            DataRow[] rows = null;
                                            // Quotes in the code are doubled because
                                            // DataTable.Select reads the value as a quoted literal
                                            // too.
                                            rows = newdt.Select("Currency = '" + SafeSql(dsrow["strCurCode"].ToString()) + "'");
                                            decimal totalFCDebitAmt = 0.00m;
                                            decimal totalFCCreditAmt = 0.00m;
                                            decimal totalDebitAmt = 0.00m;
                                            decimal totalCreditAmt = 0.00m;
                                            // A currency with no matching rows adds nothing, not
                                            // even a header row.
                                            if (rows.Length > 0)
                                            {
                                                // The header row carries only the currency
                                                // description and code in Jrnl, e.g. a description,
                                                // a dash and then the code; every other column stays
                                                // empty.
                                                DataRow drow = newdt1.NewRow();
                                                drow["Jrnl"] = dsrow["StrCurDesc"].ToString() + " - " + dsrow["strCurCode"].ToString();
                                                newdt1.Rows.Add(drow);
                                                for (int i = 0; i < rows.Length; i++)
                                                {
                                                    // Twenty leading spaces indent each transaction
                                                    // under its currency header; the change is made on
                                                    // the newdt row before ImportRow copies it into
                                                    // newdt1.
                                                    rows[i]["Jrnl"] = "                    " + rows[i]["Jrnl"].ToString();
                                                    newdt1.ImportRow(rows[i]);
                                                    // Blank amounts, including DBNull whose ToString is
                                                    // empty, are skipped rather than converted, so a
                                                    // missing debit does not throw.
                                                    if (rows[i]["Debit(FC)"].ToString() != "")
                                                    {
                                                        totalFCDebitAmt = totalFCDebitAmt + Convert.ToDecimal(rows[i]["Debit(FC)"]);
                                                    }
                                                    if (rows[i]["Credit(FC)"].ToString() != "")
                                                    {
                                                        totalFCCreditAmt = totalFCCreditAmt + Convert.ToDecimal(rows[i]["Credit(FC)"]);
                                                    }
                                                    if (rows[i]["Debit"].ToString() != "")
                                                    {
                                                        totalDebitAmt = totalDebitAmt + Convert.ToDecimal(rows[i]["Debit"]);
                                                    }
                                                    if (rows[i]["Credit"].ToString() != "")
                                                    {
                                                        totalCreditAmt = totalCreditAmt + Convert.ToDecimal(rows[i]["Credit"]);
                                                    }
                                                }
                                                DataRow drow1 = newdt1.NewRow();
                                                drow1["Jrnl"] = "Currency Total ";
                                                // Totals are rounded to two places away from zero,
                                                // e.g. 10.005 becomes 10.01, whereas the default
                                                // to-even rounding would give 10.00.
                                                drow1["Debit(FC)"] = Math.Round(totalFCDebitAmt, 2, MidpointRounding.AwayFromZero);
                                                drow1["Credit(FC)"] = Math.Round(totalFCCreditAmt, 2, MidpointRounding.AwayFromZero);
                                                drow1["Debit"] = Math.Round(totalDebitAmt, 2, MidpointRounding.AwayFromZero);
                                                drow1["Credit"] = Math.Round(totalCreditAmt, 2, MidpointRounding.AwayFromZero);
                                                newdt1.Rows.Add(drow1);
                                                // An empty row separates one currency block from the
                                                // next in the grid.
                                                newdt1.Rows.Add();
                                            }
                                        }
                                    }
                                    // The grouped table replaces the fetched one, so the column
                                    // removals and the grid form below work on the grouped rows.
                                    dtdata = null;
                                    dtdata = newdt1.Copy();
                                    dtdata.AcceptChanges();
                                }
                            }
                            // Internal columns are dropped before display; each Contains test lets
                            // the same code serve data sets that lack some of these columns.
                            if (dtdata.Columns.Contains("strNlJrnlDesc"))
                            {
                                dtdata.Columns.Remove("strNlJrnlDesc");
                            }
                            if (dtdata.Columns.Contains("SubJrnlNo"))
                            {
                                dtdata.Columns.Remove("SubJrnlNo");
                            }
                            if (dtdata.Columns.Contains("Clr ?"))
                            {
                                dtdata.Columns.Remove("Clr ?");
                            }
                            if (dtdata.Columns.Contains("FC ?"))
                            {
                                dtdata.Columns.Remove("FC ?");
                            }
                            if (dtdata.Columns.Contains("Exported ?"))
                            {
                                dtdata.Columns.Remove("Exported ?");
                            }
                            if (dtdata.Columns.Contains("Date_Modified"))
                            {
                                dtdata.Columns.Remove("Date_Modified");
                            }
                            // The grid form receives the table, the status text, the gridline
                            // choice and the FC flag before it is shown modally.
                            rptgrdNLTranListing rpt = new rptgrdNLTranListing();
                            rpt.dtData = dtdata;
                            rpt.lblStatus.Text = ReportStatus;
                            rpt.IsShowGridLines = chkShowGridLines.Checked;
                            rpt.isFromFCTransactionListing = isFromFCTransactionListing;
                            rpt.ShowDialog();
                        }
                        else
                        {
                            // Fixed layouts in FC mode keep only foreign-currency rows without
                            // adding header or total rows.
                            if (isFromFCTransactionListing)
                            {
                                DataTable newdt = null;
                                newdt = dtdata.Clone();
                                newdt.AcceptChanges();
                                string _HostCurrCode = string.Empty;
                                if (dtNLOption != null && dtNLOption.Rows.Count > 0 && dtNLOption.Rows[0]["strHostCurCode"].ToString() != "")
                                {
                                    _HostCurrCode = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                                }

                                foreach (DataRow dr in dtdata.Rows)
                                {
                                    if (_HostCurrCode != dr["Currency"].ToString())
                                    {
                                        newdt.ImportRow(dr);
                                    }
                                }
                                newdt.AcceptChanges();

                                dtdata = null;
                                dtdata = newdt.Copy();
                                dtdata.AcceptChanges();
                                DataView dvSortedView = dtdata.DefaultView;
                                // Sorting descending by Currency keeps each currency's rows
                                // together for the printed report.
                                dvSortedView.Sort = "Currency DESC";
                                dtdata = null;
                                // ToTable materialises the view in sorted order, since callReport
                                // reads the table's own row order rather than the view.
                                dtdata = dvSortedView.ToTable();
                                dtdata.AcceptChanges();
                            }
                            callReport(dtdata);
                        }
                    }
                    else
                    {
                        // Reached when the filters match nothing; no report is opened.
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers failures in validation, the condition builder, the fetch and the report;
                // validation failures themselves return false quietly after showing their own
                // message.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current= Cursors.Default;
            }
        }
        /// <summary>
        /// Returns false after showing a message and, mostly, moving focus to the offending box;
        /// returns true when every range is consistent. It begins by refilling blank bounds, so a
        /// half-empty range is checked against the database extreme instead of being skipped.
        /// </summary>
        private bool IsValidation()
        {
            try
            {
                // Filling blanks first means a cleared From or To box becomes the lowest or
                // highest value before the comparisons below.
                BindPeriodDateJrnlNo();
                if (cmbReportType.SelectedIndex == 0)
                {
                    if ((txtJournalFrom.Text != "") && (txtJournalTo.Text != ""))
                    {
                        // Conversion.Val reads the leading number, so 120 and 95 compare
                        // numerically as 120 > 95 rather than as text, where 120 would sort first.
                        if (Conversion.Val(txtJournalFrom.Text) > Conversion.Val(txtJournalTo.Text))
                        {
                            XtraMessageBox.Show("Invalid journal number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtJournalTo.SelectAll();
                            txtJournalTo.Focus();
                            return false;
                        }
                    }
                }
                else if (cmbReportType.SelectedIndex == 1)
                {
                    // Only a To value containing a slash is checked against the period count; the
                    // period is the text before the slash.
                    if (txtJournalTo.Text != "" && txtJournalTo.Text.Contains("/"))
                    {
                        // With 12 periods, a To value of 13 followed by a slash and year gives 13
                        // > 12 and is rejected.
                        if (Convert.ToInt16(txtJournalTo.Text.Trim().Substring(0, txtJournalTo.Text.IndexOf("/"))) >
                            Convert.ToInt16(dtNLOption.Rows[0]["intNoOfPeriods"]))
                        {
                            XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company."
                                , GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtJournalTo.Focus();
                            txtJournalTo.SelectAll();
                            return false;
                        }
                    }
                    if ((txtJournalFrom.Text != "") && (txtJournalTo.Text != ""))
                    {
                        // Both bounds must hold a slash here; the period masks and the refill
                        // above supply that shape.
                        int FromPeriod = Convert.ToInt32(txtJournalFrom.Text.Substring(0, txtJournalFrom.Text.IndexOf('/')));
                        int ToPeriod = Convert.ToInt32(txtJournalTo.Text.Substring(0, txtJournalTo.Text.IndexOf('/')));
                        int FromYear = Convert.ToInt32(txtJournalFrom.Text.Substring(txtJournalFrom.Text.IndexOf('/') + 1));
                        int ToYear = Convert.ToInt32(txtJournalTo.Text.Substring(txtJournalTo.Text.IndexOf('/') + 1));
                        // Rejects 05 to 03 in the same year and any range whose From year is later
                        // than its To year, but accepts 11 of one year to 02 of the next.
                        if (((FromPeriod > ToPeriod) && (FromYear == ToYear)) || (FromYear > ToYear))
                        {
                            XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                // A range must contain at least one existing account, with codes compared as text,
                // or the report would simply be empty.
                if ((txtAccFrom.Text != "") && (txtAccTo.Text != ""))
                {
                    if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode between '" + SafeSql(txtAccFrom.Text) + "' and '" + SafeSql(txtAccTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Please enter a valid range of accounts code.", GlobalVeriables.CompanyName);
                        txtAccTo.SelectAll();
                        txtAccTo.Focus();
                        return false;
                    }
                }
                // Each analysis range must contain at least one existing code, using the same text
                // comparison as the Leave handlers.
                if ((txtAnal1From.Text != "") && (txtAnal1To.Text != ""))
                {
                    if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal1Code between '" + SafeSql(txtAnal1From.Text) + "' and '" + SafeSql(txtAnal1To.Text) + "'"))
                    {
                        XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                        txtAnal1To.Focus();
                        txtAnal1To.SelectAll();
                        return false;
                    }
                }
                if ((txtAnal2From.Text != "") && (txtAnal2To.Text != ""))
                {
                    if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal2Code between '" + SafeSql(txtAnal2From.Text) + "' and '" + SafeSql(txtAnal2To.Text) + "'"))
                    {
                        XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                        txtAnal2To.Focus();
                        txtAnal2To.SelectAll();
                        return false;
                    }
                }
                if ((txtAnal3From.Text != "") && (txtAnal3To.Text != ""))
                {
                    if (!objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal3Code between '" + SafeSql(txtAnal3From.Text) + "' and '" + SafeSql(txtAnal3To.Text) + "'"))
                    {
                        XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                        txtAnal3To.Focus();
                        txtAnal3To.SelectAll();
                        return false;
                    }
                }
                // The date comparison runs in every mode, so in Journal and Period modes the
                // hidden date editors are still compared.
                if (datFromPeriod.DateTime > datToPeriod.DateTime)
                {
                    XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                    datToPeriod.Focus();
                    datToPeriod.SelectAll();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the layout for the current mode, binds dtData to the Data1 band grouped by Jrnl,
        /// and fills each text object with a column expression or fixed text before showing the
        /// preview.
        /// </summary>
        private void callReport(System.Data.DataTable dtData)
        {
            try
            {
                // Layout choice: plain listing when FC is off, FC listing when FC is on, and a
                // separate FC layout whenever the form was opened in FC mode.
                if (!isFromFCTransactionListing)
                {
                    if (chkShowFC.Checked == true)
                    {
                        report.Load(Application.StartupPath + "\\Reports\\NL\\rptFCTransactionListing.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\NL\\rptTransactionListing.frx");
                    }
                }
                else
                {
                    report.Load(Application.StartupPath + "\\Reports\\NL\\rptFCNLTransactionListing.frx");
                }

                // The table is registered under the name dtData, which every "[dtData.column]"
                // expression below refers to.
                report.RegisterData(dtData, "dtData");
                report.GetDataSource("dtData");
                // The data source is enabled so the report can use it, then assigned to the Data1
                // band, and the group header is set to break on each Jrnl value.
                report.GetDataSource("dtData").Enabled = true;
                (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtData");
                (report.FindObject("GroupHeader1") as GroupHeaderBand).Condition = "[dtData.Jrnl]";

                // One variable is reused as a handle for each text object in turn; every lookup
                // not null-checked below must find its object, or the assignment throws and
                // btnOk_Click shows its error.
                TextObject lblComapnyName = report.FindObject("lblCompanyName") as TextObject;
                lblComapnyName.Text = dtNLOption.Rows[0]["strCompName"].ToString();
                lblComapnyName = report.FindObject("lblStatus") as TextObject;
                lblComapnyName.Text = ReportStatus;
                lblComapnyName = report.FindObject("txtJrnl") as TextObject;
                lblComapnyName.Text = "[dtData.Jrnl]";
                lblComapnyName = report.FindObject("txtDate") as TextObject;
                lblComapnyName.Text = "[dtData.Date]";
                lblComapnyName = report.FindObject("txtType") as TextObject;
                lblComapnyName.Text = "[dtData.Type]";
                lblComapnyName = report.FindObject("txtPeriod") as TextObject;
                lblComapnyName.Text = "[dtData.Period]";
                lblComapnyName = report.FindObject("txtAccount") as TextObject;
                lblComapnyName.Text = "[dtData.Account]";
                lblComapnyName = report.FindObject("txtAnalysis") as TextObject;
                lblComapnyName.Text = "[dtData.Analysis]";
                // Debit, Credit and SubJrnlNo are null-checked, so a layout without these objects
                // still runs.
                lblComapnyName = report.FindObject("txtDebit") as TextObject;
                if (lblComapnyName != null)
                {
                    lblComapnyName.Text = "[dtData.Debit]";
                }
                lblComapnyName = report.FindObject("txtCredit") as TextObject;
                if (lblComapnyName != null)
                {
                    lblComapnyName.Text = "[dtData.Credit]";
                }
                lblComapnyName = report.FindObject("txtSubJrnlNo") as TextObject;
                if (lblComapnyName != null)
                {
                    lblComapnyName.Text = "[dtData.SubJrnlNo]";
                }
                lblComapnyName = report.FindObject("txtNarretion") as TextObject;
                lblComapnyName.Text = "[dtData.Narration]";
                lblComapnyName = report.FindObject("txtRef") as TextObject;
                lblComapnyName.Text = "[dtData.Ref]";
                lblComapnyName = report.FindObject("txtTotalDesc") as TextObject;
                // Bound to strNlJrnlDesc, a column the Fixed path keeps, while the Customisable
                // path removes it before display.
                lblComapnyName.Text = "[dtData.strNlJrnlDesc]";

                lblComapnyName = report.FindObject("txtLastJournalNo") as TextObject;
                // LastJrnlNo comes from BindPeriodDateJrnlNo, which IsValidation ran just before
                // this.
                lblComapnyName.Text = "Last Journal No. Posted " + LastJrnlNo.ToString();


                //for fc currency
                if (chkShowFC.Checked == true)
                {
                    // FC columns are bound only when FC amounts are on, which is also when an FC
                    // layout containing these objects was loaded.
                    lblComapnyName = report.FindObject("txtCurrency") as TextObject;
                    lblComapnyName.Text = "[dtData.Currency]";
                    lblComapnyName = report.FindObject("txtExchRate") as TextObject;
                    // The column name contains a space, and the bracketed expression carries it as
                    // written.
                    lblComapnyName.Text = "[dtData.Exch Rate]";
                    lblComapnyName = report.FindObject("txtDebitFC") as TextObject;
                    lblComapnyName.Text = "[dtData.Debit(FC)]";
                    lblComapnyName = report.FindObject("txtCreditFC") as TextObject;
                    lblComapnyName.Text = "[dtData.Credit(FC)]";
                }
                // Opens the FastReport preview.
                report.Show();
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds cond and ReportStatus from the current editors. The journal range goes into the
        /// SQL unquoted, while account and analysis codes are quoted after SafeSql doubles any
        /// quote. Each range has four cases: From only gives &gt;=, To only gives &lt;=, both give
        /// BETWEEN, and neither adds no clause, only an "All" status entry.
        /// </summary>
        private void getQuery()
        {
            try
            {
                StockProperties objDorrevikProp = new StockProperties();
                // Both fields are cleared first so repeated OK clicks do not accumulate clauses
                // from earlier runs.
                cond = "";
                ReportStatus = "";
                if (cmbReportType.SelectedIndex == 0)
                {
                    if (!string.IsNullOrEmpty(txtJournalFrom.Text) && string.IsNullOrEmpty(txtJournalTo.Text))
                    {
                        // Journal numbers go in without quotes; in this mode the box masks allow
                        // digits only.
                        cond = cond + " and tblJournalDescHead.curNlJrNlNo >=" + txtJournalFrom.Text;
                        ReportStatus = ReportStatus + "Journal From " + txtJournalFrom.Text;
                        ReportStatus += ", ";
                    }
                    else if (!string.IsNullOrEmpty(txtJournalTo.Text) && string.IsNullOrEmpty(txtJournalFrom.Text))
                    {
                        cond = cond + " and tblJournalDescHead.curNlJrNlNo <= " + txtJournalTo.Text;
                        ReportStatus = ReportStatus + "Journal Upto " + txtJournalTo.Text;
                        ReportStatus += ", ";
                    }
                    else if (!string.IsNullOrEmpty(txtJournalFrom.Text) && !string.IsNullOrEmpty(txtJournalTo.Text))
                    {
                        cond = cond + " and tblJournalDescHead.curNlJrNlNo between " + txtJournalFrom.Text + " and " + txtJournalTo.Text + " ";
                        ReportStatus = ReportStatus + "Journal From " + txtJournalFrom.Text + " To " + txtJournalTo.Text;
                        ReportStatus += ", ";
                    }
                    else if (string.IsNullOrEmpty(txtJournalFrom.Text) && string.IsNullOrEmpty(txtJournalTo.Text))
                    {
                        // Because IsValidation refills blank bounds first, this branch is reached
                        // only when tblJournalDescHead holds no journals.
                        ReportStatus += "All Journal";
                        ReportStatus += ", ";
                    }
                }
                if (cmbReportType.SelectedIndex == 2)
                {
                    // Dates are written as year/month/day text in quotes, independent of the
                    // dd/MM/yyyy display mask, while the status line shows the displayed text.
                    cond = cond + " and tblJournalDescHead.datTranDate BETWEEN '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                    ReportStatus = ReportStatus + "Date from " + datFromPeriod.Text + " To" + datToPeriod.Text + ",";
                }
                if (cmbReportType.SelectedIndex == 1)
                {
                    // Period bounds are split at the slash into period and year; IsValidation has
                    // already checked that each bound holds one.
                    int FromPeriod = Convert.ToInt32(txtJournalFrom.Text.Substring(0, txtJournalFrom.Text.IndexOf('/')));
                    int ToPeriod = Convert.ToInt32(txtJournalTo.Text.Substring(0, txtJournalTo.Text.IndexOf('/')));
                    int FromYear = Convert.ToInt32(txtJournalFrom.Text.Substring(txtJournalFrom.Text.IndexOf('/') + 1));
                    int ToYear = Convert.ToInt32(txtJournalTo.Text.Substring(txtJournalTo.Text.IndexOf('/') + 1));
                    if (FromYear == ToYear)
                    {
                        // Within one year a simple range works, e.g. 03 to 07 of year Y gives
                        // intTranPeriod between 3 and 7 and intTranYear = Y.
                        cond = cond + " and intTranPeriod between " + FromPeriod.ToString() + " and " + ToPeriod.ToString() + " and intTranYear=" + FromYear.ToString();
                    }
                    else
                    {
                        // Across years three parts are OR-ed: From 10/Y to 03/Y+2 with 12 periods
                        // selects periods 10 to 12 of Y, every period of the years strictly
                        // between, and periods 1 to 3 of Y+2.
                        cond = cond + " and ((intTranPeriod >=" + FromPeriod.ToString() + " AND intTranPeriod <= "
                            + Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]).ToString() + " AND intTranYear = " + FromYear.ToString() + ") OR "
                            + " (intTranYear < " + ToYear.ToString() + " AND intTranYear > " + FromYear.ToString() + ") OR "
                            + "  (intTranPeriod <= " + ToPeriod.ToString() + " AND intTranYear = " + ToYear.ToString()
                            + "))";
                    }
                    ReportStatus = ReportStatus + " Period From " + txtJournalFrom.Text + " To " + txtJournalTo.Text + ",";
                }
                // The SQL bounds use the codes returned by CheckMirrorAccount, while the status
                // text and the emptiness tests below keep what the user typed.
                string mirrorAccFrom = string.Empty;
                string mirrorAccTo = string.Empty;
                mirrorAccFrom = txtAccFrom.Text;
                mirrorAccFrom = objDorrevikProp.CheckMirrorAccount(mirrorAccFrom);
                mirrorAccTo = txtAccTo.Text;
                mirrorAccTo = objDorrevikProp.CheckMirrorAccount(mirrorAccTo);

                // These four branches cover every combination of empty and filled boxes, so the
                // status always gains an account entry ending in a comma and a space.
                if (!string.IsNullOrEmpty(txtAccFrom.Text) && string.IsNullOrEmpty(txtAccTo.Text))
                {
                    cond = cond + " and tblAccountMaster.strNlAccCode >='" + SafeSql(mirrorAccFrom) + "'";
                    ReportStatus = ReportStatus + "Account From " + txtAccFrom.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAccTo.Text) && string.IsNullOrEmpty(txtAccFrom.Text))
                {
                    cond = cond + " and tblAccountMaster.strNlAccCode <= '" + SafeSql(mirrorAccTo) + "'";
                    ReportStatus = ReportStatus + "Account Upto " + txtAccTo.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAccFrom.Text) && !string.IsNullOrEmpty(txtAccTo.Text))
                {
                    cond = cond + " and tblAccountMaster.strNlAccCode between '" + SafeSql(mirrorAccFrom) + "' and '" + SafeSql(mirrorAccTo) + "' ";
                    ReportStatus = ReportStatus + "Account From " + txtAccFrom.Text + " To " + txtAccTo.Text;
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(txtAccFrom.Text) && string.IsNullOrEmpty(txtAccTo.Text))
                {
                    ReportStatus += "All Account";
                    ReportStatus += ", ";
                }

                if (!string.IsNullOrEmpty(txtAnal1From.Text) && string.IsNullOrEmpty(txtAnal1To.Text))
                {
                    cond = cond + " and tblNlTran.strAnal1Code >='" + SafeSql(txtAnal1From.Text) + "'";
                    ReportStatus = ReportStatus + lblAnal1.Text + " From " + txtAnal1From.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAnal1To.Text) && string.IsNullOrEmpty(txtAnal1From.Text))
                {
                    cond = cond + " and tblNlTran.strAnal1Code <= '" + SafeSql(txtAnal1To.Text) + "'";
                    ReportStatus = ReportStatus + lblAnal1.Text + " Upto " + txtAnal1To.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAnal1From.Text) && !string.IsNullOrEmpty(txtAnal1To.Text))
                {
                    cond = cond + " and tblNlTran.strAnal1Code between '" + SafeSql(txtAnal1From.Text) + "' and '" + SafeSql(txtAnal1To.Text) + "' ";
                    ReportStatus = ReportStatus + lblAnal1.Text + " From " + txtAnal1From.Text + " To " + txtAnal1To.Text;
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(txtAnal1From.Text) && string.IsNullOrEmpty(txtAnal1To.Text) && Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode1Size"]) > 0)
                {
                    ReportStatus = ReportStatus + "All " + lblAnal1.Text;
                    ReportStatus += ", ";
                }

                if (!string.IsNullOrEmpty(txtAnal2From.Text) && string.IsNullOrEmpty(txtAnal2To.Text))
                {
                    cond = cond + " and tblNlTran.strAnal2Code >='" + SafeSql(txtAnal2From.Text) + "'";
                    ReportStatus = ReportStatus + lblAnal2.Text + " From " + txtAnal2From.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAnal2To.Text) && string.IsNullOrEmpty(txtAnal2From.Text))
                {
                    cond = cond + " and tblNlTran.strAnal2Code <= '" + SafeSql(txtAnal2To.Text) + "'";
                    ReportStatus = ReportStatus + lblAnal2.Text + "  Upto " + txtAnal2To.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAnal2From.Text) && !string.IsNullOrEmpty(txtAnal2To.Text))
                {
                    cond = cond + " and tblNlTran.strAnal2Code between '" + SafeSql(txtAnal2From.Text) + "' and '" + SafeSql(txtAnal2To.Text) + "' ";
                    ReportStatus = ReportStatus + lblAnal2.Text + " From " + txtAnal2From.Text + " To " + txtAnal2To.Text;
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(txtAnal2From.Text) && string.IsNullOrEmpty(txtAnal2To.Text) && Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode2Size"]) > 0)
                {
                    ReportStatus = ReportStatus + "All " + lblAnal2.Text;
                    ReportStatus += ", ";
                }

                if (!string.IsNullOrEmpty(txtAnal3From.Text) && string.IsNullOrEmpty(txtAnal3To.Text))
                {
                    cond = cond + " and tblNlTran.strAnal3Code >='" + SafeSql(txtAnal3From.Text) + "'";
                    ReportStatus = ReportStatus + lblAnal3.Text + " From " + txtAnal3From.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAnal3To.Text) && string.IsNullOrEmpty(txtAnal3From.Text))
                {
                    cond = cond + " and tblNlTran.strAnal3Code <= '" + SafeSql(txtAnal3To.Text) + "'";
                    ReportStatus = ReportStatus + lblAnal3.Text + " Upto " + txtAnal3To.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtAnal3From.Text) && !string.IsNullOrEmpty(txtAnal3To.Text))
                {
                    cond = cond + " and tblNlTran.strAnal3Code between '" + SafeSql(txtAnal3From.Text) + "' and '" + SafeSql(txtAnal3To.Text) + "' ";
                    ReportStatus = ReportStatus + lblAnal3.Text + " From " + txtAnal3From.Text + " To " + txtAnal3To.Text;
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(txtAnal3From.Text) && string.IsNullOrEmpty(txtAnal3To.Text) && Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode3Size"]) > 0)
                {
                    ReportStatus = ReportStatus + "All " + lblAnal3.Text;
                    ReportStatus += ", ";
                }

                // Removes the final comma but not the space after it, e.g. "All Journal, All
                // Account, " becomes "All Journal, All Account ".
                if (ReportStatus != "")
                {
                    ReportStatus = ReportStatus.Remove(ReportStatus.Length - 2, 1);
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Switches the range editors for the chosen Select By mode, then refills blanks with
        /// defaults; index 0 is Journal, 1 is Period and 2 is Date.
        /// </summary>
        private void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReportType.SelectedIndex == 2)
            {
                //for date
                datFromPeriod.Properties.EditMask = "dd/MM/yyyy";
                // Date mode: both date editors get a day/month/year mask and the default calendar
                // view, replacing the designer's month view.
                datFromPeriod.Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.Default;
                datToPeriod.Properties.EditMask = "dd/MM/yyyy";
                datToPeriod.Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.Default;
                lblJournal.Text = "Date";
                // Date editors are shown and the journal boxes hidden; chosen dates are kept,
                // since only empty dates are refilled below.
                ControlStatus(true);
            }
            else if (cmbReportType.SelectedIndex == 1)
            {
                //for period
                txtJournalFrom.Text = "";
                txtJournalTo.Text = "";
                // The period mask accepts a one- or two-digit period, a slash, and a two- or
                // four-digit year; the Leave handlers widen two-digit years.
                txtJournalFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                txtJournalTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                lblJournal.Text = "Period";
                ControlStatus(false);
            }
            else
            {
                //for journal
                txtJournalFrom.Text = "";
                txtJournalTo.Text = "";
                txtJournalFrom.Properties.Mask.EditMask = "[0-9]*";
                txtJournalTo.Properties.Mask.EditMask = "[0-9]*";
                ControlStatus(false);
                lblJournal.Text = "Journal";
            }
            // Refill runs after the clearing above, so the new mode always starts from the
            // database minimum and maximum.
            BindPeriodDateJrnlNo();
        }
        /// <summary>
        /// Shows the date editors when flg is true and the journal text boxes otherwise. Both date
        /// editors are also moved inside the Select Range group: up to the journal row in Date
        /// mode, and down again when hidden.
        /// </summary>
        private void ControlStatus(bool flg)
        {
            datToPeriod.Visible = flg;
            datFromPeriod.Visible = flg;
            txtJournalFrom.Visible = !flg;
            txtJournalTo.Visible = !flg;
            if (flg)
            {
                datFromPeriod.Location = new Point(90, 63);
                datToPeriod.Location = new Point(247, 63);
            }
            else
            {
                datFromPeriod.Location = new Point(92, 94);
                datToPeriod.Location = new Point(248, 94);
            }
        }

        /// <summary>
        /// On leaving the upper bound: in Journal mode warns when From exceeds To; in Period mode
        /// expands a two-digit year to four digits. Focus is not held on a bad range; IsValidation
        /// repeats the check at OK.
        /// </summary>
        private void txtJournalTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtJournalTo.Text != "" && cmbReportType.SelectedIndex == 0)
                {
                    if ((txtJournalFrom.Text != "") && (txtJournalTo.Text != ""))
                    {
                        // Conversion.Val treats an empty or non-numeric start as 0, so text is
                        // compared by its numeric value.
                        if (Conversion.Val(txtJournalFrom.Text) > Conversion.Val(txtJournalTo.Text))
                        {
                            XtraMessageBox.Show("Invalid journal number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtJournalTo.SelectAll();
                        }
                    }
                }
                // Only a year part of exactly two characters is widened; a four-digit year is left
                // as typed.
                if (cmbReportType.SelectedIndex == 1 && txtJournalTo.Text != "" && txtJournalTo.Text != null
                    && txtJournalTo.Text.Substring(txtJournalTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    // The current year's last two digits act as a pivot, e.g. 24 for a year ending
                    // in 24.
                    int currentYr = Convert.ToInt32(System.DateTime.Now.Year.ToString().Substring(2));
                    string txtYr = txtJournalTo.Text.Substring(txtJournalTo.Text.IndexOf("/") + 1);
                    // With pivot 24, a typed year of 45 exceeds 36 and gets the 19 prefix, while
                    // 30 does not and gets the 20 prefix.
                    if (txtJournalTo.Text.Substring(txtJournalTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtJournalTo.Text.Substring(txtJournalTo.Text.IndexOf("/") + 1)) > (currentYr + 12))
                    {
                        // The period text and slash are kept and the four-digit year replaces the
                        // two typed digits.
                        txtJournalTo.Text = txtJournalTo.Text.Substring(0, txtJournalTo.Text.IndexOf("/") + 1) + "19" + txtYr;
                    }
                    else
                    {
                        txtJournalTo.Text = txtJournalTo.Text.Substring(0, txtJournalTo.Text.IndexOf("/") + 1) + "20" + txtYr;
                    }
                }
            }
            catch (Exception ex)
            {
                // A period without a slash makes the substring calls work on the whole text; any
                // resulting error ends here with a message.
                XtraMessageBox.Show("An error occurred while validating transaction period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Widens a two-digit year in the lower period bound using the same current-year-plus-12
        /// pivot as the upper bound; other modes are untouched.
        /// </summary>
        private void txtJournalFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbReportType.SelectedIndex == 1 && txtJournalFrom.Text != "" && txtJournalFrom.Text != null && txtJournalFrom.Text.Substring(txtJournalFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    int currentYr = Convert.ToInt32(System.DateTime.Now.Year.ToString().Substring(2));
                    string txtYr = txtJournalFrom.Text.Substring(txtJournalFrom.Text.IndexOf("/") + 1);
                    if (txtJournalFrom.Text.Substring(txtJournalFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtJournalFrom.Text.Substring(txtJournalFrom.Text.IndexOf("/") + 1)) > (currentYr + 12))
                    {
                        // Years above the pivot are read as 19xx, all others as 20xx.
                        txtJournalFrom.Text = txtJournalFrom.Text.Substring(0, txtJournalFrom.Text.IndexOf("/") + 1) + "19" + txtYr;
                    }
                    else
                    {
                        txtJournalFrom.Text = txtJournalFrom.Text.Substring(0, txtJournalFrom.Text.IndexOf("/") + 1) + "20" + txtYr;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating transaction period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Keeps the checkbox caption in step with its state; the designer starts it unchecked with
        /// caption No.
        /// </summary>
        private void chkShowFC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowFC.Checked)
            {
                chkShowFC.Text = "Yes";
            }
            else
            {
                chkShowFC.Text = "No";
            }
        }

        /// <summary>
        /// Keeps the gridlines caption in step with its state and saves the choice at once, so
        /// every toggle is stored with the current layout index.
        /// </summary>
        private void chkShowGridLines_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowGridLines.Checked)
            {
                chkShowGridLines.Text = "Yes";
            }
            else
            {
                chkShowGridLines.Text = "No";
            }
            // Also runs when SetReportSetting changes the checkbox, which writes the value just
            // loaded back to storage.
            SaveDefReportSettings(); 
            
        }

        /// <summary>
        /// Applies the layout switch; errors are rethrown to the caller.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetReportSetting();

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Shows the gridlines option only for Customisable (index 1), then loads the stored
        /// gridline flag for the chosen layout index.
        /// </summary>
        private void SetReportSetting()
        {
            try
            {
                if (cboReportType.SelectedIndex == 0)
                {
                    this.lblgridLines.Visible = chkShowGridLines.Visible = false;
                }
                else
                {
                    this.lblgridLines.Visible = chkShowGridLines.Visible = true;    
                }
                // Settings are looked up by layout index, 0 for Fixed and 1 for Customisable; with
                // no stored row the checkbox keeps its current state.
                DataTable dt = objReportSetting.getReportSetting(cboReportType.SelectedIndex);
                if (dt.Rows.Count > 0)
                {
                    // Setting Checked can raise chkShowGridLines_CheckedChanged, which saves the
                    // value straight back.
                    chkShowGridLines.Checked = Convert.ToBoolean(dt.Rows[0]["IsShowGridLines"]);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the current layout index and gridline flag through objReportSetting; both
        /// properties are assigned before the save call.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = cboReportType.SelectedIndex;
                objReportSetting.IsShowGridLines = chkShowGridLines.Checked;

                objReportSetting.SaveReportSetting();

            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Clears the global report names set in Load so they do not outlive this form.
        /// </summary>
        private void NLTranReportFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.DefSettingReportName = "";
            GlobalVeriables.DefSettingSubReportName = "";
        }

        /// <summary>
        /// In Period mode, keeps focus on the lower bound while its period exceeds MaxPeriodNo.
        /// Validating follows Leave, so a two-digit year has already been widened by then.
        /// </summary>
        private void txtJournalFrom_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Length above 2 skips short partial input such as a bare period.
                if (cmbReportType.SelectedIndex == 1 && txtJournalFrom.Text != "" && txtJournalFrom.Text.Length > 2)
                {
                    string fromVal = txtJournalFrom.Text;
                    // The period is the text before the slash; text with no slash throws, and the
                    // catch shows a message without cancelling.
                    fromVal = fromVal.Substring(0, txtJournalFrom.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(fromVal))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", GlobalVeriables.CompanyName);
                        // Cancel keeps focus in the box until the period is within range.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                 XtraMessageBox.Show("An error occurred while validating period.",GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// GlobalVeriables.Search holds a key code as text; pressing that key in the box opens the
        /// account lookup. The text is parsed on every key press, so a non-numeric value shows the
        /// error message each time.
        /// </summary>
        private void txtAccFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAccFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key on the upper account box opens its lookup.
        /// </summary>
        private void txtAccTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAccTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key opens the analysis 1 lower-bound lookup.
        /// </summary>
        private void txtAnal1From_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAnal1From_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key opens the analysis 1 upper-bound lookup.
        /// </summary>
        private void txtAnal1To_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAnal1To_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key opens the analysis 2 lower-bound lookup.
        /// </summary>
        private void txtAnal2From_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAnal2From_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key opens the analysis 2 upper-bound lookup.
        /// </summary>
        private void txtAnal2To_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAnal2To_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key opens the analysis 3 lower-bound lookup.
        /// </summary>
        private void txtAnal3From_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAnal3From_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key opens the analysis 3 upper-bound lookup.
        /// </summary>
        private void txtAnal3To_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAnal3To_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Period check for the upper bound, matching txtJournalFrom_Validating: a period above
        /// MaxPeriodNo keeps focus in the box.
        /// </summary>
        private void txtJournalTo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (cmbReportType.SelectedIndex == 1 && txtJournalTo.Text != "" && txtJournalTo.Text.Length > 2)
                {
                    string fromVal = txtJournalTo.Text;
                    fromVal = fromVal.Substring(0, txtJournalTo.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(fromVal))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }

        }
        /// <summary>
        /// Closes the form when the pressed key matches the key code stored as text in
        /// GlobalVeriables.Exit. The tag records whether closing had begun, so a failure while
        /// parsing the setting and a failure while closing show different messages.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int tag = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    tag = 1;
                    Close();
                    Dispose();
                    // Returning true marks the key as handled, so it goes no further after the
                    // form is closed.
                    return true;
                }
            }
            catch (Exception)
            {

                if (tag == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Every other key, and the exit key after a failure, gets normal processing.
            return base.ProcessCmdKey(ref msg, keyData);

        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL or DataTable.Select
        /// literal, e.g. AB'1 becomes AB''1; null is returned unchanged.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
