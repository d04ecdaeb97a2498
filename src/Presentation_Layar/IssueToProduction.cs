/*
 * Runs one WinForms stock-movement screen in several modes, chosen by the global FormName read
 * during load: issue to production, additional issues, return to stores, quick production and
 * receive finished goods. Load reads stock settings and the currency decimal count, sets the title
 * and which header controls show, builds the grid's column table, resets the batch-reference
 * table, and binds a hidden text box to the work-order document list through a CurrencyManager
 * that drives the first/prev/next/last buttons. It then fills the grid with blank rows. Column
 * names created by bindDorrevikTransfrGrid are looked up by name in addNewRow, so the grid must be
 * bound before any column setup runs. Product and warehouse lookups run SQL through SqlHelper on
 * the shared connection.
 */
using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;



namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region Global Variable Declaration
          
        public IssueToProduction()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filled in Load. Its first table's first row supplies intTranRowCount for grid sizing and
        /// fisShowObsoleteItems for InitProduct, so both depend on Load having run first.
        /// </summary>
        private System.Data.DataSet dsStockSettings;
        public bool isFirstLoad;
        BussinessLogic.MasterAccounts objMasterAcc=new ZalmeNia.BussinessLogic.MasterAccounts();
        /// <summary>
        /// Product and Warehouse are editors set up in Load: upper-case input, quote characters
        /// rejected, and a length cap of 12 for product codes and 6 for warehouse codes.
        /// </summary>
        private RepositoryItemTextEdit Product = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit Warehouse = new RepositoryItemTextEdit();
        /// <summary>
        /// loadEntries gives this table its five columns. Each row ties a batch reference to a line
        /// number, document and product code.
        /// </summary>
        public DataTable dsBatchTrackRef = new DataTable();
        /// <summary>
        /// Fixed culture for the Value column's numeric mask, so its separators do not depend on
        /// the machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Set in Load from the currency settings and capped at 4. A setting of 6 gives the mask
        /// N4, and a setting of 2 gives N2.
        /// </summary>
        int CurrencyDecimalPlaces = 0;
        /// <summary>
        /// Stays null until updateCurMngr binds a non-empty document list. After that its Position
        /// is the index of the current document in dtDocumentList.
        /// </summary>
        private CurrencyManager objCurMng;
        /// <summary>
        /// Target number of grid rows. It starts at 10, Load replaces it with intTranRowCount, and
        /// loadGridRows caps it at 50.
        /// </summary>
        int length = 10;
        /// <summary>
        /// A copy of the first table returned by getWorkOrderList. Load's checks and the navigation
        /// button states read its row count.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        decimal MoveNo = 0;
        string lastProductName = "";
        string moveTranNos = "";
        int GridCountToStart = 0;
        string prevFormName = "";
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private bool IsEditMode;
        /// <summary>
        /// addNewRow reads this to choose between the two ReceiveFinishedGoods column layouts.
        /// </summary>
        public bool isAddNew;
        private int OldRefRowCount;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private bool isLoadComplete;
        private bool isPressed;
        private bool enter;
        private bool needSelect;
        private string colname = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem barBtnReports;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem brBtnFind;
        private DevExpress.XtraEditors.TextEdit txtWorkOrderRef1;
        private DevExpress.XtraEditors.LabelControl lblSlash;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtWorkOrderRef;
        private DevExpress.XtraEditors.LabelControl lblWorkRefDesc;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtQtyToProduce;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSalesOrderRef;
        private DevExpress.XtraEditors.LabelControl lblIssuedWarehouse;
        private DevExpress.XtraEditors.TextEdit txtIssuematlTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit datEditDate;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdIssueToProduction;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwIssueToProduction;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraEditors.TextEdit txtMoveTranNo;
        private DevExpress.XtraEditors.SimpleButton btnProductSearch;
        private DevExpress.XtraEditors.TextEdit datEditPeriod;
        private DevExpress.XtraEditors.SimpleButton btnIssueToWh;
        private DevExpress.XtraEditors.SimpleButton btnFindWorkOrder;
        private DevExpress.XtraEditors.DateEdit datExpDate;
        private DevExpress.XtraEditors.LabelControl lblExpDate;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl lblBatchRef;
        private DevExpress.XtraEditors.TextEdit txtBatchRef;
        private DevExpress.XtraEditors.SimpleButton btnWarehouse;
        private DevExpress.XtraEditors.TextEdit txtWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblEntryDetl;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRow;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblProdDesc;
        private DevExpress.XtraBars.BarButtonItem barBtnAdditionalIssues;
        private DevExpress.XtraBars.BarButtonItem barBtnReturnToStore;
        private DevExpress.XtraEditors.LabelControl lblBatchReff;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        #endregion

        #region Event Handling Method

        private void IssueToProduction_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                datEditDate.Text = DateTime.Now.ToShortDateString();
                BussinessLogic.StockProperties objDorrevikMgt = new ZalmeNia.BussinessLogic.StockProperties();
                BussinessLogic.SOPProperties objSOP = new ZalmeNia.BussinessLogic.SOPProperties();
                dsStockSettings = objSOP.getStockSettings();
                CurrencyDecimalPlaces = objDorrevikMgt.getCurrencyDecPlaces();
                // Precision above four places is cut to four, so the mask shows at most four
                // decimals.
                CurrencyDecimalPlaces = CurrencyDecimalPlaces > 4 ? 4 : CurrencyDecimalPlaces;
                // UseMaskAsDisplayFormat makes values show with the same N-precision when they are
                // not being edited. addNewRow attaches this editor to the Value column, so it must
                // be built before loadGridRows runs.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "N" + CurrencyDecimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                // Each branch sets the title and control visibility for one mode. Issue to
                // production and quick production fix the second work-order part to 000 and
                // disable it. Additional issues and return to stores leave that part editable and
                // show the work-order finder. Only quick production and receive finished goods
                // show the warehouse, expiry date and batch fields. A FormName that matches no
                // branch leaves the designer defaults in place.
                if (DataAccess.GlobalVeriables.FormName == "IssueToProduction")
                {
                    txtWorkOrderRef1.Text = "000";
                    this.Text = "Issue To Production";
                    txtWorkOrderRef1.Enabled = false;
                    btnFindWorkOrder.Visible = false;
                    lblWarehouse.Visible = false;
                    lblExpDate.Visible = false;
                    lblBatchRef.Visible = false;
                    txtBatchRef.Visible = false;
                    datExpDate.Visible = false;
                    txtWarehouse.Visible = false;
                    btnWarehouse.Visible = false;

                    barBtnAdditionalIssues.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barBtnReturnToStore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                else if (DataAccess.GlobalVeriables.FormName == "AdditionalIssues")
                {
                    this.Text = "Additional Issues";
                    txtWorkOrderRef1.Enabled = true;

                    barBtnAdditionalIssues.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barBtnReturnToStore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnFindWorkOrder.Visible = true;
                    lblWarehouse.Visible = false;
                    lblExpDate.Visible = false;
                    lblBatchRef.Visible = false;
                    txtBatchRef.Visible = false;
                    datExpDate.Visible = false;
                    txtWarehouse.Visible = false;
                    btnWarehouse.Visible = false;
                }
                else if (DataAccess.GlobalVeriables.FormName == "ReturnToStore")
                {
                    this.Text = "Return To Stores ";
                    txtWorkOrderRef1.Enabled = true;

                    barBtnAdditionalIssues.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barBtnReturnToStore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnFindWorkOrder.Visible = true;
                    lblWarehouse.Visible = false;
                    lblExpDate.Visible = false;
                    lblBatchRef.Visible = false;
                    txtBatchRef.Visible = false;
                    datExpDate.Visible = false;
                    txtWarehouse.Visible = false;
                    btnWarehouse.Visible = false;
                }
                else if (DataAccess.GlobalVeriables.FormName == "QuickFinish")
                {
                    this.Text = "Quick Production";
                    txtWorkOrderRef1.Enabled = false;
                    txtWorkOrderRef1.Text = "000";
                    barBtnAdditionalIssues.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barBtnReturnToStore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnFindWorkOrder.Visible = false;
                    lblWarehouse.Visible = true;
                    lblExpDate.Visible = true;
                    lblBatchRef.Visible = true;
                    txtBatchRef.Visible = true;
                    datExpDate.Visible = true;
                    txtWarehouse.Visible = true;
                    btnWarehouse.Visible = true;


                }
                else if (DataAccess.GlobalVeriables.FormName == "ReceiveFinishedGoods")
                {
                    this.Text = "Receive Finished Goods";
                    txtWorkOrderRef1.Enabled = false;
                    txtWorkOrderRef1.Text = "000";
                    barBtnAdditionalIssues.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barBtnReturnToStore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnFindWorkOrder.Visible = true;
                    lblWarehouse.Visible = true;
                    lblExpDate.Visible = true;
                    lblBatchRef.Visible = true;
                    txtBatchRef.Visible = true;
                    datExpDate.Visible = true;
                    txtWarehouse.Visible = true;
                    btnWarehouse.Visible = true;         
                    // Receive finished goods moves header controls to fixed coordinates and shows
                    // the description. It hides the issued-to warehouse, the slash and the second
                    // work-order part, and it clears that part's text, so it ends up empty instead
                    // of the 000 set a few lines earlier.
                    lblIssuedWarehouse.Location = new System.Drawing.Point(288, 102);
                    lblIssuedWarehouse.Visible = false;
                    txtIssuematlTo.Location = new System.Drawing.Point(386, 99);
                    txtIssuematlTo.Visible = false;
                    lblWorkRefDesc.Location = new System.Drawing.Point(12, 102);
                    lblWorkRefDesc.Visible = true;
                    txtDescription.Location = new System.Drawing.Point(108, 99);
                    txtDescription.Visible = true;
                    btnIssueToWh.Location = new System.Drawing.Point(504, 99);
                    btnIssueToWh.Visible = false;
                    lblSlash.Visible = false;
                    txtWorkOrderRef1.Visible = false;
                    txtWorkOrderRef1.Text = "";
                }

               
                // The regex [^'\"]+ accepts one or more characters, none of which may be a single
                // or double quote.
                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 12;

                Warehouse.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
               Warehouse.Mask.EditMask = "[^'\"]+";
               Warehouse.CharacterCasing = CharacterCasing.Upper;
               Warehouse.MaxLength = 6;

                
                // The grid's columns must exist before loadGridRows calls addNewRow. length is
                // read from settings only just before loadGridRows uses it to size the grid.
                bindDorrevikTransfrGrid();
                loadEntries();
                updateCurMngr();
                btnAdd_Click(sender, e);
                // Rows[0] throws when the settings table is empty. The catch below then shows the
                // generic load message, and isLoadComplete stays false.
                length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();
                if (dtDocumentList.Rows.Count <= 0)
                {
                    btnAdd_Click(sender, e);
                }

                // With zero or one document there is nowhere to move, so navButtons is called with
                // false.
                if ( dtDocumentList != null && dtDocumentList.Rows.Count<=1)
                {
                    navButtons(false);
                }   
                

                // This line is reached only if no step above threw.
                isLoadComplete = true;

               
            }
            catch (Exception)
            {
                // Failures from every helper end up here, because they all rethrow. The exception
                // detail is not shown, and the company name is used as the box caption.
                XtraMessageBox.Show("An error occurred while loading form."  , DataAccess.GlobalVeriables.CompanyName);            
            }
            finally
            {
                // The finally block restores the cursor whether loading succeeded or failed.
                this.Cursor = Cursors.Default;
            }
        }

        private void updateCurMngr()
        {
            try
            {
                BussinessLogic.StockProperties objStockProp = new ZalmeNia.BussinessLogic.StockProperties();
                DataSet dsWorkOrders = null;
                // The first argument is the mode name itself. Only AdditionalIssues passes true as
                // the third argument; every other mode passes false.
                if (DataAccess.GlobalVeriables.FormName == "AdditionalIssues")
                {
                    dsWorkOrders = objStockProp.getWorkOrderList(DataAccess.GlobalVeriables.FormName, false, true);
                }
                else
                {
                    dsWorkOrders = objStockProp.getWorkOrderList(DataAccess.GlobalVeriables.FormName, false, false);
                }
                // txtMoveTranNo is made visible only while its binding is rebuilt and is hidden
                // again below, so it exists on screen only as a binding target.
                txtMoveTranNo.Visible = true;
                txtMoveTranNo.Text = "";
                // objCurMng is assigned only in this method, so a non-null value means an earlier
                // call already made a binding.
                if (objCurMng != null)
                {
                    // On later calls, the document list is rebuilt from the freshly queried
                    // dsWorkOrders and txtMoveTranNo is bound to it again.
                    // The position then moves to the last row.
                    dtDocumentList = dsWorkOrders.Tables[0].Copy();
                    txtMoveTranNo.DataBindings.Clear();
                    txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "Code");
                    // Because dtDocumentList is a new table instance, BindingContext returns a
                    // manager for this copy, not for the earlier one.
                    objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                    objCurMng.Refresh();
                    objCurMng.ResumeBinding();
                    // Count - 1 selects the newest document. With five documents, the position
                    // becomes 4.
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                }
                else
                {
                    // On the first call a binding is made only when rows exist. With an empty list
                    // objCurMng stays null, and the next call comes through this branch again.
                    dtDocumentList = dsWorkOrders.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtMoveTranNo.DataBindings.Clear();
                        txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "Code");
                        objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    }

                }



                txtMoveTranNo.Visible = false;
                // One document disables all four buttons. At the last position, Next and Last are
                // disabled and First and Prev are enabled. Any other case, including an empty list
                // before a manager exists, enables all four.
                if (dtDocumentList.Rows.Count == 1)
                {
                    this.btnFirst.Enabled = false;
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnLast.Enabled = false;
                }
                else if (objCurMng != null && objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    this.btnLast.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }
                else
                {
                    this.btnLast.Enabled = true;
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = true;
                    this.btnFirst.Enabled = true;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        private void bindDorrevikTransfrGrid()
        {
            try
            {
                // This is only a schema with no rows. Quantity and Actual Quantity hold text,
                // while Unit Price and Value are decimals.
                System.Data.DataTable dt = new System.Data.DataTable();

                dt.Columns.Add("Product", typeof(string));
                dt.Columns.Add("Description", typeof(string));

                dt.Columns.Add("From WH", typeof(string));

                dt.Columns.Add("To WH", typeof(string));
                dt.Columns.Add("Quantity", typeof(string));
                dt.Columns.Add("Unit Price", typeof(decimal));
                dt.Columns.Add("Value", typeof(decimal)); 
                // TranMoveNo, dorrevikType and tranRowId are hidden by addNewRow and exist only to
                // carry row data.
                dt.Columns.Add("TranMoveNo", typeof(int)); 
                dt.Columns.Add("Actual Quantity", typeof(string));
                dt.Columns.Add("dorrevikType", typeof(string));
                dt.Columns.Add("tranRowId", typeof(int));
                grdIssueToProduction.BeginUpdate();
                // Binding to DefaultView and calling PopulateColumns creates one grid column per
                // table column, named after it. These are the names addNewRow looks up.
                // BeginUpdate and EndUpdate group the change into a single redraw.
                grdIssueToProduction.DataSource = dt.DefaultView;
                grdIssueToProduction.MainView.PopulateColumns();
                grdIssueToProduction.EndUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void loadGridRows()
        {
            try
            {

                // After the cap of 50, the rows to add are the target minus the current row count.
                // If that is zero or less, 50 rows are added anyway. With length 10, an empty grid
                // gets 10 rows, and a grid that already has 12 rows gets 50.
                if (length > 50)
                {
                    length = 50;
                }
                int rowsToLoad = length - grdvwIssueToProduction.RowCount;
                rowsToLoad = rowsToLoad <= 0 ? 50 : rowsToLoad;
                for (int i = 0; i < rowsToLoad; i++)
                {
                    grdvwIssueToProduction.AddNewRow();
                }
                // Column settings are applied after the rows are added. Focus then moves to row 0
                // and the first visible column.
                addNewRow();
                grdvwIssueToProduction.FocusedRowHandle = 0;
                grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends a fixed block of ten blank rows whatever length is, then applies the column
        /// settings again.
        /// </summary>
        private void AddGridRows()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    grdvwIssueToProduction.AddNewRow();
                }
                addNewRow();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void loadEntries()
        {
            try
            {
                // Clearing and redefining the columns gives the same five-column schema on every
                // call. AcceptChanges then marks the table as unchanged.
                dsBatchTrackRef.Columns.Clear();
                dsBatchTrackRef.Columns.Add("LineNo", typeof(int));
                dsBatchTrackRef.Columns.Add("DocNo", typeof(string));
                dsBatchTrackRef.Columns.Add("ProdCode", typeof(string));
                dsBatchTrackRef.Columns.Add("BatchRef", typeof(string));
                dsBatchTrackRef.Columns.Add("Narration", typeof(string));
                dsBatchTrackRef.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Despite its name, this adds no rows. It sets widths, visibility, captions and editors on
        /// columns created by bindDorrevikTransfrGrid. Every column name used here must match one added
        /// there.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                grdvwIssueToProduction.Columns["Product"].Width = 110;
                grdvwIssueToProduction.Columns["Description"].Width = 150;

                grdvwIssueToProduction.Columns["From WH"].Width = 80;

                grdvwIssueToProduction.Columns["To WH"].Width = 80;
                grdvwIssueToProduction.Columns["Quantity"].Width = 80;
                grdvwIssueToProduction.Columns["Unit Price"].Width = 80;
                grdvwIssueToProduction.Columns["Value"].Width = 100;
               

                grdvwIssueToProduction.Columns["Actual Quantity"].Width = 80;
                // Actual Quantity is shown only in return to stores and receive finished goods.
                // Because it also loses focus below, it is display-only wherever it appears.
                if (DataAccess.GlobalVeriables.FormName == "ReturnToStore" || DataAccess.GlobalVeriables.FormName == "ReceiveFinishedGoods")
                {
                    grdvwIssueToProduction.Columns["Actual Quantity"].Visible = true;
                }
                else
                {
                    grdvwIssueToProduction.Columns["Actual Quantity"].Visible = false;
                }
                grdvwIssueToProduction.Columns["TranMoveNo"].Visible = false;
                grdvwIssueToProduction.Columns["dorrevikType"].Visible = false;
                grdvwIssueToProduction.Columns["tranRowId"].Visible = false;
                grdvwIssueToProduction.Columns["Value"].OptionsColumn.AllowFocus = false;
                grdvwIssueToProduction.Columns["Actual Quantity"].OptionsColumn.AllowFocus = false;


                // In receive finished goods, a new entry shows the work-order pending quantity
                // under Quantity and hides Unit Price. An existing entry hides Quantity, shows
                // Unit Price and moves Actual Quantity to visible index 3. Both layouts rename
                // From WH to Warehouse and hide To WH and Value. Other modes keep the captions
                // PopulateColumns gave them.
                if (DataAccess.GlobalVeriables.FormName == "ReceiveFinishedGoods" && isAddNew)
                {
                    grdvwIssueToProduction.Columns["Actual Quantity"].Caption = "Consumed Qty.";
                    grdvwIssueToProduction.Columns["Quantity"].Caption = "WO Pend. Qty.";
                    grdvwIssueToProduction.Columns["Quantity"].Visible = true;
                    grdvwIssueToProduction.Columns["From WH"].Caption = "Warehouse";
                    grdvwIssueToProduction.Columns["To WH"].Visible = false;
                    grdvwIssueToProduction.Columns["Unit Price"].Visible = false;
                    grdvwIssueToProduction.Columns["Value"].Visible = false;
                }

                else if (DataAccess.GlobalVeriables.FormName == "ReceiveFinishedGoods" && !isAddNew)
                {
                    grdvwIssueToProduction.Columns["Actual Quantity"].Caption = "Consumed Qty.";
                    grdvwIssueToProduction.Columns["Quantity"].Visible = false;
                    grdvwIssueToProduction.Columns["From WH"].Caption = "Warehouse";
                    grdvwIssueToProduction.Columns["To WH"].Visible = false;
                    grdvwIssueToProduction.Columns["Unit Price"].Visible = true;
                    grdvwIssueToProduction.Columns["Value"].Visible = false;
                    grdvwIssueToProduction.Columns["Actual Quantity"].VisibleIndex = 3;

                }

                // Value uses the numeric editor built in Load, which has currency precision.
                grdvwIssueToProduction.Columns["Value"].ColumnEdit = repositoryItemTextEdit2;
                

                // Quantity and Actual Quantity are right-aligned in both header and cell. For
                // Value and Unit Price, only the header alignment is set here.
                grdvwIssueToProduction.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwIssueToProduction.Columns["Value"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwIssueToProduction.Columns["Unit Price"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwIssueToProduction.Columns["Quantity"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwIssueToProduction.Columns["Actual Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwIssueToProduction.Columns["Actual Quantity"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Product and Warehouse Load

        private System.Data.DataTable InitProduct()
        {
            try
            {
                BussinessLogic.SOPProperties objSOPProp = new ZalmeNia.BussinessLogic.SOPProperties();
                // Items of stock type F are excluded. The description joins three fields with " ;
                // ", and the two optional ones fall back to empty, so a null supplier code gives
                // "BOLT ; M6 ; ". A null strDorrevikDesc makes the whole description null under default
                // SQL concatenation.
                string loadProducts = "SELECT  tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description FROM  tblStockMst where strDorrevikType <> 'F'";
                // Obsolete items are filtered out only when a settings row exists and
                // fisShowObsoleteItems is false. With no settings row, obsolete items are listed
                // too.
                if (dsStockSettings.Tables[0].Rows.Count > 0 && !Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                {
                    loadProducts += " and fIsObsolete = 0 ";
                } 
                loadProducts += " order by tblStockMst.strDorrevikCode";
                // The list is sorted by code, and only the first result table is returned.
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, loadProducts).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        private System.Data.DataTable InitWarehouse(string stockItem)
        {
            try
            {
                // The item filter sits in the join's ON clause, so every warehouse row comes back.
                // Product and Quantity are null where the item has no summary row. Three
                // warehouses with stock in only one give three rows, two of them with null
                // quantity. The cast rounds quantities to two decimals.
                string loadWarehouse = "select tblWhMst.strWhCode as Code,strDorrevikCode as Product,cast(curPhysicalQty as decimal(18,2))  as Quantity from tblWhMst left join tblDorrevikSummary on tblWhMst.strWhCode=tblDorrevikSummary.strWhCode and (strDorrevikCode=@stockItem)";
                // A null item code is sent as an empty string, not as a null parameter.
                System.Data.SqlClient.SqlParameter stockParam = new System.Data.SqlClient.SqlParameter("@stockItem", stockItem ?? "");
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, loadWarehouse, stockParam).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
