/*
 * Runs a journal entry form for the nominal ledger. Journal_Load reads the ledger settings into
 * dsNLSettings, binds the stored journal list to txtJournalNo, and then calls btnAdd_Click to
 * start a new entry. InitialiseComponents resets the header fields and the currency editors,
 * rebuilds the grid table through bindJournalGrid, and pads it with blank lines in loadGridRows;
 * addNewRow then shows or hides the Analysis column. TraverseControls switches every editor on or
 * off together. A combo box with suggestions from earlier lines can be attached to the
 * Description/Payee column. Most methods read row 0 of dsNLSettings, so the settings must be
 * loaded before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilt on every InitialiseComponents call as a numeric editor with a two-decimal "n2"
        /// mask that is also used for display.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private MasterAccounts objMasterAcc = new MasterAccounts();       //Object Refrence for Master Accounts 
        private globalDataSet objGlobalData = new globalDataSet();
        private RepositoryItemTextEdit desc = new RepositoryItemTextEdit();
        private RepositoryItemComboBox ColumnCombo = new RepositoryItemComboBox();
        /// <summary>
        /// Editor for account codes: upper-cased and limited to 6 characters in
        /// InitialiseComponents.
        /// </summary>
        private RepositoryItemTextEdit Acc = new RepositoryItemTextEdit();
        /// <summary>
        /// Editor for analysis codes: its MaxLength is AnalLenth, the combined size of the three
        /// analysis code parts.
        /// </summary>
        private RepositoryItemTextEdit Analysis = new RepositoryItemTextEdit();
        private SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Copy of the stored journal list. It is the binding source of txtJournalNo, and objCurMng
        /// moves through it.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        /// <summary>
        /// Ledger settings filled in Journal_Load. Row 0 of its first table supplies the analysis
        /// sizes, the row count, the multi-currency flag, the host currency and the as-at date.
        /// </summary>
        private DataSet dsNLSettings = new DataSet();
        /// <summary>
        /// Number of grid lines to show. It is set from intTranRowCount and loadGridRows caps it at
        /// 50.
        /// </summary>
        private int length = 20;
        /// <summary>
        /// Currency code or symbol shown in the Debit and Credit column captions. bindJournalGrid
        /// sets it.
        /// </summary>
        private string curCode = string.Empty;
        private bool isFirstTime;
        private System.Globalization.CultureInfo CurrCulture = new CultureInfo("en-GB");
        private string StartPeriod = string.Empty;
        private string EndPeriod = string.Empty;
        private DataSet dsJrnlHeader = new DataSet();
        private DataSet dsJrnlDetails = new DataSet();
        private string jrnlDescription = "";
        private string convMethod = "";
        private DataSet dsOldJrnlHeader = new DataSet();
        private DataSet dsOldJrnlDetails = new DataSet();

        /// <summary>
        /// CurrencyManager taken from txtJournalNo's BindingContext for dtDocumentList. Its
        /// Position decides which journal number the text box shows.
        /// </summary>
        private CurrencyManager objCurMng;
        private bool isCurrencyManager;
        /// <summary>
        /// Combo editor for the Description/Payee column. descriptioncombo replaces it with a new
        /// instance on each call.
        /// </summary>
        public RepositoryItemComboBox edit;
        private DataView dvDropDown;   //Dataview for Drop Down 
        private decimal r1;
        private decimal r2;
        private decimal CostDifference;

        /// <summary>
        /// Journal value of the last row in the list when the form loaded.
        /// </summary>
        private string LastJounranlNo;
        private FastReport.Report report = new Report();
        private string colname = "";

        private bool isPeriodic;
        private bool isReversing;

        /// <summary>
        /// Sum of intNlAnalCode1Size, intNlAnalCode2Size and intNlAnalCode3Size. Sizes 2, 3 and 1
        /// give 6.
        /// </summary>
        private int AnalLenth;
        /// <summary>
        /// Set true on load when stored journals exist, and false by btnAdd_Click when a new entry
        /// starts.
        /// </summary>
        private bool IsEditMode;
        private decimal NlJornalNo;
        private bool isCleared;
        private bool isForeignAcc;
        private bool isUpdateJrnl;

        public static bool IsJournal;      //Global Variable to identify this a journal Or bank book
        public static bool IsAccAdded;

        public int lastRowIndex;
        private bool isPressed;

        #region Designer Gernerated Members
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateTrandate;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private DevExpress.XtraEditors.TextEdit txtTemplate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearchTemp;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.SimpleButton btnFindCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblExchange;
        private DevExpress.XtraEditors.SimpleButton btnSaveAsTemp;
        private DevExpress.XtraEditors.SimpleButton btnStoreJournal;
        private DevExpress.XtraEditors.SimpleButton btnJournalReversal;
        private DevExpress.XtraGrid.GridControl grdJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwJournal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositryChkAlloNull;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.Bar bar7;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private LabelControl lblEntryDetails;
        private LabelControl lblAccDesc;
        private LabelControl lblGridDesc;
        private TextEdit txtJournalNo;
        private LabelControl lblDifference;
        private LabelControl lblFCExchRate;
        private SimpleButton btnJournalReport;
        private SimpleButton btnInsertLine;
        #endregion
        /// <summary>
        /// Only builds the designer controls. All data loading waits for Journal_Load.
        /// </summary>
        public Journal()
        {
            InitializeComponent();
        }

        #region InitControls
        #region Button Events

        /// <summary>
        /// btnAdd Click Event.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Puts the form into new-entry mode: reinitialises the fields and grid, enables every
            // editor and sets which buttons are usable.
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
                btnJournalReport.Enabled = false;

                // Currency controls are enabled only when fIsReqMultiCur is non-blank and equals
                // 1. The blank check comes first because Convert.ToInt32 cannot convert DBNull or
                // an empty value.
                if (dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    if (dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == 1)
                    {
                        txtCurrency.Enabled = true;
                        btnFindCurrency.Enabled = true;
                        txtExchangeRate.Enabled = true;
                        lblCurrency.Enabled = true;
                        lblExchange.Enabled = true;
                    }
                    else
                    {
                        txtCurrency.Enabled = false;
                        btnFindCurrency.Enabled = false;
                        txtExchangeRate.Enabled = false;
                        lblCurrency.Enabled = false;
                        lblExchange.Enabled = false;
                    }
                }
                // Whatever navButtons(true) sets, Next and Last end up disabled, because the new
                // entry comes after the last stored journal.
                navButtons(true);
                btnLast.Enabled = false;
                btnNext.Enabled = false;
                txtJournalNo.Text = string.Empty;
                // The next journal number appears only in lblEntryDetails. It is converted to int
                // so the label shows a whole number, and txtJournalNo is cleared.
                AddJournalEntry objSLAdd = new AddJournalEntry();
                string number = Convert.ToInt32(objSLAdd.JrnlAutoIncrement()).ToString();
                lblEntryDetails.Visible = true;
                lblEntryDetails.Text = "Journal No :" + number;
            }
            catch (Exception)
            {
                // Any failure during reset shows one generic message, and the exception details
                // are dropped.
                XtraMessageBox.Show("An error occurred while adding journal.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Depth-first walk of the control tree. The control is toggled first, then each child is
        /// visited. Only BaseEdit descendants such as the text and date editors change, so buttons
        /// keep whatever state the callers give them. The grid's Editable flag is set again at
        /// every visited control and ends equal to isEditable.
        /// </summary>
        private void TraverseControls(System.Windows.Forms.Control c, bool isEditable)
        {
            CheckEditors(c, isEditable);
            CheckOther(c, isEditable);
            grdvwJournal.OptionsBehavior.Editable = isEditable;
        }

        /// <summary>
        /// Recurses back into TraverseControls for each child, so nested group and panel contents
        /// are reached.
        /// </summary>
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
        #endregion 
        #endregion

        #region Journal
        /// <summary>
        /// Settings are loaded first because AnalLenth and InitialiseComponents both index row 0 of
        /// dsNLSettings; an empty settings table makes the load fail into the catch.
        /// </summary>
        private void Journal_Load(object sender, EventArgs e)
        {
            try
            {
                AddJournalEntry objSLAdd = new AddJournalEntry();

                dsNLSettings = objSLAdd.getNLSettings();
                // For example, sizes 2, 3 and 1 give AnalLenth 6. This limits the Analysis editor
                // and filters the analysis query by code length.
                AnalLenth = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                    Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNlAnalCode3Size"]);

                InitialiseComponents();
                // Editors start disabled. The btnAdd_Click call below enables them again for the
                // new entry.
                TraverseControls(this, false);

                DataSet dsNL = new DataSet();
                dsNL = objSLAdd.getJournalList();
                // The binding and position are set up only when at least one journal is stored;
                // otherwise txtJournalNo stays unbound.
                if (dsNL.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = dsNL.Tables[0].Copy();
                    LastJounranlNo = dtDocumentList.Rows[dtDocumentList.Rows.Count - 1]["Journal"].ToString().Trim();

                    // Existing bindings are cleared first, because adding a second binding to the
                    // same Text property throws.
                    txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    this.objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                    // Positions on the last row so the latest journal is current. With 5 journals
                    // the position is 4.
                    this.objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    IsEditMode = true;
                }
                btnAdd_Click(sender, e);
                navButtons(true);
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            catch (Exception ex)
            {
                // The message includes the stack trace instead of the exception message.
                XtraMessageBox.Show("An error occurred while loading form." + ex.StackTrace, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

        #region Methods
        #region Common Methods
        /// <summary>
        /// LoadGridRows
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                // Whatever intTranRowCount says, at most 50 target lines are used.
                if (length > 50)
                {
                    length = 50;
                }

                // Adds only the missing lines. With length 20 and 3 rows it adds 17. When the grid
                // already has more rows than length, the count is negative and is replaced by 50,
                // so 50 more rows are added.
                int count = (length - grdvwJournal.RowCount);
                count = count < 0 ? 50 : count;
                for (int i = 0; i < count; i++)
                {
                    grdvwJournal.AddNewRow();
                }

                // Focus is set on the first cell before and again after addNewRow, because
                // addNewRow changes the layout and the Analysis column's visibility.
                grdvwJournal.FocusedRowHandle = 0;
                grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[0];

                addNewRow();
                grdvwJournal.FocusedRowHandle = 0;
                grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[0];
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace and leaves handling to the caller.
                throw;
            }
        }

        /// <summary>
        /// AddGridRows
        /// </summary>
        private void AddGridRows()
        {
            // Appends a fixed block of 10 blank rows, then reapplies the Analysis column setting
            // through addNewRow.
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
        /// Builds a free-text combo with autocomplete off that opens on a single click. The
        /// edit_KeyUp handler refills its items from FindMatches as the user types.
        /// </summary>
        public void descriptioncombo()
        {
            try
            {
                edit = new RepositoryItemComboBox();
                edit.AutoComplete = false;
                edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                edit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
                edit.KeyUp += new System.Windows.Forms.KeyEventHandler(edit_KeyUp);

                grdvwJournal.Columns["Description/Payee"].ColumnEdit = edit;
                grdvwJournal.ShownEditor += new EventHandler(grdvwUserDefined_ShownEditor);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns distinct Description/Payee values from the rows above the focused row that start
        /// with s, in first-seen order. StartsWith is case-sensitive. With rows "Rent", "Rates",
        /// "Rent" and s "R", the result is "Rent" and "Rates". An empty s matches every earlier
        /// value.
        /// </summary>
        private List<string> FindMatches(string s)
        {
            int currentRow = this.grdvwJournal.FocusedRowHandle;
            string colname = this.grdvwJournal.FocusedColumn.ToString().Trim();

            List<string> Suggestions = new List<string>();
            for (int i = 1; i <= currentRow; i++)
            {
                string value = this.grdvwJournal.GetRowCellValue(i - 1, "Description/Payee").ToString().Trim();
                string code = this.grdvwJournal.GetRowCellValue(i - 1, "A/C").ToString().Trim();

                if (value.StartsWith(s) && !Suggestions.Contains(value))
                {
                    Suggestions.Add(value);
                }
            }
            return Suggestions;
        }

        /// <summary>
        /// Up and Down are ignored so the arrow keys can move through the open popup without
        /// rebuilding its items and losing the highlight.
        /// </summary>
        private void edit_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != System.Windows.Forms.Keys.Up && e.KeyCode != System.Windows.Forms.Keys.Down)
                {
                    DevExpress.XtraEditors.ComboBoxEdit edit = grdJournal.FocusedView.ActiveEditor as DevExpress.XtraEditors.ComboBoxEdit;
                    DevExpress.XtraEditors.Controls.ComboBoxItemCollection ComboBoxItemCollection = edit.Properties.Items;

                    // BeginUpdate and EndUpdate wrap the clear and refill so the list is rebuilt
                    // in one step.
                    ComboBoxItemCollection.BeginUpdate();
                    ComboBoxItemCollection.Clear();
                    ComboBoxItemCollection.AddRange(FindMatches(edit.Text));
                    ComboBoxItemCollection.EndUpdate();

                    edit.ShowPopup();
                    // The caret goes back to the end of the text after ShowPopup, so typing
                    // continues where it stopped.
                    edit.SelectionStart = edit.Text.Length;
                    edit.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update the Gird Header captions with the currency code.
        /// </summary>
        private void updateGridHeader()
        {
            // For example, curCode "£" gives "Debit(£)". The columns must already exist, so this
            // runs after PopulateColumns in bindJournalGrid.
            try
            {
                string DebitString = ""; string CreditString = "";

                DebitString = "Debit" + "(" + curCode + ")";
                CreditString = "Credit" + "(" + curCode + ")";

                this.grdvwJournal.Columns["Debit"].Caption = DebitString;
                this.grdvwJournal.Columns["Credit"].Caption = CreditString;
            }
            catch (Exception)
            {
                throw;
            }
        }


        #region Bind Grid
        /// <summary>
        /// Bind the Grid with the Data
        /// </summary>
        private void bindJournalGrid()
        {
            // curCode starts from the business layer. A non-blank strCurSymbl for the entered
            // currency replaces it; otherwise the default stays.
            try
            {
                AddJournalEntry objSLAdd = new AddJournalEntry();
                objSLAdd.GetJournalInfoToBind();
                curCode = objSLAdd.getCurrancycode();

                string strSQl = string.Empty;
                DataSet dsResult = null;

                if (txtCurrency.Text.Trim() != "")
                {
                    // Single quotes in the entered code are doubled so they stay inside the SQL
                    // string literal.
                    strSQl = "select * from tblCurrencyMaster where strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "'";

                    dsResult = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQl);
                    if (dsResult != null && dsResult.Tables[0].Rows.Count > 0 && dsResult.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim() != "")
                    {
                        curCode = dsResult.Tables[0].Rows[0]["strCurSymbl"].ToString().Trim();
                    }
                }

                // A new empty table is built on each call, so any lines already in the grid are
                // discarded. These column names are the ones looked up elsewhere, such as
                // "Analysis" and "Description/Payee".
                DataTable dt = new DataTable();
                dt.Columns.Add("A/C", typeof(String));
                dt.Columns.Add("Analysis", typeof(String));
                dt.Columns.Add("Debit", typeof(decimal));
                dt.Columns.Add("Credit", typeof(decimal));
                dt.Columns.Add("Folio/Cheque", typeof(String));
                dt.Columns.Add("Description/Payee", typeof(String));
                dt.Columns.Add("Clear?", typeof(bool));
                // New rows get an unticked Clear? box instead of null.
                dt.Columns["Clear?"].DefaultValue = false;

                this.grdJournal.BeginUpdate();
                this.grdJournal.DataSource = dt.DefaultView;
                // PopulateColumns creates the grid columns from the new table inside
                // Begin/EndUpdate, so the grid redraws once.
                this.grdJournal.MainView.PopulateColumns();
                this.grdJournal.EndUpdate();

                updateGridHeader();
            }
            catch (Exception)
            {
                // Errors are shown here and not rethrown, so InitialiseComponents goes on to the
                // period and row setup.
                XtraMessageBox.Show("An error occurred while binding journal data.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
        private void grdvwUserDefined_ShownEditor(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reloads the layout, then shows the Analysis column at visible index 1, next to the
        /// account code, when fIsReqNLAnal is true, and hides it otherwise.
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
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Initialiales all the componets on the form.
        /// </summary>
        public void InitialiseComponents()
        {
            // Clears the header, resets the reversing, periodic, cleared and foreign-account
            // flags, and rebuilds the grid. It reads row 0 of dsNLSettings directly, so
            // Journal_Load must have filled it.
            try
            {
                txtTemplate.Text = string.Empty;
                isReversing = false;
                isPeriodic = false;
                isCleared = false;
                isForeignAcc = false;

                txtDescription.Text = string.Empty;

                // The transaction date is the settings' datAsAtDate only when the login default is
                // "A" and that date is non-blank; every other case uses today.
                if (GlobalVeriables.DefaultDateinLoginScreen.ToString() != null && GlobalVeriables.DefaultDateinLoginScreen.ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                {
                    if (dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    { dateTrandate.Text = Convert.ToDateTime(dsNLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString(); }
                    else
                    { dateTrandate.Text = DateTime.Now.ToShortDateString(); }
                }
                else
                {
                    dateTrandate.Text = DateTime.Now.ToShortDateString();
                }

                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                Acc.CharacterCasing = CharacterCasing.Upper;
                Acc.MaxLength = 6;
                Acc.Mask.EditMask = "[^'\"]+";

                Analysis.CharacterCasing = CharacterCasing.Upper;
                Analysis.MaxLength = AnalLenth;
                Analysis.Mask.EditMask = "[^'\"]+";

                bindJournalGrid();
                loadPeriodInfo();

                txtJournalNo.Visible = false;
                lblEntryDetails.Visible = false;
                lblAccDesc.Visible = false;
                lblGridDesc.Visible = false;
                lblFCExchRate.Text = "";
                lblFCExchRate.Visible = false;

                if (dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    // A non-blank host currency becomes the default currency with exchange rate
                    // 1.0000.
                    if (dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                    {
                        txtCurrency.Text = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        txtExchangeRate.Text = "1.0000";
                    }

                    if (dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == 1)
                    {
                        txtCurrency.Enabled = true;
                        btnFindCurrency.Enabled = true;
                        txtExchangeRate.Enabled = true;
                        lblCurrency.Enabled = true;
                        lblExchange.Enabled = true;
                    }
                    else
                    {
                        txtCurrency.Enabled = false;
                        btnFindCurrency.Enabled = false;
                        txtExchangeRate.Enabled = false;
                        lblCurrency.Enabled = false;
                        lblExchange.Enabled = false;
                    }
                }

                // The line count comes from the settings and is applied right away by
                // loadGridRows.
                length = Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();

                // r1 and r2 are set back to zero for the new entry.
                r1 = new decimal();
                r2 = new decimal();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Lists non-mirror accounts (fIsMirrorAcc = 0) as Code and Description. When a currency is
        /// entered, only accounts in the host currency or in that currency are included.
        /// </summary>
        private DataTable InitData()
        {
            try
            {
                string strSql = string.Empty;

                if (txtCurrency.Text != "")
                {
                    strSql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where (strCurCode = (select strHostCurCode from tblNlOptions) OR strCurCode = '" + txtCurrency.Text.Replace("'", "''") + "') and fIsMirrorAcc = 0 ";
                }
                else
                { strSql = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where fIsMirrorAcc = 0"; }

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Joins the three analysis codes into one Code and their descriptions, separated by
        /// commas, into one Description. Only rows whose strAnalCode length equals AnalLenth are
        /// returned.
        /// </summary>
        private DataTable InitDataForAnalysis()
        {
            try
            {
                string strSql = "Select (strAnal1Code+strAnal2Code+strAnal3Code) As Code, (strAnal1Desc+','+strAnal2Desc+','+strAnal3Desc) As Description from tblNlAnalysisMaster where LEN(strAnalCode)=" + AnalLenth.ToString();
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Trims the parsed edit value.
        /// </summary>
        private void ColumnCombo_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Stores the trimmed text as the value. Setting Handled tells the editor to keep this
            // value instead of parsing the text again.
            e.Value = e.Value.ToString().Trim();
            e.Handled = true;
        }
        #endregion



        #endregion
    }
}
