/*
 * Collects the options for a sales or purchase analysis report and sets up the filter controls
 * that go with them. ModuleType "SL" or "PL" decides the labels, the analysis table that is
 * queried and the search mode used. Load fills dsSLPLSetting from the ledger period settings, uses
 * it to prefill the period boxes as "MM/year" text, and then calls loadFilters, which reads that
 * same dataset to enable or disable each filter row. The two report type check boxes switch which
 * range group is enabled through checkControl. The search buttons open a modal SearchProduct
 * dialog after setting one of its static mode flags, read the chosen code from a shared global,
 * then clear that global and reset the flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;


using System.Management;

using DataTable = System.Data.DataTable;
using SqlTransaction = System.Data.SqlClient.SqlTransaction;
using Color = System.Drawing.Color;
using FontStyle = System.Drawing.FontStyle;
using Pen = System.Drawing.Pen;
using Rectangle = System.Drawing.Rectangle;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisOptions : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// SL supplies the ledger period settings through get_SLPeriod, and NL supplies the nominal
        /// ledger settings through getNLSettings; Load and loadPeriod read only row 0 of table 0
        /// from each.
        /// </summary>
        BussinessLogic.SLCustList SL = new BussinessLogic.SLCustList();
        /// <summary>
        /// Built from the same connection string, DataAccess.Connection.conn, that the queries in
        /// loadFilters and loadPeriod pass to SqlHelper.ExecuteDataset.
        /// </summary>
        SqlConnection con = new SqlConnection(DataAccess.Connection.conn);
        BussinessLogic.NLAccountList NL = new BussinessLogic.NLAccountList();
        int MaxPeriodNo = 12;
        /// <summary>
        /// Set once in Load from SL.get_SLPeriod before loadFilters runs. loadFilters reads row 0
        /// of table 0 and skips every enable or disable step when this is null or has no rows, so
        /// Load must fill it before calling loadFilters.
        /// </summary>
        private DataSet dsSLPLSetting;
        /// <summary>
        /// Static, so the value is shared by all instances and stays set until a caller changes it;
        /// Load copies it into the window title.
        /// </summary>
        public static string FormName { get; set; }
        private bool isForeignAmt = false;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each filter row (product group, local analysis, customer account, classification,
        /// nominal account) has a label, a from box, a to box, a search button for each box and a
        /// combo. loadFilters enables or disables most of these rows as a unit.
        /// </summary>
        private GroupControl grpReportType;
        private CheckEdit chkRangeofYears;
        private CheckEdit chkRangeofPeriod;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GroupControl grpPeriodRange;
        private GroupControl grpYearRange;
        private GroupControl grpGroupingOptions;
        private TextEdit txtPeriodTo;
        private LabelControl lblToP;
        private TextEdit txtPeriodFrom;
        private LabelControl lblFromP;
        private LabelControl lblToY;
        private LabelControl lblFromY;
        private SimpleButton btnProdGroup;
        private TextEdit txtProdGroup;
        private LabelControl lblProductGroup;
        private ComboBoxEdit cmbProductGroup;
        private TextEdit txtCustAnalysisTo;
        private TextEdit txtLocalAnalysisTo;
        private TextEdit ptxtCustomerAccTo;
        private TextEdit txtProductGroupTo;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private SimpleButton btnFindCustAnalysis;
        private LabelControl lblCustAnalysis;
        private TextEdit txtCustAnalysis;
        private SimpleButton btnSearchLocalAnal;
        private LabelControl lblLocalAnalysis;
        private TextEdit txtLocalAnalysis;
        private SimpleButton btnFindCustAcc;
        private LabelControl lblCustomerAcc;
        private TextEdit txtCustomerAcc;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private ComboBoxEdit cmbCustAnalysis;
        private ComboBoxEdit cmbCustAccount;
        private ComboBoxEdit cmbLocalAnalysis;
        private SimpleButton btnFindCustAnalTo;
        private SimpleButton btnFindLocalAnalysisTo;
        private SimpleButton btnFindCustAccTo;
        private SimpleButton btnFindProdgroupTo;
        private DateEdit datEditToYear;
        private DateEdit datEditFromYear;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private SimpleButton btnNominalAccTo;
        private ComboBoxEdit cmbNominalAcc;
        private TextEdit txtNominalAccTo;
        private LabelControl labelControl4;
        private SimpleButton btnNominalAccFrom;
        private LabelControl lblNominalAcc;
        private TextEdit txtNominalAccFrom;
        /// <summary>
        /// Load sets chkShowFCAmt and labelControl11 to visible only when the nominal settings flag
        /// fIsReqMultiCur is true; no shown code hides them again.
        /// </summary>
        private CheckEdit chkShowFCAmt;
        private LabelControl labelControl11;
        private TextEdit txtCustomerAccTo;

        /// <summary>
        /// The settings queries and control setup run in SalesAnalysisOptions_Load, not in the
        /// constructor.
        /// </summary>
        public SalesAnalysisOptions()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Switches the form to period range mode: it rewrites the three description labels,
        /// disables the year controls and then enables the period controls.
        /// </summary>
        private void chkRangeofPeriod_Click(object sender, EventArgs e)
        {
            // The three labels together hold one sentence split across lines, so changing the
            // wording means keeping all three in step.
            labelControl1.Text = "This option will report the total figures for selected range of periods in a spread sheet style";
            labelControl2.Text = "screen, with each period in one column. In addition, the totals for all selected periods will be";
            labelControl3.Text = "printed in the last column.";
        
            object obj = null;
            // Every control in the year range group is passed to checkControl with false. The
            // period range group is enabled again.
            foreach (object item in grpYearRange.Controls)
            {
                obj = item;
                checkControl(obj, false);
            }
            // Only the direct children of the group are visited; a control nested inside another
            // container in the group is not reached by this loop.
            foreach (object item in grpPeriodRange.Controls)
            {
                checkControl(item, true);
            }
        }

        /// <summary>
        /// Mirror of chkRangeofPeriod_Click for year range mode: it disables the period group's
        /// controls first and then enables the year group's, so after either click only one range
        /// group is enabled.
        /// </summary>
        private void chkRangeofYears_Click(object sender, EventArgs e)
        {
            labelControl1.Text = "This option will report the total figures for selected range of years in a spread sheet style";
            labelControl2.Text = "screen, with each year in one column. In addition, the totals for all selected years will be";
            labelControl3.Text = "printed in the last column.";

            object obj = null;
            foreach (object item in grpPeriodRange.Controls)
            {
                obj = item;
                checkControl(obj, false);
            }
            foreach (object item in grpYearRange.Controls)
            {
                checkControl(item, true);
            }

        }

        /// <summary>
        /// Runs the setup steps in this order: title, default report type, module labels,
        /// multi-currency option, period defaults and then loadFilters. Any exception, including
        /// one rethrown from loadFilters, skips the remaining steps and shows one generic message.
        /// </summary>
        private void SalesAnalysisOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset both at the end of the try block and in finally, so it
                // is restored even when a step throws.
                Cursor.Current = Cursors.WaitCursor;

                this.Text = FormName; ;
                EnableDisableControl(false);
                // Period range is the report type selected each time the form loads.
                chkRangeofPeriod.Checked = true;

                // Any ModuleType other than "SL" or "PL" leaves the designer's label text
                // unchanged.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    lblCustomerAcc.Text = "Customer Account";
                    lblCustAnalysis.Text = "Customer Classifcation";
                }
                else if (DataAccess.GlobalVeriables.ModuleType== "PL")
                {
                    lblCustomerAcc.Text = "Supplier Account";
                    lblCustAnalysis.Text = "Supplier Classifcation";
                }
                DataSet dsNL = null;

                dsNL = NL.getNLSettings();

                if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                {
                   // The empty-text test runs first because a DBNull value gives "" from ToString,
                   // while Convert.ToBoolean on DBNull throws; with the test, a null flag just
                   // leaves the option hidden.
                   if(dsNL.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(dsNL.Tables[0].Rows[0]["fIsReqMultiCur"]))
                    {
                        labelControl11.Visible = true;
                        chkShowFCAmt.Visible = true;
                    }
                }

                // Stored in the field because loadFilters reads the same dataset later in this
                // method.
                dsSLPLSetting = SL.get_SLPeriod();
                String prdPrdFrom = string.Empty;
                String prdMnthFrom = string.Empty;
                String prdYearFrom = string.Empty;

                if (dsSLPLSetting != null && dsSLPLSetting.Tables[0].Rows.Count > 0)
                {
                    // The current period is padded to two digits, so a stored period of 3 becomes
                    // "03", and with a year value Y the default text is "03/Y".
                    if(dsSLPLSetting.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim() != "")
                    {
                        prdMnthFrom = (dsSLPLSetting.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim()).PadLeft(2,'0');
                    }
                    else
                    {
                        // Falls back to period "01" when the setting is blank; the year below has
                        // its own literal fallback.
                        prdMnthFrom = "01";
                    }
                    if(dsSLPLSetting.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                    {
                        prdYearFrom = dsSLPLSetting.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    }
                    else
                    {
                        prdYearFrom = "2017";
                    }
                    // When the settings dataset is null or empty, prdPrdFrom stays empty, and the
                    // period boxes are left or set blank.
                    prdPrdFrom = prdMnthFrom + "/" + prdYearFrom;
                }

                // The boxes are filled only when they are blank, so any designer text is kept.
                // From and To both get the current period, which gives a one-period range by
                // default.
                if (txtPeriodFrom.Text == "")
                {
                    txtPeriodFrom.Text = prdPrdFrom;
                }
                if(txtPeriodTo.Text == "")
                {
                    txtPeriodTo.Text = prdPrdFrom;
                }
                // The year editors are DateEdit controls; an empty one is given today's date.
                if (datEditFromYear.Text == "")
                {
                    datEditFromYear.DateTime = DateTime.Today;
                }
                if (datEditToYear.Text == "")
                {
                    datEditToYear.DateTime = DateTime.Today;
                }
            
                // Must come after get_SLPeriod above, because loadFilters reads dsSLPLSetting.
                loadFilters();
                
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The exception is discarded; the user sees a generic message with the company
                // name as the caption.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Enables or disables four filter rows from the ledger settings and the analysis master.
        /// Local analysis follows fIsReqSecAnal, nominal account follows fIsLinkedWithNL, product
        /// group needs at least one 'PG' code and classification needs at least one 'CC' code. The
        /// customer account row is not touched here. When dsSLPLSetting is null or empty, nothing
        /// changes.
        /// </summary>
        private void loadFilters()
        {
            try
            {
                String strQry = string.Empty;
                DataSet dsData = null;
                String custAnalType = string.Empty;

                // Every module type other than "SL" reads the PL analysis table.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    custAnalType = "tblSLAnalMaster";
                }
                else
                {
                    custAnalType = "tblPLAnalMaster";
                }

                if (dsSLPLSetting != null && dsSLPLSetting.Tables[0].Rows.Count > 0)
                {
                    // Any exception from converting these flags is rethrown and ends up in Load's
                    // catch block.
                    if (Convert.ToBoolean(dsSLPLSetting.Tables[0].Rows[0]["fIsReqSecAnal"]))
                    {
                        // A custom name from the settings replaces the label text only when it is
                        // not blank; otherwise the designer text stays.
                        if (Convert.ToString(dsSLPLSetting.Tables[0].Rows[0]["strLocalAnalName"]).Trim() != "")
                        {
                            lblLocalAnalysis.Text = Convert.ToString(dsSLPLSetting.Tables[0].Rows[0]["strLocalAnalName"]);
                        }
                        lblLocalAnalysis.Enabled = true;
                        txtLocalAnalysis.Enabled = true;
                        btnSearchLocalAnal.Enabled = true;
                        txtLocalAnalysisTo.Enabled = true;
                        labelControl7.Enabled = true;
                        btnFindLocalAnalysisTo.Enabled = true;
                        cmbLocalAnalysis.Enabled = true;                      
                    }
                    else
                    {
                        lblLocalAnalysis.Enabled = false;
                        txtLocalAnalysis.Enabled = false;
                        btnSearchLocalAnal.Enabled = false;
                        txtLocalAnalysisTo.Enabled = false;
                        labelControl7.Enabled = false;
                        btnFindLocalAnalysisTo.Enabled = false;
                        cmbLocalAnalysis.Enabled = false;
                    }
                    if (Convert.ToBoolean(dsSLPLSetting.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                    {
                        lblNominalAcc.Enabled = true;
                        txtNominalAccFrom.Enabled = true;
                        btnNominalAccFrom.Enabled = true;
                        txtNominalAccTo.Enabled = true;
                        labelControl4.Enabled = true;
                        btnNominalAccTo.Enabled = true;
                        cmbNominalAcc.Enabled = true;
                    }
                    else
                    {
                        lblNominalAcc.Enabled = false;
                        txtNominalAccFrom.Enabled = false;
                        btnNominalAccFrom.Enabled = false;
                        txtNominalAccTo.Enabled = false;
                        labelControl4.Enabled = false;
                        btnNominalAccTo.Enabled = false;
                        cmbNominalAcc.Enabled = false;
                    }
                    // The table name is joined into the text from custAnalType. Only the row count
                    // of the result is used here: any row with type 'PG' enables the product group
                    // row.
                    strQry = "SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From " + custAnalType + " WHERE strAnalType='PG' order by strAnalCode";
                    dsData = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQry);
                    if (dsData != null && dsData.Tables[0].Rows.Count > 0)
                    {
                        lblProductGroup.Enabled = true;
                        txtProdGroup.Enabled = true;
                        btnProdGroup.Enabled = true;
                        labelControl6.Enabled = true;
                        txtProductGroupTo.Enabled = true;
                        btnFindProdgroupTo.Enabled = true;
                        cmbProductGroup.Enabled = true;
                    }
                    else
                    {
                        lblProductGroup.Enabled = false;
                        txtProdGroup.Enabled = false;
                        btnProdGroup.Enabled = false;
                        labelControl6.Enabled = false;
                        txtProductGroupTo.Enabled = false;
                        btnFindProdgroupTo.Enabled = false;
                        cmbProductGroup.Enabled = false;
                    }
                    // Both variables are reset before the classification query reuses them.
                    strQry = string.Empty;
                    dsData = null;
                    // This query reads the analysis master of the current module, and the
                    // classification filter is enabled only when at least one 'CC' row exists.
                    strQry = "Select strAnalCode,strAnalCode as Code, strAnalDesc as Description from " + custAnalType + " where strAnalType = 'CC' order by strAnalCode";
                    dsData = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQry);
                    if (dsData != null && dsData.Tables[0].Rows.Count > 0)
                    {
                        lblCustAnalysis.Enabled = true;
                        txtCustAnalysis.Enabled = true;
                        btnFindCustAnalysis.Enabled = true;
                        labelControl9.Enabled = true;
                        txtCustAnalysisTo.Enabled = true;
                        btnFindCustAnalTo.Enabled = true;
                        cmbCustAnalysis.Enabled = true;
                    }
                    else
                    {
                        lblCustAnalysis.Enabled = false;
                        txtCustAnalysis.Enabled = false;
                        btnFindCustAnalysis.Enabled = false;
                        labelControl9.Enabled = false;
                        txtCustAnalysisTo.Enabled = false;
                        btnFindCustAnalTo.Enabled = false;
                        cmbCustAnalysis.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace for Load's handler.
                throw;
            }
        }

        /// <summary>
        /// Works out a default period range from the earliest and latest transaction periods and
        /// years in the module's header table. The latest period is capped at the nominal ledger's
        /// number of periods. NL settings are read first because prdNo is needed for that cap.
        /// </summary>
        private void loadPeriod()
        {
            try
            {
                // These literal values are used whenever a setting or aggregate column comes back
                // blank.
                int prdNo = 12;
                int prdMnthFrom = 1;
                int prdYearFrom = 2016;
                int prdMnthTo = 12;
                int prdYearTo = 2017;
                String prdPrdFrom = string.Empty;
                String prdPrdTo = string.Empty;

                String strQry = string.Empty;
                DataSet dsData = null;
                DataSet dsNL = null;

                dsNL = NL.getNLSettings();
                if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                {
                    if (dsNL.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        // intNoOfPeriods replaces the default of 12 only when the column is not
                        // blank.
                        prdNo = Convert.ToInt32(dsNL.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }
                }

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    // MIN of period and MIN of year are taken separately, so they can come from
                    // different rows; rows (period 5, year 2) and (period 1, year 3) give period 1
                    // with year 2.
                    strQry = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblTranHeader";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    strQry = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblPLTranHeader";
                }
                
                dsData = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQry);
                if(dsData != null && dsData.Tables[0].Rows.Count > 0 && dsData.Tables[0].Rows[0].ToString().Trim() != "" )
                {
                    if (dsData.Tables[0].Rows[0]["MinPeriod"].ToString().Trim() !="")
                    {
                        prdMnthFrom = Convert.ToInt32(dsData.Tables[0].Rows[0]["MinPeriod"]);
                    }
                    if (dsData.Tables[0].Rows[0]["MinYear"].ToString().Trim() != "")
                    {
                        prdYearFrom = Convert.ToInt32(dsData.Tables[0].Rows[0]["MinYear"]);
                    }
                    // Period 1 becomes "01", followed by "/" and the year, which matches the
                    // "MM/year" text that Load writes.
                    prdPrdFrom = (prdMnthFrom.ToString().Trim()).PadLeft(2,'0') + "/" + (prdYearFrom.ToString().Trim());
                }
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    strQry = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblTranHeader";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    strQry = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblPLTranHeader";
                }
                dsData = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQry);
                if (dsData != null && dsData.Tables[0].Rows.Count > 0 && dsData.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    if (dsData.Tables[0].Rows[0]["MaxPeriod"].ToString().Trim() != "")
                    {
                        prdMnthTo = Convert.ToInt32(dsData.Tables[0].Rows[0]["MaxPeriod"]);
                        // Only the upper end is capped: a MaxPeriod of 14 with 12 periods per year
                        // becomes 12, giving "12/Y".
                        if(prdMnthTo > prdNo)
                        {
                            prdMnthTo = prdNo;
                        }
                       
                    }
                    if (dsData.Tables[0].Rows[0]["MaxYear"].ToString().Trim() != "")
                    {
                        prdYearTo = Convert.ToInt32(dsData.Tables[0].Rows[0]["MaxYear"]);
                    }
                    prdPrdTo = (prdMnthTo.ToString().Trim()).PadLeft(2, '0') + "/" + (prdYearTo.ToString().Trim());
                }
                // Computed text is written only into blank boxes and only when a value was found,
                // so values already in the boxes are kept.
                if (txtPeriodFrom.Text.Trim() == "" && prdPrdFrom.Trim() != "")
                {
                    txtPeriodFrom.Text = prdPrdFrom;
                }
                if (txtPeriodTo.Text.Trim() == "" && prdPrdTo.Trim() != "")
                {
                    txtPeriodTo.Text = prdPrdTo;
                }
                if (datEditFromYear.Text.Trim() != "" && prdYearFrom > 0)
                {
                    datEditFromYear.Text = Convert.ToString(prdYearFrom);
                }
                if (datEditToYear.Text.Trim() != "" && prdYearTo > 0)
                {
                    datEditToYear.Text = Convert.ToString(prdYearTo);
                }
              
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void EnableDisableControl(Boolean flg)
        {
        }

        /// <summary>
        /// Sets Enabled according to the control's type, tested in the order shown; CheckEdit
        /// controls are also given a black fore colour. A control that matches none of the listed
        /// types, such as a LabelControl, is left unchanged.
        /// </summary>
        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {

                if (ctrl is CheckEdit)
                {
                    ((CheckEdit)ctrl).Enabled = blnFlag;
                    ((CheckEdit)ctrl).ForeColor = Color.Black;
                }
                else if (ctrl is TextEdit)
                {
                    ((TextEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is System.Windows.Forms.Button)
                {
                    ((SimpleButton)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    ((ComboBoxEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is SpinEdit)
                {
                    ((SpinEdit)ctrl).Enabled = blnFlag;
                }

            }
            catch (Exception ex)
            {
                // Rethrown to the click handler that passed the control.
                throw;
            }
        }

        private void ClearFields()
        {
        }


        /// <summary>
        /// Fills the "from" product group box. SearchProduct opens in SL or PL product group mode,
        /// and the chosen code is read from GlobalVeriables.dorrevikAttachmentCode after the dialog
        /// closes; an empty code means nothing was chosen.
        /// </summary>
        private void btnProdGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    // SearchProduct reads its mode from static flags, so the flag must be set
                    // before ShowDialog. It is reset afterwards so the next caller does not open
                    // the dialog in product group mode. The chosen code comes back through
                    // GlobalVeriables.dorrevikAttachmentCode once the modal dialog closes.
                    SearchProduct.IsSLProdGroup = true;
                    frmSearchProduct.ShowDialog();

                    // On an empty result, the current text is selected so the user can type over
                    // it.
                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtProdGroup.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtProdGroup.Focus();
                        txtProdGroup.SelectAll();
                    }
                    // Both globals are cleared so that the next search, here or on another form,
                    // does not read this selection.
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    // This runs after the else branch, so focus ends on the "to" box whether or
                    // not a code was chosen.
                    txtProductGroupTo.Focus();
                    SearchProduct.IsSLProdGroup = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    // PL mode uses the IsPLProdGroup flag; it is reset to false at the end in the
                    // same way as the SL flag.
                    SearchProduct.IsPLProdGroup = true;
                    frmSearchProduct.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtProdGroup.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtProdGroup.Focus();
                        txtProdGroup.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    txtProductGroupTo.Focus();
                    SearchProduct.IsPLProdGroup = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception shows a generic message, and the cursor is restored in finally.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching product group.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Same flow as btnProdGroup_Click, but the result goes into the "to" box and focus then
        /// moves to cmbProductGroup.
        /// </summary>
        private void btnFindProdgroupTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    SearchProduct.IsSLProdGroup = true;
                    frmSearchProduct.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtProductGroupTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtProductGroupTo.Focus();
                        txtProductGroupTo.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbProductGroup.Focus();
                    SearchProduct.IsSLProdGroup = false;
                }
                else if(DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    SearchProduct.IsPLProdGroup = true;
                    frmSearchProduct.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtProductGroupTo.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtProductGroupTo.Focus();
                        txtProductGroupTo.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    cmbProductGroup.Focus();
                    SearchProduct.IsPLProdGroup = false;
                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching product group.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
       
        /// <summary>
        /// Fills the "from" local analysis box. For "SL" the search opens in salesman mode and for
        /// "PL" in department mode. Each mode's static flag is set before ShowDialog and reset
        /// afterwards.
        /// </summary>
        private void btnSearchLocalAnal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    SearchProduct.IsSalesman = true;
                    frmSearchProduct.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtLocalAnalysis.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtLocalAnalysis.Focus();
                        txtLocalAnalysis.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    txtLocalAnalysisTo.Focus();
                    // Reset so that later SearchProduct callers do not open in salesman mode.
                    SearchProduct.IsSalesman = false;
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct frmSearchProduct = new SearchProduct();
                    SearchProduct.IsDepartment = true;
                    frmSearchProduct.ShowDialog();

                    if (DataAccess.GlobalVeriables.dorrevikAttachmentCode != "")
                    {
                        txtLocalAnalysis.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtLocalAnalysis.Focus();
                        txtLocalAnalysis.SelectAll();
                    }
                    DataAccess.GlobalVeriables.searchItem = "";
                    DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
                    txtLocalAnalysisTo.Focus();
                    SearchProduct.IsDepartment = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception shows a generic message, and the cursor is restored in finally.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching local analysis.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
    }
}
