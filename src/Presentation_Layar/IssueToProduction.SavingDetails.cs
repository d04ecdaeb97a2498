/*
 * Validates an issue-to-production entry on the form and posts it as stock movements inside one
 * SQL transaction. saveDetails checks the header fields and grid lines first. For each pass it
 * draws a move number, calls SaveDorrevikTranDetl, then the header save, then (depending on
 * GlobalVeriables.FormName) the work order save. The two finish modes run three passes and then
 * update summaries, cost price, produced quantity and pending issued quantity. Every helper takes
 * the same SqlTransaction, so the writes commit together. Quantities typed as whole units plus
 * parts, split by the product's unit separator, are converted to parts before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs every check first and returns after showing a message on the first failure, so
        /// nothing reaches the database unless all checks pass. Only then does it open the
        /// connection and post.
        /// </summary>
        private void saveDetails()
        {
            
            try
            {
                // Used here for the duplicate-reference lookups and, after the commit, to reload
                // the document list.
                StockProperties objDorrevikProperty = new StockProperties();

                // The main reference is required in every mode. The sub-reference is required only
                // for AdditionalIssues and ReturnToStore.
                if (txtWorkOrderRef.Text == "")
                {
                    XtraMessageBox.Show("Work order refernce should be entered.", GlobalVeriables.CompanyName);
                    txtWorkOrderRef.Focus();
                    return;
                }
                else
                {
                    if (GlobalVeriables.FormName == "AdditionalIssues" || GlobalVeriables.FormName == "ReturnToStore")
                    {
                        if (txtWorkOrderRef1.Text == "")
                        {
                            XtraMessageBox.Show("Work order sub-refernce should be entered.", GlobalVeriables.CompanyName);
                            txtWorkOrderRef1.Focus();
                            return;
                        }
                    }
                }
                // Product, date and period are checked in that order, and focus moves to the first
                // empty one.
                if (txtProduct.Text == "")
                {
                    XtraMessageBox.Show("Product code should be entered.", GlobalVeriables.CompanyName);
                    txtProduct.Focus();
                    return;
                }
                else
                {
                    if (datEditDate.Text == "")
                    {
                        XtraMessageBox.Show("work order date should be entered.", GlobalVeriables.CompanyName);
                        datEditDate.Focus();
                        return;
                    }
                    else
                    {
                        if (datEditPeriod.Text == "")
                        {
                            XtraMessageBox.Show("work order period should be entered.", GlobalVeriables.CompanyName);
                            datEditPeriod.Focus();
                            return;
                        }
                    }
                }

                // Rejects a reference already used by a header with move type INM. Single quotes
                // are doubled so a quote typed in the reference stays inside the SQL string
                // literal.
                if (txtWorkOrderRef.Text.Trim() != "" && objDorrevikProperty.IsProductExist("SELECT * FROM tblDorrevikTranHd WHERE strMoveType='INM' AND strDocRef = '" + txtWorkOrderRef.Text.Replace("'", "''") + "'"))
                {
                    XtraMessageBox.Show("The reference no. is already exist. Enter new reference no.", GlobalVeriables.CompanyName);
                    txtWorkOrderRef.Focus();
                    txtWorkOrderRef.SelectAll();
                    return;
                }
                // Only AdditionalIssues checks the sub-number against tblWorkOrders rows with move
                // type I. The main reference is passed through Convert.ToInt32 here, so a
                // non-numeric reference throws a FormatException instead of showing a message.
                if (txtWorkOrderRef1.Text != "")
                {
                    if (GlobalVeriables.FormName == "AdditionalIssues")
                    {
                        if (objDorrevikProperty.IsProductExist("SELECT strWorkOrderSub FROM tblWorkOrders  WHERE curWorkOrderNo = " + Convert.ToInt32(txtWorkOrderRef.Text).ToString() + " and strWorkOrderSub='" + txtWorkOrderRef1.Text.Replace("'", "''") + "' AND strMoveType = 'I'"))
                        {
                            XtraMessageBox.Show("Work order sub number already exists. Enter new number.", GlobalVeriables.CompanyName);
                            txtWorkOrderRef1.Focus();
                            return;
                        }
                    }
                }
                // Checks only the first grid row: an empty Product there means no detail lines
                // were entered at all.
                if (Convert.ToString(grdvwIssueToProduction.GetRowCellValue(0, grdvwIssueToProduction.Columns["Product"])) == "")
                {
                    XtraMessageBox.Show("Atleast one detail line should be entered. ", GlobalVeriables.CompanyName);
                    return;
                }

                // Starts at GridCountToStart and stops at the first row whose Product is empty,
                // which marks the end of entered lines. The error focus goes to the third or
                // fourth visible column, so it depends on the grid's column order.
                for (int iRow = GridCountToStart; iRow < grdvwIssueToProduction.DataRowCount; iRow++)
                {
                    if (grdvwIssueToProduction.GetRowCellValue(iRow, "Product").ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        if (grdvwIssueToProduction.GetRowCellValue(iRow, "From WH").ToString() == "")
                        {
                            XtraMessageBox.Show("Source warehouse should be entered on line " + (iRow + 1) + ".", GlobalVeriables.CompanyName);
                            grdvwIssueToProduction.FocusedRowHandle = iRow;
                            grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[2];
                            return;
                        }
                        else if (grdvwIssueToProduction.GetRowCellValue(iRow, "To WH").ToString() == "")
                        {
                            XtraMessageBox.Show("Destination warehouse should be entered on line " + (iRow + 1) + ".", GlobalVeriables.CompanyName);
                            grdvwIssueToProduction.FocusedRowHandle = iRow;
                            grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[3];
                            return;
                        }
                    }
                }

                // A separate pass over the same rows, so every warehouse error is reported before
                // any quantity error. Only an empty Quantity is rejected here; the text is not
                // parsed until the save.
                for (int iRow = GridCountToStart; iRow < grdvwIssueToProduction.DataRowCount; iRow++)
                {
                    if (grdvwIssueToProduction.GetRowCellValue(iRow, "Product").ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        if (grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString() == "")
                        {
                            XtraMessageBox.Show("Quantity should be greater than 0 on line " + (iRow + 1) + ".", GlobalVeriables.CompanyName);
                            grdvwIssueToProduction.FocusedRowHandle = iRow;
                            grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[4];
                            return;
                        }
                    }
                }

                // Supplies the move number drawn for each pass below.
                SOPProperties objSOPProperty = new SOPProperties();

                #region "Save Header Table "
                // Every write below runs on tran. If anything throws before Commit, the exception
                // leaves the using block, and disposing the connection rolls back the open
                // transaction.
                using (SqlConnection objSave = Connection.getDbConn())
                {

                    int DorrevikTransLoopCnt = 1;
                    objSave.Open();
                    // Each helper receives tran so its commands run inside this one transaction.
                    SqlTransaction tran = objSave.BeginTransaction("Rollback");

                    // QuickFinish and ReceiveFinishedGoods post three passes: 0 for the grid lines
                    // from their source warehouse, 1 for the finished product, and 2 for the grid
                    // lines out of their To warehouse. Other modes post one pass.
                    if (GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                    {
                        DorrevikTransLoopCnt = 3;
                    }

                    // ReceiveFinishedGoods skips pass 0, so it writes only passes 1 and 2.
                    for (int j = 0; j < DorrevikTransLoopCnt; j++)
                    {
                        if (GlobalVeriables.FormName == "ReceiveFinishedGoods" && j == 0)
                        {
                            // nothing to post on the first pass
                        }
                        else
                        {
                            // Each pass gets its own move number. Detail lines are written before
                            // the header under that number, and the pass index j is passed along
                            // so SaveDorrevikTranDetl can choose which lines to write.
                            decimal MoveNo = objSOPProperty.DorrevikDtlAutoIncrement(tran);
                            SaveDorrevikTranDetl(tran, MoveNo, j);
                            SaveDorrevikTranHd(tran, MoveNo, j);

                            // For ReturnToStore this runs once, since that mode has a single pass.
                            if (GlobalVeriables.FormName == "ReturnToStore")
                            {
                                updateSourceIssuedStock(tran);
                            }

                            // Work order rows are saved on pass 0 for ordinary modes, on passes 0
                            // and 2 for QuickFinish, and only on pass 2 for ReceiveFinishedGoods.
                            if (GlobalVeriables.FormName == "QuickFinish" && j == 1)
                            {
                                //do not save data taken for totals
                            }
                            else
                            {
                                if (GlobalVeriables.FormName == "ReceiveFinishedGoods" && j != 2)
                                {
                                    // do not save Receive Finished Goods
                                }
                                else
                                {
                                    SaveWorkOrder(tran, MoveNo, j);
                                }
                            }
                        }
                    }


                    // These follow-ups run after all passes, still inside the transaction. The
                    // cost price and produced quantity updates read txtProduct and
                    // txtQtyToProduce. Only ReceiveFinishedGoods also hands each grid line to
                    // updateIssuedPendingQty.
                    if (GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                    {
                        SaveDorrevikSummary(tran);
                        updateFinalProductSummary(tran);
                        updateProductCostPrice(tran);
                        updateProducedQty(tran);

                        if (GlobalVeriables.FormName == "ReceiveFinishedGoods")
                            updateIssuedPendingQty(tran);
                    }

                    // Commit runs only after every pass and follow-up has finished, so the whole
                    // save succeeds or fails as one unit.
                    tran.Commit();

                    objSave.Close();
                    objSave.Dispose();
                    tran.Dispose();

                    #endregion

                    // The form is cleared and the document list reloaded only after a successful
                    // commit. The third argument to getWorkOrderList is true only for
                    // AdditionalIssues.
                    this.ClearFields();

                    DataSet dsResult = null;
                    if (GlobalVeriables.FormName == "AdditionalIssues")
                    {
                        dsResult = objDorrevikProperty.getWorkOrderList(GlobalVeriables.FormName, false, true);
                    }
                    else
                    {
                        dsResult = objDorrevikProperty.getWorkOrderList(GlobalVeriables.FormName, false, false);
                    }
                    // Copy gives dtDocumentList its own table, detached from dsResult. Binding is
                    // resumed only when more than one document comes back.
                    dtDocumentList = dsResult.Tables[0].Copy();

                    if (dtDocumentList.Rows.Count > 1)
                    { objCurMng.ResumeBinding(); }

                } // end using block for connection disposal

            }
            catch (Exception)
            {
                // Rethrows unchanged so the caller receives the original exception.
                throw;
            }
        }


        /// <summary>
        /// Called only for ReceiveFinishedGoods, after the three passes. For each grid line from
        /// row 0 up to the first empty Product, it converts the Quantity text to parts and hands
        /// it, with the line's tranRowId, to updateSourceIssuedAfterRecieve in the same
        /// transaction.
        /// </summary>
        private void updateIssuedPendingQty(SqlTransaction tran)
        {
            try
            {
                StockProperties objDorrevikProperty = new StockProperties();


                for (int iRow = 0; iRow < grdvwIssueToProduction.RowCount; iRow++)
                {
                    if (Convert.ToString(grdvwIssueToProduction.GetRowCellValue(iRow, "Product")) == null || Convert.ToString(grdvwIssueToProduction.GetRowCellValue(iRow, "Product")) == "")
                    {
                        break;
                    }
                    else
                    {
                        // Reads the stock master through the transaction's connection. A product
                        // with no master row is skipped without error.
                        string sSql = "select * from tblstockmst where strstkcode='" + grdvwIssueToProduction.GetRowCellValue(iRow, "Product").ToString().Trim().Replace("'", "''") + "' ";

                        DataSet dsPack = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSql);
                        if (dsPack.Tables[0].Rows.Count > 0)
                        {
                            int iParts = 1;
                            int QtyMain = 0;
                            int QtyPart = 0;

                            // A lngPartsPerUnit above 1 means the quantity is typed as whole units
                            // and parts, joined by strUnitseperator.
                            iParts = Convert.ToInt32(dsPack.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            if (iParts > 1)
                            {
                                // Splits the text at the first separator, and the part count
                                // starts one character after it, so a single-character separator
                                // is assumed. Text without the separator makes IndexOf return -1,
                                // Substring then throws, and the save is aborted.
                                QtyMain = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().Substring(0, grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                QtyPart = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().Substring(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                QtyMain = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity"));
                                QtyPart = 0;
                            }

                            // Converts to parts. With 12 parts per unit and text 3 and 5 around
                            // the separator, 3 * 12 + 5 = 41.
                            objDorrevikProperty.WOQty = (QtyMain * iParts) + QtyPart;

                            objDorrevikProperty.SourceSlNo = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "tranRowId"));

                            objDorrevikProperty.updateSourceIssuedAfterRecieve(tran);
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
        /// Sets the finished product's stock price from the grid's total Value divided by the
        /// produced quantity, scaled back to whole units. Does nothing if the product has no stock
        /// master row.
        /// </summary>
        private void updateProductCostPrice(SqlTransaction tran)
        {
            try
            {
                SOPProperties objSOPProperty = new SOPProperties();

                string sSql = "select * from tblstockmst where strstkcode='" + txtProduct.Text.Trim().Replace("'", "''") + "' ";

                DataSet dsPack = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSql);
                if (dsPack.Tables[0].Rows.Count > 0)
                {
                    int QtyMain = 0;
                    int QtyPart = 0;
                    int iParts = Convert.ToInt32(dsPack.Tables[0].Rows[0]["lngPartsPerUnit"]);

                    if (iParts > 1)
                    {
                        // The produced quantity in txtQtyToProduce is parsed as units and parts,
                        // the same way as the grid quantities.
                        QtyMain = Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(0, txtQtyToProduce.Text.Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                        QtyPart = Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(txtQtyToProduce.Text.Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                    }
                    else
                    {
                        QtyMain = Convert.ToInt32(txtQtyToProduce.Text);
                        QtyPart = 0;
                    }

                    decimal UnitPrice = 0;
                    // The Value column's summary is taken as the total value of the issued lines.
                    decimal TransValue = Convert.ToDecimal(grdvwIssueToProduction.Columns["Value"].SummaryItem.SummaryValue);
                    decimal RecdQty = (QtyMain * iParts) + QtyPart;

                    // TransValue / RecdQty gives a price per part, and * iParts gives a price per
                    // whole unit. For example, 600 / 41 * 12 = 175.6097..., which rounds to 175.61
                    // at two currency places. A produced quantity of 0 makes the decimal division
                    // throw.
                    UnitPrice = Math.Round(TransValue / RecdQty * iParts, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);

                    objSOPProperty.UpdateStockPrice(tran, txtProduct.Text, UnitPrice);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records the produced quantity, in parts, against the work order. Does nothing if the
        /// product has no stock master row or txtQtyToProduce is empty.
        /// </summary>
        private void updateProducedQty(SqlTransaction tran)
        {
            try
            {
                SOPProperties objSOPProperty = new SOPProperties();

                string sSql = "select * from tblstockmst where strstkcode='" + txtProduct.Text.Trim().Replace("'", "''") + "' ";

                DataSet dsPack = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSql);
                if (dsPack.Tables[0].Rows.Count > 0)
                {

                    if (txtQtyToProduce.Text != "")
                    {

                        int QtyMain = 0;
                        int QtyPart = 0;
                        int iParts = Convert.ToInt32(dsPack.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        if (iParts > 1)
                        {
                            QtyMain = Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(0, txtQtyToProduce.Text.Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            QtyPart = Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(txtQtyToProduce.Text.Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                        }
                        else
                        {
                            QtyMain = Convert.ToInt32(txtQtyToProduce.Text);
                            QtyPart = 0;
                        }
                        decimal RecevedQty = (QtyMain * iParts) + QtyPart;

                        // An empty sub-reference is passed as 000, and the decimal quantity is
                        // converted back to int for the call.
                        objSOPProperty.UpdateProducedStock(tran, Convert.ToInt32(txtWorkOrderRef.Text), txtWorkOrderRef1.Text == "" ? "000" : txtWorkOrderRef1.Text, Convert.ToInt32(RecevedQty));


                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the detail lines for one pass. Each grid row yields up to two lines (iColumn 0
        /// and 1), while pass 1 of the finish modes writes a single line for the finished product
        /// in txtProduct. One SOPProperties object is reused for every line, so a value set for an
        /// earlier line stays unless it is reassigned.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction tran, decimal curMoveNo, int loopCount)
        {
            try
            {
                int QtyMain = 0;
                int QtyPart = 0;
                int iParts = 1;
                int iStartCnt = 0;

                SOPProperties objSOPProperty = new SOPProperties();
                POPProperties objPurchaseProperty = new POPProperties();
                StockProperties objDorrevikProperty = new StockProperties();


                // AdditionalIssues skips rows before GridCountToStart; other modes start at row 0.
                if (GlobalVeriables.FormName == "AdditionalIssues")
                {
                    iStartCnt = GridCountToStart;
                }

                for (int iRow = iStartCnt; iRow < grdvwIssueToProduction.RowCount; iRow++)
                {
                    // On pass 1 of the finish modes, setting iRow to RowCount ends the loop after
                    // row 0, so the finished product is written once.
                    if ((GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods") && (iRow > 0 && loopCount == 1))
                        iRow = grdvwIssueToProduction.RowCount;
                    else
                    {
                        if (Convert.ToString(grdvwIssueToProduction.GetRowCellValue(iRow, "Product")) == null || Convert.ToString(grdvwIssueToProduction.GetRowCellValue(iRow, "Product")) == "")
                        {
                            break;
                        }
                        else
                        {
                            string sSql = "";
                            // Pass 1 of the finish modes looks up the finished product instead of
                            // the grid row's product, so lngPartsPerUnit and the separator come
                            // from the finished product.
                            if ((GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods") && loopCount == 1)
                            {
                                sSql = "select * from tblstockmst where strstkcode='" + txtProduct.Text.Trim().Replace("'", "''") + "' ";
                            }
                            else
                            {
                                sSql = "select * from tblstockmst where strstkcode='" + grdvwIssueToProduction.GetRowCellValue(iRow, "Product").ToString().Trim().Replace("'", "''") + "' ";
                            }

                            DataSet dsPack = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSql);
                            if (dsPack.Tables[0].Rows.Count > 0)
                            {
                                // iColumn 0 writes the main line and iColumn 1 the receiving line
                                // at To WH. On passes 1 and 2 of the finish modes, setting iColumn
                                // to 2 skips the receiving line.
                                for (int iColumn = 0; iColumn < 2; iColumn++)
                                {
                                    if ((GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods") && loopCount > 0 && iColumn == 1)
                                        iColumn = 2;
                                    else
                                    {

                                        decimal curCostPrice = 0;

                                        // The finished product takes its quantity from
                                        // txtQtyToProduce. Its unit price is the total issued
                                        // value over that quantity, worked out as in
                                        // updateProductCostPrice. ExpDate is set only when a date
                                        // is entered.
                                        if ((GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods") && loopCount == 1)
                                        {

                                            objSOPProperty.SourceDocRef = "";
                                            objSOPProperty.DorrevikCode = txtProduct.Text.Trim();
                                            objSOPProperty.BatchRef = txtBatchRef.Text;
                                            if (datExpDate.Text != "")
                                            {
                                                objSOPProperty.ExpDate = Convert.ToDateTime(datExpDate.Text);
                                            }


                                            objSOPProperty.Narration = string.Empty;

                                            iParts = Convert.ToInt32(dsPack.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                            if (iParts > 1)
                                            {
                                                QtyMain = Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(0, txtQtyToProduce.Text.Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                                QtyPart = Convert.ToInt32(txtQtyToProduce.Text.Trim().Substring(txtQtyToProduce.Text.Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                            }
                                            else
                                            {
                                                QtyMain = Convert.ToInt32(txtQtyToProduce.Text);
                                                QtyPart = 0;
                                            }

                                            decimal Qty = (QtyMain * iParts) + QtyPart;
                                            decimal TransValue = 0;
                                            TransValue = Convert.ToDecimal(grdvwIssueToProduction.Columns["Value"].SummaryItem.SummaryValue);

                                            objSOPProperty.UnitPrice = Math.Round(TransValue / Qty * iParts, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            objSOPProperty.SourceDocRef = "";
                                            objSOPProperty.DorrevikCode = grdvwIssueToProduction.GetRowCellValue(iRow, "Product").ToString().Trim();

                                            // Batch and narration come from the dsBatchTrackRef
                                            // row whose LineNo matches the row's TranMoveNo, and
                                            // are blank when none matches. Expiry is set to null
                                            // for grid lines.
                                            DataRow[] dr = dsBatchTrackRef.Select("LineNo=" + Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "TranMoveNo")).ToString());
                                            if (dr.Length > 0 && dr != null)
                                            {
                                                objSOPProperty.BatchRef = dr[0]["BatchRef"].ToString().Trim();
                                                objSOPProperty.ExpDate = null;
                                                objSOPProperty.Narration = dr[0]["Narration"].ToString().Trim();
                                            }
                                            else
                                            {
                                                objSOPProperty.BatchRef = string.Empty;
                                                objSOPProperty.ExpDate = null;
                                                objSOPProperty.Narration = string.Empty;
                                            }

                                            // Grid lines use their own Unit Price and the same
                                            // units-and-parts parsing as the other methods.
                                            objSOPProperty.UnitPrice = Convert.ToDecimal(grdvwIssueToProduction.GetRowCellValue(iRow, "Unit Price"));
                                            iParts = Convert.ToInt32(dsPack.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                            if (iParts > 1)
                                            {
                                                QtyMain = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().Substring(0, grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                                QtyPart = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().Substring(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity").ToString().Trim().IndexOf(dsPack.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                            }
                                            else
                                            {
                                                QtyMain = Convert.ToInt32(grdvwIssueToProduction.GetRowCellValue(iRow, "Quantity"));
                                                QtyPart = 0;
                                            }
                                        }


                                        if (iColumn == 0)
                                        {
                                            // Finished-product line: a positive quantity posted
                                            // into the default warehouse from dsStockSettings on
                                            // both sides, with nothing pending, allocated or
                                            // cleared.
                                            if ((GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods") && loopCount == 1)
                                            {
                                                objSOPProperty.MoveQty = (QtyMain * iParts) + QtyPart;
                                                // The value is whole units at UnitPrice plus parts
                                                // at UnitPrice / iParts, rounded to 2 places. With
                                                // UnitPrice 24, 1 unit and 6 parts of 12 give 24 + 6
                                                // * 24 / 12 = 36.
                                                objSOPProperty.TransValue = Math.Round(Convert.ToDecimal((QtyMain * objSOPProperty.UnitPrice) + (QtyPart * objSOPProperty.UnitPrice / iParts)), 2, MidpointRounding.AwayFromZero);
                                                objSOPProperty.PendingQty = 0;
                                                objSOPProperty.AllocQty = 0;
                                                objSOPProperty.WhCode = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();
                                                objSOPProperty.ToWhCode = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();
                                                objSOPProperty.ClearedQty = 0;
                                                objSOPProperty.CostOfGoods = 0;
                                            }
                                            else
                                            {
                                                if (GlobalVeriables.FormName == "ReturnToStore")
                                                {
                                                    objSOPProperty.AllocQty = 0;
                                                }
                                                else
                                                {
                                                    objSOPProperty.AllocQty = 0;
                                                }
                                                // The outgoing line is negated in both quantity and
                                                // value, so 1 unit and 6 parts of 12 post -18 and
                                                // -36. PendingQty starts equal to that negative
                                                // quantity.
                                                objSOPProperty.MoveQty = (QtyMain * iParts) + QtyPart;
                                                objSOPProperty.MoveQty = objSOPProperty.MoveQty * -1;
                                                objSOPProperty.TransValue = Math.Round(Convert.ToDecimal((QtyMain * objSOPProperty.UnitPrice) + (iParts != 0 ? QtyPart * objSOPProperty.UnitPrice / iParts : 0)), 2, MidpointRounding.AwayFromZero);
                                                objSOPProperty.TransValue = objSOPProperty.TransValue * -1;
                                                objSOPProperty.PendingQty = objSOPProperty.MoveQty;

                                                objSOPProperty.ClearedQty = 0;
                                                objSOPProperty.CostOfGoods = 0;

                                                // QuickFinish pass 0 marks the issue as fully
                                                // cleared: nothing pending, and ClearedQty set back
                                                // to the positive quantity.
                                                if (GlobalVeriables.FormName == "QuickFinish" && loopCount == 0)
                                                {
                                                    objSOPProperty.PendingQty = 0;
                                                    objSOPProperty.ClearedQty = objSOPProperty.MoveQty * -1;
                                                }

                                                if (GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                                                {
                                                    // Pass 2 moves the line out of To WH into the
                                                    // default warehouse, with AllocQty equal to the
                                                    // negative quantity and a cost of goods taken from
                                                    // the stock master.
                                                    if (loopCount == 2)
                                                    {
                                                        objSOPProperty.AllocQty = objSOPProperty.MoveQty;
                                                        objSOPProperty.WhCode = grdvwIssueToProduction.GetRowCellValue(iRow, "To WH").ToString().Trim();
                                                        objSOPProperty.ToWhCode = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();

                                                        // Cost method A selects the average cost price; any
                                                        // other value uses curUdCostPrice.
                                                        if (objDorrevikProperty.getCostMethod(tran) == "A")
                                                            curCostPrice = Convert.ToDecimal(dsPack.Tables[0].Rows[0]["curAvgCostPrice"]);
                                                        else
                                                            curCostPrice = Convert.ToDecimal(dsPack.Tables[0].Rows[0]["curUdCostPrice"]);

                                                        // MoveQty is negative, so * -1 makes the cost
                                                        // positive, and dividing by iParts turns a per-unit
                                                        // price into a per-part one. An average cost of 24
                                                        // and -18 parts of 12 give 24 * 18 / 12 = 36.
                                                        objSOPProperty.CostOfGoods = Math.Round((iParts != 0 ? ((curCostPrice * objSOPProperty.MoveQty)) * -1 / iParts : 0), 2, MidpointRounding.AwayFromZero);
                                                    }
                                                    else
                                                    {
                                                        objSOPProperty.WhCode = grdvwIssueToProduction.GetRowCellValue(iRow, "From WH").ToString().Trim();
                                                        objSOPProperty.ToWhCode = grdvwIssueToProduction.GetRowCellValue(iRow, "To WH").ToString().Trim();
                                                    }
                                                }
                                                else
                                                {
                                                    // Ordinary modes move the line from its From WH
                                                    // toward its To WH.
                                                    objSOPProperty.WhCode = grdvwIssueToProduction.GetRowCellValue(iRow, "From WH").ToString().Trim();
                                                    objSOPProperty.ToWhCode = grdvwIssueToProduction.GetRowCellValue(iRow, "To WH").ToString().Trim();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Receiving line: a positive quantity and value into
                                            // To WH, with no destination. AllocQty equals the
                                            // quantity except for ReturnToStore, where it is 0.
                                            objSOPProperty.MoveQty = (QtyMain * iParts) + QtyPart;
                                            objSOPProperty.TransValue = Math.Round(Convert.ToDecimal((QtyMain * objSOPProperty.UnitPrice) + (iParts != 0 ? QtyPart * objSOPProperty.UnitPrice / iParts : 0)), 2, MidpointRounding.AwayFromZero);
                                            objSOPProperty.PendingQty = objSOPProperty.MoveQty;

                                            if (GlobalVeriables.FormName == "ReturnToStore")
                                                objSOPProperty.AllocQty = 0;
                                            else
                                                objSOPProperty.AllocQty = objSOPProperty.MoveQty;

                                            objSOPProperty.WhCode = grdvwIssueToProduction.GetRowCellValue(iRow, "To WH").ToString().Trim();
                                            objSOPProperty.ToWhCode = string.Empty;
                                            objSOPProperty.ClearedQty = 0;
                                            objSOPProperty.CostOfGoods = 0;

                                        }

                                        // The cumulative and receipt fields are zeroed for every
                                        // line, whatever the mode.
                                        objSOPProperty.CumQty = 0;
                                        objSOPProperty.CumAmount = 0;
                                        objSOPProperty.CumTransAvg = 0;
                                        objSOPProperty.ReceiptQty = 0;
                                        objSOPProperty.ReturnQty = 0;
                                        objSOPProperty.FIsAllocation = 0;

                                        // Round-trips through ToShortDateString to drop the time
                                        // part of the entered date. Parsing back relies on the
                                        // current culture's short date format.
                                        DateTime dteDate = Convert.ToDateTime(Convert.ToDateTime(datEditDate.Text).ToShortDateString());
                                        objSOPProperty.DeliveryDate = dteDate;

                                        objSOPProperty.VerNo = GlobalVeriables.VersionNo;
                                        objSOPProperty.UserID = GlobalVeriables.UserID;
                                        objSOPProperty.ModifiedOn = Convert.ToDateTime(System.DateTime.Now);
                                        objSOPProperty.isUpdateDoc = false;

                                        objSOPProperty.isSourceAvailable = 0;
                                        objSOPProperty.SourceDocNo = string.Empty;
                                        objSOPProperty.isSourceProgress = false;
                                        objSOPProperty.SourceActutalSrlNo = 0;

                                        // Lines whose quantity works out to 0 are not written.
                                        if (objSOPProperty.MoveQty != 0)
                                        {
                                            objSOPProperty.AddDorrevikTranDetl(tran, curMoveNo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the failure up to saveDetails, whose transaction then never reaches
                // Commit.
                throw ex;
            }
        }
    }
}
