using System;
using System.Globalization;
using ZalmeNia;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.GroupControl groupBatchInvoice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblAcount;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraGrid.GridControl grdBatchInv;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwBatchInv;
        private DevExpress.XtraEditors.LabelControl lblBatchTotal;
        private DevExpress.XtraEditors.TextEdit txtBatchTotal;
        private DevExpress.XtraEditors.LabelControl lblVatRate;
        private DevExpress.XtraEditors.TextEdit txtVarRate;
        private DevExpress.XtraEditors.LabelControl lblAccName;
        private DevExpress.XtraEditors.TextEdit txtNLAccName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnStore;
        private DevExpress.XtraEditors.SimpleButton btnRecall;
        private DevExpress.XtraEditors.SimpleButton btnMemorize;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblLastEntryno;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblDeleteGridLine;
        private DevExpress.XtraEditors.LabelControl lblExtraDesc;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnInsertLine;

        #region globalDeclarations
               
        globalDataSet           objGlobalData   = new globalDataSet();

        RepositoryItemTextEdit  Analysis        = new RepositoryItemTextEdit();        

        MasterAccounts          objMasterAcc    = new MasterAccounts();

        RepositoryItemTextEdit  Acc             = new RepositoryItemTextEdit();

        private int length                      = 50;
        private string curCode                  = string.Empty;
        private string AnalName                 = string.Empty;        
        private DataTable dtNLOption            = new DataTable();        
        public bool IsSales                     = false;
        public bool IsPurchase                  = false;
        private int AnalLenth;
        private string analysisFlag             = string.Empty;        
        private string net                      = "Net";
        private string vat                      = "VAT";
        private string gross                    = "Gross";

        private NLAccListProperties objNLProp   = new NLAccListProperties();
       
        private decimal grossTotal              = decimal.Zero;
        private decimal vatTotal                = decimal.Zero;
        private decimal netTotal                = decimal.Zero;

        private int CurrencyDecimalPlaces;
        CultureInfo CurrCulture                 = new CultureInfo("en-GB");       
     
        /// <summary>indicate whether  to bypass anal or not</summary>
        private bool isBypassAnal               = false;

        /// <summary>indicate whether to use  local anal </summary>
        private bool isUseLocalAnal             = false;

        /// <summary>indicate whether required nl analysis</summary>
        private bool isReqNLAnal                = false;

        /// <summary>indicate whether is linked to nl</summary>
        private bool isLinkedToNL               = false;

        private bool FisFast                    = false;        
        private DataSet dsSLPLSettings          = new DataSet();

        public  bool FIsEditPostInv             = false;
        public  int  PostHoldEntryNo            = 0;

        private bool isFromAddNewFun            = false;

        public int lastRowIndex;
        private bool isPressed;

        private SLCustListProperties objSLPLProp = new SLCustListProperties();
        private AddNewCode objCheck             = new AddNewCode();
        RepositoryItemTextEdit  VAtCode         = new RepositoryItemTextEdit();
        private StockProperties objDorrevikProp      = new StockProperties();
        private Utils objutils                  = new Utils();
        private string colname                  = "";
        
        #endregion globalDeclarations

        #region Constructor

        public BatchInvoice()
        {
            InitializeComponent();
        }

        #endregion




        #region Events
        
        private void BatchInvoice_Load(object sender, EventArgs e)
        {
            try
            {              

                #region indicate bypas analysis in sales

                if (GlobalVeriables.ModuleType == "SL")
                {
                    DataTable dtSLSettings = objDorrevikProp.getSLSettings().Tables[0];
                    if (dtSLSettings.Rows.Count > 0)
                    {
                        if (dtSLSettings.Rows[0]["strAnalysis"].ToString() != null && dtSLSettings.Rows[0]["strAnalysis"].ToString().Trim() != "")
                        {
                            analysisFlag = dtSLSettings.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1);

                        }
                    }
                }

                if (GlobalVeriables.ModuleType == "PL")
                {
                    DataTable dtPLSettings = objSLPLProp.getSLPLOptionsData(GlobalVeriables.ModuleType).Tables[0];
                    if (dtPLSettings.Rows.Count > 0)
                    {
                        if (dtPLSettings.Rows[0]["strAnalysis"].ToString() != null && dtPLSettings.Rows[0]["strAnalysis"].ToString().Trim() != "")
                        {
                            analysisFlag = dtPLSettings.Rows[0]["strAnalysis"].ToString().Trim().Substring(0, 1);

                        }
                    }
                }

                #endregion indicate bypas analysis in sales                

                this.Cursor = Cursors.WaitCursor;

                SetFormSize();

                if (GlobalVeriables.FormName == "BatchInvoice")
                {
                    this.Text = "Batch Invoice";
                }
                else if (GlobalVeriables.FormName == "BatchCreditNotes")
                {
                    this.Text = "Batch Credit Notes";
                }                                

                MasterAccounts objMasterAcc = new MasterAccounts();
                POPProperties objPOPrp = new POPProperties();
                StockProperties objStockProp = new StockProperties();
                
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSLPLSettings = objPOPrp.getPLSettings();

                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                }

                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSLPLSettings = objStockProp.getSLSettings();
                }

                 dtNLOption = objNLProp.getNLOptionData().Tables[0];
                AnalLenth = Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dtNLOption.Rows[0]["intNlAnalCode3Size"]);

                lblLastEntryno.Text = "";


                initializeForm();

                if (FIsEditPostInv)
                {
                    editPostHoldInv();

                    btnStore.Enabled = false;
                }

                grdvwBatchInv.FocusedRowHandle = 0;
                grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                grdvwBatchInv.ShowEditor();
                
                reloadLayout();
            }
            catch (Exception )
            {                
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }

            finally
            {
                this.Cursor = Cursors.Default;                
            }

        }
        
        private decimal calculateVAT()
        {
            try
            {

                decimal vatCalculated = decimal.Zero;
                POPProperties objPOPProp = new POPProperties();
                for (int i = 0; i < (grdvwBatchInv.RowCount); i++)
                {
                    if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])) != null &&
                        Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])) != "")
                    {
                        string strVAT = (grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["VAT"])).ToString();

                        decimal vatRate = objPOPProp.getVatRate(strVAT);
                        decimal vat1 = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) * (vatRate / 100);

                        vatCalculated = vatCalculated + vat1;
                    }
                    else
                    {
                        break;
                    }
                }
                return Math.Round(vatCalculated, 2, MidpointRounding.AwayFromZero);

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                POPProperties objPOPrp = new POPProperties();
                SalesInvoiceEntry objSLI = new SalesInvoiceEntry();

               
                if (Convert.ToString(grdvwBatchInv.GetRowCellValue(0, grdvwBatchInv.Columns["Account"])) == "")
                {

                    XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);

                    return;

                }

                #region Check Period Post

                for (int m = 0; m < (grdvwBatchInv.RowCount); m++)
                {
                    if (((grdvwBatchInv.GetRowCellValue(m, grdvwBatchInv.Columns["Account"])).ToString() != ""))
                    {
                        DataRow dr = grdvwBatchInv.GetDataRow(m);

                        int period = Convert.ToInt32(dr["Period"].ToString().Substring(0, dr["Period"].ToString().IndexOf('/')));
                        int year = Convert.ToInt32(dr["Period"].ToString().Substring(dr["Period"].ToString().IndexOf('/') + 1, 4));


                        if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                        {
                            if (!(Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsAllowFuturePost"])))
                            {
                                if (period > Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"]) && year == Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"])
                                    || year > Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"]))
                                {
                                    FisFast = true;
                                    XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                    grdvwBatchInv.FocusedRowHandle = m;
                                    grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Period"];
                                    grdvwBatchInv.ShowEditor();
                                    FisFast = false;
                                    return;
                                }
                            }

                            if (!Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsAllowPrevPost"]))
                            {
                                if ((period < Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"])) && year == Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"])
                                    || year < Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"]))
                                {
                                    FisFast = true;
                                    XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                    grdvwBatchInv.FocusedRowHandle = m;
                                    grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Period"];
                                    grdvwBatchInv.ShowEditor();
                                    FisFast = false;
                                    return;
                                }
                            }
                        }

                        string strTotPeriod = "Select * from tblNlOptions";
                        DataSet dsPeriod = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strTotPeriod);

                        if ((dsPeriod.Tables[0].Rows.Count > 0 && period > Convert.ToInt32(dsPeriod.Tables[0].Rows[0]["intNoOfPeriods"])) || period == 0)
                        {
                            FisFast = true;
                            XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                            grdvwBatchInv.FocusedRowHandle = m;
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Period"];
                            grdvwBatchInv.ShowEditor();
                            FisFast = false;
                            return;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion Check Period Post

                
                #region checkfor foreign currency account

                string strFrgnCytAcc = string.Empty;
                DataSet dsFrgnCytAcc = null;

              
                for(int i = 0; i < grdvwBatchInv.RowCount; i++)
                { 
                    if (((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString() != ""))
                    {
                        strFrgnCytAcc = "select * from tblCustomerMaster where strMirrorAccCode = @AccCode";
                        dsFrgnCytAcc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strFrgnCytAcc, new SqlParameter("@AccCode", (grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString()));

                        if (dsFrgnCytAcc != null && dsFrgnCytAcc.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("Foreign currency account(s) are not allowed in batch invoice/credit note on line " + (i + 1) + ".\nPlease used in detailed invoice/credit note screen.", GlobalVeriables.CompanyName);
                            grdvwBatchInv.FocusedRowHandle = i;
                            grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["Account"];

                            return;
                        }
                    }
                    if (isLinkedToNL == true && ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString() != "") && ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["NL A/C"])).ToString() == ""))
                    {
                        XtraMessageBox.Show("Invalid nominal account code on Line " + (i + 1) + ".", GlobalVeriables.CompanyName);

                        grdvwBatchInv.FocusedRowHandle = i;
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL A/C"];
                        grdvwBatchInv.ShowEditor();
                        return;
                       

                    }
     
                }

                #endregion


                if (isLinkedToNL == true)
                {
                    #region checkfor NL Analysis 

                    for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                    {
                        if ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString() != "" && (grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["NL Anal."])).ToString() != "")
                        {
                            if (isReqNLAnal && !objSLI.isNlAnalExist((grdvwBatchInv.GetRowCellValue(i, "NL Anal.")).ToString()))
                            {
                                XtraMessageBox.Show("Invalid NL analysis code on Line " + (i + 1) + ".", GlobalVeriables.CompanyName);

                                grdvwBatchInv.FocusedRowHandle = i;
                                grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["NL Anal."];
                                grdvwBatchInv.ShowEditor();

                                return;

                            }

                        }

                    }

                    #endregion

                }            

                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    if ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString() != "" && (grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["VAT"])).ToString() == "")
                    {
                        XtraMessageBox.Show("VAT code should be entered on Line " + (i + 1) + ".", GlobalVeriables.CompanyName);

                        grdvwBatchInv.FocusedRowHandle = i;
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns["VAT"];
                        grdvwBatchInv.ShowEditor();

                        return;
                    }

                }

                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    if ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).ToString() != "" && (((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])).ToString() == "") || ((grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])).ToString() != "" && Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) == decimal.Zero)))
                    {
                        XtraMessageBox.Show("Invoice amount should be entered on line " + (i + 1) + ".", GlobalVeriables.CompanyName);

                        grdvwBatchInv.FocusedRowHandle = i;
                        grdvwBatchInv.FocusedColumn = grdvwBatchInv.Columns[gross];
                        grdvwBatchInv.ShowEditor();

                        return;
                    }

                }


                               

                decimal vat = calculateVAT();
                bool continueflg = true;


                if (vat != vatTotal)
                {
                    if (Math.Abs(vat - vatTotal) > .02m)
                    {
                        if (XtraMessageBox.Show("Warning: calculated VAT amount is : " + vat + ". \n"
                        + "Do you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            continueflg = false;
                        }
                    }
                  
                }

               

                if (GlobalVeriables.curDocType == "")
                {
                    XtraMessageBox.Show("Document type not available. can not post." , GlobalVeriables.CompanyName);
                    return;
                }


                if (grdvwBatchInv.RowCount > 0 & continueflg == true)
                {
                    bool isPostInvtLedger = true;

                    if (!(dsSLPLSettings.Tables[0].Rows[0]["isWarnBeforePosting"].ToString() == "") && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["isWarnBeforePosting"]))
                    {
                        if (XtraMessageBox.Show("Do you want to post to ledger?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            isPostInvtLedger = false;

                        }
                        
                    }
                

                    if (isPostInvtLedger == true)
                    {
                        using (SqlConnection cnn = Connection.getDbConn())
                        {
                            cnn.Open();
                            SqlTransaction tran = cnn.BeginTransaction("Rollback");
                            for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                            {
                                if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])) != null &&
                                        Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])) != "")
                                {
                                    DataRow _dr = grdvwBatchInv.GetDataRow(i);

                                    saveInvoiceDetails(tran, _dr);

                                    if (isLinkedToNL == true)
                                    {
                                        saveNLJournalDetails(tran, _dr);
                                    }
                                    objGlobalData.setDescription(_dr["NL A/C"].ToString().Trim(), _dr["Details"].ToString());

                                }
                                else
                                {

                                    break;
                                }
                            }

                            if (isLinkedToNL == true)
                            {
                                saveDatePeriodSummary(tran);
                                saveAccountSummary(tran);
                            }

                            UpdateCustomerMaster(tran);

                            UpdateVatAndControllAccSummary(tran);

                            if (FIsEditPostInv)
                            {
                                UpdateStoredInvTbl(tran);
                                EnableDisableControl(false);
                                FIsEditPostInv = false;

                            }
                            else
                            {
                                EnableDisableControl(true);
                            }
                            tran.Commit();

                            cnn.Close();
                            cnn.Dispose();
                            tran.Dispose();

                            initializeForm();
                        }

                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            lblLastEntryno.Text = "Last Transaction No: " + Convert.ToDouble(objPOPrp.maxSLInvoiceNumber()).ToString();
                        }
                        else if (GlobalVeriables.ModuleType == "PL")
                        {
                            lblLastEntryno.Text = "Last Transaction No: " + Convert.ToDouble(objPOPrp.maxPLInvoiceNumber()).ToString();
                        }
                    }
                }
            }
            catch (Exception )
            {                
                XtraMessageBox.Show("An error occurred while saving batch invoices.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void UpdateStoredInvTbl(SqlTransaction tran)
        {
            try
            {

                string query = "update tblTempStoreInv set FIsPosted=1 where curBatchNo=" + PostHoldEntryNo + "";

                int result = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void EnableDisableControl(bool flg)
        {
            try
            {
                object control = null;

                foreach (object control_loopVariable in this.Controls)
                {
                    control = control_loopVariable;
                    checkControl(control, flg);
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                if (ctrl is TextEdit)
                {
                    var _with1 = (TextEdit)ctrl;

                    _with1.Enabled = blnFlag;
                }
                else if (ctrl is SimpleButton)
                {
                    var _with2 = (SimpleButton)ctrl;

                    _with2.Enabled = blnFlag;
                }
                else if (ctrl is DateEdit)
                {
                    var _with3 = (DateEdit)ctrl;

                    _with3.Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    var _with4 = (ComboBoxEdit)ctrl;

                    _with4.Enabled = blnFlag;
                }


            }
            catch (Exception )
            {
                throw;
            }
        }

        #endregion Events
    }
}
