/*
 * Handles record navigation and line-item editing for a stock issue document form. The navigation
 * handlers move objCurMng through the rows of dtDocumentList and set the First, Prev, Next and
 * Last buttons to match the new position. The grid key handler responds to configurable search and
 * delete keys. On the search key it opens product and warehouse lookups, and F4 in Save mode calls
 * callBatchRefDetails. The cell-change handler reads stock details for the entered product,
 * numbers lines and normalises a units-and-parts quantity string. It then recomputes the line
 * Value and rebuilds the Value column's sum, and it requires txtWorkOrderRef to be filled before
 * product codes are kept.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region Navigate Buttons
        /// <summary>
        /// Moves to the record after the one whose Code matches txtMoveTranNo, then enables or
        /// disables the navigation buttons for the new position.
        /// </summary>
        private void btnNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The current record is found by its Code text rather than by the manager's
                // position.
                DataRow[] Record = null;

                // Single quotes are doubled so the code can sit inside the quoted DataTable.Select
                // filter; a code like O'Brien becomes O''Brien.
                Record = dtDocumentList.Select("Code='" + txtMoveTranNo.Text.Replace("'", "''") + "'");
                // When no row matches, Record[0] throws, and the catch below shows the load error
                // instead of moving.
                int rIndex = dtDocumentList.Rows.IndexOf(Record[0]);

                // The code box is shown only for the move and hidden again once the buttons are
                // updated.
                txtMoveTranNo.Visible = true;
                // One past the matched row, for example from row 4 to row 5; the buttons below are
                // then set from the position the manager actually ends up at.
                objCurMng.Position = rIndex + 1;

                // Landing on the final row leaves nowhere further to go, so Last and Next are
                // turned off while First and Prev stay available.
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
                txtMoveTranNo.Visible = false;

            }
            catch (Exception)
            {
                // Any failure, including a missing Code match, ends here with a generic message;
                // the position is left at whatever was reached before the error.
                XtraMessageBox.Show("An error occurred while loading record.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Jumps to the final row of dtDocumentList and sets the navigation buttons the same way
        /// btnNext does.
        /// </summary>
        private void btnLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtMoveTranNo.Visible = true;
                // For a list of 10 rows this is position 9, the last index.
                objCurMng.Position = dtDocumentList.Rows.Count - 1;

                // After the jump above, this test normally matches, so the usual outcome is Last
                // and Next disabled and First and Prev enabled.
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
                txtMoveTranNo.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Get Description By Product No.
        /// <summary>
        /// Key handler for the item grid: F4 loads batch details, the configured search key opens
        /// lookups, and the configured delete key removes the focused line.
        /// </summary>
        private void grdIssueToProduction_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            { 
                #region Product Change
                    // Null when the focus is not on a data row, for example on the new-item row;
                    // each branch below checks this before reading the row.
                    DataRow objrow = grdvwIssueToProduction.GetDataRow(grdvwIssueToProduction.FocusedRowHandle);

                    // Only applies while the form's main button reads "Save" and the focused row
                    // already holds a product code.
                    if (e.KeyCode == Keys.F4 && btnSave.Text == "Save" && objrow != null && (objrow["Product"].ToString().Trim() != "" && objrow["Product"].ToString().Trim() != null))
                    { 
                        callBatchRefDetails();
                    }

                    // The search key is held as a numeric key code string in
                    // GlobalVeriables.Search; if it does not parse, the catch below reports the
                    // error.
                    if (objrow != null && (int)e.KeyCode == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Search))
                    {
                        // Lookups are offered only while the grid is editable.
                        if (grdvwIssueToProduction.Editable)
                        {
                            if (grdvwIssueToProduction.FocusedColumn.FieldName == "Product")
                            {
                                // Both header fields must be filled before a product lookup opens;
                                // focus goes to the first empty one and the key is otherwise
                                // ignored.
                                if (txtWorkOrderRef.Text == "")
                                {
                                    XtraMessageBox.Show("Work Order Reference should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                    txtWorkOrderRef.Focus();
                                    return;
                                }

                                if (txtProduct.Text == "")
                                {
                                    XtraMessageBox.Show("Product should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                    txtProduct.Focus();
                                    return;
                                }

                                // The cell editor is opened first so the header button click below
                                // acts on an active editor.
                                grdvwIssueToProduction.ShowEditor();

                                if (grdvwIssueToProduction.FocusedColumn == grdvwIssueToProduction.Columns["Product"])
                                {
                                    // ReturnToStore blocks the lookup for every row.
                                    // AdditionalIssues allows it only for rows at or past
                                    // OldRefRowCount. For example, with 3 referenced rows, row
                                    // handles 0 to 2 are excluded and handle 3 onward get the
                                    // lookup.
                                    if ((ZalmeNia.DataAccess.GlobalVeriables.FormName != "ReturnToStore" && ZalmeNia.DataAccess.GlobalVeriables.FormName != "AdditionalIssues") || (ZalmeNia.DataAccess.GlobalVeriables.FormName == "AdditionalIssues" && grdvwIssueToProduction.FocusedRowHandle >= OldRefRowCount))
                                    {
                                        // InitProduct supplies the lookup that DoClickHeaderButton
                                        // opens on the Product cell.
                                        objMasterAcc.DoClickHeaderButton(grdvwIssueToProduction, grdvwIssueToProduction.FocusedRowHandle, grdvwIssueToProduction.Columns["Product"], InitProduct());
                                    }
                                }
                            }

                            // A warehouse lookup needs a product, so on an empty Product cell the
                            // key only opens the plain editor.
                            if (grdvwIssueToProduction.FocusedColumn.FieldName == "From WH")
                            {
                                if (objrow["Product"].ToString() == "")
                                {
                                    grdvwIssueToProduction.ShowEditor();
                                }
                                else if (grdvwIssueToProduction.FocusedColumn == grdvwIssueToProduction.Columns["From WH"])
                                {
                                    if ((ZalmeNia.DataAccess.GlobalVeriables.FormName != "ReturnToStore" && ZalmeNia.DataAccess.GlobalVeriables.FormName != "AdditionalIssues") || (ZalmeNia.DataAccess.GlobalVeriables.FormName == "AdditionalIssues" && grdvwIssueToProduction.FocusedRowHandle >= OldRefRowCount))
                                    {
                                        // The warehouse lookup is built from the trimmed product
                                        // code of the focused row, using the same form and row
                                        // rules as the product lookup.
                                        objMasterAcc.DoClickHeaderButton(grdvwIssueToProduction, grdvwIssueToProduction.FocusedRowHandle, grdvwIssueToProduction.Columns["From WH"], InitWarehouse(grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Product").ToString().Trim()));
                                    }
                                }
                            }

                            // Same handling as From WH, applied to the destination warehouse
                            // column.
                            if (grdvwIssueToProduction.FocusedColumn.FieldName == "To WH")
                            {
                                if (objrow["Product"].ToString() == "")
                                {
                                    grdvwIssueToProduction.ShowEditor();
                                }
                                else if (grdvwIssueToProduction.FocusedColumn == grdvwIssueToProduction.Columns["To WH"])
                                {
                                    if ((ZalmeNia.DataAccess.GlobalVeriables.FormName != "ReturnToStore" && ZalmeNia.DataAccess.GlobalVeriables.FormName != "AdditionalIssues") || (ZalmeNia.DataAccess.GlobalVeriables.FormName == "AdditionalIssues" && grdvwIssueToProduction.FocusedRowHandle >= OldRefRowCount))
                                    {
                                        objMasterAcc.DoClickHeaderButton(grdvwIssueToProduction, grdvwIssueToProduction.FocusedRowHandle, grdvwIssueToProduction.Columns["To WH"], InitWarehouse(grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Product").ToString().Trim()));
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region Delete Line
                    // Deleting by key is allowed only outside edit mode and on a real data row
                    // (handle 0 or above); the key code comes from GlobalVeriables.DeleteLine.
                    if (e.KeyCode == (Keys)int.Parse(DataAccess.GlobalVeriables.DeleteLine) && IsEditMode == false && grdvwIssueToProduction.FocusedRowHandle >= 0)
                    {
                        // Hands off to the delete button handler so both paths share the same
                        // delete logic.
                        btnDeleteRow_Click(sender, e);
                    }
                    #endregion
            }
            catch (Exception)
            {
                // Errors from parsing the configured keys or from the lookups end here.
                XtraMessageBox.Show("An error occurred changing grid value.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region CellValue Changed
        /// <summary>
        /// Recalculates a line after one of its cells changes: filling product details or
        /// normalising quantity and recomputing value, then rebuilding the Value total.
        /// </summary>
        private void grdvwIssueToProduction_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                POPProperties ObjLastPO = new POPProperties();
                StockProperties objStock = new StockProperties();
                // The DataRow behind the focused grid row, so values written with SetRowCellValue
                // below can be read back through dr.
                DataRow dr = grdvwIssueToProduction.GetDataRow(grdvwIssueToProduction.FocusedRowHandle);
                Decimal Value = 0.00m;

                string strProductNo = string.Empty;
                int intQty = 0;
                int intPartQty = 0;
                int upp = 1;

                // A product in row 0 without a work order reference is cleared and the user is
                // sent back to the reference field.
                if (txtWorkOrderRef.Text == "" && grdvwIssueToProduction.GetRowCellValue(0, "Product").ToString().Trim() != "")
                {
                    grdvwIssueToProduction.SetRowCellValue(0, "Product", "");
                    XtraMessageBox.Show("Document reference should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtWorkOrderRef.Focus();
                    return;
                }

                // With no product on the focused row there is nothing to calculate, so focus
                // returns to the first visible column for entry.
                if (dr["Product"].ToString().Trim() == "")
                {
                    grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
                    grdvwIssueToProduction.ShowEditor();
                    grdvwIssueToProduction.ClearSelection();

                    if (txtWorkOrderRef.Text == "" && grdvwIssueToProduction.GetRowCellValue(0, "Product").ToString().Trim() != "")
                    {
                        grdvwIssueToProduction.SetRowCellValue(0, "Product", "");
                        XtraMessageBox.Show("Document reference should be entered.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtWorkOrderRef.Focus();
                    }
                    return;
                }

                // Holds the stock detail set for the product; the code reads Rows[0], so an
                // unknown product throws and the catch shows the error.
                DataSet objDsDorrevik = null;
                if (dr != null)
                {
                    // Raised around the column updates and lowered after the switch completes.
                    this.isFirstLoad = true;
                       
                    #region Product Change
                    // The grid column's Name, not its field name, selects the branch; other
                    // columns only reach the summary rebuild.
                    switch (e.Column.Name)
                    {
                        case "colProduct":
                            if ((dr["Product"].ToString().Trim() != "") && (dr["Product"].ToString().Trim() != null))
                            {                                
                                strProductNo = dr["Product"].ToString().Trim();

                                string strTabName = string.Empty;
                                string strWHFld = string.Empty;

                                // Stock details supply the description, type, cost price and, in
                                // the quantity branch, parts per unit and the unit separator.
                                objDsDorrevik = objStock.get_StockDetail(strProductNo);

                                grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Description", objDsDorrevik.Tables[0].Rows[0]["strDorrevikDesc"].ToString().Trim());

                                // A newly chosen product starts with a quantity of 1.
                                grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", "1");

                                // Line numbers are assigned only once, when TranMoveNo is still
                                // empty, so choosing another product keeps the number.
                                if (grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "TranMoveNo").ToString().Trim() == "")
                                {
                                    if (grdvwIssueToProduction.FocusedRowHandle == 0)
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "TranMoveNo", 1);
                                    }
                                    else
                                    {
                                        // Follows the previous row's number; if row 2 holds 3,
                                        // this row gets 4. Row 0 always starts at 1.
                                        int prevMoveNo = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle - 1, "TranMoveNo"));
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "TranMoveNo", prevMoveNo + 1);
                                    }
                                }
                                grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "dorrevikType", objDsDorrevik.Tables[0].Rows[0]["strDorrevikType"].ToString().Trim());

                                // Filling the last data row adds more grid rows, and the focus row
                                // and column are then put back where entry was happening.
                                if (grdvwIssueToProduction.FocusedRowHandle == grdvwIssueToProduction.DataRowCount - 1)
                                {
                                    int rowhandle = grdvwIssueToProduction.FocusedRowHandle;
                                    AddGridRows();
                                    grdvwIssueToProduction.FocusedRowHandle = rowhandle;
                                    grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
                                }

                                Decimal rt = 0;
                                // The cost price is copied into Price only when the stock record
                                // has one; otherwise Price keeps its earlier value.
                                if (objDsDorrevik.Tables[0].Rows[0]["curUdCostPrice"].ToString() != null && objDsDorrevik.Tables[0].Rows[0]["curUdCostPrice"].ToString() != "")
                                {   
                                    rt = Convert.ToDecimal(objDsDorrevik.Tables[0].Rows[0]["curUdCostPrice"]);
                                    grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Price", rt.ToString().Trim());
                                }
                            }
                            break;
                        #endregion
                        #region Quantity and Unit Price Changed
                        // Quantity and unit price edits share one path that works out whole units,
                        // extra parts and the line value.
                        case "colQuantity":
                        case "colUnitPrice":
                            int j = grdvwIssueToProduction.FocusedRowHandle;
                            string s = grdvwIssueToProduction.FocusedColumn.ToString().Trim();
                            string m = "0";
                            strProductNo = dr["Product"].ToString().Trim();
                            objDsDorrevik = objStock.get_StockDetail(strProductNo);
                            // Parts per unit decides the quantity form. Above 1, quantity is text
                            // like "3.05" (units, separator, parts); otherwise it is a plain whole
                            // number.
                            upp = Convert.ToInt32(objDsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            if (upp > 1)
                            {
                                // Only a quantity edit normalises the text; a unit price edit
                                // reuses whatever quantity is already there.
                                if (e.Column.Name == "colQuantity")
                                {
                                    string txt = dr["Quantity"].ToString().Trim();
                                    int tlen = (int)txt.Length;

                                    // Pad width is the number of part digits for the size of upp.
                                    // For example, 2 to 10 gives "0", 11 to 100 gives "00" and 101
                                    // to 1000 gives "000". Above 10000 it keeps the default "0".
                                    if (upp >= 1 && upp <= 10)
                                    {
                                        m = "0";
                                    }
                                    else if (upp >= 11 && upp <= 100)
                                    {
                                        m = "00";
                                    }
                                    else if (upp >= 101 && upp <= 1000)
                                    {
                                        m = "000";
                                    }
                                    else if (upp >= 1001 && upp <= 10000)
                                    {
                                        m = "0000";
                                    }

                                    int padlen = m.Length;
                                    // Counts the characters after the separator. When there is no
                                    // separator, IndexOf gives -1, so this becomes the whole text
                                    // length.
                                    int separatorlocation = (int)txt.Substring(txt.IndexOf(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;

                                    // Fills in missing pieces. Empty text becomes "0" plus
                                    // separator plus pad, and a bare number gets separator and pad
                                    // appended. A leading separator gets a "0" in front, and a
                                    // trailing one gets the pad added.
                                    if (txt == "")
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", "0" + objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + m);
                                    }
                                    else if (!txt.Contains(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", dr["Quantity"].ToString().Trim() + objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + m);
                                    }
                                    else if (txt.IndexOf(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", "0" + dr["Quantity"].ToString().Trim());
                                    }
                                    else if (tlen - 1 == txt.IndexOf(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", dr["Quantity"].ToString().Trim() + m);
                                    }

                                    // Leading zeros are stripped unless a single zero sits
                                    // directly before the separator. Each check here reads the
                                    // original txt, so a later write replaces an earlier one.
                                    if (txt.IndexOf('0') == 0 && txt.IndexOf(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - txt.IndexOf('0') != 1)
                                    {
                                        if (txt.TrimStart('0').Length > 0)
                                            grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", txt.TrimStart('0'));
                                        else
                                            grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", "0" + objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + m);
                                    }

                                    // Pads the part digits to the pad width. With upp 12 and txt
                                    // "3.5", tlen 3, separatorlocation 1 and padlen 2 give
                                    // PadRight(4), so "3.50".
                                    if (separatorlocation < padlen && txt.Contains(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        txt = txt.PadRight(tlen - separatorlocation + padlen, '0');
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", txt);
                                    }
                                }

                                // A quantity left empty is set to the pad string before it is
                                // split.
                                if (dr["Quantity"].ToString().Trim() == "")
                                {
                                    grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", m);
                                }

                                // Splits the normalised text at the separator. "2.06" gives intQty
                                // 2 and intPartQty 6.
                                intQty = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(0, dr["Quantity"].ToString().Trim().IndexOf(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                intPartQty = Convert.ToInt32(dr["Quantity"].ToString().Trim().Substring(dr["Quantity"].ToString().Trim().IndexOf(objDsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                // Without parts, the whole quantity must convert to an integer,
                                // and no part quantity is counted.
                                intQty = Convert.ToInt32(dr["Quantity"]);
                                intPartQty = 0;
                            }

                            if (e.Column.Name == "colQuantity")
                            {                                
                                // On a quantity edit the unit price defaults to the stock cost
                                // price. It is replaced by any unit price already on the line and
                                // written back, so Unit Price is never empty when the value is
                                // computed.
                                Decimal lircost = Convert.ToDecimal(objDsDorrevik.Tables[0].Rows[0]["curUdCostPrice"]);
                                if (dr["Unit Price"].ToString().Trim() != "" && dr["Unit Price"].ToString().Trim() != null)
                                {
                                    lircost = Convert.ToDecimal(dr["Unit Price"]);
                                }
                                grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Unit Price", lircost.ToString().Trim());
                            }

                            Decimal uPrice = Convert.ToDecimal(dr["Unit Price"]);
                            // Whole units at full price plus parts as a fraction of a unit. With
                            // price 24, quantity "2.06" and upp 12, this is 48 + 24*6/12 = 60.
                            // Only a zero upp skips the parts term.
                            Value = (uPrice * intQty) + (upp != 0 ? (uPrice * intPartQty) / upp : 0);
                            grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Value", Value);
                            break;
                        #endregion
                    }

                    this.isFirstLoad = false;

                    // The format string follows the currency decimal places; with 2 it becomes
                    // "{0:N2}".
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    // Clearing first keeps the Value column to a single sum item instead of adding
                    // another one on every edit.
                    grdvwIssueToProduction.Columns["Value"].Summary.Clear();
                    grdvwIssueToProduction.Columns["Value"].Summary.Add(item);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            #endregion
        }
        #endregion
    }
}
