/*
 * Collects the ranges for a group transaction report: group codes, journal numbers, a period range
 * or a date range, and up to three analysis-code ranges. It then builds a SQL filter and opens the
 * report grid. On load it reads the NL option row into dtNLOption, which later supplies the number
 * of periods and tells which analysis levels are in use, and it pre-fills empty boxes with the
 * lowest and highest values found in tblJournalDescHead. Lookup buttons and the configured search
 * key open SearchProduct, which hands its choice back through shared static globals that each
 * handler clears afterwards. Ok runs IsValid, then getQuery to fill the condition and ReportStatus
 * fields, then hands both to the data call and the report form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using Microsoft.VisualBasic;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class GroupTransactionOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used on load only, to fetch the NL option data; btnOk_Click declares its own local of
        /// the same type for the transaction query.
        /// </summary>
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// First table of the NL option data, read through Rows[0] for intNoOfPeriods, the three
        /// analysis code sizes and their descriptions. It is empty until the load handler fills it,
        /// so any method that touches Rows[0] before then throws.
        /// </summary>
        DataTable dtNLOption = new DataTable();
        long LastJrnlNo;
        /// <summary>
        /// Holds the default report settings that SaveDefReportSettings writes each time the
        /// grid-line box changes.
        /// </summary>
        ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        /// <summary>
        /// Runs the raw min/max queries against tblJournalDescHead that give the default journal,
        /// period and date bounds.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Provides IsExist, which the group and analysis checks use to test whether a SQL query
        /// matches any row.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        FastReport.Report report = new FastReport.Report();
        /// <summary>
        /// Upper bound checked by both period Validating handlers. IsValid and getQuery use
        /// intNoOfPeriods from dtNLOption instead, so the two limits can differ.
        /// </summary>
        int MaxPeriodNo = 12;
        /// <summary>
        /// Built by getQuery as filter terms joined with "and", followed by an order by clause, and
        /// passed as-is to getGroupTransactionData.
        /// </summary>
        string condition = "";
        /// <summary>
        /// Human-readable summary of the chosen ranges, built alongside condition and shown in the
        /// report's status label.
        /// </summary>
        string ReportStatus = "";
        public GroupTransactionOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a code can sit inside a quoted SQL literal: A'B becomes
        /// A''B. Null is returned unchanged. The designer masks on the group and analysis boxes
        /// already reject quote and double-quote characters.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here: setDatePeriod runs before dtNLOption is filled. That only works
        /// because, with Select By on Period, BindPeriodDateJrnlNo takes the branch that never
        /// reads dtNLOption. SetNLAnalCode needs the filled table.
        /// </summary>
        private void GroupTrasactionOption_Load(object sender, EventArgs e)
        {
            try
            {
                // Both names are set to the same report key in shared globals, which other code
                // reads when saving or loading report settings for this report.
                GlobalVeriables.DefSettingReportName = "GroupTransactionList";
                GlobalVeriables.DefSettingSubReportName = "GroupTransactionList";
                // Forces Period mode (index 0), so the period boxes are enabled and the date
                // editors disabled before defaults are bound.
                this.cmbSelectBy.SelectedIndex = 0;
                setDatePeriod();
                // Only the first table is kept. An empty result leaves Rows[0] missing, and
                // SetNLAnalCode then throws into the catch below.
                this.dtNLOption = this.objNLProp.getNLOptionData().Tables[0];
                SetNLAnalCode();
                // Called a second time after the option data is present, so any boxes still empty
                // get the journal and range defaults.
                BindPeriodDateJrnlNo();
            }
            catch (Exception)
            {
                // Any failure during load, including a rethrow from the helpers, ends in this
                // single generic message, and the form stays open with whatever was filled so far.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);

            }
        }

        /// <summary>
        /// Switches the range inputs between the two modes. Index 0 (Period) disables the date
        /// editors, resets the period masks and enables the period boxes. Any other index gives the
        /// date editors a dd/MM/yyyy edit mask, enables them and disables the period boxes. It then
        /// rebinds defaults so that newly enabled boxes that are still empty get values.
        /// </summary>
        private void setDatePeriod()
        {
            if (cmbSelectBy.SelectedIndex == 0)
            {
                this.dtFrmDate.Enabled = this.dtToDate.Enabled = false;
                this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                this.txtFromPeriod.Enabled = this.txtToPeriod.Enabled = true;
            }
            else
            {
                // Only this method sets the dd/MM/yyyy mask; the Select By change handler switches
                // to Date mode without touching the editors' masks.
                this.dtFrmDate.Properties.EditMask = "dd/MM/yyyy";
                this.dtFrmDate.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Default;
                this.dtToDate.Properties.EditMask = "dd/MM/yyyy";
                this.dtToDate.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Default;
                this.dtFrmDate.Enabled = this.dtToDate.Enabled = true;
                this.txtFromPeriod.Enabled = this.txtToPeriod.Enabled = false;
            }
            // BindPeriodDateJrnlNo only writes into boxes that are empty, so calling it on every
            // mode switch keeps anything the user has already typed.
            this.BindPeriodDateJrnlNo();
        }
        /// <summary>
        /// For each of the three analysis levels, a positive code size in the option row replaces
        /// the label caption with the configured description. A size of zero or less sets that
        /// row's label, both boxes and both lookup buttons to disabled. Exceptions, such as a
        /// missing option row, are rethrown to the load handler.
        /// </summary>
        private void SetNLAnalCode()
        {
            try
            {
                // Convert.ToInt16 fails on a DBNull size column, and the exception goes up to the
                // load handler.
                if (Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode1Size"]) > 0)
                    this.lblAnalysis1.Text = dtNLOption.Rows[0]["strNlAnalDesc1"].ToString();
                else
                {
                    this.lblAnalysis1.Enabled = this.txtToAnalysis1.Enabled = this.txtfrmAnalysis1.Enabled = this.btnFrmAnalysis1Search.Enabled = this.btnToAnalysis1Search.Enabled = false;
                }

                if (Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode2Size"]) > 0)
                    this.lblAnalysis2.Text = dtNLOption.Rows[0]["strNlAnalDesc2"].ToString();
                else
                {
                    this.lblAnalysis2.Enabled = this.txtToAnalysis2.Enabled = this.txtFrmAnalysis2.Enabled = this.btnToAnalysis2Search.Enabled = this.btnFrmAnalysis2Search.Enabled = false;
                }

                if (Convert.ToInt16(dtNLOption.Rows[0]["intNlAnalCode3Size"]) > 0)
                    this.lblAnalysis3.Text = dtNLOption.Rows[0]["strNlAnalDesc3"].ToString();
                else
                {
                    this.lblAnalysis3.Enabled = this.txtFrmAnalysis3.Enabled = this.txtToAnalysis3.Enabled = this.btnFrmAnalysis3Search.Enabled = this.btnToAnalysis3Search.Enabled = false;
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Marks the setting as fixed (IsFixedOrCustom = 1), copies the current grid-line choice,
        /// and persists it through ReportLayoutsQueries. Errors are rethrown to the caller.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = 1;
                objReportSetting.IsShowGridLines = this.chkShowGrid.Checked;
                objReportSetting.SaveReportSetting();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Mirrors setDatePeriod, except that it does not set the date editors' edit mask. It then
        /// rebinds so the defaults for the newly active mode fill any empty boxes.
        /// </summary>
        private void cmbSelectBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Index 0 is "Period" and index 1 is "Date", following the item order set in the
                // designer.
                if (cmbSelectBy.SelectedIndex == 0)
                {
                    this.dtFrmDate.Enabled = this.dtToDate.Enabled = false;
                    this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                    this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                    this.txtFromPeriod.Enabled = this.txtToPeriod.Enabled = true;
                }
                else
                {
                    // In Date mode the period boxes are disabled but keep their text; getQuery
                    // ignores them because it branches on the same index.
                    this.dtFrmDate.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Default;
                    this.dtToDate.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Default;
                    this.dtFrmDate.Enabled = this.dtToDate.Enabled = true;
                    this.txtFromPeriod.Enabled = this.txtToPeriod.Enabled = false;
                }
                this.BindPeriodDateJrnlNo();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Fills empty range boxes from tblJournalDescHead. The empty journal boxes always get the
        /// lowest and highest curNlJrnlNo. Then, when Select By is on Date (index 1), empty period
        /// boxes get "01/" plus the earliest intTranYear and the padded period count plus the
        /// latest intTranYear; otherwise empty date editors get the first and last datTranDate. A
        /// null aggregate turns into "" through ToString, so that bound is skipped. It is called on
        /// load, on each mode change, and from IsValid.
        /// </summary>
        private void BindPeriodDateJrnlNo()
        {
            try
            {
                DataTable dtgetMinLastJrnl = new DataTable();
                // MIN and MAX over the whole table give one row; on an empty table both columns
                // are DBNull and the checks below skip them.
                dtgetMinLastJrnl = objGlobal.getDataset("select MIN(curNlJrnlNo) as minJrnl,max(curNlJrnlNo) as maxjrnl from tblJournalDescHead").Tables[0];


                if (dtgetMinLastJrnl.Rows.Count > 0)
                {
                    if (dtgetMinLastJrnl.Rows[0]["minJrnl"].ToString() != "" && txtFrmJournal.Text == "")
                    {
                        // Passing through Int64 drops any decimal part of the stored number, so
                        // for example 15.00 is shown as 15.
                        this.txtFrmJournal.Text = Convert.ToInt64(dtgetMinLastJrnl.Rows[0]["minJrnl"]).ToString();
                    }
                    if (dtgetMinLastJrnl.Rows[0]["maxjrnl"].ToString() != "" && txtToJournal.Text == "")
                    {
                        this.txtToJournal.Text = Convert.ToInt64(dtgetMinLastJrnl.Rows[0]["maxjrnl"]).ToString();
                    }
                }

                // This branch reads dtNLOption.Rows[0], so it must not run before the load handler
                // has filled the table.
                if (cmbSelectBy.SelectedIndex == 1)
                {
                    dtgetMinLastJrnl = objGlobal.getDataset("select MIN(intTranYear) as minYear,max(intTranYear) as maxYear from tblJournalDescHead").Tables[0];
                    if (dtgetMinLastJrnl.Rows.Count > 0)
                    {
                        if (dtgetMinLastJrnl.Rows[0]["minYear"].ToString() != "" && txtFromPeriod.Text == "")
                        {
                            this.txtFromPeriod.Text = "01" + "/" + dtgetMinLastJrnl.Rows[0]["minYear"].ToString().Trim();
                        }
                        if (dtgetMinLastJrnl.Rows[0]["maxYear"].ToString() != "" && txtToPeriod.Text == "")
                        {
                            // The padded period count forms the upper period. With 4 periods and a
                            // latest year Y the box reads 04/Y; with 12 it reads 12/Y.
                            this.txtToPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dtgetMinLastJrnl.Rows[0]["maxYear"].ToString().Trim();
                        }
                    }
                }
                else
                {
                    // The date defaults are written through the DateTime property, and only when
                    // the editor's text is empty.
                    dtgetMinLastJrnl = objGlobal.getDataset("select MIN(datTranDate) as firstTranDate,max(datTranDate) as LastTranDate from tblJournalDescHead").Tables[0];
                    if (dtgetMinLastJrnl.Rows.Count > 0)
                    {
                        if (dtgetMinLastJrnl.Rows[0]["firstTranDate"].ToString() != "" && dtFrmDate.Text == "")
                        {
                            this.dtFrmDate.DateTime = Convert.ToDateTime(dtgetMinLastJrnl.Rows[0]["firstTranDate"]);
                        }
                        if (dtgetMinLastJrnl.Rows[0]["LastTranDate"].ToString() != "" && dtToDate.Text == "")
                        {
                            this.dtToDate.DateTime = Convert.ToDateTime(dtgetMinLastJrnl.Rows[0]["LastTranDate"]);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The static IsGroupMaster flag is set before the lookup dialog is built and cleared
        /// afterwards. The chosen code comes back through GlobalVeriables.dorrevikAttachmentCode, and an
        /// empty or null code leaves the box as it was. The shared globals are cleared so the next
        /// lookup does not see this code.
        /// </summary>
        private void btnFmGrpSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsGroupMaster = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtFrmGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtToGroup.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsGroupMaster = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnFmGrpSearch_Click, but the chosen code fills the to-group box and focus
        /// moves on to the to-journal box. The shared globals are cleared whatever the dialog
        /// returned, so the next lookup starts blank.
        /// </summary>
        private void btnToGrpSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The static flag must be set before SearchProduct is built, so the dialog is
                // created in group mode. It is cleared again at the end of the try block.
                SearchProduct.IsGroupMaster = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                // A cancelled lookup leaves the code null or empty, so the box keeps its current
                // text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtToGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtToJournal.Focus();
                }
                // Clearing all three shared values stops a later lookup, from this form or
                // another, from reading this selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsGroupMaster = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Flips the check box text between "Yes" and "No" to match its state. The box is only
        /// enabled for sort orders other than Journal; see cmbSortBy_SelectedIndexChanged.
        /// </summary>
        private void chkPrintSubtotal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                rptgrdGroupTransaction rpt = new rptgrdGroupTransaction();
                if (chkPrintSubtotal.Checked)
                    this.chkPrintSubtotal.Text = "Yes";
                else
                    this.chkPrintSubtotal.Text = "No";

            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Updates the Yes/No text and then saves the grid-line default at once, so each toggle is
        /// persisted even if the report is never run. A failed save is rethrown out of the event
        /// handler.
        /// </summary>
        private void chkShowGrid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowGrid.Checked)
                    this.chkShowGrid.Text = "Yes";
                else
                    this.chkShowGrid.Text = "No";
                SaveDefReportSettings();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Close followed by Dispose. The same pair runs when the Exit key is pressed in
        /// ProcessCmdKey.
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
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the analysis lookup for level 1. IsNLAnal together with NLAnalNo selects which
        /// analysis list SearchProduct shows, and both must be set before the dialog is
        /// constructed. A chosen code fills the from box and focus moves to the matching to box.
        /// The shared result globals are cleared afterwards.
        /// </summary>
        private void btnFrmAnalysis1Search_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                // Levels run from 1 to 3 and pair with the strAnal1Code to strAnal3Code columns
                // that getQuery filters on.
                SearchProduct.NLAnalNo = 1;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtfrmAnalysis1.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtToAnalysis1.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // Only IsNLAnal is reset. NLAnalNo keeps its last value, which each analysis
                // handler overwrites before the next lookup.
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Level 1 lookup for the to box. On a pick, focus moves on to the level 2 from box, which
        /// follows the designer tab order 15 then 17.
        /// </summary>
        private void btnToAnalysis1Search_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 1;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtToAnalysis1.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtFrmAnalysis2.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Level 2 lookup for the from box. A chosen code fills txtFrmAnalysis2 and focus moves to
        /// txtToAnalysis2. The shared globals and the IsNLAnal flag are reset as in the other
        /// lookups.
        /// </summary>
        private void btnFrmAnalysis2Search_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 2;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtFrmAnalysis2.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtToAnalysis2.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Level 2 lookup for the to box. A chosen code fills txtToAnalysis2, and focus moves on to
        /// the level 3 from box.
        /// </summary>
        private void btnToAnalysis2Search_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 2;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtToAnalysis2.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtFrmAnalysis3.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Level 3 lookup for the from box. A chosen code fills txtFrmAnalysis3 and focus moves to
        /// txtToAnalysis3.
        /// </summary>
        private void btnFrmAnalysis3Search_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 3;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtFrmAnalysis3.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.txtToAnalysis3.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Level 3 lookup for the to box. This is the last range input, so after a pick focus moves
        /// on to the Sort By combo.
        /// </summary>
        private void btnToAnalysis3Search_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = 3;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    this.txtToAnalysis3.Text = GlobalVeriables.dorrevikAttachmentCode;
                    this.cmbSortBy.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnal = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Index 0 (Journal) both disables and unchecks the subtotal box, so a subtotal flag never
        /// reaches the report for journal order. Indexes 1 to 3 (Period, Date, Analysis) only
        /// enable it and keep its current state.
        /// </summary>
        private void cmbSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbSortBy.SelectedIndex == 0)
                this.chkPrintSubtotal.Enabled = this.chkPrintSubtotal.Checked = false;
            else if (this.cmbSortBy.SelectedIndex == 1)
                this.chkPrintSubtotal.Enabled = true;
            else if (this.cmbSortBy.SelectedIndex == 2)
                this.chkPrintSubtotal.Enabled = true;
            else if (this.cmbSortBy.SelectedIndex == 3)
                this.chkPrintSubtotal.Enabled = true;
        }

        /// <summary>
        /// Warns when the from journal number is greater than the to number. It only selects the to
        /// text and does not cancel, so the user can still leave the field; IsValid repeats the
        /// check before the report runs.
        /// </summary>
        private void txtToJournal_Leave(object sender, EventArgs e)
        {
            try
            {
                // Conversion.Val compares the values as numbers, so "100" against "20" is seen as
                // 100 > 20, which a plain string comparison would get the wrong way round.
                if (txtFrmJournal.Text != "" && txtToJournal.Text != "" && Conversion.Val(txtFrmJournal.Text) > Conversion.Val(txtToJournal.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid journal number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtToJournal.SelectAll();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Intercepts the configured Exit key before any child control sees it.
        /// GlobalVeriables.Exit holds the key code as a number in a string, parsed and cast to
        /// Keys. A match closes and disposes the form and returns true, which consumes the key. Any
        /// other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int HigherLevel = 0;

            try
            {
                // Int32.Parse throws on a non-numeric Exit setting. HigherLevel is then still 0,
                // so the catch shows the "loading form" message, and the key still reaches the
                // base handler.
                if (keyData == (Keys)(Int32.Parse(GlobalVeriables.Exit)))
                {
                    // Set before closing so that a failure in Close or Dispose shows the "closing
                    // form" message instead.
                    HigherLevel = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                if (HigherLevel == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// When the from-group text is not found in tblGroupMaster, it shows a message, clears the
        /// box and opens the group lookup so the user can pick a valid code. An empty box is
        /// accepted and means no lower bound in getQuery.
        /// </summary>
        private void txtFrmGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                // IsExist runs the query and reports whether any row matches; the code is escaped
                // before it is placed inside quotes.
                if (txtFrmGroup.Text != "" && (!objSLPLProp.IsExist("select * from tblGroupMaster where strGroupCode='" + EscapeSql(txtFrmGroup.Text) + "'")))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Group code does not exist.", GlobalVeriables.CompanyName);
                    this.txtFrmGroup.Text = "";
                    // The Leave sender and args are passed on; the lookup handler does not read
                    // them.
                    btnFmGrpSearch_Click(sender, e);
                }


            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The configured search key, stored in GlobalVeriables.Search as a numeric key code, opens
        /// the group lookup for the from box. A non-numeric setting makes Parse throw, and the
        /// catch shows the message.
        /// </summary>
        private void txtFrmGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFmGrpSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs two checks in order. The first is the same existence test as the from box, which
        /// clears the text and opens the lookup. The second tests that at least one group code lies
        /// between the from and to values. For example, from "B" and to "A" match nothing under
        /// BETWEEN, so the range message appears and the to text is selected.
        /// </summary>
        private void txtToGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtToGroup.Text != "" && !objSLPLProp.IsExist("select * from tblGroupMaster where strGroupCode='" + EscapeSql(txtToGroup.Text) + "'"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Group code does not exist.", GlobalVeriables.CompanyName);
                    this.txtToGroup.Text = "";
                    btnToGrpSearch_Click(sender, e);
                }
                // If the from box is empty, the lower bound becomes '', so the test only asks
                // whether any code sorts at or below the to value.
                if (txtToGroup.Text != "" && (!objSLPLProp.IsExist("select * from tblGroupMaster where strGroupCode between '" + EscapeSql(txtFrmGroup.Text) + "' and '" + EscapeSql(txtToGroup.Text) + "'")))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a valid range of group codes.", GlobalVeriables.CompanyName);
                    this.txtToGroup.SelectAll();
                }

            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// The search key opens the group lookup for the to box. It follows the same key parsing as
        /// txtFrmGroup_KeyDown.
        /// </summary>
        private void txtToGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnToGrpSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// In Period mode it widens a two-digit year to four digits when the box is left. The first
        /// two digits of the current year are dropped, leaving a two-digit value, and years more
        /// than 12 above it get the prefix 19, otherwise 20. With a current two-digit year of 24
        /// the cut-off is 36: 03/45 becomes 03/1945 and 03/25 becomes 03/2025. Four-digit years are
        /// left untouched.
        /// </summary>
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // The year part is taken after the first "/". If there is no slash, IndexOf gives
                // -1 and the whole text counts as the year part, so a bare two-character entry is
                // also expanded.
                if (cmbSelectBy.SelectedIndex == 0 && txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int currentYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    string yearPart = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                    // Repeats the two-digit test from the outer condition, so here only the
                    // threshold decides the prefix.
                    if (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) > (currentYear + 12))
                        this.txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "19" + yearPart;
                    else
                        this.txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "20" + yearPart;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating transaction period.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Same two-digit year widening as txtFromPeriod_Leave, applied to the to-period box, with
        /// the same cut-off of the current two-digit year plus 12.
        /// </summary>
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectBy.SelectedIndex == 0 && txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int currentYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    string yearPart = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                    if (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1)) > (currentYear + 12))
                        this.txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "19" + yearPart;
                    else
                        this.txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "20" + yearPart;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating transaction period.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// In Period mode it rejects a period number above MaxPeriodNo. Setting e.Cancel keeps
        /// focus in the box until it is corrected. For example, 13/25 gives 13 &gt; 12 and is
        /// refused. Texts of two characters or fewer are not checked.
        /// </summary>
        private void txtFromPeriod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (cmbSelectBy.SelectedIndex == 0 && txtFromPeriod.Text != "" && txtFromPeriod.Text.Length > 2)
                {
                    string Prd = this.txtFromPeriod.Text;
                    // With no "/" in the text, IndexOf returns -1 and Substring throws. The catch
                    // shows the message, but e.Cancel is not set, so focus is allowed to leave.
                    Prd = Prd.Substring(0, txtFromPeriod.Text.IndexOf("/"));
                    if (this.MaxPeriodNo < Convert.ToInt32(Prd))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same check as txtFromPeriod_Validating for the to-period box: a period number above
        /// MaxPeriodNo shows a message and cancels so focus stays.
        /// </summary>
        private void txtToPeriod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (cmbSelectBy.SelectedIndex == 0 && txtToPeriod.Text != "" && txtToPeriod.Text.Length > 2)
                {
                    string Prd = this.txtToPeriod.Text;
                    Prd = Prd.Substring(0, txtToPeriod.Text.IndexOf("/"));

                    if (this.MaxPeriodNo < Convert.ToInt32(Prd))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The search key opens the level 1 analysis lookup for the from box; the level 2 and 3
        /// handlers below follow the same pattern for their own boxes.
        /// </summary>
        private void txtfrmAnalysis1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFrmAnalysis1Search_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Search key opens the level 1 lookup for the to box. A non-numeric Search setting makes
        /// Parse throw, and the catch shows the message.
        /// </summary>
        private void txtToAnalysis1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnToAnalysis1Search_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Search key opens the level 2 lookup for the from box.
        /// </summary>
        private void txtFrmAnalysis2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFrmAnalysis2Search_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Search key opens the level 2 lookup for the to box.
        /// </summary>
        private void txtToAnalysis2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnToAnalysis2Search_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Search key opens the level 3 lookup for the from box.
        /// </summary>
        private void txtFrmAnalysis3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFrmAnalysis3Search_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Search key opens the level 3 lookup for the to box.
        /// </summary>
        private void txtToAnalysis3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnToAnalysis3Search_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills gaps in the ranges, then checks them in order: period or date, groups, journals,
        /// and the three analysis levels. The first failure shows a message, usually focuses the
        /// offending box and returns false. It starts with BindPeriodDateJrnlNo, so empty journal
        /// boxes always receive the table's min and max before the journal check runs. Exceptions
        /// are rethrown to btnOk_Click.
        /// </summary>
        private bool IsValid()
        {
            try
            {
                //validate period
                BindPeriodDateJrnlNo();
                if (cmbSelectBy.SelectedIndex == 0)
                {
                    // The table's year range supplies whichever period bound is still blank: "01/"
                    // plus the earliest year for the from box, and the padded period count plus
                    // the latest year for the to box.
                    DataTable dt = objGlobal.getDataset("select MIN(intTranYear) as minYear,max(intTranYear) as maxYear from tblJournalDescHead").Tables[0];
                    // Three cases: both boxes empty, only from empty, only to empty. When both are
                    // filled the text is left as typed.
                    if (txtFromPeriod.Text == "" && txtToPeriod.Text == "")
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["minYear"].ToString() != "" && txtFromPeriod.Text == "")
                            {
                                this.txtFromPeriod.Text = "01" + "/" + dt.Rows[0]["minYear"].ToString().Trim();
                            }
                            if (dt.Rows[0]["maxYear"].ToString() != "" && txtToPeriod.Text == "")
                            {
                                this.txtToPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dt.Rows[0]["maxYear"].ToString().Trim();
                            }
                        }                        
                    }
                    else if (txtFromPeriod.Text == "" && txtToPeriod.Text != "")
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["minYear"].ToString() != "" && txtFromPeriod.Text == "")
                            {
                                this.txtFromPeriod.Text = "01" + "/" + dt.Rows[0]["minYear"].ToString().Trim();
                            }                            
                        }
                    }
                    else if (txtFromPeriod.Text != "" && txtToPeriod.Text == "")
                    {
                        if (dt.Rows.Count > 0 && dt.Rows[0]["maxYear"].ToString() != "" && txtToPeriod.Text == "")
                        {
                            this.txtToPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dt.Rows[0]["maxYear"].ToString().Trim();
                        }
                    }
                    // This compares against intNoOfPeriods from the option row, not MaxPeriodNo.
                    // With 4 periods, a to-period of 05/Y is refused and the box is focused with
                    // its text selected.
                    if (txtToPeriod.Text != "" && txtToPeriod.Text.Contains("/") && (Convert.ToInt16(txtToPeriod.Text.Trim().Substring(0, txtToPeriod.Text.IndexOf("/"))) > Convert.ToInt16(dtNLOption.Rows[0]["intNoOfPeriods"])))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtToPeriod.Focus();
                        this.txtToPeriod.SelectAll();
                        return false;
                    }
                    // Parses both sides as a period number and a year. The range is invalid when
                    // the years match but the from period is larger, or when the from year is
                    // larger. For example, 05 to 03 in the same year fails, while period 11 of one
                    // year to period 2 of the next passes.
                    if (txtFromPeriod.Text != "" && txtFromPeriod.Text != "")
                    {
                        int PFrmPd, PToPd, YFrmPd, YToPd;
                        PFrmPd = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                        PToPd = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                        YFrmPd = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                        YToPd = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                        if ((PFrmPd > PToPd && YFrmPd == YToPd) || (YFrmPd > YToPd))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                else if (cmbSelectBy.SelectedIndex == 1)
                {
                    // Date mode works the same way as Period mode, with the first and last
                    // datTranDate filling whichever editor is still empty.
                    DataTable dt = objGlobal.getDataset("select MIN(datTranDate) as firstTranDate,max(datTranDate) as LastTranDate from tblJournalDescHead").Tables[0];
                    if (dtFrmDate.Text == "" && dtToDate.Text == "")
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["firstTranDate"].ToString() != "" && dtFrmDate.Text == "")
                            {
                                this.dtFrmDate.DateTime = Convert.ToDateTime(dt.Rows[0]["firstTranDate"]);
                            }
                            if (dt.Rows[0]["LastTranDate"].ToString() != "" && dtToDate.Text == "")
                            {
                                this.dtToDate.DateTime = Convert.ToDateTime(dt.Rows[0]["LastTranDate"]);
                            }
                        }                        
                    }
                    else if (dtFrmDate.Text == "" && dtToDate.Text != "")
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["firstTranDate"].ToString() != "" && dtFrmDate.Text == "")
                            {
                                this.dtFrmDate.DateTime = Convert.ToDateTime(dt.Rows[0]["firstTranDate"]);
                            }                            
                        }
                    }
                    else if (dtFrmDate.Text != "" && dtToDate.Text == "")
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["LastTranDate"].ToString() != "" && dtToDate.Text == "")
                            {
                                this.dtToDate.DateTime = Convert.ToDateTime(dt.Rows[0]["LastTranDate"]);
                            }
                        }
                    }
                    // The comparison uses the editors' DateTime values, which include any time
                    // part that came from the database.
                    if (this.dtFrmDate.DateTime > this.dtToDate.DateTime)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                        this.dtToDate.Focus();
                        this.dtToDate.SelectAll();
                        return false;
                    }
                }
                //validate groups
                if (txtFrmGroup.Text != "" && txtToGroup.Text != "" && (!objSLPLProp.IsExist("select * from tblGroupMaster where strGroupCode between '" + EscapeSql(txtFrmGroup.Text) + "' and '" + EscapeSql(txtToGroup.Text) + "'")))
                {
                    // Reached when no group code lies between the two boxes, for example when the
                    // from code sorts after the to code; only checked when both boxes are filled.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Group code does not exist.", GlobalVeriables.CompanyName);
                    this.txtToGroup.SelectAll();
                    this.txtToGroup.Focus();
                    return false;
                }
                //validate journal
                if (txtFrmJournal.Text != "" && txtToJournal.Text != "" && Conversion.Val(txtFrmJournal.Text) > Conversion.Val(txtToJournal.Text))
                {
                    // Same numeric Conversion.Val comparison as txtToJournal_Leave, but here it
                    // blocks the report and focuses the to box.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid journal number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtToJournal.SelectAll();
                    txtToJournal.Focus();
                    return false;
                }
                //validate analysis
                if (txtfrmAnalysis1.Text != "" && txtToAnalysis1.Text != "" && !objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal1Code between '" + EscapeSql(txtfrmAnalysis1.Text) + "' and '" + EscapeSql(txtToAnalysis1.Text) + "'"))
                {
                    // The level 1 range must cover at least one strAnal1Code in
                    // tblNlAnalysisMaster; an empty result refuses the report and focuses the to
                    // box.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                    this.txtToAnalysis1.Focus();
                    this.txtToAnalysis1.SelectAll();
                    return false;
                }
                // Level 2 check against strAnal2Code; it only runs when both boxes are filled, so
                // a one-sided range is accepted as is.
                if (txtFrmAnalysis2.Text != "" && txtToAnalysis2.Text != "" && !objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal2Code between '" + EscapeSql(txtFrmAnalysis2.Text) + "' and '" + EscapeSql(txtToAnalysis2.Text) + "'"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                    this.txtToAnalysis2.Focus();
                    this.txtToAnalysis2.SelectAll();
                    return false;
                }
                // Level 3 check against strAnal3Code, with the same rule as the two levels above.
                if (txtFrmAnalysis3.Text != "" && txtToAnalysis3.Text != "" && !objSLPLProp.IsExist("select * from tblNlAnalysisMaster where strAnal3Code between '" + EscapeSql(txtFrmAnalysis3.Text) + "' and '" + EscapeSql(txtToAnalysis3.Text) + "'"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid range.", GlobalVeriables.CompanyName);
                    this.txtToAnalysis3.Focus();
                    this.txtToAnalysis3.SelectAll();
                    return false;
                }
                // Every check passed, so getQuery can rely on both period boxes, or both date
                // editors, holding values.
                return true;
            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// Runs the report: validate, build the filter, fetch the rows and show them in
        /// rptgrdGroupTransaction. No report opens when validation fails or no rows match. Any
        /// exception in these steps, including rethrows from IsValid and getQuery, ends in the
        /// "loading report" message, and the cursor is reset in finally.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                if (IsValid())
                {
                    // This local hides the objNLProp field within this block.
                    NLAccListProperties objNLProp = new NLAccListProperties();
                    // Must run before the data call, because it rewrites the condition and
                    // ReportStatus fields that are read on the next lines.
                    getQuery();
                    DataTable dt = objNLProp.getGroupTransactionData(condition).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // The report receives the rows, the grid-line and subtotal flags, the
                        // status text and the Sort By caption, for example "Journal" or
                        // "Analysis".
                        rptgrdGroupTransaction rpt = new rptgrdGroupTransaction() { dtTranDetl = dt, IsShowGridLines = chkShowGrid.Checked, IsSubTotal = chkPrintSubtotal.Checked, lblStatus = { Text = ReportStatus }, ItemSortBy = this.cmbSortBy.SelectedItem.ToString().Trim() };
                        rpt.ShowDialog();
                    }
                    else
                    {
                        // An empty result shows a message and opens no report.
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds condition and ReportStatus from scratch on each call. The filter starts with
        /// the period or date term, adds optional journal, group and analysis terms, each prefixed
        /// with " and ", and ends with an order by clause picked from Sort By. Parsing errors, such
        /// as a period box without "/", are rethrown to btnOk_Click.
        /// </summary>
        private void getQuery()
        {
            try
            {
                // Both fields are reset here so a second run never adds to the previous filter.
                condition = "";
                ReportStatus = "";
                //condition Criteria

                if (this.cmbSelectBy.SelectedIndex == 0)
                {
                    // Splits each period box at "/" into a period number and a year; IsValid has
                    // already filled any empty period box.
                    int PFrmPd = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    int PToPd = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    int YFrmPd = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                    int YToPd = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                    // A single-year range becomes one BETWEEN on the period. Across years it
                    // becomes three alternatives. With 12 periods, period 10 of year A to period 3
                    // of year A+2 matches periods 10 to 12 of year A, any period of year A+1, and
                    // periods 1 to 3 of year A+2.
                    if (YFrmPd == YToPd)
                        condition += " intTranPeriod between " + PFrmPd.ToString() + " and " + PToPd.ToString() + " and intTranYear=" + YFrmPd.ToString() + "";
                    else
                        condition += "  ((intTranPeriod >=" + PFrmPd.ToString() + " AND intTranPeriod <= " + Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]).ToString() + " AND intTranYear = " + YFrmPd.ToString() + ") OR (intTranYear < " + YToPd.ToString() + " AND intTranYear > " + YFrmPd.ToString() + ") OR  (intTranPeriod <= " + PToPd.ToString() + " AND intTranYear = " + YToPd.ToString() + "))";

                    ReportStatus += " Period From " + txtFromPeriod.Text + " To " + txtToPeriod.Text + ",";
                }
                else
                {
                    // The dates are written as yyyy/MM/dd literals, whatever the editors display.
                    condition += "  tblJournalDescHead.datTranDate BETWEEN '" + dtFrmDate.DateTime.ToString("yyyy/MM/dd") + "' and '" + dtToDate.DateTime.ToString("yyyy/MM/dd") + "'";
                    ReportStatus += "Date from " + this.dtFrmDate.Text + " To" + this.dtToDate.Text + ",";
                }


                // Each filter follows the same four cases: from only (>=), to only (<=), both
                // (between), or neither (no filter, status "All ..."). The journal numbers are
                // added without quotes; the designer mask limits these boxes to digits.
                if (!string.IsNullOrEmpty(txtFrmJournal.Text) && string.IsNullOrEmpty(txtToJournal.Text))
                {
                    condition += " and tblJournalDescHead.curNlJrNlNo >=" + txtFrmJournal.Text;
                    ReportStatus += "Journal From " + txtFrmJournal.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtToJournal.Text) && string.IsNullOrEmpty(txtFrmJournal.Text))
                {
                    condition += " and tblJournalDescHead.curNlJrNlNo <= " + txtToJournal.Text;
                    ReportStatus += "Journal From " + txtToJournal.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtFrmJournal.Text) && !string.IsNullOrEmpty(txtToJournal.Text))
                {
                    condition += " and tblJournalDescHead.curNlJrNlNo between " + txtFrmJournal.Text + " and " + txtToJournal.Text + " ";
                    ReportStatus += "Journal From " + txtFrmJournal.Text + " To " + txtToJournal.Text + "";
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(txtFrmJournal.Text) && string.IsNullOrEmpty(txtToJournal.Text))
                {
                    ReportStatus += "All Journal";
                    ReportStatus += ", ";
                }

                // Group codes are escaped and quoted. With only a from code of "B", the filter
                // adds strGroupCode >= 'B'.
                if (!string.IsNullOrEmpty(txtFrmGroup.Text) && string.IsNullOrEmpty(txtToGroup.Text))
                {
                    condition += " and tblGroupMaster.strGroupCode >='" + EscapeSql(txtFrmGroup.Text) + "'";
                    ReportStatus += "Group From " + txtFrmGroup.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtToGroup.Text) && string.IsNullOrEmpty(txtFrmGroup.Text))
                {
                    condition += " and tblGroupMaster.strGroupCode <= '" + EscapeSql(txtToGroup.Text) + "'";
                    ReportStatus += "Group From " + txtToGroup.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(txtFrmGroup.Text) && !string.IsNullOrEmpty(txtToGroup.Text))
                {
                    condition += " and tblGroupMaster.strGroupCode between '" + EscapeSql(txtFrmGroup.Text) + "' and '" + EscapeSql(txtToGroup.Text) + "' ";
                    ReportStatus += "Group From " + txtFrmGroup.Text + " To " + txtToGroup.Text + "";
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(txtFrmGroup.Text) && string.IsNullOrEmpty(txtToGroup.Text))
                {
                    ReportStatus += "All Groups";
                    ReportStatus += ", ";
                }

                // Analysis filters apply to tblNlTran.strAnal1Code to strAnal3Code. The "All ..."
                // text is only added for levels whose configured code size is positive, so
                // disabled levels leave no trace in the status.
                if (!string.IsNullOrEmpty(this.txtfrmAnalysis1.Text) && string.IsNullOrEmpty(this.txtToAnalysis1.Text))
                {
                    condition += " and tblNlTran.strAnal1Code >='" + EscapeSql(this.txtfrmAnalysis1.Text) + "'";
                    ReportStatus += lblAnalysis1.Text + " From " + this.txtfrmAnalysis1.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(this.txtToAnalysis1.Text) && string.IsNullOrEmpty(this.txtfrmAnalysis1.Text))
                {
                    condition += " and tblNlTran.strAnal1Code <= '" + EscapeSql(this.txtToAnalysis1.Text) + "'";
                    ReportStatus += lblAnalysis1.Text + " From " + this.txtToAnalysis1.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(this.txtfrmAnalysis1.Text) && !string.IsNullOrEmpty(this.txtToAnalysis1.Text))
                {
                    condition += " and tblNlTran.strAnal1Code between '" + EscapeSql(this.txtfrmAnalysis1.Text) + "' and '" + EscapeSql(this.txtToAnalysis1.Text) + "' ";
                    ReportStatus += lblAnalysis1.Text + " From " + this.txtfrmAnalysis1.Text + " To " + this.txtToAnalysis1.Text + "";
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(this.txtfrmAnalysis1.Text) && string.IsNullOrEmpty(this.txtToAnalysis1.Text) && (Convert.ToInt16( dtNLOption.Rows[0]["intNlAnalCode1Size"]) > 0))
                {
                    ReportStatus += "All " + lblAnalysis1.Text;
                    ReportStatus += ", ";
                }


                if (!string.IsNullOrEmpty(this.txtFrmAnalysis2.Text) && string.IsNullOrEmpty(this.txtToAnalysis2.Text))
                {
                    condition += " and tblNlTran.strAnal2Code >='" + EscapeSql(this.txtFrmAnalysis2.Text) + "'";
                    ReportStatus += lblAnalysis2.Text + " From " + this.txtFrmAnalysis2.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(this.txtToAnalysis2.Text) && string.IsNullOrEmpty(this.txtFrmAnalysis2.Text))
                {
                    condition += " and tblNlTran.strAnal2Code <= '" + EscapeSql(this.txtToAnalysis2.Text) + "'";
                    ReportStatus += lblAnalysis2.Text + " From " + this.txtToAnalysis2.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(this.txtFrmAnalysis2.Text) && !string.IsNullOrEmpty(this.txtToAnalysis2.Text))
                {
                    condition += " and tblNlTran.strAnal2Code between '" + EscapeSql(this.txtFrmAnalysis2.Text) + "' and '" + EscapeSql(this.txtToAnalysis2.Text) + "' ";
                    ReportStatus += lblAnalysis2.Text + " From " + this.txtFrmAnalysis2.Text + " To " + this.txtToAnalysis2.Text + "";
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(this.txtFrmAnalysis2.Text) && string.IsNullOrEmpty(this.txtToAnalysis2.Text) && (Convert.ToInt16( dtNLOption.Rows[0]["intNlAnalCode2Size"]) > 0))
                {
                    ReportStatus += "All " + lblAnalysis2.Text;
                    ReportStatus += ", ";
                }


                if (!string.IsNullOrEmpty(this.txtFrmAnalysis3.Text) && string.IsNullOrEmpty(this.txtToAnalysis3.Text))
                {
                    condition += " and tblNlTran.strAnal3Code >='" + EscapeSql(this.txtFrmAnalysis3.Text) + "'";
                    ReportStatus += lblAnalysis3.Text + " From " + this.txtFrmAnalysis3.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(this.txtToAnalysis3.Text) && string.IsNullOrEmpty(this.txtFrmAnalysis3.Text))
                {
                    condition += " and tblNlTran.strAnal3Code <= '" + EscapeSql(this.txtToAnalysis3.Text) + "'";
                    ReportStatus += lblAnalysis3.Text + " From " + this.txtToAnalysis3.Text;
                    ReportStatus += ", ";
                }
                else if (!string.IsNullOrEmpty(this.txtFrmAnalysis3.Text) && !string.IsNullOrEmpty(this.txtToAnalysis3.Text))
                {
                    condition += " and tblNlTran.strAnal3Code between '" + EscapeSql(this.txtFrmAnalysis3.Text) + "' and '" + EscapeSql(this.txtToAnalysis3.Text) + "' ";
                    ReportStatus += lblAnalysis3.Text + " From " + this.txtFrmAnalysis3.Text + " To " + this.txtToAnalysis3.Text + "";
                    ReportStatus += ", ";
                }
                else if (string.IsNullOrEmpty(this.txtFrmAnalysis3.Text) && string.IsNullOrEmpty(this.txtToAnalysis3.Text) && (Convert.ToInt16( dtNLOption.Rows[0]["intNlAnalCode3Size"]) > 0))
                {
                    ReportStatus += "All " + lblAnalysis3.Text;
                    ReportStatus += ", ";
                }


                // Every part above ends with ", ". This removes just the comma of the last one:
                // "All Journal, All Groups, " becomes "All Journal, All Groups " with a trailing
                // space.
                if (ReportStatus != "")
                {
                    ReportStatus = ReportStatus.Remove(ReportStatus.Length - 2, 1);
                }
                //Sorting Criteria
                if (cmbSortBy.SelectedIndex == 0)
                {
                    // Sort index 0 (Journal) orders by journal number, index 1 (Period) by year
                    // then period, and index 2 (Date) by transaction date.
                    condition += " order by tblJournalDescHead.curNlJrNlNo";
                }
                else if (cmbSortBy.SelectedIndex == 1)
                {
                    condition += " order by intTranYear,intTranPeriod";
                }
                else if (cmbSortBy.SelectedIndex == 2)
                {
                    condition += " order by tblJournalDescHead.datTranDate";
                }
                else
                {
                    // Any other index, which with the designer items means "Analysis", orders by
                    // tblNlAnalysisMaster.strAnalCode.
                    condition += " order by tblNlAnalysisMaster.strAnalCode";
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
