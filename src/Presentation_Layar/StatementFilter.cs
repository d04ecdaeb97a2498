/*
 * Collects the options for a customer or supplier account statement and passes them to report
 * generation. On load it reads the ledger options and the settings row for the module named by
 * GlobalVeriables.ModuleType ("SL" or "PL"), which set the sort choices, the classification range,
 * the as-at date, the message and the period range. loadPeriod then fills any period box that is
 * still empty from the transaction headers. The search buttons read each pick back through
 * GlobalVeriables and static SearchProduct flags, then clear them. OK can save default settings
 * and then calls loadReport. If IsFromCustSupp is set, load runs OK at once and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using ZalmeNia.Presentation_Layar;


namespace ZalmeNia.Presentation_Layar
{
    public partial class StatementFilter : DevExpress.XtraEditors.XtraForm
    {
        AgeingProperties objAgeing = new AgeingProperties();
        /// <summary>
        /// Used in Load to check whether any classification rows exist for the active module before
        /// the classification range inputs are left enabled.
        /// </summary>
        SalesInvoiceEntry objSalesInvoie = new SalesInvoiceEntry();
        /// <summary>
        /// Set to false here and not read or written again by the methods in this form.
        /// </summary>
        private bool IsMailSend = false;
        /// <summary>
        /// Holds the as-at date from the module settings, formatted as a short date, when the login
        /// default is "A". It stays empty otherwise.
        /// </summary>
        string strTempAsAtDate = "";
        /// <summary>
        /// Holds a "period/year" string built from sngCrntPeriod and sngNLYearNo. Both Load and
        /// loadPeriod write it, and each then copies it into the period boxes.
        /// </summary>
        string tempPeriod = "";
        int mailcnt = 0;
        FastReport.Report report = new FastReport.Report();
        StockProperties objStock = new StockProperties();
        POPProperties objPop = new POPProperties();
        /// <summary>
        /// Module settings row, filled in Load from the SL or PL settings depending on ModuleType.
        /// For any other module type it stays an empty table with no columns, so every read is
        /// guarded by Rows.Count &gt; 0. loadPeriod reads it as a fallback, so Load must fill it
        /// first.
        /// </summary>
        private DataTable dtOptions = new DataTable();
        ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        /// <summary>
        /// Account code that a caller sets before showing the form together with IsFromCustSupp.
        /// Load copies it into both ends of the code range, so the statement covers that single
        /// account.
        /// </summary>
        public string CodeFormCust = "";
        int openedRptId = 0;
        
        public bool isEditReport = false;
        /// <summary>
        /// When true, Load fills the code range from CodeFormCust, runs btnOk_Click without showing
        /// the form, and then closes and disposes it.
        /// </summary>
        public bool IsFromCustSupp = false;
        /// <summary>
        /// Ledger options row. Only fIsReqMultiCur is read here, and it decides whether the
        /// foreign-currency group is enabled.
        /// </summary>
        DataTable dtNLOption = new DataTable();
        NLAccListProperties objNLProp = new NLAccListProperties();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSelectBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRportType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintType;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkIncludePDC;
        private DevExpress.XtraEditors.TextEdit txtMessage;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatementFor;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStationary;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnExchRate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkUseEcchRate;
        private DevExpress.XtraEditors.CheckEdit chkShowFCAmt;
        private DevExpress.XtraEditors.CheckEdit chkExFCAmt;
        private DevExpress.XtraEditors.TextEdit txtClassTo;
        private DevExpress.XtraEditors.TextEdit txtClassFrom;
        private DevExpress.XtraEditors.TextEdit txtCodeTo;
        private DevExpress.XtraEditors.TextEdit txtCodeFrom;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblClass;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton btnClassTo;
        private DevExpress.XtraEditors.SimpleButton btnCodeTo;
        private DevExpress.XtraEditors.SimpleButton btnCLassFrom;
        private DevExpress.XtraEditors.SimpleButton btnCodeFrom;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.DateEdit datAsAtDate;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnEditLayout;
        private DevExpress.XtraEditors.CheckEdit chkGridLines;
        private DevExpress.XtraEditors.LabelControl lblGridLines;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;

        public StatementFilter()
        {
            InitializeComponent();
        }
        public bool isOpenDesigner = false;
        public bool isSaveDesigner = false;
        private bool isForeignCurrency = false;
        private bool isUseAcutalExchRate = false;
        private bool isShowBaseAmountInFC = false;
        private string[,] arrTabContents;
        bool enter, needSelect;

        /// <summary>
        /// Loads settings into the controls in a fixed order. Globals and ledger options come
        /// first, then module-specific items and settings, then loadPeriod, then either the
        /// auto-run path or the designer hooks. Any exception, including one thrown back from
        /// loadPeriod, is shown in a message box, and the cursor is reset in finally.
        /// </summary>
        private void StatementFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                globalDataSet objGlobal = new globalDataSet();
                // The company name set here is also the caption of every error box in this form.
                GlobalVeriables.CompanyName = objGlobal.getCompName(GlobalVeriables.CompanyId);
                // These globals name the report whose default settings this form uses, so they are
                // set before OK can save or load anything.
                GlobalVeriables.DefSettingReportName = "Statement";
                GlobalVeriables.DefSettingSubReportName = "Statement";

                //1.settings
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                /* set controls */
                groupControl2.Enabled = false;

                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                if (dtNLOption.Rows.Count > 0)
                {

                    // The empty-string check comes before Convert.ToBoolean because a DBNull field
                    // gives "" from ToString, and Convert.ToBoolean would throw on DBNull.
                    if (dtNLOption.Rows[0]["fIsReqMultiCur"].ToString() != null && dtNLOption.Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                    {
                        groupControl2.Enabled = true;
                        chkExFCAmt.Checked = true;
                        // Chained assignment: Enabled is set to false first and that value is then
                        // written to Checked. This leaves the "show FC amount" box unticked and
                        // locked while the "exclude FC" box is ticked.
                        chkShowFCAmt.Checked = chkShowFCAmt.Enabled = false;
                    }
                }

                // The list is cleared so that the five shared sort keys are not added twice. Each
                // module branch then appends three keys of its own and chooses the default.
                cmbSortBy.Properties.Items.Clear();
                cmbSortBy.Properties.Items.Add("Name");
                cmbSortBy.Properties.Items.Add("Comment1");
                cmbSortBy.Properties.Items.Add("Comment2");
                cmbSortBy.Properties.Items.Add("Balance");
                cmbSortBy.Properties.Items.Add("Turnover");

                if (GlobalVeriables.ModuleType == "SL")//getting inv settings only for sales module
                {
                    dtOptions = this.objStock.getSLSettings().Tables[0];

                    // If no classification rows come back for the sales analysis table with "CC",
                    // both class range boxes and their search buttons are disabled. The PL branch
                    // does the same with the purchase table.
                    if (objSalesInvoie.getClassificationDetails("tblSlAnalMaster", "CC").Tables[0].Rows.Count < 1)
                    {
                        txtClassFrom.Enabled = txtClassTo.Enabled = false;
                        btnCLassFrom.Enabled = btnClassTo.Enabled = false;
                    }
                    lblCode.Text = "Customer";
                    cmbSortBy.Properties.Items.Add("Customer Classification");
                    cmbSortBy.Properties.Items.Add("Customer(FC)");
                    cmbSortBy.Properties.Items.Add("Accounts");
                    this.cmbSortBy.Text = "Accounts";
                    // Replaces the text of the first existing item, so cmbStatementFor must
                    // already contain at least one item from the designer. Only the SL branch
                    // changes this combo.
                    cmbStatementFor.Properties.Items[0] = "All Customer";
                    cmbStatementFor.SelectedIndex = 0;
                    
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dtOptions = this.objPop.getPLSettings().Tables[0];
                    if (objSalesInvoie.getClassificationDetails("tblPlAnalMaster", "CC").Tables[0].Rows.Count < 1)
                    {
                        this.txtClassFrom.Enabled = txtClassTo.Enabled = false;
                        this.btnCLassFrom.Enabled = btnClassTo.Enabled = false;
                    }
                    lblCode.Text = "Supplier Code";
                    cmbSortBy.Properties.Items.Add("Supplier Classification");
                    cmbSortBy.Properties.Items.Add("Supplier(FC)");
                    cmbSortBy.Properties.Items.Add("Supplier");
                    this.cmbSortBy.Text = "Supplier";
                }

                // Today is the default as-at date. A stored date from the settings row can replace
                // it below.
                datAsAtDate.Text = DateTime.Today.ToShortDateString();

                if (dtOptions.Rows.Count > 0)
                {
                    if (dtOptions.Rows[0]["fIsIncludePDCInStatement"].ToString().Trim() != "" && Convert.ToBoolean(dtOptions.Rows[0]["fIsIncludePDCInStatement"]) == true)
                        chkIncludePDC.CheckState = CheckState.Checked;

                    // With statement method "P" the period boxes are disabled but are still filled
                    // below, so the values stay visible and can still be read.
                    if (dtOptions.Rows[0]["strStatementMethod"].ToString().Trim() == "P")
                    {
                        txtFromPeriod.Enabled = txtToPeriod.Enabled = false;
                    }

                    // The stored as-at date is used only when the login default setting is exactly
                    // "A" and the settings row has a date. Otherwise today's date from above
                    // stays.
                    if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A" && dtOptions.Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        this.strTempAsAtDate = Convert.ToDateTime(dtOptions.Rows[0]["datAsAtDate"]).ToShortDateString();
                        datAsAtDate.Text = strTempAsAtDate;
                    }
                    if (dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                    {
                        // For example, sngCrntPeriod 3 and sngNLYearNo 7 give "3/7" in both period
                        // boxes. Because both boxes are then non-empty, loadPeriod leaves them
                        // unchanged.
                        this.tempPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim();
                        
                        txtFromPeriod.Text = (this.tempPeriod);
                        txtToPeriod.Text = (this.tempPeriod);
                    }

                    if (dtOptions.Rows[0]["strGenlMessage"].ToString() != null && dtOptions.Rows[0]["strGenlMessage"].ToString().Trim() != "")
                    {
                        txtMessage.Text = dtOptions.Rows[0]["strGenlMessage"].ToString();
                    }
                }
                
                // Must run after dtOptions and the period boxes are set. It only writes to boxes
                // that are still empty and uses dtOptions as its fallback source.
                loadPeriod();

                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                // Builds the sub-report name from the module code, for example "SL" gives
                // "SLStatments".
                GlobalVeriables.subReportName = GlobalVeriables.ModuleType + "Statments";
                if (IsFromCustSupp)
                {
                    // Both ends of the range get the same code, which limits the statement to one
                    // account.
                    txtCodeFrom.Text = CodeFormCust;
                    txtCodeTo.Text = CodeFormCust;
                    this.Hide();
                    // Runs the OK logic directly while the form is hidden. The return that follows
                    // skips the designer hook registration, so there is nothing to unhook for a
                    // form that closes here.
                    btnOk_Click(sender, e);
                    this.Close();
                    this.Dispose();
                    return;
                }

                // These events belong to FastReport's process-wide designer settings, not to this
                // form. The handlers apply to any report designer opened while this form is open.
                FastReport.Utils.Config.DesignerSettings.CustomOpenDialog += new FastReport.Design.OpenSaveDialogEventHandler(DesignerSettings_CustomOpenDialog);
                FastReport.Utils.Config.DesignerSettings.CustomOpenReport += new FastReport.Design.OpenSaveReportEventHandler(DesignerSettings_CustomOpenReport);

                FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += new FastReport.Design.OpenSaveDialogEventHandler(DesignerSettings_CustomSaveDialog);
                FastReport.Utils.Config.DesignerSettings.CustomSaveReport += new FastReport.Design.OpenSaveReportEventHandler(DesignerSettings_CustomSaveReport);
                // Unhooks the four designer handlers when this form closes, so they do not keep
                // running for other designers after this form is gone.
                this.FormClosed += StatementFilter_DesignerEventsClosed;

                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes the four handlers added in Load and then detaches itself, so a later close
        /// cannot run it a second time.
        /// </summary>
        private void StatementFilter_DesignerEventsClosed(object sender, FormClosedEventArgs e)
        {
            FastReport.Utils.Config.DesignerSettings.CustomOpenDialog -= DesignerSettings_CustomOpenDialog;
            FastReport.Utils.Config.DesignerSettings.CustomOpenReport -= DesignerSettings_CustomOpenReport;
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
            FastReport.Utils.Config.DesignerSettings.CustomSaveReport -= DesignerSettings_CustomSaveReport;
            this.FormClosed -= StatementFilter_DesignerEventsClosed;
        }

        /// <summary>
        /// Fills the From and To period boxes only when they are empty. It uses the earliest and
        /// latest period and year found in the module's transaction header table, limited by the
        /// ledger's number of periods. If no query runs, it falls back to the settings row and then
        /// to fixed strings. Exceptions are rethrown to the caller.
        /// </summary>
        private void loadPeriod()
        {
            try
            {

                // These starting values are used only when the matching query result is empty.
                // Each one can be replaced by a database value below.
                int IntNLMaxperiod = 12;
                int IntSLMinMonth = 1;
                int IntSLMinYear = 2016;
                int IntSLMaxMonth = 12;
                int IntSLMaxYear = 2017;
                string MinPeriod = string.Empty;
                string MaxPeriod = string.Empty;
                string tempSQLSearch = string.Empty;
                DataSet ds = null;

                tempSQLSearch = "select intNoOfPeriods from tblNlOptions";
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempSQLSearch);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        IntNLMaxperiod = Convert.ToInt32(ds.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }

                    // A stored period count of 0 is treated as 12, so the clamp on the maximum
                    // period below never works against zero.
                    if (IntNLMaxperiod == 0)
                    {
                        IntNLMaxperiod = 12;
                    }
                }

                tempSQLSearch = string.Empty;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // MIN is taken over each column separately, so the smallest period and the
                    // smallest year do not have to come from the same header row.
                    tempSQLSearch = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    tempSQLSearch = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblPLTranHeader";
                }

                // Any module other than SL or PL leaves the query empty. No query runs, ds is
                // null, and MinPeriod stays empty.
                ds = tempSQLSearch == string.Empty ? null : SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempSQLSearch);
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    if (ds.Tables[0].Rows[0]["MinPeriod"].ToString().Trim() != "")
                    {
                        IntSLMinMonth = Convert.ToInt32(ds.Tables[0].Rows[0]["MinPeriod"]);
                    }
                    if (ds.Tables[0].Rows[0]["MinYear"].ToString().Trim() != "")
                    {
                        IntSLMinYear = Convert.ToInt32(ds.Tables[0].Rows[0]["MinYear"]);
                    }

                    // A zero period becomes 1, so the From period starts at period 1 and never at
                    // 0.
                    if(IntSLMinMonth==0)
                    {
                        IntSLMinMonth=1;
                    }

                    if (IntSLMinYear == 0)
                    {
                        IntSLMinYear = 2018;
                    }
                    // For example, a minimum period of 2 and a minimum year of 5 give "2/5".
                    MinPeriod = IntSLMinMonth.ToString().Trim() + "/" + IntSLMinYear.ToString().Trim();
                }

                if (GlobalVeriables.ModuleType == "SL")
                {
                    tempSQLSearch = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    tempSQLSearch = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblPLTranHeader";
                }

                // The query string for the maximum values is set just above. For other module
                // types it is still the empty string from before, so ds becomes null here as well.
                ds = tempSQLSearch == string.Empty ? null : SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempSQLSearch);
                if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    if (ds.Tables[0].Rows[0]["MaxPeriod"].ToString().Trim() != "")
                    {
                        IntSLMaxMonth = Convert.ToInt32(ds.Tables[0].Rows[0]["MaxPeriod"]);
                        // A zero maximum period becomes the ledger period count, and a larger one
                        // is cut down to it. For example, with 12 periods a stored 14 becomes 12
                        // and a stored 0 becomes 12.
                        if (IntSLMaxMonth == 0)
                        {
                            IntSLMaxMonth = IntNLMaxperiod;
                        }
                        if (IntSLMaxMonth > IntNLMaxperiod)
                        {
                            IntSLMaxMonth = IntNLMaxperiod;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["MaxYear"].ToString().Trim() != "")
                    {
                        IntSLMaxYear = Convert.ToInt32(ds.Tables[0].Rows[0]["MaxYear"]);
                    }
                    if (IntSLMaxYear == 0)
                    {
                        IntSLMaxYear = 2020;
                    }
                    // For example, a maximum period of 12 and a maximum year of 6 give "12/6".
                    MaxPeriod = IntSLMaxMonth.ToString().Trim() + "/" + IntSLMaxYear.ToString().Trim();
                }
                // Only an empty box is filled. A value already set in Load from the settings row
                // has priority over the transaction range.
                if (txtFromPeriod.Text == "")
                {

                    // MinPeriod is non-empty only when the minimum query ran and returned a row.
                    // In that block a zero month has already been raised to 1.
                    if (MinPeriod != "")
                    {
                        if (IntSLMinMonth == 0)
                        {
                            txtFromPeriod.Text = "01/2016";
                        }
                        else
                        {
                            txtFromPeriod.Text = MinPeriod;
                        }
                    }
                    else if (dtOptions.Rows.Count > 0)
                    {
                        if (dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                        {
                            tempPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim();
                            txtFromPeriod.Text = tempPeriod;
                        }
                        else
                        {
                            txtFromPeriod.Text = "01/2016";
                        }
                    }
                    else
                    {
                        txtFromPeriod.Text = "01/2016";
                    }
                    
                }

                // Follows the same priority as the From box: transaction maximum first, then the
                // settings row, then a fixed string.
                if (txtToPeriod.Text == "")
                {

                    if (MaxPeriod != "")
                    {
                        if (IntSLMaxMonth == 0)
                        {
                            txtToPeriod.Text = "12/2016";
                        }
                        else
                        {
                            txtToPeriod.Text = MaxPeriod;
                        }
                    }
                    else if (dtOptions.Rows.Count > 0)
                    {
                        if (dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                        {
                            tempPeriod = dtOptions.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtOptions.Rows[0]["sngNLYearNo"].ToString().Trim();
                            txtToPeriod.Text = tempPeriod;
                        }
                        else
                        {
                            txtToPeriod.Text = "12/2016";
                        }
                    }
                    else
                    {
                        txtToPeriod.Text = "12/2016";
                    }
                    

                }

              
            }
            catch (Exception)
            {
                // Rethrows without handling, so the caller's catch reports the error. From Load
                // this appears as the "loading form" message.
                throw;
            }
        }

        /// <summary>
        /// The SL path opens the invoice find dialog in customer-code mode and then takes the first
        /// code returned by BindCustomerListForInv. The PL path opens the supplier search and looks
        /// up the code left in GlobalVeriables.searchItem. If nothing matches, the box keeps its
        /// current text.
        /// </summary>
        private void btnCodeFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {

                    FindDomecticInvoice objFind = new FindDomecticInvoice();
                    // The flag is set before ShowDialog so the dialog opens in customer-code mode,
                    // and it is cleared once the modal call returns.
                    objFind.isCustomerCode = true;
                    objFind.ShowDialog();
                    objFind.isCustomerCode = false;
                    SalesInvoiceEntry objSalesOrder = new SalesInvoiceEntry();
                    DataSet dsPch = objSalesOrder.BindCustomerListForInv();
                    // Only the first row is used. An empty result leaves txtCodeFrom unchanged.
                    if (dsPch.Tables[0].Rows.Count > 0)
                    {
                        this.txtCodeFrom.Text = dsPch.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    }
                    GlobalVeriables.searchItem = "";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchPOP objSearchPop = new SearchPOP();
                    objSearchPop.ShowDialog();
                    string sqlQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                    // The code from the search dialog is passed as a SQL parameter. A null
                    // searchItem is replaced by an empty string, so the parameter always has a
                    // value.
                    DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? string.Empty));
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        this.txtCodeFrom.Text = ds1.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    }
                }
                // Clears the shared search value so the next lookup, here or in another form, does
                // not pick up this selection.
                GlobalVeriables.searchItem = "";
                txtCodeFrom.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works the same way as btnCodeFrom_Click but writes to the upper end of the code range.
        /// </summary>
        private void btnCodeTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice objFind = new FindDomecticInvoice();
                    objFind.isCustomerCode = true; 
                    objFind.ShowDialog();
                    objFind.isCustomerCode = false;
                    SalesInvoiceEntry objSalesOrder = new SalesInvoiceEntry();
                    DataSet dsPch = objSalesOrder.BindCustomerListForInv();
                    // If the lookup returns no rows, the To code is left as it was.
                    if (dsPch.Tables[0].Rows.Count > 0)
                    {
                        this.txtCodeTo.Text = dsPch.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    }

                    GlobalVeriables.searchItem = "";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchPOP objSearchPop = new SearchPOP();
                    objSearchPop.ShowDialog();
                    string sqlQuery = "Select * from tblplCustomerMaster where strCustCode=@CustCode";

                    DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? string.Empty));
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        this.txtCodeTo.Text = ds1.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                    }
                }
                // Resets the shared search value after either module path.
                GlobalVeriables.searchItem = "";
                txtCodeTo.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the shared SearchProduct dialog into customer or supplier classification mode
        /// through static flags, depending on the module. After the dialog closes, it copies
        /// GlobalVeriables.dorrevikAttachmentCode into the From box.
        /// </summary>
        private void btnCLassFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objSearch = new SearchProduct();

                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct.IsCustClassificationCode = true;
                }
                else
                {
                    // Every module other than SL uses the supplier classification mode.
                    SearchProduct.IsSuppClassification = true;
                }
                objSearch.ShowDialog();

                // The value is copied even if the user picked nothing, so whatever the global
                // holds, including an empty string, replaces the box text.
                txtClassFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                // Both flags are static, so they are cleared here. If left set, they would stay in
                // effect for any later SearchProduct dialog anywhere in the application.
                SearchProduct.IsSuppClassification = false;
                SearchProduct.IsCustClassificationCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtClassFrom.Focus();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting classification." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works the same way as btnCLassFrom_Click and fills the upper end of the classification
        /// range.
        /// </summary>
        private void btnClassTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objSearch = new SearchProduct();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct.IsCustClassificationCode = true;
                }
                else
                {
                    SearchProduct.IsSuppClassification = true;
                }
                objSearch.ShowDialog();

                // Copies the value the dialog left in the shared global, then clears the static
                // flags and globals in the same way as the From button.
                txtClassTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                SearchProduct.IsSuppClassification = false;
                SearchProduct.IsCustClassificationCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                txtClassTo.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting classification." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form and then disposes it, so its controls are released as soon as it closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Also called directly from Load when IsFromCustSupp is set, with the form hidden. Errors
        /// from saving settings or building the report are shown in a message box and are not
        /// rethrown.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Default report settings are saved only when the second report type entry is
                // selected, and always before loadReport, so the report is built after the save.
                if (cmbRportType.SelectedIndex == 1)
                {
                    SaveDefReportSettings();
                }
                        
                loadReport();

                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report." + ex, GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


    }
}
