/*
 * Event handlers for an issue-to-production form. Search-key shortcuts and lookup buttons fill
 * text boxes, and leave handlers check warehouse codes and normalise the accounting period. A loop
 * converts each grid quantity into parts and updates source stock inside a transaction supplied by
 * the caller. Mouse handlers draw and operate buttons in the Product, From WH and To WH column
 * headers, using the fields isPressed and colname to carry the pressed button from MouseDown to
 * MouseMove and MouseUp. GlobalVeriables.FormName holds the current mode, which decides when
 * header buttons are drawn and clicked; the toolbar buttons change it and rerun
 * IssueToProduction_Load.
 */
using System;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region Event Handlers
        /// <summary>
        /// GlobalVeriables.Search holds a key code as a numeric string, so it is parsed and cast to
        /// Keys to compare with the pressed key; a non-numeric value throws and the catch shows the
        /// message.
        /// </summary>
        private void txtIssuematlTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    // Pressing the search key opens the same warehouse lookup as the button beside
                    // the text box.
                    btnIssueToWh_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset in finally so it goes back to normal even when the lookup
                // throws.
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same configured search key as above, here opening the product lookup.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    btnProductSearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Update Source Warehouse when work order is released.
        private void updateSourceIssuedStock(SqlTransaction tran)
        {
            // Every query and update runs on the caller's transaction tran, and any exception is
            // rethrown so the caller can roll back the whole release.
            try
            {
                int noofUnits = 1;
                int whole = 0;
                int fraction = 0;
                // One StockProperties object is reused for all rows; each field it uses is set
                // again before each update call.
                StockProperties objStock = new StockProperties();

                // Rows are read in grid order, and the loop stops at the first row with an empty
                // product, so no row after a blank one is processed.
                for (int i = 0; i < grdvwIssueToProduction.RowCount; i++)
                {
                    // Convert.ToString turns a null or DBNull cell into an empty string, so the
                    // empty check catches both.
                    if (Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, "Product")) == null || Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, "Product")) == "")
                    {
                        break;
                    }

                    // Single quotes in the product code are doubled so the code can sit inside the
                    // SQL string literal.
                    string dorrevikProdquery = "select * from tblstockmst where strstkcode='" + grdvwIssueToProduction.GetRowCellValue(i, "Product").ToString().Trim().Replace("'", "''") + "' ";
                    DataSet dorrevikDataset = SqlHelper.ExecuteDataset(tran, CommandType.Text, dorrevikProdquery);

                    // The work order reference must parse as a decimal; otherwise the exception
                    // goes up to the caller.
                    objStock.WorkOrderNo = Convert.ToDecimal(txtWorkOrderRef.Text);
                    objStock.subWorkOrderNo = txtWorkOrderRef1.Text;
                    objStock.moveType = "I";
                    // TranMoveNo ties this stock update to the movement record of the grid row.
                    objStock.SourceSlNo = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "TranMoveNo"));

                    // Rows[0] is expected to exist, so a product code missing from tblstockmst
                    // throws here and ends the loop through the rethrow.
                    noofUnits = Convert.ToInt32(dorrevikDataset.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    // When a unit holds several parts, the quantity text is "whole", then the unit
                    // separator, then "fraction". For example, with 12 parts per unit, separator
                    // "." and quantity "3.5", whole is 3 and fraction is 5. A quantity without the
                    // separator makes Substring throw.
                    if (noofUnits > 1)
                    {
                        whole = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().Substring(0, grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().IndexOf(dorrevikDataset.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                        fraction = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().Substring(grdvwIssueToProduction.GetRowCellValue(i, "Quantity").ToString().Trim().IndexOf(dorrevikDataset.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                    }
                    else
                    {
                        // With one part per unit the quantity is a plain whole number and there is
                        // no fraction.
                        whole = (Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(i, "Quantity")));
                        fraction = 0;
                    }

                    // The total is in parts: for the 12-per-unit example above, 3 × 12 + 5 = 41.
                    objStock.WOQty = (whole * noofUnits) + fraction;

                    // Rows with a zero quantity are skipped and do not touch stock.
                    if (objStock.WOQty != 0)
                    {
                        objStock.updateSourceIssuedStock(tran);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtQtyToProduce_TextChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        private void btnWarehouse_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flag SearchProduct.IsWhouseCode is set before the dialog is created,
                // and the chosen code comes back through GlobalVeriables.dorrevikAttachmentCode;
                // an empty value means nothing was picked.
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsWhouseCode = true;

                SearchProduct searchproduct = new SearchProduct();
                searchproduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtWarehouse.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = ""; txtWarehouse.Focus();
                }
                // The flag and both shared globals are reset afterwards so the next lookup, from
                // any form, starts from empty values.
                SearchProduct.IsWhouseCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //To change row color based on RM/FG.
        private void grdvwIssueToProduction_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Rows whose dorrevikType is "L" are painted in blue; all other rows keep the
                // default colour.
                if (grdvwIssueToProduction.GetRowCellValue(e.RowHandle, "dorrevikType").ToString() != "" && grdvwIssueToProduction.GetRowCellValue(e.RowHandle, "dorrevikType").ToString().Trim() == "L")
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid row style.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnAdditionalIssues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // prevFormName must be saved before FormName is overwritten. The exit button is
                // relabelled "Finish", and IssueToProduction_Load is rerun so the form reloads in
                // AdditionalIssues mode.
                prevFormName = GlobalVeriables.FormName;
                btnExit.Text = "Finish";
                GlobalVeriables.FormName = "AdditionalIssues";
                IssueToProduction_Load(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening additional issues form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnReturnToStore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same switch as the additional issues button, but into ReturnToStore mode.
                prevFormName = GlobalVeriables.FormName;
                btnExit.Text = "Finish";
                GlobalVeriables.FormName = "ReturnToStore";
                IssueToProduction_Load(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening return to production form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void datEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                //if cancel button is clicked leave the textbox..do not check for validation
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                int month = 0; int year = 0;

                // Input that is not already 7 characters is rebuilt as two-digit month, "/", year.
                // A missing "/" is added, month 0 becomes 1, and an empty year becomes 0. For
                // example, "3/5" becomes "03/05" and "4" becomes "04/00".
                if (datEditPeriod.Text.Trim() != "" && datEditPeriod.Text.Length != 7)
                {
                    if (!(datEditPeriod.Text.Contains("/")))
                        datEditPeriod.Text = datEditPeriod.Text + "/";

                    string[] strPeriod = datEditPeriod.Text.Split('/');

                    month = Convert.ToInt32(strPeriod[0]);
                    if (month == 0) { month = 1; }
                    year = strPeriod[1].Length == 0 ? 0 : Convert.ToInt32(strPeriod[1]);
                    datEditPeriod.Text = month.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? (year.ToString().PadLeft(2, '0')) : year.ToString());
                }

                // A two-digit year is widened to four digits. If it is more than 12 above the
                // current two-digit year it gets "19", otherwise "20". For example, if the current
                // two-digit year were 30, "05/45" would become "05/1945" and "05/40" would become
                // "05/2040".
                if (datEditPeriod.Text != "" && datEditPeriod.Text != null && datEditPeriod.Text.Substring(datEditPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int year1 = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (datEditPeriod.Text.Substring(datEditPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(datEditPeriod.Text.Substring(datEditPeriod.Text.IndexOf("/") + 1)) > year1 + 12)
                    {
                        datEditPeriod.Text = datEditPeriod.Text.Substring(0, datEditPeriod.Text.IndexOf("/") + 1) + "19" + datEditPeriod.Text.Substring(datEditPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        datEditPeriod.Text = datEditPeriod.Text.Substring(0, datEditPeriod.Text.IndexOf("/") + 1) + "20" + datEditPeriod.Text.Substring(datEditPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (datEditPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    datEditPeriod.Focus(); datEditPeriod.SelectAll();
                    return;
                }

                //check for period between 1 and the number of periods
                if (datEditPeriod.Text != "" && datEditPeriod.Text != null && datEditPeriod.Text.Length == 7)
                {
                    // The month must lie between 1 and the number of periods from AddJournalEntry;
                    // an out-of-range month is reported and focus returns, but the text stays as
                    // typed.
                    month = Convert.ToInt32(datEditPeriod.Text.Split('/')[0]);
                    AddJournalEntry objJournalEntry = new AddJournalEntry();
                    if (month > objJournalEntry.getNoOfPeriods() || month <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objJournalEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        datEditPeriod.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validation period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtIssuematlTo_Leave(object sender, EventArgs e)
        {
            try
            {
                StockProperties objStock = new StockProperties();
                // The code is looked up in tblWhMst with quotes doubled. An unknown code is
                // cleared and the lookup opens so a valid one can be picked; an empty box is not
                // checked.
                if (txtIssuematlTo.Text.Trim() != "" && objStock.IsProductExist("select strWhCode from tblWhMst where strWhCode='" + txtIssuematlTo.Text.Replace("'", "''") + "'") == false)
                {
                    XtraMessageBox.Show("Warehouse does not exist.", GlobalVeriables.CompanyName);
                    txtIssuematlTo.Text = "";
                    btnIssueToWh_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtWarehouse_Leave(object sender, EventArgs e)
        {
            try
            {
                // Focus moving to btnWarehouse is also skipped, so clicking that button opens only
                // its own lookup instead of a "does not exist" message followed by a second
                // lookup.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnWarehouse")
                {
                    return;
                }

                StockProperties objStock = new StockProperties();
                // Same warehouse check as txtIssuematlTo_Leave, against the txtWarehouse box.
                if (txtWarehouse.Text.Trim() != "" && objStock.IsProductExist("select strWhCode from tblWhMst where strWhCode='" + txtWarehouse.Text.Replace("'", "''") + "'") == false)
                {
                    XtraMessageBox.Show("Warehouse does not exist.", GlobalVeriables.CompanyName);
                    txtWarehouse.Text = "";
                    btnWarehouse_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtWorkOrderRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The configured search key in the work order box opens the work order search.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Search))
                {
                    btnFindWorkOrder_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Start RepositoryItemButton code
        #region RepositoryItemButton
        private bool IsMouseOverHeaderButton(GridColumn col)
        {
            try
            {
                // The mouse position is in screen coordinates, so it is converted to grid client
                // coordinates before the hit test.
                Point pt = grdIssueToProduction.PointToClient(System.Windows.Forms.Control.MousePosition);
                GridHitInfo hi = grdvwIssueToProduction.CalcHitInfo(pt);
                // The result is true only when the pointer is in the header panel, over the given
                // column, and inside the button rectangle that objMasterAcc derives from that
                // column's header bounds.
                if (hi.InColumnPanel && hi.Column == col)
                {
                    Rectangle bounds = objMasterAcc.GetColumnHeaderBounds(grdvwIssueToProduction, hi.Column);
                    bounds = objMasterAcc.GetButtonBoundsByHeaderBounds(bounds);
                    if (bounds.Contains(pt)) return true; //we are in button!
                }
                return false;
            }
            catch (Exception)
            {
                // Exceptions are rethrown so each mouse handler's own catch reports them.
                throw;
            }
        }

        private void grdvwIssueToProduction_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // Header buttons are drawn only while the grid is editable and the form is not in
                // ReturnToStore or ReceiveFinishedGoods mode. Each call passes one of the three
                // button columns along with the draw event arguments.
                if (grdvwIssueToProduction.Editable == true && GlobalVeriables.FormName != "ReturnToStore" && GlobalVeriables.FormName != "ReceiveFinishedGoods")
                {
                    objMasterAcc.DrawColumnsHeader("Product", grdIssueToProduction, grdvwIssueToProduction, e);
                    objMasterAcc.DrawColumnsHeader("From WH", grdIssueToProduction, grdvwIssueToProduction, e);
                    objMasterAcc.DrawColumnsHeader("To WH", grdIssueToProduction, grdvwIssueToProduction, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while setting grid header.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwIssueToProduction_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                //Added to dispay search form for product to display edit box to enter value in grid.
                if (IsMouseOverHeaderButton(grdvwIssueToProduction.Columns["Product"]))
                {
                    //Added to validate work order and product.
                    if (txtWorkOrderRef.Text == "")
                    {
                        XtraMessageBox.Show("Work Order Reference should be entered.", GlobalVeriables.CompanyName);
                        txtWorkOrderRef.Focus();
                        return;
                    }

                    if (txtProduct.Text == "")
                    {
                        XtraMessageBox.Show("Product should be entered.", GlobalVeriables.CompanyName);
                        txtProduct.Focus();
                        return;
                    }

                    grdvwIssueToProduction.ShowEditor();

                    // The lookup runs only if Product was already the focused column. Otherwise
                    // the lines after this block only move focus to Product, so the first click
                    // focuses the column and a second click opens the lookup.
                    if (grdvwIssueToProduction.FocusedColumn == grdvwIssueToProduction.Columns["Product"])
                    {
                        // Handled stops the grid's default processing of this click. isPressed and
                        // colname record the pressed button for MouseMove and MouseUp, and the
                        // header is invalidated so it repaints in its pressed state.
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Product";

                        grdvwIssueToProduction.InvalidateColumnHeader(grdvwIssueToProduction.Columns["Product"]);
                        // && binds tighter than ||. The lookup therefore runs in any mode other
                        // than ReturnToStore, AdditionalIssues and ReceiveFinishedGoods, and in
                        // AdditionalIssues only for rows whose handle is at least OldRefRowCount.
                        if (GlobalVeriables.FormName != "ReturnToStore" && GlobalVeriables.FormName != "AdditionalIssues" && GlobalVeriables.FormName != "ReceiveFinishedGoods" || (GlobalVeriables.FormName == "AdditionalIssues" && grdvwIssueToProduction.FocusedRowHandle >= OldRefRowCount))
                        {
                            // InitProduct() is passed along with the focused row handle and the
                            // Product column.
                            objMasterAcc.DoClickHeaderButton(this.grdvwIssueToProduction, this.grdvwIssueToProduction.FocusedRowHandle, this.grdvwIssueToProduction.Columns["Product"], InitProduct());
                        }
                    }
                    grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.Columns["Product"];
                    grdvwIssueToProduction.ShowEditor();
                }
                else if (IsMouseOverHeaderButton(grdvwIssueToProduction.Columns["From WH"]))
                {
                    //To validate grid
                    if (grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
                        grdvwIssueToProduction.ShowEditor();
                        grdvwIssueToProduction.ClearSelection();
                    }
                    else if (grdvwIssueToProduction.FocusedColumn == grdvwIssueToProduction.Columns["From WH"])
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "From WH";

                        grdvwIssueToProduction.InvalidateColumnHeader(grdvwIssueToProduction.Columns["From WH"]);
                        if (GlobalVeriables.FormName != "ReturnToStore" && GlobalVeriables.FormName != "AdditionalIssues" && GlobalVeriables.FormName != "ReceiveFinishedGoods" || (GlobalVeriables.FormName == "AdditionalIssues" && grdvwIssueToProduction.FocusedRowHandle >= OldRefRowCount))
                        {
                            // InitWarehouse gets the focused row's trimmed product code.
                            objMasterAcc.DoClickHeaderButton(this.grdvwIssueToProduction, this.grdvwIssueToProduction.FocusedRowHandle, this.grdvwIssueToProduction.Columns["From WH"], InitWarehouse(grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Product").ToString().Trim()));
                        }
                    }
                    grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.Columns["From WH"];
                    grdvwIssueToProduction.ShowEditor();
                }
                else if (IsMouseOverHeaderButton(grdvwIssueToProduction.Columns["To WH"]))
                {
                    //To validate grid
                    if (grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Product").ToString().Trim() == "")
                    {
                        grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
                        grdvwIssueToProduction.ShowEditor();
                        grdvwIssueToProduction.ClearSelection();
                    }
                    else if (grdvwIssueToProduction.FocusedColumn == grdvwIssueToProduction.Columns["To WH"])
                    {
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "To WH";

                        grdvwIssueToProduction.InvalidateColumnHeader(grdvwIssueToProduction.Columns["To WH"]);
                        if (GlobalVeriables.FormName != "ReturnToStore" && GlobalVeriables.FormName != "AdditionalIssues" && GlobalVeriables.FormName != "ReceiveFinishedGoods" || (GlobalVeriables.FormName == "AdditionalIssues" && grdvwIssueToProduction.FocusedRowHandle >= OldRefRowCount))
                        {
                            // Same mode and row gating as the other two buttons, here for the To
                            // WH column.
                            objMasterAcc.DoClickHeaderButton(this.grdvwIssueToProduction, this.grdvwIssueToProduction.FocusedRowHandle, this.grdvwIssueToProduction.Columns["To WH"], InitWarehouse(grdvwIssueToProduction.GetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Product").ToString().Trim()));
                        }
                    }
                    grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.Columns["To WH"];
                    grdvwIssueToProduction.ShowEditor();
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwIssueToProduction_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // If the pointer leaves the pressed button while the mouse is still down, the
                // pressed state is cleared and the header repainted. The colname check avoids
                // indexing Columns with an empty name.
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwIssueToProduction.Columns[colname]))
                {
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    grdvwIssueToProduction.InvalidateColumnHeader(grdvwIssueToProduction.Columns[colname]);
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwIssueToProduction_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Releasing the mouse only clears the pressed state and repaints the header; the
                // lookup itself already ran in MouseDown.
                if (isPressed)
                {
                    isPressed = false;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        grdvwIssueToProduction.InvalidateColumnHeader(grdvwIssueToProduction.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        //End RepositoryItemButton code
    }
}
