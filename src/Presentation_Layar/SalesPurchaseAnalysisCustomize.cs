/*
 * Collects the options for a sales or purchase analysis report: report code, period range, ranges
 * of warehouse, product, account, stock category, customer class, salesman and product group,
 * three sort keys and four value columns. On Load it reads ledger settings chosen by
 * GlobalVeriables.ModuleType ("PO" means purchase, anything else sales), relabels controls from
 * them, and then switches the form into either options mode or design mode. Each lookup field
 * follows one pattern: its Leave handler checks a typed code against a master table, F7 opens the
 * search dialog, and the search button sets static SearchProduct flags, shows the dialog modally,
 * reads the picked code from GlobalVeriables.dorrevikAttachmentCode, and then resets those flags
 * and globals. Because the flags and result globals are static and shared, each search has to
 * clear them after use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Properties;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesPurchaseAnalysisCustomize : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES
        /// <summary>
        /// Set by the caller after construction and before the form is shown; Load reads it once to
        /// choose between options mode (false) and design mode (true).
        /// </summary>
        public bool isRptDesign; /* Property Whether for View Or Design*/
        /// <summary>
        /// Supplies the sales ledger settings, the stock options and the IsProductExist lookups
        /// that validate typed warehouse and product codes.
        /// </summary>
        StockProperties objDorrevik = new StockProperties();
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Filled in Load with purchase ledger settings when ModuleType is "PO" and with sales
        /// ledger settings otherwise; the strLocalAnalName column of its first row supplies the
        /// salesman labels and a sort-combo item.
        /// </summary>
        public DataSet dsSLPLOptions;
        /// <summary>
        /// Filled in Load from getStockOptions; public so code holding the form can read it after
        /// Load.
        /// </summary>
        public DataSet dsStockOptions;
        /// <summary>
        /// Used to fetch the document list design rows for report type "SAL".
        /// </summary>
        SOPProperties objSop = new SOPProperties();
        /// <summary>
        /// Used only for getPLSettings, when the module type is "PO".
        /// </summary>
        POPProperties pop = new POPProperties();
        /// <summary>
        /// Nominal ledger settings, fetched again each time the form loads.
        /// </summary>
        private DataSet dsNlSettings;
        /// <summary>
        /// Design rows for "SAL"; in options mode a row count above zero is what lets
        /// updatecurrMngr run.
        /// </summary>
        private DataTable dtDocListDesign;
        CurrencyManager objCurMng;
        /// <summary>
        /// Both start true; Load sets isEdit to false in design mode, and nothing in this form sets
        /// isAddNew.
        /// </summary>
        public bool isEdit = true,
                    isAddNew = true;
        string StatusBind = string.Empty;
        #endregion

        #region CONTROLS
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts the navigation and search bar items, which Load shows in options mode and disables
        /// in design mode.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReportCode;
        private DevExpress.XtraEditors.TextEdit txtReportName;
        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.TextEdit txtReportCode;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboShowValue3;
        private DevExpress.XtraEditors.LabelControl lblShowFig3;
        private DevExpress.XtraEditors.ComboBoxEdit cboShowValue4;
        private DevExpress.XtraEditors.LabelControl lblShowFig4;
        private DevExpress.XtraEditors.ComboBoxEdit cboShowValue1;
        private DevExpress.XtraEditors.LabelControl lblShowFig1;
        private DevExpress.XtraEditors.ComboBoxEdit cboShowValue2;
        private DevExpress.XtraEditors.LabelControl lblShowFig2;
        private DevExpress.XtraEditors.LabelControl lblReportCode;
        private DevExpress.XtraEditors.LabelControl lblToPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblFromPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortOn3;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortOn2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortOn1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnToCustomer;
        private DevExpress.XtraEditors.SimpleButton btnFromCustomer;
        private DevExpress.XtraEditors.TextEdit txtToCustAcc;
        private DevExpress.XtraEditors.TextEdit txtFromCustAcc;
        private DevExpress.XtraEditors.LabelControl lblToCustAcc;
        private DevExpress.XtraEditors.LabelControl lblCustAcc;
        private DevExpress.XtraEditors.SimpleButton btnToWH;
        private DevExpress.XtraEditors.SimpleButton btnFromWH;
        private DevExpress.XtraEditors.TextEdit txtToWH;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtFromWH;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.SimpleButton btnToProd;
        private DevExpress.XtraEditors.SimpleButton btnFromProd;
        private DevExpress.XtraEditors.LabelControl lblProdTo;
        private DevExpress.XtraEditors.TextEdit txtFromProduct;
        private DevExpress.XtraEditors.TextEdit txtToProduct;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SimpleButton btnToCustClass;
        private DevExpress.XtraEditors.TextEdit txtToCustClass;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnFromCustClass;
        private DevExpress.XtraEditors.LabelControl lblCustAnalysis;
        private DevExpress.XtraEditors.TextEdit txtFromCustClass;
        private DevExpress.XtraEditors.SimpleButton btnToSalesman;
        private DevExpress.XtraEditors.TextEdit txtToSalesman;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFromSalesman;
        private DevExpress.XtraEditors.LabelControl lblSalesman;
        private DevExpress.XtraEditors.TextEdit txtFromSalesman;
        private DevExpress.XtraEditors.SimpleButton btnToProdGroup;
        private DevExpress.XtraEditors.TextEdit txtToProdGroup;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnFromProdGroup;
        private DevExpress.XtraEditors.LabelControl lblProdGroup;
        private DevExpress.XtraEditors.TextEdit txtFromProdGroup;
        private DevExpress.XtraEditors.TextEdit txtToSuppRef;
        private DevExpress.XtraEditors.TextEdit txtFromSuppRef;
        private DevExpress.XtraEditors.LabelControl lblToSuppRef;
        private DevExpress.XtraEditors.LabelControl lblSuppRef;
        private DevExpress.XtraEditors.SimpleButton btnStockCatTo;
        private DevExpress.XtraEditors.SimpleButton btnStockCatFrom;
        private DevExpress.XtraEditors.TextEdit txtStockCatTo;
        private DevExpress.XtraEditors.TextEdit txtStockCatFrom;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblStockCategory;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        #endregion

        #region FORM METHODS
        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event, which is why
        /// isRptDesign can still be set between construction and showing.
        /// </summary>
        public SalesPurchaseAnalysisCustomize()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the setup in a fixed order: settings datasets first, then the labels that depend on
        /// them, then the period and sort/value combos, then the mode-specific button layout. An
        /// exception at any step skips every later step and leaves the form open with its designer
        /// defaults.
        /// </summary>
        private void SalesPurchaseAnalysisCustomize_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, so it is restored whether
                // setup succeeds or fails.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                dsNlSettings = new AddJournalEntry().getNLSettings();
                // Only the exact value "PO" picks the purchase ledger; "SO", "IN" or any other
                // value loads the sales ledger settings.
                if (GlobalVeriables.ModuleType == "PO")
                    dsSLPLOptions = pop.getPLSettings();
                else
                    dsSLPLOptions = objDorrevik.getSLSettings();

                // The stock options are fetched whatever the module type.
                dsStockOptions = objDorrevik.getStockOptions();
                // Relabelling only happens when the settings table has a row; with none, the
                // designer captions remain. If the dataset has no tables at all, Tables[0] throws
                // and the catch below shows the load error.
                if (dsSLPLOptions.Tables[0].Rows.Count > 0)
                {
                    lblSalesman.Text = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    // For example, a strLocalAnalName of "Area" gives the caption "Area
                    // Reference".
                    lblSuppRef.Text = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString() + " Reference";
                    // In purchase mode the whole reference range (both labels and both text boxes)
                    // is hidden after being relabelled.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        lblSuppRef.Visible = false;
                        txtFromSuppRef.Visible = false;
                        lblToSuppRef.Visible = false;
                        txtToSuppRef.Visible = false;
                    }
                }
                // The design rows are always requested for "SAL", also in the purchase module.
                dtDocListDesign = objSop.getDocListDesign("SAL");
                loadDatePeriod();
                // Has to come after dsSLPLOptions is assigned above, because bindSortOnLabel reads
                // its first table.
                bindSortOnLabel();
                // Options mode: the record navigation and search bar items are made visible, and
                // the Add/Edit buttons are hidden.
                if (isRptDesign == false)
                {
                    if (GlobalVeriables.ModuleType == "PO")
                        this.Text = "Purchase Analysis - Options";
                    else
                        this.Text = "Sales Analysis - Options";
                    btnFirst.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnPrev.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnNext.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnLast.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAdd.Visible = false;
                    btnEdit.Visible = false;
                    // updatecurrMngr runs only when at least one design row exists, so an empty
                    // design table leaves the fields unbound.
                    if (dtDocListDesign.Rows.Count > 0)
                        updatecurrMngr();
                }
                else
                {
                    // Design mode: navigation stays visible but disabled, and Add/Save are shown
                    // for maintaining report layouts.
                    if (GlobalVeriables.ModuleType == "PO")
                        this.Text = "Purchase Analysis - Design";
                    else
                        this.Text = "Sales Analysis - Design";
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnSearch.Enabled = false;
                    btnAdd.Visible = true;
                    btnEdit.Visible = true;
                    // Only the captions change; code that refers to btnOk acts on the button now
                    // reading "Cancel", and code that refers to btnCancel acts on the one reading
                    // "Finish".
                    btnEdit.Text = "Save";
                    btnOk.Text = "Cancel";
                    btnCancel.Text = "Finish";
                    // Marks the form as not editing, so design mode opens without an edit in
                    // progress.
                    isEdit = false;
                    // In design mode the report code cannot be picked through the search dialog.
                    btnReportCode.Enabled = false;
                }
            }
            catch (Exception ExSLPLReport)
            {
                // The exception is replaced by a generic message; the form is not closed.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Relabels the sort and value combos for the active ledger and resets all seven combos to
        /// their first item. Item index 6 of each sort combo becomes the local analysis name, so
        /// those lists need at least seven designer items. In purchase mode, items 0, 4, 8, 12 and
        /// 16 of each value combo are renamed, so those lists need at least seventeen items; every
        /// other item keeps its designer text. Errors are rethrown to Load, whose catch reports
        /// them.
        /// </summary>
        private void bindSortOnLabel()
        {
            try
            {
                if (dsSLPLOptions.Tables[0].Rows.Count > 0)
                {
                    // Replaces the item in place rather than inserting one, so the indexes of the
                    // other sort options do not move.
                    cboSortOn1.Properties.Items[6] = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    cboSortOn2.Properties.Items[6] = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    cboSortOn3.Properties.Items[6] = dsSLPLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                }
                // Selection is reset even when there was no settings row to relabel from.
                cboSortOn1.SelectedIndex = 0;
                cboSortOn2.SelectedIndex = 0;
                cboSortOn3.SelectedIndex = 0;

                // Only every fourth position is renamed to a purchase caption; the three entries
                // after each of these keep the designer text in both modes.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    cboShowValue1.Properties.Items[0] = "Period Purchase";
                    cboShowValue1.Properties.Items[4] = "Prev Period Purchase";
                    cboShowValue1.Properties.Items[8] = "YTD Purchase";
                    cboShowValue1.Properties.Items[12] = "Prev Year Per Purchase";
                    cboShowValue1.Properties.Items[16] = "Prev Year YTD Purchase";

                    cboShowValue2.Properties.Items[0] = "Period Purchase";
                    cboShowValue2.Properties.Items[4] = "Prev Period Purchase";
                    cboShowValue2.Properties.Items[8] = "YTD Purchase";
                    cboShowValue2.Properties.Items[12] = "Prev Year Per Purchase";
                    cboShowValue2.Properties.Items[16] = "Prev Year YTD Purchase";

                    cboShowValue3.Properties.Items[0] = "Period Purchase";
                    cboShowValue3.Properties.Items[4] = "Prev Period Purchase";
                    cboShowValue3.Properties.Items[8] = "YTD Purchase";
                    cboShowValue3.Properties.Items[12] = "Prev Year Per Purchase";
                    cboShowValue3.Properties.Items[16] = "Prev Year YTD Purchase";

                    cboShowValue4.Properties.Items[0] = "Period Purchase";
                    cboShowValue4.Properties.Items[4] = "Prev Period Purchase";
                    cboShowValue4.Properties.Items[8] = "YTD Purchase";
                    cboShowValue4.Properties.Items[12] = "Prev Year Per Purchase";
                    cboShowValue4.Properties.Items[16] = "Prev Year YTD Purchase";
                }

                // Selecting index 0 after relabelling makes each value combo open on "Period
                // Purchase" in purchase mode and on the designer's first item otherwise.
                cboShowValue1.SelectedIndex = 0;
                cboShowValue2.SelectedIndex = 0;
                cboShowValue3.SelectedIndex = 0;
                cboShowValue4.SelectedIndex = 0;
            }
            catch (Exception ExbindSortOnLabel)
            {
                // A bare throw keeps the original stack trace for Load's handler.
                throw;
            }
        }
        #endregion

        #region FORM EVENTS
        /// <summary>
        /// Lets the user pick an existing report code through the shared search dialog and copies
        /// the chosen code into txtReportCode.
        /// </summary>
        private void btnReportCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The search dialog is configured through static flags, and its result comes back
                // through GlobalVeriables.dorrevikAttachmentCode. Flags must be set before ShowDialog
                // and cleared afterwards, or later searches from any screen inherit this mode.
                SearchProduct.isReportDesign = true;
                // The report type is always "SAL" here, the same as the design rows fetched in
                // Load.
                SearchProduct.reportType = "SAL";
                SearchProduct g = new SearchProduct();
                g.ShowDialog();
                // A null or whitespace-only result, such as closing the dialog without choosing,
                // leaves the current report code unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtReportCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The result globals are emptied so that the next search on any screen starts
                // without a stale code or description.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isReportDesign = false;
                SearchProduct.reportType = "";
            }
            catch (Exception ExbtnReportCode_Click)
            {
                XtraMessageBox.Show("An error occurred while loading report code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks a typed warehouse code when focus leaves the box; an empty box is skipped, which
        /// leaves that end of the range open.
        /// </summary>
        private void txtFromWH_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Each single quote is doubled before the code is placed inside the quoted SQL
                // literal, so AB'C is sent as 'AB''C'; a false result from IsProductExist is
                // treated as an unknown code.
                if (txtFromWH.Text != "")
                    if (objDorrevik.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + txtFromWH.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        // The text is focused and selected for retyping, and then the warehouse
                        // search opens; a code picked there overwrites the invalid one.
                        txtFromWH.Focus();
                        txtFromWH.SelectAll();
                        this.btnFromWH_Click(sender, e);
                    }
            }
            catch (Exception Exx)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the same warehouse search as the button.
        /// </summary>
        private void txtFromWH_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromWH_Click(sender, e);
                }
            }
            catch (Exception Exx)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the warehouse-code and stock-report flags before ShowDialog so the dialog runs in
        /// that mode, copies the picked code into txtFromWH, and then clears both flags and the
        /// result globals.
        /// </summary>
        private void btnFromWH_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct g = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                g.ShowDialog();
                // When the dialog gives back no code, the existing text stays as it was.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtFromWH.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // The flags are reset only after the result has been read; if the dialog throws,
                // the catch shows a message and these lines are skipped.
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
            }
            catch (Exception Exbtn8_Clik)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as the From warehouse box, applied to the upper bound; an empty box is not
        /// validated.
        /// </summary>
        private void txtToWH_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Single quotes are doubled before the code goes into the SQL literal, and a false
                // result from IsProductExist counts as an unknown warehouse.
                if (txtToWH.Text != "")
                    if (objDorrevik.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + txtToWH.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtToWH.Focus();
                        txtToWH.SelectAll();
                        this.btnToWH_Click(sender, e);
                    }
            }
            catch (Exception ExtxtToWH_Leave)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the search for the upper warehouse bound.
        /// </summary>
        private void txtToWH_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToWH_Click(sender, e);
                }
            }
            catch (Exception ExtxtToWH)
            {
                throw;
            }
        }

        /// <summary>
        /// Same search as btnFromWH_Click, but the result goes into txtToWH.
        /// </summary>
        private void btnToWH_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct g = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                g.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtToWH.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
            }
            catch (Exception Exbtn7Clik)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates a typed product code against strstkCode in tblStockMst; an empty box skips the
        /// check.
        /// </summary>
        private void txtFromProduct_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (txtFromProduct.Text != "")
                    if (objDorrevik.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtFromProduct.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        // Selection comes before focus here; the product search then opens and may
                        // replace the invalid text.
                        txtFromProduct.SelectAll();
                        txtFromProduct.Focus();
                        this.btnFromProd_Click(sender, e);
                    }
            }
            catch (Exception Exx)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }
        /// <summary>
        /// F7 shortcut; unlike the warehouse boxes this handler has no try block, so the search
        /// method's own catch is the only handler.
        /// </summary>
        private void txtFromProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnFromProd_Click(sender, e);
        }

        /// <summary>
        /// Sets only IsproductCode, before the dialog is constructed and shown, and clears it again
        /// after the result is read.
        /// </summary>
        private void btnFromProd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                SearchProduct g = new SearchProduct();
                g.ShowDialog();
                // Only a code that is not null, empty or whitespace replaces the text, so
                // cancelling the search keeps the previous value.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtFromProduct.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
            }
            catch (Exception Exbtn2Clik)
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the product search for the upper bound.
        /// </summary>
        private void txtToProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnToProd_Click(sender, e);
        }

        /// <summary>
        /// Same product check as the From box, applied to txtToProduct.
        /// </summary>
        private void txtToProduct_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Single quotes are doubled before the code goes into the literal, and a false
                // result from IsProductExist counts as an unknown product.
                if (txtToProduct.Text != "")
                    if (objDorrevik.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtToProduct.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtToProduct.SelectAll();
                        txtToProduct.Focus();
                        this.btnToProd_Click(sender, e);
                    }
            }
            catch (Exception Exx)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Same product search as btnFromProd_Click, writing its result into txtToProduct.
        /// </summary>
        private void btnToProd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                SearchProduct g = new SearchProduct();
                g.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtToProduct.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
            }
            catch (Exception Exbtn8_Clik)
            {
                XtraMessageBox.Show("An error occurred while searching product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the From account against the ledger chosen by the module type and clears the
        /// text before reopening the search, so a cancelled search leaves the box empty rather than
        /// holding the rejected code.
        /// </summary>
        private void txtFromCustAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtFromCustAcc.Text != "")
                {
                    SLCustListProperties objPLProp = new SLCustListProperties();
                    // The empty else closes the inner if, so the else-if below binds to the "PO"
                    // test: suppliers are checked for "PO", delivery accounts for "SO" or "IN",
                    // and any other module type is not checked at all.
                    if (GlobalVeriables.ModuleType == "PO")
                        if (objPLProp.isValidSupplier(txtFromCustAcc.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtFromCustAcc.Text = "";
                            btnFromCustomer_Click(sender, e);
                        }
                        else { }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // An empty string from isValidDeliveryAcc is treated as an unknown
                        // customer.
                        if (objPLProp.isValidDeliveryAcc(txtFromCustAcc.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtFromCustAcc.Text = "";
                            btnFromCustomer_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception Exx)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// F7 opens the account search.
        /// </summary>
        private void txtFromCustAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
                btnFromCustomer_Click(sender, e);
        }

        /// <summary>
        /// Opens the search in supplier mode when the module is "PO" and in customer mode
        /// otherwise, and fills txtFromCustAcc with the picked code.
        /// </summary>
        private void btnFromCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType != "PO")
                    SearchProduct.isCustomerCode = true;
                else SearchProduct.IsSupplierCode = true;
                // The stock-report flag is set in both modes, on top of the customer or supplier
                // flag.
                SearchProduct.IsStockReport = true;
                SearchProduct g = new SearchProduct();
                g.ShowDialog(); ;
                // The empty-string test comes first, but because null is not equal to "", the null
                // test still stops a null result from being copied.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtFromCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // Both the customer and supplier flags are cleared whichever one was set, so
                // neither mode carries over to the next search.
                SearchProduct.isCustomerCode = false;
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsStockReport = false;
            }
            catch (Exception Exbtn10Clik)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

    }
}
