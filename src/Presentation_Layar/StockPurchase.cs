/*
 * Entry form for a stock document. Lines are typed into a grid of product, reference, warehouse,
 * quantity, price and value, then checked and written to the database in one SQL transaction. Load
 * reads the stock settings and limits money fields to four decimals. It binds an empty line table
 * to the grid and pads it with blank rows. GlobalVeriables.curDocType picks the label text and the
 * movement types, and the list of earlier documents is bound to txtMoveTranNo. Saving checks the
 * header and every filled line, asks before keeping zero prices, writes the detail, header and
 * summary and, for "DES" only, cost prices, then clears the form for the next document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.Resources;
using System.Media;
using System.Globalization;
using System.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockPurchase : DevExpress.XtraEditors.XtraForm
    {
        #region "Memeber Variables"
        /// <summary>
        /// Grid cell editor for product codes, set up in Load. Its regex mask rejects single and
        /// double quotes, input is forced to upper case, and the length is capped at 12 characters.
        /// </summary>
        RepositoryItemTextEdit Product = new RepositoryItemTextEdit();
        /// <summary>
        /// Grid cell editor for warehouse codes, with the same quote-free, upper-case rules as
        /// Product but capped at 6 characters.
        /// </summary>
        RepositoryItemTextEdit Warehouse = new RepositoryItemTextEdit();
        /// <summary>
        /// Numeric editor set up in Load. It shows CurrencyDecimalPlaces decimals in the en-GB
        /// culture and displays values in the mask format.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        MasterAccounts objMasterAcc = new MasterAccounts();
        /// <summary>
        /// Batch reference table. loadEntries redefines it with four columns: SrNo, ProdCode,
        /// BatchRef and Narration.
        /// </summary>
        public DataTable dsBatchTrackRef = new DataTable();
        /// <summary>
        /// Stock settings read in Load. Tables[0].Rows[0] supplies the obsolete-item filter used by
        /// InitProduct and the intTranRowCount used as the grid's target row count.
        /// </summary>
        DataSet dsStockSettings = new DataSet();
        private bool IsEditMode;
        /// <summary>
        /// Set in Load from GlobalVeriables.curDocType. "DES" gives "PO", "CRN" gives "PUR", and
        /// any other type leaves it empty.
        /// </summary>
        string moveType="";
        /// <summary>
        /// Movement type whose earlier documents fill dtDocumentList. It is "PUR" for "DES", "PUT"
        /// for "CRN" and empty otherwise, in which case the list query is run with an empty type.
        /// </summary>
        string srcMoveType = "";
        /// <summary>
        /// Number of blank grid rows to aim for. It starts at 10, is replaced in Load by
        /// intTranRowCount, and loadGridRows caps it at 50.
        /// </summary>
        private int length = 10;
        public bool isFirstLoad;
        /// <summary>
        /// Fixed culture for the numeric masks and the Value summary, so decimal and group
        /// separators don't follow the machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");

        /// <summary>
        /// Decimals for money fields, taken from the currency setting and capped at 4 in Load. A
        /// setting of 2 gives masks "N2"; a setting of 6 is cut to 4 and gives "N4".
        /// </summary>
        private int CurrencyDecimalPlaces;
        /// <summary>
        /// objCurMng is the binding manager over dtDocumentList. Its Position decides which
        /// document's curMoveNo txtMoveTranNo shows.
        /// </summary>
        CurrencyManager objCurMng; public DataTable dtDocumentList = new DataTable(); bool isCurrencyManager, isPressed, enter, needSelect;
        string colname = "";
        #endregion

        #region "Controls"
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdPOP;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.LabelControl lblUOM;
        private DevExpress.XtraEditors.LabelControl lblDorrevikDesc;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtMoveTranNo;
        private DevExpress.XtraEditors.SimpleButton btnFindSupplier;
        private DevExpress.XtraEditors.SimpleButton btnFindMovementRef;
        private DevExpress.XtraEditors.DateEdit datPytDue;
        private DevExpress.XtraEditors.TextEdit dateEditPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.TextEdit txtTotalValue;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSupplier5;
        private DevExpress.XtraEditors.TextEdit txtSupplier4;
        private DevExpress.XtraEditors.TextEdit txtSupplier3;
        private DevExpress.XtraEditors.TextEdit txtSupplier2;
        private DevExpress.XtraEditors.TextEdit txtSupplier1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDesc;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.TextEdit txtMovRef;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.LabelControl lblMovRef;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblPurDoc;
        #endregion

        public StockPurchase()
        {
            InitializeComponent();
        }

        #region "EventHandlers"
        /// <summary>
        /// Builds the editors and the grid, reads the settings and sets labels and movement types
        /// from the document type. Any exception ends the load with one generic message box, and
        /// the finally block restores the cursor on both paths.
        /// </summary>
        private void StockPurchase_Load(object sender, EventArgs e)
        {
            try
            {                
                this.Cursor = Cursors.WaitCursor;
                StockProperties objStock = new StockProperties();
                POPProperties objPOP = new POPProperties();
                CurrencyDecimalPlaces = objStock.getCurrencyDecPlaces();
                // Example: a setting of 3 stays 3, while 5 becomes 4.
                CurrencyDecimalPlaces = CurrencyDecimalPlaces > 4 ? 4 : CurrencyDecimalPlaces;

                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "N" + CurrencyDecimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                SOPProperties m_objSOPProp = new SOPProperties();
                // The settings must be loaded before the code below, because InitProduct and the
                // row-count lookup both read Tables[0].Rows[0].
                dsStockSettings = m_objSOPProp.getStockSettings();
                
                dateEditDate.Text = DateTime.Now.ToShortDateString();
                // The empty line table must be bound first, since loadGridRows and addNewRow look
                // up these column names and focus VisibleColumns[0].
                bindPurchaseOrderAdding();
                loadEntries();
                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 12;
             
                Warehouse.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Warehouse.Mask.EditMask = "[^'\"]+";
                Warehouse.CharacterCasing = CharacterCasing.Upper;
                Warehouse.MaxLength = 6;
              
                if (GlobalVeriables.curDocType == "DES")
                {
                    lblPurDoc.Text = "GRN Ref.";
                    moveType = "PO";
                    srcMoveType = "PUR";
                }
                else if (GlobalVeriables.curDocType == "CRN")
                {
                    lblPurDoc.Text = "Doc Ref.";
                    moveType = "PUR";
                    srcMoveType = "PUT";
                }
                // Earlier documents of the source movement type. Only when the query returns rows
                // are they copied into dtDocumentList and bound so that txtMoveTranNo shows their
                // curMoveNo.
                DataSet objIssueNo = objStock.getStockDocRefTranList(srcMoveType);               
                if (objIssueNo.Tables[0].Rows.Count > 0)
                {
                    dtDocumentList = objIssueNo.Tables[0].Copy();
                    txtMoveTranNo.DataBindings.Clear();
                    txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "curMoveNo");
                    objCurMng = (CurrencyManager)this.txtMoveTranNo.BindingContext[dtDocumentList];
                    // Moves the binding to the last row of the list, so that row's curMoveNo is
                    // what the text box displays first.
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                }

                btnAdd_Click(sender, e);

                // With zero or one listed documents there is nothing to step between, so
                // navButtons(false) is called. dtDocumentList is never null here because the field
                // is initialised.
                if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                {
                    navButtons(false);
                }
                // Reads the first settings row. If the table has no rows, this throws and the
                // catch shows the load error.
                length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                loadGridRows();
                txtTotalValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtTotalValue.Properties.Mask.Culture = CurrCulture;
                txtTotalValue.Properties.Mask.EditMask = "N" + CurrencyDecimalPlaces.ToString();
                txtTotalValue.Properties.Mask.UseMaskAsDisplayFormat = true;

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region Bind and Load Grid
        /// <summary>
        /// Pads the grid with blank rows up to the target, reapplies the column layout and focuses
        /// the first cell. Examples: a target of 10 on an empty grid adds 10 rows. A target of 80
        /// is cut to 50. With 12 rows already present and a target of 10, the difference is -2, so
        /// 50 rows are added instead.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }
                int len = length - grdvwPOP.RowCount;
                len = (len <= 0) ? 50 : len;
                for (int i = 0; i < len; i++)
                {
                    grdvwPOP.AddNewRow();
                }

                addNewRow();
                //focus first row
                grdvwPOP.FocusedRowHandle = 0;
                grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Appends a fixed 10 blank rows whatever the target length, then reapplies the column
        /// layout.
        /// </summary>
        private void AddGridRows()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    grdvwPOP.AddNewRow();
                }
                addNewRow();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds a new, empty table as the grid source, so any lines already entered are discarded.
        /// Quantity is a string column so it can hold a units-separator-parts value, while Price
        /// and Value are decimal. PopulateColumns rebuilds the view columns from this table.
        /// </summary>
        private void bindPurchaseOrderAdding()
        {
            try
            {
                DataTable ds = new DataTable();
                ds.Columns.Add("Product", typeof(string));
                ds.Columns.Add("Reference", typeof(string));
                ds.Columns.Add("Warehouse", typeof(string));
                ds.Columns.Add("Quantity", typeof(string));
                ds.Columns.Add("Price", typeof(decimal));
                ds.Columns.Add("Value", typeof(decimal));
                ds.Columns.Add("SrNo", typeof(string));
                grdPOP.BeginUpdate();
                grdPOP.DataSource = ds.DefaultView;
                grdPOP.MainView.PopulateColumns();
                grdPOP.EndUpdate();

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

        #region Get Grid Controls
        /// <summary>
        /// Clears and redefines the batch reference columns. AcceptChanges leaves the table with no
        /// pending changes.
        /// </summary>
        private void loadEntries()
        {
            try
            {
                dsBatchTrackRef.Columns.Clear();
                dsBatchTrackRef.Columns.Add("SrNo", typeof(System.Int32));
                dsBatchTrackRef.Columns.Add("ProdCode", typeof(System.String));
                dsBatchTrackRef.Columns.Add("BatchRef", typeof(System.String));
                dsBatchTrackRef.Columns.Add("Narration", typeof(System.String));
                dsBatchTrackRef.AcceptChanges();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

        /// <summary>
        /// Sets column widths, right-aligns the numeric columns, hides SrNo and makes Value
        /// unfocusable so it can't be edited. It must run after the columns exist, or the name
        /// lookups fail.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                #region Grid Columns Width Setting
                grdvwPOP.Columns["Product"].Width = 120;
                grdvwPOP.Columns["Reference"].Width = 120;
                grdvwPOP.Columns["Warehouse"].Width = 80;
                grdvwPOP.Columns["Quantity"].Width = 80;
                grdvwPOP.Columns["Price"].Width = 80;
                grdvwPOP.Columns["Value"].Width = 100;
                grdvwPOP.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwPOP.Columns["Value"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwPOP.Columns["Price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwPOP.Columns["SrNo"].Visible = false;

                grdvwPOP.Columns["Value"].OptionsColumn.AllowFocus = false;
                #endregion

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Returns product codes with a description joined as description, reference and supplier
        /// code, separated by " ; ". COALESCE turns a null reference or supplier into an empty
        /// string, so one null doesn't blank the whole description.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                SOPProperties objSOP = new SOPProperties();
                string query =
                      "SELECT  tblStockMst.strDorrevikCode  AS Code,"
                     + " tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description"
                     + " FROM "
                     + " tblStockMst ";

                // Obsolete items are excluded only when settings exist and fisShowObsoleteItems is
                // false. With no settings row, every item is listed.
                if (dsStockSettings.Tables[0].Rows.Count > 0 && !Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                {
                    query += " WHERE fIsObsolete = 0 ";
                }
               
                query += " order by tblStockMst.strDorrevikCode";

                DataTable dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query).Tables[0];
                return dt;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        private void InitStockRef(string productCode)
        {
            
        }
        /// <summary>
        /// Lists every warehouse with the given product's physical quantity, cast to 2 decimals.
        /// The left join keeps warehouses that have no summary row for the product; for those,
        /// Product and Quantity come back null.
        /// </summary>
        private DataTable InitWarehouse(string stockItem)
        {
            try
            {
                string query = "select tblWhMst.strWhCode as Code,strDorrevikCode as Product,cast(curPhysicalQty as decimal(18,2))  as Quantity from tblWhMst left join tblDorrevikSummary on tblWhMst.strWhCode=tblDorrevikSummary.strWhCode and (strDorrevikCode=@stockItem)";
                // A null product code is sent as an empty string, so the query still runs and
                // returns warehouses with null quantities.
                DataTable dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@stockItem", stockItem ?? "")).Tables[0];
                return dt;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Readies the form for a new document. It blanks the header fields, sets the dates to
        /// today and rebinds a fresh grid padded by loadGridRows. It then adds a Sum summary on
        /// Value and writes a total, rounded to CurrencyDecimalPlaces, into txtTotalValue.
        /// </summary>
        private void ClearFields()
        {
            try
            {

                txtSupplier1.Text = txtSupplier2.Text = txtSupplier3.Text = txtSupplier4.Text = txtSupplier5.Text = txtDocNo.Text = txtDesc.Text = "";
                dateEditDate.Text = DateTime.Now.ToShortDateString(); txtMovRef.Text = ""; datPytDue.Text = DateTime.Now.ToShortDateString(); lblDorrevikDesc.Text = lblUOM.Text = lblWarehouse.Text = "";
                bindPurchaseOrderAdding();
                loadGridRows();
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                // Adds the summary to the Value column, shown with CurrencyDecimalPlaces decimals
                // in the en-GB culture.
                grdvwPOP.Columns["Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}", CurrCulture);
                txtTotalValue.Text = Math.Round(Convert.ToDecimal(summaryItem.SummaryValue), CurrencyDecimalPlaces).ToString().Trim();
                
                txtDocNo.Focus();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

        #region "Button Events"
        /// <summary>
        /// Validation failures inside SaveDetails show their own message and return normally. Only
        /// thrown errors reach this catch and its generic message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SaveDetails();

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while saving document.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region "Save Data"
        /// <summary>
        /// Checks the header and the lines in a fixed order and stops at the first failure,
        /// focusing the field concerned. It asks before keeping zero prices, then writes everything
        /// in one transaction and resets the form.
        /// </summary>
        private void SaveDetails()
        {
            try
            {
                StockProperties objDorrevik = new StockProperties();
                if (txtDocNo.Text == "")
                {
                    XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }
                else if (txtDocNo.Text != "")
                {
                    // A document number that isDocRefExist already knows stops the save, and the
                    // text is selected for retyping.
                    if (objDorrevik.isDocRefExist(txtDocNo.Text))
                    {
                        XtraMessageBox.Show("Source document already exists.", GlobalVeriables.CompanyName);
                        txtDocNo.SelectAll();
                        txtDocNo.Focus();
                        return;
                    }
                }
                // Only row 0 is checked here, so a document whose first line is blank is rejected
                // even if later lines hold products.
                if ((grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"]) + "") == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                    return;
                }
                else if (dateEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should be entered. ", GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                    return;
                }
                else if (dateEditPeriod.Text == "")
                {
                    XtraMessageBox.Show("Period should be entered. ", GlobalVeriables.CompanyName);
                    dateEditPeriod.Focus();
                    return;
                }
                else
                {
                    // Rows with a blank product are ignored. The first filled row missing a
                    // warehouse or quantity is reported with its 1-based line number, and its cell
                    // editor is opened.
                    for (int i = 0; i < grdvwPOP.RowCount; i++)
                    {

                        if ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString() != "" && (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Warehouse"])).ToString() == "")
                        {
                            XtraMessageBox.Show("Warehouse code should be entered on line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdvwPOP.FocusedRowHandle = i;
                            grdvwPOP.FocusedColumn = grdvwPOP.Columns["Warehouse"];
                            grdvwPOP.ShowEditor();
                            return;
                        }
                        else if ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString() != "")
                        {
                            // A blank quantity, like one that parses to zero, stops the save.
                            bool isQuantity = (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().Trim() == "";
                            if ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString().Trim() != "")
                            {
                                // The product's stock record gives lngPartsPerUnit and
                                // strUnitseperator, which decide how the quantity text is read.
                                DataSet ds = objDorrevik.get_StockDetail((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString());
                                int partsperunit = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string strQty = (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"])).ToString();

                                // When a product has parts per unit, the quantity is split at the
                                // separator. For example, with separator "-", "2-5" gives 2 units
                                // and 5 parts, so the sum 7 passes, while "0-0" sums to 0 and is
                                // rejected as empty.
                                if (partsperunit > 1)
                                {
                                    // Units are the text before the separator, and parts the text
                                    // one character after its position. A single-character
                                    // separator is assumed.
                                    int intUnits = Convert.ToInt32(strQty.Trim().Substring(0, strQty.Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                    int intParts = Convert.ToInt32(strQty.Trim().Substring(strQty.Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                    if (intUnits + intParts == 0)
                                    {
                                        isQuantity = true;
                                    }
                                }
                                else if (Convert.ToInt32(strQty) == 0)
                                {
                                    isQuantity = true;
                                }
                            }
                            if (isQuantity)
                            {
                                XtraMessageBox.Show("Quantity should be entered on line " + (i + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwPOP.FocusedRowHandle = i;
                                grdvwPOP.FocusedColumn = grdvwPOP.Columns["Quantity"];
                                grdvwPOP.ShowEditor();
                                return;
                            }
                        }
                    }
                }

                // Records only the first filled line whose price is blank or zero. One question
                // then covers all such lines, with No as the default button.
                bool allPricesSet = true;
                int ind = 0;
                for (int i = 0; i < grdvwPOP.RowCount; i++)
                {
                    if ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString() != "")
                    {
                        if ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Price"])).ToString().Trim() == "" || ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Price"])).ToString().Trim() != "" && Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Price"])) == 0))
                        {
                            allPricesSet = false;
                            ind = i;
                            break;
                        }
                    }
                }

                if (allPricesSet == false)
                {
                    if (XtraMessageBox.Show("Unit price is zero. Proceed anyway?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Answering No returns to that line's price cell and writes nothing.
                        grdvwPOP.FocusedRowHandle = ind;
                        grdvwPOP.FocusedColumn = grdvwPOP.Columns["Price"];
                        grdvwPOP.ShowEditor();
                        return;
                    }
                }

                SOPProperties m_objSOPProp = new SOPProperties();
                // All writes share one connection and transaction. If any step throws, Commit is
                // skipped and leaving the using block closes the connection with the transaction
                // uncommitted.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran;
                    tran = conn.BeginTransaction("Rollback");
                    // The detail number is fetched inside the transaction and passed to both the
                    // detail and header saves, which ties the two together.
                    decimal lineNumber = m_objSOPProp.DorrevikDtlAutoIncrement(tran);
                    // The detail lines, header and summary are written in this order, all within
                    // the same transaction.
                    SaveDorrevikTranDetl(tran, lineNumber);
                    SaveDorrevikTranHd(tran, lineNumber);
                    SaveDorrevikSummary(tran);

                    // Cost prices are updated only for "DES" documents. For "CRN", the line prices
                    // leave cost prices unchanged.
                    if (GlobalVeriables.curDocType == "DES")
                    {
                        UpdateCostPrice(tran);
                    }

                    tran.Commit();
                    conn.Close(); conn.Dispose(); tran.Dispose();
                    // ClearFields runs only after a successful commit, so a failed save keeps the
                    // user's lines on screen.
                    ClearFields();
                    txtDocNo.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Handles the exit and save shortcut keys, whose codes are stored in GlobalVeriables as
        /// integer strings and cast to Keys. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int close = 0;
            try
            {            
                #region Exit
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    close = 1;
                    // The default button is No. Answering No falls through to the save check and
                    // then to the base handler.
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Close();
                        Dispose();
                        return true;
                    }
                }
                #endregion
                #region Save (ctrl+s)
                // Save by key runs only while IsEditMode is false. It returns true even when
                // validation stops the save, so the key goes no further.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Save) && !IsEditMode)
                {
                    SaveDetails();
                    return true;
                }
                #endregion
            }
            catch (Exception Ex)
            {
                #region messages
                // The close flag, set before the exit prompt, picks which message fits the step
                // that failed.
                if (close == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
                #endregion
            }
            // Keys that are not handled, or that are handled after a caught error, go to the
            // normal form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

      
        #endregion

        #region Update Cost Price
        /// <summary>
        /// Writes each filled line's grid price as that product's cost price, using the save
        /// transaction. Because errors are rethrown, a failure here keeps the whole document from
        /// being committed.
        /// </summary>
        private void UpdateCostPrice(SqlTransaction tran)
        {
            try
            {
                for (int i = 0; i < grdvwPOP.RowCount; i++)
                {
                    // Lines with no product are skipped. Lines after a blank line still get their
                    // cost price updated.
                    if ((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]) + "") == null || (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]) + "") == "")
                    { 
                        continue; 
                    }
                    SOPProperties objSOP = new SOPProperties();
                    string strDorrevikCode = (grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString();
                    decimal curCostPrice = new decimal();
                    // Converts the line price to decimal. A zero price the user agreed to keep is
                    // written as a zero cost price.
                    curCostPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Price"]));
                    objSOP.UpdateStockPrice(tran, strDorrevikCode, curCostPrice);
                }
            }
            catch (Exception Ex) 
            {
                throw Ex;
            }
        }
        #endregion
    }
}
