/*
 * Handles the save path and the buttons of the stock sales entry form. SaveDetails first checks
 * the header fields and the grid lines and asks before keeping a zero price. It then writes the
 * detail, header and summary records inside one SQL transaction and clears the form. Other
 * handlers cancel, close or delete a line, turn editing on or off, and fill the period from the
 * date through the period mapping or the stock settings. Grid hot keys for lookups, batch
 * references, repeating a line or cell and deleting a line run only while IsEditMode is false.
 * They share the grid, dsBatchTrackRef and dsStockSettings with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : DevExpress.XtraEditors.XtraForm
    {
        #region :: Methods ::
        /// <summary>
        /// Each check shows a message, moves focus to the control at fault and returns before
        /// anything is written. So the database is touched only after every check and the zero
        /// price prompt have passed.
        /// </summary>
        private void SaveDetails()
        {
            try
            {
                #region :: VALIDATIONS ::

                // The document number is tested before the existence lookup, so an empty value
                // never reaches isDocRefExist.
                if (txtDocNo.Text == "")
                {
                    XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                    txtDocNo.Focus();
                    return;
                }
                //************************* Check for document no
                StockProperties objStockProperties = new StockProperties();
                // A document number already held by StockProperties is refused, so one source
                // document cannot be posted twice.
                if (txtDocNo.Text != "" && objStockProperties.isDocRefExist(txtDocNo.Text))
                {
                    XtraMessageBox.Show("Source Doc. already exists.", GlobalVeriables.CompanyName);
                    txtDocNo.SelectAll();
                    txtDocNo.Focus();
                    return;
                }
                //*************************
                if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered.", GlobalVeriables.CompanyName);
                    return;
                }
                //Date
                if (dateEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should be entered.", GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                    return;
                }
                //Period
                if (dateEditPeriod.Text == "")
                {
                    XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                    dateEditPeriod.Focus();
                    return;
                }


                //************************* Check for all [Quantity], [Warehouse]
                for (int iRow = 0; iRow < grdViewDomesticInvoice.RowCount; iRow++)
                {
                    // Rows without a product are skipped, so a trailing empty entry row does not
                    // block the save.
                    if (grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Product"]).ToString() != "")
                    {
                        if (grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Warehouse"]).ToString() == "")
                        {
                            XtraMessageBox.Show("Warehouse code should be entered on line " + (iRow + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdViewDomesticInvoice.FocusedRowHandle = iRow;
                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.Columns["Warehouse"];
                            grdViewDomesticInvoice.ShowEditor();
                            return;
                        }
                        // An empty quantity marks the line as failing at once. A filled quantity
                        // is parsed below and fails only when it works out to zero.
                        bool blnQtyCheck = grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim() == "";
                        if (grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim() != "")
                        {
                            // The product's stock record supplies lngPartsPerUnit and
                            // strUnitseperator, which decide how the quantity text is read.
                            DataSet dsTbl = objStockProperties.get_StockDetail(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Product"]).ToString());
                            int pPUnit = Convert.ToInt32(dsTbl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string strQty = grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString();
                            // With more than one part per unit, the quantity is written as whole
                            // units, the separator, then parts. With separator "-", "2-06" reads
                            // as 2 and 6, a total of 8, and passes. "0-00" totals 0 and is
                            // refused.
                            if (pPUnit > 1)
                            {
                                // Takes the text before the first separator as whole units. The
                                // next line takes everything after the first character of the
                                // separator as parts.
                                int intQty = Convert.ToInt32(strQty.Trim().Substring(0, strQty.Trim().IndexOf(dsTbl.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                int intQty1 = Convert.ToInt32(strQty.Trim().Substring(strQty.Trim().IndexOf(dsTbl.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                if ((intQty + intQty1) == 0)
                                {
                                    blnQtyCheck = true;
                                }
                            }
                            else
                            {
                                // With one part per unit, the text is read as a plain integer, and
                                // zero is refused.
                                if (Convert.ToInt32(strQty) == 0)
                                {
                                    blnQtyCheck = true;
                                }
                            }
                        }
                        if (blnQtyCheck == true)
                        {
                            XtraMessageBox.Show("Quantity should be entered on line " + (iRow + 1).ToString() + ".", GlobalVeriables.CompanyName);
                            grdViewDomesticInvoice.FocusedRowHandle = iRow;
                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.Columns["Quantity"];
                            grdViewDomesticInvoice.ShowEditor();
                            return;
                        }
                    }
                }
                //*************************

                //Prompt to question on zero unit price
                bool blnApprove = true;
                // Keeps the index of the first product line with a blank or zero price, so focus
                // can return to it if the user declines.
                int intRowNumber = 0;
                for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                {
                    if (grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString() != "")
                    {
                        // A price counts as zero when the cell is blank or when its decimal value
                        // is 0. The decimal conversion runs only for non-blank text.
                        if (grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Price"]).ToString().Trim() == "" || (grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Price"]).ToString().Trim() != "" && Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Price"])) == 0))
                        {
                            blnApprove = false;
                            intRowNumber = i;
                            break;
                        }
                    }
                }
                if (blnApprove == false)
                {
                    // Button2 makes No the default, so pressing Enter aborts the save and focuses
                    // the price cell.
                    if (XtraMessageBox.Show("Unit price is zero. Proceed anyway?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        grdViewDomesticInvoice.FocusedRowHandle = intRowNumber;
                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.Columns["Price"];
                        grdViewDomesticInvoice.ShowEditor();
                        return;
                    }
                }
                #endregion
                #region :: Save changes ::
                // All three writes and the number lookup share one connection and one transaction.
                // If any call throws before Commit, disposing the transaction rolls the work back.
                SOPProperties objSOP = new SOPProperties();
                using (var con = Connection.getDbConn())
                {
                    con.Open();
                    using (SqlTransaction Trans = con.BeginTransaction("Rollback"))
                    {
                        // Fetches the next detail number inside the transaction. The same value
                        // goes to both the detail save and the header save, so the two records
                        // share that number.
                        decimal DecimalStockDtl = objSOP.DorrevikDtlAutoIncrement(Trans);

                        // Order of calls: detail lines first, then the header with the same
                        // number, then the summary. Each gets the open transaction.
                        SaveDorrevikTranDetl(Trans, DecimalStockDtl);
                        SaveDorrevikTranHd(Trans, DecimalStockDtl);
                        SaveDorrevikSummary(Trans);

                        Trans.Commit();
                        con.Close();
                        Trans.Dispose();
                        con.Dispose();
                        #endregion

                        // The form is cleared only after Commit succeeds. On an exception the
                        // entered data stays on screen, and the catch passes the exception on to
                        // the caller.
                        ClearFields();
                        txtDocNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the stack intact, so the calling handler decides what message to
                // show.
                throw;
            }
        }
        /// <Param name="isEditable">
        /// isEditable=True SHOW editable window
        /// isEditable=False SHOW READ-ONLY window
        /// </Param>
        private void EnableDisableControl(bool isEditable)
        {
            try
            {
                // The header fields, the find buttons and grid editing all follow the single flag,
                // so the whole entry is either open for input or read-only.
                txtDocNo.Enabled = isEditable;
                txtMoveRef.Enabled = isEditable;
                dateEditDate.Enabled = isEditable;
                dateEditPeriod.Enabled = isEditable;
                txtMoveDesc.Enabled = isEditable;
                txtCust1.Enabled = isEditable;
                txtSaleman1.Enabled = isEditable;
                cmbPriceCode.Enabled = isEditable;
                btnFindLocalAnal.Enabled = isEditable;
                btnFindCustomer.Enabled = isEditable;
                btnFindMovementRef.Enabled = isEditable;
                // Turns off in-grid editing when isEditable is false. The grid's key handling
                // checks IsEditMode separately.
                grdViewDomesticInvoice.OptionsBehavior.Editable = isEditable;

                // IsEditMode is stored as the opposite of isEditable. ProcessGridKey runs its hot
                // keys only while IsEditMode is false, which is the editable state.
                IsEditMode = !isEditable;
                txtDocNo.Focus();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The button caption picks the action: only the "Cancel" caption asks to abandon.
                // With any other caption the click just resets the cursor.
                if (btnCancel.Text == "Cancel")
                {
                    if (XtraMessageBox.Show("Abandon the entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Abandoning reuses the Add handler to reset the form for a fresh entry,
                        // rather than clearing fields here.
                        BtnAdd_Click(sender, e);
                    }
                }
                // The cursor is also reset in finally, so it returns to normal even when the
                // dialog or the reset throws.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while canceling document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the form and then disposes it.
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                // The prompt shows the focused row handle plus one, matching the line numbers used
                // in the save checks.
                if (XtraMessageBox.Show("Delete line " + (grdViewDomesticInvoice.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //Deleting batchtracking reference details
                    string strTempNo = grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["SrNo"]).ToString().Trim();
                    if (dsBatchTrackRef != null)
                    {
                        // The removal loop runs only when at least one batch row carries this
                        // SrNo.
                        if (dsBatchTrackRef.Rows.Count > 0 && dsBatchTrackRef.Select().ToList().Exists(row0 => (int)row0["SrNo"] == Convert.ToInt32(strTempNo)))
                        {
                            foreach (DataRow dRow in dsBatchTrackRef.Select())
                            {
                                if (Convert.ToInt32(dRow["SrNo"]) == Convert.ToInt32(strTempNo))
                                {
                                    dsBatchTrackRef.Rows.Remove(dRow);
                                    // The loop enumerates a copy of the rows, so every row with
                                    // this SrNo is removed.
                                    continue;
                                }
                            }
                            // Marks the remaining batch rows as unchanged after the removals.
                            dsBatchTrackRef.AcceptChanges();
                        }

                    }
                    // After the delete, a new row is added and prepared by addNewRow, so the grid
                    // always keeps a row ready for input. Focus then moves to the first visible
                    // column of row 0.
                    grdViewDomesticInvoice.DeleteRow(grdViewDomesticInvoice.FocusedRowHandle);
                    grdViewDomesticInvoice.AddNewRow();
                    addNewRow();
                    grdViewDomesticInvoice.FocusedRowHandle = 0;
                    grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[0];
                    // Rebuilds the Sum summary on the Value column, formatted as "{0:N2}", so the
                    // footer reflects the deleted line.
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + 2.ToString() + "}");
                    grdViewDomesticInvoice.Columns["Value"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Value"].Summary.Add(item);
                    // Copies the summary total into txtValue, rounded to two places with midpoint
                    // values away from zero. For example, 10.005 becomes 10.01.
                    txtValue.Text = Math.Round(Convert.ToDecimal(item.SummaryValue), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while deleting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills dateEditPeriod from dateEditDate. The date is looked up in the period mapping, and
        /// the current period in stock settings is used when no mapping matches.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int intHasPeriod = 0;
                POPProperties objPOP = new POPProperties();
                StockProperties objStockProperties = new StockProperties();
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                // Each mapping row has an inclusive datFrom to datTo range. The first row whose
                // range contains the date wins, and the loop stops there.
                DataSet ds = objAddJournalEntry.getPeriodMappingDetl();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; ++iRow)
                    {
                        if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[iRow]["datFrom"]) && Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[iRow]["datTo"]))
                        {
                            // The period is written as a two-digit period, a slash, then the year
                            // number. Period 3 gives "03/" followed by the year.
                            dateEditPeriod.Text = ds.Tables[0].Rows[iRow]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" +
                                               ds.Tables[0].Rows[iRow]["intYearNo"].ToString().Trim();
                            intHasPeriod = 1;
                            break;
                        }
                    }
                }
                // When no range matched, the first stock settings row supplies intCrntPeriod and
                // intCrntYear in the same format. With no settings row, the period field is left
                // as it was.
                if (intHasPeriod == 0)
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
                // Errors go back to the caller, and both date handlers show their own message for
                // them. The finally block still restores the cursor.
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving focus to Finish or Cancel skips the date checks, so the user can leave or
                // abandon the form with a bad or empty date.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel") { return; }
                if (dateEditDate.Text != "")
                {
                    // Dates before 1 January 1900 are refused and the text is selected for
                    // retyping. The period is reloaded only for dates at or after that.
                    if (DateTime.Parse(dateEditDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        dateEditDate.Focus();
                        dateEditDate.SelectAll();
                        return;
                    }
                    loadPeriodInfo();
                }
                // This check runs after the first block, so an empty date is reported even though
                // the period lookup was skipped.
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
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reloads the period on every edit that parses as a date, so the period follows the date
        /// while typing and not only on leaving the field.
        /// </summary>
        private void dateEditDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime result;
                if (DateTime.TryParse(dateEditDate.Text, out result))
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
                Cursor = Cursors.Default;
            }
        }
        #endregion
        private void grdDomesticInvoice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The focused data row is read once and used for the F4 and warehouse checks
                // below.
                DataRow drDetailLine = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                // F4 opens the batch reference details only for a line that already has a product.
                if (e.KeyCode == Keys.F4 && !IsEditMode)
                {
                    if (drDetailLine != null)
                    {
                        if (drDetailLine["Product"].ToString().Trim() != "" && drDetailLine["Product"].ToString().Trim() != null)
                        {
                            callBatchRefDetails();
                        }
                    }
                }
                // The Search, RepeatPrevLine, RepeatPrevCell and DeleteLine settings hold key
                // codes as strings. Each is parsed to an integer and compared with the pressed
                // key.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search) && !IsEditMode)
                {
                    // A product lookup is allowed only after a document reference has been
                    // entered.
                    if (grdViewDomesticInvoice.FocusedColumn.FieldName == "Product")
                    {
                        if (txtDocNo.Text == "")
                        {
                            XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
                            txtDocNo.Focus();
                            return;
                        }
                        else
                        {
                            grdViewDomesticInvoice.ShowEditor();
                            if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["Product"])
                            {
                                // Runs the column's header button lookup on the focused cell,
                                // using the list set up by InitProduct.
                                objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Product"], InitProduct());
                            }
                        }
                    }
                    // The warehouse lookup is built from the line's product. With no product yet,
                    // only the cell editor opens.
                    if (grdViewDomesticInvoice.FocusedColumn.FieldName == "Warehouse")
                    {
                        if (drDetailLine["Product"].ToString() == "")
                        {
                            grdViewDomesticInvoice.ShowEditor();
                        }
                        else if (grdViewDomesticInvoice.FocusedColumn == grdViewDomesticInvoice.Columns["Warehouse"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdViewDomesticInvoice, grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.Columns["Warehouse"], InitWarehouse(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product").ToString().Trim()));
                        }
                    }
                }
                // Reads the row above the focused one. When there is no data row there (null), the
                // repeat keys below do nothing.
                DataRow drPrevDetailLine = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle - 1);
                if (drPrevDetailLine != null)
                {
                    if (!IsEditMode)
                    {
                        // RepeatPrevLine copies the product, reference, warehouse, quantity,
                        // price, value and allocation flag from the row above into the focused
                        // row.
                        if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevLine))
                        {
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product", drPrevDetailLine["Product"]);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Reference", drPrevDetailLine["Reference"]);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Warehouse", drPrevDetailLine["Warehouse"]);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Quantity", drPrevDetailLine["Quantity"]);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Price", drPrevDetailLine["Price"]);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Value", drPrevDetailLine["Value"]);
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Allocate Qty?", drPrevDetailLine["Allocate Qty?"]);
                            // The copied line gets the previous line's SrNo plus one, as a new
                            // line does. Batch tracking rows are matched by that number, so the
                            // two lines keep their own.
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "SrNo", Convert.ToInt32(drPrevDetailLine["SrNo"]) + 1);
                        }
                        else if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevCell))
                        {
                            // RepeatPrevCell copies just the focused column's value from the row
                            // above.
                            grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, grdViewDomesticInvoice.FocusedColumn, drPrevDetailLine[grdViewDomesticInvoice.FocusedColumn.FieldName]);
                        }
                    }
                }
                // The delete key goes through the same confirming handler as the button, and only
                // for rows with a non-negative handle.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.DeleteLine) && !IsEditMode)
                {
                    if (grdViewDomesticInvoice.FocusedRowHandle >= 0)
                    {
                        btnDeleteLine_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error raised by any hot key shows this one message, and the cursor is reset
                // in finally.
                XtraMessageBox.Show("An error occurred while loading batch reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
