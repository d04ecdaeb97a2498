/*
 * Runs a stock sales entry form. On load it reads the currency decimal places and stock settings,
 * fills the price-code list, builds an empty line grid, and picks the move types from
 * GlobalVeriables.curDocType. It then binds txtMoveTranNo to the list of earlier document numbers
 * through a CurrencyManager and tops the grid up to the configured row count. The movement
 * reference and customer boxes are checked against the database when focus leaves them; if the
 * lookup fails, a search dialog opens and hands its choice back through shared GlobalVeriables
 * fields, which are cleared afterwards. The settings must be loaded before loadPrices, InitProduct
 * and the row count read, because each reads row 0 of dsStockSettings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Numeric grid editor built in StockSales_Load with the same en-GB culture and "N" mask
        /// that txtValue gets.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// Product cell editor, set up on load: its regex mask accepts no apostrophe or double
        /// quote, input is forced to upper case, and it takes at most 12 characters.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Product = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Warehouse cell editor, set up like Product but limited to 6 characters.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Warehouse = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        bool IsEditMode;
        BussinessLogic.MasterAccounts objMasterAcc = new BussinessLogic.MasterAccounts();

        public bool isFirstLoad;
        /// <summary>
        /// Taken from the currency settings on load and clamped to at most 4. It drives every "N"
        /// mask and the Value summary format; for example a setting of 6 becomes 4 and gives "N4",
        /// while 2 stays "N2".
        /// </summary>
        int CurrencyDecimalPlaces;
        public StockSales()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Position manager for dtDocumentList that the txtMoveTranNo binding follows, so changing
        /// Position changes the document number shown.
        /// </summary>
        private System.Windows.Forms.CurrencyManager objCurMng;
        bool isCurrencyManager = false;
        bool isPressed = false;

        bool enter = true;
        /// <summary>
        /// Holds batch references per line; loadEntries defines its columns SrNo, ProdCode,
        /// BatchRef and Narration.
        /// </summary>
        public DataTable dsBatchTrackRef = new DataTable();
        bool needSelect = false;
        /// <summary>
        /// Only the first row of Tables[0] is ever read: it supplies the price descriptions, the
        /// obsolete-item filter and intTranRowCount.
        /// </summary>
        DataSet dsStockSettings = new DataSet();
        string moveType = "";
        /// <summary>
        /// length is the number of grid rows to pre-create. It defaults to 10, is replaced by
        /// intTranRowCount on load and is capped at 50 by loadGridRows.
        /// </summary>
        string srcMoveType = ""; int length = 10;        
        /// <summary>
        /// en-GB is used for every mask and summary so that values always show '.' as the decimal
        /// mark and ',' for grouping, whatever the machine's culture.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Copy of the earlier-document list for srcMoveType; its curMoveNo column feeds
        /// txtMoveTranNo.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        string colname = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDomesticInvoice;
        private DevExpress.XtraGrid.GridControl grdDomesticInvoice;
        private DevExpress.Utils.ImageCollection imageCollection1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl lblUOM;
        private DevExpress.XtraEditors.LabelControl lblDorrevikDesc;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtMoveTranNo;
        private DevExpress.XtraEditors.SimpleButton btnFindLocalAnal;
        private DevExpress.XtraEditors.SimpleButton btnFindCustomer;
        private DevExpress.XtraEditors.SimpleButton btnFindMovementRef;
        private DevExpress.XtraEditors.TextEdit dateEditPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPriceCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSalesman2;
        private DevExpress.XtraEditors.TextEdit txtSaleman1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCust5;
        private DevExpress.XtraEditors.TextEdit txtCust4;
        private DevExpress.XtraEditors.TextEdit txtCust3;
        private DevExpress.XtraEditors.TextEdit txtCust2;
        private DevExpress.XtraEditors.TextEdit txtCust1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtMoveDesc;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.TextEdit txtMoveRef;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.LabelControl lblMovRef;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblPurDoc;

        /// <summary>
        /// Load order matters here: the settings are read first, then the grid, the document list,
        /// the new-document state from BtnAdd_Click, the row count and the masks. Any failure is
        /// reported with one generic message.
        /// </summary>
        private void StockSales_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                StockProperties objDorrevikProp = new StockProperties();
                POPProperties objProp = new POPProperties();

                CurrencyDecimalPlaces = objDorrevikProp.getCurrencyDecPlaces();
                // Caps the places at 4; a value of 4 or less passes through unchanged.
                CurrencyDecimalPlaces = CurrencyDecimalPlaces > 4 ? 4 : CurrencyDecimalPlaces;

                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "N" + CurrencyDecimalPlaces;
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // In the verbatim string the doubled quote is a single ", so the regex is one or
                // more characters that are neither ' nor ".
                Product.Mask.EditMask = @"[^'\""]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 12;

                Warehouse.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Warehouse.Mask.EditMask = @"[^'\""]+";
                Warehouse.CharacterCasing = CharacterCasing.Upper;
                Warehouse.MaxLength = 6;

                SOPProperties objSOP = new SOPProperties();
                // Must come before loadPrices, bindGridData and loadGridRows, all of which read
                // this dataset directly or through addNewRow and InitProduct.
                this.dsStockSettings = objSOP.getStockSettings();
                this.dateEditDate.Text = DateTime.Now.ToShortDateString();

                // loadPrices fills the combo items that ClearFields and txtCust1_Leave later
                // select by index, and bindGridData must set the DataSource before any rows can be
                // added.
                loadPrices();
                bindGridData();
                loadEntries();

                // Only "DES" and "CRN" are handled. Any other type leaves moveType and srcMoveType
                // as empty strings and the label unchanged, so the list below is queried with an
                // empty move type.
                if (GlobalVeriables.curDocType == "DES")
                {
                    lblPurDoc.Text = "Delivery Note Ref.";
                    moveType = "SO"; srcMoveType = "SAI";
                }
                else if (GlobalVeriables.curDocType == "CRN")
                {
                    lblPurDoc.Text = "Doc Ref.";
                    moveType = "SO"; srcMoveType = "SAR";
                }

                // The list is bound only when it returns rows; otherwise dtDocumentList stays the
                // empty table created with the field.
                DataSet dsTranRef = objDorrevikProp.getStockDocRefTranList(srcMoveType);
                if (dsTranRef.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = dsTranRef.Tables[0].Copy();
                    txtMoveTranNo.DataBindings.Clear();
                    txtMoveTranNo.DataBindings.Add(new Binding("Text", dtDocumentList, "curMoveNo"));
                    // Indexing BindingContext by the same DataTable returns the manager the Text
                    // binding uses; placing it on the last row shows the last document number in
                    // the list.
                    this.objCurMng = (System.Windows.Forms.CurrencyManager)this.txtMoveTranNo.BindingContext[dtDocumentList];
                    this.objCurMng.Position = dtDocumentList.Rows.Count - 1;
                }

                this.BtnAdd_Click(sender, e);

                // With zero or one earlier document there is nothing to step through, so the
                // navigation buttons are disabled.
                if (dtDocumentList != null)
                {
                    if (dtDocumentList.Rows.Count <= 1)
                    {
                        navButtons(false);
                    }
                }

                // Reads row 0 without a count check, so an empty settings table raises here and
                // the catch below shows the load error.
                length = System.Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();


                // Gives txtValue the same culture and decimal format as the grid's numeric editor,
                // so the total and the line values agree.
                txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtValue.Properties.Mask.Culture = CurrCulture;
                txtValue.Properties.Mask.EditMask = "N" + CurrencyDecimalPlaces;
                txtValue.Properties.Mask.UseMaskAsDisplayFormat = true;

            }
            catch (Exception ex)
            {
                // The exception detail is not shown; the user only sees the generic text, and
                // finally restores the cursor.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// Tops the grid up to length rows and then reapplies the column layout. cnt is the
        /// shortfall; for example with length 10 and 0 rows it adds 10. When the grid already has
        /// length rows or more, cnt drops to 0 or below and 50 rows are added instead.
        /// </summary>
        void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }

                int cnt = length - grdViewDomesticInvoice.RowCount;
                cnt = (cnt <= 0) ? 50 : cnt;

                for (int i = 0; i < cnt; i++)
                {
                    grdViewDomesticInvoice.AddNewRow();
                }

                addNewRow();

                // Puts the caret on the first row and first visible column so typing can start at
                // once.
                grdViewDomesticInvoice.FocusedRowHandle = 0;
                grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
            }
            catch (Exception ex)
            { throw; }
        }
        /// <summary>
        /// Adds a fixed 10 more rows regardless of length, then reapplies the column layout.
        /// </summary>
        void AddGridRows()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    grdViewDomesticInvoice.AddNewRow();
                }
                addNewRow();
            }
            catch (Exception ex)
            { throw; }
        }
        /// <summary>
        /// Item 0 is the cost price description and items 1 to 7 are sale price descriptions 1 to
        /// 7. That index order is what txtCust1_Leave relies on when it maps "C" to 0 and "1"–"7"
        /// to 1–7. With no settings row the combo stays empty.
        /// </summary>
        void loadPrices()
        {
            try
            {
                if (this.dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    cmbPriceCode.Properties.Items.Add(this.dsStockSettings.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString().Trim());
                    for (int i = 1; i <= 7; ++i)
                        cmbPriceCode.Properties.Items.Add(this.dsStockSettings.Tables[0].Rows[0]["strUdSalePrice" + i + "Desc"].ToString().Trim());
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Builds a new empty table on every call, so setting it as the DataSource drops any lines
        /// already entered. PopulateColumns then creates one grid column per table column, and
        /// addNewRow and ClearFields address those columns by name.
        /// </summary>
        void bindGridData()
        {
            try
            {
                DataTable dtAdj = new DataTable();

                dtAdj.Columns.Add("Product", Type.GetType("System.String"));
                dtAdj.Columns.Add("Reference", Type.GetType("System.String"));
                dtAdj.Columns.Add("Warehouse", Type.GetType("System.String"));
                // Quantity is held as text, while Price and Value are decimals.
                dtAdj.Columns.Add("Quantity", Type.GetType("System.String"));
                dtAdj.Columns.Add("Allocate Qty?", Type.GetType("System.Boolean"));
                dtAdj.Columns.Add("Price", Type.GetType("System.Decimal"));
                dtAdj.Columns.Add("Value", Type.GetType("System.Decimal"));
                dtAdj.Columns.Add("SrNo", Type.GetType("System.String"));

                // New rows get false here instead of DBNull, so the check box starts unticked.
                dtAdj.Columns["Allocate Qty?"].DefaultValue = false;

                grdDomesticInvoice.BeginUpdate();
                grdDomesticInvoice.DataSource = dtAdj.DefaultView;
                grdDomesticInvoice.MainView.PopulateColumns();
                grdDomesticInvoice.EndUpdate();
            }
            catch (Exception ex) { throw ex; }
        }
        void loadEntries()
        {
            try
            {
                // Clearing and re-adding the columns lets this run more than once without
                // duplicate-column errors; AcceptChanges leaves the table with no pending changes.
                dsBatchTrackRef.Columns.Clear();
                dsBatchTrackRef.Columns.Add("SrNo", typeof(System.Int32));
                dsBatchTrackRef.Columns.Add("ProdCode", typeof(System.String));
                dsBatchTrackRef.Columns.Add("BatchRef", typeof(System.String));
                dsBatchTrackRef.Columns.Add("Narration", typeof(System.String));

                dsBatchTrackRef.AcceptChanges();
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Despite its name it adds no row. It runs the InitProduct query and the InitWarehouse
        /// query with an empty code, then sets the widths, alignment and visibility of the named
        /// grid columns.
        /// </summary>
        void addNewRow()
        {
            try
            {
                InitProduct();
                InitWarehouse(string.Empty);

                grdViewDomesticInvoice.Columns["Product"].Width = 140;
                grdViewDomesticInvoice.Columns["Allocate Qty?"].Width = 80;
                grdViewDomesticInvoice.Columns["Warehouse"].Width = 100;
                grdViewDomesticInvoice.Columns["Quantity"].Width = 100;
                grdViewDomesticInvoice.Columns["Price"].Width = 100;
                grdViewDomesticInvoice.Columns["Value"].Width = 120;
                grdViewDomesticInvoice.Columns["SrNo"].Visible = false;

                // Value can't take focus, so Tab skips it.
                grdViewDomesticInvoice.Columns["Value"].OptionsColumn.AllowFocus = false;
                grdViewDomesticInvoice.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                grdViewDomesticInvoice.Columns["Value"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewDomesticInvoice.Columns["Price"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdViewDomesticInvoice.Columns["Quantity"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // For the "SOIssue" form the Reference column is hidden; every other form shows it
                // at width 120.
                if (GlobalVeriables.FormName == "SOIssue")
                {
                    grdViewDomesticInvoice.Columns["Reference"].Visible = false;
                }
                else
                {
                    grdViewDomesticInvoice.Columns["Reference"].Width = 120;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Returns the product lookup table: Code, and a Description made of the item description,
        /// reference description and supplier code joined by " ; ". COALESCE turns a missing part
        /// into an empty string so one NULL doesn't blank the whole description.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                BussinessLogic.SOPProperties objSop = new SOPProperties();
                string strSql = "SELECT  tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description FROM  tblStockMst ";
                // Obsolete items are filtered out only when a settings row exists and
                // fisShowObsoleteItems is false; with no settings row all items are listed.
                if (dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                    {
                        strSql += " WHERE fIsObsolete = 0 ";
                    }
                }
                strSql += " order by tblStockMst.strDorrevikCode";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                return ds.Tables[0];
            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// The left join returns every warehouse, with Product and the quantity NULL where the item
        /// has no summary row there. The quantity is cast to two decimals and has no column alias.
        /// A null code is sent as an empty string.
        /// </summary>
        private DataTable InitWarehouse(string stockItem)
        {
            try
            {
                string strSql = "select tblWhMst.strWhCode as Code,strDorrevikCode as Product,cast(curPhysicalQty as decimal(18,2))   from tblWhMst left join tblDorrevikSummary on tblWhMst.strWhCode=tblDorrevikSummary.strWhCode and (strDorrevikCode=@StockItem)";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@StockItem", stockItem ?? string.Empty));
                return ds.Tables[0];
            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// Resets the header and the line grid for a new document. SelectedIndex 1 picks sale price
        /// 1, which exists only if loadPrices added at least two items. The grid is rebuilt from an
        /// empty table, so loadGridRows adds exactly length rows.
        /// </summary>
        void ClearFields()
        {
            try
            {
                txtCust1.Text = "";
                txtCust2.Text = "";
                txtCust3.Text = "";
                txtCust4.Text = "";
                txtCust5.Text = "";
                txtDocNo.Text = "";
                txtMoveDesc.Text = "";
                dateEditDate.Text = DateTime.Now.ToShortDateString();
                txtMoveRef.Text = "";
                txtSaleman1.Text = "";
                txtSalesman2.Text = "";
                cmbPriceCode.SelectedIndex = 1;
                lblDorrevikDesc.Text = "";
                lblUOM.Text = "";
                lblWarehouse.Text = "";
                bindGridData();
                loadGridRows();
                GridColumnSummaryItem gridSummaryItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces + "}");
                // bindGridData just repopulated the columns, so the Value column gets a fresh sum
                // summary here, formatted with CurrencyDecimalPlaces in en-GB.
                grdViewDomesticInvoice.Columns["Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces + "}", CurrCulture);
                // txtValue takes the standalone summary item's value, rounded to the currency
                // places.
                txtValue.Text = Math.Round(Convert.ToDecimal(gridSummaryItem1.SummaryValue), CurrencyDecimalPlaces).ToString().Trim();           

                txtDocNo.Focus();
            }
            catch (Exception ex)
            { throw; }
        }
        /// <summary>
        /// The search dialog is driven by the static flag isMovementAnalRef, set before ShowDialog,
        /// and returns its pick through GlobalVeriables. The code and description are copied, then
        /// the globals and flag are reset so the next search starts clean.
        /// </summary>
        private void btnFindMovementRef_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct objFind = new SearchProduct();
                SearchProduct.isMovementAnalRef = true;
                objFind.ShowDialog();
                txtMoveRef.Text = GlobalVeriables.dorrevikAttachmentCode;
                txtMoveDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isMovementAnalRef = false;
                txtMoveRef.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement code.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// An empty box is accepted. Otherwise the code must exist in tblMoveAnalMst; if it does,
        /// its description is filled in, and if not, both boxes are cleared and the search dialog
        /// opens.
        /// </summary>
        private void txtMoveRef_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (txtMoveRef.Text != "")
                {
                    string strSql = "select strMoveAnalCode as code, strMoveAnalDesc as Description from tblMoveAnalMst where strMoveAnalCode=@MoveAnalCode";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@MoveAnalCode", txtMoveRef.Text));
                    // The null check guards only ds; a result without tables would raise and land
                    // in the catch below.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        txtMoveDesc.Text = ds.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Movement reference not valid.", GlobalVeriables.CompanyName);
                        txtMoveRef.Text = "";
                        txtMoveDesc.Text = "";
                        btnFindMovementRef_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement code.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// Uses the IsSupplierCode mode of the same search dialog and copies back only the code.
        /// The name and address are filled when txtCust1 next loses focus and txtCust1_Leave runs.
        /// </summary>
        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct objFind = new SearchProduct();
                SearchProduct.IsSupplierCode = true;
                objFind.ShowDialog();
                txtCust1.Text = GlobalVeriables.dorrevikAttachmentCode;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsSupplierCode = false;
                txtCust1.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting customer.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Looks up the customer code and fills the name, the three address lines and the price
        /// code. An unknown code clears the boxes and opens the search. If the box is still empty
        /// afterwards, the detail boxes are blanked.
        /// </summary>
        private void txtCust1_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (txtCust1.Text != "")
                {
                    string strSql = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@CustCode", txtCust1.Text));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtCust2.Text = ds.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        txtCust3.Text = ds.Tables[0].Rows[0]["strAddress1"].ToString().Trim();
                        txtCust4.Text = ds.Tables[0].Rows[0]["strAddress2"].ToString().Trim();
                        txtCust5.Text = ds.Tables[0].Rows[0]["strAddress3"].ToString().Trim();

                        // Maps the customer's price code to the combo order built by loadPrices;
                        // any other value leaves the current selection unchanged.
                        switch (ds.Tables[0].Rows[0]["strInvPriceCode"].ToString().Trim())
                        {
                            case "C": cmbPriceCode.SelectedIndex = 0; break;
                            case "1": cmbPriceCode.SelectedIndex = 1; break;
                            case "2": cmbPriceCode.SelectedIndex = 2; break;
                            case "3": cmbPriceCode.SelectedIndex = 3; break;
                            case "4": cmbPriceCode.SelectedIndex = 4; break;
                            case "5": cmbPriceCode.SelectedIndex = 5; break;
                            case "6": cmbPriceCode.SelectedIndex = 6; break;
                            case "7": cmbPriceCode.SelectedIndex = 7; break;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Customer not available.", GlobalVeriables.CompanyName);
                        txtCust1.Text = "";
                        txtCust2.Text = "";
                        txtCust3.Text = "";
                        txtCust4.Text = "";
                        txtCust5.Text = "";
                        // The picked code is not looked up in this call; the details arrive on the
                        // next Leave of txtCust1.
                        btnFindCustomer_Click(sender, e);
                    }
                }
                if (txtCust1.Text == "")
                {
                    txtCust2.Text = "";
                    txtCust3.Text = "";
                    txtCust4.Text = "";
                    txtCust5.Text = "";
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating customer.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// GlobalVeriables.Search holds the search key as a numeric key code. A value that doesn't
        /// parse throws and is reported by the catch; pressing the key opens the movement search.
        /// </summary>
        private void txtMoveRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFindMovementRef_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement code.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// Same search-key check as txtMoveRef_KeyDown, opening the customer search instead.
        /// </summary>
        private void txtCust1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFindCustomer_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting customer.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
        /// <summary>
        /// All posting work happens in SaveDetails. Any exception it raises is shown as one generic
        /// posting message, and the cursor is restored in finally.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SaveDetails();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while posting document.", GlobalVeriables.CompanyName);
            }
            finally { this.Cursor = System.Windows.Forms.Cursors.Default; }
        }
    }
}
