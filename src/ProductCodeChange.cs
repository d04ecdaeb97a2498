/*
 * Lets the user pair existing stock codes with replacement codes in an editable grid and then
 * apply every pair in one database transaction. On load the form reads a row count from the stock
 * options, binds an empty three-column table (Product, Description, NewProduct) and pre-fills it
 * with blank lines. As codes are typed, the grid checks them against the stock table, fills in the
 * description and rejects duplicates; a header button or a configurable key opens a stock lookup
 * for the Product column. The ShowingEditor handler makes the user fill rows from the top down,
 * and OK checks the whole table again before writing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia
{
    public partial class ProductCodeChange : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stock options read once on load; only the first row's intTranRowCount value is used.
        /// </summary>
        DataSet dsStockOption;
        /// <summary>
        /// True only between a MouseDown on the Product header button and the matching MouseUp, or
        /// until MouseMove sees the cursor leave the button; the three mouse handlers share it.
        /// </summary>
        bool isPressed = false;
        /// <summary>
        /// Number of blank lines to create; starts at 50, may be replaced by the stored option, and
        /// loadGridRows caps it at 50.
        /// </summary>
        int length = 50;
        /// <summary>
        /// Used only to read the stock options; stock lookups and the update go through
        /// objDorrevik, a separate instance.
        /// </summary>
        StockProperties dorrevik = new StockProperties();
        /// <summary>
        /// Single editor shared by the Product and NewProduct cells through CustomRowCellEdit, so
        /// the mask, upper casing and length set in the Load handler apply to both columns.
        /// </summary>
        RepositoryItemTextEdit Product = new RepositoryItemTextEdit();
        /// <summary>
        /// Helper that draws the Product header, computes its button rectangle and opens the lookup
        /// for that button.
        /// </summary>
        MasterAccounts objMasterAcc = new MasterAccounts();
        /// <summary>
        /// Field name of the header whose button is pressed, so MouseUp and MouseMove know which
        /// header to repaint; set only to "Product".
        /// </summary>
        string colname = "";
        private StockProperties objDorrevik = new StockProperties();
        public ProductCodeChange()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Sets up the editor and the grid in a fixed order: the row count must be read before
        /// loadGridRows uses it, and loadStockList must bind the columns before loadGridRows
        /// configures them by name.
        /// </summary>
        private void ProductCodeChange_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dsStockOption = dorrevik.getStockOptions();
                if (dsStockOption != null)
                {
                    if (dsStockOption.Tables[0].Rows.Count > 0)
                    {
                        // A blank value leaves length at its default of 50 instead of reaching
                        // Convert.ToInt32.
                        if (dsStockOption.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "")
                        {
                            length = Convert.ToInt32(dsStockOption.Tables[0].Rows[0]["intTranRowCount"]);
                        }
                    }
                }
                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // Refuses single and double quotes; the filter strings built in CellValueChanged
                // and btnOK_Click wrap the typed code in single quotes, so keeping quotes out
                // keeps those expressions well-formed.
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 15;
                // Any exception from either loader is rethrown to this catch, which shows one
                // generic message.
                loadStockList();
                loadGridRows();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds an empty table with three string columns to the grid and lets the view create one
        /// column per table column, in the order Product, Description, NewProduct.
        /// </summary>
        private void loadStockList()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                dt.Columns.Add("Product", typeof(string));
                dt.Columns.Add("Description", typeof(string));
                dt.Columns.Add("NewProduct", typeof(string));
                dt.AcceptChanges();
                grdProductChange.BeginUpdate();
                // The grid is bound to the table's DefaultView, which is why later handlers cast
                // DataSource to DataView to reach the table.
                grdProductChange.DataSource = dt.DefaultView;
                // PopulateColumns builds the view's columns from the new source; BeginUpdate and
                // EndUpdate around it keep the grid from repainting between the steps.
                grdProductChange.MainView.PopulateColumns();
                grdProductChange.EndUpdate();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets widths and editing rights on the populated columns: Product and NewProduct can be
        /// focused and edited, while Description is read-only and skipped by focus because it is
        /// filled from the stock record.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                grdvwProductChange.Columns["Product"].Width = 120;
                grdvwProductChange.Columns["Description"].Width = 300;
                grdvwProductChange.Columns["NewProduct"].Width = 120;
                grdvwProductChange.Columns["Product"].OptionsColumn.AllowEdit = true;
                grdvwProductChange.Columns["Product"].OptionsColumn.AllowFocus = true;
                grdvwProductChange.Columns["Description"].OptionsColumn.AllowEdit = false;
                grdvwProductChange.Columns["Description"].OptionsColumn.AllowFocus = false;
                grdvwProductChange.Columns["NewProduct"].OptionsColumn.AllowEdit = true;
                grdvwProductChange.Columns["NewProduct"].OptionsColumn.AllowFocus = true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Pads the grid with blank lines up to length and puts the cursor in the first cell. For
        /// example, a stored count of 30 on an empty grid adds 30 rows and a stored count of 80 is
        /// capped to 50; a stored count of 0 makes rownum 0, which falls back to 50 rows.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length>50)
                {
                    length = 50;
                }
                int rownum = length - grdvwProductChange.RowCount;
                rownum = (rownum <= 0) ? 50 : rownum;
                for (int i = 0; i < rownum; i++)
                {
                    grdvwProductChange.AddNewRow();
                }
                addNewRow();
                grdvwProductChange.FocusedRowHandle = 0;
                // VisibleColumns[0] is the Product column, because loadStockList created Product
                // first and none of the columns are hidden.
                grdvwProductChange.FocusedColumn = grdvwProductChange.VisibleColumns[0];
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Deletes the focused line after a Yes/No question, but only when it holds a product code;
        /// a line with no code is left as it is.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drw = grdvwProductChange.GetDataRow(grdvwProductChange.FocusedRowHandle);
                if (drw["Product"].ToString().Trim() != "")
                {
                    if (XtraMessageBox.Show("Do you want to delete product of line " + (grdvwProductChange.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        grdvwProductChange.DeleteRow(grdvwProductChange.FocusedRowHandle);
                        // A blank row is appended after each delete so the number of lines stays
                        // the same.
                        grdvwProductChange.AddNewRow();
                        addNewRow();
                        grdvwProductChange.FocusedRowHandle = 0;
                        grdvwProductChange.FocusedColumn = grdvwProductChange.VisibleColumns[0];
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting product code", GlobalVeriables.CompanyName);                
            }
        }

        /// <summary>
        /// Returns the code and description of every stock record; the table is handed to
        /// DoClickHeaderButton as the list the lookup offers.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                SOPProperties obj = new SOPProperties();
                string strSqlqry = "SELECT  tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc AS Description FROM  tblStockMst ";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlqry).Tables[0];
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Hit-tests the current mouse position: returns true only when the pointer is in the
        /// header panel over the given column and inside the button rectangle that objMasterAcc
        /// derives from that header's bounds.
        /// </summary>
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                // Control.MousePosition is in screen coordinates and is converted to grid
                // coordinates before hit-testing.
                Point pt = grdProductChange.PointToClient(Control.MousePosition);
                GridHitInfo info = grdvwProductChange.CalcHitInfo(pt);
                if (info.InColumnPanel && info.Column == col)
                {
                    Rectangle headerBounds = objMasterAcc.GetColumnHeaderBounds(grdvwProductChange, info.Column);

                    Rectangle rect = objMasterAcc.GetButtonBoundsByHeaderBounds(headerBounds);

                    if (rect.Contains(pt))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Every header redraw goes through objMasterAcc with the Product column name and the grid;
        /// the button rectangle that IsMouseOverHeaderButton tests is computed by the same helper
        /// object.
        /// </summary>
        private void grdvwProductChange_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                objMasterAcc.DrawColumnsHeader("Product", grdProductChange, grdvwProductChange, e);                
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A press on the Product header button opens the stock lookup for the focused row. When
        /// another column has focus, the first press only moves focus to Product and opens its
        /// editor; the lookup opens on a press made while Product already has focus.
        /// </summary>
        private void grdvwProductChange_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsMouseOverHeaderButton(grdvwProductChange.Columns["Product"]))
                {
                    grdvwProductChange.ShowEditor();
                    if (grdvwProductChange.FocusedColumn == grdvwProductChange.Columns["Product"])
                    {
                        // Marking the mouse event handled stops the grid from also treating the
                        // press as a header click, such as column selection or dragging.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";
                        grdvwProductChange.InvalidateColumnHeader(grdvwProductChange.Columns["Product"]);
                        // InitProduct is queried again on every lookup, so each press reads the
                        // current stock list.
                        objMasterAcc.DoClickHeaderButton(grdvwProductChange, grdvwProductChange.FocusedRowHandle, grdvwProductChange.Columns["Product"], InitProduct());
                    }
                    grdvwProductChange.FocusedColumn = grdvwProductChange.Columns["Product"];
                    grdvwProductChange.ShowEditor();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Ends a header-button press: clears the pressed flag, consumes the release and repaints
        /// the header that was pressed.
        /// </summary>
        private void grdvwProductChange_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwProductChange.InvalidateColumnHeader(grdvwProductChange.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// If the mouse leaves the button while it is held down, the press is dropped and the
        /// header repainted, so the later MouseUp finds isPressed false and does nothing.
        /// </summary>
        private void grdvwProductChange_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "" && isPressed)
                {
                    if (!IsMouseOverHeaderButton(grdvwProductChange.Columns[colname]))
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = false;
                        grdvwProductChange.InvalidateColumnHeader(grdvwProductChange.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        } 
        
        /// <summary>
        /// Rejects a non-empty Product value that AddNewCode.CheckCode does not accept for table
        /// tblStockMst, column strDorrevikCode; NewProduct values and empty values pass through
        /// here and are checked in CellValueChanged and btnOK_Click instead.
        /// </summary>
        private void grdvwProductChange_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view;
                          
                AddNewCode objCode = new AddNewCode();
                view = sender as GridView;
                if (view != null)
                {
                    string col = string.Empty;
                    int rowHandle = view.FocusedRowHandle;
                    GridColumn column = view.FocusedColumn;
                    // The value is trimmed and upper-cased before the check, matching the upper
                    // casing the shared editor applies.
                    col = e.Value.ToString().Trim().ToUpper();

                    if (col != "" && view.FocusedColumn.FieldName == "Product")
                    {
                        if (!objCode.CheckCode(col, "tblStockMst", "strDorrevikCode", "Product"))
                        {
                            e.Valid = false;
                            // The row, column and editor are restored through BeginInvoke, so the
                            // refocus runs only after the grid has finished handling the failed
                            // validation instead of inside it.
                            this.BeginInvoke(new Action(() => { view.FocusedRowHandle = rowHandle; view.FocusedColumn = column; view.ShowEditor(); }));                            
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating grid details.", GlobalVeriables.CompanyName);
            }           
        }

        /// <summary>
        /// Key codes are compared with GlobalVeriables.Search and GlobalVeriables.DeleteLine parsed
        /// as integers; if either setting is not a number, int.Parse throws and the catch shows the
        /// generic message.
        /// </summary>
        private void grdProductChange_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                DataRow drw = grdvwProductChange.GetDataRow(grdvwProductChange.FocusedRowHandle);
                {
                    // The search key opens the same stock lookup as the Product header button, but
                    // only while the Product column has focus.
                    if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                    {
                        if (grdvwProductChange.FocusedColumn.FieldName == "Product")
                        {
                            grdvwProductChange.ShowEditor();
                            if (grdvwProductChange.FocusedColumn == grdvwProductChange.Columns["Product"])
                            {
                                objMasterAcc.DoClickHeaderButton(grdvwProductChange, grdvwProductChange.FocusedRowHandle, grdvwProductChange.Columns["Product"], InitProduct());
                            }
                        }
                    }
                    if ((int)e.KeyCode == int.Parse(GlobalVeriables.DeleteLine))
                    {
                        // Negative row handles are not data rows, so the delete key does nothing
                        // on them.
                        if (grdvwProductChange.FocusedRowHandle >= 0)
                        {                            
                            btnDeleteLine_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception)
            {                
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Gives both code columns the masked, upper-case, 15-character editor; Description keeps
        /// the default editor, though it is read-only anyway.
        /// </summary>
        private void grdvwProductChange_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }
                if (e.Column.FieldName == "NewProduct")
                {
                    e.RepositoryItem = Product;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Makes the grid fill in order from the top: before any cell opens, rows 0 through the
        /// focused row are scanned and focus is moved back to the first problem found. The handler
        /// never sets e.Cancel; it only moves focus and opens a different editor.
        /// </summary>
        private void grdvwProductChange_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int gridRowHandle = grdvwProductChange.FocusedRowHandle;
                String strcolumn = grdvwProductChange.FocusedColumn.ToString().Trim();
                int rowcnt = grdvwProductChange.FocusedRowHandle;
                DataRow drw = grdvwProductChange.GetDataRow(rowcnt);
                int colindex = grdvwProductChange.FocusedColumn.AbsoluteIndex;
                grdvwProductChange.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;

                // Example: rows 0 and 1 have a Product, row 1 has no NewProduct, and the user
                // clicks row 3; row 1 passes the blank test and then stops at the NewProduct
                // check, so focus jumps to row 1's NewProduct with a message. If row 1 were
                // complete and row 2 empty, focus would go to row 2's Product instead.
                for (int i = 0; i <= gridRowHandle; i++)
                {
                    DataRow drwRow = grdvwProductChange.GetDataRow(i);
                    // The focused row is let through when the Product cell is being opened or when
                    // it already holds a product; a blank focused row opened on another column
                    // goes to the else-if, which sends focus back to its own Product cell.
                    if ((gridRowHandle == i && strcolumn == "Product") || (gridRowHandle == i && drwRow["Product"].ToString().Trim() != ""))
                    {
                        if (drwRow["Product"].ToString() != "")
                        {
                        }
                    }
                    else if (drwRow["Product"].ToString().Trim() == "")
                    {
                        grdvwProductChange.FocusedRowHandle = i;
                        grdvwProductChange.FocusedColumn = grdvwProductChange.VisibleColumns[0];
                        grdvwProductChange.ShowEditor();
                        grdvwProductChange.ClearSelection();
                        break;
                    }
                    // The rowcnt > i test confines the missing NewProduct check to rows above the
                    // focused one, so the row being edited can still be completed.
                    if (rowcnt > 0)
                    {
                        DataRow drwRowd = null;
                        if (i == 0)
                        {
                            drwRowd = grdvwProductChange.GetDataRow(i);
                        }
                        else if (i > 0)
                        {
                            drwRowd = grdvwProductChange.GetDataRow(i);
                        }
                        if (drwRowd["Product"].ToString().Trim() != "")
                        {
                            int colIndexDorrevikCode = grdvwProductChange.Columns["Product"].AbsoluteIndex;
                            if (rowcnt > i && drwRowd["NewProduct"].ToString().Trim() == "")
                            {
                                grdvwProductChange.FocusedRowHandle = i;
                                grdvwProductChange.FocusedColumn = grdvwProductChange.VisibleColumns[2];
                                grdvwProductChange.ShowEditor();
                                XtraMessageBox.Show("New product should be entered.", GlobalVeriables.CompanyName);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// When the grid gets focus on a Product cell of a data row, its editor opens at once so
        /// the user can type without clicking again.
        /// </summary>
        private void grdvwProductChange_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdvwProductChange.FocusedColumn.FieldName == "Product")
                {
                    DataRow drw = grdvwProductChange.GetDataRow(grdvwProductChange.FocusedRowHandle);
                    if (drw != null)
                    {
                        grdvwProductChange.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {                
                XtraMessageBox.Show("An error occurred while focusing grid row value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Reacts to committed cell edits. A new Product is checked for repeats in other lines and
        /// then gets its Description from the stock record; a new NewProduct is rejected if that
        /// code already exists in stock.
        /// </summary>
        private void grdvwProductChange_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strStockCode = string.Empty;
                DataSet stkds = null;
                DataSet stkdsget = null;
                DataRow drw = grdvwProductChange.GetDataRow(grdvwProductChange.FocusedRowHandle);
                DataView dvSale = (DataView)grdvwProductChange.DataSource;
                DataTable dttable = null;
                // Accepting changes and copying the table gives a snapshot to search with Select
                // without touching the bound table.
                dvSale.Table.AcceptChanges();
                if (dvSale != null)
                {
                    dttable = dvSale.Table.Copy();
                }

                if (drw != null)
                {
                    // Matches on the column's Name rather than its FieldName; the case labels are
                    // the Product and NewProduct column names with a "col" prefix.
                    switch (e.Column.Name)
                    {
                        case "colProduct":
                            if (drw["Product"].ToString().Trim() != "" && drw["Product"].ToString().Trim() != null)
                            {
                                if (dttable != null && dttable.Rows.Count > 0)
                                {
                                    DataRow[] foundRows = dttable.Select("Product = '" + drw["Product"] + "'");
                                    // The copy also holds the row just edited, so one match is
                                    // that row itself; more than one means the code is on another
                                    // line too.
                                    if (foundRows != null && foundRows.Length > 1)
                                    {
                                        XtraMessageBox.Show("Product code is repreated in grid.", GlobalVeriables.CompanyName);
                                        grdvwProductChange.FocusedColumn = grdvwProductChange.VisibleColumns[0];
                                        // Clearing the cell raises this handler again with an
                                        // empty Product, which skips all the checks.
                                        grdvwProductChange.SetRowCellValue(grdvwProductChange.FocusedRowHandle, "Product", "");
                                        return;
                                    }
                                }
                                strStockCode = drw["Product"].ToString().Trim();
                                string strstring = string.Empty;
                                string extrastring = string.Empty;                                
                                stkds = objDorrevik.get_StockDetail(strStockCode);
                                // Reads the first row of the stock detail; if the code has no
                                // stock record, indexing Rows[0] throws and the catch shows the
                                // validation message.
                                grdvwProductChange.SetRowCellValue(grdvwProductChange.FocusedRowHandle, "Description", stkds.Tables[0].Rows[0]["strDorrevikDesc"].ToString());
                            }
                            break;
                        case "colNewProduct":
                            // NewProduct is checked only on a row that already has a Product, and
                            // a code that already has a stock record is cleared.
                            if (drw["Product"].ToString().Trim() != "" && drw["NewProduct"].ToString().Trim() != "")
                            {
                                stkdsget = objDorrevik.get_StockDetail(drw["NewProduct"].ToString());
                                if (stkdsget != null && stkdsget.Tables[0].Rows.Count > 0)
                                {
                                    XtraMessageBox.Show("Product code " + drw["NewProduct"].ToString() + " already present.", GlobalVeriables.CompanyName);
                                    grdvwProductChange.FocusedColumn = grdvwProductChange.VisibleColumns[2];
                                    grdvwProductChange.SetRowCellValue(grdvwProductChange.FocusedRowHandle, "NewProduct", "");
                                }
                            }
                            break;
                    }
                }                
            }
            catch (Exception)
            {                
                XtraMessageBox.Show("An error occurred while validating grid row value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes and disposes the form without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks the whole grid again and, if every check passes, writes all code changes in one
        /// transaction and closes the form; any failed check shows a message and returns with
        /// nothing written.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdvwProductChange.RowCount > 0)
                {
                    DataView dvVoucher = (DataView)grdvwProductChange.DataSource;
                    dvVoucher.Table.AcceptChanges();
                    DataTable dttable = null;
                    DataSet stkdsget = null;
                    if (dvVoucher != null)
                    {
                        dttable = dvVoucher.Table.Copy();
                    }

                    if (dttable != null || dttable.Rows.Count > 0)
                    {
                        // Blank-Product rows are only marked deleted during this loop, so the
                        // enumeration is safe; the AcceptChanges call after it is what removes
                        // them from the copied table.
                        foreach (DataRow drow in dttable.Rows)
                        {
                            if (drow["Product"].ToString().Trim() == "")
                            {
                                drow.Delete();
                            }
                        }
                        dttable.AcceptChanges();
                        if (dttable.Rows.Count == 0)
                        {
                            XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                            return;
                        }
                        foreach (DataRow drow in dttable.Rows)
                        {
                            // Each remaining line needs a NewProduct; the first line without one
                            // stops the save and names its Product.
                            if (drow["Product"].ToString().Trim() != "" && drow["NewProduct"].ToString().Trim() == "")
                            {
                                XtraMessageBox.Show("New product code should be entered for product " + drow["Product"].ToString(), GlobalVeriables.CompanyName);
                                return;
                            }
                            if (drow["Product"].ToString().Trim() != "" && drow["NewProduct"].ToString().Trim() != "")
                            {
                                // The stock check is repeated here because a code may have been
                                // added since the cell was edited.
                                stkdsget = objDorrevik.get_StockDetail(drow["NewProduct"].ToString());
                                if (stkdsget!=null && stkdsget.Tables[0].Rows.Count>0)
                                {
                                    XtraMessageBox.Show("Product code " + drow["NewProduct"].ToString() + " already present.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                            // A NewProduct found on more than one line is refused; for example,
                            // two lines both set to ABC give two matches. Empty values never reach
                            // this point because the earlier check returns first.
                            DataRow[] foundRows = dttable.Select("NewProduct = '" + drow["NewProduct"]?.ToString() + "'");
                            if (foundRows != null && foundRows.Length > 1)
                            {
                                XtraMessageBox.Show("Product code " + drow["NewProduct"].ToString() + " already present more than once.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }

                        // Every UpdateProductCode call runs on the same transaction, and Commit
                        // comes only after all of them. If one throws, Commit is skipped and the
                        // exception goes to the outer catch, which reports a save error.
                        using (SqlConnection Sqlconn1 = Connection.getDbConn())
                        {
                            Sqlconn1.Open();
                            SqlTransaction sqlTran = Sqlconn1.BeginTransaction("Rollback1");
                            foreach (DataRow drow in dttable.Rows)
                            {
                                // Each row passes its old code, its new code and the description
                                // shown in the grid.
                                objDorrevik.UpdateProductCode(sqlTran, drow["Product"].ToString(), drow["NewProduct"].ToString(), drow["Description"].ToString());
                            }
                            sqlTran.Commit();
                            Sqlconn1.Close();
                            Sqlconn1.Dispose();
                            sqlTran.Dispose();
                            XtraMessageBox.Show("Product code(s) successfully changed.", GlobalVeriables.CompanyName);
                            this.Close();
                            this.Dispose();

                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                    }
                }
            }

            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// Intercepts the key configured as GlobalVeriables.Exit before any control sees it,
        /// closing the form and returning true so the key is consumed; every other key goes on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            try
            {
                {
                    if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                    {
                        // Set just before closing so the catch can tell a failure while closing
                        // apart from a failure parsing the key setting.
                        i = 1;
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
