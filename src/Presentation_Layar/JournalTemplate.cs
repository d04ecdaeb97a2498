/*
 * Lets the user create, view, edit and delete journal templates. A template is a header (name,
 * description, optional start and end periods, reversing flag) plus a grid of account lines with
 * debit and credit amounts. On load the form reads the nominal ledger settings into dsNLSettings,
 * and most setup code reads row 0 of that set. It then binds txtName to the template list through
 * a CurrencyManager. The navigation buttons move that manager, the bound name changes, and
 * txtName_TextChanged loads the template for it. btnSave and btnCancel change role with their
 * captions ("Edit"/"Save", "Cancel"/"Delete"), and save writes the header and lines in one SQL
 * transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class JournalTemplate : DevExpress.XtraEditors.XtraForm
    {
        #region objects

        /// <summary>
        /// Used only to look up an account's name when an A/C cell changes.
        /// </summary>
        globalDataSet objGlobalData = new globalDataSet();
        /// <summary>
        /// Template list bound to txtName. Its row order sets the navigation order: position 0 is
        /// First, and the last row is Last.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        /// <summary>
        /// Nominal ledger settings, loaded once in JournalTemplate_Load. Row 0 supplies the
        /// analysis code sizes, the fIsReqNLAnal flag, the current period and year, and
        /// intTranRowCount. It must be filled before InitialiseComponents runs, because that method
        /// indexes row 0 without checking.
        /// </summary>
        DataSet dsNLSettings = new DataSet();
        RepositoryItemTextEdit desc = new RepositoryItemTextEdit();
        /// <summary>
        /// True only while btnSearch_ItemClick runs the shared search handler. It makes the search
        /// reset the form through browseMode_Status before showing the chosen template.
        /// </summary>
        bool IsBrowseMode = false;
        /// <summary>
        /// While true, txtName_TextChanged does not load template details, so typing a new name
        /// does not pull in an existing template. It also decides whether the form returns to a
        /// blank entry or to browse mode after a save or delete.
        /// </summary>
        bool IsAddMode = false;
        /// <summary>
        /// Numeric editor with mask n2 for the debit and credit cells. InitialiseComponents creates
        /// a new one each time it runs.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Re-entry guard for grdvwJournal_ShowingEditor. It is set while that handler calls
        /// ShowEditor itself, so the nested ShowingEditor event skips the row scan.
        /// </summary>
        bool isFirstTime = false;
        RepositoryItemComboBox ColumnCombo = new RepositoryItemComboBox();
        /// <summary>
        /// Position manager over dtDocumentList. Setting Position pushes that row's Name into
        /// txtName.Text through the binding, which is how navigation loads a template.
        /// </summary>
        System.Windows.Forms.CurrencyManager objCurMng;
        bool isCurrencyManager = false;
        public RepositoryItemComboBox edit;
        DataView dvDropDown;
        /// <summary>
        /// Target number of grid rows. It is read from intTranRowCount, and loadGridRows caps it at
        /// 50.
        /// </summary>
        int length = 20;
        String curCode = string.Empty;
        /// <summary>
        /// Debit and credit column names, built from the currency code. For code ABC they are
        /// "Debit(ABC)" and "Credit(ABC)". Every lookup of the amount columns uses these strings,
        /// so they must be set before any grid code runs.
        /// </summary>
        String strDebit, strCredit;
        /// <summary>
        /// Set by RecalcDifference: r1 and r2 are the rounded debit and credit totals, and
        /// CostDifference is their absolute difference. btnSave_Click checks all three before
        /// saving.
        /// </summary>
        decimal r1, r2, CostDifference;
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Snapshot of the stored template header, taken when Edit is pressed.
        /// </summary>
        DataSet dsTemplHeader = new DataSet();
        /// <summary>
        /// Snapshot of the stored template lines, taken when Edit is pressed. saveHeaderDetail uses
        /// it to reuse line serial numbers and to delete stored lines that were not matched again.
        /// </summary>
        DataSet dsTemplDetail = new DataSet();
        String LastJounranlNo = null;
        /// <summary>
        /// True after Edit was pressed on an existing template. It makes saveHeaderDetail update
        /// stored lines instead of numbering every line as new.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Mirrors the last TraverseControls call. It controls the lookup buttons drawn in the
        /// column headers and the grid keyboard shortcuts.
        /// </summary>
        bool IsEditMode = false;
        /// <summary>
        /// Draws the lookup buttons in the column headers, reports their bounds, and opens the
        /// lookup list when one is pressed or the Search key is used.
        /// </summary>
        MasterAccounts objMasterAcc = new MasterAccounts();
        /// <summary>
        /// Editor for the A/C cells: upper case, at most 6 characters, quotes refused by its mask.
        /// </summary>
        RepositoryItemTextEdit Acc = new RepositoryItemTextEdit();
        /// <summary>
        /// Editor for the Analysis cells: upper case, quotes refused, MaxLength set to AnalLenth.
        /// </summary>
        RepositoryItemTextEdit Analysis = new RepositoryItemTextEdit();
        /// <summary>
        /// Sum of the three analysis code part sizes from the settings. For sizes 2, 3 and 4 it is
        /// 9, which is both the Analysis editor's maximum length and the exact length
        /// grdvwJournal_ValidatingEditor requires.
        /// </summary>
        int AnalLenth = 0;
        bool insertLine = false;
        public string strPendingTempName = "";
        public bool isPendingForm = false;
        /// <summary>
        /// Focused row handle, recorded each time the grid view loses focus.
        /// </summary>
        public int lastRowIndex;
        /// <summary>
        /// Press state of a header lookup button. MouseDown sets it, and MouseMove or MouseUp
        /// clears it. colname names the column whose header must be repainted.
        /// </summary>
        bool isPressed = false;
        string colname = "";

        #endregion objects

        #region constructor

        public JournalTemplate()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Events

        /// <summary>
        /// Fetches the settings first, because InitialiseComponents and everything it calls read
        /// dsNLSettings row 0.
        /// </summary>
        private void JournalTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AddJournalEntry objJorrnalEntry = new AddJournalEntry();
                dsNLSettings = objJorrnalEntry.getNLSettings();
                InitialiseComponents();

                // With at least one template, binds txtName to a copy of the list and moves to the
                // last row. Prev and First stay usable; Next and Last are disabled because the
                // position is already at the end.
                DataSet ds1 = objJorrnalEntry.getTemplateList();
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = ds1.Tables[0].Copy();
                    LastJounranlNo = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Name"].ToString().Trim();
                    txtName.DataBindings.Clear();
                    txtName.DataBindings.Add("Text", dtDocumentList, "Name");
                    objCurMng = (System.Windows.Forms.CurrencyManager)this.txtName.BindingContext[dtDocumentList];
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    IsAddMode = true;
                    navButtons(true);
                    btnNext1.Enabled = false;
                    btnLast1.Enabled = false;
                }

                // Every load ends by starting a new blank entry in add mode, with editors enabled
                // and Save available.
                btnAdd_Click(sender, e);

                #region check pending

                // A caller can set isPendingForm and strPendingTempName to open the form with that
                // name filled in. IsAddMode is set first, so txtName_TextChanged does not load
                // template details for this name.
                if (isPendingForm && strPendingTempName != "")
                {
                    IsAddMode = true;
                    txtName.Text = strPendingTempName;
                    navButtons(true);                   
                    btnNext1.Enabled = false;
                    btnLast1.Enabled = false;
                }
                #endregion 
            }
            catch (Exception ex)
            {
                // Any failure during load is reduced to this message, and the form stays open.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sets all four navigation buttons together. Callers then often re-disable Next and Last,
        /// or re-enable Prev and First, to match the current position.
        /// </summary>
        private void navButtons(bool enabled)
        {
            btnFirst1.Enabled = enabled;
            btnNext1.Enabled = enabled;
            btnPrev1.Enabled = enabled;
            btnLast1.Enabled = enabled;
        }

        /// <summary>
        /// For traversing the controls
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isEditable"></param>
        private void TraverseControls(Control c, bool isEditable)
        {
            // Recurses through the whole control tree via CheckOther. Each DevExpress BaseEdit
            // (text boxes, check boxes) is enabled or disabled. SimpleButton controls are not
            // BaseEdit, so their Enabled state is left to the callers. The grid's Editable flag
            // and IsEditMode are set again at every level and end equal to isEditable.
            CheckEditors(c, isEditable);
            CheckOther(c, isEditable);
            grdvwJournal.OptionsBehavior.Editable = isEditable;
            IsEditMode = isEditable;
        }

        /// <summary>
        /// Validation for controls
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isEditable"></param>
        private void CheckOther(Control c, bool isEditable)
        {
            // Visits every child so nested editors inside group boxes and panels are reached.
            foreach (Control C_loopVariable in c.Controls)
            {
                TraverseControls(C_loopVariable, isEditable);
            }

        }

        /// <summary>
        /// Validation for controls
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isEditable"></param>
        private void CheckEditors(Control c, bool isEditable)
        {
            if (c is DevExpress.XtraEditors.BaseEdit)
            {
                ((DevExpress.XtraEditors.BaseEdit)c).Enabled = isEditable;
            }

        }

        /// <summary>
        /// Add Journal list grid row heading
        /// </summary>
        private void bindJournalGrid()
        {
            try
            {
                // Builds the empty grid schema for a new template. The debit and credit columns
                // carry the currency code in their names. PopulateColumns creates grid columns
                // from this table, and those columns are looked up later by exactly these names.
                AddJournalEntry objJournalEntry = new AddJournalEntry();
                objJournalEntry.GetJournalInfoToBind();
                curCode = objJournalEntry.getCurrancycode();

                strDebit = "Debit" + "(" + curCode + ")";
                strCredit = "Credit" + "(" + curCode + ")";

                DataTable dt = new DataTable();
                dt.Columns.Add("A/C", typeof(String));
                dt.Columns.Add("Analysis", typeof(String));
                dt.Columns.Add(strDebit, typeof(decimal));
                dt.Columns.Add(strCredit, typeof(decimal));
                dt.Columns.Add("Folio/Cheque", typeof(String));
                dt.Columns.Add("Description/Payee", typeof(String));
                //passing datatable to grid.
                this.grdJournal.BeginUpdate();
                // The grid is bound to the table's DefaultView. AddNewRow adds rows to this view,
                // and save and insert-line cast DataSource back to DataView.
                this.grdJournal.DataSource = dt.DefaultView;
                grdJournal.MainView.PopulateColumns();
                this.grdJournal.EndUpdate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while binding data.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Add empty row to grid
        /// </summary>
        private void addNewRow()
        {
            // Adds no row. Its visible effect is to show the Analysis column when row 0 of the
            // settings has fIsReqNLAnal true and to hide it otherwise. The grid must already have
            // an Analysis column.
            try
            {
                AddJournalEntry objJournalEntry = new AddJournalEntry();
                objJournalEntry.GetJournalInfoToBind();

                InitData();
                if ((dsNLSettings.Tables[0].Rows.Count > 0) && (Convert.ToBoolean(dsNLSettings.Tables[0].Rows[0]["fIsReqNLAnal"])))
                {
                    InitDataForAnalysis();
                    this.grdvwJournal.Columns["Analysis"].Visible = true;
                }                    
                else
                {
                    this.grdvwJournal.Columns["Analysis"].Visible = false;
                }              
                
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To add number of rows to grid
        /// </summary>
        private void AddGridRows()
        {
            try
            {
                // Adds ten blank rows, so entering an account on the last row always leaves empty
                // rows below it. It then reapplies the Analysis column visibility.
                for (int i = 0; i < 10; i++)
                {
                    grdvwJournal.AddNewRow();
                }
                
                addNewRow();
            }
            catch (Exception ex)
            {
                throw;
            }

        }
 

        /// <summary>
        /// Initialise components at load stage
        /// </summary>
        public void InitialiseComponents()
        {
            // Resets the form to an empty template. Order matters: the analysis length is computed
            // before the grid is built, the grid is rebuilt before rows are added to it, and
            // loadPeriodInfo runs after the period boxes are cleared so they end up showing the
            // current period.
            try
            {
                txtName.Text = string.Empty;
                txtDescription.Text = string.Empty;
                chkPeriodic.Checked = false;
                txtStartPeriod.Text = string.Empty;
                txtEndPeriod.Text = string.Empty;
                chkReversing.Checked = false;
                lblPostedStatus.Text = string.Empty;

                btnFirst1.Enabled = false;
                btnNext1.Enabled = false;
                btnPrev1.Enabled = false;
                btnLast1.Enabled = false;

                // Debit and credit cells use a numeric mask with two decimals, and the display
                // uses the same format.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Adds the three analysis part sizes. For sizes 2, 3 and 4 the result is 9.
                AnalLenth = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode3Size"]);
                Acc.CharacterCasing = CharacterCasing.Upper;
                Acc.Mask.EditMask = "[^'\"]+";
                Acc.MaxLength = 6;
                Analysis.CharacterCasing = CharacterCasing.Upper;
                Analysis.MaxLength = AnalLenth;
                Analysis.Mask.EditMask = "[^'\"]+";
               
                bindJournalGrid();
                loadPeriodInfo();

                lblAccDesc.Visible = false;
                lblGridDesc.Visible = false;

                // Row target for the journal grid. loadGridRows caps it at 50.
                length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();



                // Resets the totals that RecalcDifference would set, so a new entry counts as all
                // zero until amounts are typed.
                r1 = 0.00M;
                r2 = 0.00M;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Set period to latest period
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                POPProperties objPOPProp = new POPProperties();
                StockProperties objStockProp = new StockProperties();
                AddJournalEntry objJornalEntry = new AddJournalEntry();
                objJornalEntry.getPeriodMappingDetl();

                if (dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    // Shows the current period as two digits, a slash and the year: period 3
                    // becomes "03/" followed by the year. Both period boxes get the same value.
                    txtStartPeriod.Text = dsNLSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNLSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    txtEndPeriod.Text = dsNLSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNLSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Add rows to journal grid
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                // Caps the target at 50 rows. It then adds only the rows still missing: a target
                // of 20 with 7 rows present adds 13. When no rows are missing it adds 50.
                if (length > 50)
                    length = 50;                

                int rowValue = length - grdvwJournal.RowCount;
                rowValue = rowValue <= 0 ? 50 : rowValue;

                for (int i = 0; i < rowValue; i++)
                {
                    grdvwJournal.AddNewRow();
                }
                
                addNewRow();
                // Leaves focus on the first visible cell of the first row so typing starts in A/C.
                grdvwJournal.FocusedRowHandle = 0;
                grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private DataTable InitData()
        {
            try
            {
                // Accounts in the host currency from tblNlOptions, excluding mirror accounts, as
                // Code and Description. This table feeds the A/C lookup.
                String sql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strCurCode = (select strHostCurCode from tblNlOptions) and fIsMirrorAcc = 0";

                DataSet rdr = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                return rdr.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private DataTable InitDataForAnalysis()
        {
            try
            {
                // Analysis codes whose stored strAnalCode length equals AnalLenth. Code joins the
                // three part codes, and Description joins the three part descriptions with commas.
                // AnalLenth must already be computed by InitialiseComponents.
                String sql = "Select (strAnal1Code+strAnal2Code+strAnal3Code) As Code, (strAnal1Desc+','+strAnal2Desc+','+strAnal3Desc) As Description from tblNlAnalysisMaster where LEN(strAnalCode)="+AnalLenth;

                DataSet rdr = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                return rdr.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnSearchTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Static flag that makes SearchProduct list templates. It is cleared at the end of
                // this handler.
                SearchProduct.IsTemplateList = true;
                SearchProduct frmSrchPrs = new SearchProduct();
                frmSrchPrs.ShowDialog();
                // The search dialog returns the chosen name in GlobalVeriables.dorrevikAttachmentCode.
                // It is cleared below so a later search cannot pick up an old result.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    // Leaves add mode before the bound position changes, so the name change loads
                    // the chosen template.
                    IsAddMode = false;
                    btnAdd.Enabled = true;
                    btnSave.Text = "Edit";
                    btnCancel.Enabled = false;
                    btnCancel.Enabled = true;
                    btnCancel.Text = "Delete";

                    navButtons(true);

                    DataSet dsTemplateInfo = new DataSet();
                    AddJournalEntry objJournalEntry = new AddJournalEntry();
                    dsTemplateInfo = objJournalEntry.getTemplateList();
                    // Reloads the template list so templates saved since the form opened can be
                    // found, then rebinds txtName to the new table.
                    dtDocumentList = dsTemplateInfo.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtName.DataBindings.Clear();
                        txtName.DataBindings.Add("Text", dtDocumentList, "Name");
                        objCurMng = (System.Windows.Forms.CurrencyManager)this.txtName.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        return;
                    }

                    DataRow[] dr = null;
                    // Finds the chosen name in the list and moves the bound position to its row.
                    dr = dtDocumentList.Select("Name= '" + GlobalVeriables.dorrevikAttachmentCode + "'");
                    int index = dtDocumentList.Rows.IndexOf(dr[0]);
                    txtName.Visible = true;
                    objCurMng.Position = index;
                    // From the toolbar search, the form is reset and locked before the chosen name
                    // is written back.
                    if (IsBrowseMode)
                    {
                        browseMode_Status();
                    }
                    // Writing the name triggers txtName_TextChanged, which loads the header and
                    // lines for it.
                    txtName.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                    // Sets the navigation buttons for the ends of the list. With a single template
                    // both tests match, and the second one wins: Next and Last are disabled, Prev
                    // and First enabled.
                    if (objCurMng.Position == 0)
                    {
                        btnPrev1.Enabled = false;
                        btnFirst1.Enabled = false;
                        btnLast1.Enabled = true;
                        btnNext1.Enabled = true;
                    }
                    if (objCurMng.Position == ((dtDocumentList.Rows.Count) - 1))
                    {
                        btnLast1.Enabled = false;
                        btnNext1.Enabled = false;
                        btnPrev1.Enabled = true;
                        btnFirst1.Enabled = true;
                    }
                }
                // Clears the search results so a later search starts empty, whether or not a name
                // was chosen.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsTemplateList = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Puts the form into read-only browse state. It clears the entry, disables all editors and
        /// the grid, and turns the buttons into Edit and Delete.
        /// </summary>
        private void browseMode_Status()
        {
            InitialiseComponents();
            TraverseControls(this, false);
            grdvwJournal.OptionsBehavior.Editable = false;
            btnSave.Text = "Edit";
            btnCancel.Enabled = false;
            btnCancel.Enabled = true;
            btnCancel.Text = "Delete";
            btnDeleteLine.Enabled = false;
            btnAdd.Enabled = true;
            btnSearchTemplate.Enabled = true;
            navButtons(true);
            lblDifference.Text = "Difference: 0.00";
        }

        /// <summary>
        /// Main template loader. It runs on every change of txtName.Text outside add mode,
        /// including changes made by the binding during navigation. When the header or detail set
        /// comes back empty, the form is left unchanged.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (txtName.Text.Trim() != "" && (IsAddMode == false))
                {
                    AddJournalEntry objJournalEntry = new AddJournalEntry();
                    DataSet dsTemplateInfo = new DataSet();
                    DataSet dsTempDetl = new DataSet();
                    String strStatusInfo = string.Empty;

                    objJournalEntry.getTemplateDetails(txtName.Text, out dsTempDetl, out dsTemplateInfo);
                    if (dsTemplateInfo != null && dsTemplateInfo.Tables[0].Rows.Count > 0 && dsTempDetl != null && dsTempDetl.Tables[0].Rows.Count > 0)
                    {
                        txtDescription.Text = dsTemplateInfo.Tables[0].Rows[0]["strTemplName"].ToString();

                        // A blank fIsPeriodic is treated as not periodic.
                        if ((dsTemplateInfo.Tables[0].Rows[0]["fIsPeriodic"].ToString().Trim() != ""))
                        {

                            if (Convert.ToBoolean(dsTemplateInfo.Tables[0].Rows[0]["fIsPeriodic"]))
                            {
                                chkPeriodic.Checked = true;

                                if ((dsTemplateInfo.Tables[0].Rows[0]["intStartPeriod"].ToString().Trim() != "") && (dsTemplateInfo.Tables[0].Rows[0]["intStartYear"].ToString().Trim() != ""))
                                {
                                    // Pads single-digit periods: period 7 gives "07/" plus the
                                    // year, and period 11 gives "11/" plus the year.
                                    if (Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intStartPeriod"]) <= 9)
                                    {
                                        txtStartPeriod.Text = "0" + dsTemplateInfo.Tables[0].Rows[0]["intStartPeriod"].ToString() + "/" + dsTemplateInfo.Tables[0].Rows[0]["intStartYear"].ToString();
                                    }
                                    else
                                    {
                                        txtStartPeriod.Text = dsTemplateInfo.Tables[0].Rows[0]["intStartPeriod"].ToString() + "/" + dsTemplateInfo.Tables[0].Rows[0]["intStartYear"].ToString();
                                    }
                                }
                                if ((dsTemplateInfo.Tables[0].Rows[0]["intEndPeriod"].ToString().Trim() != "") && (dsTemplateInfo.Tables[0].Rows[0]["intEndYear"].ToString().Trim() != ""))
                                {
                                    if (Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intEndPeriod"]) <= 9)
                                    {
                                        txtEndPeriod.Text = "0" + dsTemplateInfo.Tables[0].Rows[0]["intEndPeriod"].ToString() + "/" + dsTemplateInfo.Tables[0].Rows[0]["intEndYear"].ToString();
                                    }
                                    else
                                    {
                                        txtEndPeriod.Text = dsTemplateInfo.Tables[0].Rows[0]["intEndPeriod"].ToString() + "/" + dsTemplateInfo.Tables[0].Rows[0]["intEndYear"].ToString();
                                    }
                                }

                                // Loaded periodic templates show their periods read-only.
                                txtStartPeriod.Enabled = false;
                                txtEndPeriod.Enabled = false;
                            }
                            else
                            {
                                // Non-periodic templates hide the period labels and boxes.
                                // chkPeriodic_CheckedChanged shows them again when the box is
                                // checked.
                                chkPeriodic.Checked = false;
                                txtStartPeriod.Text = "";
                                txtEndPeriod.Text = "";

                                lblStartPeriod.Visible = false;
                                lblEndPeriod.Visible = false;
                                txtStartPeriod.Visible = false;
                                txtEndPeriod.Visible = false;
                            }

                        }
                        else
                        {
                            chkPeriodic.Checked = false;
                            txtStartPeriod.Text = "";
                            txtEndPeriod.Text = "";

                            lblStartPeriod.Visible = false;
                            lblEndPeriod.Visible = false;
                            txtStartPeriod.Visible = false;
                            txtEndPeriod.Visible = false;
                        }

                        if ((dsTemplateInfo.Tables[0].Rows[0]["fIsReversing"].ToString().Trim() != ""))
                        {
                            if (Convert.ToBoolean(dsTemplateInfo.Tables[0].Rows[0]["fIsReversing"]))
                            {
                                chkReversing.Checked = true;
                            }
                            else
                            {
                                chkReversing.Checked = false;
                            }
                        }
                        else
                        {
                            chkReversing.Checked = false;
                        }

                        // The last posting date is shown as dd/MM/yyyy. With no date the status
                        // text starts empty.
                        if ((dsTemplateInfo.Tables[0].Rows[0]["datLastPostDate"].ToString().Trim() != ""))
                        {
                            strStatusInfo = "Last Posting : " + Convert.ToDateTime(dsTemplateInfo.Tables[0].Rows[0]["datLastPostDate"]).ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            strStatusInfo = "";
                        }

                        // Appends the last posted period when both parts are present. Period 4
                        // with a nonzero year adds "( Period 04/…)", period 12 adds "( Period
                        // 12/…)", and period 0 adds text only when the year is nonzero.
                        if ((dsTemplateInfo.Tables[0].Rows[0]["intLastPostPeriod"].ToString().Trim() != "") && (dsTemplateInfo.Tables[0].Rows[0]["intLastPostYear"].ToString().Trim() != ""))
                        {
                            if (Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intLastPostPeriod"]) <= 9 && Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intLastPostYear"]) != 0)
                            {
                                strStatusInfo = strStatusInfo + "         ( Period 0" + dsTemplateInfo.Tables[0].Rows[0]["intLastPostPeriod"].ToString() + "/" + dsTemplateInfo.Tables[0].Rows[0]["intLastPostYear"].ToString() + " )";
                            }
                            else if (Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intLastPostPeriod"]) != 0)
                            {
                                strStatusInfo = strStatusInfo + "         ( Period " + dsTemplateInfo.Tables[0].Rows[0]["intLastPostPeriod"].ToString() + "/" + dsTemplateInfo.Tables[0].Rows[0]["intLastPostYear"].ToString() + " )";
                            }
                        }

                        lblPostedStatus.Text = strStatusInfo;

                        // Loaded templates get a VATCode column that bindJournalGrid does not
                        // create. It is filled from strVATCode.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("A/C", typeof(String));
                        dt.Columns.Add("Analysis", typeof(String));
                        dt.Columns.Add(strDebit, typeof(decimal));
                        dt.Columns.Add(strCredit, typeof(decimal));
                        dt.Columns.Add("VATCode", typeof(String));
                        dt.Columns.Add("Folio/Cheque", typeof(String));
                        dt.Columns.Add("Description/Payee", typeof(String));

                        dt.AcceptChanges();

                        foreach (DataRow dr in dsTempDetl.Tables[0].Rows)
                        {
                            DataRow drNew = dt.NewRow();
                            drNew["A/C"] = dr["strNLAccCode"].ToString().Trim();
                            drNew["Analysis"] = dr["strAnalCode"].ToString().Trim();
                            // A null amount in the stored line is replaced by zero before
                            // conversion, so Convert.ToDecimal never sees DBNull.
                            if (Information.IsDBNull(dr["curDr"]) == true)
                                dr["curDr"] = 0.0M;
                            drNew[strDebit] = Convert.ToDecimal(dr["curDr"]);

                            if (Information.IsDBNull(dr["curCr"]) == true)
                                dr["curCr"] = 0.0M;
                            drNew[strCredit] = Convert.ToDecimal(dr["curCr"]);
                            drNew["VATCode"] = dr["strVATCode"].ToString().Trim();
                            drNew["Folio/Cheque"] = dr["strFolioNo"].ToString().Trim();
                            drNew["Description/Payee"] = dr["strNarration"].ToString().Trim();

                            dt.Rows.Add(drNew);
                        }

                        // Marks all loaded lines unchanged before the table is bound.
                        dt.AcceptChanges();

                        //passing datatable to grid.
                        this.grdJournal.BeginUpdate();
                        this.grdJournal.DataSource = dt.DefaultView;
                        grdJournal.MainView.PopulateColumns();
                        this.grdJournal.EndUpdate();

                        // Pads the loaded lines with blank rows using the same row target as a new
                        // entry.
                        length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);

                        loadGridRows();

                        // A loaded template opens read-only. The buttons offer Edit and Delete,
                        // and Add starts a new entry.
                        TraverseControls(this, false);
                        lblDifference.Visible = true;
                        grdvwJournal.OptionsBehavior.Editable = false;
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                        btnCancel.Enabled = true;
                        btnCancel.Text = "Delete";
                        btnDeleteLine.Enabled = false;
                        btnAdd.Enabled = true;
                        btnSave.Enabled = true;
                        btnSave.Text = "Edit";

                        // Recomputes the footer totals and the difference label for the loaded
                        // lines.
                        RecalcDifference();
                    }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void grdvwJournal_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Shows 1-based line numbers in the row indicator. Negative handles, which are not
                // data rows, keep the default text.
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void grdvwJournal_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // When the grid gets focus on a data row in the A/C column, the editor opens at
                // once so typing goes into the account cell.
                if (grdvwJournal.FocusedColumn.FieldName == "A/C" && (grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle)!=null))
                {
                    grdvwJournal.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Cell Value Events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Runs after every cell edit. It fills account descriptions, keeps debit and credit
            // exclusive on a line, grows the grid, and refreshes the totals.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                AddJournalEntry objJournalEntry = new AddJournalEntry();
                int rowHandle = grdvwJournal.FocusedRowHandle;
                string colName = grdvwJournal.FocusedColumn.ToString().Trim();

                DataRow dr = grdvwJournal.GetDataRow(rowHandle);
                // Lines need a template name and description first. Without them the handler stops
                // before touching the row or the totals.
                if (txtName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Template name should be entered.", GlobalVeriables.CompanyName);
                    txtName.Focus();
                    txtName.SelectAll();
                    return;
                }
                if (txtDescription.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Template description should be entered.", GlobalVeriables.CompanyName);
                    txtName.Focus();
                    txtName.SelectAll();
                    return;
                }

                if (dr != null)
                {
                    // Grid column names are "col" plus the field name. The debit and credit names
                    // are compared with spaces removed from the field name.
                    if (e.Column.Name == "colA/C")
                    {
                        // A new account fills Description/Payee with the account name and resets
                        // both amounts to zero.
                        string strNLAccName=objGlobalData.getDescription(dr["A/C"].ToString().Trim());
                        grdvwJournal.SetRowCellValue(rowHandle, "Description/Payee", strNLAccName);
                        grdvwJournal.SetRowCellValue(rowHandle, strDebit, "0.00");
                        grdvwJournal.SetRowCellValue(rowHandle, strCredit, "0.00");

                        // An account entered on the last data row adds ten more rows. Focus is
                        // then put back on that row's first column.
                        if (grdvwJournal.FocusedRowHandle == grdvwJournal.DataRowCount - 1)
                        {
                            int index = grdvwJournal.FocusedRowHandle;
                             AddGridRows();
                            grdvwJournal.FocusedRowHandle = index;
                            grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];                          
                        }

                        // The account description label is updated but kept hidden.
                        lblAccDesc.Visible = false;
                        if (dr["A/C"].ToString() != "")
                        {
                            lblAccDesc.Text = objJournalEntry.GetDescription(dr["A/C"].ToString());
                        }
                        else
                        {
                            lblAccDesc.Text = "";
                        }
                    }
                    else if (e.Column.Name == "col" + strDebit.Replace(" ", ""))
                    {
                        // A blank debit becomes 0.00. A nonzero debit clears the credit: typing 25
                        // as the debit on a line with credit 40.00 sets that credit to 0.00.
                        if (dr[strDebit].ToString().Trim() == "")
                        {
                            dr[strDebit] = "0.00";
                        }
                        if (dr[strDebit].ToString().Trim() != "0.00")
                        {
                            dr[strCredit] = "0.00";
                        }
                    }
                    else if (e.Column.Name == "col" + strCredit.Replace(" ", ""))
                    {
                        // Mirror rule for credit: a nonzero credit clears the debit on the same
                        // line.
                        if (dr[strCredit].ToString().Trim() == "")
                        {
                            dr[strCredit] = "0.00";
                        }
                        if (dr[strCredit].ToString().Trim() != "0.00")
                        {
                            dr[strDebit] = "0.00";
                        }
                    }
                }

                // Rebuilds the totals on every cell change, so r1, r2 and CostDifference always
                // match the grid when Save is pressed.
                RecalcDifference();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Grid column details for showing editors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                // Chooses the editor per cell by field name: numeric n2 for amounts, upper-case
                // masked text for A/C and Analysis. Other columns keep the grid's default editor.
                if (e.Column.FieldName == strDebit)
                    e.RepositoryItem = repositoryItemTextEdit2;

                if (e.Column.FieldName == strCredit)
                    e.RepositoryItem = repositoryItemTextEdit2;

                if (e.Column.FieldName == "A/C")
                    e.RepositoryItem = Acc;

                if (e.Column.FieldName == "Analysis")
                    e.RepositoryItem = Analysis;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Grid key board events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int rowHandle = grdvwJournal.FocusedRowHandle;
                string colName = grdvwJournal.FocusedColumn.ToString().Trim();

                if (grdvwJournal.FocusedColumn.FieldName == strDebit || grdvwJournal.FocusedColumn.FieldName == strCredit)
                {

                    // Debit and credit accept only digits, one decimal point and at most two
                    // decimals. Control keys always pass. The key replaces the selected text at
                    // the caret; with no editor open it starts a new amount.
                    TextEdit amountEditor = grdvwJournal.ActiveEditor as TextEdit;
                    string amountText = amountEditor != null ? amountEditor.Text.Remove(amountEditor.SelectionStart, amountEditor.SelectionLength) : "";
                    int caret = amountEditor != null ? amountEditor.SelectionStart : 0;
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                    {
                        e.Handled = true;
                    }

                    // only allow one decimal point
                    if ((e.KeyChar == '.') && (amountText.IndexOf('.') > -1))
                    {
                        e.Handled = true;
                    }


                    // allow at most 2 characters after decimal

                    if (!char.IsControl(e.KeyChar))
                    {
                        // The check uses the text as it would be once the selection is replaced.
                        // With "12.34", a digit typed after the point is refused. A digit typed
                        // before the point is accepted, and so is one typed over a selected "34".
                        if ((amountText.IndexOf('.') > -1) && caret > amountText.IndexOf('.') && ((amountText.Substring(amountText.IndexOf('.')).Length) >= 3))
                            e.Handled = true;

                    }
                }

                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Grid events to show dropdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                AddJournalEntry objJournalEntry = new AddJournalEntry();
                Cursor.Current = Cursors.WaitCursor;

                // Enforces filling lines from the top. When an editor opens on row N, rows 0 to N
                // are scanned in order. The editor opens if row N has an account or the focused
                // column is A/C. Otherwise the first earlier row without an account gets the
                // message and the focus. Example: opening Debit on row 3 while row 1 has no
                // account moves focus to row 1's A/C cell.
                if (!isFirstTime)
                {
                    int rowHandle = grdvwJournal.FocusedRowHandle;
                    string colName = grdvwJournal.FocusedColumn.ToString().Trim();

                    // From here on the grid opens editors on mouse up.
                    grdvwJournal.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                    for (int i = 0; i <= rowHandle; i++)
                    {
                        DataRow dr = grdvwJournal.GetDataRow(i);
                        if (((rowHandle == i) && (colName == "A/C")) || ((rowHandle == i) && (dr["A/C"].ToString().Trim() != "")))
                        {
                            if (dr["A/C"].ToString().Trim() != "")
                            {
                                lblAccDesc.Visible = false;
                                lblAccDesc.Text = objJournalEntry.GetDescription(dr["A/C"].ToString());
                            }
                            return;
                        }
                        else
                        {
                            if (dr["A/C"].ToString().Trim() == "")
                            {
                                // Guard set while this handler calls ShowEditor itself, so the
                                // nested ShowingEditor skips the scan. It is cleared straight
                                // after.
                                isFirstTime = true;

                                XtraMessageBox.Show("Account code should be entered", GlobalVeriables.CompanyName);

                                grdvwJournal.FocusedRowHandle = i;
                                grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                                grdvwJournal.ShowEditor();

                                isFirstTime = false;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Starts a new blank template. InitialiseComponents clears the fields and grid first, then
        /// every editor is enabled. Prev and First stay on so the user can move back into saved
        /// templates.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                InitialiseComponents();
                TraverseControls(this, true);

                grdvwJournal.OptionsBehavior.Editable = true;
                btnSave.Enabled = true;
                btnSave.Text = "Save";
                btnCancel.Enabled = true;
                btnCancel.Text = "Cancel";
                btnDeleteLine.Enabled = true;
                isEdit = false;
                btnAdd.Enabled = false;
                navButtons(false);
                btnPrev1.Enabled = true;
                btnFirst1.Enabled = true;
                lblDifference.Text = "Difference: 0.00";

                txtName.Focus();
                txtName.SelectAll();

                // Add mode is set last, so later name edits do not load a stored template.
                IsAddMode = true;
                btnSearchTemplate.Enabled = true;              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding journal template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // In Edit role the button unlocks the loaded template for changes and becomes
                // Save. The name stays disabled, because it is the key saveHeaderDetail writes
                // under.
                if (btnSave.Text == "Edit")
                {
                    if (txtName.Text.Trim() != "")
                    {
                        AddJournalEntry objTempl = new AddJournalEntry();
                        TraverseControls(this, true);
                        navButtons(false);
                        btnPrev1.Enabled = true;
                        btnFirst1.Enabled = true;
                        btnCancel.Enabled = true;
                        btnCancel.Text = "Cancel";
                        btnSave.Text = "Save";
                        txtName.Enabled = false;
                        btnSearchTemplate.Enabled = false;
                        btnDeleteLine.Enabled = true;
                        btnAdd.Enabled = false;
                        isEdit = true;
                        // Takes a fresh copy of the stored header and lines. saveHeaderDetail
                        // matches grid rows to these lines by position to reuse their serial
                        // numbers.
                        dsTemplHeader = null;
                        dsTemplDetail = null;
                        objTempl.getTemplateDetails(txtName.Text, out dsTemplDetail, out dsTemplHeader);
                        txtDescription.Focus();
                        txtDescription.SelectAll();
                        IsAddMode = false;
                    }
                }
                else if (btnSave.Text == "Save")
                {
                    // Checks run in order: name, description, periods, lines, totals. The first
                    // failure shows a message and stops the save.
                    if (txtName.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Template name should not be blank.", GlobalVeriables.CompanyName);
                        txtName.Focus();
                        return;
                    }
                    if (txtDescription.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Template description should not be blank.", GlobalVeriables.CompanyName);
                        txtDescription.Focus();
                        return;
                    }

                    if (chkPeriodic.Checked)
                    {
                        if (txtStartPeriod.Text.Trim() == "")
                        {
                            XtraMessageBox.Show("Start Period should not be blank", GlobalVeriables.CompanyName);
                            txtStartPeriod.Focus();
                            return;
                        }
                        if (txtEndPeriod.Text.Trim() == "")
                        {
                            XtraMessageBox.Show("End Period should not be blank", GlobalVeriables.CompanyName);
                            txtEndPeriod.Focus();
                            return;
                        }

                        string strMonth = string.Empty, strYear = string.Empty;
                        int Month = 0, Year = 0, Emonth = 0, Eyear = 0;
                        string eMonth = string.Empty, eYear = string.Empty;

                        // Periods per year default to 12 when tblNlOptions has no intNoOfPeriods
                        // value.
                        int NoOfPeriods = 12;
                        DataSet dsOption = null;
                        String sql = "Select * from tblNlOptions";
                        dsOption = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sql);

                        if (dsOption != null && dsOption.Tables[0].Rows.Count > 0)
                        {
                            if (dsOption.Tables[0].Rows[0]["intNoOfPeriods"].ToString() != null && dsOption.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                            {
                                NoOfPeriods = Convert.ToInt32(dsOption.Tables[0].Rows[0]["intNoOfPeriods"]);
                            }
                        }

                        if (txtStartPeriod.Text.Trim() != "" && txtStartPeriod.Text.Trim() != "")
                        {
                            string sPeriod = txtStartPeriod.Text;
                            if (txtStartPeriod.Text.Trim() != "")
                            {
                                // Splits "MM/YYYY" at the slash into period number and year.
                                String[] sPeriodArray = txtStartPeriod.Text.Split('/');
                                Month = Convert.ToInt32(sPeriodArray[0]);
                                Year = Convert.ToInt32(sPeriodArray[1]);
                            }

                            // A period number above the configured count is refused. With 12
                            // periods, "13/" plus a year is rejected.
                            if (Month > NoOfPeriods)
                            {
                                XtraMessageBox.Show("Start period number is greater than number of periods in Nominal setup.", GlobalVeriables.CompanyName);
                                txtStartPeriod.Focus();
                                txtStartPeriod.SelectAll();
                                return;
                            }


                            string Eperiod = txtEndPeriod.Text;
                            if (txtEndPeriod.Text.Trim() != "")
                            {
                                String[] EPeriodArray = txtEndPeriod.Text.Split('/');
                                Emonth = Convert.ToInt32(EPeriodArray[0]);
                                Eyear = Convert.ToInt32(EPeriodArray[1]);
                            }

                            if (Emonth > NoOfPeriods)
                            {
                                XtraMessageBox.Show("End period number is greater than number of periods in Nominal setup.", GlobalVeriables.CompanyName);
                                txtEndPeriod.Focus();
                                txtEndPeriod.SelectAll();
                                return;
                            }

                            // The start must not be after the end. Start 11 and end 03 in the same
                            // year is rejected, and so is any start year greater than the end
                            // year.
                            if (Year == Eyear && Month > Emonth)
                            {
                                XtraMessageBox.Show("Start period range is greater than end period range.", GlobalVeriables.CompanyName);
                                txtStartPeriod.Focus();
                                txtStartPeriod.SelectAll();
                                return;
                            }
                            else if (Year > Eyear)
                            {
                                XtraMessageBox.Show("Start period range is greater than end period range.", GlobalVeriables.CompanyName);
                                txtStartPeriod.Focus();
                                txtStartPeriod.SelectAll();
                                return;
                            }
                        }
                    }

                    decimal DebitTotal = new decimal(0.00);
                    decimal CreditTotal = new decimal(0.00);
                    if (grdvwJournal.RowCount > 0)
                    {
                        // Works on a copy of the grid table after accepting its changes, so the
                        // blank-to-zero fixes below do not touch the grid.
                        DataView dv = (DataView)this.grdvwJournal.DataSource;
                        DataTable dt = null;
                        dv.Table.AcceptChanges();
                        if (dv != null)
                        {
                            dt = dv.Table.Copy();
                        }

                        int nRows = 0;

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Only rows with an account count as lines. A line may not have both
                            // amounts above zero, and blank amounts count as 0.00.
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr["A/C"].ToString().Trim() != "")
                                {
                                    nRows++;
                                   
                                    if (dr[strDebit].ToString().Trim() != "" && dr[strCredit].ToString().Trim() != "")
                                    {
                                        if ((Convert.ToDecimal(dr[strDebit]) > 0.00M) && (Convert.ToDecimal(dr[strCredit]) > 0.00M))
                                        {
                                            XtraMessageBox.Show("Debit and credit both should not be greater zero. ", GlobalVeriables.CompanyName);
                                            return;
                                        }
                                    }


                                        if (dr[strDebit].ToString().Trim() == "")
                                            dr[strDebit] = "0.00";

                                        if (dr[strCredit].ToString().Trim() == "")
                                            dr[strCredit] = "0.00";

                                        // Each running total is rounded to two places with
                                        // midpoints away from zero, as RecalcDifference does, so
                                        // 10.125 becomes 10.13.
                                        DebitTotal = Math.Round(DebitTotal + Convert.ToDecimal(dr[strDebit]), 2, MidpointRounding.AwayFromZero);
                                        CreditTotal = Math.Round(CreditTotal + Convert.ToDecimal(dr[strCredit]), 2, MidpointRounding.AwayFromZero);
                                    
                                }
                            }
                            if (nRows == 0)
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
                    }
                    else
                    {
                        XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // Uses the totals from the last RecalcDifference. A template whose debit and
                    // credit are both zero is refused.
                    if (r1 == 0.00M && r2 == 0.00M)
                    {
                        XtraMessageBox.Show("Debit and credit should not be zero.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // CostDifference is an absolute value, so any imbalance, debit-heavy or
                    // credit-heavy, blocks the save.
                    if (CostDifference > 0.00M)
                    {
                        XtraMessageBox.Show("Debit/credit total is not equal. " + lblDifference.Text, GlobalVeriables.CompanyName);
                        return;
                    }

                    // Second balance check on the totals of the account lines, with the difference
                    // shown rounded to two places.
                    if (DebitTotal != CreditTotal)
                    {
                        decimal diff = Math.Round(DebitTotal - CreditTotal, 2, MidpointRounding.AwayFromZero);
                        XtraMessageBox.Show("Debit/credit total is not equal. " + diff.ToString(), GlobalVeriables.CompanyName);
                        return;
                    }

                    // The header and all lines are written through one transaction. If
                    // saveHeaderDetail throws, Commit is skipped and the outer catch shows the
                    // save error.
                    using (SqlConnection conn = Connection.getDbConn())
                    {
                        conn.Open();

                        SqlTransaction trans;

                        trans = conn.BeginTransaction("Rollback1");

                        saveHeaderDetail(trans);

                        trans.Commit();

                        conn.Close();
                        conn.Dispose();
                        trans.Dispose();

                        // Reloads the template list so the saved name is in the navigation set,
                        // and moves to its last row.
                        Update_CurrencyManager();

                        // After saving a new template the form starts another blank one. After
                        // saving an edit it returns to browse state.
                        if (IsAddMode == true)
                        {
                            InitialiseComponents();
                            TraverseControls(this, true);
                        }
                        else
                        {
                            browseMode_Status();
                            Update_CurrencyManager();
                        }
                    }
                    txtName.Focus();                  
                    txtName.SelectAll();
                    // After every successful save only Prev and First are available.
                    navButtons(false);
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving journal template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Save header and details for the journal
        /// </summary>
        /// <param name="trans"></param>
        private void saveHeaderDetail(SqlTransaction trans)
        {
            // Writes the template lines and then the header into the caller's transaction. In edit
            // mode it also removes stored lines that were not written again.
            try
            {
                AddJournalEntry objJournalEntry = new AddJournalEntry();
                DataTable dtTemplDetail = null;

                // Working copy of the stored lines. Each line written again is removed from it,
                // and whatever is left is deleted from tblTemplDetail at the end.
                if (isEdit)
                {
                    dtTemplDetail = dsTemplDetail.Tables[0].Copy();
                }
                objJournalEntry.StrTemplCode = txtName.Text;

                // A blank description falls back to "Template - " plus the name.
                if (txtDescription.Text.Trim() != "")
                    objJournalEntry.StrTemplName = txtDescription.Text;
                else
                    objJournalEntry.StrTemplName = "Template - " + txtName.Text;

                DataSet dsoption = null;
                // Settings read inside the transaction. Row 0 supplies the three analysis part
                // sizes used to split each line's code.
                dsoption = objJournalEntry.GetJournalInfoToBind(trans);

                if (chkPeriodic.Checked)
                {
                    objJournalEntry.FIsPeriodic = 1;
                    String[] sPeriodArray = txtStartPeriod.Text.Split('/');
                    objJournalEntry.IntStartPeriod = Convert.ToInt32(sPeriodArray[0]);
                    objJournalEntry.IntStartYear = Convert.ToInt32(sPeriodArray[1]);

                    String[] sEndPeriodArray = txtEndPeriod.Text.Split('/');
                    objJournalEntry.IntEndPeriod = Convert.ToInt32(sEndPeriodArray[0]);
                    objJournalEntry.IntEndYear = Convert.ToInt32(sEndPeriodArray[1]);
                }
                else
                {
                    objJournalEntry.FIsPeriodic = 0;
                    objJournalEntry.IntStartPeriod = 0;
                    objJournalEntry.IntStartYear = 0;
                    objJournalEntry.IntEndPeriod = 0;
                    objJournalEntry.IntEndYear = 0;
                }
                if (chkReversing.Checked)
                {
                    objJournalEntry.FIsReversing = 1;
                }
                else
                {
                    objJournalEntry.FIsReversing = 0;
                }
                objJournalEntry.FIsStoredJrnl = 0;
                objJournalEntry.ModifiedOn = DateTime.Now;
                objJournalEntry.UserId = GlobalVeriables.UserID;
                objJournalEntry.VerNo = GlobalVeriables.VersionNo;

                // Every grid row with an account becomes one stored line. Rows with a blank
                // account are skipped.
                for (int i = 0; i < grdvwJournal.RowCount; i++)
                {
                    if (Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) != null && Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) != "")
                    {
                        objJournalEntry.NlAccCode = grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"]).ToString().Trim();
                        
                        objJournalEntry.AnalCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Analysis"]));

                        objJournalEntry.Anal1Code = string.Empty;
                        objJournalEntry.Anal2Code = string.Empty;
                        objJournalEntry.Anal3Code = string.Empty;

                        objJournalEntry.GetJournalInfoToBind(trans);
                        // Splits the analysis code into three parts by the configured sizes. With
                        // sizes 2, 3 and 4: "AB123WXYZ" gives "AB", "123" and "WXYZ"; "AB123WX"
                        // gives "AB", "123" and "WX"; "AB12" gives "AB" and "12"; "A" goes whole
                        // into the first part.
                        if ((objJournalEntry.AnalCode != "") && (objJournalEntry.AnalCode != null))
                        {
                            if (objJournalEntry.AnalCode.Length >= Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {
                                objJournalEntry.Anal1Code = objJournalEntry.AnalCode.Substring(0, Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                if (objJournalEntry.AnalCode.Length >= (objJournalEntry.Anal1Code.Length + Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                                {

                                    objJournalEntry.Anal2Code = objJournalEntry.AnalCode.Substring(Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                    if (objJournalEntry.AnalCode.Length >= (objJournalEntry.Anal1Code.Length + objJournalEntry.Anal2Code.Length + Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                    {
                                        objJournalEntry.Anal3Code = objJournalEntry.AnalCode.Substring(Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        objJournalEntry.Anal3Code = objJournalEntry.AnalCode.Substring(Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }
                                }
                                else
                                {
                                    objJournalEntry.Anal2Code = objJournalEntry.AnalCode.Substring(Convert.ToInt32(dsoption.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    objJournalEntry.Anal3Code = string.Empty;
                                }
                            }
                            else
                            {
                                objJournalEntry.Anal1Code = objJournalEntry.AnalCode.Substring(0);
                                objJournalEntry.Anal2Code = string.Empty;
                                objJournalEntry.Anal3Code = string.Empty;
                            }
                        }

                        objJournalEntry.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]));
                        objJournalEntry.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]));
                        objJournalEntry.Folio = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Folio/Cheque"]));
                        // The stored Amount is signed: a debit of 250.00 is stored as -250.00, a
                        // credit of 80.00 as 80.00, and a line with neither as 0.00.
                        if (objJournalEntry.CurDebit > 0.00M)
                        {
                            objJournalEntry.Amount = -objJournalEntry.CurDebit;
                        }
                        else if (objJournalEntry.CurCredit > 0.00M)
                        {
                            objJournalEntry.Amount = objJournalEntry.CurCredit;
                        }
                        else
                        {
                            objJournalEntry.Amount = 0.00M;
                        }

                        objJournalEntry.Narration = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Description/Payee"]));

                        // In edit mode, grid row i reuses the serial number of stored line i and
                        // is marked as an update. Rows beyond the stored count get a new serial
                        // number from TemplateNoIncreament and are marked as new.
                        if (isEdit)
                        {
                            if (dsTemplDetail != null && dsTemplDetail.Tables[0].Rows.Count > 0)
                            {
                                if (i <= (dsTemplDetail.Tables[0].Rows.Count - 1))
                                {
                                    if (dsTemplDetail.Tables[0].Rows[i]["lngSerialNo"].ToString().Trim() != "")
                                    {
                                        objJournalEntry.TempSubNo = Convert.ToInt32(dsTemplDetail.Tables[0].Rows[i]["lngSerialNo"]);
                                        objJournalEntry.IsEdit = 1;
                                    }
                                }
                                else
                                {
                                    objJournalEntry.TempSubNo = objJournalEntry.TemplateNoIncreament(objJournalEntry.StrTemplCode, trans);
                                    objJournalEntry.IsEdit = 0;
                                }
                            }
                            else
                            {
                                objJournalEntry.TempSubNo = objJournalEntry.TemplateNoIncreament(objJournalEntry.StrTemplCode, trans);
                                objJournalEntry.IsEdit = 0;
                            }

                            if (dtTemplDetail != null && dtTemplDetail.Rows.Count > 0)
                            {
                                // Removes the stored line with the same account, analysis code,
                                // template and serial from the working copy, so it survives the
                                // delete pass below.
                                DataRow[] drLine = dtTemplDetail.Select("strNLAccCode = '" + objJournalEntry.NlAccCode + "' AND strAnalCode = '" + objJournalEntry.AnalCode + "' AND strTemplCode = '" + txtName.Text + "'  AND lngSerialNo = " + objJournalEntry.TempSubNo + "");
                                foreach (DataRow dtr in drLine)
                                {
                                    dtr.Delete();
                                }
                                dtTemplDetail.AcceptChanges();
                            }
                        }
                        else
                        {
                            objJournalEntry.TempSubNo = objJournalEntry.TemplateNoIncreament(objJournalEntry.StrTemplCode, trans);
                            objJournalEntry.IsEdit = 0;
                        }

                        objJournalEntry.AddTemplateNlEntries(trans);
                    }
                }

                // The header is written after all lines.
                objJournalEntry.AddTemplateJournalHeadEntry(trans);
                // Deletes each stored line still in the working copy. If the template had four
                // lines and the grid now has three, the fourth line's row is left and removed
                // here. Values are passed as parameters.
                if (isEdit && dtTemplDetail != null && dtTemplDetail.Rows.Count > 0)
                {
                    foreach (DataRow drNew in dtTemplDetail.Rows)
                    {
                        string strDelTempGrid = "Delete tblTemplDetail where strNLAccCode = @NLAccCode AND strAnalCode = @AnalCode AND strTemplCode = @TemplCode AND lngSerialNo = @SerialNo ";
                        using (SqlCommand cmdDelTempGrid = new SqlCommand(strDelTempGrid, trans.Connection, trans))
                        {
                            cmdDelTempGrid.Parameters.AddWithValue("@NLAccCode", drNew["strNLAccCode"].ToString());
                            cmdDelTempGrid.Parameters.AddWithValue("@AnalCode", drNew["strAnalCode"].ToString());
                            cmdDelTempGrid.Parameters.AddWithValue("@TemplCode", txtName.Text);
                            cmdDelTempGrid.Parameters.AddWithValue("@SerialNo", drNew["lngSerialNo"]);
                            int rowAffected = cmdDelTempGrid.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows its own message and rethrows, so btnSave_Click skips the commit and shows
                // its save error as well.
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // In Cancel role it asks first, then reloads the list, locks the form and starts a
                // new blank entry through btnAdd_Click.
                if (btnCancel.Text == "Cancel")
                {
                    if (XtraMessageBox.Show("Do you want to exit from the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Update_CurrencyManager();
                        navButtons(true);
                        TraverseControls(this, false);
                        btnLast1.Enabled = false;
                        btnNext1.Enabled = false;
                        btnAdd_Click(sender, e);
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    // In Delete role it asks first, then deletes the template named in txtName
                    // inside a transaction and reloads the list. It then resets to add or browse
                    // state according to IsAddMode.
                    if (XtraMessageBox.Show("Do you want to delete the Template?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {

                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();

                            SqlTransaction trans;

                            trans = conn.BeginTransaction("Rollback1");
                            string strTemplCode = txtName.Text;
                            AddJournalEntry objJournalEntry = new AddJournalEntry();
                            objJournalEntry.deleteJournalTemplate(trans, strTemplCode);

                            trans.Commit();

                            conn.Close();
                            conn.Dispose();
                            trans.Dispose();

                            Update_CurrencyManager();

                            if (IsAddMode == true)
                            {
                                InitialiseComponents();
                                TraverseControls(this, true);
                            }
                            else
                            {
                                browseMode_Status();
                                Update_CurrencyManager();
                            }
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only lines with an account can be deleted. A blank row is appended so the row
                // count stays the same, then the totals are recalculated and focus returns to the
                // first row. The DeleteLine shortcut calls this handler too.
                DataRow dr = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle);
                if (dr["A/C"].ToString().Trim() != "" && dr["A/C"].ToString().Trim() != null)
                {
                    if (XtraMessageBox.Show("Delete line " + (grdvwJournal.FocusedRowHandle + 1) + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        grdvwJournal.DeleteRow(grdvwJournal.FocusedRowHandle);
                        grdvwJournal.AddNewRow();
                        addNewRow();
                        RecalcDifference();
                        grdvwJournal.FocusedRowHandle = 0;
                        grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while deleting line.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the debit and credit footer sums, rounds them to 2 places with midpoints away
        /// from zero (as the save checks do) into r1 and r2, and shows the difference: a debit of
        /// 150.00 and a credit of 100.00 show "Difference:  50.00 Dr".
        /// </summary>
        private void RecalcDifference()
        {
            // The summary items are rebuilt on every call and their values are read straight after
            // being added.
            GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:0.00}");
            GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:0.00}");
            this.grdvwJournal.Columns[strDebit].Summary.Clear();
            this.grdvwJournal.Columns[strCredit].Summary.Clear();
            this.grdvwJournal.Columns[strDebit].Summary.Add(item);
            this.grdvwJournal.Columns[strCredit].Summary.Add(item2);

            r1 = Math.Round(Convert.ToDecimal(item.SummaryValue), 2, MidpointRounding.AwayFromZero);
            r2 = Math.Round(Convert.ToDecimal(item2.SummaryValue), 2, MidpointRounding.AwayFromZero);

            CostDifference = Convert.ToDecimal(Math.Abs(r1 - r2));

            if (r1 > r2)
                lblDifference.Text = "Difference:  " + Math.Abs(r1 - r2).ToString() + " Dr";
            else if (r2 > r1)
                lblDifference.Text = "Difference:  " + Math.Abs(r1 - r2).ToString() + " Cr";
            else
                lblDifference.Text = "Difference:  " + Math.Abs(r1 - r2).ToString();
        }

        /// <summary>
        /// Reloads the template list, rebinds txtName to it and moves to the last row, where Next
        /// and Last are disabled. When no templates exist, the old binding and table stay in place.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                AddJournalEntry objAddJournal = new AddJournalEntry();
                DataSet ds1 = objAddJournal.getTemplateList();
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = ds1.Tables[0];
                    txtName.DataBindings.Clear();
                    txtName.DataBindings.Add("Text", dtDocumentList, "Name");
                    objCurMng = (System.Windows.Forms.CurrencyManager)this.txtName.BindingContext[dtDocumentList];
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    btnLast1.Enabled = false;
                    btnNext1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void chkPeriodic_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the period controls when checked. Unchecking hides them but keeps their text;
            // saveHeaderDetail stores zero periods whenever the box is unchecked.
            if (chkPeriodic.Checked)
            {
                chkPeriodic.Text = "Yes";
                lblStartPeriod.Visible = true;
                txtStartPeriod.Visible = true;
                lblEndPeriod.Visible = true;
                txtEndPeriod.Visible = true;

                lblStartPeriod.Enabled = true;
                txtStartPeriod.Enabled = true;
                lblEndPeriod.Enabled = true;
                txtEndPeriod.Enabled = true;
            }
            else
            {
                chkPeriodic.Text = "No";
                lblStartPeriod.Visible = false;
                txtStartPeriod.Visible = false;
                lblEndPeriod.Visible = false;
                txtEndPeriod.Visible = false;

            }

        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The search key is configured in GlobalVeriables.Search as a numeric key code,
                // parsed into Keys on each key press.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnSearchTemplate_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                string strTemplateName = string.Empty;
                NLAccountList objNLAccountList = new NLAccountList();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves to the first template. If txtName ended up empty, the binding is rebuilt before
        /// the button state is set.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                isCurrencyManager = true;
                txtName.Visible = true;
                objCurMng.Position = 0;
                IsAddMode = false;
                if (txtName.Text == "")
                {
                    btnSave.Text = "Edit";
                    txtName.DataBindings.Clear();
                    txtName.DataBindings.Add("Text", dtDocumentList, "Name");
                    objCurMng = (System.Windows.Forms.CurrencyManager)this.txtName.BindingContext[dtDocumentList];
                }
                if (objCurMng.Position == 0)
                {
                    btnPrev1.Enabled = false;
                    btnFirst1.Enabled = false;
                    btnLast1.Enabled = true;
                    btnNext1.Enabled = true;
                }
                else
                {
                    btnLast1.Enabled = true;
                    btnNext1.Enabled = true;
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Writes the first template's name directly once the position is 0.
                    txtName.Text = dtDocumentList.Rows[0]["Name"].ToString().Trim();
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Moves one template back from the one whose name is shown. From the first template, or
        /// when the shown name is not in the list, it wraps to the last one. With five templates
        /// and index 0 showing, the position becomes 4 and all four buttons are enabled.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                isCurrencyManager = true;

                DataRow[] dr = null;

                IsAddMode = false;
                // With an empty name there is no row to search for. The binding is rebuilt and the
                // move starts from index 0.
                if (txtName.Text != "")
                {
                    dr = dtDocumentList.Select("Name= '" + txtName.Text + "'");
                }
                else
                {
                    btnSave.Text = "Edit";
                    txtName.DataBindings.Clear();
                    if (dtDocumentList.Rows.Count > 0)
                        txtName.DataBindings.Add("Text", dtDocumentList, "Name");
                    objCurMng = (System.Windows.Forms.CurrencyManager)this.txtName.BindingContext[dtDocumentList];
                }
                int index = 0;
                if ((dr != null && dr.Length > 0))
                    index = dtDocumentList.Rows.IndexOf(dr[0]);
                txtName.Visible = true;
                if ((index - 1) >= 0)
                {
                    objCurMng.Position = (index - 1);
                }
                else
                {
                    if (dtDocumentList.Rows.Count > 0)
                        objCurMng.Position = (dtDocumentList.Rows.Count - 1);
                    else
                        objCurMng.Position = 0;
                }
                if (objCurMng.Position == 0)
                {
                    btnPrev1.Enabled = false;
                    btnFirst1.Enabled = false;
                    btnNext1.Enabled = true;
                    btnLast1.Enabled = true;
                }
                else
                {
                    btnLast1.Enabled = true;
                    btnNext1.Enabled = true;
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    txtName.Text = dtDocumentList.Rows[0]["Name"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
        }

        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                isCurrencyManager = true;

                DataRow[] dr = null;
                // Moves one template forward from the one whose name is shown. The name must be
                // found in the list. At the last row Next and Last are disabled.
                dr = dtDocumentList.Select("Name= '" + txtName.Text + "'");
                int index = dtDocumentList.Rows.IndexOf(dr[0]);
                txtName.Visible = true;
                objCurMng.Position = (index + 1);
                IsAddMode = false;
                if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                {
                    btnLast1.Enabled = false;
                    btnNext1.Enabled = false;
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
                else
                {
                    btnLast1.Enabled = true;
                    btnNext1.Enabled = true;
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
        }

        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

                isCurrencyManager = true;
                txtName.Visible = true;
                IsAddMode = false;
                // Moves to the last template and disables Next and Last.
                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == (dtDocumentList.Rows.Count - 1))
                {
                    btnLast1.Enabled = false;
                    btnNext1.Enabled = false;
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
                else
                {
                    btnLast1.Enabled = true;
                    btnNext1.Enabled = true;
                    btnPrev1.Enabled = true;
                    btnFirst1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
        }

        private void txtStartPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving towards Finish or Cancel skips the checks, so the user can leave without
                // period prompts.
                if (base.ActiveControl.Name == "btnExit" || base.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int Month = 0;
                int Year = 0;

                if (txtStartPeriod.Text.Trim() != "")
                {
                    // Input not exactly seven characters long is rebuilt with a two-digit period:
                    // "3/5" becomes "03/05", and "03/202" stays "03/202".
                    if (txtStartPeriod.Text.Length != 7)
                    {
                        String[] sPeriodArray = txtStartPeriod.Text.Split('/');
                        if (sPeriodArray[0].ToString().Trim() != "")
                        {
                            Month = Convert.ToInt32(sPeriodArray[0]);
                        }
                        if (sPeriodArray[1].ToString().Trim() != "")
                        {
                            Year = Convert.ToInt32(sPeriodArray[1]);
                        }
                        txtStartPeriod.Text = Month.ToString().PadLeft(2, '0') + "/" + (Year.ToString().Length == 1 ? Year.ToString().PadLeft(2, '0') : Year.ToString());
                    }

                    if (txtStartPeriod.Text != "" && txtStartPeriod.Text != null)
                    {
                        // A two-digit year gets a century. It gets "19" when it exceeds the
                        // current two-digit year plus 12, and "20" otherwise, so "03/05" gets "20"
                        // in front of the 05.
                        if (txtStartPeriod.Text.Substring(txtStartPeriod.Text.IndexOf("/") + 1).Length == 2)
                        {
                            int startYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                            if (txtStartPeriod.Text.Substring(txtStartPeriod.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtStartPeriod.Text.Substring(txtStartPeriod.Text.IndexOf("/") + 1)) > (startYear + 12)))
                            {
                                txtStartPeriod.Text = txtStartPeriod.Text.Substring(0, txtStartPeriod.Text.IndexOf("/") + 1) + "19" + txtStartPeriod.Text.Substring(txtStartPeriod.Text.IndexOf("/") + 1);
                            }
                            else
                            {
                                txtStartPeriod.Text = txtStartPeriod.Text.Substring(0, txtStartPeriod.Text.IndexOf("/") + 1) + "20" + txtStartPeriod.Text.Substring(txtStartPeriod.Text.IndexOf("/") + 1);
                            }

                        }
                        else if (txtStartPeriod.Text != "" && txtStartPeriod.Text.Length != 7)
                        {
                            XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                            txtStartPeriod.Focus();
                            txtStartPeriod.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        private void txtEndPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rules as txtStartPeriod_Leave, applied to the ending period.
                if (base.ActiveControl.Name == "btnExit" || base.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int Month = 0;
                int Year = 0;

                if (txtEndPeriod.Text.Trim() != "")
                {
                    if (txtEndPeriod.Text.Length != 7)
                    {
                        String[] sPeriodArray = txtEndPeriod.Text.Split('/');
                        if (sPeriodArray[0].ToString().Trim() != "")
                        {
                            Month = Convert.ToInt32(sPeriodArray[0]);
                        }
                        if (sPeriodArray[1].ToString().Trim() != "")
                        {
                            Year = Convert.ToInt32(sPeriodArray[1]);
                        }
                        txtEndPeriod.Text = Month.ToString().PadLeft(2, '0') + "/" + (Year.ToString().Length == 1 ? Year.ToString().PadLeft(2, '0') : Year.ToString());
                    }


                    if (txtEndPeriod.Text != "" && txtEndPeriod.Text != null)
                    {
                        if (txtEndPeriod.Text.Substring(txtEndPeriod.Text.IndexOf("/") + 1).Length == 2)
                        {
                            int startYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                            if (txtEndPeriod.Text.Substring(txtEndPeriod.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtEndPeriod.Text.Substring(txtEndPeriod.Text.IndexOf("/") + 1)) > (startYear + 12)))
                            {
                                txtEndPeriod.Text = txtEndPeriod.Text.Substring(0, txtEndPeriod.Text.IndexOf("/") + 1) + "19" + txtEndPeriod.Text.Substring(txtEndPeriod.Text.IndexOf("/") + 1);
                            }
                            else
                            {
                                txtEndPeriod.Text = txtEndPeriod.Text.Substring(0, txtEndPeriod.Text.IndexOf("/") + 1) + "20" + txtEndPeriod.Text.Substring(txtEndPeriod.Text.IndexOf("/") + 1);
                            }

                        }
                        else if (txtEndPeriod.Text != "" && txtEndPeriod.Text.Length != 7)
                        {
                            XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                            txtEndPeriod.Focus();
                            txtEndPeriod.SelectAll();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// True only when the pointer is in the column header panel over the given column and
        /// inside the button area that objMasterAcc computes from that header's bounds.
        /// </summary>
        private bool IsMouseOverHeaderButton(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            Point p = grdJournal.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = grdvwJournal.CalcHitInfo(p);
           
                        
            if (hitInfo.InColumnPanel && hitInfo.Column == col)
            {
                Rectangle headerBounds = objMasterAcc.GetColumnHeaderBounds(grdvwJournal, hitInfo.Column);
                Rectangle buttonBounds = objMasterAcc.GetButtonBoundsByHeaderBounds(headerBounds);
                if (buttonBounds.Contains(p))
                    return true;
            }
            return false;
        }

        private void grdvwJournal_LostFocus(object sender, EventArgs e)
        {
            // Stored in a public field, so code outside this form can read the row that was
            // focused when the grid lost focus.
            lastRowIndex = grdvwJournal.FocusedRowHandle;
        }

        private void grdvwJournal_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Header lookup buttons for A/C and Analysis are drawn only while the form is
                // editable.
                if (IsEditMode)
                {
                    objMasterAcc.DrawColumnsHeader("A/C", grdJournal, grdvwJournal, e);
                    objMasterAcc.DrawColumnsHeader("Analysis", grdJournal, grdvwJournal, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void grdvwJournal_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A press on the A/C header button needs a name and description first. It then
                // opens the editor and, when A/C is focused, shows the account lookup for the
                // focused row. Marking the mouse event handled stops the grid from processing this
                // click further.
                if (IsMouseOverHeaderButton(grdvwJournal.Columns["A/C"]))
                {
                    if (txtName.Text == "")
                    {
                        XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName);
                        txtName.Focus();
                        return;
                    }
                    if (txtDescription.Text == "")
                    {
                        XtraMessageBox.Show("Description should be entered.", GlobalVeriables.CompanyName);
                        txtDescription.Focus();
                        return;
                    }

                    grdvwJournal.ShowEditor();
                    if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["A/C"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        // Remembers the pressed header so MouseUp or MouseMove can repaint it when
                        // the press ends.
                        isPressed = true;
                        colname = "A/C";
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["A/C"]);

                        objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["A/C"],InitData());
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwJournal.Columns["Analysis"]))
                {
                    if (txtName.Text == "")
                    {
                        XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName);
                        txtName.Focus();
                        return;
                    }
                    if (txtDescription.Text == "")
                    {
                        XtraMessageBox.Show("Description  should be entered.", GlobalVeriables.CompanyName);
                        txtDescription.Focus();
                        return;
                    }

                    // The Analysis lookup needs an account on the row first. Without one, focus
                    // moves to the A/C cell.
                    if (grdvwJournal.GetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C").ToString().Trim() == "")
                    {
                        grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                        grdvwJournal.ShowEditor();
                        grdvwJournal.ClearSelection();
                        return;
                    }

                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = true;
                    colname = "Analysis";
                    grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["Analysis"]);

                    objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void CheckState(object sender, EventArgs e)
        {
            try
            {
                // Sets a Yes/No caption on whichever CheckEdit raised the event.
                CheckEdit chk = (CheckEdit)sender;
                if (chk.Checked)
                {
                    chk.Text = "Yes";
                }
                else
                {
                    chk.Text = "No";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void grdvwJournal_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ends a header-button press and repaints that header, so its pressed look clears.
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;

                    if (colname != "")
                    {
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns[colname]);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Show dropdown with search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Dragging off the pressed header button cancels the press and repaints the
                // header.
                if ((colname != "") && isPressed && !IsMouseOverHeaderButton(grdvwJournal.Columns[colname]))
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;

                    grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns[colname]);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void grdJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                int rowHandle = grdvwJournal.FocusedRowHandle;
                string colName = grdvwJournal.FocusedColumn.ToString().Trim();
                DataRow dr = grdvwJournal.GetDataRow(rowHandle);

                // In edit mode the Search key opens the same lookups as the header buttons:
                // accounts in the A/C column, analysis codes in the Analysis column. Both need a
                // name and description first.
                if ((e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search))) && IsEditMode)
                {
                    if (grdvwJournal.FocusedColumn.FieldName == "A/C")
                    {
                        if (txtName.Text == "")
                        {
                            XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName);
                            txtName.Focus();
                            return;
                        }
                        if (txtDescription.Text == "")
                        {
                            XtraMessageBox.Show("Description should be entered.", GlobalVeriables.CompanyName);
                            txtDescription.Focus();
                            return;
                        }

                        grdvwJournal.ShowEditor();
                        if (grdvwJournal.FocusedColumn.FieldName == "A/C")
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["A/C"], InitData());
                        }
                    }
                    if (grdvwJournal.FocusedColumn.FieldName == "Analysis")
                    {
                        if (txtName.Text == "")
                        {
                            XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName);
                            txtName.Focus();
                            return;
                        }
                        if (txtDescription.Text == "")
                        {
                            XtraMessageBox.Show("Description should be entered.", GlobalVeriables.CompanyName);
                            txtDescription.Focus();
                            return;
                        }

                        // Without an account on the row, the Analysis search only opens the cell
                        // editor.
                        if(dr["A/C"].ToString() == "")
                        {
                            grdvwJournal.ShowEditor();
                        }
                        else if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["Analysis"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                        }
                    }
                }

                // Shortcuts that copy from the row above. When there is no data row above,
                // previousRow is null and neither acts.
                DataRow previousRow = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle - 1);
                if (previousRow != null &&  IsEditMode)
                {
                    if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.RepeatPrevLine)))
                    {
                        // A/C is written first. Its CellValueChanged handling fills the
                        // description and zeroes the amounts, and the later writes replace those
                        // with the copied values.
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C", previousRow["A/C"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Analysis", previousRow["Analysis"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, strCredit, previousRow[strCredit]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, strDebit, previousRow[strDebit]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Folio/Cheque", previousRow["Folio/Cheque"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Description/Payee", previousRow["Description/Payee"]);
                    }
                    else if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.RepeatPrevCell)))
                    {
                        // Copies only the focused column's value from the row above.
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, grdvwJournal.FocusedColumn, previousRow[grdvwJournal.FocusedColumn.FieldName]);
                    }
                }

                // Keyboard equivalent of Delete Line, active only in edit mode on a data row.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.DeleteLine)) && IsEditMode && grdvwJournal.FocusedRowHandle >= 0)
                {
                    btnDeleteLine_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                NLAccountList objNLAccountList = new NLAccountList();
                // While saving a new template, a name already in tblTemplHeader is refused.
                // e.Cancel keeps focus in the box until the name is changed.
                if (btnSave.Text == "Save" && txtName.Text.Trim() != "")
                {
                    string strSql = "select * from tblTemplHeader where strTemplCode = @Value";
                    bool nameTaken = RecordExists(strSql, txtName.Text);

                    if (nameTaken == true)
                    {
                        XtraMessageBox.Show("Template name is already available.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }                  
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private bool RecordExists(string sql, string value)
        {
            using (SqlConnection conn = Connection.getDbConn())
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@Value", value);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        return rdr.HasRows;
                    }
                }
            }
        }

        private void grdvwJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null)
                    return;
                string rtVal = "";

                int focusedRowHandle = -1;
                GridColumn focusedColumn = null;

                bool v = false;
                {
                    rtVal = "";
                    focusedRowHandle = view.FocusedRowHandle;
                    focusedColumn = view.FocusedColumn;
                    // An unknown account can be created on the spot through AddNLAccount. If no
                    // account is created, the value is rejected. If one is created, an open
                    // NominalAccountList window refreshes its summary.
                    if (view.FocusedColumn.FieldName == "A/C")
                    {
                        rtVal = e.Value.ToString().Trim();
                        if (rtVal != "")
                        {
                            v = RecordExists("select * from tblAccountMaster where strNLAccCode = @Value", rtVal);
                            if (!v)
                            {
                                AddNLAccount frmAddNewAcc = new AddNLAccount();
                                if (XtraMessageBox.Show("Account '" + rtVal + "' does not exist.\n Create new?", GlobalVeriables.CompanyName,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    frmAddNewAcc.OtherFormAccNo = rtVal;
                                    frmAddNewAcc.IsOtherForm = true;
                                    frmAddNewAcc.ShowDialog();
                                }

                                if (!AddNLAccount.IsAccAdded)
                                {
                                    e.Valid = false;
                                    // Focus is restored through BeginInvoke so the move happens
                                    // after this validation event has finished.
                                    BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = focusedRowHandle;
                                        view.FocusedColumn = focusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                else
                                {
                                    foreach (Form form in Application.OpenForms)
                                    {
                                        if (form.Name == "NominalAccountList")
                                        {
                                            ((NominalAccountList)form).BindAccSummary();
                                            break;
                                        }

                                    }
                                }
                                // The static created-flag is cleared so the next check starts
                                // false.
                                AddNLAccount.IsAccAdded = false;


                            }
                        }
                    }
                    else if (view.FocusedColumn.FieldName == "Analysis")
                    {
                        rtVal = e.Value.ToString().Trim();
                        if (rtVal != "")
                        {
                            v = RecordExists("select strAnalCode from tblNlAnalysisMaster where strAnalCode = @Value", rtVal);
                            // Length is checked before existence. With AnalLenth 9, "AB12" is
                            // rejected with the required length shown, even if such a code exists.
                            if (rtVal.Length != (AnalLenth))
                            {
                                XtraMessageBox.Show("Invalid analysis code length. Length should be " + AnalLenth.ToString() + ".", GlobalVeriables.CompanyName);
                                e.Valid = false;
                                BeginInvoke(new Action(() =>
                                {
                                    view.FocusedRowHandle = focusedRowHandle;
                                    view.FocusedColumn = focusedColumn;
                                    view.ShowEditor();
                                }));
                            }
                            else if (!v)
                            {
                                // An unknown analysis code of the right length can be created
                                // through AnalysisCode. If none is created, the value is rejected
                                // and the editor reopens on the same cell.
                                AnalysisCode frmAnalysis = new AnalysisCode();
                                if (XtraMessageBox.Show("Analysis code '" + rtVal + "' does not exist.\n Create new?", GlobalVeriables.CompanyName,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    frmAnalysis.OtherFormAccNo = rtVal;
                                    frmAnalysis.IsOtherForm = true;
                                    frmAnalysis.ShowDialog();
                                }
                               
                                if (!AnalysisCode.IsAccAdded)
                                {
                                    e.Valid = false;
                                    BeginInvoke(new Action(() =>
                                    {
                                        view.FocusedRowHandle = focusedRowHandle;
                                        view.FocusedColumn = focusedColumn;                                        
                                        view.ShowEditor();
                                    }));
                                }



                                AnalysisCode.IsAccAdded = false;
                            }
                        }
                    }
                
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The toolbar search runs the same handler as the button next to the name, in
                // browse mode. That resets and locks the form before the chosen template loads.
                IsBrowseMode = true;
                btnSearchTemplate_Click(sender, e);
                IsBrowseMode = false;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        private void JournalTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview setting lets these configured keys work from any control. Exit
            // asks for confirmation, and Save only works while the form is editable.
            if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Exit)) && XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                  btnExit_Click(sender, e);                   
            }

            if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Save)) && IsEditMode)
            {
                 btnSave_Click(sender, e);      
            }
        }

        private void chkReversing_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the caption in step with the box: "Yes" when checked, "No" otherwise.
            if (chkReversing.Checked)
            {
                chkReversing.Text = "Yes";
            }
            else
            {
                chkReversing.Text = "No";

            }

        }

        private void btnReport1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the template listing options as a modal dialog.
                TemplateListingOption frmChildTmplListOpt = new TemplateListingOption();
                frmChildTmplListOpt.ShowDialog();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts a blank line above the focused row by rebuilding the table. With focus on row 2,
        /// a new blank row goes at index 2 and the old rows from index 2 on move down one. The copy
        /// keeps the table's columns, VATCode included when present.
        /// </summary>
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv = (DataView)this.grdvwJournal.DataSource;
                DataTable dt = null;
                int rowHandle = grdvwJournal.FocusedRowHandle;
                // Accepts pending edits so the copy holds the values on screen.
                dv.Table.AcceptChanges();
                if (dv != null)
                {
                    dt = dv.Table.Copy();
                }
                DataTable reqA = null;
                reqA = dt.Clone();
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = reqA.NewRow();
                    int i = 0;
                    foreach (DataRow rows in dt.Rows)
                    {
                        if (i == rowHandle)
                        {
                            reqA.Rows.InsertAt(dr, grdvwJournal.FocusedRowHandle);
                            reqA.Rows.Add(rows.ItemArray);
                        }
                        else
                            reqA.Rows.Add(rows.ItemArray);
                        i++;
                    }
                    reqA.AcceptChanges();
                }

                // Rebinds the grid to the rebuilt table and regenerates its columns, then pads
                // rows as a fresh grid would.
                this.grdJournal.BeginUpdate();
                this.grdJournal.DataSource = reqA.DefaultView;
                grdJournal.MainView.PopulateColumns();
                this.grdJournal.EndUpdate();

                length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();

                // Reinstalls the footer sums on the new columns. The inserted row is blank, so r1,
                // r2 and CostDifference still match.
                GridColumnSummaryItem item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:0.00}");
                GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:0.00}");
                this.grdvwJournal.Columns[strDebit].Summary.Clear();
                this.grdvwJournal.Columns[strCredit].Summary.Clear();
                this.grdvwJournal.Columns[strDebit].Summary.Add(item);
                this.grdvwJournal.Columns[strCredit].Summary.Add(item2);
                // Puts focus on the inserted row's first column with its editor open, ready for an
                // account code.
                grdvwJournal.FocusedRowHandle = rowHandle;
                grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                grdvwJournal.ShowEditor();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while inserting row.", GlobalVeriables.CompanyName);
            }
        }
        #endregion events
    }
}
