/*
 * Enters and browses internal stock transfers, each grid line moving a product quantity from one
 * warehouse to another. Load reads stock settings, builds an empty seven-column grid padded with
 * blank rows and binds a hidden text box to the saved move numbers through a CurrencyManager,
 * whose Position change makes txtMoveTranNo_TextChanged reload that transfer read-only. Grid
 * events fill line numbers, prices and values, keeping multi-part quantities as units, separator
 * and padded parts. Saving writes detail, header and summary rows in one SQL transaction; batch
 * references sit in dsBatchTrackRef, keyed by line TranMoveNo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class InternalStockTransfer : XtraForm
    {
        /// <summary>
        /// Stock settings read in InternalStockTransfer_Load. Row 0 supplies intTranRowCount,
        /// fisShowObsoleteItems, intCrntPeriod and intCrntYear, so the handlers that read it depend
        /// on Load having filled it first.
        /// </summary>
        private DataSet dsStockSettings;
        /// <summary>
        /// Set to true while CellValueChanged runs its column switch and back to false afterwards.
        /// It is public, so other code can see it.
        /// </summary>
        public bool isFirstLoad = false;
        /// <summary>
        /// One batch row per grid line, matched by LineNo to the line's TranMoveNo. loadEntries
        /// defines the columns, callBatchRefDetails adds and updates rows, btnDeleteLine_Click
        /// removes them and SaveDorrevikTranDetl reads BatchRef and ExpiryDate from them.
        /// loadEntries runs only on load, so ClearFields leaves existing rows in place.
        /// </summary>
        public DataTable dsBatchTrackRef = new DataTable();
        /// <summary>
        /// Target number of grid rows. It starts at 10, Load replaces it with intTranRowCount from
        /// the settings, and loadGridRows caps it at 50.
        /// </summary>
        private Int32 length = 10;
        /// <summary>
        /// Decimal places for the N format of the Value footer sum. For example, 2 gives the format
        /// {0:N2}.
        /// </summary>
        private Int32 CurrencyDecimalPlaces;
        /// <summary>
        /// Shared in-cell editor for the Product column. Load gives it an upper-case, quote-free
        /// regex mask and a 12-character limit, and CustomRowCellEdit hands it to every Product
        /// cell.
        /// </summary>
        private RepositoryItemTextEdit Product = new RepositoryItemTextEdit();
        /// <summary>
        /// Shared in-cell editor for both the From WH and the To WH columns, set up like Product
        /// but limited to 6 characters.
        /// </summary>
        private RepositoryItemTextEdit Warehouse = new RepositoryItemTextEdit();
        /// <summary>
        /// Saved transfer move numbers (curMoveNo) that the navigation bar steps through.
        /// txtMoveTranNo is bound to its curMoveNo column, and the last row is the one treated as
        /// newest by Load, Cancel and Last.
        /// </summary>
        public DataTable dtDocumentList = new DataTable();
        /// <summary>
        /// Position manager for dtDocumentList, taken from txtMoveTranNo's BindingContext. Setting
        /// Position changes the bound text, and txtMoveTranNo_TextChanged then loads that transfer.
        /// It stays null when Load finds no saved transfers.
        /// </summary>
        private System.Windows.Forms.CurrencyManager objCurMng;
        private bool isCurrencyManager;
        /// <summary>
        /// Quantity editor that CustomRowCellEdit rebuilds on each call. Its regex mask is built
        /// from the product's unit separator and part width.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// True when header fields and grid are locked, as when a saved transfer is shown.
        /// EnableDisableControl sets it to the opposite of its argument. Keyboard shortcuts, header
        /// buttons, F2 and the Save key do nothing while it is true.
        /// </summary>
        private bool IsEditMode;
        /// <summary>
        /// Helper that draws the Product, From WH and To WH header buttons and computes their
        /// bounds. Its DoClickHeaderButton is passed the view, row, column and a DataTable of
        /// choices for the lookup.
        /// </summary>
        private MasterAccounts objMasterAcc = new MasterAccounts();
        /// <summary>
        /// Together with colname, records a header button being held down. MouseDown sets both, and
        /// MouseUp, or moving off the button, clears isPressed and repaints the header named by
        /// colname.
        /// </summary>
        private bool isPressed;
        private String colname = "";
        /// <summary>
        /// enter is true from a header field's Enter event until the queued ResetEnterFlag call
        /// runs. MouseDown copies it into needSelect, and MouseUp selects the whole text when
        /// needSelect is set.
        /// </summary>
        bool enter = false;
        bool needSelect = false;

        public InternalStockTransfer()
        {
            // InitializeComponent wires every handler below. Data and settings are loaded later,
            // in InternalStockTransfer_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Settings are read before anything uses intTranRowCount or
        /// fisShowObsoleteItems, the grid is bound before addNewRow looks up columns by name, and
        /// the move list is bound before btnAdd_Click so that its navigation state can be corrected
        /// afterwards.
        /// </summary>
        private void InternalStockTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the normal cursor whether loading succeeds or fails.
                Cursor.Current = Cursors.WaitCursor;

                StockProperties sPro = new StockProperties();
                SOPProperties sopPro = new SOPProperties();
                dsStockSettings = sopPro.getStockSettings();
                CurrencyDecimalPlaces = sPro.getCurrencyDecPlaces();

                // Both grid editors refuse single and double quotes through a regex mask and force
                // upper case. Only their length limits differ: 12 for products, 6 for warehouses.
                Product.Mask.MaskType = MaskType.RegEx;
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 12;

                Warehouse.Mask.MaskType = MaskType.RegEx;
                Warehouse.Mask.EditMask = "[^'\"]+";
                Warehouse.CharacterCasing = CharacterCasing.Upper;
                Warehouse.MaxLength = 6;

                // Writing the date raises dateEditDate_TextChanged, which fills the period field
                // from the period table.
                dateEditDate.Text = DateTime.Now.ToShortDateString();

                // The grid gets an empty seven-column table first, since addNewRow, loadGridRows
                // and the summary code all look up columns by name.
                bindDorrevikTransfrGrid();
                loadEntries();

                DataSet ds = sPro.getInternalTransferMoveTranList();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A copy is bound, so the list belongs to this form and is unaffected by later
                    // use of the returned DataSet.
                    dtDocumentList = ds.Tables[0].Copy();
                    txtMoveTranNo.DataBindings.Clear();
                    txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "curMoveNo");
                    // Putting Position on the last row changes the bound text and so loads the
                    // newest saved transfer. btnAdd_Click, called next, then clears the fields for
                    // a new entry.
                    objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                    objCurMng.Position = dtDocumentList.Rows.Count - 1;
                }

                // Starts the form in new-entry mode: fields are unlocked, the grid is editable,
                // Save, Cancel and Delete Line are on, and Next and Last are off.
                btnAdd_Click(sender, e);

                // With zero or one saved transfer there is nowhere to move, so all four navigation
                // buttons are turned off.
                if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                {
                    navButtons(false);
                }

                // Reading row 0 throws when the settings table is empty, and the catch below then
                // shows the general load message.
                length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                // Pads the grid to the configured row count. The ClearFields call inside
                // btnAdd_Click has already padded it using the starting length of 10.
                loadGridRows();
            }
            catch (Exception ex)
            {
                // Every failure during loading ends here with one fixed message, and the exception
                // text is not shown.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the grid's data source with a new empty table, so any typed lines are dropped.
        /// Quantity is a string so multi-part values such as units, separator and parts can be
        /// stored as typed. TranMoveNo is the line number, which addNewRow hides.
        /// </summary>
        private void bindDorrevikTransfrGrid()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Product", typeof(String));
                dt.Columns.Add("From WH", typeof(String));
                dt.Columns.Add("To WH", typeof(String));
                dt.Columns.Add("Quantity", typeof(String));
                dt.Columns.Add("Price", typeof(decimal));
                dt.Columns.Add("Value", typeof(decimal));
                dt.Columns.Add("TranMoveNo", typeof(Int32));

                grdDorrevikTransfer.BeginUpdate();
                grdDorrevikTransfer.DataSource = dt.DefaultView ;
                // PopulateColumns builds one grid column per table column. The CellValueChanged
                // switch matches the names these columns receive, colProduct, colQuantity and
                // colPrice.
                grdDorrevikTransfer.MainView.PopulateColumns();//to add new columns if any
                grdDorrevikTransfer.EndUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Defines the schema of dsBatchTrackRef. LineNo holds a grid line's TranMoveNo, and
        /// ExpiryDate stays DBNull until a batch is entered.
        /// </summary>
        private void loadEntries()
        {
            try
            {
                dsBatchTrackRef.Columns.Clear();
                dsBatchTrackRef.Columns.Add("LineNo", typeof(Int32));
                dsBatchTrackRef.Columns.Add("DocNo", typeof(String));
                dsBatchTrackRef.Columns.Add("ProdCode", typeof(String));
                dsBatchTrackRef.Columns.Add("BatchRef", typeof(String));
                dsBatchTrackRef.Columns.Add("ExpiryDate", typeof(DateTime));
                dsBatchTrackRef.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds blank rows until the grid reaches length rows (capped at 50), then reapplies column
        /// layout and puts focus on the first cell.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }
                int i = 0;
                int numRows;
                numRows = length - grdvwDorrevikTransfer.RowCount;
                // When the grid already has length rows or more, the difference is zero or
                // negative, so a fixed 50 rows are added instead. For example, length 10 adds 10
                // rows to an empty grid but adds 50 to a grid of 12 rows.
                numRows = numRows <= 0 ? 50 : numRows;

                for (i = 0; i < numRows; i++)
                {
                    grdvwDorrevikTransfer.AddNewRow();
                }
                // Column settings are reapplied here because the grid may just have been rebound,
                // and PopulateColumns builds columns with default widths and alignment.
                addNewRow();

                grdvwDorrevikTransfer.FocusedRowHandle = 0;
                // VisibleColumns[0] is Product, since Product is the first table column and
                // TranMoveNo is hidden.
                grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.VisibleColumns[0];
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends ten blank rows. CellValueChanged calls it when a product goes onto the last row,
        /// so a free line always stays below.
        /// </summary>
        private void AddGridRows()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    grdvwDorrevikTransfer.AddNewRow();
                }
                addNewRow();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets widths, hides TranMoveNo, keeps focus off the computed Value column and
        /// right-aligns Quantity, Price and Value headers and Quantity cells. It must run after
        /// every rebind, because PopulateColumns recreates the columns.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                grdvwDorrevikTransfer.Columns["Product"].Width = 120;
                grdvwDorrevikTransfer.Columns["From WH"].Width = 100;
                grdvwDorrevikTransfer.Columns["To WH"].Width = 100;
                grdvwDorrevikTransfer.Columns["Quantity"].Width = 80;
                grdvwDorrevikTransfer.Columns["Price"].Width = 80;
                grdvwDorrevikTransfer.Columns["Value"].Width = 100;
                grdvwDorrevikTransfer.Columns["TranMoveNo"].Visible = false;
                grdvwDorrevikTransfer.Columns["Value"].OptionsColumn.AllowFocus = false;
                grdvwDorrevikTransfer.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwDorrevikTransfer.Columns["Value"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwDorrevikTransfer.Columns["Price"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwDorrevikTransfer.Columns["Quantity"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the Product lookup list. Each entry has a code and a description joined with ' ;
        /// ' from the main description, the UD reference description and the supplier code;
        /// COALESCE turns the last two into empty text when null.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                SOPProperties sopPro = new SOPProperties();

                string sqlStr = "SELECT  tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description " +
                                " FROM  tblStockMst ";

                // Obsolete items are left out only when a settings row exists and
                // fisShowObsoleteItems is false. With no settings row, every item is listed.
                if (dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                    {
                        sqlStr += " WHERE fIsObsolete = 0 ";
                    }
                }
                // The list is ordered by product code.
                sqlStr += " order by tblStockMst.strDorrevikCode";
                DataTable dt1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr).Tables[0];
                return dt1;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists every warehouse together with this product's physical quantity there, cast to two
        /// decimals. Because of the left join, a warehouse with no summary row for the product
        /// still appears, with null Product and Quantity. The code is passed as a SQL parameter.
        /// </summary>
        private DataTable InitWarehouse(string stockItem)
        {
            try
            {
                string sqlStr = "select tblWhMst.strWhCode as Code,strDorrevikCode as Product,cast(curPhysicalQty as decimal(18,2))  as Quantity from tblWhMst " +
                "left join tblDorrevikSummary on tblWhMst.strWhCode=tblDorrevikSummary.strWhCode and (strDorrevikCode=@DorrevikCode)";
                DataTable dt1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr, new SqlParameter("@DorrevikCode", stockItem)).Tables[0];
                return dt1;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void Product_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs on every text change, including each keystroke. Only text that parses as a date in
        /// the current culture recalculates the period, so partial input is ignored.
        /// </summary>
        private void dateEditDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
               DateTime dt;

               if (DateTime.TryParse(dateEditDate.Text, out dt))
               {
                    loadPeriodInfo();
               }
            }
            catch (Exception ex)
            {
               XtraMessageBox.Show("An error occurred while loading period.", GlobalVeriables.CompanyName);
            }
            finally
            {
               Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the period whose datFrom to datTo range contains the entered date, both ends
        /// included. It writes the period as a two-digit number, a slash and the year; for example,
        /// period 3 and year 7 give 03/7.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int periodFlag = 0;
                POPProperties pPro = new POPProperties();
                StockProperties sPro = new StockProperties();
                AddJournalEntry aje = new AddJournalEntry();

                DataSet ds = aje.getPeriodMappingDetl();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The first matching range wins, because of the break below.
                        if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) &&
                            Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                        {
                            dateEditPeriod.Text = ds.Tables[0].Rows[i]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" +
                                                  ds.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                            periodFlag = 1;
                            break;
                        }
                    }
                }

                // If no range contains the date, the current period and year from the stock
                // settings are used. If there is no settings row either, the field is left as it
                // was.
                if (periodFlag == 0)
                {
                    if (dsStockSettings.Tables[0].Rows.Count > 0)
                    {
                        dateEditPeriod.Text = dsStockSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" +
                                              dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the date when focus leaves. A date before 1 January 1900 is refused and
        /// selected again; any other date recalculates the period. Text that does not parse throws
        /// and shows the general message.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // The check is skipped when the newly active control is Finish or Cancel, so the
                // user can close or cancel without correcting the date.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (dateEditDate.Text != "")
                {
                    if (DateTime.Parse(dateEditDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        dateEditDate.Focus();
                        dateEditDate.SelectAll();
                    }
                    else
                    {
                        loadPeriodInfo();
                    }
                }
                // An empty date gets its own message and focus goes back to the field.
                if (dateEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.", GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date and period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// GlobalVeriables.Search holds a key code as text. Pressing that key in the movement
        /// reference field opens the same search as the find button.
        /// </summary>
        private void txtMovRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnFindMovementRef_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates a typed movement reference against tblMoveAnalMst. An unknown code is cleared
        /// and the search dialog opens, a known one fills txtDesc with its description, and an
        /// empty field is accepted as is.
        /// </summary>
        private void txtMovRef_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (txtMovRef.Text != "")
                {
                    string sqlStr = "select strMoveAnalCode as code, strMoveAnalDesc as Description from tblMoveAnalMst where strMoveAnalCode=@MoveAnalCode";

                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStr, new SqlParameter("@MoveAnalCode", txtMovRef.Text));

                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        XtraMessageBox.Show("Invalid movement reference code.", GlobalVeriables.CompanyName);
                        txtMovRef.Text = "";
                        btnFindMovementRef_Click(sender, e);
                    }
                    else
                    {
                        txtDesc.Text = ds.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when a cell value is committed, including values set by SetRowCellValue, which
        /// raises the event again for that column. So a new product sets Quantity to 1 and its
        /// price, and those changes in turn recompute Value. Every error shows one general message.
        /// </summary>
        private void grdvwDorrevikTransfer_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                POPProperties pop = new POPProperties();
                StockProperties sPro = new StockProperties();

                // Works on the focused row, not on e.RowHandle, so it relies on the edited cell
                // being in the focused row.
                DataRow dr = grdvwDorrevikTransfer.GetDataRow(grdvwDorrevikTransfer.FocusedRowHandle);
                decimal unitCost = 0.00M;
                String stockItem = String.Empty;

                Int32
                    tmpQty = 0,
                    tmpPQty = 0;
                int partsPerUnit = 1;
                DataSet ds = null;

                // Row 0 is checked first: a product typed there before a document reference exists
                // is blanked and focus moves to txtDocNo. Blanking the cell raises this handler
                // again, which then takes the empty-product branch below.
                if (txtDocNo.Text == "" && grdvwDorrevikTransfer.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    grdvwDorrevikTransfer.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Document reference should be entered.", GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }

                // A change on a row with no product sends focus back to its Product cell and
                // stops, so no line number, price or value is computed for it.
                if (dr["Product"].ToString().Trim() == "")
                {
                    grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.VisibleColumns[0];
                    grdvwDorrevikTransfer.ShowEditor();
                    grdvwDorrevikTransfer.ClearSelection();
                    if (txtDocNo.Text == "" && grdvwDorrevikTransfer.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdvwDorrevikTransfer.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Document reference should be entered.", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                    }
                    return;
                }

                if (dr != null)
                {
                    isFirstLoad = true;
                    switch (e.Column.Name)
                    {
                        case "colProduct":
                            if ((dr["Product"].ToString().Trim() != "") && (dr["Product"].ToString().Trim() != null))
                            {
                                stockItem = dr["Product"].ToString().Trim();
                                string from = string.Empty;
                                string to = string.Empty;
                                
                                // The product's row 0 supplies the price. An unknown code leaves
                                // no row 0, so reading it throws and the general message appears.
                                ds = sPro.get_StockDetail(stockItem);

                                // Quantity starts at 1. Writing it raises this handler for
                                // colQuantity, which pads the value for multi-part products and
                                // computes Value.
                                grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", "1");
                                // A line keeps its TranMoveNo once set. A new line gets 1 on row
                                // 0, otherwise the previous row's number plus one; for example, 4
                                // above gives 5. This number is the key into dsBatchTrackRef.
                                if (grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "TranMoveNo").ToString().Trim() == "")
                                {
                                    if (grdvwDorrevikTransfer.FocusedRowHandle == 0)
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "TranMoveNo", 1);
                                    }
                                    else
                                    {
                                        Int32 xx = Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle - 1, "TranMoveNo"));
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "TranMoveNo", (xx + 1));
                                    }
                                }

                                // A product on the last data row appends ten more blank rows.
                                // Focus is then put back on the same row and its first column,
                                // because adding rows moves it.
                                if (grdvwDorrevikTransfer.FocusedRowHandle == (grdvwDorrevikTransfer.DataRowCount - 1))//New editor row
                                {
                                    int rowHandle = grdvwDorrevikTransfer.FocusedRowHandle;
                                    AddGridRows();
                                    grdvwDorrevikTransfer.FocusedRowHandle = rowHandle;
                                    grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.VisibleColumns[0];
                                }
                                unitCost = 0.00M;
                                // The price is filled only when the product has a curUdCostPrice;
                                // otherwise the Price cell keeps its value.
                                if ((ds.Tables[0].Rows[0]["curUdCostPrice"].ToString() != null) && (ds.Tables[0].Rows[0]["curUdCostPrice"].ToString() != ""))
                                {
                                    unitCost = Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"]);
                                    grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Price", unitCost.ToString().Trim());
                                }
                            }
                            break;

                        case "colQuantity":
                        case "colPrice":
                            // A Quantity or Price change recalculates the row's Value from the
                            // quantity split below.
                            Int32 currentRowHandle = grdvwDorrevikTransfer.FocusedRowHandle;
                            String currentFocusedColumn = grdvwDorrevikTransfer.FocusedColumn.ToString().Trim();
                            string defaultValue = "0";

                            stockItem = dr["Product"].ToString().Trim();
                            ds = sPro.get_StockDetail(stockItem);
                            // lngPartsPerUnit above 1 means the quantity is written as whole
                            // units, the product's strUnitseperator, then parts. The part width
                            // follows the part count: up to 10 parts one digit, 11 to 100 two, 101
                            // to 1000 three, 1001 to 10000 four.
                            partsPerUnit = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            if (partsPerUnit > 1)
                            {
                                // Padding is applied only when Quantity itself changed. A Price
                                // change goes straight to the split below.
                                if (e.Column.Name == "colQuantity")
                                {
                                    //numeric padding
                                    string fstr = dr["Quantity"].ToString().Trim();
                                    int tlen = fstr.Length;

                                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    {
                                        defaultValue = "0";
                                    }
                                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    {
                                        defaultValue = "00";
                                    }
                                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    {
                                        defaultValue = "000";
                                    }
                                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    {
                                        defaultValue = "0000";
                                    }

                                    Int32 dLen = defaultValue.Length;
                                    // rlen is the length after the separator. When there is no
                                    // separator, IndexOf gives -1, so the +1 makes rlen the whole
                                    // text's length.
                                    Int32 rlen = fstr.Substring(fstr.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;

                                    // Fills in missing parts. Empty text becomes 0, separator,
                                    // zeros; text with no separator gets separator and zeros
                                    // appended; a leading separator gets a 0 in front; a trailing
                                    // separator gets zeros after it. With 12 parts per unit and
                                    // '.', '3' becomes '3.00'. Each write raises this handler
                                    // again with the new text.
                                    if (fstr == "")
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity",
                                                                         "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() +
                                                                         defaultValue);
                                    }
                                    else if (!fstr.Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity",
                                                                         dr["Quantity"].ToString().Trim() +
                                                                         ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() +
                                                                         defaultValue);
                                    }
                                    else if (fstr.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity",
                                                                         "0" + dr["Quantity"].ToString().Trim());
                                    }
                                    else if ((tlen - 1) == fstr.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity",
                                                                         dr["Quantity"].ToString().Trim() + defaultValue);
                                    }

                                    // Strips leading zeros unless the zero is directly followed by
                                    // the separator. For example, '03.5' becomes '3.5' while '0.5'
                                    // stays, and text of only zeros becomes 0, separator, zeros.
                                    if ((fstr.IndexOf('0') == 0)
                                        && ((fstr.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - fstr.IndexOf('0')) != 1))
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity",
                                                                         fstr.TrimStart('0').Length > 0 ? fstr.TrimStart('0') : "0" +
                                                                         ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() +
                                                                         defaultValue);
                                    }

                                    if ((rlen < dLen) && (fstr.Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())))
                                    {
                                        // Pads the part digits on the left up to the fixed width.
                                        // For example, with a width of 2, "3.5" becomes "3.05".
                                        fstr = fstr.Insert(tlen - rlen, new string('0', dLen - rlen));
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", fstr);
                                    }
                                }

                                // An empty quantity is replaced by the zero part string before the
                                // split.
                                if (dr["Quantity"].ToString().Trim() == "")
                                {
                                    grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", defaultValue);
                                }
                                // Splits the quantity at the separator into whole units and parts.
                                // For example, '3.05' gives tmpQty 3 and tmpPQty 5.
                                tmpQty = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(0, dr["Quantity"].ToString().Trim().IndexOf(
                                               ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                tmpPQty = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(dr["Quantity"].ToString().Trim().
                                                    IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                // Single-unit products use the quantity as a plain whole number,
                                // with no parts.
                                tmpQty = Convert.ToInt32(dr["Quantity"]);
                                tmpPQty = 0;
                            }

                            // After a Quantity change, the row's own price is kept if present;
                            // otherwise curUdCostPrice is used, or else 0. Writing Price raises
                            // this handler for colPrice, which recomputes Value.
                            if (e.Column.Name == "colQuantity")
                            {
                                decimal fPrice = ds.Tables[0].Rows[0]["curUdCostPrice"].ToString().Trim() != "" ? Convert.ToDecimal(ds.Tables[0].Rows[0]["curUdCostPrice"]) : 0.00M;

                                if ((dr["Price"].ToString().Trim() != "") && (dr["Price"].ToString().Trim() != null))
                                {
                                    fPrice = Convert.ToDecimal(dr["Price"]);
                                }

                                grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Price", fPrice.ToString().Trim());
                            }

                            unitCost = Convert.ToDecimal(dr["Price"]);
                            // Value is price times units plus price times parts divided by parts
                            // per unit. For example, price 6.00 and '3.05' at 12 per unit give 18
                            // + 2.5 = 20.50.
                            decimal dvalue = (unitCost * (decimal)tmpQty) + (partsPerUnit != 0 ? (unitCost * (decimal)tmpPQty) / partsPerUnit : 0);

                            grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Value", dvalue);

                            break;

                    }
                    // The footer sum is rebuilt after each change in the CurrencyDecimalPlaces
                    // format. The same four lines follow every rebind elsewhere, because
                    // PopulateColumns recreates the Value column without its summary.
                    isFirstLoad = false;
                    GridColumnSummaryItem summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value",
                                                                              "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwDorrevikTransfer.Columns["Value"].Summary.Clear();
                    grdvwDorrevikTransfer.Columns["Value"].Summary.Add(summary);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Before any editor opens, scans rows 0 up to the focused row for a row with a blank
        /// Product. When one is found, focus jumps to that row's Product cell, so lines fill top
        /// down without gaps. A non-Product cell on the focused row is also redirected when that
        /// row has no product.
        /// </summary>
        private void grdvwDorrevikTransfer_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Int32 focusedRowHandle = grdvwDorrevikTransfer.FocusedRowHandle;
                string columnName = grdvwDorrevikTransfer.FocusedColumn.ToString().Trim();

                // Editors open on mouse up rather than mouse down.
                grdvwDorrevikTransfer.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;

                for (int i = 0; i <= focusedRowHandle; i++)
                {
                    DataRow dr1 = grdvwDorrevikTransfer.GetDataRow(i);
                    if (!((focusedRowHandle == i) && (columnName == "Product")) &&
                        !((focusedRowHandle == i) && (dr1["Product"].ToString().Trim() != "")) &&
                        (dr1["Product"].ToString().Trim() == ""))
                    {
                        grdvwDorrevikTransfer.FocusedRowHandle = i;
                        grdvwDorrevikTransfer.FocusedColumn = this.grdvwDorrevikTransfer.VisibleColumns[0];
                        grdvwDorrevikTransfer.ShowEditor();
                        grdvwDorrevikTransfer.ClearSelection();

                        // Without a document reference, the user is sent to txtDocNo instead of
                        // the grid.
                        if (txtDocNo.Text == "")
                        {
                            XtraMessageBox.Show("Document reference should be entered.", GlobalVeriables.CompanyName);
                            txtDocNo.Focus();
                            return;
                        }
                        break;
                    }
                    if (grdvwDorrevikTransfer.FocusedColumn.AbsoluteIndex == grdvwDorrevikTransfer.Columns["From WH"].AbsoluteIndex)
                    {
                        InitWarehouse(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim());
                    }
                    if (grdvwDorrevikTransfer.FocusedColumn.AbsoluteIndex == grdvwDorrevikTransfer.Columns["To WH"].AbsoluteIndex)
                    {
                        InitWarehouse(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Chooses the editor for each cell. Product and the two warehouse columns get the shared
        /// upper-case editors. The Quantity cell gets a new mask editor only when it is the focused
        /// cell in the focused row and the row has a product; other Quantity cells keep the default
        /// editor.
        /// </summary>
        private void grdvwDorrevikTransfer_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }
                if (e.Column.FieldName == "From WH" || e.Column.FieldName == "To WH")
                {
                    e.RepositoryItem = Warehouse;
                }

                if (e.Column.FieldName == "Quantity")
                {
                    Int32 focusedRowHandle = grdvwDorrevikTransfer.FocusedRowHandle;
                    repositoryItemTextEdit3 = new RepositoryItemTextEdit();

                    if (focusedRowHandle == e.RowHandle)
                    {
                        DataRow dr1 = grdvwDorrevikTransfer.GetDataRow(focusedRowHandle);
                        string columnName = grdvwDorrevikTransfer.FocusedColumn.ToString().Trim();
                        if ((dr1["Product"].ToString().Trim() != "") && (dr1["Product"].ToString().Trim() != null) && (columnName == "Quantity"))
                        {
                            Int32 defaultLength = 0;
                            // This query runs each time the grid asks for the focused Quantity
                            // cell's editor, and its result decides the mask.
                            string strSQL = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                            DataSet dsDorrevik = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@DorrevikCode", dr1["Product"].ToString().Trim()));

                            if (dsDorrevik.Tables[0].Rows.Count > 0)
                            {
                                if ((dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "") && (dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != null))
                                {
                                    string fstr = dr1["Quantity"].ToString().Trim();
                                    int tlen = fstr.Length;
                                    int partsPerUnit = 1;
                                    string unitSeperator = dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                    partsPerUnit = Convert.ToInt32(dsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    string defaultValue = "0";

                                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    {
                                        defaultValue = "0";
                                    }
                                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    {
                                        defaultValue = "00";
                                    }
                                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    {
                                        defaultValue = "000";
                                    }
                                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    {
                                        defaultValue = "0000";
                                    }

                                    defaultLength = defaultValue.Length;

                                    // rlen is the length after the separator. It equals the whole
                                    // text's length when no separator is present.
                                    int rlen = fstr.Substring(fstr.IndexOf(unitSeperator) + 1).Length;

                                    // Normalises the stored value the same way CellValueChanged
                                    // does: empty text, a leading separator and a trailing
                                    // separator are each completed with zeros.
                                    if (fstr == "")
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", "0" + unitSeperator + defaultValue);
                                    }
                                    else if (fstr.IndexOf(unitSeperator) == 0)
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", "0" + dr1["Quantity"].ToString().Trim());
                                    }
                                    else if ((tlen - 1) == fstr.IndexOf(unitSeperator))
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", dr1["Quantity"].ToString().Trim() + defaultValue);
                                    }

                                    if ((fstr.IndexOf('0') == 0) && ((fstr.IndexOf(unitSeperator) - fstr.IndexOf('0')) != 1))
                                    {
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity",
                                                                         fstr.TrimStart('0').Length > 0 ? fstr.TrimStart('0') : "0" + unitSeperator + defaultValue);
                                    }

                                    // This pads missing part digits on the right, not before the
                                    // digits as CellValueChanged does. For example, with width 2,
                                    // '3.5' becomes '3.50' here.
                                    if (rlen < defaultLength)
                                    {
                                        fstr = fstr.PadRight((tlen - rlen) + defaultLength, '0');
                                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", fstr);
                                    }

                                    if (grdvwDorrevikTransfer.Editable == true)
                                    {
                                        string maskDefault = "[0-9]{0," + defaultLength.ToString() + "}";
                                        repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                                        if (dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + @"\" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + maskDefault;
                                        }
                                        else
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + maskDefault;
                                        }
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;

                                        // At most 9 characters can be typed, separator included.
                                        repositoryItemTextEdit3.MaxLength = 9;

                                    }
                                    e.RepositoryItem = repositoryItemTextEdit3;
                                }
                                else
                                {
                                    // When the product has no separator, defaultLength is still 0,
                                    // so the mask reduces to digits only: [0-9]*[0-9]{0,0}.
                                    if (grdvwDorrevikTransfer.Editable == true)
                                    {
                                        string maskDefault = "[0-9]{0," + defaultLength.ToString() + "}";
                                        repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                                        if (dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + @"\" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + maskDefault;
                                        }
                                        else
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + maskDefault;
                                        }
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;

                                        repositoryItemTextEdit3.MaxLength = 9;
                                    }
                                }
                                e.RepositoryItem = repositoryItemTextEdit3;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the editor at once when the grid gains focus on a Product cell of a real data row,
        /// so typing starts without an extra click.
        /// </summary>
        private void grdvwDorrevikTransfer_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if ((grdvwDorrevikTransfer.FocusedColumn.FieldName == "Product") && (grdvwDorrevikTransfer.GetDataRow(grdvwDorrevikTransfer.FocusedRowHandle) != null))
                {
                    grdvwDorrevikTransfer.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Grid key commands, all ignored while IsEditMode is true. F4 opens batch details for a
        /// line with a product, the Search key opens a lookup for the focused column, the repeat
        /// keys copy from the row above, and the DeleteLine key deletes the focused line after a
        /// prompt.
        /// </summary>
        private void grdDorrevikTransfer_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                DataRow dr = grdvwDorrevikTransfer.GetDataRow(grdvwDorrevikTransfer.FocusedRowHandle);

                if (e.KeyCode == Keys.F4 && !IsEditMode)//batch ref button
                {
                    if ((dr != null) && (dr["Product"].ToString().Trim() != "") && (dr["Product"].ToString().Trim() != null))
                    {
                        callBatchRefDetails();
                    }
                }
                // The Product lookup requires a document reference first, like typing a product
                // does.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)) && !IsEditMode)
                {
                    if (grdvwDorrevikTransfer.FocusedColumn.FieldName == "Product")
                    {
                        if (txtDocNo.Text == "")
                        {
                            XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
                            txtDocNo.Focus();
                            return;
                        }

                        grdvwDorrevikTransfer.ShowEditor();
                        if (grdvwDorrevikTransfer.FocusedColumn == this.grdvwDorrevikTransfer.Columns["Product"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwDorrevikTransfer, grdvwDorrevikTransfer.FocusedRowHandle, this.grdvwDorrevikTransfer.Columns["Product"], InitProduct());

                        }
                    }
                    if (grdvwDorrevikTransfer.FocusedColumn.FieldName == "From WH")
                    {
                        // The warehouse lookups need a product on the row. Without one, ShowEditor
                        // runs ShowingEditor, which moves focus to that row's Product cell.
                        if (dr["Product"].ToString() == "")
                        {
                            grdvwDorrevikTransfer.ShowEditor();
                        }
                        else
                        {
                            if (grdvwDorrevikTransfer.FocusedColumn == this.grdvwDorrevikTransfer.Columns["From WH"])
                            {
                                // The warehouse list also shows this product's quantity in each
                                // warehouse.
                                objMasterAcc.DoClickHeaderButton(grdvwDorrevikTransfer, grdvwDorrevikTransfer.FocusedRowHandle, this.grdvwDorrevikTransfer.Columns["From WH"], InitWarehouse(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim()));

                            }
                        }
                    }
                    if (grdvwDorrevikTransfer.FocusedColumn.FieldName == "To WH")
                    {
                        if (dr["Product"].ToString() == "")
                        {
                            grdvwDorrevikTransfer.ShowEditor();
                        }
                        else
                        {
                            if (grdvwDorrevikTransfer.FocusedColumn == this.grdvwDorrevikTransfer.Columns["To WH"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwDorrevikTransfer, grdvwDorrevikTransfer.FocusedRowHandle, this.grdvwDorrevikTransfer.Columns["To WH"], InitWarehouse(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim()));

                            }
                        }
                    }
                }

                // Repeat-line and repeat-cell copy from the row above, so they do nothing on the
                // first row. Repeat-line copies every column except TranMoveNo, which stays unique per line.
                DataRow dr2 = grdvwDorrevikTransfer.GetDataRow(grdvwDorrevikTransfer.FocusedRowHandle - 1);
                if ((dr2 != null) && !IsEditMode)
                {
                    if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.RepeatPrevLine)))
                    {
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product", dr2["Product"]);
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "From WH", dr2["From WH"]);
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "To WH", dr2["To WH"]);
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Quantity", dr2["Quantity"]);
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Price", dr2["Price"]);
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Value", dr2["Value"]);
                        if (grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "TranMoveNo").ToString().Trim() == "" && dr2["TranMoveNo"].ToString().Trim() != "")
                        {
                            // TranMoveNo is set only when the line has none, as the previous
                            // line's number plus one; for example, 4 gives 5.
                            grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "TranMoveNo", Convert.ToInt32(dr2["TranMoveNo"]) + 1);
                        }
                    }
                    else if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.RepeatPrevCell)))
                    {
                        // Copies only the focused column's value from the row above, into the same
                        // column of this row.
                        grdvwDorrevikTransfer.SetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, grdvwDorrevikTransfer.FocusedColumn, dr2[grdvwDorrevikTransfer.FocusedColumn.FieldName]);
                    }
                }

                // The prompt inside btnDeleteLine_Click still decides whether the line is removed.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.DeleteLine)) && !IsEditMode)
                {
                    if (grdvwDorrevikTransfer.FocusedRowHandle >= 0)
                    {
                        btnDeleteLine_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens batch details for the focused line. A product without batch tracking is offered to
        /// be switched on through setBatchTrack; if refused, nothing opens. The line's batch row,
        /// found by LineNo equal to TranMoveNo, is created on first use or has its ProdCode
        /// refreshed. When the dialog reports isUpdate, BatchRef and ExpiryDate are copied back
        /// into that row.
        /// </summary>
        private void callBatchRefDetails()
        {
            int gridRowNo;
            try
            {
                gridRowNo = grdvwDorrevikTransfer.FocusedRowHandle;
                SOPProperties sopPro = new SOPProperties();

                string stockCode = grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim();

                DataSet stockDetls = sopPro.getStockDetails(stockCode);

                bool gridBatchTrackRef = false;
                gridBatchTrackRef = Convert.ToBoolean(stockDetls.Tables[0].Rows[0]["fIsbatchRef"]);

                if (!gridBatchTrackRef)
                {
                    if (XtraMessageBox.Show("Batch tracking is disabled, enable it now?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        sopPro.setBatchTrack(stockCode);
                        gridBatchTrackRef = true;
                    }
                }

                if (gridBatchTrackRef)
                {
                    // A new batch row takes LineNo from TranMoveNo, the product code, and DocNo
                    // from txtDocNo.
                    if (!(dsBatchTrackRef.Select().ToList<DataRow>().Exists(row => (Int32)row["LineNo"] == Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["TranMoveNo"])))))
                    {
                        DataRow dr = dsBatchTrackRef.NewRow();
                        dr["LineNo"] = Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["TranMoveNo"]));
                        dr["ProdCode"] = grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim();
                        dr["DocNo"] = txtDocNo.Text;

                        dsBatchTrackRef.Rows.Add(dr);
                    }
                    else
                    {
                        // An existing batch row keeps its batch details and only takes the line's
                        // current product, because the product may have changed since.
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["TranMoveNo"]))))
                                                         .ToList<DataRow>().ForEach(r =>
                                                            {
                                                                r["ProdCode"] = grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim();
                                                            });

                    }

                    dsBatchTrackRef.DefaultView.Sort = "LineNo";
                    dsBatchTrackRef.AcceptChanges();
                    // Exactly one row exists for this LineNo at this point, so lines[0] is that
                    // row.
                    DataRow[] lines = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["TranMoveNo"])).ToString());
                    //Open BatchRef Form
                    frmBatchDetails BatchDetails = new frmBatchDetails();
                    BatchDetails.dsLineDetails = lines[0];

                    BatchDetails.ShowDialog();
                    if (BatchDetails.isUpdate == true)//Update value from Batch tracking dataset
                    {
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(gridRowNo, grdvwDorrevikTransfer.Columns["TranMoveNo"]))))
                                                         .ToList<DataRow>().ForEach(r =>
                                                         {
                                                             r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"];
                                                             r["ExpiryDate"] = Convert.ToDateTime(BatchDetails.dsLineDetails["ExpiryDate"]);
                                                         });
                        dsBatchTrackRef.AcceptChanges();

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the header to blank fields with today's date, which refreshes the period through
        /// dateEditDate_TextChanged. It then rebinds an empty grid, pads it with rows, restores the
        /// footer sum and focuses txtDocNo.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                txtDocNo.Text = "";
                txtDesc.Text = "";
                dateEditDate.Text = DateTime.Now.ToShortDateString();
                txtMovRef.Text = "";
                bindDorrevikTransfrGrid();
                loadGridRows();
                GridColumnSummaryItem summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value",
                                                               "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                grdvwDorrevikTransfer.Columns["Value"].Summary.Clear();
                grdvwDorrevikTransfer.Columns["Value"].Summary.Add(summary);
                txtDocNo.Focus();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The search dialog is shared and set up through static fields. isMovementAnalRef picks
        /// the movement reference list, and the result comes back in
        /// GlobalVeriables.dorrevikAttachmentCode and dorrevikAttachmentDesc. Both fields take
        /// those values as they are, and everything is reset afterwards so the next search starts
        /// empty.
        /// </summary>
        private void btnFindMovementRef_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objSearch = new SearchProduct();
                SearchProduct.isMovementAnalRef = true;
                objSearch.ShowDialog();

                txtMovRef.Text = GlobalVeriables.dorrevikAttachmentCode;
                txtDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;

                SearchProduct.isMovementAnalRef = false;
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                txtMovRef.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks to delete the focused line, numbered from 1 in the prompt, and removes its batch
        /// row by TranMoveNo. It then deletes the grid row and adds one blank row, so the row count
        /// stays the same. The other lines keep their TranMoveNo values.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataRow dr = grdvwDorrevikTransfer.GetDataRow(grdvwDorrevikTransfer.FocusedRowHandle);
                if (XtraMessageBox.Show("Delete line " + (grdvwDorrevikTransfer.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string strTempNo = grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, grdvwDorrevikTransfer.Columns["TranMoveNo"]).ToString().Trim();

                    if (dsBatchTrackRef != null && dsBatchTrackRef.Rows.Count > 0 && (dsBatchTrackRef.Select().ToList<DataRow>().Exists(row => (Int32)row["LineNo"] == Convert.ToInt32(strTempNo))))
                    {
                        foreach (DataRow dr1 in dsBatchTrackRef.Rows)
                        {
                            if (Convert.ToInt32(dr1["LineNo"]) == Convert.ToInt32(strTempNo))
                            {
                                dsBatchTrackRef.Rows.Remove(dr1);
                                // The loop stops right after Remove, since continuing a foreach
                                // over a collection that has just changed would throw.
                                break;
                            }
                        }
                        dsBatchTrackRef.AcceptChanges();
                    }

                    grdvwDorrevikTransfer.DeleteRow(grdvwDorrevikTransfer.FocusedRowHandle);
                    // The blank row replaces the deleted one. Focus returns to the first cell, and
                    // the footer sum is rebuilt for the new rows.
                    grdvwDorrevikTransfer.AddNewRow();
                    addNewRow();
                    grdvwDorrevikTransfer.FocusedRowHandle = 0;
                    grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.VisibleColumns[0];
                    GridColumnSummaryItem summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value",
                                                               "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwDorrevikTransfer.Columns["Value"].Summary.Clear();
                    grdvwDorrevikTransfer.Columns["Value"].Summary.Add(summary);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while deleting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // saveDetails shows its own messages when validation fails. Only an exception
                // reaches the message in the catch below.
                saveDetails();
                txtDocNo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks, in order, that there is a document reference, a product on row 0 and no existing
        /// INM header with this reference, then writes everything. Only row 0 is tested, which
        /// relies on ShowingEditor keeping lines filled from the top.
        /// </summary>
        private void saveDetails()
        {
            try
            {
                StockProperties sPro = new StockProperties();

                if (txtDocNo.Text == "")
                {
                    XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }

                if (Convert.ToString(grdvwDorrevikTransfer.GetRowCellValue(0, grdvwDorrevikTransfer.Columns["Product"])) == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                    return;
                }
                if (txtDocNo.Text.Trim() != "")
                {
                    // Rejects a document reference already used by a move of type 'INM', the type
                    // written by SaveDorrevikTranHd. Single quotes are doubled before the reference is
                    // placed in the SQL text.
                    if (sPro.IsProductExist("SELECT * FROM tblDorrevikTranHd WHERE strMoveType='INM' AND strDocRef = '" + txtDocNo.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("The reference no. is already exist. Enter new reference no.", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                        txtDocNo.SelectAll();
                        return;
                    }
                }
                SOPProperties sPOP = new SOPProperties();

                // Detail rows, header and summaries share one transaction and one move number, so
                // they are committed together. An exception skips Commit, and disposing the
                // connection ends the transaction uncommitted, so nothing from this save is kept.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction("Rollback");
                    // The move number shared by this transfer's detail rows and its header.
                    decimal curMoveNo = sPOP.DorrevikDtlAutoIncrement(tran);

                    SaveDorrevikTranDetl(tran, curMoveNo);
                    SaveDorrevikTranHd(tran, curMoveNo);
                    SaveDorrevikSummary(tran);

                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();
                    // After a successful commit the form is cleared for the next transfer.
                    ClearFields();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes two detail rows per line. j = 0 is the issue from From WH, with negative quantity
        /// and value and ToWhCode set to the destination. j = 1 is the receipt into To WH, with
        /// positive quantity and zero value. Quantities are stored in parts, as units times parts
        /// per unit plus parts.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                Int32
                    tmpQty = 0,
                    tmpPQty = 0;
                int partsPerUnit = 1;
                string stockItem = String.Empty;
                SOPProperties sPOP = new SOPProperties();
                POPProperties pPOP = new POPProperties();

                // Lines are read top down, and rows with a blank Product are skipped.
                for (int i = 0; i < grdvwDorrevikTransfer.RowCount; i++)
                {
                    if (Convert.ToString(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"])) == null ||
                        Convert.ToString(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"])) == "")
                    {
                        continue;
                    }
                    string strPurchaseFlag = "select * from tblstockmst where strstkcode=@DorrevikCode ";

                    // Runs inside the save transaction. A line whose product is not found here
                    // writes no detail rows and shows no message.
                    DataSet dsDorrevikMst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPurchaseFlag,
                                             new SqlParameter("@DorrevikCode", grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim()));

                    if (dsDorrevikMst.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            sPOP.SourceDocRef = txtDesc.Text;
                            sPOP.DorrevikCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim();

                            // Both rows of a line get the batch reference and expiry stored under
                            // that line's TranMoveNo, or empty values when there is none.
                            DataRow[] lines1 = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["TranMoveNo"])).ToString());

                            if (lines1.Length != 0 && lines1 != null)
                            {
                                sPOP.BatchRef = lines1[0]["BatchRef"].ToString().Trim();
                                sPOP.ExpDate = lines1[0]["ExpiryDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(lines1[0]["ExpiryDate"]);
                                sPOP.Narration = String.Empty;
                            }
                            else
                            {
                                sPOP.BatchRef = String.Empty;
                                sPOP.ExpDate = null;
                                sPOP.Narration = String.Empty;
                            }
                            sPOP.AllocQty = 0;

                            sPOP.UnitPrice = Convert.ToDecimal(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Price"]));

                            partsPerUnit = Convert.ToInt32(dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (partsPerUnit > 1)
                            {
                                tmpQty = Convert.ToInt32((grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().Substring(0,
                                                        (grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().IndexOf(dsDorrevikMst.Tables[0].Rows[0]
                                                        ["strUnitseperator"].ToString().Trim())));
                                tmpPQty = Convert.ToInt32((grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().Substring((grdvwDorrevikTransfer.GetRowCellValue(i,
                                          grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().IndexOf(dsDorrevikMst.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                tmpQty = Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"]));
                                tmpPQty = 0;
                            }

                            if (j == 0)
                            {
                                // For example, '3.05' at 12 per unit is 41 parts, stored as -41.
                                // With price 6.00 the value is -(18 + 2.5) = -20.50, rounded to 2
                                // places away from zero.
                                sPOP.MoveQty = ((-((tmpQty * partsPerUnit) + tmpPQty)));
                                sPOP.TransValue = (-(Math.Round((((decimal)tmpQty) * sPOP.UnitPrice) + (((decimal)tmpPQty * sPOP.UnitPrice) / partsPerUnit), 2, MidpointRounding.AwayFromZero)));
                                sPOP.PendingQty = sPOP.MoveQty;
                                sPOP.WhCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["From WH"]).ToString().Trim();
                                sPOP.ToWhCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["To WH"]).ToString().Trim();
                            }
                            else
                            {
                                sPOP.MoveQty = ((tmpQty * partsPerUnit) + tmpPQty);
                                sPOP.TransValue = 0;
                                sPOP.PendingQty = sPOP.MoveQty;
                                sPOP.WhCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["To WH"]).ToString().Trim();
                                sPOP.ToWhCode = String.Empty;
                            }

                            sPOP.CumQty = 0;
                            sPOP.CumAmount = 0.00M;
                            sPOP.CumTransAvg = 0.00M;
                            sPOP.CostOfGoods = 0.00M;
                            sPOP.ReceiptQty = 0.00M;
                            sPOP.ReturnQty = 0.00M;
                            sPOP.ClearedQty = 0.00M;
                            sPOP.FIsAllocation = 0;

                            // The date is cut to its date part by a round trip through the short
                            // date string.
                            DateTime xx1 = Convert.ToDateTime(Convert.ToDateTime(dateEditDate.Text).ToShortDateString());
                            sPOP.DeliveryDate = xx1;

                            sPOP.VerNo = GlobalVeriables.VersionNo;
                            sPOP.UserID = GlobalVeriables.UserID;
                            sPOP.ModifiedOn = Convert.ToDateTime(DateTime.Now);

                            sPOP.isUpdateDoc = false;

                            sPOP.isSourceAvailable = 0;
                            sPOP.SourceDocNo = String.Empty;
                            sPOP.isSourceProgress = false;
                            sPOP.SourceActutalSrlNo = 0;

                            // A zero quantity writes no row, so a line with quantity 0 leaves no
                            // detail rows.
                            if (sPOP.MoveQty != 0.00M)
                            {
                                sPOP.AddDorrevikTranDetl(tran, curMoveNo);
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

        /// <summary>
        /// Updates the warehouse summaries through AddDorrevikSummary, once for the source and once
        /// for the destination of each line. All other counters are passed as zero, the date fields
        /// as now, and docStatus as N.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction tran)
        {
            try
            {
                Int32
                    tmpQty = 0,
                    tmpPQty = 0;
                int partsPerUnit = 1;
                SOPProperties sPOP = new SOPProperties();
                POPProperties pPOP = new POPProperties();

                sPOP.QtyForAvgPrice = 0.00M;
                sPOP.curTotalCost = 0.00M;

                // As in SaveDorrevikTranDetl, blank rows here are skipped.
                for (int i = 0; i < grdvwDorrevikTransfer.RowCount; i++)
                {
                    if (Convert.ToString(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"])) != null &&
                        Convert.ToString(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"])) != "")
                    {
                        string strPurchaseFlag = "select * from tblstockmst where strstkcode=@DorrevikCode ";

                        DataSet dsDorrevikMst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPurchaseFlag,
                                                 new SqlParameter("@DorrevikCode", grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim()));

                        // As in SaveDorrevikTranDetl, a product missing from the master table is
                        // skipped without a message.
                        if (dsDorrevikMst.Tables[0].Rows.Count > 0)
                        {
                            for (int j = 0; j < 2; j++)
                            {
                                sPOP.DORREVIKCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Product"]).ToString().Trim();
                                sPOP.BinCode = String.Empty;
                                sPOP.OpenDorrevik = 0.00M;

                                partsPerUnit = Convert.ToInt32(dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                if (partsPerUnit > 1)
                                {
                                    tmpQty = Convert.ToInt32((grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().Substring(0,
                                                            (grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().IndexOf(dsDorrevikMst.Tables[0].Rows[0]
                                                            ["strUnitseperator"].ToString().Trim())));
                                    tmpPQty = Convert.ToInt32((grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().Substring((grdvwDorrevikTransfer.GetRowCellValue(i,
                                              grdvwDorrevikTransfer.Columns["Quantity"])).ToString().Trim().IndexOf(dsDorrevikMst.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                }
                                else
                                {
                                    tmpQty = Convert.ToInt32(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Quantity"]));
                                    tmpPQty = 0;
                                }

                                // The source warehouse summary is reduced by the part count
                                // (QtyIssued, with negative PhysicalQty and FreeQty). The
                                // destination, in the else branch, is increased by the same count
                                // as QtyReceived, with no quantity for the average cost (sPOP is
                                // reused, so it would carry the issuing line's): a transfer moves
                                // no value.
                                if (j == 0)
                                {
                                    sPOP.WhCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["From WH"]).ToString().Trim();
                                    sPOP.QtyIssued = (decimal)((tmpQty * partsPerUnit) + tmpPQty);
                                    sPOP.QtyReceived = 0.00M;
                                    sPOP.QtyForAvgPrice = (decimal)((tmpQty * partsPerUnit) + tmpPQty);
                                    decimal rowPrice = Convert.ToDecimal(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Price"]));
                                    // The cost of the issued quantity is price times parts divided
                                    // by parts per unit, rounded to 8 places. For example, price
                                    // 6, 41 parts and 12 per unit give 20.5.
                                    sPOP.curTotalCost = Math.Round(rowPrice * sPOP.QtyForAvgPrice / partsPerUnit, 8, MidpointRounding.AwayFromZero);
                                    sPOP.PhysicalQty = -1 * sPOP.QtyIssued;
                                    sPOP.FreeQty = -1 * sPOP.QtyIssued;
                                }
                                else
                                {
                                    sPOP.WhCode = grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["To WH"]).ToString().Trim();
                                    sPOP.QtyIssued = 0.00M;
                                    sPOP.QtyReceived = (decimal)((tmpQty * partsPerUnit) + tmpPQty);
                                    sPOP.QtyForAvgPrice = 0.00M;
                                    sPOP.PhysicalQty = (decimal)((tmpQty * partsPerUnit) + tmpPQty);
                                    sPOP.FreeQty = (decimal)((tmpQty * partsPerUnit) + tmpPQty);
                                }

                                sPOP.RtIssueQty = 0.00M;
                                sPOP.QtyOnOrder = 0.00M;
                                sPOP.ReceiptQty = 0.00M;
                                sPOP.QtyAdjusted = 0.00M;
                                sPOP.AllocQty = 0.00M;
                                sPOP.MinDorrevikQty = 0.00M;
                                sPOP.MaxDorrevikQty = 0.00M;
                                sPOP.StdWeeklyUsage = 0.00M;
                                sPOP.PeriodDemand = 0.00M;
                                sPOP.TotalDemand = 0.00M;
                                sPOP.ObAllocQty = 0.00M;
                                sPOP.ObQtyOnOrder = 0.00M;
                                sPOP.ObPeriodDemand = 0.00M;
                                sPOP.ObTotalDemand = 0.00M;
                                sPOP.QtyIssuedDelSum = 0.00M;
                                sPOP.QtyReceivedDelSum = 0.00M;
                                sPOP.QtyAdjustedDelSum = 0.00M;
                                sPOP.AllocQtyDelSum = 0.00M;
                                sPOP.RtReceiptQtyDelSum = 0.00M;
                                sPOP.RtIssueQtyDelSum = 0.00M;
                                sPOP.QtyOnOrderDelSum = 0.00M;
                                sPOP.LastDorrevikTakeQty = 0.00M;
                                sPOP.LastDorrevikTakeAdj = 0.00M;
                                sPOP.UserID = GlobalVeriables.UserID;
                                sPOP.PrYearDemand = 0.00M;
                                sPOP.ObPrYearDemand = 0.00M;
                                sPOP.ManualAdjustQty = 0.00M;
                                sPOP.YearDemand = 0.00M;
                                sPOP.ModifiedOn = System.DateTime.Now;
                                sPOP.LastMoveDate = System.DateTime.Now;
                                sPOP.LastIssueDate = System.DateTime.Now;
                                sPOP.LastDorrevikTakeDate = System.DateTime.Now;
                                sPOP.docStatus = "N";
                                // On the receipt pass curTotalCost is set to the unit price
                                // itself; on the issue pass it keeps the cost computed above.
                                sPOP.curTotalCost = (j == 0) ? sPOP.curTotalCost : Convert.ToDecimal(grdvwDorrevikTransfer.GetRowCellValue(i, grdvwDorrevikTransfer.Columns["Price"]));
                                sPOP.SourceDocNo = String.Empty;

                                sPOP.isSourceAvailable = 0;
                                sPOP.SourceDocNo = String.Empty;
                                sPOP.SourceDocRef = String.Empty;
                                sPOP.SourceRecSrNo = 0;
                                sPOP.isSourceProgress = false;
                                // The current document reference goes with every summary row.
                                sPOP.currDocNo = txtDocNo.Text;
                                sPOP.isUpdateDoc = false;
                                sPOP.isDelete = false;

                                sPOP.AddDorrevikSummary(tran);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the header row: move type INM, TranFrom ST, price code C, the entered date, the
        /// description as GenRef and the movement reference as MoveAnalCode. ModifiedOn also takes
        /// the entered date rather than the clock.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                POPProperties pPOP = new POPProperties();

                pPOP.DocRef = txtDocNo.Text;
                pPOP.MoveType = "INM";
                pPOP.TranFrom = "ST";
                pPOP.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                pPOP.CustCode = String.Empty;
                pPOP.SuppCode = string.Empty;
                pPOP.GenRef = txtDesc.Text;
                pPOP.PriceCode = "C";
                // The period text is split at '/'; for example, 03/Y gives Period 3 and YearNo Y.
                string[] strPeriod = dateEditPeriod.Text.Split(new char[] { '/' });
                pPOP.Period = Convert.ToInt32(strPeriod[0]);
                pPOP.YearNo = Convert.ToInt32(strPeriod[1]);
                pPOP.PODueDate = Convert.ToDateTime(dateEditDate.Text);
                pPOP.MoveAnalCode = txtMovRef.Text;
                pPOP.AdjCode = String.Empty;
                pPOP.SupplierRefNo = String.Empty;
                pPOP.RequisationNo = String.Empty;
                pPOP.SpecialInstructions = String.Empty;
                pPOP.RecSource = 0;
                pPOP.UserID = GlobalVeriables.UserID;
                pPOP.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                pPOP.AnalCode = String.Empty;

                pPOP.AddDorrevikTranHd(tran, curMoveNo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// After confirmation, abandons the new entry and returns to browsing. It moves to the last
        /// saved transfer, which txtMoveTranNo_TextChanged loads read-only, then locks the inputs
        /// and sets the buttons.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnCancel.Text == "Cancel" && XtraMessageBox.Show("Abandon the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    grdvwDorrevikTransfer.OptionsBehavior.Editable = true;
                    isCurrencyManager = true;
                    if (objCurMng != null)
                    {
                        txtMoveTranNo.Visible = true;

                        // When the manager is already on the last row, the text is cleared first,
                        // so that writing the move number counts as a change and
                        // txtMoveTranNo_TextChanged reloads it.
                        if ((dtDocumentList.Rows.Count - 1) == objCurMng.Position)
                        {
                            txtMoveTranNo.Text = "";
                        }
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                        if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                        {
                            btnLast.Enabled = false;
                            btnNext.Enabled = false;
                            btnPrev.Enabled = true;
                            btnFirst.Enabled = true;
                        }
                        else
                        {
                            btnLast.Enabled = true;
                            btnNext.Enabled = true;
                            btnPrev.Enabled = true;
                            btnFirst.Enabled = true;
                        }
                    }

                    // With zero or one saved transfer all navigation is turned off, whatever was
                    // set above.
                    if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                    {
                        navButtons(false);
                    }
                    // Locks the header fields and grid and sets IsEditMode, so shortcuts and
                    // header buttons stop working until Add is pressed.
                    EnableDisableControl(false);
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    btnDeleteLine.Enabled = false;
                    btnAdd.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to new-entry mode: Save, Cancel and Delete Line are turned on and Add is turned
        /// off. Fields and grid are cleared and unlocked, and only First and Prev stay on, since a
        /// new entry sits after the last saved transfer.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                grdvwDorrevikTransfer.OptionsBehavior.Editable = true;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnDeleteLine.Enabled = true;
                btnAdd.Enabled = false;
                ClearFields();
                EnableDisableControl(true);
                navButtons(true);
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while adding.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the first saved transfer. Setting Position reloads it through
        /// txtMoveTranNo_TextChanged, which turns off Next and Last, so the button states set
        /// afterwards are the ones that remain.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtMoveTranNo.Visible = true;

                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Row 0's move number is also written into the text directly.
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();
                }
                txtMoveTranNo.Visible = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the current row by the move number shown in txtMoveTranNo and moves one row back;
        /// for example, index 3 goes to 2. First and Prev are turned off on reaching index 0.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] drResult = null;
                // The number is parsed as a decimal and written into the filter, so it is compared
                // with the numeric curMoveNo column.
                drResult = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(txtMoveTranNo.Text).ToString()); //retrive
                int index = dtDocumentList.Rows.IndexOf(drResult[0]);
                txtMoveTranNo.Visible = true;

                // The reload inside the Position change turns off Next and Last. The assignments
                // below run after it and give the final state.
                objCurMng.Position = index - 1;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one row forward from the shown move number. Next and Last are turned off on
        /// reaching the last index, overriding what the reload inside the Position change set.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] drResult = null;
                drResult = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(txtMoveTranNo.Text).ToString());//retrive
                int index = dtDocumentList.Rows.IndexOf(drResult[0]);
                txtMoveTranNo.Visible = true;

                objCurMng.Position = index + 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the newest saved transfer, and Next and Last are turned off since there is
        /// nothing after it.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtMoveTranNo.Visible = true;

                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the shared search dialog in transfer-list mode. It reloads the move list, rebinds
        /// the hidden text box and moves to the chosen transfer, which is loaded read-only. Add
        /// stays on so a new entry can be started.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.isIntrnlDorrevikTransferMoveList = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();

                if ((GlobalVeriables.dorrevikAttachmentCode != null) && (GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != ""))
                {
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    navButtons(true);

                    StockProperties sPro = new StockProperties();

                    // The list is read again, so transfers saved since load can be found.
                    DataSet ds = sPro.getInternalTransferMoveTranList();

                    dtDocumentList = ds.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        txtMoveTranNo.DataBindings.Clear();
                        txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "curMoveNo");
                        objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        // With no saved transfers there is nothing to bind, and the method returns
                        // before the flags below are reset.
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }

                    DataRow[] drResult = null;
                    // The search dialog returns the chosen curMoveNo through
                    // GlobalVeriables.dorrevikAttachmentCode.
                    drResult = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(GlobalVeriables.dorrevikAttachmentCode).ToString());//retrive

                    int index = dtDocumentList.Rows.IndexOf(drResult[0]);

                    txtMoveTranNo.Visible = true;

                    objCurMng.Position = index;
                    txtMoveTranNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                }
                // Flags and results are reset whether or not a transfer was chosen.
                SearchProduct.isIntrnlDorrevikTransferMoveList = false;
                GlobalVeriables.searchItem = String.Empty;
                GlobalVeriables.dorrevikAttachmentCode = String.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets all four navigation buttons at once. Callers then change single buttons for the
        /// current position.
        /// </summary>
        private void navButtons(bool enabled)
        {
            btnFirst.Enabled = enabled;
            btnNext.Enabled = enabled;
            btnPrev.Enabled = enabled;
            btnLast.Enabled = enabled;
        }

        /// <summary>
        /// Loads the saved transfer whose move number is in the hidden text box and shows it
        /// read-only. Nothing happens unless both the header and the detail rows are found. Grid
        /// lines are renumbered 1, 2, 3 in TranMoveNo.
        /// </summary>
        private void txtMoveTranNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMoveTranNo.Text != "") //To refresh
                {
                    Cursor.Current = Cursors.WaitCursor;

                    StockProperties sPro = new StockProperties();
                    DataSet dsDocHd = new DataSet();
                    DataSet dsDocDt = new DataSet();

                    sPro.getMovementCodeDetails(Convert.ToDecimal(txtMoveTranNo.Text), out dsDocDt, out dsDocHd);

                    if (dsDocHd.Tables[0].Rows.Count > 0 && dsDocDt.Tables[0].Rows.Count > 0)
                    {
                        txtDocNo.Text = dsDocHd.Tables[0].Rows[0]["strDocRef"].ToString().Trim();
                        dateEditDate.Text = Convert.ToDateTime(dsDocHd.Tables[0].Rows[0]["datMoveDate"]).ToShortDateString();
                        dateEditPeriod.Text = dsDocHd.Tables[0].Rows[0]["intPeriod"].ToString().Trim() + "/" + dsDocHd.Tables[0].Rows[0]["intYearNo"].ToString().Trim();
                        txtMovRef.Text = dsDocHd.Tables[0].Rows[0]["strMoveAnalCode"].ToString().Trim();
                        txtDesc.Text = dsDocHd.Tables[0].Rows[0]["strGenRef"].ToString().Trim();

                        DataTable dt = new DataTable();
                        dt.Columns.Add("Product", typeof(String));
                        dt.Columns.Add("From WH", typeof(String));
                        dt.Columns.Add("To WH", typeof(String));
                        dt.Columns.Add("Quantity", typeof(String));
                        dt.Columns.Add("Price", typeof(decimal));
                        dt.Columns.Add("Value", typeof(decimal));
                        dt.Columns.Add("TranMoveNo", typeof(Int32));

                        Int32 tNo = 0;

                        // Detail rows are written in pairs per line by SaveDorrevikTranDetl, so
                        // only rows 0, 2, 4 and so on are read, one per grid line.
                        for (int i = 0; i < dsDocDt.Tables[0].Rows.Count; i += 2)
                        {
                            tNo++;
                            DataRow dr = dt.NewRow();

                            dr["Product"] = dsDocDt.Tables[0].Rows[i]["strDorrevikCode"].ToString().Trim();
                            dr["From WH"] = dsDocDt.Tables[0].Rows[i]["strWhCode"].ToString().Trim();
                            dr["To WH"] = dsDocDt.Tables[0].Rows[i]["strToWhCode"].ToString().Trim();
                            // Math.Abs undoes the negative sign that SaveDorrevikTranDetl puts on the
                            // issue row's price, value and quantity.
                            dr["Price"] = Math.Abs(Convert.ToDecimal(dsDocDt.Tables[0].Rows[i]["curUnitPrice"]));
                            dr["Value"] = Math.Abs(Convert.ToDecimal(dsDocDt.Tables[0].Rows[i]["curTransValue"]));
                            dr["TranMoveNo"] = tNo;

                            string strPurchaseFlag = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                            DataSet dsDorrevikMst = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strPurchaseFlag,
                                                   new SqlParameter("@DorrevikCode", dsDocDt.Tables[0].Rows[i]["strDorrevikCode"].ToString().Trim()));
                            if (dsDorrevikMst.Tables[0].Rows.Count > 0)
                            {
                                int partsPerUnit1 = Convert.ToInt32(dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                String strUnitseperator1 = dsDorrevikMst.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                                // The stored part count is made positive; the issue row holds it
                                // as a negative number.
                                Int32 tmpQty1 = Math.Abs(Convert.ToInt32(Convert.ToDecimal(dsDocDt.Tables[0].Rows[i]["curMoveQty"])));

                                if (partsPerUnit1 > 1)
                                {
                                    // Turns parts back into units and parts. For example, 41 parts
                                    // at 12 per unit give 41 / 12 = 3 and 41 % 12 = 5, shown as
                                    // '3.5' before padding.
                                    dr["Quantity"] = ((tmpQty1 / partsPerUnit1).ToString().Trim() + strUnitseperator1 + (tmpQty1 % partsPerUnit1).ToString().Trim());
                                    string fstr = dr["Quantity"].ToString().Trim();
                                    string defaultValue = "0";
                                    int tlen = fstr.Length;

                                    if (partsPerUnit1 >= 1 && partsPerUnit1 <= 10)
                                    {
                                        defaultValue = "0";
                                    }
                                    else if (partsPerUnit1 >= 11 && partsPerUnit1 <= 100)
                                    {
                                        defaultValue = "00";
                                    }
                                    else if (partsPerUnit1 >= 101 && partsPerUnit1 <= 1000)
                                    {
                                        defaultValue = "000";
                                    }
                                    else if (partsPerUnit1 >= 1001 && partsPerUnit1 <= 10000)
                                    {
                                        defaultValue = "0000";
                                    }

                                    Int32 dLen = defaultValue.Length;
                                    Int32 rlen = fstr.Substring(fstr.IndexOf(strUnitseperator1) + 1).Length;
                                    string rValue = fstr.Substring(fstr.IndexOf(strUnitseperator1) + 1);
                                    string lValue = fstr.Substring(0, fstr.IndexOf(strUnitseperator1) + 1);

                                    // A non-zero part is padded on the left to the part width, so
                                    // '3.5' becomes '3.05'. A zero part is padded on the right
                                    // instead, so '3.0' becomes '3.00'.
                                    if ((rlen < dLen))
                                    {
                                        if ((rValue != "0"))
                                        {
                                            rValue = rValue.PadLeft(dLen, '0');
                                            fstr = lValue + rValue;
                                        }
                                        else
                                        {
                                            fstr = fstr.PadRight((tlen - rlen) + dLen, '0');
                                        }
                                    }
                                    dr["Quantity"] = fstr;
                                }
                                else
                                {
                                    dr["Quantity"] = (tmpQty1);
                                }
                            }

                            // A product missing from the master table is still added, but with no
                            // Quantity.
                            dt.Rows.Add(dr);
                        }
                        dt.AcceptChanges();
                        grdDorrevikTransfer.BeginUpdate();
                        grdDorrevikTransfer.DataSource = dt.DefaultView;

                        grdDorrevikTransfer.MainView.PopulateColumns();//to add new columns if any
                        grdDorrevikTransfer.EndUpdate();
                        length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        // Pads the grid with blank rows to the configured count, as Load does.
                        loadGridRows();

                        GridColumnSummaryItem summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value",
                                                               "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                        grdvwDorrevikTransfer.Columns["Value"].Summary.Clear();
                        grdvwDorrevikTransfer.Columns["Value"].Summary.Add(summary);

                        // A loaded transfer is shown read-only. Add is the only way back to entry,
                        // and Next and Last are turned off here, so navigation handlers that run
                        // after this set them again.
                        grdvwDorrevikTransfer.OptionsBehavior.Editable = false;
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                        btnDeleteLine.Enabled = false;
                        btnAdd.Enabled = true;
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                        EnableDisableControl(false);
                        txtMoveTranNo.Visible = false;
                        if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                        {
                            navButtons(false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
               XtraMessageBox.Show("An error occurred while loading document details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// One switch for the header fields, the find button and grid editing. IsEditMode is set to
        /// the opposite, so true means locked, and focus returns to txtDocNo.
        /// </summary>
        private void EnableDisableControl(bool isEditable)
        {
            try
            {
                txtDocNo.Enabled= isEditable;
                txtMovRef.Enabled = isEditable;
                dateEditDate.Enabled = isEditable;
                dateEditPeriod.Enabled = isEditable;
                txtDesc.Enabled = isEditable;
                btnFindMovementRef.Enabled = isEditable;
                grdvwDorrevikTransfer.OptionsBehavior.Editable = isEditable;
                IsEditMode = !isEditable;
                txtDocNo.Focus();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// While a new entry is being made (Save enabled), warns when isDocRefExist returns true
        /// for the reference. The warning does not block; saveDetails checks again against INM
        /// headers before writing.
        /// </summary>
        private void txtDocNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                StockProperties sPro = new StockProperties();

                if (txtDocNo.Text != "" && (sPro.isDocRefExist(txtDocNo.Text)) && btnSave.Enabled == true)
                {
                    txtDocNo.SelectAll();
                    txtDocNo.Focus();
                    XtraMessageBox.Show("Source document already exists.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating document reference.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Normalises the period text to the seven-character form PP/YYYY, then checks the period
        /// number against the number of periods. The check is skipped when focus is moving to
        /// Finish or Cancel.
        /// </summary>
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int period = 0;
                int year = 0;
                // Text that is not already seven characters is split at '/'. A period of 0 becomes
                // 1, and a one-digit period or year is padded to two digits; for example, '3/5'
                // becomes '03/05'.
                if (dateEditPeriod.Text.Trim() != "" && (dateEditPeriod.Text.Length != 7))
                {
                    // A bare period such as '3' gets a slash, so its year part is empty and
                    // becomes 0, giving '03/00' before the century is added below.
                    if (!dateEditPeriod.Text.Contains('/'))
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text + "/";
                    }
                    string[] strPeriod = dateEditPeriod.Text.Split(new char[] { '/' });

                    period = Convert.ToInt32(strPeriod[0]);
                    if (period == 0)
                    {
                        period = 1;
                    }
                    year = (strPeriod[1].Length == 0 ? 0 : Convert.ToInt32(strPeriod[1]));
                    dateEditPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }
                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && ((dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length)) == 2)
                {
                    // srvYear is the last two digits of the current year.
                    int srvYear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    // A two-digit year more than 12 above srvYear gets the prefix 19; any other
                    // two-digit year gets 20.
                    if (dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2 &&
                        Convert.ToInt32(dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1)) > (srvYear + 12))
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "19" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "20" + dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (dateEditPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    dateEditPeriod.Focus();
                    dateEditPeriod.SelectAll();
                    return;
                }
                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Length == 7)
                {
                    period = Convert.ToInt32(dateEditPeriod.Text.Split(new char[] { '/' })[0]);

                    AddJournalEntry aje = new AddJournalEntry();
                    // The period must lie between 1 and the number of periods returned by
                    // getNoOfPeriods.
                    if (period > aje.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + aje.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        dateEditPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// True only when the cursor is over col's header and inside the button area derived from
        /// that header's bounds. It reads the current cursor position, not an event's, so any mouse
        /// handler can call it.
        /// </summary>
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
                Point p = grdDorrevikTransfer.PointToClient(Control.MousePosition);
                
                hitInfo = grdvwDorrevikTransfer.CalcHitInfo(p);
                if ((hitInfo.InColumnPanel) && (hitInfo.Column == col))
                {
                    Rectangle rect = objMasterAcc.GetColumnHeaderBounds(grdvwDorrevikTransfer, hitInfo.Column);
                    rect = objMasterAcc.GetButtonBoundsByHeaderBounds(rect);
                    if (rect.Contains(p))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void grdvwDorrevikTransfer_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Header buttons are drawn only while the form is editable.
                if (!IsEditMode)
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdDorrevikTransfer, grdvwDorrevikTransfer, e);
                    objMasterAcc.DrawColumnsHeader("From WH", grdDorrevikTransfer, grdvwDorrevikTransfer, e);
                    objMasterAcc.DrawColumnsHeader("To WH", grdDorrevikTransfer, grdvwDorrevikTransfer, e);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A click on a header button opens that column's lookup. Product needs a document
        /// reference; the warehouse lookups need a product on the focused row, or focus goes to its
        /// Product cell. The lookup opens only if the focused cell is already in that column;
        /// otherwise the click just moves focus there and opens its editor.
        /// </summary>
        private void grdvwDorrevikTransfer_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwDorrevikTransfer.Columns["Product"]))
                {
                    if (txtDocNo.Text == "")
                    {
                        XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                        return;
                    }

                    grdvwDorrevikTransfer.ShowEditor();
                    if (grdvwDorrevikTransfer.FocusedColumn == this.grdvwDorrevikTransfer.Columns["Product"])
                    {
                        // Marking the event handled keeps the grid from treating the click as an
                        // ordinary header click. isPressed and colname let MouseUp and MouseMove
                        // repaint the pressed button later.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";
                        grdvwDorrevikTransfer.InvalidateColumnHeader(grdvwDorrevikTransfer.Columns["Product"]);
                        objMasterAcc.DoClickHeaderButton(grdvwDorrevikTransfer, grdvwDorrevikTransfer.FocusedRowHandle, this.grdvwDorrevikTransfer.Columns["Product"], InitProduct());
                    }
                    grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.Columns["Product"];
                    grdvwDorrevikTransfer.ShowEditor();

                }
                else if (IsMouseOverHeaderButton(grdvwDorrevikTransfer.Columns["From WH"]))
                {
                    if (grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.VisibleColumns[0];
                        grdvwDorrevikTransfer.ShowEditor();
                        grdvwDorrevikTransfer.ClearSelection();
                    }

                    else if (grdvwDorrevikTransfer.FocusedColumn == this.grdvwDorrevikTransfer.Columns["From WH"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "From WH";
                        grdvwDorrevikTransfer.InvalidateColumnHeader(grdvwDorrevikTransfer.Columns["From WH"]);
                        objMasterAcc.DoClickHeaderButton(grdvwDorrevikTransfer, grdvwDorrevikTransfer.FocusedRowHandle, this.grdvwDorrevikTransfer.Columns["From WH"], InitWarehouse(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim()));
                    }
                    grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.Columns["From WH"];
                    grdvwDorrevikTransfer.ShowEditor();

                }
                else if (IsMouseOverHeaderButton(grdvwDorrevikTransfer.Columns["To WH"]))
                {
                    if (grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.VisibleColumns[0];
                        grdvwDorrevikTransfer.ShowEditor();
                        grdvwDorrevikTransfer.ClearSelection();
                    }
                    else if (grdvwDorrevikTransfer.FocusedColumn == this.grdvwDorrevikTransfer.Columns["To WH"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "To WH";
                        grdvwDorrevikTransfer.InvalidateColumnHeader(grdvwDorrevikTransfer.Columns["To WH"]);
                        objMasterAcc.DoClickHeaderButton(grdvwDorrevikTransfer, grdvwDorrevikTransfer.FocusedRowHandle, this.grdvwDorrevikTransfer.Columns["To WH"], InitWarehouse(grdvwDorrevikTransfer.GetRowCellValue(grdvwDorrevikTransfer.FocusedRowHandle, "Product").ToString().Trim()));
                    }
                    grdvwDorrevikTransfer.FocusedColumn = grdvwDorrevikTransfer.Columns["To WH"];
                    grdvwDorrevikTransfer.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Ends a header button press and repaints that header so the button is drawn released.
        /// </summary>
        private void grdvwDorrevikTransfer_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed == true)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwDorrevikTransfer.InvalidateColumnHeader(grdvwDorrevikTransfer.Columns[colname]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Dragging off a pressed header button cancels the press and repaints the header.
        /// </summary>
        private void grdvwDorrevikTransfer_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "")
                {
                    if ((this.isPressed == true) && !(IsMouseOverHeaderButton(grdvwDorrevikTransfer.Columns[colname])))
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        this.isPressed = false;
                        grdvwDorrevikTransfer.InvalidateColumnHeader(grdvwDorrevikTransfer.Columns[colname]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed Product, From WH or To WH code with AddNewCode.CheckCode before the cell
        /// accepts it; an empty value passes. On failure the value is refused, and BeginInvoke
        /// defers refocusing the original cell and reopening its editor until the validation event
        /// has returned.
        /// </summary>
        private void grdvwDorrevikTransfer_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (view != null)
                {
                    AddNewCode objNewCode = new AddNewCode();
                    string prefix = "";

                    Int32 originalRowHandle = view.FocusedRowHandle;
                    DevExpress.XtraGrid.Columns.GridColumn originalColumn = view.FocusedColumn;

                    prefix = (e.Value.ToString().Trim()).ToUpper();
                    if (prefix != "")
                    {
                        switch (this.grdvwDorrevikTransfer.FocusedColumn.FieldName)
                        {
                            case "Product":
                                {
                                    // GlobalVeriables.FormName is put back to the value it had
                                    // before the CheckCode call.
                                    string formName = GlobalVeriables.FormName;
                                    bool blnStatus = objNewCode.CheckCode(prefix, "tblStockMst", "strDorrevikCode", "Product");

                                    GlobalVeriables.FormName = formName;

                                    if (!blnStatus)
                                    {
                                        e.Valid = false;
                                        BeginInvoke((Action)(() =>
                                        {
                                            // go back
                                            view.FocusedRowHandle = originalRowHandle;
                                            view.FocusedColumn = originalColumn;
                                            view.ShowEditor();
                                        }));
                                    }

                                    break;
                                }

                            case "From WH":
                                {
                                    if (!objNewCode.CheckCode(prefix, "tblWhMst", "strWhCode", "Warehouse"))
                                    {
                                        e.Valid = false;
                                        BeginInvoke((Action)(() =>
                                        {
                                            // go back
                                            view.FocusedRowHandle = originalRowHandle;
                                            view.FocusedColumn = originalColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                    break;
                                }
                            case "To WH":
                                {
                                    if (!objNewCode.CheckCode(prefix, "tblWhMst", "strWhCode", "Warehouse"))
                                    {
                                        e.Valid = false;
                                        BeginInvoke((Action)(() =>
                                        {
                                            // go back
                                            view.FocusedRowHandle = originalRowHandle;
                                            view.FocusedColumn = originalColumn;
                                            view.ShowEditor();
                                        }));
                                    }
                                    break;
                                }

                            default:
                                break;
                        }



                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating grid values.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The Exit key asks before closing through btnFinish_Click. F2 asks before saving, and
        /// only while the form is in new-entry mode.
        /// </summary>
        private void InternalStockTransfer_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    };
                }
                if (e.KeyCode == Keys.F2 && !IsEditMode)//save
                {
                    if (XtraMessageBox.Show("Do you want to save?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
                    {
                        btnSave_Click(sender, e);
                    };
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Queued by the Enter handlers through BeginInvoke, so enter stays true only until the
        /// message queue is next processed.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Shared Enter handler for txtDocNo, txtMovRef, txtDesc and dateEditPeriod. It marks that
        /// the field has just gained focus.
        /// </summary>
        private void txtDocNo_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke((MethodInvoker)ResetEnterFlag);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies enter into needSelect, then flips enter.
        /// </summary>
        private void txtDocNo_MouseDown(object sender, MouseEventArgs e)
        {

            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Selects the whole text when MouseDown set needSelect. The sender is cast because several
        /// TextEdits share this handler.
        /// </summary>
        private void txtDocNo_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                ((sender as TextEdit)).SelectAll();
        }

        /// <summary>
        /// Runs before the focused control sees the key, so the Exit and Save keys work from any
        /// field. Exit asks before closing. The Save key calls saveDetails at once, without a
        /// prompt, and returns true so no control receives it. A refused exit, or any other key,
        /// goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Int32 closingForm = 0;
            try
            {
                if (keyData == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    closingForm = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
                if (keyData == (Keys)(int.Parse(GlobalVeriables.Save)) && !IsEditMode)
                {
                    saveDetails();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // closingForm tells which action failed, so the matching message is shown.
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same as txtDocNo_Enter, for the date field.
        /// </summary>
        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke((MethodInvoker)ResetEnterFlag);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same flag handling as txtDocNo_MouseDown, for the date field.
        /// </summary>
        private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Inserts a blank row above the focused line by copying the bound table into a clone and
        /// adding a new empty row at the focused index. The grid is then rebound, so addNewRow and
        /// the footer sum are applied again. The row count grows by one, and the new row has no
        /// TranMoveNo until a product is typed.
        /// </summary>
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataView dv = (DataView)grdvwDorrevikTransfer.DataSource;
                DataTable dtCurInvDat = null;
                Int32 focusedRowHandle = grdvwDorrevikTransfer.FocusedRowHandle;

                // Pending edits are accepted into the bound table before it is copied.
                dv.Table.AcceptChanges();
                if (dv != null)
                {
                    dtCurInvDat = dv.Table.Copy();
                }

                DataTable dt = null;
                dt = dtCurInvDat.Clone();

                // A focused handle that matches no row, such as a negative one, just copies the
                // table without inserting.
                if (dtCurInvDat != null && dtCurInvDat.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();
                    int i = 0;
                    foreach (DataRow dr1 in dtCurInvDat.Rows)
                    {
                        if (i == focusedRowHandle)
                        {
                            // At this point dt holds exactly focusedRowHandle rows, so the blank
                            // row lands just before the copy of the focused row.
                            dt.Rows.InsertAt(dr, grdvwDorrevikTransfer.FocusedRowHandle);
                            dt.Rows.Add(dr1.ItemArray);
                        }
                        else
                        {
                            dt.Rows.Add(dr1.ItemArray);
                        }
                        i = i + 1;
                    }

                    dt.AcceptChanges();
                }

                grdDorrevikTransfer.BeginUpdate();
                grdDorrevikTransfer.DataSource = dt.DefaultView;

                grdDorrevikTransfer.MainView.PopulateColumns();//to add new columns if any
                grdDorrevikTransfer.EndUpdate();
                // Rebinding recreates the columns, so widths, the hidden TranMoveNo and alignments
                // are set again here.
                addNewRow();
                GridColumnSummaryItem summary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value",
                                                               "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                grdvwDorrevikTransfer.Columns["Value"].Summary.Clear();
                grdvwDorrevikTransfer.Columns["Value"].Summary.Add(summary);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while inserting new grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Selects the whole date text when the MouseDown in the same click set needSelect.
        /// </summary>
        private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                ((sender as TextEdit)).SelectAll();
        }
    }
}
