/*
 * Runs the document listing form: it shows one tab per document stage and renames the tabs, option
 * captions and skin to match GlobalVeriables.ModuleType ("PO", "SO" or "IN"). On load it reads
 * paging settings from tblNlOptions and a saved window size, then sizes and centres itself inside
 * its parent. getFormNameAndType turns the selected tab index into GlobalVeriables.FormName and
 * curDocType, and the list loaders read those values back. The Enter button calls
 * getDocLaoutDetails and then uses DocPrifix to choose between a document entry dialog and the
 * layout designer. Each of these dialogs is modal, and the list is reloaded once it closes.
 * curLayoutCode, the permission flags and filterCondition are copied into whichever dialog is
 * opened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualBasic;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraTreeList;
using System.Management;
using DevExpress.XtraTab;


namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        public DataSet dsDocList = new DataSet();
        /// <summary>
        /// Layout code handed to the entry and design dialogs and spliced into the strLayoutCode
        /// filter of the document-name queries. In the "Design" branch a value of 0 is checked
        /// against GlobalVeriables.isMasterAdd, and any other value is checked against
        /// isMasterView.
        /// </summary>
        public int curLayoutCode = 0;
        /// <summary>
        /// Handed unchanged to the entry dialogs as their dtDocumentList.
        /// </summary>
        public DataTable dtDocumentList1 = new DataTable();
        private DataTable dtUserDocAccessDetails = new DataTable();
        /// <summary>
        /// Permission flags copied into the entry dialogs. In barBtnEnter_ItemClick any single
        /// matching flag, global right or user ID is enough to pass a check. IsTempLoadFirst and
        /// isLastRowFocused are not read by the methods here.
        /// </summary>
        private bool isAllowPost = false, isAllowEdit = false, isAllowView = false, isAllowPrint = false, isAllowAll = false, isLastRowFocused = false, IsTempLoadFirst = false;

        private Utils objutils = new Utils();
        /// <summary>
        /// Static, so every DocumentList instance shares this one value.
        /// </summary>
        public static bool isPostPeriodicDoc = false;
        /// <summary>
        /// Set only when both tblNlOptions columns hold values. While it is false, the paging
        /// buttons and the page label are hidden and disabled.
        /// </summary>
        public bool fIsPaging = false;
        /// <summary>
        /// PageSize comes from tblNlOptions.PageSize and stays 0 when that column is empty.
        /// </summary>
        public int PageSize, StartIndex, count;
        public DocumentList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Calls getDocLaoutDetails first, so that DocPrifix, curLayoutCode and the flags tested
        /// below hold their values after that call. It then either opens the entry dialog or the
        /// layout designer. Any exception, including ones rethrown by LoadNewDocEntry or
        /// loadDocLayoutDesign, becomes one generic message box, so the caller never sees it.
        /// </summary>
        public void barBtnEnter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                getDocLaoutDetails();

                // Every DocPrifix value except "Design" is treated as a request to add a document.
                // The user IDs "CONTROLLER" and "SYSTEM" pass this check whatever their flags are.
                if (DocPrifix != "Design")
                {
                    if (GlobalVeriables.isMasterAdd || isAllowAll || isAllowPost || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
                    {
                        LoadNewDocEntry();
                    }
                    else
                    {
                        XtraMessageBox.Show("Access denied to post documents.", GlobalVeriables.CompanyName);
                    }
                }
                else
                {
                    // Example: with curLayoutCode 0 (a new layout) a user with only isMasterView
                    // is refused, but with curLayoutCode 7 that same user is let in. isAllowAll,
                    // "CONTROLLER" and "SYSTEM" pass in both cases.
                    if (isAllowAll || ((curLayoutCode != 0 && GlobalVeriables.isMasterView) || (curLayoutCode == 0 && GlobalVeriables.isMasterAdd) || (GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")))
                    {
                        loadDocLayoutDesign();
                    }
                    else
                    {
                        XtraMessageBox.Show("Access denied to add layouts.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception) { XtraMessageBox.Show("An error occurred while loading document entry form.", GlobalVeriables.CompanyName); }
            finally
            {
                // Runs even after the catch has shown its message, so the wait cursor set above
                // never stays on screen.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Selects tab 4 before hiding pages 0–3 and 7, so the selected page is one that stays
        /// visible. In "IN" mode only tabs 4, 5 and 6 remain. TabPages[7] requires at least eight
        /// pages, otherwise the index error is rethrown to the caller.
        /// </summary>
        public void SetTabPageIndex()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "IN")
                {
                    xtraTabDocList.SelectedTabPageIndex = 4;
                    xtraTabDocList.TabPages[0].PageVisible = false;
                    xtraTabDocList.TabPages[1].PageVisible = false;
                    xtraTabDocList.TabPages[2].PageVisible = false;
                    xtraTabDocList.TabPages[3].PageVisible = false;
                    xtraTabDocList.TabPages[7].PageVisible = false;
                }
                else
                {
                    xtraTabDocList.SelectedTabPageIndex = 0;
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Order matters here. The company name is refreshed first so that later message boxes
        /// carry it. The captions depend on ModuleType. Sizing runs after getDocLaoutDetails, and
        /// the heading is built only once the tab index is settled. Errors are reduced to one
        /// message box and the cursor is always restored.
        /// </summary>
        private void DocumentList_Load(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                globalDataSet gds = new globalDataSet();
                // Refreshes the shared company name that every XtraMessageBox in this form uses as
                // its caption.
                GlobalVeriables.CompanyName = gds.getCompName(GlobalVeriables.CompanyId);

                // Same tab setup as SetTabPageIndex, repeated inline here.
                if (GlobalVeriables.ModuleType == "IN")
                {
                    xtraTabDocList.SelectedTabPageIndex = 4;
                    xtraTabDocList.TabPages[0].PageVisible = false;
                    xtraTabDocList.TabPages[1].PageVisible = false;
                    xtraTabDocList.TabPages[2].PageVisible = false;
                    xtraTabDocList.TabPages[3].PageVisible = false;
                    xtraTabDocList.TabPages[7].PageVisible = false;
                }
                else
                {
                    xtraTabDocList.SelectedTabPageIndex = 0;
                }

                // "IN" reuses all the "SO" tab captions and changes only the options caption right
                // after. A module type that is neither "SO", "IN" nor "PO" keeps the designer
                // captions.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    xtraTabPurchaseRequest.Text = "Quotation";
                    xtraTabQuotation.Text = "Proforma";
                    xtraTabPurchaseOrder.Text = "Sales Order";
                    xtraTabGoodsReceipt.Text = "Despatch Note";
                    xtraTabPurchaseInvoice.Text = "Invoice";
                    xtraTabCahsInvoive.Text = "Cash Invoice";
                    xtraTabPurchaseReturn.Text = "Credit Note";
                    barBtnOptions.Caption = "SOP Options";

                    if (GlobalVeriables.ModuleType == "IN")
                    {
                        barBtnOptions.Caption = "Invoicing Options";
                    }

                    barBtnCustomer.Caption = "Customer";
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    xtraTabPurchaseRequest.Text = "Purchase Request";
                    xtraTabQuotation.Text = "Quotation";
                    xtraTabPurchaseOrder.Text = "Purchase Order";
                    xtraTabGoodsReceipt.Text = "Goods Receipt";
                    xtraTabPurchaseInvoice.Text = "Invoice";
                    xtraTabCahsInvoive.Text = "Cash Invoice";
                    xtraTabPurchaseReturn.Text = "Purchase Return";
                    barBtnOptions.Caption = "POP Options";
                    barBtnCustomer.Caption = "Supplier";
                    // Only the "PO" module switches skin. The other modules keep whatever
                    // look-and-feel is already active.
                    LookAndFeel.SetSkinStyle("Office 2007 Green");
                }

                getDocLaoutDetails();
                SetFormSize();

                // Only the first row of tblNlOptions is read. Both columns must give a non-empty
                // string, and DBNull gives "". Example: PageSize 50 with fIsAllowPaging NULL
                // leaves PageSize at 0 and paging off. A non-boolean string in fIsAllowPaging
                // makes Convert.ToBoolean throw, which the catch below turns into the load error
                // message.
                DataTable dtPaging = objutils.getTable("select fIsAllowPaging,PageSize from tblNlOptions");
                if (dtPaging != null)
                {
                    if (dtPaging.Rows.Count > 0)
                    {
                        if (dtPaging.Rows[0]["fIsAllowPaging"].ToString() != "" && dtPaging.Rows[0]["PageSize"].ToString() != "")
                        {
                            this.PageSize = Convert.ToInt32(dtPaging.Rows[0]["PageSize"]);
                            this.fIsPaging = Convert.ToBoolean(dtPaging.Rows[0]["fIsAllowPaging"]);
                        }
                    }

                    // This block runs only when the query returned a table. With a null table the
                    // paging controls keep their designer state.
                    if (fIsPaging)
                    {
                        btnNext.Enabled = btnNext.Visible = true;
                        btnPrev.Enabled = btnPrev.Visible = true;
                        btnFindOnPaging.Enabled = btnFindOnPaging.Visible = true;
                        btnUniversalClear.Enabled = btnUniversalClear.Visible = true;
                        lblPagingCount.Visible = true;
                    }
                    else
                    {
                        btnNext.Enabled = btnNext.Visible = false;
                        btnPrev.Enabled = btnPrev.Visible = false;
                        btnFindOnPaging.Enabled = btnFindOnPaging.Visible = false;
                        btnUniversalClear.Enabled = btnUniversalClear.Visible = false;
                        lblPagingCount.Visible = false;
                    }
                }

                // Example: with the "Invoice" tab selected and strHeading empty, the label reads
                // "Invoice Listing ". strHeading is cleared so that any extra heading text is
                // shown only once.
                lblDocHeading.Text = xtraTabDocList.SelectedTabPage.Text + " Listing " + strHeading;
                strHeading = "";

                // Maximizes after SetFormSize, so the saved width and height take effect only when
                // the form is restored from maximized.
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception) { XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName); }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the saved "DocumentList" layout. Each of FormWidth, FormHeight and IsMaximized
        /// is applied only when it is not DBNull. The form is then clamped to its Parent and
        /// centred in it. Example: a parent of 1000×700 and a saved size of 1200×800 give Width
        /// 1000, Height 690, Top 5 and Left 0. With no Parent the clamping throws, and that error
        /// is rethrown to DocumentList_Load.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                ReportLayoutsQueries rlq = new ReportLayoutsQueries();
                DataSet dsSize = rlq.getLayout("DocumentList", true);

                // Assumes getLayout returns at least one table. An empty first table skips only
                // the saved values, and clamping and centring still run.
                if (dsSize.Tables[0].Rows.Count > 0)
                {
                    if (!Information.IsDBNull(dsSize.Tables[0].Rows[0]["FormWidth"]))
                    {
                        this.Width = Convert.ToInt32(dsSize.Tables[0].Rows[0]["FormWidth"]);
                    }
                    if (!Information.IsDBNull(dsSize.Tables[0].Rows[0]["FormHeight"]))
                    {
                        this.Height = Convert.ToInt32(dsSize.Tables[0].Rows[0]["FormHeight"]);
                    }
                    if (!Information.IsDBNull(dsSize.Tables[0].Rows[0]["IsMaximized"]))
                    {
                        if (Convert.ToBoolean(dsSize.Tables[0].Rows[0]["IsMaximized"]) == true)
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }
                }

                if (this.Width > this.Parent.Width)
                {
                    this.Width = this.Parent.Width;
                }

                if (this.Height > this.Parent.Height)
                {
                    // Height is clamped 10 pixels short of the parent, while width is clamped to
                    // the exact parent width.
                    this.Height = this.Parent.Height - 10;
                }

                // Integer division centres the form. An odd leftover pixel goes to the bottom or
                // right edge.
                this.Top = (this.Parent.Height - this.Height) / 2;
                this.Left = (this.Parent.Width - this.Width) / 2;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shows the layout designer modally for curLayoutCode, then rebuilds the heading. It then
        /// reloads the list with the loader for the current module, using the FormName and
        /// curDocType already in GlobalVeriables. A module type other than "PO", "SO" or "IN" skips
        /// the reload.
        /// </summary>
        private void loadDocLayoutDesign()
        {
            try
            {
                DocumentDesign DD = new DocumentDesign();
                DD.curLayoutCode = curLayoutCode;
                DD.ShowDialog();

                lblDocHeading.Text = xtraTabDocList.SelectedTabPage.Text + " Listing " + strHeading;
                strHeading = "";

                if (GlobalVeriables.ModuleType == "PO")
                {
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
            }
            catch (Exception ex) { throw ex; }
        }

        public string gridQuery = string.Empty;
        /// <summary>
        /// Extra text appended once to the list heading, then reset to empty each time the heading
        /// is rebuilt.
        /// </summary>
        private string strHeading = string.Empty;

        /// <summary>
        /// Opens the module's entry dialog modally and reloads the list after it closes, so a
        /// document saved there shows up. The "PO" path checks permissions again, this time also
        /// accepting GlobalVeriables.isTransAdd. The "SO"/"IN" path relies on the check already
        /// made by its caller. Exceptions go back to barBtnEnter_ItemClick, and the cursor is reset
        /// in finally.
        /// </summary>
        private void LoadNewDocEntry()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PO")
                {
                    if (isAllowPost || isAllowAll || GlobalVeriables.isTransAdd || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        // Processes pending messages so the wait cursor is drawn before the dialog
                        // is constructed.
                        System.Windows.Forms.Application.DoEvents();
                        EnterPOP objEnterPOP = new EnterPOP();
                        // Finds the document name linked to the current layout through the POP
                        // hierarchy. Only the first row is used, and when no row matches, the
                        // dialog keeps its default title.
                        string strRec = "select tblPOPDocMaster.strDocName from tblPOPDocHierarchy inner join tblPOPDocMaster " +
                            "on tblPOPDocHierarchy.strDocType=tblPOPDocMaster.strDocType " +
                            " where strLayoutCode=" + curLayoutCode.ToString();
                        DataSet dsRec = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strRec);
                        if (dsRec.Tables[0].Rows.Count > 0)
                        {
                            objEnterPOP.Text = dsRec.Tables[0].Rows[0]["strDocName"].ToString().Trim() + " - Adding...";
                        }
                        objEnterPOP.isAllowAll = isAllowAll;
                        objEnterPOP.isAllowEdit = isAllowEdit;
                        objEnterPOP.isAllowPost = isAllowPost;
                        objEnterPOP.curLayoutCode = curLayoutCode;
                        objEnterPOP.dtDocumentList = dtDocumentList1;
                        // The list's current filter is passed on, so the dialog can see which
                        // query produced the parent grid.
                        objEnterPOP.ParentGridQuery = filterCondition;
                        objEnterPOP.ShowDialog();
                        LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        XtraMessageBox.Show("Access denied to post document.", GlobalVeriables.CompanyName);
                        // Leaves without opening a dialog or reloading the list.
                        return;
                    }
                }

                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();
                    DomesticInvoiceAdding accInvoice = new DomesticInvoiceAdding();
                    accInvoice.isAllowAll = isAllowAll;
                    accInvoice.isAllowEdit = isAllowEdit;
                    accInvoice.isAllowPost = isAllowPost;

                    string selQry = string.Empty;
                    DataSet dsRec = null;
                    // Same name lookup as the "PO" path, but against tblDocMaster and
                    // tblDocHierarchy and run through Utils instead of SqlHelper.
                    selQry = "select tblDocMaster.* from tblDocMaster " +
                        " inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType" +
                        " where strLayoutCode=" + curLayoutCode.ToString();

                    dsRec = objutils.getDataSet(selQry);
                    if (dsRec.Tables[0].Rows.Count > 0)
                    {
                        accInvoice.Text = dsRec.Tables[0].Rows[0]["strDocName"].ToString().Trim() + " - Adding...";
                    }

                    // Unlike the "PO" path, the cursor is reset before the dialog opens, so the
                    // user does not work under a wait cursor.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    accInvoice.dtDocumentList = dtDocumentList1;
                    accInvoice.ParentGridQuery = filterCondition;

                    accInvoice.curLayoutCode = curLayoutCode;
                    accInvoice.ShowDialog();
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Passes the failure to barBtnEnter_ItemClick, whose catch shows the generic
                // entry-form message.
                throw ex;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        public int frequency;
        /// <summary>
        /// Starts empty and is handed to each entry dialog as ParentGridQuery.
        /// </summary>
        public string filterCondition = "";
        public string strDocNo = "";

        /// <summary>
        /// Maps the selected tab index (0–7) to GlobalVeriables.FormName and curDocType. It also
        /// resets the paging label to "Page Index = 0" and clears AB, DB1 and CB in every branch.
        /// The codes for tabs 0 and 1 swap between modules: in "PO" tab 0 is "PRO" and tab 1 is
        /// "QUO", while in "SO"/"IN" tab 0 is "QUO" and tab 1 is "PRO". Tabs 2–7 give the same
        /// codes in both. An index outside 0–7, or any other module type, leaves the globals and
        /// the label unchanged.
        /// </summary>
        public void getFormNameAndType()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PO")
                {
                    if (xtraTabDocList.SelectedTabPageIndex == 0)
                    {
                        GlobalVeriables.FormName = "Purchase Request";
                        GlobalVeriables.curDocType = "PRO";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 1)
                    {
                        GlobalVeriables.FormName = "Quotation";
                        GlobalVeriables.curDocType = "QUO";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 2)
                    {
                        GlobalVeriables.FormName = "Purchase Order";
                        GlobalVeriables.curDocType = "ORD";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 3)
                    {
                        GlobalVeriables.FormName = "Goods Receipt";
                        GlobalVeriables.curDocType = "DES";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 4)
                    {
                        GlobalVeriables.FormName = " Invoice";
                        GlobalVeriables.curDocType = "INV";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 5)
                    {
                        GlobalVeriables.FormName = "Cash Purchase";
                        GlobalVeriables.curDocType = "CSN";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 6)
                    {
                        GlobalVeriables.FormName = "Purchase Return";
                        GlobalVeriables.curDocType = "CRN";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 7)
                    {
                        GlobalVeriables.FormName = "Periodic Documents";
                        GlobalVeriables.curDocType = "PER";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    // "IN" shares this mapping with "SO", although in "IN" mode only tabs 4–6 are
                    // visible, so only INV, CSN and CRN can be selected through the visible tabs.
                    if (xtraTabDocList.SelectedTabPageIndex == 0)
                    {
                        GlobalVeriables.FormName = "Quotation";
                        GlobalVeriables.curDocType = "QUO";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 1)
                    {
                        GlobalVeriables.FormName = "Proforma";
                        GlobalVeriables.curDocType = "PRO";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 2)
                    {
                        GlobalVeriables.FormName = "Sales Order";
                        GlobalVeriables.curDocType = "ORD";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 3)
                    {
                        GlobalVeriables.FormName = "Despatch Note";
                        GlobalVeriables.curDocType = "DES";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 4)
                    {
                        GlobalVeriables.FormName = "Invoice";
                        GlobalVeriables.curDocType = "INV";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 5)
                    {
                        GlobalVeriables.FormName = "Cash Invoice";
                        GlobalVeriables.curDocType = "CSN";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 6)
                    {
                        GlobalVeriables.FormName = "Credit Note";
                        GlobalVeriables.curDocType = "CRN";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                    else if (xtraTabDocList.SelectedTabPageIndex == 7)
                    {
                        GlobalVeriables.FormName = "Periodic Documents";
                        GlobalVeriables.curDocType = "PER";
                        lblPagingCount.Text = "Page Index = 0";
                        AB = ""; DB1 = ""; CB = "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Compared with "Design" in barBtnEnter_ItemClick to choose the layout designer over
        /// document entry. It is also passed to both list loaders.
        /// </summary>
        public string DocPrifix = string.Empty;
        DevExpress.XtraGrid.Views.Grid.GridView grdvw = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.TextEdit txtFind = new DevExpress.XtraEditors.TextEdit();
        private bool enter = false;
        /// <summary>
        /// en-GB culture, which formats dates day before month.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        private bool needSelect = false;
        private string RecentDate = "";

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab indexes 0–7 of this control are the ones getFormNameAndType and SetTabPageIndex rely
        /// on, so reordering its pages changes which document type each tab lists.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabDocList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPurchaseOrder;
        private DevExpress.XtraTab.XtraTabPage xtraTabGoodsReceipt;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEnter;
        private DevExpress.XtraGrid.GridControl grdPurchaseOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPurchaseOrderList;
        private DevExpress.XtraGrid.GridControl grdGoodReceiptList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwGoodReceiptList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPurchaseRequest;
        private DevExpress.XtraTab.XtraTabPage xtraTabQuotation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPurchaseInvoice;
        private DevExpress.XtraTab.XtraTabPage xtraTabCahsInvoive;
        private DevExpress.XtraTab.XtraTabPage xtraTabPurchaseReturn;
        private DevExpress.XtraGrid.GridControl grdPURequestList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPURequestList;
        private DevExpress.XtraGrid.GridControl grdQuotationList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwQuotationList;
        private DevExpress.XtraGrid.GridControl grdPOInvoiceList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPOInvoiceList;
        private DevExpress.XtraGrid.GridControl grdPOCashInvList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPOCashInvList;
        private DevExpress.XtraGrid.GridControl grdPOReturnList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPOReturnList;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl lblView;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cboForPeriod;
        private DevExpress.XtraEditors.LabelControl lblViewFor;
        private DevExpress.XtraEditors.ComboBoxEdit cboViewDocList;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSelectColumn;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarLargeButtonItem brbtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barbuttDesign;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnProduct;
        private DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery galleryControlGallery1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.LabelControl lblDocHeading;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnProduct1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem btnDesignDocument;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnCustomerList;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraBars.BarLargeButtonItem btnOptions;
        /// <summary>
        /// Caption set to "Customer" for "SO"/"IN" and to "Supplier" for "PO" during load.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barBtnCustomer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPeriodic;
        private DevExpress.XtraGrid.GridControl grdPeriodicDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPeriodicDocs;
        /// <summary>
        /// Caption changes per module: "SOP Options", "Invoicing Options" or "POP Options".
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnOptions;
        private DevExpress.XtraBars.PopupMenu popupMenuSetup;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPeriodicFind;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPurReqFind;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtQuoFind;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtGoodRecFind;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtInvFind;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCashFind;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtPurRetFind;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnDeleteDocument;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtoItem9;
        private DevExpress.XtraBars.BarButtonItem barBtnDiscountMatrix;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnDiscMatrix;
        /// <summary>
        /// This control and the paging controls that follow are shown and enabled together only
        /// when tblNlOptions turns paging on.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.LabelControl lblPagingCount;
        private DevExpress.XtraEditors.SimpleButton btnUniversalClear;
        private DevExpress.XtraEditors.SimpleButton btnFindOnPaging;
    }
}
