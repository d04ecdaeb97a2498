/*
 * Builds the main ribbon dashboard when a company is opened, and handles the top-level module
 * buttons. On load it reads shortcut and module preferences from two files under the application's
 * Setting folder into GlobalVeriables and sets which ribbon pages are visible. It then fills the
 * status bar from the connection string and globals, picks a start page, and hides pages the user
 * has no permission row for. Last, it refreshes the sales and purchase order document lists.
 * GlobalVeriables.ModuleType is shared state: the load path swaps it and restores it, and the SOP
 * and POP buttons set it before opening a form. setUserAccessPerms and SetGlobalVariable copy the
 * current module's permission flags, and its current year and period, from lookup tables into
 * GlobalVeriables.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
namespace ZalmeNia
{
    public partial class Dashboard : RibbonForm
    {
        #region Key Components
        /// <summary>
        /// Used by SetGlobalVariable, which calls bindGlobalValues on it before reading the options
        /// table.
        /// </summary>
        private AddJournalEntry objAddJournal = new AddJournalEntry();
        private Utils objUtils = new Utils();
        /// <summary>
        /// Holds the module type to put back after Dashboard_Load temporarily switches
        /// GlobalVeriables.ModuleType to SO and PO. It is first captured when the form is
        /// constructed, then captured again just before the swap.
        /// </summary>
        private string OldModuleType = GlobalVeriables.ModuleType;
        private StockProperties StockProp = new StockProperties();
        private TranscationCorrection TC = new TranscationCorrection();
        #endregion
         
        #region Constructor
        public Dashboard()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void Dashboard_Load(object sender, EventArgs e)
        {
            try
            {
                // Add Title to Form
                ribbon.ApplicationDocumentCaption = " ";
                // The window text is cleared so only the ribbon caption shows the title; it is
                // cleared again after getDefaultPage.
                this.Text = string.Empty;
                ribbon.ApplicationDocumentCaption = "Systematics Accounting - " + GlobalVeriables.CompanyName;

                // Set Shortcut Keys
                setUserPreferences();
                // Parses the shared connection string so the server and database can be shown in
                // the status bar. A malformed string throws here and ends in the generic error box
                // in the catch below.
                var connectionBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(Connection.conn); 
                var dataSource = connectionBuilder.DataSource;
                var dbName = connectionBuilder.InitialCatalog;

                #region Restrict Access Level
                RestrictAccessLevel();
                #endregion
                // The captions are built by plain concatenation, so a null global shows as an
                // empty value after the label.
                barBtnVersionNo.Caption = "Version : " + GlobalVeriables.VersionNo;
                barBtnServerName.Caption = "Server : " + dataSource;
                barBtnDatabase.Caption = "Database No : " + dbName;
                brbtnUser.Caption = "User : " + GlobalVeriables.UserID;
               
               // Only the exact string "1" shows the shortcut bar. Any other value, including null
               // when the preference file has no SHOW_FN_SETTINGS line, hides the shortcut
               // buttons.
               if (GlobalVeriables.isShowFunctionKeys == "1")
               {
                   ShowStatusBarForShorcuts();//Function key settings will display in status bar.
               }
               else
               {
                   // The exit shortcut button is not in this list, so it keeps its designed
                   // visibility when the other shortcut buttons are hidden.
                   barButSave1.Visibility = BarItemVisibility.Never;
                   barButSearch1.Visibility = BarItemVisibility.Never;
                   barButRepPreLine1.Visibility = BarItemVisibility.Never;
                   barButRepPreCell1.Visibility = BarItemVisibility.Never;
                   barButDelCurLine1.Visibility = BarItemVisibility.Never;
               }
                // Chooses the selected ribbon page. This runs before the permission checks below
                // hide pages, so the choice is made against the visibility left by
                // setUserPreferences.
                getDefaultPage();
                this.Text = string.Empty;
                // Permission-based hiding runs only when the permission table has rows, and it
                // does not check the user ID. A null or empty table leaves every page as the
                // module list file set it. Each block below only ever hides pages, so a page
                // hidden by the module list stays hidden.
                if (GlobalVeriables.dtUserAccessPermList != null && GlobalVeriables.dtUserAccessPermList.Rows.Count > 0)
                {
                    // Each block sets ModuleType to a fixed code, looks for a permission row with
                    // that strModuleType, and hides the page or pages when none is found. Example:
                    // a table with only NL and SL rows hides the Purchase, Stock, Invoice, SOP and
                    // POP pages.
                    string ModuleType = "SL";
                    bool isDefaultLoaded = false;
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    // DataTable.Select builds its filter by string concatenation, so the
                    // comparison is an exact match on the stored code.
                    System.Data.DataRow[] dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPageSales.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }

                    }
                    ModuleType = "PL";
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPagePurchase.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }

                    }
                    // A missing NL row hides four pages at once: Nominal, Bank, Finance and Master
                    // Setting. Bank and finance work is treated as part of the NL module.
                    ModuleType = "NL";
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPageNominal.Visible = false;
                        ribbonPageBank.Visible = false;
                        ribbonPageFinanace.Visible = false;
                        ribbonPMasterSetting.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }
                    }
                    ModuleType = "ST";
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPageStock.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }
                    }
                    ModuleType = "IN";
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPageInvSales.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }
                    }
                    ModuleType = "SO";
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPageSOP.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }
                    }
                    //-------------------------------------------------------Start POP------------------------------
                    ModuleType = "PO";
                    if ((ModuleType == "Bank") || (ModuleType == "Finance") || (ModuleType == "FN"))
                    {
                        ModuleType = "NL";
                    }
                    dr = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + ModuleType + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        ribbonPagePOP.Visible = false;
                        if (GlobalVeriables.DefaultLoginModule == ModuleType)
                        {
                            isDefaultLoaded = true;
                        }
                    } 

                }
                //-----------------------------Refresh Sales Order document When Login
                if (GlobalVeriables.UserID == "SYSTEM")
                {
                    // The query runner and the data-correction submenu are shown only when the
                    // user ID is exactly SYSTEM. Every other user, including CONTROLLER, has them
                    // hidden.
                    barBtnRunQuery.Visibility = BarItemVisibility.Always;
                    barSubMenuDataCorrection.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barBtnRunQuery.Visibility = BarItemVisibility.Never;
                    barSubMenuDataCorrection.Visibility = BarItemVisibility.Never;
                }
                // The current module type is saved here so it can be restored after each
                // document-list refresh and in the catch block.
                OldModuleType = GlobalVeriables.ModuleType;
                GlobalVeriables.ModuleType = "SO";
                if (GlobalVeriables.ModuleType == "SO")
                {
                    DocumentList DocLst = new DocumentList();
                    // Only loadGridsforPost runs while ModuleType is SO. The module type is put
                    // back before SetTabPageIndex and getDocLaoutDetails, so those two calls see
                    // the user's own module.
                    DocLst.loadGridsforPost();
                    GlobalVeriables.ModuleType = OldModuleType;
                    DocLst.SetTabPageIndex();
                    DocLst.getDocLaoutDetails();

                }
                //---------------------------Refresh Purchase Order document When Login
                GlobalVeriables.ModuleType = "PO";
                if (GlobalVeriables.ModuleType == "PO")
                {
                    DocumentList DocLsts = new DocumentList();
                    DocLsts.loadGridsforPost();
                    GlobalVeriables.ModuleType = OldModuleType;
                    DocLsts.SetTabPageIndex();
                    DocLsts.getDocLaoutDetails();
                }
                GlobalVeriables.ModuleType = OldModuleType;
                //------------------------------------------------------------------------------------
            }
            catch (Exception)
            {
                // Puts the module type back so a failure partway through the SO or PO refresh does
                // not leave the temporary value in the shared global. The exception details are
                // discarded and only a generic message is shown.
                GlobalVeriables.ModuleType = OldModuleType;
                XtraMessageBox.Show("An error occurred while opening company.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Picks the start page from DefaultLoginModule and the permission table. It is called from
        /// Dashboard_Load, so any exception it rethrows ends in that method's error box.
        /// </summary>
        private void getDefaultPage()
        {
            try
            {
                //-----------------------------Check this condition according to Access Permissions -------------------------------

                if (GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
                {
                    // With an empty or null permission table the method returns without selecting
                    // anything, so the ribbon keeps its designed selected page.
                    if (GlobalVeriables.dtUserAccessPermList != null && GlobalVeriables.dtUserAccessPermList.Rows.Count > 0)
                    {
                        if (GlobalVeriables.DefaultLoginModule != null)
                        {
                            // The default module is used only when the user has a permission row
                            // for it. Otherwise a fallback is chosen below.
                            if (GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + GlobalVeriables.DefaultLoginModule + "'").Length != 0)
                            {
                                setDefaultPage(GlobalVeriables.DefaultLoginModule);
                            }
                            else
                            {
                                // More than six permission rows selects Nominal directly. Six or
                                // fewer selects the module of the first row in table order.
                                // Example: rows SL, PL with no usable default select the Sales
                                // page.
                                if (GlobalVeriables.dtUserAccessPermList.Rows.Count > 6)
                                {
                                    ribbon.SelectedPage = ribbonPageNominal;
                                }
                                else
                                {
                                    setDefaultPage(GlobalVeriables.dtUserAccessPermList.Rows[0]["strModuleType"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (GlobalVeriables.dtUserAccessPermList.Rows.Count > 6)
                            {
                                ribbon.SelectedPage = ribbonPageNominal;
                            }
                            else
                            {
                                setDefaultPage(GlobalVeriables.dtUserAccessPermList.Rows[0]["strModuleType"].ToString());
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // DefaultLoginModule is "NL" when the preference file is missing, so this
                    // branch normally has a value. Nominal is the fallback only when it is null.
                    if (GlobalVeriables.DefaultLoginModule != null)
                    {
                        setDefaultPage(GlobalVeriables.DefaultLoginModule);
                    }
                    else
                    {
                        ribbon.SelectedPage = ribbonPageNominal;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps a module code to its ribbon page. The code is trimmed first, so " SO " still
        /// matches. An unknown code matches no case and leaves the selected page unchanged.
        /// </summary>
        private void setDefaultPage(string strmodule)
        {
            switch (strmodule.Trim())
            {
                case "IN":
                    ribbon.SelectedPage = ribbonPageInvSales;
                    break;
                case "NL":
                    ribbon.SelectedPage = ribbonPageNominal;
                    break;
                case "SL":
                    ribbon.SelectedPage = ribbonPageSales;
                    break;
                case "PL":
                    ribbon.SelectedPage = ribbonPagePurchase;
                    break;
                case "SO":
                    ribbon.SelectedPage = ribbonPageSOP;
                    break;
                case "PO":
                    ribbon.SelectedPage = ribbonPagePOP;
                    break;
                case "ST":
                    ribbon.SelectedPage = ribbonPageStock;
                    break;
            }
        }
        /// <summary>
        /// Makes the shortcut status bar visible and writes the key label fields into the button
        /// captions. For example, a Save label of F2 gives "[F2] Save/Post".
        /// </summary>
        private void ShowStatusBarForShorcuts()
        {
            try
            {
                // The caption text comes from the label fields filled by setUserPreferences, so
                // that method must run first for the captions to match the stored keys.
                ribbonStatusBarShortcuts.Visible= true;
                // Shortcuts
                barButSave1.Caption = "[" + Save + "] Save/Post";
                barButtExit1.Caption = "[" + Exit + "] Exit Screen";
                barButSearch1.Caption = "[" + Search + "] Search";
                barButRepPreLine1.Caption = "[" + PrevLine + "] Repeat Previous Line";
                barButRepPreCell1.Caption = "[" + PrevCell + "] Repeat Previous Cell";
                barButDelCurLine1.Caption = "[" + DelLine + "] Delete Current Line";
            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller's handler deals with any failure.
                throw;
            }
        }
        /// <summary>
        /// Each module button opens its form by name through LoadForm. Any exception is swallowed
        /// and replaced with the same generic message.
        /// </summary>
        private void barBtnNominalAcc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadForm("Nominal");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        private void barBtnSales_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadForm("Sales");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        private void barbtnSop_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The current module type is saved in PrevModuleType before the switch to SO, so
                // the earlier value is still available after the sales order form opens.
                GlobalVeriables.PrevModuleType = GlobalVeriables.ModuleType;
                GlobalVeriables.ModuleType = "SO";
                LoadForm("SOP");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        private void barBtnPurchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadForm("Purchase");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPOP_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // ModuleType is set to PO before LoadForm runs. Unlike the SOP button, this
                // handler does not update PrevModuleType.
                GlobalVeriables.ModuleType = "PO";
                LoadForm("POP");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadForm("Stock");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        private void rbnpAgeGrpPOP_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            
        }
        #region Methods
        /// <summary>
        /// Copies the current module's permission flags into GlobalVeriables and reports whether
        /// access is allowed. CONTROLLER and SYSTEM get true without any flag being touched.
        /// </summary>
        private bool setUserAccessPerms()
        {
            try
            {
                bool returnValue = false;
                if (GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
                {
                    if (GlobalVeriables.dtUserAccessPermList != null && GlobalVeriables.dtUserAccessPermList.Rows.Count > 0)
                    {
                        
                        // Bank, Finance and FN are folded into NL, matching how the load path
                        // groups those pages. Example: ModuleType "Bank" looks up the NL row.
                        var moduleType = GlobalVeriables.ModuleType;
                        if ((moduleType == "Bank") || (moduleType == "Finance") || (moduleType == "FN"))
                        {
                            moduleType = "NL";
                        }
                        System.Data.DataRow[] drModuleType = GlobalVeriables.dtUserAccessPermList.Select("strModuleType = '" + moduleType + "'");
                        if (drModuleType.Length != 0 && drModuleType != null)
                        {
                            // Only the first matching permission row's intLevelId is used. Its
                            // level details are the rows in dtLevelsDetails with that id.
                            System.Data.DataRow[] SecurityLevels = GlobalVeriables.dtLevelsDetails.Select("intLevelId=" + Convert.ToInt32(drModuleType[0]["intLevelId"]));

                            if (SecurityLevels.Length != 0 && SecurityLevels != null)
                            {

                                // Each level row sets one flag from its fIsPermitted column.
                                // Action codes not listed here are ignored, and flags with no row
                                // keep whatever value they had before.
                                foreach (System.Data.DataRow dr in SecurityLevels)
                                {

                                    switch (dr["strActionId"].ToString())
                                    {
                                        case "MA":
                                            GlobalVeriables.isMasterAdd = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "ME":
                                            GlobalVeriables.isMasterEdit = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "MD":
                                            GlobalVeriables.isMasterDelete = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "MV":
                                            GlobalVeriables.isMasterView = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "TA":
                                            GlobalVeriables.isTransAdd = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "TE":
                                            GlobalVeriables.isTransEdit = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "TD":
                                            GlobalVeriables.isTransDelete = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "TV":
                                            GlobalVeriables.isTransView = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "RA":
                                            GlobalVeriables.isReportsAdd = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "RE":
                                            GlobalVeriables.isReportsEdit = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "RD":
                                            GlobalVeriables.isReportDelete = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "RV":
                                            GlobalVeriables.isReportView = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "PE":
                                            GlobalVeriables.isOptionsEdit = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "PV":
                                            GlobalVeriables.isOptionsView = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "CP":
                                            GlobalVeriables.isClosePeriod = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "XP":
                                            GlobalVeriables.isDataBackup = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "FB":
                                            GlobalVeriables.isDataRestore = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "OV":
                                            GlobalVeriables.isChangeTaxCode = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "XC":
                                            GlobalVeriables.isAddEditGovtTbl = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "EY":
                                            GlobalVeriables.isEndYear = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;
                                        case "XG":
                                            GlobalVeriables.isUpdateNl = Convert.ToBoolean(dr["fIsPermitted"]);
                                            break;

                                    }
                                }
                            }
                        }
                        else
                        {
                            // No permission row for the module means access is denied: a message
                            // box is shown and false is returned, with no flags changed.
                            XtraMessageBox.Show("Access denied.", GlobalVeriables.CompanyName);
                            return false;
                        }

                        // Access is granted once a module row exists, even if its level has no
                        // detail rows. In that case every flag keeps its previous value.
                        returnValue = true;
                    }
                    else
                    {
                        // An empty or null permission table denies access to every module for
                        // ordinary users.
                        XtraMessageBox.Show("Access denied.", GlobalVeriables.CompanyName);
                        return false;
                    }
                }
                else
                {
                    returnValue = true;
                }
                return returnValue;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the current financial year and period for a module into GlobalVeriables.curYear
        /// and curPeriod. bindGlobalValues runs first, then the module's options table is read.
        /// </summary>
        private void SetGlobalVariable(string Module)
        {
            try
            {
                string TblName = "";
                string strYearCol = "";
                string strPeriodCol = "";

                objAddJournal.bindGlobalValues();

                // The module name is compared in upper case, so "Sales" and "sales" pick the same
                // table. Sales and purchase options use sng-prefixed columns, and the ledger and
                // stock tables use int-prefixed ones. Any unmatched name falls back to the nominal
                // options table.
                switch (Module.ToUpper())
                {
                    case "SALES":
                        TblName = "tblSLOptions";
                        strPeriodCol = "sngCrntPeriod";
                        strYearCol = "sngNLYearNo";
                        break;
                    case "PURCHASE":
                        TblName = "tblPLOptions";
                        strPeriodCol = "sngCrntPeriod";
                        strYearCol = "sngNLYearNo";
                        break;
                    case "NOMINAL":
                        TblName = "tblNlOptions";
                        strPeriodCol = "intCrntPeriod";
                        strYearCol = "intCrntYear";
                        break;
                    case "ST":
                        TblName = "tblStockOptions";
                        strPeriodCol = "intCrntPeriod";
                        strYearCol = "intCrntYear";
                        break;
                    default:
                        TblName = "tblNlOptions";
                        strPeriodCol = "intCrntPeriod";
                        strYearCol = "intCrntYear";
                        break;
                }

                if (TblName != "")
                {
                    // The whole options table is read, but only its first row is used for the year
                    // and period.
                    string strQuery = "select * from " + TblName;
                    System.Data.DataSet dsOptions = SqlHelper.ExecuteDataset(Connection.conn, System.Data.CommandType.Text, strQuery);
                    // With no rows, curYear and curPeriod keep their previous values.
                    if (dsOptions.Tables[0].Rows.Count > 0 && dsOptions != null)
                    {
                        GlobalVeriables.curYear = Convert.ToInt32(dsOptions.Tables[0].Rows[0][strYearCol]);
                        GlobalVeriables.curPeriod = Convert.ToInt32(dsOptions.Tables[0].Rows[0][strPeriodCol]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads user preferences and the enabled-module list from files under the application
        /// start-up folder. It sets both GlobalVeriables and the local shortcut label fields, then
        /// shows or hides the ribbon pages.
        /// </summary>
        private void setUserPreferences()
        {

            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\Setting\UPrefer.Set"))
            {
                string[] strTemp;
                strTemp = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + @"\Setting\UPrefer.Set");

                foreach (string lines in strTemp)
                {
                    // Each line is split at its first '='. The part before it is matched exactly
                    // and case-sensitively against the keys below, and everything after it is kept
                    // as the value, spaces included. Lines without '=' or with an unknown key are
                    // skipped.
                    if (lines.ToString().Contains("="))
                    {
                        switch (lines.Substring(0, lines.IndexOf("=")))
                        {
                            case "SAVE":
                                // Key settings are stored as numeric key codes, and only two codes
                                // per action get a label. Example: SAVE=113 stores "113" and sets
                                // the label to F2, and 115 gives F4. Any other code is still
                                // stored, but the label is left unchanged.
                                GlobalVeriables.Save = lines.Substring(lines.IndexOf('=') + 1);
                                if (GlobalVeriables.Save == (113).ToString())
                                {
                                    Save = "F2";
                                }
                                else if (GlobalVeriables.Save == (115).ToString())
                                {
                                    Save = "F4";
                                }
                                break;
                            case "EXIT":
                                GlobalVeriables.Exit = lines.Substring(lines.IndexOf('=') + 1);
                                if (GlobalVeriables.Exit == (27).ToString())
                                {
                                    Exit = "Esc";
                                }
                                else if (GlobalVeriables.Exit == (116).ToString())
                                {
                                    Exit = "F5";
                                }
                                break;
                            case "SEARCH":
                                GlobalVeriables.Search = lines.Substring(lines.IndexOf('=') + 1);
                                if (GlobalVeriables.Search == (118).ToString())
                                {
                                    Search = "F7";
                                }
                                else if (GlobalVeriables.Search == (115).ToString())
                                {
                                    Search = "F4";
                                }
                                break;
                            case "DEL.LINE":
                                GlobalVeriables.DeleteLine = lines.Substring(lines.IndexOf('=') + 1);
                                if (GlobalVeriables.DeleteLine == (119).ToString())
                                {
                                    DelLine = "F8";
                                }
                                else if (GlobalVeriables.DeleteLine == (122).ToString())
                                {
                                    DelLine = "F11";
                                }
                                break;
                            case "REPEAT":
                                GlobalVeriables.RepeatPrevLine = lines.Substring(lines.IndexOf('=') + 1);
                                if (GlobalVeriables.RepeatPrevLine == (123).ToString())
                                {
                                    PrevLine = "F12";
                                }
                                else if (GlobalVeriables.RepeatPrevLine == (117).ToString())
                                {
                                    PrevLine = "F6";
                                }
                                break;
                            case "REPEATCELL":
                                GlobalVeriables.RepeatPrevCell = lines.Substring(lines.IndexOf('=') + 1);
                                // The PrevCell label is chosen by comparing the stored repeat-line
                                // code with 117: F12 when it matches, F6 otherwise. The REPEATCELL
                                // value itself is only stored.
                                if (GlobalVeriables.RepeatPrevLine == (117).ToString())
                                {
                                    PrevCell = "F12";
                                }
                                else
                                {
                                    PrevCell = "F6";
                                }
                                break;
                            case "SHOW_FN_SETTINGS":
                                GlobalVeriables.isShowFunctionKeys = lines.Substring(lines.IndexOf('=') + 1);
                                break;
                            case "Default Login Module":
                                // Keys with spaces, such as "Default Login Module", have to appear
                                // exactly as written here, space for space.
                                GlobalVeriables.DefaultLoginModule = lines.Substring(lines.IndexOf('=') + 1);
                                break;
                            case "Show Date Login":
                                GlobalVeriables.ShowDateLogin = lines.Substring(lines.IndexOf('=') + 1);
                                break;
                            case "Default Date in Login Screen":
                                GlobalVeriables.DefaultDateinLoginScreen = lines.Substring(lines.IndexOf('=') + 1);
                                break;
                            case "SL Invoice Method":
                                GlobalVeriables.SLInvoiceMethod = lines.Substring(lines.IndexOf('=') + 1);
                                break;
                            case "PL Invoice Method":
                                GlobalVeriables.PLInvoiceMethod = lines.Substring(lines.IndexOf('=') + 1);
                                break;
                        }

                    }
                }
            }
            else
            {
                // Without the preference file, only the GlobalVeriables values get defaults, such
                // as 113 for save and 27 for exit, and NL as the login module. The shortcut label
                // fields and isShowFunctionKeys are not assigned in this branch.
                GlobalVeriables.Save = (113).ToString();
                GlobalVeriables.Exit = (27).ToString();
                GlobalVeriables.Search = (118).ToString();
                GlobalVeriables.DeleteLine = (119).ToString();
                GlobalVeriables.RepeatPrevLine = (123).ToString();
                GlobalVeriables.RepeatPrevCell = (117).ToString();
                GlobalVeriables.DefaultDateinLoginScreen = "S";
                GlobalVeriables.ShowDateLogin = "N";
                GlobalVeriables.SLInvoiceMethod = "D";
                GlobalVeriables.PLInvoiceMethod = "D";
                GlobalVeriables.DefaultLoginModule = "NL";
            }

            // The module list file, when present, decides which module pages are visible. Each
            // non-empty line must equal a module code exactly. Without the file, page visibility
            // is left as designed.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\Setting\ModList.Txt"))
            {
                string[] Lines = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + @"\Setting\ModList.Txt");
                bool isNL = false, isPL = false, isSL = false, isST = false, isSO = false, isIN = false, isPO = false;
                foreach (string line in Lines)
                {
                    if (line.ToString() != "")
                    {

                        switch (line.ToString())
                        {
                            case "NL":
                                isNL = true;
                                break;
                            case "PL":
                                isPL = true;
                                break;
                            case "SL":
                                isSL = true;
                                break;
                            case "IN":
                                isIN = true;
                                break;
                            case "ST":
                                isST = true;
                                break;
                            case "SO":
                                isSO = true;
                                break;
                            case "PO":
                                isPO = true;
                                break;
                        }
                    }
                }

                if (isNL == true)
                {
                    // An NL line shows both the Nominal and Bank pages. The Finance and Master
                    // Setting pages are not changed by this file.
                    ribbonPageNominal.Visible = true;
                    ribbonPageBank.Visible = true;
                }
                else
                {
                    ribbonPageNominal.Visible = false;
                    ribbonPageBank.Visible = false;
                }
                // Every module in the file is shown and every one missing from it is hidden. The
                // permission loop in Dashboard_Load can then only hide more pages.
                if (isPL == true)
                {
                    ribbonPagePurchase.Visible = true;
                }
                else
                {
                    ribbonPagePurchase.Visible = false;
                }
                if (isSL == true)
                {
                    ribbonPageSales.Visible = true;
                }
                else
                {
                    ribbonPageSales.Visible = false;
                }
                if (isIN == true)
                {
                    ribbonPageInvSales.Visible = true;
                }
                else
                {
                    ribbonPageInvSales.Visible = false;
                }
                if (isST == true)
                {
                    ribbonPageStock.Visible = true;
                }
                else
                {
                    ribbonPageStock.Visible = false;
                }
                if (isSO == true)
                {
                    ribbonPageSOP.Visible = true;
                }
                else
                {
                    ribbonPageSOP.Visible = false;
                }
                if (isPO == true)
                {
                    ribbonPagePOP.Visible = true;
                }
                else
                {
                    ribbonPagePOP.Visible = false;
                }
            }
        }
        #endregion

       

        /// <summary>
        /// Opens the finance form by name. Failures are replaced with the generic message.
        /// </summary>
        private void brbtnFinancials_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadForm("Finance");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the bank form by name, the same way the finance button opens its form.
        /// </summary>
        private void barBtnBank_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LoadForm("Bank");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        
    }
}
