/*
 * Drives the grid of stock adjustment lines on the stockAdjustments form. It chooses the editor
 * for each cell, draws and handles the small lookup buttons in the Product and Warehouse column
 * headers, validates typed codes and runs keyboard shortcuts. For the Quantity cell it reads the
 * product's unit separator and parts per unit from tblStockMst, reshapes the typed text and builds
 * a regex mask from them. MouseDown, MouseMove and MouseUp share the isPressed and colname fields,
 * so a header button is redrawn when a press starts and when it ends. F4 opens batch reference
 * details kept in dsBatchTrackRef, keyed by the line's TranMoveNo.
 */
using System;
using DevExpress;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Linq;
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class stockAdjustments : DevExpress.XtraEditors.XtraForm
    {
        #region Grid Events

        //Custom row cell editting
        private void grdvwDorrevikAdjustments_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {

                // Product and Warehouse cells get the form's shared repository items; only
                // Quantity gets an editor built per product below.
                if (e.Column.FieldName == "Product")
                {

                    e.RepositoryItem = this.Product as DevExpress.XtraEditors.Repository.RepositoryItem;
                }

                if (e.Column.FieldName == "Warehouse")
                {

                    e.RepositoryItem = this.Warehouse as DevExpress.XtraEditors.Repository.RepositoryItem;
                }

                if (e.Column.FieldName == "Quantity")
                {

                    int fRowHandle = grdvwDorrevikAdjustments.FocusedRowHandle;
                    // A fresh text editor is created on every call and stored in
                    // repositoryItemTextEdit3, but it is only handed to the grid inside the
                    // focused-row branch, so other rows keep their default Quantity editor.
                    repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    if (fRowHandle == e.RowHandle)
                    {
                        DataRow oRow = grdvwDorrevikAdjustments.GetDataRow(fRowHandle);
                        string colName = grdvwDorrevikAdjustments.FocusedColumn.ToString().Trim();

                        // The product lookup runs only for the focused row, only when it has a
                        // product code and only while the focused column's text is Quantity; this
                        // handler is raised for each Quantity cell, so these tests limit the query
                        // to one row.
                        if (oRow["Product"].ToString().Trim() != "" && oRow["Product"].ToString().Trim() != null && colName == "Quantity")
                        {
                            int _maxLen = 0;
                            // Parameterised lookup of the product's stock master row by its code;
                            // only the first returned row is read below.
                            string sQueryString = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet dsProducts = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sQueryString,
                                new System.Data.SqlClient.SqlParameter("@DorrevikCode", oRow["Product"].ToString().Trim()));
                            if (dsProducts.Tables[0].Rows.Count > 0)
                            {

                                // A non-empty strUnitseperator means the quantity is typed as
                                // whole units, the separator, then parts; without one the plain
                                // mask in the else branch is used.
                                if (dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "" && dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != null)
                                {
                                    string qty = oRow["Quantity"].ToString().Trim();
                                    int qtyLen = qty.Length;
                                    int partPerUnit = 1;
                                    string separator = dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                    partPerUnit = Convert.ToInt32(dsProducts.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    string zReqd = "0";
                                    // zReqd holds one zero per digit the parts may need:
                                    // lngPartsPerUnit 12 falls in 11 to 100, giving "00" and
                                    // _maxLen 2. Values under 1 or over 10000 keep the default
                                    // "0".
                                    if (partPerUnit >= 1 && partPerUnit <= 10) zReqd = "0";
                                    else if (partPerUnit >= 11 && partPerUnit <= 100) zReqd = "00";
                                    else if (partPerUnit >= 101 && partPerUnit <= 1000) zReqd = "000";
                                    else if (partPerUnit >= 1001 && partPerUnit <= 10000) zReqd = "0000";
                                    _maxLen = zReqd.Length;
                                    // Counts the characters after the first separator. With no
                                    // separator IndexOf gives -1, so the whole text is counted:
                                    // "25" gives 2.
                                    int _lenAfterSep = qty.Substring(qty.IndexOf(separator) + 1).Length;
                                    //No Value
                                    if (qty == "")
                                    {
                                        // An empty quantity becomes zero units and zero parts, for
                                        // example "0.00" when the separator is "." and zReqd is
                                        // "00".
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", "0" + dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zReqd);
                                    }
                                    //Value with no leading zeros
                                    else if (qty.IndexOf(dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        // A quantity that starts with the separator gets a leading
                                        // zero: ".5" becomes "0.5".
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", "0" + oRow["Quantity"].ToString().Trim());
                                    }
                                    
                                    else if ((qtyLen - 1) == qty.IndexOf(dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {

                                        // A quantity that ends with the separator gets zReqd
                                        // appended: "5." becomes "5.00" when zReqd is "00".
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", oRow["Quantity"].ToString().Trim() + zReqd);
                                    }

                                    // Runs apart from the chain above: a leading zero not directly
                                    // followed by the separator is stripped, so "007.5" becomes
                                    // "7.5" and "000" becomes "0" plus separator plus zReqd, while
                                    // "0.5" is kept because its separator sits right after the
                                    // zero.
                                    if (qty.IndexOf('0') == 0)
                                        if (qty.IndexOf(dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - qty.IndexOf('0') != 1)
                                        {
                                            grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity",
                                                qty.TrimStart('0').Length > 0 ? qty.TrimStart('0') : "0" + dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + zReqd);
                                        }

                                    // Each of these steps starts from the original qty text, not
                                    // from a value set by an earlier step, and a later
                                    // SetRowCellValue on the same cell replaces the earlier one.
                                    if (_lenAfterSep < _maxLen && qty.Contains(separator))
                                    {
                                        // Pads with zeros just after the separator up to _maxLen
                                        // digits. "5.1" has _lenAfterSep 1, so with _maxLen 2 it
                                        // writes "5.01", 5 units and 1 part.
                                        qty = qty.Insert(qty.IndexOf(separator) + 1, new string('0', _maxLen - _lenAfterSep));
                                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", qty);
                                    }

                                    // The mask is attached only when the view allows editing;
                                    // otherwise the new editor stays unmasked.
                                    if (grdvwDorrevikAdjustments.Editable)
                                    {
                                        string mask;
                                        // Allows up to _maxLen part digits after the separator:
                                        // _maxLen 2 gives [0-9]{0,2}, so with separator "." the
                                        // whole mask reads [0-9]*.[0-9]{0,2}.
                                        mask = @"[0-9]{0," + _maxLen + "}";

                                        repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

                                        // A backslash separator is doubled so the regex treats it
                                        // as a literal backslash rather than as an escape; every
                                        // other separator is inserted as it is.
                                        if (dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == @"\")
                                            repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*" + @"\" + dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + mask;
                                        else
                                            repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*" + dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + mask;

                                        // The mask also formats the displayed value, and MaxLength
                                        // caps the whole entry, units, separator and parts
                                        // together, at 9 characters.
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                        repositoryItemTextEdit3.MaxLength = 9;
                                    }

                                    // Hands the masked editor to the grid for this Quantity cell.
                                    e.RepositoryItem = repositoryItemTextEdit3 as DevExpress.XtraEditors.Repository.RepositoryItem;
                                }
                                else if (grdvwDorrevikAdjustments.Editable)
                                {
                                    // Products without a separator reach this point with _maxLen
                                    // still 0, so the mask becomes [0-9]*[0-9]{0,0}, allowing
                                    // whole numbers only, and the typed text is not reshaped.
                                    string mask;
                                    mask = @"[0-9]{0," + _maxLen + "}";

                                    repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

                                    if (dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == @"\")
                                        repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*" + @"\" + dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + mask;
                                    else
                                        repositoryItemTextEdit3.Mask.EditMask = @"[0-9]*" + dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + mask;

                                    repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                    repositoryItemTextEdit3.MaxLength = 9;
                                }
                                // Set in both separator cases; when no stock master row is found,
                                // the Quantity cell keeps its default editor.
                                e.RepositoryItem = repositoryItemTextEdit3 as DevExpress.XtraEditors.Repository.RepositoryItem;
                            }
                        }
                    }
                }
                return;
            }
            catch (Exception Ex)
            {
                // Any failure here, including the database lookup, is reported only with a generic
                // message; the cell keeps whatever editor was assigned before the exception.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                // Every handler in this file resets the cursor in finally, so it is restored on
                // each exit path, including the early returns.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        //To determine the mouse position in the grid header.
        private bool IsMouseOverHeaderButton(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            // Exceptions are rethrown to the calling mouse handler, whose own catch shows the
            // message box.
            try
            {

                // Control.MousePosition is in screen coordinates, so it is converted to the grid
                // control's client space before hit testing.
                Point pt = grdDorrevikAdjustments.PointToClient(Control.MousePosition); 
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdvwDorrevikAdjustments.CalcHitInfo(pt); //To find the grid elements like row, or cell or column or group panel which are present under the mouse pointer.
                if (hi.InColumnPanel && hi.Column == col)//To check if the mouse is present on the column header area.
                {

                    // objMasterAcc narrows the header rectangle to its small button area, so a
                    // click elsewhere on the same header returns false.
                    Rectangle bounds = objMasterAcc.GetColumnHeaderBounds(grdvwDorrevikAdjustments, hi.Column);
                    bounds = objMasterAcc.GetButtonBoundsByHeaderBounds(bounds); 
                    if (bounds.Contains(pt)) 
                        return true;
                }
                // False also when the pointer is over a row, another column's header or outside
                // the grid.
                return false;
            }
            catch (Exception) { throw; }
        }


        //Custom drawing column Header
        private void grdvwDorrevikAdjustments_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // The Product and Warehouse header buttons are drawn only while IsEditMode is
                // false; in edit mode nothing is drawn here.
                if (!IsEditMode)
                {
                    // DrawColumnsHeader is called for both column names on every header paint,
                    // with e carrying the header being drawn.
                    objMasterAcc.DrawColumnsHeader("Product", grdDorrevikAdjustments, grdvwDorrevikAdjustments, e);
                    objMasterAcc.DrawColumnsHeader("Warehouse", grdDorrevikAdjustments, grdvwDorrevikAdjustments, e);
                }
                return;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Validation of document control no.
        private void grdvwDorrevikAdjustments_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Product header button: a document reference must be entered before a product can
                // be picked.
                if (IsMouseOverHeaderButton(grdvwDorrevikAdjustments.Columns["Product"]))//To check if the mouse is present on the column header area.
                {
                    if (txtDocNo.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
                        txtDocNo.Focus();
                        return;
                    }

                    // The picker opens only when Product is already the focused column; otherwise
                    // focus moves to Product at the end of this branch, and a later click opens
                    // the picker.
                    grdvwDorrevikAdjustments.ShowEditor();//Make a cell as editable
                    if (grdvwDorrevikAdjustments.FocusedColumn == grdvwDorrevikAdjustments.Columns["Product"])
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true; //Gets the System.Windows.Forms.MouseEventArgs.Handled property in a specified DXMouseEventArgs.
                        // isPressed and colname are read by MouseUp and MouseMove to end this
                        // press and repaint the same header.
                        isPressed = true;
                        colname = "Product";
                        // Forces the header to repaint before the picker is opened.
                        grdvwDorrevikAdjustments.InvalidateColumnHeader(grdvwDorrevikAdjustments.Columns["Product"]);//To Invalidate Grid Column Header.
                        // InitProduct() is evaluated first and its result is passed to
                        // DoClickHeaderButton along with the focused row.
                        objMasterAcc.DoClickHeaderButton(grdvwDorrevikAdjustments, grdvwDorrevikAdjustments.FocusedRowHandle, grdvwDorrevikAdjustments.Columns["Product"], InitProduct());
                        //DoClickHeaderButton is for to call a dialog form properties on click a small button in column header. 
                    }

                    // Runs whether or not the picker opened, leaving Product focused with its
                    // editor shown.
                    grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.Columns["Product"];
                    grdvwDorrevikAdjustments.ShowEditor();
                }

                else if (IsMouseOverHeaderButton(grdvwDorrevikAdjustments.Columns["Warehouse"])) //To find warehouse mouse location of grid header with respect to x and y Axis.
                {

                    // Warehouse header button: with no product on the focused row, focus jumps to
                    // the first visible column, but the two steps after this if-else still move
                    // focus to Warehouse and show its editor.
                    if (grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[0];
                        grdvwDorrevikAdjustments.ShowEditor();
                        grdvwDorrevikAdjustments.ClearSelection();
                    }
                    else if (grdvwDorrevikAdjustments.FocusedColumn == grdvwDorrevikAdjustments.Columns["Warehouse"])
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;  //Gets the System.Windows.Forms.MouseEventArgs.Handled property in a specified DXMouseEventArgs.
                        isPressed = true;
                        colname = "Warehouse";
                        grdvwDorrevikAdjustments.InvalidateColumnHeader(grdvwDorrevikAdjustments.Columns["Warehouse"]);  //To Invalidate Grid Column Header.
                        // InitWarehouse receives the focused row's trimmed product code before the
                        // picker is opened.
                        objMasterAcc.DoClickHeaderButton(grdvwDorrevikAdjustments, grdvwDorrevikAdjustments.FocusedRowHandle, grdvwDorrevikAdjustments.Columns["Warehouse"],
                                                                InitWarehouse(grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Product").ToString().Trim()));
                        //DoClickHeaderButton is for to call a dialog form properties on click a small button in column header. 

                    }
                    // Runs in all three cases above, so the Warehouse cell always ends up focused
                    // after a click on its button.
                    grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.Columns["Warehouse"];
                    grdvwDorrevikAdjustments.ShowEditor();//Make a editor cell as editable.
                }
                return;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Mouse up on the grid.
        private void grdvwDorrevikAdjustments_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ends a press begun by MouseDown and marks the event handled so the grid does not
                // also act on the release.
                if (isPressed)
                {
                    isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true; //Gets the System.Windows.Forms.MouseEventArgs.Handled property in a specified DXMouseEventArgs.
                    if (colname != "")
                    {
                        // Repaints the header named by the last press so it no longer shows as
                        // pressed.
                        grdvwDorrevikAdjustments.InvalidateColumnHeader(grdvwDorrevikAdjustments.Columns[colname]); //To Invalidate Grid Column Header.
                    }
                }
                return;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        //Mouse move on the grid.
        private void grdvwDorrevikAdjustments_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (colname != "")
                {
                    if (isPressed)
                    {
                        // Dragging off the button cancels the press and repaints the header, so
                        // the later MouseUp finds isPressed false and does nothing.
                        if (!IsMouseOverHeaderButton(grdvwDorrevikAdjustments.Columns[colname]))
                        {
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;  //Gets the System.Windows.Forms.MouseEventArgs.Handled property in a specified DXMouseEventArgs.
                            isPressed = false;
                            grdvwDorrevikAdjustments.InvalidateColumnHeader(grdvwDorrevikAdjustments.Columns[colname]); //To Invalidate Grid Column Header.
                        }
                    }
                }
                return;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
    

        private void grdvwDorrevikAdjustments_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // A new AddNewCode is created for each validation; CheckCode receives the value
                // with the table and column names to check it against.
                ZalmeNia.BussinessLogic.AddNewCode obAddNeCode = new BussinessLogic.AddNewCode();

                GridView view = sender as GridView;
                if (view != null)   //Gets the view associated with the Grid
                {
                    string value = "";

                    int fRowHandle;
                    GridColumn fCol;

                    // The row and column are captured now so the deferred refocus returns to this
                    // cell even if focus moves after validation fails.
                    fRowHandle = view.FocusedRowHandle;
                    fCol = view.FocusedColumn;

                    // Codes are checked trimmed and upper-cased; an empty value passes without any
                    // lookup.
                    value = e.Value.ToString().Trim().ToUpper();

                    if (value != "")
                    {
                        switch (view.FocusedColumn.FieldName)
                        {

                            case "Product":
                                // Product codes must pass CheckCode against
                                // tblStockMst.strDorrevikCode.
                                if (!obAddNeCode.CheckCode(value, "tblStockMst", "strDorrevikCode", "Product"))
                                {

                                    // e.Valid false keeps the grid from accepting the value;
                                    // BeginInvoke defers the refocus and ShowEditor until this
                                    // validation event has finished.
                                    e.Valid = false;
                                    BeginInvoke((Action)(() =>
                                    {
                                        view.FocusedRowHandle = fRowHandle;
                                        view.FocusedColumn = fCol;
                                        view.ShowEditor();
                                    }));
                                    return;
                                }
                                break;
                            case "Warehouse":
                                // Warehouse codes are checked against tblWhMst.strWhCode the same
                                // way, with the same deferred refocus.
                                if (!obAddNeCode.CheckCode(value, "tblWhMst", "strWhCode", "Warehouse"))
                                {
                                    e.Valid = false;
                                    BeginInvoke((Action)(() =>
                                    {
                                        view.FocusedRowHandle = fRowHandle;
                                        view.FocusedColumn = fCol;
                                        view.ShowEditor();
                                    }));
                                }
                                break;

                        }
                    }
                }
                return;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating grid details.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Grid Key Board Events
        /// <summary>
        /// Shows the forms upon key press on grid edit control.
        /// </summary>
        private void grdDorrevikAdjustments_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // oRow is null when the focused handle has no data row; the F4 branch tests for
                // that before reading Product.
                DataRow oRow = grdvwDorrevikAdjustments.GetDataRow(grdvwDorrevikAdjustments.FocusedRowHandle);

                //Calling batch ref
                if (e.KeyCode == Keys.F4 && !IsEditMode && oRow != null)
                {
                    
                    // F4 outside edit mode opens the batch reference details, but only for a row
                    // that has a product.
                    if (oRow["Product"].ToString().Trim() != "" && oRow["Product"].ToString().Trim() != null)
                        callBatchRefDetails();

                 }

                // GlobalVeriables.Search holds a key value as text and is parsed on each key
                // press; the lookup pickers open only outside edit mode.
                if (e.KeyValue == int.Parse(GlobalVeriables.Search) && !IsEditMode)
                {
                    if (grdvwDorrevikAdjustments.FocusedColumn.FieldName == "Product")
                    {
                        // As with the header button, a product pick needs a document reference
                        // first.
                        if (txtDocNo.Text == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Document Ref. should be entered!", GlobalVeriables.CompanyName);
                            txtDocNo.Focus();
                            return;
                        }

                        grdvwDorrevikAdjustments.ShowEditor();
                        if (grdvwDorrevikAdjustments.FocusedColumn == grdvwDorrevikAdjustments.Columns["Product"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwDorrevikAdjustments, grdvwDorrevikAdjustments.FocusedRowHandle, grdvwDorrevikAdjustments.Columns["Product"], InitProduct());
                        }
                    }
                    // Warehouse search needs a product on the row; with none, only the editor is
                    // shown.
                    if (grdvwDorrevikAdjustments.FocusedColumn.FieldName == "Warehouse")
                    {
                        if (oRow["Product"].ToString() == "")
                        {
                            grdvwDorrevikAdjustments.ShowEditor();
                        }
                        else if (grdvwDorrevikAdjustments.FocusedColumn == grdvwDorrevikAdjustments.Columns["Warehouse"])
                            objMasterAcc.DoClickHeaderButton(grdvwDorrevikAdjustments, grdvwDorrevikAdjustments.FocusedRowHandle, grdvwDorrevikAdjustments.Columns["Warehouse"],
                                                                   InitWarehouse(grdvwDorrevikAdjustments.GetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Product").ToString().Trim()));
                    }
                   

                }
                //Row and cell auto copy
                DataRow oRow1 = grdvwDorrevikAdjustments.GetDataRow(grdvwDorrevikAdjustments.FocusedRowHandle - 1);
                // Uses the row just above the focused one; the repeat keys do nothing in edit mode
                // or when that row has no data row.
                if (oRow1 != null && !IsEditMode)
                {

                    // Copies the whole previous line. Warehouse comes from the previous row's From
                    // WH field, and TranMoveNo is copied as well, which is the key
                    // callBatchRefDetails uses for batch rows.
                    if (e.KeyValue == int.Parse(GlobalVeriables.RepeatPrevLine))
                    { //Repeat previous line
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Product", oRow1["Product"]);
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Warehouse", oRow1["From WH"]);
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Current Stock", oRow1["Current Stock"]);
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Quantity", oRow1["Quantity"]);
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Price", oRow1["Price"]);
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Value", oRow1["Value"]);
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "TranMoveNo", oRow1["TranMoveNo"]);

                    }
                    else if (e.KeyValue == int.Parse(GlobalVeriables.RepeatPrevCell))
                    { //Repeat only current column in previous line
                        // Copies only the focused column's value, read from the previous row by
                        // its FieldName.
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, grdvwDorrevikAdjustments.FocusedColumn, oRow1[grdvwDorrevikAdjustments.FocusedColumn.FieldName]);
                    }

                }
                //Row delete
                if (e.KeyValue == int.Parse(GlobalVeriables.DeleteLine) && !IsEditMode)
                {
                    // Negative handles, such as group rows or the new-item row, are not passed to
                    // the delete.
                    if (grdvwDorrevikAdjustments.FocusedRowHandle < 0) return;
                    btnDeleteLine_Click(sender, e);
                }

                return;
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName); return; }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion
        #region batchTrack
        //Batch Track reference
        private void callBatchRefDetails()
        {
            int gridRowNo;
            try
            {
                // Works on the focused row; its Product and TranMoveNo cells link it to
                // dsBatchTrackRef.
                gridRowNo = grdvwDorrevikAdjustments.FocusedRowHandle;
                SOPProperties opro = new SOPProperties();
                string prodCode = grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, grdvwDorrevikAdjustments.Columns["Product"]).ToString().Trim();
                // Only the first row returned by getStockDetails is read; fIsbatchRef says whether
                // the product is batch tracked.
                DataSet ds = opro.getStockDetails(prodCode);
                bool batchTrck = false;

                batchTrck = Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsbatchRef"]);
                if (!batchTrck)
                {
                    // When tracking is off the user may turn it on; Yes calls setBatchTrack for
                    // the product and goes on to the dialog, No ends the method here.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Batch tracking is Disabled, enable it now?", GlobalVeriables.CompanyName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        opro.setBatchTrack(prodCode);
                        batchTrck = true;
                    }
                }


                if (batchTrck)
                {
                    // dsBatchTrackRef rows are keyed by LineNo equal to the grid line's
                    // TranMoveNo; the cast needs LineNo to be stored as int.
                    if (dsBatchTrackRef.Select().ToList().Exists(row => (int)row["LineNo"] == Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, grdvwDorrevikAdjustments.Columns["TranMoveNo"]))))
                    {
                        // An existing entry only has its ProdCode refreshed, so a line whose
                        // product changed keeps its earlier BatchRef and Narration.
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, grdvwDorrevikAdjustments.Columns["TranMoveNo"]))))
                        .ToList()
                        .ForEach(r =>
                        {
                            r["ProdCode"] = grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, grdvwDorrevikAdjustments.Columns["Product"]).ToString().Trim();
                        });
                    }

                    else
                    {
                        // A new entry's LineNo is the row's TranMoveNo, the same key the lookups
                        // here use, so the Select below finds it for drBatch[0].
                        DataRow BatchRow = dsBatchTrackRef.NewRow();
                        BatchRow["LineNo"] = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, grdvwDorrevikAdjustments.Columns["TranMoveNo"]));
                        BatchRow["ProdCode"] = grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, grdvwDorrevikAdjustments.Columns["Product"]).ToString().Trim();
                        // DocNo is taken from the document reference text as it stands when the
                        // entry is first made.
                        BatchRow["DocNo"] = txtDocNo.Text;
                        dsBatchTrackRef.Rows.Add(BatchRow);

                    }
                    // The sort orders only DefaultView; the AcceptChanges that follows sets every
                    // row to Unchanged, so RowState no longer shows the added or edited batch
                    // rows.
                    dsBatchTrackRef.DefaultView.Sort = "LineNo";

                    //accept changes in BatchRowRef table. 
                    dsBatchTrackRef.AcceptChanges();

                    //select specifice line to edit in Batch Tracking refrence.
                    DataRow[] drBatch = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, "TranMoveNo")).ToString());

                    // The dialog receives the first row for this LineNo through dsLineDetails, and
                    // ShowDialog blocks until the user closes it.
                    ZalmeNia.Presentation_Layar.batchRefForDorrevik BatchDetails = new ZalmeNia.Presentation_Layar.batchRefForDorrevik();
                    BatchDetails.dsLineDetails = drBatch[0];
                    BatchDetails.ShowDialog();
                    // When the dialog reports isUpdate, BatchRef and Narration are copied onto
                    // every row with this LineNo and the table is committed again.
                    if (BatchDetails.isUpdate)
                    {
                        dsBatchTrackRef.Select(string.Format("[LineNo] = '{0}'", Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(gridRowNo, "TranMoveNo"))))
                        .ToList()
                        .ForEach(r =>
                        {
                            r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"];
                            r["Narration"] = BatchDetails.dsLineDetails["Narration"].ToString().Trim();
                        });
                        dsBatchTrackRef.AcceptChanges();
                    }
                }

            }
            catch (Exception E)
            {
                // Errors go to the caller; when reached from ProcessGridKey they end in its
                // generic message box.
                throw E;
            }
        }
        #endregion
    }
}
