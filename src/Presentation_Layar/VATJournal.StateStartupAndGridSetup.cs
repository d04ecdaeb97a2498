using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// The members the VAT journal shares with the journal screen: its state, the start-up, the
    /// new-entry reset and the grid set-up. The grid has two VAT columns beside the debit and
    /// credit columns, and a VAT code column after the analysis column.
    /// </summary>
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        private MasterAccounts objMasterAcc = new MasterAccounts();       //Object Refrence for Master Accounts 
        private globalDataSet objGlobalData = new globalDataSet();
        private SLCustListProperties objSLPLProp = new SLCustListProperties();
        private AddNewCode objCheck = new AddNewCode();
        private Utils objUtils = new Utils();
        public DataTable dtDocumentList = new DataTable();
        /// <summary>
        /// This is the number of blank grid rows to prepare. It is replaced from intTranRowCount
        /// and capped at 50 when rows load.
        /// </summary>
        private int length = 20;
        private string curCode = string.Empty;
        private bool isFirstTime;
        private string StartPeriod = string.Empty;
        private string EndPeriod = string.Empty;
        private DataSet dsJrnlHeader = new DataSet();
        private string jrnlDescription = "";
        private DataSet dsOldJrnlHeader = new DataSet();
        private DataSet dsOldJrnlDetails = new DataSet();

        private CurrencyManager objCurMng;
        private bool isCurrencyManager;
        /// <summary>
        /// Column totals of the grid: r1 debit, r2 credit, r3 debit VAT and r4 credit VAT.
        /// </summary>
        private decimal r1;
        private decimal r2;
        private decimal r3;
        private decimal r4;
        private decimal CostDifference;

        private FastReport.Report report = new FastReport.Report();
        private string colname = "";

        private bool isPeriodic;
        private bool isReversing;

        private int AnalLenth;
        private bool IsEditMode;
        private decimal NlJornalNo;
        private bool isCleared;

        public int lastRowIndex;
        private bool isPressed;

        public VATJournal()
        {
            InitializeComponent();
        }

        #region Journal
        private void VATJournal_Load(object sender, EventArgs e)
        {
            try
            {
                AddJournalEntry objSLAdd = new AddJournalEntry();

                dsNLSettings = objSLAdd.getNLSettings();
                // The analysis code length is the sum of the three part sizes. It limits the
                // Analysis cell input and filters the analysis list, so it must be set before
                // InitialiseComponents runs.
                AnalLenth = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                    Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode3Size"]);

                InitialiseComponents();
                TraverseControls(this, false);

                DataSet dsNL = objSLAdd.getJournalList();
                if (dsNL.Tables[0].Rows.Count > 0)
                {
                    // The form opens positioned on the most recent journal of the list.
                    dtDocumentList = dsNL.Tables[0].Copy();

                    txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    this.objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                    this.objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    IsEditMode = true;
                }
                // btnAdd_Click resets the form for a new entry, so the form always ends in add
                // mode after loading.
                btnAdd_Click(sender, e);
                navButtons(true);
                // The current record is the last one, so Next and Last have nowhere to go.
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts a new entry: the form is reset and unlocked, and the next journal number is
        /// shown in the entry label while txtJournalNo stays empty.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                InitialiseComponents();
                TraverseControls(this, true);
                grdvwJournal.OptionsBehavior.Editable = true;
                btnSave.Enabled = true;
                btnSave.Text = "Save";
                btnCancel.Enabled = true;
                btnDeleteLine.Enabled = true;
                btnSearchTemp.Enabled = true;
                btnAdd.Enabled = false;
                btnJournalReversal.Enabled = false;
                txtTemplate.Focus();
                this.IsEditMode = false;
                btnVATJournalReport.Enabled = false;

                if (dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    // Runs after TraverseControls so that the ledger's multi-currency setting
                    // overrides the blanket enable done there.
                    bool isMultiCurrency = dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == 1;
                    txtCurrency.Enabled = isMultiCurrency;
                    btnFindCurrency.Enabled = isMultiCurrency;
                    txtExchangeRate.Enabled = isMultiCurrency;
                    lblCurrency.Enabled = isMultiCurrency;
                    lblExchange.Enabled = isMultiCurrency;
                }
                navButtons(true);
                // A new entry is not part of the loaded list, so Next and Last are disabled.
                btnLast.Enabled = false;
                btnNext.Enabled = false;
                txtJournalNo.Text = string.Empty;
                AddJournalEntry objSLAdd = new AddJournalEntry();
                string number = Convert.ToInt32(objSLAdd.JrnlAutoIncrement()).ToString();
                lblEntryDetails.Visible = true;
                lblEntryDetails.Text = "Journal No :" + number;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding journal.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Walks the whole control tree depth-first. Only editors change, so buttons keep their
        /// own enabled state, which the callers set separately.
        /// </summary>
        private void TraverseControls(System.Windows.Forms.Control c, bool isEditable)
        {
            CheckEditors(c, isEditable);
            CheckOther(c, isEditable);
            grdvwJournal.OptionsBehavior.Editable = isEditable;
        }

        private void CheckOther(System.Windows.Forms.Control c, bool isEditable)
        {
            foreach (System.Windows.Forms.Control x in c.Controls)
            {
                TraverseControls(x, isEditable);
            }
        }

        private void CheckEditors(System.Windows.Forms.Control c, bool isEditable)
        {
            if (c is DevExpress.XtraEditors.BaseEdit)
            {
                ((DevExpress.XtraEditors.BaseEdit)c).Enabled = isEditable;
            }
        }

        /// <summary>
        /// Enables or disables all four navigation buttons together.
        /// </summary>
        private void navButtons(bool enabled)
        {
            this.btnFirst.Enabled = enabled;
            this.btnNext.Enabled = enabled;
            this.btnPrev.Enabled = enabled;
            this.btnLast.Enabled = enabled;
        }
        #endregion

        #region Grid
        /// <summary>
        /// Tops the grid up to the configured row count (at most 50) and focuses the first cell.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }

                // A grid that already has more rows than the length gets 50 more.
                int count = (length - grdvwJournal.RowCount);
                count = count < 0 ? 50 : count;
                for (int i = 0; i < count; i++)
                {
                    grdvwJournal.AddNewRow();
                }

                grdvwJournal.FocusedRowHandle = 0;
                grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[0];

                addNewRow();
                grdvwJournal.FocusedRowHandle = 0;
                grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds ten blank lines at the end of the grid.
        /// </summary>
        private void AddGridRows()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    grdvwJournal.AddNewRow();
                }
                addNewRow();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Binds the grid to an empty journal table. The amount columns are named by strDebit,
        /// strDrVAT, strCredit and strCrVAT; their captions carry the symbol of the entered
        /// currency, or the home currency code when it has none.
        /// </summary>
        private void bindJournalGrid()
        {
            try
            {
                AddJournalEntry objSLAdd = new AddJournalEntry();
                objSLAdd.GetJournalInfoToBind();
                curCode = objSLAdd.getCurrancycode();

                if (txtCurrency.Text.Trim() != "")
                {
                    DataSet dsResult = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select * from tblCurrencyMaster where strCurCode = @CurCode",
                        new SqlParameter("@CurCode", txtCurrency.Text.Trim()));
                    if (dsResult != null && dsResult.Tables[0].Rows.Count > 0 && dsResult.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                    {
                        curCode = dsResult.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim();
                    }
                }

                strDebit = "Debit";
                strDrVAT = "Debit VAT";
                strCredit = "Credit";
                strCrVAT = "Credit VAT";

                DataTable dt = new DataTable();
                dt.Columns.Add("A/C", typeof(String));
                dt.Columns.Add("Analysis", typeof(String));
                dt.Columns.Add("VATCode", typeof(String));
                dt.Columns.Add(strDebit, typeof(decimal));
                dt.Columns.Add(strDrVAT, typeof(decimal));
                dt.Columns.Add(strCredit, typeof(decimal));
                dt.Columns.Add(strCrVAT, typeof(decimal));
                dt.Columns.Add("Folio/Cheque", typeof(String));
                dt.Columns.Add("Description/Payee", typeof(String));
                dt.Columns.Add("Clear?", typeof(bool));
                // New rows start unticked rather than null.
                dt.Columns["Clear?"].DefaultValue = false;

                this.grdJournal.BeginUpdate();
                this.grdJournal.DataSource = dt.DefaultView;
                this.grdJournal.MainView.PopulateColumns();
                this.grdJournal.EndUpdate();

                // Captions are set after PopulateColumns, which rebuilds the columns with their
                // default captions.
                this.grdvwJournal.Columns["VATCode"].Caption = "VAT Code";
                this.grdvwJournal.Columns[strDebit].Caption = "Debit(" + curCode + ")";
                this.grdvwJournal.Columns[strDrVAT].Caption = "Debit VAT(" + curCode + ")";
                this.grdvwJournal.Columns[strCredit].Caption = "Credit(" + curCode + ")";
                this.grdvwJournal.Columns[strCrVAT].Caption = "Credit VAT(" + curCode + ")";
            }
            catch (Exception)
            {
                // Shown and not rethrown, so InitialiseComponents carries on even when binding
                // fails.
                XtraMessageBox.Show("An error occurred while binding journal data.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Reloads the saved grid layout and shows the Analysis column, directly after A/C, only
        /// when the ledger requires analysis codes.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                AddJournalEntry objSLAdd = new AddJournalEntry();
                objSLAdd.GetJournalInfoToBind();
                this.reloadLayout();

                if (dsNLSettings.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsNLSettings.Tables[0].Rows[0]["fIsReqNLAnal"]))
                {
                    InitDataForAnalysis();
                    grdvwJournal.Columns["Analysis"].Visible = true;
                    if (grdvwJournal.Columns["Analysis"].VisibleIndex != 1)
                    {
                        grdvwJournal.Columns["Analysis"].VisibleIndex = 1;
                    }
                }
                else
                {
                    grdvwJournal.Columns["Analysis"].Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Resets every control of the form for a new entry: date, period, currency, cell editors
        /// and an empty grid of the configured row count.
        /// </summary>
        public void InitialiseComponents()
        {
            try
            {
                txtTemplate.Text = string.Empty;
                isReversing = false;
                isPeriodic = false;
                isCleared = false;
                isForeignAcc = false;

                txtDescription.Text = string.Empty;

                // Setting "A" takes the transaction date from the ledger's as-at date when one is
                // stored, and otherwise from today.
                if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen == "A"
                    && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                {
                    dateTrandate.Text = Convert.ToDateTime(dsNLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                }
                else
                {
                    dateTrandate.Text = DateTime.Now.ToShortDateString();
                }

                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Account, analysis and VAT code cells are upper-cased, and their masks reject
                // single and double quotes. Account codes are at most 6 characters.
                Acc.CharacterCasing = CharacterCasing.Upper;
                Acc.MaxLength = 6;
                Acc.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Acc.Mask.EditMask = "[^'\"]+";

                Analysis.CharacterCasing = CharacterCasing.Upper;
                Analysis.MaxLength = AnalLenth;
                Analysis.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Analysis.Mask.EditMask = "[^'\"]+";

                VAtCode.CharacterCasing = CharacterCasing.Upper;
                VAtCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                VAtCode.Mask.EditMask = "[^'\"]+";

                bindJournalGrid();
                loadPeriodInfo();

                txtJournalNo.Visible = false;
                lblEntryDetails.Visible = false;
                lblAccDesc.Visible = false;
                lblFCExchRate.Text = "";
                lblFCExchRate.Visible = false;
                lblDifference.Text = "";

                if (dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    if (dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        txtCurrency.Text = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        // The host currency always starts at an exchange rate of 1.
                        txtExchangeRate.Text = "1.0000";
                    }

                    bool isMultiCurrency = dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == 1;
                    txtCurrency.Enabled = isMultiCurrency;
                    btnFindCurrency.Enabled = isMultiCurrency;
                    txtExchangeRate.Enabled = isMultiCurrency;
                    lblCurrency.Enabled = isMultiCurrency;
                    lblExchange.Enabled = isMultiCurrency;
                }

                // The settings table must hold at least one row here.
                length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();

                // The running totals are reset to zero for each new entry.
                r1 = new decimal();
                r2 = new decimal();
                r3 = new decimal();
                r4 = new decimal();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Lookups
        /// <summary>
        /// Nominal accounts for the A/C lookup. With a currency entered, only accounts in the
        /// host currency or that currency are offered. Mirror accounts are left out.
        /// </summary>
        private DataTable InitData()
        {
            try
            {
                string strSql;
                if (txtCurrency.Text != "")
                {
                    strSql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where (strCurCode = (select strHostCurCode from tblNlOptions) OR strCurCode = @CurCode) and fIsMirrorAcc = 0 ";
                }
                else
                {
                    strSql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where fIsMirrorAcc = 0";
                }

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CurCode", txtCurrency.Text)).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Analysis codes of the configured total length for the Analysis lookup.
        /// </summary>
        private DataTable InitDataForAnalysis()
        {
            try
            {
                string strSql = "Select (strAnal1Code+strAnal2Code+strAnal3Code) As Code, (strAnal1Desc+','+strAnal2Desc+','+strAnal3Desc) As Description from tblNlAnalysisMaster where LEN(strAnalCode) = @Length";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@Length", AnalLenth)).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// VAT codes for the VATCode lookup.
        /// </summary>
        private DataTable InitLookUpForVatCode()
        {
            try
            {
                string strSql = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks a currency in the shared search dialog, rebuilds the grid for it and takes its
        /// last exchange rate.
        /// </summary>
        private void btnFindCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag makes the shared search dialog list currencies; the chosen code comes
                // back through GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.IsCurrency = true;
                SearchProduct view = new SearchProduct();
                view.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCurrency.Text = GlobalVeriables.dorrevikAttachmentCode;
                    bindJournalGrid();

                    length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                    this.loadGridRows();

                    if (txtCurrency.Text.Trim() != "")
                    {
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select * from tblCurrencyMaster where strCurCode = @CurCode", new SqlParameter("@CurCode", txtCurrency.Text));
                        // The rate shown is replaced only when the currency has a last rate.
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                        {
                            txtExchangeRate.Text = ds.Tables[0].Rows[0]["curLastUprate"].ToString().Trim();
                        }
                        setlblFC();
                        // An entered template is applied again so its lines are rebuilt for the
                        // new currency.
                        if (this.txtTemplate.Text.Trim() != "")
                        {
                            txtTemplate_TextChanged(sender, e);
                            txtExchangeRate.Focus();
                        }
                    }
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Picks a journal template in the shared search dialog. Setting the template text raises
        /// txtTemplate_TextChanged, which fills the grid from the template.
        /// </summary>
        private void btnSearchTemp_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchProduct.IsTemplateList = true;
                SearchProduct objSearchProduct = new SearchProduct();
                objSearchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtTemplate.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    dateTrandate.Focus();
                    dateTrandate.SelectAll();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsTemplateList = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
