/*
 * Collects the options for an analysis summary report: one of three report layouts, the period or
 * year range it covers, and from/to filters for product group, account, classification and local
 * analysis. On load the form copies the static FormName into its caption and into the global form
 * name, and reads the ledger period settings into dsSLPLSetting. It then calls loadFilters, which
 * needs that DataSet to be set first, and finally fills any period and year boxes that are still
 * empty. Each of the three layout check boxes enables the editors of its own group, disables the
 * other two groups and rewrites the three description labels. The search buttons open
 * SearchProduct in a mode chosen by a static flag, read the picked code back from GlobalVeriables,
 * and then clear both.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisSummaryOption : XtraForm
    {
        private SLCustList SL = new SLCustList();
        SqlConnection con = new SqlConnection(Connection.conn);
        NLAccountList NL = new NLAccountList();
        /// <summary>
        /// Static, so the value is shared by every instance and must hold the wanted title before
        /// Load runs; Load copies it into the caption and into GlobalVeriables.FormName.
        /// </summary>
        public static string FormName { get; set; }
        /// <summary>
        /// Assigned in Load before loadFilters is called. Load reads sngCrntPeriod and sngNLYearNo
        /// from its first row, and loadFilters reads fIsReqSecAnal and strLocalAnalName from that
        /// row. While it is null, or its first table is empty, both methods skip their settings
        /// work.
        /// </summary>
        private DataSet dsSLPLSetting;
        /// <summary>
        /// Starts at 12 and is replaced in Load by intNoOfPeriods from the NL settings row whenever
        /// that column is not blank.
        /// </summary>
        int MaxPeriodNo = 12;
        bool isForeignAmt = false;
        
        public SalesAnalysisSummaryOption()
        {
            InitializeComponent( );
        }

        /// <summary>
        /// Runs the setup in a fixed order: default layout and column choices, caption, settings
        /// DataSet, module labels, NL settings, default period text, loadFilters, then empty-box
        /// defaults. A failure at any step stops the later steps, and the form keeps whatever was
        /// set up to that point.
        /// </summary>
        private void SalesAnalysisSummaryOption_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Selects the period summary layout and its three column captions as the starting
                // choice, independent of the database.
                this.chkPeriodSummary.Checked = true;
                this.cmbFirstColumn.Text = "This Period";
                this.cmbSecondColumn.Text = "Previous Year This Period";
                this.cmbThirdColumn.Text = "Variance";
                
                this.Text = FormName;
                GlobalVeriables.FormName = FormName;
                // Must come before loadFilters, which reads this DataSet to decide which filter
                // rows are enabled.
                this.dsSLPLSetting = SL.get_SLPeriod();

                // Only "SL" and "PL" relabel the account and classification captions; any other
                // module type keeps the designer text.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    this.lblCustomerAcc.Text = "Customer Account";
                    this.lblCustAnalysis.Text = "Customer Classification";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    this.lblCustomerAcc.Text = "Supplier Account";
                    this.lblCustAnalysis.Text = "Supplier Classification";
                }


                // strPeriod stays empty when the settings DataSet is null or has no rows, and the
                // four period boxes are then filled with an empty string.
                string strPeriod = string.Empty;
                string Period = string.Empty;
                string Year = string.Empty;
                DataSet dsNLSettings = null;
                dsNLSettings = NL.getNLSettings();

                // Tables[0] is read without checking the table count, so a DataSet with no tables
                // throws here, and the catch below reports the error.
                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    // A blank value leaves MaxPeriodNo at its starting 12.
                    if (dsNLSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        MaxPeriodNo = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }
                    // The blank test runs first because Convert.ToBoolean cannot convert DBNull.
                    // The foreign amount label and check box become visible only when the flag is
                    // true; otherwise they keep their designer visibility.
                    if (dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                    {
                        labelControl11.Visible = true;
                        chkShowFCAmt.Visible = true;
                    }
                }
                if (dsSLPLSetting != null && dsSLPLSetting.Tables[0].Rows.Count > 0)
                {
                    // A blank current period falls back to "01".
                    if (dsSLPLSetting.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() != "")
                    {
                        Period = dsSLPLSetting.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim();
                    }
                    else
                    {
                        Period = "01";
                    }
                    // A blank year value falls back to the fixed year string below.
                    if (dsSLPLSetting.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                    {
                        Year = dsSLPLSetting.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    }
                    else
                    {
                        Year = "2017";
                    }

                    // Builds "period/year" with a two-digit period: a period of "3" gives "03/"
                    // followed by the year, and "11" gives "11/" followed by the year.
                    if (Convert.ToInt32(Period) > 9)
                    {
                        strPeriod = Period + "/" + Year;
                    }
                    else
                    {
                        strPeriod = "0" + Period + "/" + Year;
                    }
                }

                // Any exception that loadFilters rethrows lands in this method's catch, so the
                // empty-box defaults below are then skipped.
                loadFilters();

                // Only empty boxes get the default, so text that is already present is left as it
                // is.
                if (this.txtPeriodFrom.Text == "")
                {
                    this.txtPeriodFrom.Text = strPeriod;
                }
                if (this.txtPeriodTo.Text == "")
                {
                    this.txtPeriodTo.Text = strPeriod;
                }
                if (this.txtSummaryPeriodFrom.Text == "")
                {
                    this.txtSummaryPeriodFrom.Text = strPeriod;
                }
                if (this.txtSummaryPeriodTo.Text == "")
                {
                    this.txtSummaryPeriodTo.Text = strPeriod;
                }
                // The year editors fall back to the current date when they are empty.
                if (this.datEditFromYear.Text == "")
                {
                    this.datEditFromYear.DateTime = System.DateTime.Now;
                }
                if (this.datEditToYear.Text == "")
                {
                    this.datEditToYear.DateTime = System.DateTime.Now;
                }

                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {                
                // Every load failure shows the same generic message, and the form still opens with
                // the state reached before the failure.
                XtraMessageBox.Show( "An error occurred while loading form.", GlobalVeriables.CompanyName );
            }
            finally
            {
                // The finally block restores the cursor after a failure as well, because the reset
                // inside the try is skipped when an exception is thrown.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Enables or disables three filter rows: local analysis by a settings flag, and product
        /// group and classification by whether the master table holds rows of type 'PG' or 'CC'.
        /// The table is chosen by module type; any value other than "SL" uses the PL master. When
        /// dsSLPLSetting is null or empty, nothing changes and the controls keep their designer
        /// state.
        /// </summary>
        private void loadFilters()
        {
            try
            {
                String strSQL = String.Empty;
                DataSet ds = null;
                string TableName = string.Empty;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    TableName = "tblSLAnalMaster";
                }
                else
                {
                    TableName = "tblPLAnalMaster";
                }

                if (dsSLPLSetting != null && dsSLPLSetting.Tables[0].Rows.Count > 0)
                {
                    // Once the local analysis row is enabled, its caption is replaced by
                    // strLocalAnalName only when that name is not blank; otherwise the current
                    // caption text stays.
                    if (Convert.ToBoolean(dsSLPLSetting.Tables[0].Rows[0]["fIsReqSecAnal"]) == true)
                    {
                        if (Convert.ToString(dsSLPLSetting.Tables[0].Rows[0]["strLocalAnalName"]).Trim() != "")
                        {
                            lblLocalAnalysis.Text = Convert.ToString(dsSLPLSetting.Tables[0].Rows[0]["strLocalAnalName"]);
                        }

                        this.lblLocalAnalysis.Enabled = true;
                        this.txtLocalAnalysis.Enabled = true;
                        this.btnSearchLocalAnal.Enabled = true;
                        this.txtLocalAnalysisTo.Enabled = true;
                        this.labelControl7.Enabled = true;
                        this.btnFindLocalAnalysisTo.Enabled = true;
                        this.cmbLocalAnalysis.Enabled = true;
                    }
                    else
                    {
                        this.lblLocalAnalysis.Enabled = false;
                        this.txtLocalAnalysis.Enabled = false;
                        this.btnSearchLocalAnal.Enabled = false;
                        this.txtLocalAnalysisTo.Enabled = false;
                        this.labelControl7.Enabled = false;
                        this.btnFindLocalAnalysisTo.Enabled = false;
                        this.cmbLocalAnalysis.Enabled = false;
                    }

                    // Only the row count of this query is used; at least one 'PG' row enables the
                    // seven product group controls, and none disables them.
                    strSQL = "SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From " + TableName + " WHERE strAnalType='PG' order by strAnalCode";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        this.lblProductGroup.Enabled = true;
                        this.txtProdGroup.Enabled = true;
                        this.btnProdGroup.Enabled = true;
                        this.labelControl6.Enabled = true;
                        this.txtProductGroupTo.Enabled = true;
                        this.btnFindProdgroupTo.Enabled = true;
                        this.cmbProductGroup.Enabled = true;
                    }
                    else
                    {
                        this.lblProductGroup.Enabled = false;
                        this.txtProdGroup.Enabled = false;
                        this.btnProdGroup.Enabled = false;
                        this.labelControl6.Enabled = false;
                        this.txtProductGroupTo.Enabled = false;
                        this.btnFindProdgroupTo.Enabled = false;
                        this.cmbProductGroup.Enabled = false;
                    }

                    strSQL = string.Empty;
                    ds = null;
                    // The classification filters are enabled only when the module's master holds at
                    // least one 'CC' row.
                    strSQL = "Select strAnalCode,strAnalCode as Code, strAnalDesc as Description from " + TableName + " where strAnalType = 'CC' order by strAnalCode";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        this.lblCustAnalysis.Enabled = true;
                        this.txtCustAnalysis.Enabled = true;
                        this.btnFindCustAnalysis.Enabled = true;
                        this.labelControl9.Enabled = true;
                        this.txtCustAnalysisTo.Enabled = true;
                        this.btnFindCustAnalTo.Enabled = true;
                        this.cmbCustAnalysis.Enabled = true;
                    }
                    else
                    {
                        this.lblCustAnalysis.Enabled = false;
                        this.txtCustAnalysis.Enabled = false;
                        this.btnFindCustAnalysis.Enabled = false;
                        this.labelControl9.Enabled = false;
                        this.txtCustAnalysisTo.Enabled = false;
                        this.btnFindCustAnalTo.Enabled = false;
                        this.cmbCustAnalysis.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Derives the earliest and latest "period/year" found in the module's transaction header
        /// table and writes them into empty period and year boxes. The locals below are used when a
        /// query returns blank values, for example when the table holds no rows and MIN and MAX
        /// return NULL.
        /// </summary>
        private void loadPeriod()
        {
            try
            {
                // This local cap is separate from the MaxPeriodNo field and stays at 12 here.
                int maxPeriodNo = 12;
                int FirstPeriod = 1;
                int FirstYear = 2016;
                int LastPeriod = 12;
                int LastYear = 2017;

                string Periods = string.Empty;
                string strPeriod = string.Empty;
                string strSQL = string.Empty;
                DataSet ds = null;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    // MIN is taken for each column on its own, so the pair is built from column
                    // minimums: rows for period 05 of one year and period 02 of a later year give
                    // period 02 with the earlier year.
                    strSQL = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strSQL = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblPLTranHeader";
                }

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    if (ds.Tables[0].Rows[0]["MinPeriod"].ToString().Trim() != "")
                    {
                        FirstPeriod = Convert.ToInt32(ds.Tables[0].Rows[0]["MinPeriod"]);
                    }
                    if (ds.Tables[0].Rows[0]["MinYear"].ToString().Trim() != "")
                    {
                        FirstYear = Convert.ToInt32(ds.Tables[0].Rows[0]["MinYear"]);
                    }

                    // PadLeft gives two-digit periods: 3 becomes "03" and 11 stays "11", so the
                    // text is, for example, "03/" followed by the year.
                    Periods = FirstPeriod.ToString().Trim().PadLeft(2,'0') + "/" + FirstYear.ToString().Trim();
                }

                if (GlobalVeriables.ModuleType == "SL")
                {
                    strSQL = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strSQL = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblPLTranHeader";
                }

                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    if (ds.Tables[0].Rows[0]["MaxPeriod"].ToString().Trim() != "")
                    {
                        LastPeriod = Convert.ToInt32(ds.Tables[0].Rows[0]["MaxPeriod"]);
                        // Caps the latest period at the local maxPeriodNo; a MAX of 13 becomes 12.
                        if(LastPeriod > maxPeriodNo)
                        {
                            LastPeriod = maxPeriodNo;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["MaxYear"].ToString().Trim() != "")
                    {
                        LastYear = Convert.ToInt32(ds.Tables[0].Rows[0]["MaxYear"]);
                    }

                    strPeriod = LastPeriod.ToString().Trim().PadLeft(2, '0') + "/" + LastYear.ToString().Trim();
                }

                // The test only looks at the period-range box. When that box is empty, the summary
                // box is overwritten too, whatever it holds.
                if (this.txtPeriodFrom.Text.Trim() == "" && Periods.Trim() != "")
                {
                    this.txtPeriodFrom.Text = Periods;
                    this.txtSummaryPeriodFrom.Text = Periods;
                }
                if (this.txtPeriodTo.Text.Trim() == "" && strPeriod.Trim() != "")
                {
                    this.txtPeriodTo.Text = strPeriod;
                    this.txtSummaryPeriodTo.Text = strPeriod;
                }

                // The year editors receive the bare year number as text.
                if(this.datEditFromYear.Text.Trim() == "" && FirstYear > 0)
                {
                    this.datEditFromYear.Text = Convert.ToString(FirstYear);
                }

                if (this.datEditToYear.Text.Trim() == "" && LastYear > 0)
                {
                    this.datEditToYear.Text = Convert.ToString(LastYear);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Enables the editors in the period-range group, and disables those in the year and
        /// summary groups. checkControl changes only editors and buttons, so the labels inside each
        /// group keep their enabled state.
        /// </summary>
        private void chkRangeofPeriod_Click(object sender, EventArgs e)
        {
            foreach (Control c in grpPeriodRange.Controls)
            {
                checkControl(c, true);
            }
            // The three labels together show one description paragraph split over three lines, so
            // the lines are rewritten together.
            this.labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
            this.labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
            this.labelControl3.Text = "printed in the last column.";          
            foreach (Control c in grpYearRange.Controls)
            {
                checkControl(c, false);
            }

            foreach (Control c in grpPeriodSummary.Controls)
            {
                checkControl(c, false);
            }
        }

        /// <summary>
        /// Disables the editors in the period-range and summary groups. The year group is
        /// enabled here.
        /// </summary>
        private void chkRangeofYears_Click(object sender, EventArgs e)
        {
            foreach (Control c in grpYearRange.Controls)
            {
                checkControl(c, true);
            }
            this.labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
            this.labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";
            this.labelControl3.Text = "printed in the last column.";
            foreach (Control c in grpPeriodRange.Controls)
            {
                checkControl(c, false);
            }
            foreach (Control c in grpPeriodSummary.Controls)
            {
                checkControl(c, false);
            }
        }

        /// <summary>
        /// Disables the editors in the period-range and year groups. The summary group is
        /// enabled here.
        /// </summary>
        private void chkPeriodSummary_Click(object sender, EventArgs e)
        {
            foreach (Control c in grpPeriodSummary.Controls)
            {
                checkControl(c, true);
            }
            this.labelControl1.Text = "This option will report the total for selected period (or) range of periods in one column.";
            this.labelControl2.Text = "In addition, you can select two more columns to show values for Year to Date, Same";
            this.labelControl3.Text = "Period of previous Year, Previous Year YTD. etc.";
            foreach (Control c in grpPeriodRange.Controls)
            {
                checkControl(c, false);
            }
            foreach (Control c in grpYearRange.Controls)
            {
                checkControl(c, false);
            }
        }

        private void EnableDisableControl(bool flg)
        {
           
        }

        /// <summary>
        /// Sets Enabled on the control when it is one of the listed editor types; any other object,
        /// such as a LabelControl, is left unchanged. In XtraEditors, ComboBoxEdit, SpinEdit and
        /// DateEdit derive from TextEdit, so the TextEdit branch handles them, and every branch
        /// sets the same flag. Only controls passed in by the caller are touched, which here means
        /// the direct children of a group.
        /// </summary>
        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                if (ctrl is CheckEdit)
                ((CheckEdit)ctrl).Enabled = blnFlag;

                else if (ctrl is TextEdit)
                    ((TextEdit)ctrl).Enabled = blnFlag;

                else if (ctrl is SimpleButton)
                    ((SimpleButton)ctrl).Enabled = blnFlag;

                else if (ctrl is ComboBoxEdit)
                    ((ComboBoxEdit)ctrl).Enabled = blnFlag;

                else if (ctrl is SpinEdit)
                    ((SpinEdit)ctrl).Enabled = blnFlag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ClearFields()
        {
            object c = null;

            if (c is CheckEdit)
                ((CheckEdit)c).Checked = false;

            else if (c is TextEdit)
                ((TextEdit)c).Text = "";

            else if (c is ComboBoxEdit)
                ((ComboBoxEdit)c).Text = "";

            else if (c is SpinEdit)
                ((SpinEdit)c).Value = 1;
        }
        
        /// <summary>
        /// SearchProduct returns its choice through GlobalVeriables.dorrevikAttachmentCode. The static
        /// mode flag must be set before ShowDialog and cleared afterwards, so later searches do not
        /// open in product-group mode.
        /// </summary>
        private void btnProdGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frm2 = new SearchProduct();
                    SearchProduct.IsSLProdGroup = true;
                    // ShowDialog blocks until the search form closes, so the global code is read
                    // only after the user has chosen or cancelled.
                    frm2.ShowDialog();
                    // An empty code means nothing was picked; the box then keeps its text, and the
                    // text is selected for typing.
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        this.txtProdGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        this.txtProdGroup.Focus();
                        this.txtProdGroup.SelectAll(); ;
                    }
                    // Both globals are cleared so that a value picked here cannot be read by the
                    // next search that opens.
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    // Moves input on to the upper bound box of the product group range.
                    this.txtProductGroupTo.Focus();
                    SearchProduct.IsSLProdGroup = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frm2 = new SearchProduct();
                    SearchProduct.IsPLProdGroup = true;
                    frm2.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        this.txtProdGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        this.txtProdGroup.Focus();
                        this.txtProdGroup.SelectAll(); ;
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    this.txtProductGroupTo.Focus();
                    SearchProduct.IsPLProdGroup = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show( "An error occurred while searching product group.", GlobalVeriables.CompanyName );
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the upper bound of the product group range in the same way as btnProdGroup_Click.
        /// The code is accepted only when it is neither null nor whitespace, and focus then moves
        /// to the product group combo box.
        /// </summary>
        private void btnFindProdgroupTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frm2 = new SearchProduct();
                    // The mode flag is static on SearchProduct, so it is reset after the dialog
                    // closes; otherwise later searches would still open in product group mode.
                    SearchProduct.IsSLProdGroup = true;
                    frm2.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        this.txtProductGroupTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        this.txtProductGroupTo.Focus();
                        this.txtProductGroupTo.SelectAll(); ;
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    // Focus moves to the product group combo box after the range is filled.
                    this.cmbProductGroup.Focus();
                    SearchProduct.IsSLProdGroup = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frm2 = new SearchProduct();
                    SearchProduct.IsPLProdGroup = true;
                    frm2.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        this.txtProductGroupTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        this.txtProductGroupTo.Focus();
                        this.txtProductGroupTo.SelectAll(); ;
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    this.cmbProductGroup.Focus();
                    SearchProduct.IsPLProdGroup = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show( "An error occurred while searching product group.", GlobalVeriables.CompanyName );
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the lower bound of the local analysis range. The search mode depends on the
        /// module: IsSalesman for "SL" and IsDepartment for "PL". For any other module type only
        /// the cursor changes. The picked code comes back through
        /// GlobalVeriables.dorrevikAttachmentCode, as in the product group searches.
        /// </summary>
        private void btnSearchLocalAnal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frm2 = new SearchProduct();
                    SearchProduct.IsSalesman = true;
                    frm2.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        this.txtLocalAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        this.txtLocalAnalysis.Focus();
                        this.txtLocalAnalysis.SelectAll(); ;
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    this.txtLocalAnalysisTo.Focus();
                    // Resets the static mode flag so that the next SearchProduct dialog does not
                    // open in this mode.
                    SearchProduct.IsSalesman = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frm2 = new SearchProduct();
                    SearchProduct.IsDepartment = true;
                    frm2.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
                    {
                        this.txtLocalAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        this.txtLocalAnalysis.Focus();
                        this.txtLocalAnalysis.SelectAll(); ;
                    }
                    GlobalVeriables.searchItem = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    this.txtLocalAnalysisTo.Focus();
                    // The PL branch resets IsDepartment, the flag it set before ShowDialog.
                    SearchProduct.IsDepartment = false;
                }
            }
            catch (Exception)
            {
                // Any failure while opening or reading the search shows a generic message, and the
                // finally block still restores the cursor.
                XtraMessageBox.Show( "An error occurred while searching local analysis.", GlobalVeriables.CompanyName );
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
