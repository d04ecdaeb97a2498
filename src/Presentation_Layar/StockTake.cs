/*
 * Runs a stock-take sheet: a grid padded to 50 rows whose filled lines hold product, period, date,
 * counted and recorded quantity, their difference and an adjustment code. Lines come from typed
 * codes, from Call Stock loading the warehouse's stocked products, or from a stored entry reloaded
 * by reference. Above one part per unit, quantities are text of units, separator and zero-padded
 * parts, which the grid handlers normalize before deriving Adj. Qty as Actual minus In Stock.
 * Store writes lines under move type JAD; Save uses ADJ and also posts summaries; isOldEntry turns
 * both from inserts into updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.DataAccess;
using DevExpress.Utils;
using FastReport;
using System.Globalization;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockTake : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Batch reference and expiry per line, keyed by LineNo, which holds the grid line's
        /// TranMoveNo. loadEntries defines the columns, callBatchRefDetails adds or edits rows,
        /// btnDeleteLine_Click removes them, and the save helpers and printReport read them.
        /// </summary>
        public DataTable dsBatchTrackRef = new DataTable();
        /// <summary>
        /// Stock settings read once in StockTake_Load; the first row's intCrntPeriod, intCrntYear
        /// and datAsOfDate fill Period and Date for lines that are not reloaded from a stored
        /// entry.
        /// </summary>
        DataSet dsStockSettings;
        public bool isFirstLoad;   
        private int CurrencyDecimalPlaces;
        /// <summary>
        /// True only after txtRefNo_Leave has loaded a stored entry in its latest call. It turns
        /// Save and Store from inserting new move numbers into rewriting the stored ones, blocks
        /// line deletion, and limits header-button and search-key lookups to rows below
        /// OldRefRowCount.
        /// </summary>
        private bool isOldEntry;
        /// <summary>
        /// Number of stored lines loaded for the reference; with isOldEntry set, lookups open only
        /// on row handles below this count. Reset to 0 after each save, store or cancel.
        /// </summary>
        private int OldRefRowCount;
        /// <summary>
        /// Row count the grid is padded to after every rebind: each reload calls AddNewRow length
        /// minus RowCount times, so an empty grid gets 50 rows and a grid already holding 50 or
        /// more gets none.
        /// </summary>
        private int length = 50;
        /// <summary>
        /// Move type passed to the stored-entry query and the save helpers. It is JAD after load
        /// and after ClearFields; Store sets it to JAD and Save to ADJ, and LoadStoredEntry reads
        /// it to choose where Actual comes from.
        /// </summary>
        private string moveType = "";
        /// <summary>
        /// Short-date editor for the Date column, built in StockTake_Load.
        /// </summary>
        private RepositoryItemDateEdit repositoryItemDateEdit;
        /// <summary>
        /// Masked editor for In Stock and Actual; CustomRowCellEdit builds a fresh one on each call
        /// so its mask fits the product on the focused row.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// Reference of the stored entry last loaded; txtRefNo_Leave does not offer to load the
        /// same reference again while it is unchanged.
        /// </summary>
        private string prevRefNo = "";
        /// <summary>
        /// FastReport report object; printReport loads its layout from file on every print.
        /// </summary>
        private Report report = new Report();
        /// <summary>
        /// Draws and hit-tests the lookup buttons in the Product and Adj. Code headers and opens
        /// their lookups.
        /// </summary>
        private MasterAccounts objMasterAcc = new MasterAccounts();
        /// <summary>
        /// isPressed marks a header lookup button held down, for its pressed drawing;
        /// isLoadedFromBtn marks a reference picked from the lookup so the next leave of txtRefNo
        /// loads it without asking.
        /// </summary>
        bool isPressed = false, isLoadedFromBtn = false;
        /// <summary>
        /// Field name of the header column whose button is held down; MouseMove and MouseUp redraw
        /// that header through it.
        /// </summary>
        private string colname = "";
       
        /// <summary>
        /// Editor for the Period column, built in StockTake_Load with a regular-expression mask.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit4;
        /// <summary>
        /// Editor for the Product column: upper case, at most 15 characters, single and double
        /// quotes kept out by its mask.
        /// </summary>
        RepositoryItemTextEdit Product = new RepositoryItemTextEdit();
        /// <summary>
        /// enter and needSelect together make the click that focuses one of the three header text
        /// boxes select its whole text; see txtRefNo_Enter.
        /// </summary>
        bool enter = false;
        bool needSelect = false;
        /// <summary>
        /// Culture given to the Period mask.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        public StockTake()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the editors before binding, because bindDorrevikTakeGrid assigns them to columns,
        /// then binds the empty sheet, defines the batch table, pads the grid to 50 rows and
        /// focuses the reference box. Any failure shows one generic message and leaves the form
        /// open.
        /// </summary>
        private void StockTake_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StockProperties objDorrevik = new StockProperties();
                SOPProperties objSop = new SOPProperties();

                // LoadGridData and CellValueChanged read these settings later; if the call fails,
                // nothing below runs.
                dsStockSettings = objSop.getStockSettings();

                repositoryItemTextEdit4 = new RepositoryItemTextEdit();
                // Period accepts one or two digits, a slash and then either two digits or four
                // digits whose first is 1, 2 or 3; UseMaskAsDisplayFormat makes the mask format
                // the shown text as well.
                repositoryItemTextEdit4.Mask.Culture = CurrCulture;
                repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit4.Mask.EditMask = @"([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;

                repositoryItemDateEdit = new RepositoryItemDateEdit();

                // DateTimeAdvancingCaret with mask d edits the current culture's short date
                // pattern, moving the caret past each finished part.
                repositoryItemDateEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                repositoryItemDateEdit.Mask.EditMask = "d";
                repositoryItemDateEdit.Mask.UseMaskAsDisplayFormat = true;

                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                // The length limit and upper casing apply to every Product cell, since
                // CustomRowCellEdit hands out this same editor.
                Product.MaxLength = 15;

                CurrencyDecimalPlaces = objDorrevik.getCurrencyDecPlaces();
                moveType = "JAD";

                // Binding must come first: it creates the columns that addNewRow sizes and that
                // AddNewRow fills.
                bindDorrevikTakeGrid();
                loadEntries();

                length = 50;
                // Right after binding RowCount is 0, so this adds 50 empty rows.
                int rowCount = length - grdvwStockTake.RowCount;

                for (int i = 0; i < rowCount; i++)
                {
                    grdvwStockTake.AddNewRow();
                }

                // Sizes the columns and hides TranMoveNo once the rows exist.
                addNewRow();
                grdvwStockTake.FocusedRowHandle = 0;
                // VisibleColumns[0] is Product: the columns follow table order and TranMoveNo, the
                // last, is hidden.
                grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[0];

                txtRefNo.Focus();
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds a new empty table with the ten columns every other method addresses by name. Date
        /// is typed DateTime here but string in the tables built by LoadGridData and
        /// LoadStoredEntry, so the save code converts the cell with Convert.ToDateTime either way.
        /// </summary>
        private void bindDorrevikTakeGrid()
        {
            try
            {
                DataTable dtDorrevikTake = new DataTable();
                dtDorrevikTake.Columns.Add("Product", typeof(string));
                dtDorrevikTake.Columns.Add("Details", typeof(string));
                dtDorrevikTake.Columns.Add("Period", typeof(string));
                dtDorrevikTake.Columns.Add("Date", typeof(DateTime));
                dtDorrevikTake.Columns.Add("Actual", typeof(string));
                dtDorrevikTake.Columns.Add("Cost Price", typeof(decimal));
                dtDorrevikTake.Columns.Add("In Stock", typeof(string));
                dtDorrevikTake.Columns.Add("Adj. Qty", typeof(string));
                dtDorrevikTake.Columns.Add("Adj. Code", typeof(string));
                dtDorrevikTake.Columns.Add("TranMoveNo", typeof(string));

                grdStockTake.BeginUpdate();
                // PopulateColumns rebuilds the columns from the table, so the editors are assigned
                // again below and addNewRow resets widths and visibility.
                grdStockTake.DataSource = dtDorrevikTake.DefaultView;
                grdStockTake.MainView.PopulateColumns();
                grdStockTake.EndUpdate();

                // CustomRowCellEdit hands out the same three editors per cell, which also covers
                // rebinds that skip these lines.
                grdvwStockTake.Columns["Period"].ColumnEdit = repositoryItemTextEdit4;
                grdvwStockTake.Columns["Date"].ColumnEdit = repositoryItemDateEdit;
                grdvwStockTake.Columns["Product"].ColumnEdit = Product;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Resets dsBatchTrackRef to its five columns. LineNo is an int and must equal a line's
        /// TranMoveNo for the save and print code to find the line's batch data.
        /// </summary>
        private void loadEntries()
        {
            try
            {
                dsBatchTrackRef.Columns.Clear();
                dsBatchTrackRef.Columns.Add("LineNo", typeof(int));
                dsBatchTrackRef.Columns.Add("DocNo", typeof(string));
                dsBatchTrackRef.Columns.Add("ProdCode", typeof(string));
                dsBatchTrackRef.Columns.Add("BatchRef", typeof(string));
                dsBatchTrackRef.Columns.Add("ExpiryDate", typeof(DateTime));

                dsBatchTrackRef.AcceptChanges();
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the product query for the current category and the adjustment-code query for an
        /// empty type, then sets the column widths and hides TranMoveNo. Every rebind calls it,
        /// since rebuilt columns come back with default widths and all visible.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                InitProduct("", txtProductCat.Text);
                InitAdjCode("");

                grdvwStockTake.Columns["Product"].Width = 100;
                grdvwStockTake.Columns["Details"].Width = 150;
                grdvwStockTake.Columns["Period"].Width = 60;
                grdvwStockTake.Columns["Date"].Width = 80;
                grdvwStockTake.Columns["Actual"].Width = 80;
                grdvwStockTake.Columns["Cost Price"].Width = 80;
                grdvwStockTake.Columns["In Stock"].Width = 80;
                grdvwStockTake.Columns["Adj. Qty"].Width = 50;
                grdvwStockTake.Columns["Adj. Code"].Width = 60;
                // TranMoveNo stays in the table as the line key for batch rows but is not shown.
                grdvwStockTake.Columns["TranMoveNo"].Visible = false;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Toggles editing on eight columns at once; Adj. Code is not among them.
        /// </summary>
        private void setGirdColumns(bool isEnable)
        {
            grdvwStockTake.Columns["Product"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["Details"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["Period"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["Date"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["Actual"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["Cost Price"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["In Stock"].OptionsColumn.AllowEdit = isEnable;
            grdvwStockTake.Columns["Adj. Qty"].OptionsColumn.AllowEdit = isEnable;
        }

        /// <summary>
        /// Returns code and description of products with a summary row for the warehouse in
        /// txtWarehouse. A non-empty catgCode restricts the category. A non-empty dorrevikList is
        /// quoted codes each followed by a comma; the last comma is cut before the list goes into
        /// NOT IN, so 'A1','B2', becomes 'A1','B2'. Callers build that list from the grid so the
        /// lookup leaves out products already on the sheet.
        /// </summary>
        private DataTable InitProduct(string dorrevikList, string catgCode)
        {
            try
            {
                SOPProperties wProp = new SOPProperties();
                string Query = "SELECT tblStockMst.strDorrevikCode as Code,tblStockMst.strDorrevikDesc AS Product_Description  " +
                               "FROM tblStockMst INNER JOIN tblDorrevikSummary ON tblStockMst.strDorrevikCode = tblDorrevikSummary.strDorrevikCode " +
                               "WHERE   tblDorrevikSummary.strWhCode = @WhCode" +
                               (catgCode == "" ? "" : " AND tblStockMst.strDorrevikCategCode = @CategCode") +
                               (dorrevikList != "" ? " AND tblStockMst.strDorrevikCode NOT IN (" + dorrevikList.Remove(dorrevikList.Length - 1, 1) + ")" : "");
                // @CategCode is always sent, though the query only refers to it when catgCode is
                // not empty. The first result table is returned.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query,
                    new SqlParameter("@WhCode", txtWarehouse.Text),
                    new SqlParameter("@CategCode", catgCode)).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns code and description of adjustment codes whose type equals AdjType. Callers pass
        /// N when Adj. Qty starts with a minus sign, P otherwise; addNewRow passes an empty type.
        /// </summary>
        private DataTable InitAdjCode(string AdjType)
        {
            try
            {
                SOPProperties wProp = new SOPProperties();
                string Query = "SELECT strAdjCode AS Code, strAdjDesc AS Description FROM tblAdjustmentMaster WHERE strAdjType = @AdjType";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query, new SqlParameter("@AdjType", AdjType)).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks a typed warehouse against tblWhMst, doubling single quotes inside the literal. An
        /// unknown code is cleared and the lookup opened; afterwards focus goes to the category box
        /// when a warehouse is set, or to the lookup button when it is still empty.
        /// </summary>
        private void txtWarehouse_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties dorrevik = new StockProperties();
                if (txtWarehouse.Text.Trim() != "" && !dorrevik.IsProductExist("select strWhCode from tblWhMst where strWhCode='" + txtWarehouse.Text.Replace("'", "''") + "'"))
                {
                    XtraMessageBox.Show("Warehouse does not exist.", GlobalVeriables.CompanyName);
                    txtWarehouse.Text = "";
                    // The lookup is modal, so a chosen code is already in the box when the focus
                    // step below reads it.
                    btnWarehouse_Click(sender, e);
                }
                if (txtWarehouse.Text.Trim() != "")
                {
                    txtProductCat.Focus();
                }
                else
                {
                    btnWarehouse.Focus();
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the shared SearchProduct dialog in warehouse mode. The dialog is set up through
        /// static flags and answers through GlobalVeriables.dorrevikAttachmentCode, so the flags
        /// are set before it is created and flags and globals are cleared afterwards; left set, the
        /// next lookup would open in this mode or read this answer.
        /// </summary>
        private void btnWarehouse_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                SearchProduct objLookup = new SearchProduct();
                objLookup.ShowDialog();
                // An empty code means nothing was chosen, and the box keeps its text.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtWarehouse.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }

                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtWarehouse.Focus();
            }
            catch (Exception Ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as txtWarehouse_Leave for the category, against tblDorrevikCategMst; a valid
        /// category sends focus to the grid, an empty box to its lookup button.
        /// </summary>
        private void textProductCat_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties dorrevik = new StockProperties();
                if (txtProductCat.Text.Trim() != "" && !dorrevik.IsProductExist("select strDorrevikCategCode from tblDorrevikCategMst where strDorrevikCategCode='" + txtProductCat.Text.Replace("'", "''") + "'"))
                {
                    XtraMessageBox.Show("Product category does not exist.", GlobalVeriables.CompanyName);
                    txtProductCat.Text = "";
                    btnProductCat_Click(sender, e);
                }
                if (txtProductCat.Text.Trim() != "")
                {
                    grdvwStockTake.Focus();
                }
                else
                {
                    btnProductCat.Focus();
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void textProductCat_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the category lookup from the box.
                if (e.KeyCode == Keys.F7)
                {
                    btnProductCat_Click(sender, e);
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void txtWarehouse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the warehouse lookup from the box.
                if (e.KeyCode == Keys.F7)
                {
                    btnWarehouse_Click(sender, e);
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Category variant of btnWarehouse_Click: the same static-flag and global-result
        /// handshake, with IsProductCategory as the flag.
        /// </summary>
        private void btnProductCat_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                SearchProduct objLookup = new SearchProduct();
                objLookup.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtProductCat.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
                txtProductCat.Focus();
            }
            catch (Exception Ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the focused line of a new entry together with its batch row, then appends one
        /// empty row so the grid keeps its row count. Stored entries return at once; errors show a
        /// message.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (isOldEntry)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DataRow dr = grdvwStockTake.GetDataRow(grdvwStockTake.FocusedRowHandle);

                // The number shown is the row handle plus one; No is the default button.
                if (XtraMessageBox.Show("Delete line " + (grdvwStockTake.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string strTempNo = grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, grdvwStockTake.Columns["TranMoveNo"]).ToString().Trim();
                    // The batch row is matched on LineNo equal to the line's TranMoveNo; the match
                    // is only tried when batch rows exist.
                    if (dsBatchTrackRef != null && dsBatchTrackRef.Rows.Count > 0 && dsBatchTrackRef.Select().ToList().Exists(row => (int)row["LineNo"] == Convert.ToInt32(strTempNo)))
                    {
                        foreach (DataRow DR in dsBatchTrackRef.Rows)
                        {
                            if (Convert.ToInt32(DR["LineNo"]) == Convert.ToInt32(strTempNo))
                            {
                                // Leaving the loop right after Remove keeps the foreach from
                                // stepping on through the changed row collection.
                                dsBatchTrackRef.Rows.Remove(DR);
                                break;
                            }
                        }

                        dsBatchTrackRef.AcceptChanges();
                    }

                    // Rows below move up one place but keep their TranMoveNo, so their batch rows
                    // still match.
                    grdvwStockTake.DeleteRow(grdvwStockTake.FocusedRowHandle);

                    // The new row goes to the end, restoring the padded count, and addNewRow
                    // reapplies widths.
                    grdvwStockTake.AddNewRow();
                    addNewRow();
                    grdvwStockTake.FocusedRowHandle = 0;
                    grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[0];
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while deleting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Chooses each cell's editor. Product, Date and Period always get their fixed editors. In
        /// Stock and Actual get a new masked editor only on the focused row, only while one of
        /// those two columns is focused and only for a product with a master record; there the
        /// current value is also normalized to units, separator and zero-padded parts before the
        /// editor opens.
        /// </summary>
        private void grdvwStockTake_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }

                if (e.Column.FieldName == "Date")
                {
                    e.RepositoryItem = repositoryItemDateEdit;
                }

                if (e.Column.FieldName == "Period")
                {
                    e.RepositoryItem = repositoryItemTextEdit4;
                }

                if (e.Column.FieldName == "In Stock" || e.Column.FieldName == "Actual")
                {
                    int gridRowNo = grdvwStockTake.FocusedRowHandle;
                    // Created for every In Stock or Actual cell, even when no branch below hands
                    // it out.
                    repositoryItemTextEdit3 = new RepositoryItemTextEdit();

                    // Cells of other rows keep the default editor, so only the focused line is
                    // masked and normalized.
                    if (gridRowNo == e.RowHandle)
                    {
                        DataRow dr = grdvwStockTake.GetDataRow(gridRowNo);
                        string FocusedColName = grdvwStockTake.FocusedColumn.ToString().Trim();
                        if (dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                        {
                            if (FocusedColName == "In Stock" || FocusedColName == "Actual")
                            {
                                int stockLength = 0;
                                string Query = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                DataSet dsdetail = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim().ToUpper()));
                                if (dsdetail.Tables[0].Rows.Count > 0)
                                {
                                    // A separator in the master record means quantities are
                                    // written as units, separator, parts.
                                    if (dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "" && dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != null)
                                    {
                                      
                                        string stockValue = dr[FocusedColName].ToString().Trim();
                                        int totalLen = stockValue.Length;
                                        int iu = 1;
                                        string Seprator = dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();

                                        // lngPartsPerUnit is the number of parts in one unit; it
                                        // sets how many digits the parts take.
                                        iu = Convert.ToInt32(dsdetail.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                        string zero = "0";
                                        // Digits of the parts: 1 up to 10 parts per unit, 2 up to
                                        // 100, 3 up to 1000, 4 up to 10000; any other count keeps
                                        // one digit. With 12 parts per unit zero is 00.
                                        if (iu >= 1 && iu <= 10)
                                        {
                                            zero = "0";
                                        }
                                        else if (iu >= 11 && iu <= 100)
                                        {
                                            zero = "00";
                                        }
                                        else if (iu >= 101 && iu <= 1000)
                                        {
                                            zero = "000";
                                        }
                                        else if (iu >= 1001 && iu <= 10000)
                                        {
                                            zero = "0000";
                                        }
                                        stockLength = zero.Length;
                                        // Characters after the separator; without one, IndexOf
                                        // gives -1 and the whole text counts. Taking ':' as the
                                        // separator, 3:5 gives 1.
                                        int decimalLen = stockValue.Substring(stockValue.IndexOf(Seprator) + 1).Length;


                                        // An empty cell becomes zero units and zero parts, 0:00 at
                                        // 12 parts per unit; a value starting with the separator
                                        // gets a leading 0, and one ending with it gets the zero
                                        // digits.
                                        if (stockValue == "")
                                        {
                                            grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, FocusedColName, "0" + dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero);
                                        }
                                        else if (stockValue.IndexOf(dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                        {
                                            grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, FocusedColName, "0" + dr[FocusedColName].ToString().Trim());
                                        }
                                        else if (totalLen - 1 == stockValue.IndexOf(dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                        {
                                            grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, FocusedColName, dr[FocusedColName].ToString().Trim() + zero);
                                        }
                                        // Leading zeros of the units are dropped unless the
                                        // separator follows at once: 03:50 becomes 3:50, while
                                        // 0:50 stays. A value of nothing but zeros becomes 0, the
                                        // separator and the zero digits.
                                        if (stockValue.IndexOf('0') == 0 && stockValue.IndexOf(dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - stockValue.IndexOf('0') != 1)
                                        {
                                            grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, FocusedColName, stockValue.TrimStart(new char[] { '0' }).Length > 0 ? stockValue.TrimStart(new char[] { '0' }) : "0" + dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero);
                                        }

                                        // Too few part digits are filled on the right up to the
                                        // width: at 12 parts per unit, 3:5 has totalLen 3 and
                                        // decimalLen 1, pads to length 4 and becomes 3:50.
                                        if (decimalLen < stockLength)
                                        {
                                            stockValue = stockValue.PadRight(totalLen - decimalLen + stockLength, '0');
                                            grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, FocusedColName, stockValue);
                                        }
                                        if (grdvwStockTake.Editable)
                                        {
                                            // The mask takes an optional minus, any units digits,
                                            // the separator and up to stockLength part digits, so
                                            // ':' at 12 parts per unit gives -?[0-9]*:[0-9]{0,2}.
                                            // A backslash separator gets an escaping backslash in
                                            // front.
                                            string regextValue = "[0-9]{0," + stockLength.ToString() + "}";
                                            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                            if (dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == @"\")
                                            {
                                            repositoryItemTextEdit3.Mask.EditMask = @"-?[0-9]*\" + dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + regextValue;
                                            }
                                            else
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = @"-?[0-9]*"+dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + regextValue;
                                            }
                                            
                                            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                            // MaxLength 9 caps the typed text, sign and separator
                                            // included.
                                            repositoryItemTextEdit3.MaxLength = 9;
                                        }

                     

                                        e.RepositoryItem = repositoryItemTextEdit3;
                                    }
                                    else
                                    {
                                        // With no separator stockLength is still 0, so the mask is
                                        // -?[0-9]*[0-9]{0,0}: a signed whole number.
                                        if (grdvwStockTake.Editable)
                                        {
                                            string regextValue = "[0-9]{0," + stockLength.ToString() + "}";
                                            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                            if (dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == @"\")
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = @"-?[0-9]*\" + dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + regextValue;
                                            }
                                            else
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = @"-?[0-9]*" +  dsdetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + regextValue;
                                            }
                                            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                            repositoryItemTextEdit3.MaxLength = 9;
                                        }
                                    }

                                    
                                    // Reached for every product with a master record, so the
                                    // editor is set whether or not a separator exists.
                                    e.RepositoryItem = repositoryItemTextEdit3;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exceptions rethrown by saveDetails end here as one message.
                saveDetails();                
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while saving document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates header and first line, then in one transaction writes every filled line under
        /// move type ADJ and posts the summaries; afterwards offers a print and clears the form.
        /// Errors are rethrown to the caller.
        /// </summary>
        private void saveDetails()
        {
            try
            {
                StockProperties dorrevik = new StockProperties();

                if (txtRefNo.Text == "")
                {
                    XtraMessageBox.Show("Reference number should be entered.", GlobalVeriables.CompanyName);
                    txtRefNo.Focus();
                    return;
                }

                if (txtWarehouse.Text == "")
                {
                    XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                    txtWarehouse.Focus();
                    return;
                }

                // Only row 0 is checked; ShowingEditor keeps lines filled from the top, moving
                // focus to the first blank row.
                if (Convert.ToString(grdvwStockTake.GetRowCellValue(0, grdvwStockTake.Columns["Product"])) == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                    return;
                }
                
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    // The transaction starts before the question; answering No returns, and the
                    // using block disposes the connection with nothing written.
                    SqlTransaction tran = conn.BeginTransaction("Rollback");

                    if (XtraMessageBox.Show("This will update stock and not allow to modify entry later.\nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }


                    // The field keeps ADJ until ClearFields sets it back to JAD.
                    moveType = "ADJ";
                    decimal TranNo = 0;
                    if (isOldEntry)
                    {
                        // A stored entry is rewritten rather than inserted: getPrevEntry gives the
                        // starting move number and each line, in grid order, takes the next, so
                        // line i goes to that number plus i.
                        TranNo = dorrevik.getPrevEntry(tran, txtRefNo.Text);
                    }

                    SOPProperties sop = new SOPProperties();
                    for (int i = 0; i < grdvwStockTake.DataRowCount; i++)
                    {
                        // Writing stops at the first line without a product; lines below a blank
                        // row are not saved.
                        if (Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == null || Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == "")
                        {
                            break;
                        }

                        DataRow dr = grdvwStockTake.GetDataRow(i);

                        if (isOldEntry)
                        {
                            UpdateDorrevikTranDetl(tran, dr, moveType, TranNo);
                            dorrevik.updateStockTakeOldEntry(tran, moveType, TranNo, dr["Adj. Code"].ToString(), txtRefNo.Text);
                            TranNo++;
                        }
                        else
                        {
                            // A new entry takes a fresh move number per line, shared by that
                            // line's detail and header records.
                            decimal TranNo1 = sop.DorrevikDtlAutoIncrement(tran);
                            SaveDorrevikTranDetl(tran, dr, moveType, TranNo1);
                            SaveDorrevikTranHd(tran, dr, moveType, TranNo1);
                        }
                    }

                    // Summaries are posted after all lines, inside the same transaction; Store has
                    // no such step.
                    SaveDorrevikSummary(tran);
                    // Only Commit makes the lines and summaries permanent, all together.
                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();

                    // The print prompt comes before ClearFields because printReport reads its
                    // lines from the grid.
                    if (XtraMessageBox.Show("Do you want to print?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        printReport();
                    }
                    // Resets the sheet and the stored-entry state for the next reference.
                    ClearFields();
                    isOldEntry = false;
                    prevRefNo = "";
                    OldRefRowCount = 0;
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one detail record for a grid line under curMoveNo. Quantities become parts:
        /// MoveQty and PendingQty from Adj. Qty, AllocQty from Actual, and TransValue is the
        /// adjustment valued at the line's cost price. A product without a master record writes
        /// nothing.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction tran, DataRow dr,string moveType, decimal curMoveNo)
        {
            try
            {
                int ActQtyOne = 0;
                int ActQtyTwo = 0;
                int DorrevikQtyOne = 0;
                int DorrevikQtyTwo = 0;
                int iu = 1;
                string strBatchRef = string.Empty;
                SOPProperties sop = new SOPProperties();
                POPProperties pop = new POPProperties();

                string Query = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim().ToUpper()));

                if (ds.Tables[0].Rows.Count > 0)
                {
                    sop.SourceDocRef = string.Empty;
                    sop.DorrevikCode = dr["Product"].ToString().Trim().ToUpper();

                    // Batch data for the line is the row whose LineNo equals its TranMoveNo;
                    // without one, batch and expiry are empty.
                    DataRow[] dtBatch = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(dr["TranMoveNo"]).ToString());
                    if (dtBatch.Length > 0 && dtBatch != null)
                    {
                        sop.BatchRef = dtBatch[0]["BatchRef"].ToString().Trim();
                        sop.ExpDate = Convert.ToDateTime(dtBatch[0]["ExpiryDate"]);
                        sop.Narration = string.Empty;
                    }
                    else
                    {
                        sop.BatchRef = string.Empty;
                        sop.ExpDate = null;
                        sop.Narration = string.Empty;
                    }
                    sop.UnitPrice = Convert.ToDecimal(dr["Cost Price"]);
                    // Parts per unit decide whether the cell texts hold units and parts or a plain
                    // number.
                    iu = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                    if (iu > 1)
                    {
                        if (dr["Adj. Qty"].ToString().Trim() == "")
                        {
                            DorrevikQtyOne = 0;
                            DorrevikQtyTwo = 0;
                        }
                        else
                        {
                            // Adj. Qty is split at the separator into units and parts; taking ':'
                            // and 12 parts per unit, 2:03 gives 2 and 3.
                            DorrevikQtyOne = Convert.ToInt32(dr["Adj. Qty"].ToString().Trim().Substring(0, dr["Adj. Qty"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            DorrevikQtyTwo = Convert.ToInt32(dr["Adj. Qty"].ToString().Trim().Substring(dr["Adj. Qty"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            // Negative units or a leading minus negate the parts too. In -0:05 the
                            // minus is the only sign, since converting -0 gives 0, so this gives 0
                            // and -5.
                            if (DorrevikQtyOne < 0 || dr["Adj. Qty"].ToString().Trim().StartsWith("-"))
                            {
                                DorrevikQtyTwo = DorrevikQtyTwo * -1;
                            }
                        }

                        if (dr["Actual"].ToString().Trim() == "")
                        {
                            ActQtyOne = 0;
                            ActQtyTwo = 0;
                        }
                        else
                        {

                            ActQtyOne = Convert.ToInt32(dr["Actual"].ToString().Trim().Substring(0, dr["Actual"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            ActQtyTwo = Convert.ToInt32(dr["Actual"].ToString().Trim().Substring(dr["Actual"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            // For Actual only a negative units part negates the parts.
                            if (ActQtyOne < 0)
                            {
                                ActQtyTwo = ActQtyTwo * -1;
                            }
                        }
                    }
                    else
                    {
                        if (dr["Adj. Qty"].ToString().Trim() == "")
                        {
                            DorrevikQtyOne = 0;
                            DorrevikQtyTwo = 0;
                        }
                        else
                        {
                            // With one part per unit the cell holds a plain whole number.
                            DorrevikQtyOne = Convert.ToInt32(dr["Adj. Qty"]);
                            DorrevikQtyTwo = 0;
                        }

                        if (dr["Actual"].ToString().Trim() == "")
                        {
                            ActQtyOne = 0;
                            ActQtyTwo = 0;
                        }
                        else
                        {
                            ActQtyOne = Convert.ToInt32(dr["Actual"]);
                            ActQtyTwo = 0;
                        }
                    }

                    // Quantities go out in parts: at 12 parts per unit, 2:03 is 2 × 12 + 3 = 27.
                    sop.MoveQty = Convert.ToDecimal(DorrevikQtyOne * iu + DorrevikQtyTwo);
                    // Value is units at the unit price plus parts at that price over parts per
                    // unit, rounded to 2 places away from zero: at 6.00, 2:03 gives 12 + 1.50 =
                    // 13.50.
                    sop.TransValue = Math.Round(Convert.ToDecimal((DorrevikQtyOne * sop.UnitPrice) + (DorrevikQtyTwo * sop.UnitPrice / iu)), 2, MidpointRounding.AwayFromZero);
                    sop.PendingQty = sop.MoveQty;
                    sop.AllocQty = Convert.ToDecimal(ActQtyOne * iu + ActQtyTwo);
                    sop.WhCode = txtWarehouse.Text;

                    // Source and target warehouse are both the sheet's warehouse; the fields that
                    // follow are zero or empty for a stock-take line.
                    sop.ToWhCode = txtWarehouse.Text;
                    sop.CumQty = 0;
                    sop.CumAmount = 0;
                    sop.CumTransAvg = 0;
                    sop.CostOfGoods = 0;
                    sop.ReceiptQty = 0;
                    sop.ReturnQty = 0;
                    sop.ClearedQty = 0;
                    sop.FIsAllocation = 0;
                    sop.DeliveryDate = null;
                    sop.VerNo = GlobalVeriables.VersionNo;
                    sop.UserID = GlobalVeriables.UserID;
                    sop.ModifiedOn = Convert.ToDateTime(DateTime.Now);
                    sop.isUpdateDoc = false;
                    sop.isSourceAvailable = 0;
                    sop.SourceDocNo = string.Empty;
                    sop.isSourceProgress = false;
                    sop.SourceActutalSrlNo = 0;
                    // Written under the move number the caller chose.
                    sop.AddDorrevikTranDetl(tran, curMoveNo);
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Posts the adjustment of every filled line to the stock summary, in parts, inside the
        /// caller's transaction. The loop ends at the first row without a product, as in saveDetails.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction tran)
        {
            try
            {
                int DorrevikQtyOne = 0;
                int DorrevikQtyTwo = 0;
                int iu = 1;
                SOPProperties sop = new SOPProperties();
                POPProperties pop = new POPProperties();
                // One properties object serves all lines; the fields below are set again on each
                // pass.
                sop.QtyForAvgPrice = 0;
                sop.curTotalCost = 0;

                // Walks RowCount rather than DataRowCount; the break on the first blank product
                // ends the loop either way.
                for (int i = 0; i < grdvwStockTake.RowCount; i++)
                {
                    if (Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == null || Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == "")
                    {
                        break;
                    }
                    if (Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) != null && Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) != "")
                    {
                        string Query = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query, new SqlParameter("@DorrevikCode", grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"]).ToString().Trim()));
                        // Products without a master record are skipped; the record gives parts per
                        // unit and separator.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sop.DORREVIKCode = grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"]).ToString().Trim();
                            sop.BinCode = string.Empty;
                            sop.OpenDorrevik = 0.00m;
                            iu = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (iu > 1)
                            {
                                // Adj. Qty is split as in SaveDorrevikTranDetl: units, separator,
                                // parts, with the parts negated for negative units or a leading
                                // minus.
                                if (grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim() == "")
                                {
                                    DorrevikQtyOne = 0;
                                    DorrevikQtyTwo = 0;
                                }
                                else
                                {
                                    DorrevikQtyOne = Convert.ToInt32(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim().Substring(0, grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                    DorrevikQtyTwo = Convert.ToInt32(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim().Substring(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                    if (DorrevikQtyOne < 0 || grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim().StartsWith("-"))
                                    {
                                        DorrevikQtyTwo = DorrevikQtyTwo * -1;
                                    }
                                }
                            }
                            else
                            {
                                if (grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]).ToString().Trim() == "")
                                {
                                    DorrevikQtyOne = 0;
                                    DorrevikQtyTwo = 0;
                                }
                                else
                                {
                                    DorrevikQtyOne = Convert.ToInt32(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Adj. Qty"]));
                                    DorrevikQtyTwo = 0;
                                }
                            }                            

                            sop.WhCode = txtWarehouse.Text;
                            sop.QtyIssued = 0;
                            sop.QtyReceived = 0;
                            // Adjusted quantity in parts: at 12 parts per unit, -0:09 is -9.
                            sop.QtyAdjusted = Convert.ToDecimal(DorrevikQtyOne * iu + DorrevikQtyTwo);
                            sop.QtyForAvgPrice = Convert.ToDecimal(DorrevikQtyOne * iu + DorrevikQtyTwo);

                            decimal unitCost = Convert.ToDecimal(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Cost Price"]));
                            // Cost of the adjustment: unit cost times parts over parts per unit,
                            // rounded to 8 places away from zero. At 6.00 per unit, 27 parts at 12
                            // per unit give 13.5.
                            sop.curTotalCost = Math.Round(unitCost * sop.QtyForAvgPrice / iu, 8, MidpointRounding.AwayFromZero);
                            // Physical and free quantity are handed the adjustment itself, in
                            // parts.
                            sop.PhysicalQty = sop.QtyAdjusted;
                            sop.FreeQty = sop.QtyAdjusted;
                            sop.RtIssueQty = 0;
                            sop.QtyOnOrder = 0;
                            sop.ReceiptQty = 0;
                            sop.AllocQty = 0;
                            sop.MinDorrevikQty = 0;
                            sop.MaxDorrevikQty = 0;
                            sop.StdWeeklyUsage = 0.00m;
                            sop.PeriodDemand = 0;
                            sop.TotalDemand = 0;
                            sop.ObAllocQty = 0;
                            sop.ObQtyOnOrder = 0;
                            sop.ObPeriodDemand = 0;
                            sop.ObTotalDemand = 0;
                            sop.QtyIssuedDelSum = 0;
                            sop.QtyReceivedDelSum = 0;
                            sop.QtyAdjustedDelSum = 0;
                            sop.AllocQtyDelSum = 0;
                            sop.RtReceiptQtyDelSum = 0;
                            sop.RtIssueQtyDelSum = 0;
                            sop.QtyOnOrderDelSum = 0;
                            sop.LastDorrevikTakeQty = 0;
                            sop.LastDorrevikTakeAdj = 0;
                            sop.UserID = GlobalVeriables.UserID;
                            sop.PrYearDemand = 0;
                            sop.ObPrYearDemand = 0;
                            sop.ManualAdjustQty = 0;
                            sop.YearDemand = 0;
                            sop.ModifiedOn = DateTime.Now;
                            sop.LastMoveDate = DateTime.Now;
                            sop.LastIssueDate = DateTime.Now;
                            sop.LastDorrevikTakeDate = DateTime.Now;
                            sop.docStatus = "N";
                            sop.SourceDocNo = string.Empty;
                            sop.isSourceAvailable = 0;
                            sop.SourceDocNo = string.Empty;
                            sop.SourceDocRef = string.Empty;
                            sop.SourceRecSrNo = 0;
                            sop.isSourceProgress = false;
                            sop.currDocNo = string.Empty;
                            sop.isUpdateDoc = false;
                            sop.isDelete = false;
                            // One summary call per filled line, inside the caller's transaction.
                            sop.AddDorrevikSummary(tran);
                        }
                    }                    
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Writes the header record for one new line under curMoveNo. The reference goes to both
        /// DocRef and RequisationNo, TranFrom is ST and PriceCode C, and the line's Adj. Code goes
        /// with it.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, DataRow dr,string MoveType, decimal curMoveNo)
        {
            try
            {
                POPProperties pop = new POPProperties();

                pop.DocRef = txtRefNo.Text;
                pop.MoveType = MoveType;
                pop.TranFrom = "ST";
                // Date may hold a DateTime or a short-date string, depending on how the row was
                // filled; Convert.ToDateTime reads either, strings in the current culture.
                pop.MoveDate = Convert.ToDateTime(dr["Date"]);
                pop.CustCode = string.Empty;
                pop.SuppCode = string.Empty;
                pop.GenRef = string.Empty;
                pop.PriceCode = "C";
                // Period text is split at the slash, the part before becoming Period and the part
                // after YearNo, so 4/12 gives 4 and 12; text without a slash has no second part
                // and the conversion fails.
                string[] periodYear = dr["Period"].ToString().Trim().Split('/');
                pop.Period = Convert.ToInt32(periodYear[0]);
                pop.YearNo = Convert.ToInt32(periodYear[1]);
                pop.PODueDate = null;
                pop.MoveAnalCode = string.Empty;
                pop.AdjCode =dr["Adj. Code"].ToString().Trim();
                pop.SupplierRefNo = string.Empty;
                pop.RequisationNo = txtRefNo.Text;
                pop.SpecialInstructions = string.Empty;
                pop.RecSource = 0;
                pop.UserID = GlobalVeriables.UserID;
                pop.ModifiedOn = DateTime.Now;
                pop.AnalCode = string.Empty;
                pop.AddDorrevikTranHd(tran, curMoveNo);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Rewrites an existing stored line under its move number. The quantities are derived the
        /// same way as in SaveDorrevikTranDetl; warehouse and the other detail fields are not sent
        /// again.
        /// </summary>
        private void UpdateDorrevikTranDetl(SqlTransaction tran, DataRow dr, string moveType, decimal curMoveNo)
        {
            try
            {
                int ActQtyOne = 0;
                int ActQtyTwo = 0;
                int DorrevikQtyOne = 0;
                int DorrevikQtyTwo = 0;
                int iu = 1;
                string strBatchRef = string.Empty;
                SOPProperties sop = new SOPProperties();
                POPProperties pop = new POPProperties();

                string Query = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, Query, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim().ToUpper()));

                if (ds.Tables[0].Rows.Count > 0)
                {
                    sop.DorrevikCode = dr["Product"].ToString().Trim().ToUpper();

                    // Batch data is matched by LineNo equal to TranMoveNo, as for new lines.
                    DataRow[] dtBatch = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(dr["TranMoveNo"]).ToString());
                    if (dtBatch.Length > 0 && dtBatch != null)
                    {
                        sop.BatchRef = dtBatch[0]["BatchRef"].ToString().Trim();
                        sop.ExpDate = Convert.ToDateTime(dtBatch[0]["ExpiryDate"]);
                    }
                    else
                    {
                        sop.BatchRef = string.Empty;
                        sop.ExpDate = null;
                    }
                    sop.UnitPrice = Convert.ToDecimal(dr["Cost Price"]);
                    iu = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                    if (iu > 1)
                    {
                        if (dr["Adj. Qty"].ToString().Trim() == "")
                        {
                            DorrevikQtyOne = 0;
                            DorrevikQtyTwo = 0;
                        }
                        else
                        {
                            // Same split and sign rule as SaveDorrevikTranDetl; see there for
                            // worked values.
                            DorrevikQtyOne = Convert.ToInt32(dr["Adj. Qty"].ToString().Trim().Substring(0, dr["Adj. Qty"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                           
                            DorrevikQtyTwo = Convert.ToInt32(dr["Adj. Qty"].ToString().Trim().Substring(dr["Adj. Qty"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            if (DorrevikQtyOne < 0 || dr["Adj. Qty"].ToString().Trim().StartsWith("-"))
                            {
                                DorrevikQtyTwo = DorrevikQtyTwo * -1;
                            }
                        }

                        if (dr["Actual"].ToString().Trim() == "")
                        {
                            ActQtyOne = 0;
                            ActQtyTwo = 0;
                        }
                        else
                        {
                            ActQtyOne = Convert.ToInt32(dr["Actual"].ToString().Trim().Substring(0, dr["Actual"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            ActQtyTwo = Convert.ToInt32(dr["Actual"].ToString().Trim().Substring(dr["Actual"].ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            if (ActQtyOne < 0)
                            {
                                ActQtyTwo = ActQtyTwo * -1;
                            }
                        }
                    }
                    else
                    {
                        if (dr["Adj. Qty"].ToString().Trim() == "")
                        {
                            DorrevikQtyOne = 0;
                            DorrevikQtyTwo = 0;
                        }
                        else
                        {
                            DorrevikQtyOne = Convert.ToInt32(dr["Adj. Qty"]);
                            DorrevikQtyTwo = 0;
                        }

                        if (dr["Actual"].ToString().Trim() == "")
                        {
                            ActQtyOne = 0;
                            ActQtyTwo = 0;
                        }
                        else
                        {
                            ActQtyOne = Convert.ToInt32(dr["Actual"]);
                            ActQtyTwo = 0;
                        }
                    }

                    // Quantities and value are derived as for a new line before
                    // updateStockTakeEntry rewrites the record stored under curMoveNo.
                    sop.MoveQty = Convert.ToDecimal(DorrevikQtyOne * iu + DorrevikQtyTwo);
                    sop.TransValue = Math.Round(Convert.ToDecimal((DorrevikQtyOne * sop.UnitPrice) + (DorrevikQtyTwo * sop.UnitPrice / iu)), 2, MidpointRounding.AwayFromZero);
                    sop.PendingQty = sop.MoveQty;
                    sop.AllocQty = Convert.ToDecimal(ActQtyOne * iu + ActQtyTwo);

                    sop.VerNo = GlobalVeriables.VersionNo;
                    sop.UserID = GlobalVeriables.UserID;
                    sop.ModifiedOn = Convert.ToDateTime(DateTime.Now);

                    sop.updateStockTakeEntry(tran, curMoveNo);
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the form to an empty new entry: clears the three boxes, resets moveType to JAD,
        /// unlocks warehouse and category, binds an empty sheet padded to 50 rows and focuses the
        /// reference. isOldEntry, prevRefNo and OldRefRowCount are reset by the callers.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                txtRefNo.Text = "";
                txtWarehouse.Text = "";
                txtProductCat.Text = "";
                moveType = "JAD"; 
                txtWarehouse.Enabled = true;
                txtProductCat.Enabled = true;
                // A new empty table, so the previous entry's rows are gone.
                bindDorrevikTakeGrid();

                int rowCount = length - grdvwStockTake.RowCount;

                for (int i = 0; i < rowCount; i++)
                {
                    grdvwStockTake.AddNewRow();
                }

                addNewRow();
                grdvwStockTake.FocusedRowHandle = 0;
                grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[0];

                txtRefNo.Focus();
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the current sheet without writing and forgets any loaded stored entry.
                ClearFields();
                isOldEntry = false;
                prevRefNo = "";
                OldRefRowCount = 0;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the form, then disposes it.
                this.Close();
                this.Dispose();
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the sheet with every stocked product of the warehouse, filtered by category when
        /// one is set, then locks all columns except Actual and Adj. Code. A warehouse is required
        /// first.
        /// </summary>
        private void btnCallStock_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtWarehouse.Text == "")
                {
                    XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                    txtWarehouse.Focus();
                    return;
                }

                LoadGridData();
                // LoadGridData locks the columns itself when it finds rows; this call runs even
                // when it found none.
                enableDisableGridCols(false);
            }
            catch (Exception Ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the grid with one line per product from getInStockDetails for the warehouse.
        /// Each line gets the current period, a date, the cost price, In Stock formatted from the
        /// physical quantity and a TranMoveNo counting from 1, while Actual, Adj. Qty and Adj. Code
        /// stay empty for the user. With no products a message is shown and the grid is left
        /// unchanged.
        /// </summary>
        public void LoadGridData()
        {
            try
            {
                String CategSearchQuery = "";
                if (txtProductCat.Text != "")
                {
                    // The category filter is passed as SQL text with single quotes doubled; the
                    // empty third argument asks for no single product.
                    CategSearchQuery = " and tblStockMst.strDorrevikCategCode = '" + txtProductCat.Text.Replace("'", "''") + "'";
                }
                StockProperties pop = new StockProperties();
                DataSet ds = pop.getInStockDetails(CategSearchQuery, txtWarehouse.Text, "");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dtDetails = new DataTable();
                    dtDetails.Columns.Add("Product", typeof(string));
                    dtDetails.Columns.Add("Details", typeof(string));
                    dtDetails.Columns.Add("Period", typeof(string));
                    // Date is a string column here and holds a short-date string.
                    dtDetails.Columns.Add("Date", typeof(string));
                    dtDetails.Columns.Add("Actual", typeof(string));
                    dtDetails.Columns.Add("Cost Price", typeof(decimal));
                    dtDetails.Columns.Add("In Stock", typeof(string));
                    dtDetails.Columns.Add("Adj. Qty", typeof(string));
                    dtDetails.Columns.Add("Adj. Code", typeof(string));
                    dtDetails.Columns.Add("TranMoveNo", typeof(string));

                    int count = 0;
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        DataRow drDetails = dtDetails.NewRow();
                        count = count + 1;
                        drDetails["Product"] = item["strDorrevikCode"].ToString().Trim();
                        drDetails["Details"] = item["strDorrevikDesc"].ToString().Trim();
                        // The settings' period padded to two digits, a slash and the year; period
                        // 4 becomes 04/ followed by the year.
                        drDetails["Period"] = dsStockSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                        // A login setting of A takes the as-of date from the stock settings; any
                        // other value takes today.
                        if (GlobalVeriables.DefaultDateinLoginScreen.ToString() != null && GlobalVeriables.DefaultDateinLoginScreen.ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                        {
                            drDetails["Date"] = Convert.ToDateTime(dsStockSettings.Tables[0].Rows[0]["datAsOfDate"]).ToShortDateString();
                        }
                        else
                        {
                            drDetails["Date"] = DateTime.Today.ToShortDateString();
                        }

                        drDetails["Actual"] = string.Empty;
                        drDetails["Cost Price"] = Convert.ToDecimal(item["CostPrices"]);
                        drDetails["Adj. Qty"] = string.Empty;
                        drDetails["Adj. Code"] = string.Empty;
                        // Line numbers follow row order from 1; batch rows are keyed by them.
                        drDetails["TranMoveNo"] = count;

                        string Query = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // One master lookup per product, for parts per unit and separator.
                        DataSet dsdet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query, new SqlParameter("@DorrevikCode", item["strDorrevikCode"].ToString().Trim()));
                        if(dsdet.Tables[0].Rows.Count>0)
                        {
                            int iuLen = Convert.ToInt32(dsdet.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string strUnitSep = dsdet.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                            decimal curPhysicalQty = 0.00m;

                            if(item["PhysicQty"].ToString().Trim()!="")
                            {
                                curPhysicalQty= Convert.ToDecimal(item["PhysicQty"]);
                            }
                            
                            // Convert.ToInt32 on a decimal rounds to the nearest whole number,
                            // ties to even, so 27.5 becomes 28.
                            int dorrevikConvrt = Convert.ToInt32(curPhysicalQty);

                            if(iuLen>1)
                            {
                                // Units are the quantity over parts per unit and parts the
                                // remainder: 27 at 12 parts per unit with ':' gives 2:3.
                                drDetails["In Stock"] = (dorrevikConvrt / iuLen).ToString().Trim() + strUnitSep + (dorrevikConvrt % iuLen).ToString().Trim();

                                string stockValue = drDetails["In Stock"].ToString().Trim();
                                string zero = "0";
                                int totalLen = stockValue.Length;
                                if (iuLen >= 1 && iuLen <= 10)
                                {
                                    zero = "0";
                                }
                                else if (iuLen >= 11 && iuLen <= 100)
                                {
                                    zero = "00";
                                }
                                else if (iuLen >= 101 && iuLen <= 1000)
                                {
                                    zero = "000";
                                }
                                else if (iuLen >= 1001 && iuLen <= 10000)
                                {
                                    zero = "0000";
                                }
                                int stockLength = zero.Length;
                                int decimalLen = stockValue.Substring(stockValue.IndexOf(strUnitSep) + 1).Length;
                                string post = stockValue.Substring(stockValue.IndexOf(strUnitSep) + 1);
                                string pre = stockValue.Substring(0, stockValue.IndexOf(strUnitSep) + 1);


                                // Parts shorter than the width are zero-filled on the left, 2:3
                                // becoming 2:03; a lone 0 is filled on the right to 2:00.
                                if (decimalLen < stockLength)
                                {
                                    if (post != "0")
                                    {
                                        post = post.PadLeft(stockLength, '0');
                                        stockValue = pre + post;
                                    }
                                    else
                                    {
                                        stockValue = stockValue.PadRight(totalLen - decimalLen + stockLength, '0');
                                    }
                                }

                                drDetails["In Stock"] = stockValue;
                            }
                            else
                            {
                                // One part per unit: In Stock is the whole number.
                                drDetails["In Stock"] = dorrevikConvrt;
                            }
                        }
                        
                        // A product without a master record keeps an empty In Stock.
                        dtDetails.Rows.Add(drDetails);
                    }
                    dtDetails.AcceptChanges();

                    grdStockTake.BeginUpdate();
                    // No column editors are assigned after this rebind; CustomRowCellEdit supplies
                    // them per cell.
                    grdStockTake.DataSource = dtDetails.DefaultView;
                    grdStockTake.MainView.PopulateColumns();
                    grdStockTake.EndUpdate();

                    {
                        // Pads to 50 rows; with 50 or more products rowCount is zero or negative
                        // and nothing is added.
                        int rowCount = length - grdvwStockTake.RowCount;

                        for (int i = 0; i < rowCount; i++)
                        {
                            grdvwStockTake.AddNewRow();
                        }
                    }

                    addNewRow();
                    enableDisableGridCols(false);
                    grdvwStockTake.FocusedRowHandle = 0;
                    // VisibleColumns[4] is Actual, the column the user fills next.
                    grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[4];
                }
                else
                {
                    XtraMessageBox.Show("No product found.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Reacts to an edited cell of the focused row. A Product entry fills Details, Period,
        /// Date, Cost Price and In Stock and numbers the line; an entry in Actual, In Stock or Adj.
        /// Qty is normalized to units and zero-padded parts, Actual also recomputes Adj. Qty, and
        /// Adj. Qty picks a default code by its sign. Values written through SetRowCellValue raise
        /// this handler again for their columns, which is how a computed Adj. Qty gets its padding
        /// and code.
        /// </summary>
        private void grdvwStockTake_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                POPProperties pop = new POPProperties();
                StockProperties dorrevik = new StockProperties();
                DataRow dr;

                // The focused row is taken as the edited one; e.RowHandle is not read.
                dr = grdvwStockTake.GetDataRow(grdvwStockTake.FocusedRowHandle);

                string Product = string.Empty;
                int iu = 1;
                string strUnitSep = "";

                // With no reference, a product on row 0 is blanked and focus sent to the reference
                // box. Blanking the cell raises this handler again; with row 0 now blank this
                // guard does not fire a second time.
                if (txtRefNo.Text == "" && grdvwStockTake.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    grdvwStockTake.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Document reference should be entered.", GlobalVeriables.CompanyName);
                    txtRefNo.Focus();
                    return;
                }

                // A row without a product sends focus back to its Product cell, and nothing else
                // is filled.
                if (dr["Product"].ToString().Trim() == "")
                {
                    grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[0];
                    grdvwStockTake.ShowEditor();
                    grdvwStockTake.ClearSelection();
                    if (txtRefNo.Text == "" && grdvwStockTake.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdvwStockTake.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Document reference should be entered.", GlobalVeriables.CompanyName);
                        txtRefNo.Focus();
                    }
                    return;
                }


                DataSet ds = null;
                DataSet dsDetail = null;


                if (dr != null)
                {
                    string Column = e.Column.Name;

                    // Cases compare e.Column.Name; columns not listed, such as Details or Cost
                    // Price, need no action.
                    switch (Column)
                    {
                        case "colProduct":
                            if (dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                            {
                                // Written straight into the data row so the code is kept in upper
                                // case.
                                dr["Product"] = dr["Product"].ToString().Trim().ToUpper();
                                Product = dr["Product"].ToString().Trim().ToUpper();
                                string FromWhCode = string.Empty;
                                string ToWhCode = string.Empty;

                                dsDetail = dorrevik.get_StockDetail(Product);
                                // A new entry takes description and stock for this warehouse and
                                // category, the period from the settings and the date from the
                                // login setting.
                                if (!isOldEntry)
                                {
                                    String CategSearchQuery = "";
                                    if (txtProductCat.Text != "")
                                    {
                                        CategSearchQuery = " and tblStockMst.strDorrevikCategCode = '" + txtProductCat.Text.Replace("'", "''") + "'";
                                    }
                                    ds = dorrevik.getInStockDetails(CategSearchQuery, txtWarehouse.Text, Product);
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Details", ds.Tables[0].Rows[0]["strDorrevikDesc"]);
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Period", dsStockSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"]?.ToString());
                                    if (GlobalVeriables.DefaultDateinLoginScreen.ToString() != null && GlobalVeriables.DefaultDateinLoginScreen.ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                                    {
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Date", Convert.ToDateTime(dsStockSettings.Tables[0].Rows[0]["datAsOfDate"]).ToShortDateString());
                                    }
                                    else
                                    {
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Date", DateTime.Today.ToShortDateString());
                                    }
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Cost Price", Convert.ToDecimal(dsDetail.Tables[0].Rows[0]["curUdCostPrice"]));
                                    // In Stock is written as a plain number; that write re-enters
                                    // this handler in the In Stock case, which turns it into units
                                    // and parts when parts per unit exceed 1.
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "In Stock", Convert.ToInt32(ds.Tables[0].Rows[0]["PhysicQty"]));
                                }
                                else
                                {
                                    // For a reloaded draft, Period and Date for a newly typed
                                    // line are taken from the first stored line of the
                                    // reference; In Stock comes from the product's warehouse stock.
                                    ds = dorrevik.getStoredStockTakeList(moveType, txtRefNo.Text);
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Details", dsDetail.Tables[0].Rows[0]["strDorrevikDesc"]);
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Period", ds.Tables[0].Rows[0]["intPeriod"]?.ToString() + "/" + ds.Tables[0].Rows[0]["intYearNo"]?.ToString());
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Date", Convert.ToDateTime(ds.Tables[0].Rows[0]["datMoveDate"]).ToShortDateString());
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Cost Price", Convert.ToDecimal(dsDetail.Tables[0].Rows[0]["curUdCostPrice"]));
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "In Stock", Convert.ToInt32(dorrevik.getInStockDetails("", txtWarehouse.Text, Product).Tables[0].Rows[0]["PhysicQty"]));
                                }
                                // A line keeps any TranMoveNo it already has, so retyping its
                                // product does not renumber it. A new line takes 1 on row 0 and
                                // otherwise one more than the row above: after 7 comes 8.
                                if (grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "TranMoveNo").ToString().Trim() == "")
                                {
                                    if (grdvwStockTake.FocusedRowHandle == 0)
                                    {
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "TranMoveNo", 1);
                                    }
                                    else
                                    {
                                        int tranMoveNo = Convert.ToInt32(grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle - 1, "TranMoveNo"));
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "TranMoveNo", tranMoveNo + 1);
                                    }
                                }   
                            }
                            break;
                        case "colActual":
                        case "colInStock":
                        case "colAdj.Qty":
                            // Maps the column name back to the field name the data row uses.
                            string Name = "";
                            switch (e.Column.Name)
                            {
                                case "colActual":
                                    Name = "Actual";
                                    break;
                                case "colInStock":
                                    Name = "In Stock";
                                    break;
                                case "colAdj.Qty":
                                    Name = "Adj. Qty";
                                    break;
                            }

                            // Empty cells are left as they are.
                            if (dr[Name].ToString().Trim() != "" && dr[Name].ToString().Trim() != null)
                            {
                                int gridRowNo = grdvwStockTake.FocusedRowHandle;

                                Product = dr["Product"].ToString().Trim().ToUpper();
                                dsDetail = dorrevik.get_StockDetail(Product);
                                iu = Convert.ToInt32(dsDetail.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                strUnitSep = dsDetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                if (iu > 1)
                                {
                                    // A number typed without separator is read as parts and
                                    // converted with integer division for units and the absolute
                                    // remainder for parts: at 12 parts per unit with ':', 27
                                    // becomes 2:3 and -29 becomes -2:5.
                                    if (!dr[Name].ToString().Contains(strUnitSep))
                                    {
                                        int dorrevikConvrt = Convert.ToInt32(dr[Name].ToString() == "" ? 0 : Convert.ToDecimal(dr[Name]));
                                        // For -5 integer division gives 0, which would lose the
                                        // sign, so a minus is put in front: -0:5.
                                        if (dorrevikConvrt < 0 && (dorrevikConvrt / iu) == 0)
                                        {
                                            dr[Name] = "-" + (dorrevikConvrt / iu).ToString() + strUnitSep + (Math.Abs(dorrevikConvrt % iu)).ToString();
                                        }
                                        else
                                        {
                                            dr[Name] = (dorrevikConvrt / iu).ToString() + strUnitSep + (Math.Abs(dorrevikConvrt % iu)).ToString();
                                        }
                                    }

                                    // The parts are zero-padded as in LoadGridData: 2:3 becomes
                                    // 2:03 and -0:5 becomes -0:05. Writing back re-enters this
                                    // handler with the padded text, which then needs no change.
                                    string Value = dr[Name].ToString().Trim();


                                    int totalLen = Value.Length;
                                    int iu1 = 1;
                                   
                                    string zero = "0";

                                    iu1 = Convert.ToInt32(dsDetail.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                    if (iu1 >= 1 && iu1 <= 10)
                                    {
                                        zero = "0";
                                    }
                                    else if (iu1 >= 11 && iu1 <= 100)
                                    {
                                        zero = "00";
                                    }
                                    else if (iu1 >= 101 && iu1 <= 1000)
                                    {
                                        zero = "000";
                                    }
                                    else if (iu1 >= 1001 && iu1 <= 10000)
                                    {
                                        zero = "0000";
                                    }
                                    int stockLength = zero.Length;
                                    int decimalLen = dr[Name].ToString().Trim().Substring(dr[Name].ToString().Trim().IndexOf(dsDetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;
                                    string post = dr[Name].ToString().Trim().Substring(dr[Name].ToString().Trim().IndexOf(dsDetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1);
                                    string pre = dr[Name].ToString().Trim().Substring(0, dr[Name].ToString().Trim().IndexOf(dsDetail.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1);
                                 
                                    if (decimalLen < stockLength)
                                    {
                                        if (post != "0")
                                        {
                                            post = post.PadLeft(stockLength, '0');
                                            Value = pre + post;
                                        }
                                        else
                                        {
                                            Value = Value.PadRight(totalLen - decimalLen + stockLength, '0');
                                        }

                                        // Written only when padding changed the text.
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, Name, Value);
                                    }

                                    if (dr[Name].ToString().Trim() == "")
                                    {
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, Name, zero);
                                    }
                                }
                                // Adj. Qty is Actual minus In Stock, both turned into parts first;
                                // a units part that is negative or carries a minus, as in -0:05,
                                // makes its parts subtract.
                                if (e.Column.Name == "colActual")
                                {
                                    string InStockValue = dr["In Stock"].ToString().Trim();
                                    string ActualValue = dr["Actual"].ToString().Trim();
                                    string ChangedValue = "";
                                    decimal adjValue = 0;
                                    decimal InStockAmountFirst = 0;
                                    decimal InStockAmountSecond = 0;
                                    if (iu > 1)
                                    {
                                        if (Convert.ToDecimal(ActualValue.Substring(0, ActualValue.IndexOf(strUnitSep))) < 0 || ActualValue.Substring(0, ActualValue.IndexOf(strUnitSep)).Contains("-"))
                                        {
                                            InStockAmountFirst = (Convert.ToDecimal(ActualValue.Substring(0, ActualValue.IndexOf(strUnitSep))) * iu - Convert.ToDecimal(ActualValue.Substring(ActualValue.IndexOf(strUnitSep) + 1)));
                                        }
                                        else
                                        {
                                            InStockAmountFirst = (Convert.ToDecimal(ActualValue.Substring(0, ActualValue.IndexOf(strUnitSep))) * iu + Convert.ToDecimal(ActualValue.Substring(ActualValue.IndexOf(strUnitSep) + 1)));
                                        }
                                        if (Convert.ToDecimal(InStockValue.Substring(0, InStockValue.IndexOf(strUnitSep))) < 0 || InStockValue.Substring(0, InStockValue.IndexOf(strUnitSep)).Contains("-"))
                                        {
                                            InStockAmountSecond = (Convert.ToDecimal(InStockValue.Substring(0, InStockValue.IndexOf(strUnitSep))) * iu - Convert.ToDecimal(InStockValue.Substring(InStockValue.IndexOf(strUnitSep) + 1)));
                                        }
                                        else
                                        {
                                            InStockAmountSecond = (Convert.ToDecimal(InStockValue.Substring(0, InStockValue.IndexOf(strUnitSep))) * iu + Convert.ToDecimal(InStockValue.Substring(InStockValue.IndexOf(strUnitSep) + 1)));
                                        }
                                        // Taking ':' and 12 parts per unit, Actual 2:03 is 27 and
                                        // In Stock 3:00 is 36, so adjValue is -9; the negative
                                        // branch writes -0:9, which the re-entered handler pads to
                                        // -0:09.
                                        adjValue = InStockAmountFirst - InStockAmountSecond;
                                        if (adjValue < 0)
                                        {
                                            ChangedValue = "-" + (((int)(Math.Abs(adjValue / iu))).ToString().Trim() + strUnitSep + (Math.Abs(adjValue % iu)).ToString()).ToString().Trim();
                                        }
                                        else
                                        {
                                            // A positive difference of 29 gives 2:5.
                                            ChangedValue = ((int)(adjValue / iu)).ToString().Trim() + strUnitSep + (adjValue % iu).ToString();
                                        }
                                    }
                                    else
                                    {
                                        // With one part per unit both cells are plain numbers and
                                        // the difference is written as it is.
                                        adjValue = Convert.ToDecimal(ActualValue) - Convert.ToDecimal(InStockValue);
                                        ChangedValue = adjValue.ToString().Trim();
                                    }

                                    
                                    grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty", ChangedValue);
                                }

                                // A leading minus on Adj. Qty picks type N, anything else P; the
                                // first code of that type becomes the line's Adj. Code, and with
                                // no such code the cell is left alone.
                                if (e.Column.Name == "colAdj.Qty")
                                {
                                    string AdjType = "P";

                                    if (grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != null &&
                                        grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != "" &&
                                        grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim().IndexOf("-") == 0)
                                    {
                                        AdjType = "N";
                                    }

                                    DataTable dtGrid = InitAdjCode(AdjType);
                                    if (dtGrid.Rows.Count > 0)
                                    {
                                        grdvwStockTake.SetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Code", dtGrid.Rows[0]["Code"].ToString());

                                    }
                                }
                            }
                            break;

                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before any cell editor opens and keeps the sheet filled from the top. Walking from
        /// row 0 to the focused row, it sends focus back to an earlier line that has Adj. Qty but
        /// no Adj. Code, or to the first earlier row without a product. On the Product and Adj.
        /// Code columns it also runs their lookup queries.
        /// </summary>
        private void grdvwStockTake_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int gridRowNo = grdvwStockTake.FocusedRowHandle;
                string FocusedColName = grdvwStockTake.FocusedColumn.ToString().Trim();
                // From the first call on, editors open on mouse button release.
                grdvwStockTake.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;

                for (int i = 0; i <= gridRowNo; i++)
                {
                    DataRow dr1 = grdvwStockTake.GetDataRow(i);
                    // The walk ends at the focused row when the user is on its Product cell or the
                    // row already has a product.
                    if ((gridRowNo == i && FocusedColName == "Product") || (gridRowNo == i && dr1["Product"].ToString().Trim() != ""))
                    {
                        break;
                    }
                    // Each step checks the row above i, or row 0 itself when i is 0, for a product
                    // with Adj. Qty and no Adj. Code; such a row gets focus on its Adj. Code with
                    // a message.
                    if (gridRowNo > 0)
                    {
                        DataRow dr = null;
                        if (i == 0)
                        {
                            dr = grdvwStockTake.GetDataRow(i);
                        }
                        else if (i > 0)
                        {
                            dr = grdvwStockTake.GetDataRow(i - 1);
                        }
                        if (dr["Product"].ToString() != "" && dr["Adj. Qty"].ToString() != "" && dr["Adj. Code"].ToString() == "")
                        {
                            if (i == 0)
                            {
                                grdvwStockTake.FocusedRowHandle = i;
                            }
                            else if (i > 0)
                            {
                                grdvwStockTake.FocusedRowHandle = i - 1;
                            }

                            grdvwStockTake.FocusedColumn = grdvwStockTake.Columns["Adj. Code"];
                            XtraMessageBox.Show("Adj. code should be entered.", GlobalVeriables.CompanyName);
                            grdvwStockTake.ShowEditor();
                            break;
                        }
                    }

                    // A blank product on an earlier row pulls focus there: with row 2 blank and
                    // focus on row 5, the walk stops at i = 2 and opens row 2's Product cell.
                    if (dr1["Product"].ToString().Trim() == "")
                    {
                        grdvwStockTake.FocusedRowHandle = i;
                        grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[0];
                        grdvwStockTake.ShowEditor();
                        grdvwStockTake.ClearSelection();
                        break;
                    }
                }

                if (FocusedColName == "Product")
                {
                    // Codes already on the sheet, up to the first blank row, quoted with single
                    // quotes doubled and each followed by a comma, the form InitProduct expects.
                    string strItems = "";
                    for (int ij = 0; ij < grdvwStockTake.RowCount; ij++)
                    {
                        DataRow dr = grdvwStockTake.GetDataRow(ij);
                        if (dr["Product"].ToString().Trim() == null || dr["Product"].ToString().Trim() == "")
                        {
                            break;
                        }
                        strItems = strItems + "'" + dr["Product"].ToString().Trim().ToUpper().Replace("'", "''") + "',";
                    }

                    int ProductIndex = grdvwStockTake.Columns["Product"].AbsoluteIndex;

                    if (grdvwStockTake.FocusedColumn.AbsoluteIndex == ProductIndex)
                    {
                        InitProduct(strItems, txtProductCat.Text);

                    }
                }

                if (FocusedColName == "Adj. Code")
                {
                    // A leading minus on Adj. Qty selects type N, otherwise P.
                    string AdjType = "P";

                    if (grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != null &&
                        grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != "" &&
                        grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim().IndexOf("-") == 0)
                    {
                        AdjType = "N";
                    }

                    int AdjIndex = grdvwStockTake.Columns["Adj. Code"].AbsoluteIndex;

                    if (grdvwStockTake.FocusedColumn.AbsoluteIndex == AdjIndex)
                    {
                        InitAdjCode(AdjType);

                    }
                }
            }
            catch (Exception Ex)
            {
                // Failures here only show a message.
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// When the grid gains focus on a Product cell of a data row, the editor opens at once so
        /// typing goes into the cell.
        /// </summary>
        private void grdvwStockTake_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwStockTake.FocusedColumn.FieldName == "Product")
                {
                    if (grdvwStockTake.GetDataRow(grdvwStockTake.FocusedRowHandle) != null)
                    {
                        grdvwStockTake.ShowEditor();
                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Shown text of every cell is trimmed of surrounding spaces; the stored values are not
        /// changed.
        /// </summary>
        private void grdvwStockTake_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString().Trim();
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void cboEntry_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the lookup in stock-take mode with move type JAD, the type Store writes. A chosen
        /// reference sets isLoadedFromBtn, so leaving the box after the focus below loads that
        /// entry without the prompt. Flag and globals are cleared afterwards, as in the other
        /// lookups.
        /// </summary>
        private void btnShowRefNo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.isForStockTake = true;
                SearchProduct objLookup = new SearchProduct();
                objLookup.moveType = "JAD";
                objLookup.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtRefNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    isLoadedFromBtn = true;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtRefNo.Focus();
                txtRefNo.SelectAll();
                SearchProduct.isForStockTake = false;
            }
            catch (Exception Ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the batch dialog for the focused line, from F4. A product with batch tracking off
        /// may have it switched on; if it stays off, nothing more happens. Otherwise a batch row
        /// keyed by the line's TranMoveNo is found or created and passed to frmBatchDetails; on
        /// update its BatchRef and ExpiryDate are set, and a row created for this call is removed
        /// again when the dialog ends without update.
        /// </summary>
        private void callBatchRefDetails()
        {
            int gridRowNo;
            try
            {
                gridRowNo = grdvwStockTake.FocusedRowHandle;
                SOPProperties sop = new SOPProperties();
                string proCode = grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["Product"]).ToString().Trim();
                DataSet dsStock = sop.getStockDetails(proCode);
                bool isBatchRef = false;

                // Reads the product's batch flag from the first row of its stock details.
                isBatchRef = Convert.ToBoolean(dsStock.Tables[0].Rows[0]["fIsbatchRef"]);
                if (!isBatchRef)
                {
                    if (XtraMessageBox.Show("Batch tracking is Disabled, enable it now?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        sop.setBatchTrack(proCode);
                        isBatchRef = true;
                    }
                }

                if (isBatchRef)
                {

                    bool isNewBatchRow = false;
                    // Looks for a row whose LineNo equals the line's TranMoveNo.
                    if (!dsBatchTrackRef.Select().ToList().Exists(row => (int)row["LineNo"] == Convert.ToInt32(grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["TranMoveNo"]))))
                    {
                        DataRow dr = dsBatchTrackRef.NewRow();
                        isNewBatchRow = true;
                        // The new row's LineNo is the line's TranMoveNo, the key everything after
                        // this looks it up by.
                        dr["LineNo"] = Convert.ToInt32(grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["TranMoveNo"]));
                        dr["ProdCode"] = grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["Product"]).ToString().Trim();
                        // A new row records product and reference; BatchRef and ExpiryDate stay
                        // empty until the dialog updates them.
                        dr["DocNo"] = txtRefNo.Text;
                        dsBatchTrackRef.Rows.Add(dr);
                    }
                    else
                    {
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["TranMoveNo"])))).ToList().ForEach(r =>
                        {
                            // An existing row takes the line's current product code.
                            r["ProdCode"] = grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["Product"]).ToString().Trim();

                        });
                    }
                    dsBatchTrackRef.DefaultView.Sort = "LineNo";
                    dsBatchTrackRef.AcceptChanges();

                    DataRow[] dr1;
                    // dr1[0] exists here, since the row was found or added above.
                    dr1 = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["TranMoveNo"])).ToString());

                    frmBatchDetails BatchDetails = new frmBatchDetails();
                    BatchDetails.dsLineDetails = dr1[0];
                    BatchDetails.ShowDialog();

                    if (BatchDetails.isUpdate)
                    {
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwStockTake.GetRowCellValue(gridRowNo, grdvwStockTake.Columns["TranMoveNo"])))).ToList().ForEach(r =>
                        {
                            r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"];
                            r["ExpiryDate"] = Convert.ToDateTime(BatchDetails.dsLineDetails["ExpiryDate"]);

                        });

                        dsBatchTrackRef.AcceptChanges();
                    }
                    else if (isNewBatchRow)
                    {
                        // A row added for this call is removed again when there is no update.
                        dsBatchTrackRef.Rows.Remove(dr1[0]);
                        dsBatchTrackRef.AcceptChanges();
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Key handling for the grid. F4 on a line with a product opens the batch dialog; the
        /// configured search key opens the Product or Adj. Code lookup; the configured delete key
        /// deletes the focused line of a new entry. Search and delete keys are held as numeric key
        /// codes and compared with the event's key code.
        /// </summary>
        private void grdStockTake_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {

                DataRow dr = grdvwStockTake.GetDataRow(grdvwStockTake.FocusedRowHandle);
                if (e.KeyCode == Keys.F4 && dr != null && dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                {
                    callBatchRefDetails();
                }
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    if (grdvwStockTake.FocusedColumn.FieldName == "Product")
                    {
                        // A reference must exist before products can be picked.
                        if (txtRefNo.Text == "")
                        {
                            XtraMessageBox.Show("Reference code should be entered.", GlobalVeriables.CompanyName);
                            txtRefNo.Focus();
                            return;
                        }
                        grdvwStockTake.ShowEditor();
                        if (grdvwStockTake.FocusedColumn == grdvwStockTake.Columns["Product"])
                        {
                            string strItems = "";
                            for (int ij = 0; ij < grdvwStockTake.RowCount; ij++)
                            {
                                DataRow drRow = grdvwStockTake.GetDataRow(ij);
                                if (drRow["Product"].ToString().Trim() == null || drRow["Product"].ToString().Trim() == "")
                                {
                                    break;
                                }
                                strItems = strItems + "'" + drRow["Product"].ToString().Trim().ToUpper().Replace("'", "''") + "',";
                            }

                            // For a stored entry the lookup opens only on rows below the stored
                            // line count.
                            if (isOldEntry == false || grdvwStockTake.FocusedRowHandle < OldRefRowCount)
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwStockTake, grdvwStockTake.FocusedRowHandle, grdvwStockTake.Columns["Product"], InitProduct(strItems, txtProductCat.Text));
                            }
                        }
                    }
                    if (grdvwStockTake.FocusedColumn.FieldName == "Adj. Code")
                    {
                        // On a row without a product the key only opens the editor.
                        if (dr["Product"].ToString() == "")
                        {
                            grdvwStockTake.ShowEditor();
                        }
                        else if (grdvwStockTake.FocusedColumn == grdvwStockTake.Columns["Adj. Code"])
                        {
                            string AdjType = "P";

                            if (grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != null &&
                                grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != "" &&
                                grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim().IndexOf("-") == 0)
                            {
                                AdjType = "N";
                            }

                            if (isOldEntry == false || grdvwStockTake.FocusedRowHandle < OldRefRowCount)
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwStockTake, grdvwStockTake.FocusedRowHandle, grdvwStockTake.Columns["Adj. Code"], InitAdjCode(AdjType));
                            }
                        }
                    }
                }

                if ((int)e.KeyCode == int.Parse(GlobalVeriables.DeleteLine))
                {
                    // The delete key acts only on new entries and on a valid row handle.
                    if (isOldEntry == false && grdvwStockTake.FocusedRowHandle >= 0)
                    {
                        btnDeleteLine_Click(sender, e);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the sheet from the rows of a stored entry: one line each, with warehouse,
        /// product, period, date, unit price and adjustment code from the row, description from the
        /// product master and TranMoveNo counting from 1. Actual, In Stock and Adj. Qty are rebuilt
        /// from the stored quantities in parts. Whether or not rows exist, Save and Cancel are
        /// enabled and Call Stock disabled.
        /// </summary>
        private void LoadStoredEntry(DataTable dtStorelStockList)
        {
            try
            {
                if (txtRefNo.Text != "")
                {
                    if (dtStorelStockList.Rows.Count > 0)
                    {
                        DataTable dtDetails = new DataTable();
                        dtDetails.Columns.Add("Product", typeof(string));
                        dtDetails.Columns.Add("Details", typeof(string));
                        dtDetails.Columns.Add("Period", typeof(string));
                        dtDetails.Columns.Add("Date", typeof(string));
                        dtDetails.Columns.Add("Actual", typeof(string));
                        dtDetails.Columns.Add("Cost Price", typeof(decimal));
                        dtDetails.Columns.Add("In Stock", typeof(string));
                        dtDetails.Columns.Add("Adj. Qty", typeof(string));
                        dtDetails.Columns.Add("Adj. Code", typeof(string));
                        dtDetails.Columns.Add("TranMoveNo", typeof(string));

                        int count = 0;
                        foreach (DataRow item in dtStorelStockList.Rows)
                        {
                            count = count + 1;
                            DataRow row1 = dtDetails.NewRow();
                            // Each stored row sets the warehouse box, so the last row's warehouse
                            // is the one that remains.
                            txtWarehouse.Text = item["strWhCode"].ToString().Trim();
                            row1["Product"] = item["strDorrevikCode"].ToString().Trim();
                            row1["Period"] = item["intPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + item["intYearNo"].ToString().Trim();
                            row1["Date"] = Convert.ToDateTime(item["datMoveDate"]).ToShortDateString();
                            row1["Cost Price"] = Convert.ToDecimal(item["curUnitPrice"]);
                            row1["Adj. Code"] = item["strAdjCode"].ToString().Trim();
                            row1["TranMoveNo"] = count;

                            string Query = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet dsdet = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query, new SqlParameter("@DorrevikCode", item["strDorrevikCode"].ToString().Trim()));
                            if (dsdet.Tables[0].Rows.Count > 0)
                            {
                                row1["Details"] = dsdet.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim();

                                // A missing physical quantity counts as zero; the value is written
                                // into the source row.
                                if (item["curPhysicalQty"].ToString() == "" || item["curPhysicalQty"].ToString() == null)
                                {
                                    item["curPhysicalQty"] = "0.00";
                                }

                                int iu = Convert.ToInt32(dsdet.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string strUnitSep = dsdet.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                                string Name = "";
                                decimal curQty;
                                curQty = 0.00m;

                                for (int i = 0; i < 3; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            // Actual is the stored allocated quantity while
                                            // moveType is JAD; for any other move type it is
                                            // physical plus moved quantity, so 36 and -9 give 27.
                                            curQty = moveType == "JAD" ? Convert.ToDecimal(item["curAllocQty"]) : Convert.ToDecimal(item["curPhysicalQty"]) + Convert.ToDecimal(item["curMoveQty"]);
                                            Name = "Actual";
                                            break;
                                        case 1:
                                            curQty = Convert.ToDecimal(item["curPhysicalQty"]);
                                            Name = "In Stock";
                                            break;
                                        case 2:
                                            curQty = Convert.ToDecimal(item["curMoveQty"]);
                                            Name = "Adj. Qty";
                                            break;
                                    }
                                    int dorrevikConvrt = Convert.ToInt32(curQty);

                                    // A zero Actual is shown empty rather than as 0:00.
                                    if (dorrevikConvrt == 0 && Name == "Actual")
                                    {
                                        row1[Name] = "";
                                    }
                                    else if (iu > 1)
                                    {
                                        // Formatted as in CellValueChanged: units by integer
                                        // division, absolute remainder as parts, a leading minus
                                        // when a negative number gives 0 units, then parts
                                        // zero-padded to the width. Taking ':' at 12 parts per
                                        // unit, 27 gives 2:03 and -9 gives -0:09.
                                        if (dorrevikConvrt < 0 && (dorrevikConvrt / iu) == 0)
                                        {
                                            row1[Name] = "-" + (dorrevikConvrt / iu).ToString().Trim() + strUnitSep + (Math.Abs(dorrevikConvrt % iu)).ToString().Trim();
                                        }
                                        else
                                        {
                                            row1[Name] = (dorrevikConvrt / iu).ToString().Trim() + strUnitSep + (Math.Abs(dorrevikConvrt % iu)).ToString().Trim();
                                        }

                                        string stockValue = row1[Name].ToString().Trim();
                                        string zero = "0";
                                        int totalLen = stockValue.Length;
                                        if (iu >= 1 && iu <= 10)
                                        {
                                            zero = "0";
                                        }
                                        else if (iu >= 11 && iu <= 100)
                                        {
                                            zero = "00";
                                        }
                                        else if (iu >= 101 && iu <= 1000)
                                        {
                                            zero = "000";
                                        }
                                        else if (iu >= 1001 && iu <= 10000)
                                        {
                                            zero = "0000";
                                        }
                                        int stockLength = zero.Length;
                                        int decimalLen = stockValue.Substring(stockValue.IndexOf(strUnitSep) + 1).Length;
                                        string post = stockValue.Substring(stockValue.IndexOf(strUnitSep) + 1);
                                        string pre = stockValue.Substring(0, stockValue.IndexOf(strUnitSep) + 1);


                                        if (decimalLen < stockLength)
                                        {
                                            if (post != "0")
                                            {
                                                post = post.PadLeft(stockLength, '0');
                                                stockValue = pre + post;
                                            }
                                            else
                                            {
                                                stockValue = stockValue.PadRight(totalLen - decimalLen + stockLength, '0');
                                            }
                                        }

                                        row1[Name] = stockValue;
                                    }
                                    else
                                    {
                                        // One part per unit: the whole number.
                                        row1[Name] = dorrevikConvrt;
                                    }
                                }
                            }
                            dtDetails.Rows.Add(row1);
                        }
                        dtDetails.AcceptChanges();

                        grdStockTake.BeginUpdate();
                        grdStockTake.DataSource = dtDetails.DefaultView;
                        grdStockTake.MainView.PopulateColumns();
                        grdStockTake.EndUpdate();

                        int rowCount = length - grdvwStockTake.RowCount;

                        for (int i = 0; i < rowCount; i++)
                        {
                            grdvwStockTake.AddNewRow();
                        }

                        addNewRow();
                        // Locks the columns as Call Stock does and focuses Actual.
                        enableDisableGridCols(false);
                        grdvwStockTake.FocusedRowHandle = 0;
                        grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[4];
                    }
                    else
                    {
                        XtraMessageBox.Show("No details available.", GlobalVeriables.CompanyName);
                    }

                    // Runs whether or not rows were found.
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    btnCallStock.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// With false, Product through Adj. Qty lose editing and all of them except Product lose
        /// focus as well. Actual and Adj. Code are not touched here, so they stay editable.
        /// </summary>
        private void enableDisableGridCols(bool editable)
        {
            try
            {
                grdvwStockTake.Columns["Product"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["Details"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["Period"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["Date"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["Cost Price"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["In Stock"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["Adj. Qty"].OptionsColumn.AllowEdit = editable;
                grdvwStockTake.Columns["Details"].OptionsColumn.AllowFocus = editable;
                grdvwStockTake.Columns["Period"].OptionsColumn.AllowFocus = editable;
                grdvwStockTake.Columns["Date"].OptionsColumn.AllowFocus = editable;
                grdvwStockTake.Columns["Cost Price"].OptionsColumn.AllowFocus = editable;
                grdvwStockTake.Columns["In Stock"].OptionsColumn.AllowFocus = editable;
                grdvwStockTake.Columns["Adj. Qty"].OptionsColumn.AllowFocus = editable;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Decides, when the reference box loses focus, whether the reference is a new entry or a
        /// stored one. isOldEntry is cleared first and ends true only if a stored entry is loaded
        /// in this call. Stored rows load at once when picked from the lookup, or after Yes when
        /// the reference differs from prevRefNo; No keeps the grid and enables Call Stock. An empty
        /// reference gets a generated one unless focus went to the lookup button or Cancel.
        /// </summary>
        private void txtRefNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRefNo.Text != "")
                {
                    StockProperties pop = new StockProperties();
                    // Stored rows are searched under the current moveType.
                    DataSet ds = pop.getStoredStockTakeList(moveType, txtRefNo.Text);
                    isOldEntry = false;

                    bool isChek = false;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (isLoadedFromBtn == true)
                        {
                            isChek = true;
                            isLoadedFromBtn = false;
                        }
                        else if (prevRefNo != txtRefNo.Text)
                        {
                            if (XtraMessageBox.Show("Temporary entry is available for this reference number.\nDo you want to load it?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                isChek = true;
                            }
                            else
                            {
                                btnCallStock.Enabled = true;
                                return;
                            }
                        }

                        if (isChek)
                        {
                            // Loading locks warehouse and category and records row count and
                            // reference for the checks elsewhere.
                            LoadStoredEntry(ds.Tables[0]);
                            btnCallStock.Enabled = false;
                            OldRefRowCount = ds.Tables[0].Rows.Count;
                            isOldEntry = true;
                            prevRefNo = txtRefNo.Text;
                            txtWarehouse.Enabled = false;
                            txtProductCat.Enabled = false;
                        }
                    }

                    // New entry: all columns are unlocked, Product included, and the warehouse box
                    // comes next.
                    if (isOldEntry == false)
                    {
                        txtWarehouse.Focus();
                        btnCallStock.Enabled = true;
                        enableDisableGridCols(true);
                        grdvwStockTake.Columns["Product"].OptionsColumn.AllowEdit = true;
                    }
                }
                else
                {
                    if (this.ActiveControl.Name == "btnShowRefNo" || this.ActiveControl.Name == "btnCancel")
                    {
                        return;
                    }
                    // Generated reference: the year's last two digits, then month and day without
                    // leading zeros, so the fifth day of the third month gives the two year digits
                    // followed by 35.
                    txtRefNo.Text = DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        private void grdvwStockTake_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }

        private void grdvwStockTake_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Printing needs a reference and uses the lines currently in the grid.
                if (txtRefNo.Text != "")
                {
                    printReport();
                }
                else
                {
                    XtraMessageBox.Show("Reference number should be entered.", GlobalVeriables.CompanyName);
                    txtRefNo.Focus();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the layout from Reports\ST under the application folder, builds one row per filled
        /// grid line, registers the table and shows the report. Rows stop at the first line without
        /// a product.
        /// </summary>
        private void printReport()
        {
            try
            {
                report.Load(System.Windows.Forms.Application.StartupPath + @"\Reports\ST\rptStockTake.frx");
                StockProperties objDorrevik = new StockProperties();
                DataTable dt = new DataTable();

                dt.Columns.Add("RefNo", typeof(string));
                dt.Columns.Add("WhCode", typeof(string));
                dt.Columns.Add("CategCode", typeof(string));
                dt.Columns.Add("StockCode", typeof(string));
                dt.Columns.Add("Desc", typeof(string));
                dt.Columns.Add("InStock", typeof(string));
                dt.Columns.Add("ActualStock", typeof(string));
                dt.Columns.Add("Narration", typeof(string));
                dt.Columns.Add("Date", typeof(string));

                for (int i = 0; i < grdvwStockTake.RowCount; i++)
                {
                    if (Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == null || Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == "")
                    {
                        break;
                    }
                    DataRow dr = dt.NewRow();
                    dr["RefNo"] = txtRefNo.Text;
                    dr["WhCode"] = txtWarehouse.Text;
                    dr["CategCode"] = txtProductCat.Text;
                    dr["StockCode"] = grdvwStockTake.GetRowCellValue(i, "Product").ToString().Trim();
                    dr["Desc"] = grdvwStockTake.GetRowCellValue(i, "Details").ToString().Trim();
                    dr["InStock"] = grdvwStockTake.GetRowCellValue(i, "In Stock").ToString().Trim();
                    if (grdvwStockTake.GetRowCellValue(i, "Actual").ToString().Trim() != "")
                    {
                        // A typed Actual is printed as it stands.
                        dr["ActualStock"] = grdvwStockTake.GetRowCellValue(i, "Actual").ToString().Trim();
                    }
                    else
                    {
                        StockProperties dorrevik = new StockProperties();
                       
                        // With no Actual, the printed figure is In Stock plus Adj. Qty: both
                        // become parts through convertStock, are added and, above one part per
                        // unit, turned back into units and parts and normalized. Taking ':' at 12
                        // parts per unit, 2:03 plus 0:09 is 27 + 9 = 36, printed as 3:00.
                        DataSet ds = dorrevik.get_StockDetail(grdvwStockTake.GetRowCellValue(i, "Product").ToString().Trim());
                        int iu = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        string Seperator = ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                        int dorrevik1 = Convert.ToInt32(convertStock(grdvwStockTake.GetRowCellValue(i, "Product").ToString().Trim(), grdvwStockTake.GetRowCellValue(i, "In Stock").ToString().Trim(), true));
                        int adj= Convert.ToInt32(convertStock(grdvwStockTake.GetRowCellValue(i, "Product").ToString().Trim(), grdvwStockTake.GetRowCellValue(i, "Adj. Qty").ToString().Trim(), true));
                        int totstk = dorrevik1 + adj;
                        string actual = totstk.ToString().Trim();
                        if(iu>1)
                        {
                            actual = convertStock(grdvwStockTake.GetRowCellValue(i, "Product").ToString().Trim(), ((totstk / iu).ToString() + Seperator + (totstk % iu).ToString()), false);
                        }
                        dr["ActualStock"] = actual;
                    }
                    if (dsBatchTrackRef.Rows.Count > 0)
                    {
                        // The batch reference is looked up by LineNo equal to the row position
                        // plus one and printed as the narration.
                        DataRow[] dr1 = dsBatchTrackRef.Select("LineNo=" + (i + 1).ToString());
                        if (dr1.Length > 0)
                        {
                            dr["Narration"] = dr1[0]["BatchRef"].ToString().Trim();
                        }
                    }
                    // The Date cell text is parsed and printed as a short date.
                    dr["Date"] = Convert.ToDateTime(grdvwStockTake.GetRowCellValue(i, "Date").ToString()).ToShortDateString().Trim();

                    dt.Rows.Add(dr);
                }

                dt.AcceptChanges();

                reportPreparation(dt);
                report.Show();
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Registers the line table under the name dtDocDeatils, binds it to the Data1 band and
        /// points each named text object at one of its columns. The loaded layout must contain
        /// Data1 and every text object named here.
        /// </summary>
        private void reportPreparation(DataTable dtDocDeatils)
        {
            try
            {
                report.RegisterData(dtDocDeatils, "dtDocDeatils");
                report.GetDataSource("dtDocDeatils");
                report.GetDataSource("dtDocDeatils").Enabled = true;
                (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtDocDeatils");

                (report.FindObject("txtWarehouse") as TextObject).Text = "[dtDocDeatils.WhCode]";
                (report.FindObject("txtRefNo") as TextObject).Text = "[dtDocDeatils.RefNo]";
                (report.FindObject("txtMoveDate") as TextObject).Text = "[dtDocDeatils.Date]";
                (report.FindObject("txtCategCode") as TextObject).Text = "[dtDocDeatils.CategCode]";

                (report.FindObject("txtProduct") as TextObject).Text = "[dtDocDeatils.StockCode]";
                (report.FindObject("txtProdDesc") as TextObject).Text = "[dtDocDeatils.Desc]";
                (report.FindObject("txtInStock") as TextObject).Text = "[dtDocDeatils.InStock]";
                (report.FindObject("txtActualStock") as TextObject).Text = "[dtDocDeatils.ActualStock]";
                (report.FindObject("txtNarration") as TextObject).Text = "[dtDocDeatils.Narration]";

            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Normalizes a quantity text for a product and returns it, or with isReturnNo the total in
        /// parts. Above one part per unit, text without separator counts as whole units, a missing
        /// units part becomes 0, missing part digits are filled on the right to the width, and
        /// leading zeros of the units are dropped. With one part per unit the text is read as a
        /// whole number.
        /// </summary>
        private string convertStock(string product,string value,bool isReturnNo)
        {
            try
            {
                int DorrevikQtyOne = 0;
                int DorrevikQtyTwo = 0;
                int iu = 1;
                string Zeroes = "";
                string zero = "";
                StockProperties dorrevik = new StockProperties();
                DataSet ds = dorrevik.get_StockDetail(product);
                iu = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                string strUnitSep = ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                    // Empty input is read as 0 from here on.
                    Zeroes = value == "" ? "0" : value;
                    if (iu > 1)
                    {
                        string quantityText = value == ""?"0":value;
                        int totalLen = quantityText.Length;
                      
                        if (iu >= 1 && iu <= 10)
                        {
                            zero = "0";
                        }
                        else if (iu >= 11 && iu <= 100)
                        {
                            zero = "00";
                        }
                        else if (iu >= 101 && iu <= 1000)
                        {
                            zero = "000";
                        }
                        else if (iu >= 1001 && iu <= 10000)
                        {
                            zero = "0000";
                        }
                        int stockLength = zero.Length;
                        int decimalLen = quantityText.Substring(quantityText.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;

                        if (quantityText == "")
                        {
                            Zeroes = "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero;
                        }
                        else if (!quantityText.Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                        {
                            // A plain number is whole units: 5 at 12 parts per unit becomes 5:00,
                            // that is 60 parts.
                            Zeroes = value + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero;
                        }
                        else if (quantityText.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                        {
                            Zeroes = "0" + value;
                        }
                        else if (totalLen-1 == quantityText.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                        {
                            Zeroes = value + zero;
                        }
                        // Empty input reaches this step as 0, which the step above turned into
                        // :00; finding only zeros, this step makes it 0:00.
                        if (quantityText.IndexOf('0') == 0 && quantityText.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - quantityText.IndexOf('0') != 1)
                        {
                            Zeroes = quantityText.TrimStart(new char[] { '0' }).Length > 0 ? quantityText.TrimStart(new char[] { '0' }) : "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zero;
                        }

                        if (decimalLen < stockLength && quantityText.Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                        {
                            quantityText = quantityText.PadRight(totalLen - decimalLen + stockLength, '0');
                            Zeroes = quantityText;
                        }
                        // Splits the normalized text: 2:03 gives 2 and 3.
                        DorrevikQtyOne = Convert.ToInt32(Zeroes.Substring(0, Zeroes.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                        DorrevikQtyTwo = Convert.ToInt32(Zeroes.Substring(Zeroes.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())+1));
                    }
                    else
                    {
                        DorrevikQtyOne = Convert.ToInt32(Zeroes);
                        DorrevikQtyTwo = 0;
                    }

                if(isReturnNo)
                {
                    // Total in parts: 2 × 12 + 3 = 27.
                    int dorrevik1 = DorrevikQtyOne * iu + DorrevikQtyTwo;
                    return dorrevik1.ToString().Trim();
                }
                else
                {
                    return Zeroes;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Writes the lines as saveDetails does, but under move type JAD and without summaries, the
        /// type the reference lookup in btnShowRefNo_Click lists. Its errors are shown here instead
        /// of rethrown.
        /// </summary>
        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                StockProperties dorrevik = new StockProperties();

                if (txtRefNo.Text == "")
                {
                    XtraMessageBox.Show("Reference number should be entered.", GlobalVeriables.CompanyName);
                    txtRefNo.Focus();
                    return;
                }

                if (txtWarehouse.Text == "")
                {
                    XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                    txtWarehouse.Focus();
                    return;
                }

                if (Convert.ToString(grdvwStockTake.GetRowCellValue(0, grdvwStockTake.Columns["Product"])) == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                    return;
                }

                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction("Rollback");

                    // As in saveDetails, the transaction is open before the question; No returns
                    // and the using block disposes the connection with nothing written.
                    if (XtraMessageBox.Show("This will not update the stock and allow to modify entry later.\nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return;
                    }

                    
                    moveType = "JAD";
                    decimal TranNo = 0;
                    // A stored entry is rewritten from the starting move number on, one number per
                    // line in grid order.
                    if (isOldEntry)
                    {
                        TranNo = dorrevik.getPrevEntry(tran, txtRefNo.Text);
                    }

                    SOPProperties sop = new SOPProperties();
                    for (int i = 0; i < grdvwStockTake.DataRowCount; i++)
                    {
                        if (Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == null || Convert.ToString(grdvwStockTake.GetRowCellValue(i, grdvwStockTake.Columns["Product"])) == "")
                        {
                            break;
                        }
                        DataRow dr = grdvwStockTake.GetDataRow(i);

                        if (isOldEntry)
                        {
                            UpdateDorrevikTranDetl(tran, dr, moveType, TranNo);
                            dorrevik.updateStockTakeOldEntry(tran, moveType, TranNo, dr["Adj. Code"].ToString(), txtRefNo.Text);
                            TranNo++;
                        }
                        else
                        {
                            decimal TranNo1 = sop.DorrevikDtlAutoIncrement(tran);
                            SaveDorrevikTranDetl(tran, dr, moveType, TranNo1);
                            SaveDorrevikTranHd(tran, dr, moveType, TranNo1);
                        }
                    }
                    // Commit makes all written lines permanent together.
                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();

                    if (XtraMessageBox.Show("Do you want to print?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        printReport();
                    }
                    ClearFields();
                    isOldEntry = false;
                    prevRefNo = "";
                    OldRefRowCount = 0;
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while saving entry.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Has objMasterAcc draw the lookup button on the Product and Adj. Code headers on every
        /// header paint.
        /// </summary>
        private void grdvwStockTake_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                objMasterAcc.DrawColumnsHeader("Product", grdStockTake, grdvwStockTake, e);
                objMasterAcc.DrawColumnsHeader("Adj. Code", grdStockTake, grdvwStockTake, e);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// True when the cursor is over the header of col and inside the button rectangle derived
        /// from that header's bounds; the screen position is turned into grid coordinates before
        /// the hit test.
        /// </summary>
        private bool IsMouseOverHeaderButton(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            Point pt = grdStockTake.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdvwStockTake.CalcHitInfo(pt);

            if (hi.InColumnPanel && hi.Column == col)
            {
                Rectangle r = objMasterAcc.GetColumnHeaderBounds(grdvwStockTake, hi.Column);
                r = objMasterAcc.GetButtonBoundsByHeaderBounds(r);
                if (r.Contains(pt))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Header lookup buttons. The Product button needs a reference; when Product is already
        /// focused it marks the button pressed, stops the grid's own handling and opens the product
        /// lookup without products already on the sheet. Either way Product is focused and its
        /// editor opened, so a click from another column only moves focus there first. The Adj.
        /// Code button works alike, choosing codes by the sign of Adj. Qty, and sends a row without
        /// product to its Product cell.
        /// </summary>
        private void grdvwStockTake_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwStockTake.Columns["Product"]))
                {
                    if (txtRefNo.Text == "")
                    {
                        XtraMessageBox.Show("Reference number should be entered.", GlobalVeriables.CompanyName);
                        txtRefNo.Focus();
                        return;
                    }

                    if (grdvwStockTake.FocusedColumn == grdvwStockTake.Columns["Product"])
                    {
                        // Handled keeps the grid from treating the press as an ordinary header
                        // click.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";
                        grdvwStockTake.InvalidateColumnHeader(grdvwStockTake.Columns["Product"]);

                        string strItems = "";
                        for (int ij = 0; ij < grdvwStockTake.RowCount; ij++)
                        {
                            DataRow dr = grdvwStockTake.GetDataRow(ij);
                            if (dr["Product"].ToString().Trim() == null || dr["Product"].ToString().Trim() == "")
                            {
                                break;
                            }
                            strItems = strItems + "'" + dr["Product"].ToString().Trim().ToUpper().Replace("'", "''") + "',";
                        }

                        int ProductIndex = grdvwStockTake.Columns["Product"].AbsoluteIndex;

                        if (grdvwStockTake.FocusedColumn.AbsoluteIndex == ProductIndex)
                        {
                            InitProduct(strItems, txtProductCat.Text);

                        }


                        // For a stored entry the lookup opens only on rows below the stored line
                        // count.
                        if (isOldEntry == false || grdvwStockTake.FocusedRowHandle < OldRefRowCount)
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwStockTake, grdvwStockTake.FocusedRowHandle, grdvwStockTake.Columns["Product"], InitProduct(strItems, txtProductCat.Text));
                        }
                    }
                    grdvwStockTake.FocusedColumn = grdvwStockTake.Columns["Product"];

                    grdvwStockTake.ShowEditor();
                }
                else if (IsMouseOverHeaderButton(grdvwStockTake.Columns["Adj. Code"]))
                {
                    if (grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwStockTake.FocusedColumn = grdvwStockTake.VisibleColumns[0];
                        grdvwStockTake.ShowEditor();
                        grdvwStockTake.ClearSelection();
                    }
                    else if (grdvwStockTake.FocusedColumn == grdvwStockTake.Columns["Adj. Code"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Adj. Code";
                        grdvwStockTake.InvalidateColumnHeader(grdvwStockTake.Columns["Adj. Code"]);

                        string AdjType = "P";

                        if (grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != null &&
                            grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim() != "" &&
                            grdvwStockTake.GetRowCellValue(grdvwStockTake.FocusedRowHandle, "Adj. Qty").ToString().Trim().IndexOf("-") == 0)
                        {
                            AdjType = "N";
                        }

                        if (isOldEntry == false || grdvwStockTake.FocusedRowHandle < OldRefRowCount)
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwStockTake, grdvwStockTake.FocusedRowHandle, grdvwStockTake.Columns["Adj. Code"], InitAdjCode(AdjType));
                        }
                    }
                    grdvwStockTake.FocusedColumn = grdvwStockTake.Columns["Adj. Code"];
                    grdvwStockTake.ShowEditor();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwStockTake_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Drops the pressed look once the cursor leaves the held button.
                if (colname != "" && isPressed == true)
                {
                    if (!IsMouseOverHeaderButton(grdvwStockTake.Columns[colname]))
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = false;
                        grdvwStockTake.InvalidateColumnHeader(grdvwStockTake.Columns[colname]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwStockTake_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ends the pressed state on release and redraws that header.
                if (isPressed == true)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwStockTake.InvalidateColumnHeader(grdvwStockTake.Columns[colname]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed Product or Adj. Code against its master table before the value is
        /// accepted. An unknown code marks the editor invalid, and BeginInvoke returns focus to the
        /// same cell with the editor open once the validation event has finished. Empty text and
        /// other columns pass.
        /// </summary>
        private void grdvwStockTake_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                AddNewCode MastAcc = new AddNewCode();
                GridView view = sender as GridView;
                int FocusedRowHandle;
                GridColumn FocusedColumn;

                if (view != null)
                {
                    string StrCode = "";
                    FocusedRowHandle = view.FocusedRowHandle;
                    FocusedColumn = view.FocusedColumn;
                    StrCode = e.Value.ToString().Trim().ToUpper();
                    if (StrCode != "")
                    {
                        switch (view.FocusedColumn.FieldName)
                        {
                            case "Product":
                                // GlobalVeriables.FormName is kept before the product check and
                                // put back after it.
                                string strName = GlobalVeriables.FormName;
                                bool isValidCode = MastAcc.CheckCode(StrCode, "tblStockMst", "strDorrevikCode", "Product");
                                GlobalVeriables.FormName = strName;
                                if (isValidCode == false)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        view.FocusedRowHandle = FocusedRowHandle;
                                        view.FocusedColumn = FocusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                break;
                            case "Adj. Code":
                                if (MastAcc.CheckCode(StrCode,"tblAdjustmentMaster", "strAdjCode", "AdjCode") == false)
                                {
                                    e.Valid = false;
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        view.FocusedRowHandle = FocusedRowHandle;
                                        view.FocusedColumn = FocusedColumn;
                                        view.ShowEditor();
                                    }));
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Queued by txtRefNo_Enter, so it runs after the messages already waiting.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Shared Enter handler of the reference, warehouse and category boxes. It sets enter and
        /// queues its reset, so the flag is still set for the mouse messages of the click that gave
        /// focus.
        /// </summary>
        private void txtRefNo_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;

                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies enter to needSelect and flips it, so the click that gave focus selects the whole
        /// text on release.
        /// </summary>
        private void txtRefNo_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtRefNo_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects the whole text of whichever box raised the event.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// Form-wide shortcuts. Exit and Save keys come from GlobalVeriables as numeric codes and
        /// are compared with the full key data, modifiers included. Exit asks and then closes; Save
        /// runs saveDetails, the path that also posts summaries, not Store. A handled key returns
        /// true; other keys, and a declined exit, go on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tells the catch block whether the failure came from closing or from saving.
            int FormState = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    FormState = 1;
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }

                if ((int)keyData == int.Parse(GlobalVeriables.Save))
                {
                    saveDetails();
                    return true;
                }               
            }
            catch (Exception Ex)
            {
                if (FormState == 1)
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

        private void txtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the reference lookup from the box.
                if (e.KeyCode == Keys.F7)
                {
                    btnShowRefNo_Click(sender, e);
                }
            }
            catch (Exception Ex)
            {
                throw;
            }
        }
    }
}
