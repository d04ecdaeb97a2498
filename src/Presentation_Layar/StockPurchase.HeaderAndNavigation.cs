/*
 * Runs the header fields, record navigation and grid shortcut keys of a stock purchase form. Leave
 * handlers on the date, supplier, movement reference and document reference check their value
 * against the database or the period table and fill the related fields. They skip this check when
 * focus has moved to btnFinish or btnCancel. Grid keys read their codes from GlobalVeriables and
 * open the batch reference dialog, open lookups, repeat the previous line or cell, or delete a
 * line. btnSearch loads dtDocumentList for srcMoveType and binds txtMoveTranNo through objCurMng,
 * and the First, Prev and Next buttons need both of these to exist before they can move through
 * the list. Batch references for each line are kept in dsBatchTrackRef, keyed by the grid's SrNo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockPurchase : DevExpress.XtraEditors.XtraForm
    {
        #region Common methods 
        /// <summary>
        /// Makes sure dsBatchTrackRef holds a row for the focused grid line, keyed by its SrNo and
        /// carrying the line's trimmed Product as ProdCode. It then opens batchRefForDorrevik on
        /// that row, and if the dialog sets isUpdate it copies BatchRef and Narration back.
        /// Exceptions are rethrown, so grdPOP_ProcessGridKey, which calls it on F4, shows the error
        /// message.
        /// </summary>
        private void callBatchRefDetails()
        {
            try
            {
                int gridRowNo = grdvwPOP.FocusedRowHandle;
                SOPProperties objSOPProp = new SOPProperties();
                objSOPProp.getStockDetails(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim());
                // The (int) unboxing cast requires SrNo in dsBatchTrackRef to be stored as Int32.
                // For example, a line with SrNo 3 and no record gets a new row {ProdCode, SrNo=3}.
                if (!(dsBatchTrackRef.Select().ToList().Exists(row => ((int)row["SrNo"] == Convert.ToInt32((grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SrNo"])))))))
                {
                    System.Data.DataRow newRow = dsBatchTrackRef.NewRow();
                    newRow["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim();
                    newRow["SrNo"] = Convert.ToInt32((grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SrNo"])));
                    dsBatchTrackRef.Rows.Add(newRow);
                }
                else
                {
                    // A line that already has a record gets its ProdCode refreshed on every
                    // matching row, so changing the product on a line carries over to its batch
                    // record.
                    dsBatchTrackRef.Select(string.Format("[SrNo] = '{0}'", Convert.ToInt32((grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SrNo"]))))).ToList().ForEach(r => { r["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim(); });
                }
                // The sort affects only DefaultView; the Select calls below read the table
                // directly. AcceptChanges commits the added or edited rows so their RowState
                // becomes Unchanged.
                dsBatchTrackRef.DefaultView.Sort = "SrNo";
                dsBatchTrackRef.AcceptChanges();
                // This Select finds the row ensured above, so dr[0] is the record for this line.
                // The dialog receives it through dsLineDetails.
                DataRow[] dr = dsBatchTrackRef.Select("SrNo=" + Convert.ToInt32((grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SrNo"]))).ToString());
                ZalmeNia.Presentation_Layar.batchRefForDorrevik BatchDetails = new ZalmeNia.Presentation_Layar.batchRefForDorrevik();
                BatchDetails.dsLineDetails = dr[0];
                BatchDetails.ShowDialog();
                if (BatchDetails.isUpdate)
                {
                    // Copies the dialog's edited BatchRef and Narration onto every row with this
                    // line's SrNo, then commits them.
                    dsBatchTrackRef.Select(string.Format("[SrNo] = '{0}'", Convert.ToInt32((grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["SrNo"]))))).ToList().ForEach(r => { r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"]; r["Narration"] = BatchDetails.dsLineDetails["Narration"]; });
                    dsBatchTrackRef.AcceptChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Recomputes the period only when the text parses as a date, so partial typing leaves the
        /// period unchanged. loadPeriodInfo rethrows its errors, and they surface here as a
        /// message.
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
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading period.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Scans the period mapping rows in order and writes the first period whose datFrom..datTo
        /// range holds the entered date into dateEditPeriod as "PP/year". For example, intPeriod 3
        /// gives the prefix "03/". If no range matches, it falls back to intCrntPeriod and
        /// intCrntYear from the first row of dsStockSettings. If both fail, the period text is left
        /// unchanged.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int periodFlag = 0;
                POPProperties objPop = new POPProperties();
                StockProperties objDorrevik = new StockProperties();
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                DataSet dsperiod = objAddJournalEntry.getPeriodMappingDetl();
                if (dsperiod.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsperiod.Tables[0].Rows.Count; j++)
                    {
                        // Both bounds are inclusive, and dateEditDate.Text is parsed again with
                        // the current culture on each iteration.
                        if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(dsperiod.Tables[0].Rows[j]["datFrom"]) && Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(dsperiod.Tables[0].Rows[j]["datTo"]))
                        {
                            dateEditPeriod.Text = dsperiod.Tables[0].Rows[j]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsperiod.Tables[0].Rows[j]["intYearNo"].ToString().Trim();
                            periodFlag = 1;
                            break;
                        }
                    }
                }
                // periodFlag is still 0 only when no mapping row matched or the table was empty.
                if (periodFlag == 0 && dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    dateEditPeriod.Text = dsStockSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The cursor is reset here whether the lookup succeeded or threw.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Validates the date when it loses focus: dates before 1900 are rejected and focus goes
        /// back to the field; a blank date brings a message and refocus. A valid date recomputes
        /// the period. Text that DateTime.Parse cannot read throws and ends in the catch message.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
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
                        return;
                    }
                    loadPeriodInfo();
                }
                // Runs as a separate check after the non-blank branch, so an emptied field is
                // always reported.
                if (dateEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.", GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date and period.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// When focus lands on the Product cell of an existing data row, the editor opens at once
        /// so typing goes straight into it. GetDataRow returns null for rows with no data row
        /// behind them, and no editor is opened for those.
        /// </summary>
        private void grdvwPOP_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if ((grdvwPOP.FocusedColumn.FieldName == "Product") && grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle) != null)
                {
                    grdvwPOP.ShowEditor();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Looks up the supplier code in tblPLCustomerMaster through a parameterised query. A match
        /// fills the name and three address lines from the first matching row. A miss clears the
        /// code, shows a message and opens the supplier finder.
        /// </summary>
        private void txtSupplier1_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The wait cursor is already set before this early return, and the finally block
                // resets it.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtSupplier1.Text != "")
                {
                    string strQry = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                    DataSet dsData = new DataSet();
                    dsData = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@CustCode", txtSupplier1.Text));
                    if (dsData.Tables[0].Rows.Count > 0)
                    {
                        txtSupplier2.Text = dsData.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                        txtSupplier3.Text = dsData.Tables[0].Rows[0]["strAddress1"].ToString().Trim();
                        txtSupplier4.Text = dsData.Tables[0].Rows[0]["strAddress2"].ToString().Trim();
                        txtSupplier5.Text = dsData.Tables[0].Rows[0]["strAddress3"].ToString().Trim();
                    }
                    else
                    {
                        txtSupplier1.Text = "";
                        XtraMessageBox.Show("Supplier not available.", GlobalVeriables.CompanyName);
                        btnFindSupplier_Click(sender, e);
                    }
                }
                // This is a separate check after the lookup, so it also covers a code cleared by a
                // miss whose finder returned nothing. In that case the four detail boxes are
                // emptied.
                if (txtSupplier1.Text == "")
                {
                    txtSupplier2.Text = "";
                    txtSupplier3.Text = "";
                    txtSupplier4.Text = "";
                    txtSupplier5.Text = "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating supplier.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same pattern as the supplier check, against tblMoveAnalMst: a match fills txtDesc with
        /// the description, and a miss clears the code, warns and opens the movement reference
        /// finder. Unlike the supplier fields, a blank code leaves txtDesc as it is.
        /// </summary>
        private void txtMovRef_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtMovRef.Text != "")
                {
                    string strQry = "select strMoveAnalCode as code, strMoveAnalDesc as Description from tblMoveAnalMst where strMoveAnalCode=@MoveAnalCode";
                    DataSet dsData = new DataSet();
                    dsData = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@MoveAnalCode", txtMovRef.Text));
                    // The null test comes first so that Tables is not read on a null DataSet.
                    if (dsData == null || dsData.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Movement reference not available.", GlobalVeriables.CompanyName);
                        txtMovRef.Text = "";
                        btnFindMovementRef_Click(sender, e);
                    }
                    else if (dsData.Tables[0].Rows.Count > 0)
                    {
                        txtDesc.Text = dsData.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void txtMovRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Search holds the key code as integer text. If that text is not
                // numeric, Int32.Parse throws and the catch shows the message. KeyCode excludes
                // modifier keys, so Shift or Ctrl with the key still matches.
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFindMovementRef_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void txtSupplier1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same configured search key as the movement reference box, here opening the
                // supplier finder.
                if (e.KeyCode == (Keys)Int32.Parse(GlobalVeriables.Search))
                {
                    btnFindSupplier_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting supplier code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Dispatches grid shortcut keys. None of the branches act while IsEditMode is true. The
        /// checks are separate ifs, so if configured codes coincide, one key press can trigger more
        /// than one action.
        /// </summary>
        private void grdPOP_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataRow dr = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                // F4 opens the batch reference dialog, but only for a data row whose Product is
                // not blank.
                if (e.KeyCode == Keys.F4 && !IsEditMode && dr != null && dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                {
                    callBatchRefDetails();
                }
                // The search key opens a lookup for the focused column. On Product, a document
                // reference must be entered first, then the lookup runs through
                // objMasterAcc.DoClickHeaderButton with InitProduct().
                if (((int)e.KeyCode == Int32.Parse(GlobalVeriables.Search)) && (!IsEditMode))
                {
                    if (grdvwPOP.FocusedColumn.FieldName == "Product")
                    {
                        if (txtDocNo.Text == "")
                        {
                            XtraMessageBox.Show("Document Ref. should be entered.", GlobalVeriables.CompanyName);
                            txtDocNo.Focus();
                            return;
                        }
                        grdvwPOP.ShowEditor();
                        if (grdvwPOP.FocusedColumn == this.grdvwPOP.Columns["Product"])
                            objMasterAcc.DoClickHeaderButton(this.grdvwPOP, this.grdvwPOP.FocusedRowHandle, this.grdvwPOP.Columns["Product"], InitProduct());
                    }
                    // On Warehouse, a line with no product only opens the editor. Otherwise the
                    // warehouse lookup is built by InitWarehouse from the line's trimmed product
                    // code.
                    if ((grdvwPOP.FocusedColumn.FieldName == "Warehouse"))
                    {
                        if (dr["Product"].ToString() == "")
                        {
                            grdvwPOP.ShowEditor();
                        }
                        else
                        {
                            if (grdvwPOP.FocusedColumn == this.grdvwPOP.Columns["Warehouse"])
                                objMasterAcc.DoClickHeaderButton(this.grdvwPOP, this.grdvwPOP.FocusedRowHandle, this.grdvwPOP.Columns["Warehouse"], InitWarehouse(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "Product").ToString().Trim()));
                        }
                    }
                }
                //repeat prev cell code
                DataRow dr1 = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle - 1);
                // dr1 is the data row at the handle just above the focused one, and both repeat
                // keys act only when such a row exists.
                if (dr1 != null && !IsEditMode)
                {
                    if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.RepeatPrevLine))
                    {
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Product", dr1["Product"]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Reference", dr1["Reference"]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Warehouse", dr1["Warehouse"]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", dr1["Quantity"]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Price", dr1["Price"]);
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Value", dr1["Value"]);
                        // SrNo keys this line's batch records, so the line keeps its own value.
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "SrNo", grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "SrNo"));
                    }
                    else if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.RepeatPrevCell))
                    {
                        // RepeatPrevCell copies only the value of the focused column from the row
                        // above.
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.FocusedColumn, dr1[grdvwPOP.FocusedColumn.FieldName]);
                    }
                }
                if (((int)e.KeyCode == Int32.Parse(GlobalVeriables.DeleteLine)) && !IsEditMode)
                {
                    // Negative handles belong to the new-item row or group rows, so only real data
                    // rows can be deleted with the key.
                    if (grdvwPOP.FocusedRowHandle >= 0)
                    {
                        btnDeleteLine_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                // This message covers a failure anywhere in this handler, not only in batch
                // loading.
                XtraMessageBox.Show("An error occurred while loading batch details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enables or disables all four navigation buttons together; the individual navigation
        /// handlers then adjust each button on its own.
        /// </summary>
        private void navButtons(bool enabled)
        {
            this.btnFirst.Enabled = enabled;
            this.btnNext.Enabled = enabled;
            this.btnPrev.Enabled = enabled;
            this.btnLast.Enabled = enabled;
        }
        /// <summary>
        /// Opens SearchProduct in document-reference mode for srcMoveType through static flags. The
        /// mode flag is set before the dialog is created and shown, and cleared afterwards so other
        /// uses of SearchProduct run in their normal mode.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SearchProduct.isStockPurchaseSalesDocRef = true;
                SearchProduct objSrch = new SearchProduct();
                SearchProduct.dorrevikDocRefTranType = srcMoveType;
                objSrch.ShowDialog();
                SearchProduct.isStockPurchaseSalesDocRef = false;

                // The dialog returns the chosen document through
                // GlobalVeriables.dorrevikAttachmentCode. A null or blank value means nothing was
                // chosen, and the screen is left unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    // After a choice, Add is enabled, Cancel is disabled and navigation is
                    // switched on before the list is loaded.
                    btnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    navButtons(true);
                    /// Get Document List
                    StockProperties objDORREVIKProp = new StockProperties();
                    System.Data.DataSet ds = new DataSet();
                    ds = objDORREVIKProp.getStockDocRefTranList(srcMoveType);
                    // Copy gives dtDocumentList its own table, separate from the DataSet that was
                    // returned.
                    dtDocumentList = ds.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        // POP Binding
                        this.txtMoveTranNo.DataBindings.Clear();
                        // Clearing first is needed because adding a second binding on the Text
                        // property throws. Binding Text to curMoveNo makes txtMoveTranNo follow
                        // the list position.
                        this.txtMoveTranNo.DataBindings.Add("Text", dtDocumentList, "curMoveNo");
                        // objCurMng is the CurrencyManager that the navigation handlers move;
                        // setting its Position changes txtMoveTranNo through the binding.
                        objCurMng = (CurrencyManager)txtMoveTranNo.BindingContext[dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information avalable.", GlobalVeriables.CompanyName);
                        return;
                    }

                    System.Data.DataRow[] dr = null;
                    // The chosen code is converted to decimal to build a filter such as
                    // "curMoveNo=12". If that number is not in the list, dr is empty, dr[0] throws
                    // and the catch shows its message.
                    dr = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(GlobalVeriables.dorrevikAttachmentCode).ToString());
                    int rowIndex = dtDocumentList.Rows.IndexOf(dr[0]);
                    txtMoveTranNo.Visible = true;
                    // Moves the binding to the chosen document's row so later Prev and Next steps
                    // start from it.
                    objCurMng.Position = rowIndex;
                    txtMoveTranNo.Text = GlobalVeriables.dorrevikAttachmentCode;

                    // Clears both globals so that the next search starts with no selection.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Moves to the first document. When Position ends at 0, First and Prev are disabled and
        /// Next and Last enabled; otherwise all four are enabled. isCurrencyManager is set before
        /// the move, as in Prev and Next. Unlike Prev and Next, this handler hides txtMoveTranNo
        /// again afterwards.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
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
                    txtMoveTranNo.Text = dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();
                }
                txtMoveTranNo.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Finds the current row by the number shown in txtMoveTranNo and moves one back. For
        /// example, from index 3 the position becomes 2 and all four buttons are enabled; from
        /// index 1 it becomes 0, and First and Prev are disabled.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                System.Data.DataRow[] dr = null;
                // txtMoveTranNo.Text must be numeric and present in dtDocumentList; otherwise the
                // conversion or dr[0] throws and the catch shows its message.
                dr = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(txtMoveTranNo.Text).ToString());
                int rowIndex = dtDocumentList.Rows.IndexOf(dr[0]);
                txtMoveTranNo.Visible = true;
                objCurMng.Position = rowIndex - 1;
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
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirror of Prev: moves one forward from the row matching txtMoveTranNo. For example, with
        /// 5 documents, moving from index 3 to 4 reaches Count - 1, so Next and Last are disabled
        /// while First and Prev stay enabled.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                System.Data.DataRow[] dr = null;
                dr = dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(txtMoveTranNo.Text).ToString());
                int rowIndex = dtDocumentList.Rows.IndexOf(dr[0]);
                txtMoveTranNo.Visible = true;
                objCurMng.Position = rowIndex + 1;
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
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator, so handle 0 shows "1". Rows with negative
        /// handles keep their default indicator.
        /// </summary>
        private void grdvwPOP_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// While btnSave is enabled, warns when the entered document reference already exists and
        /// selects the text for correction. The value itself is kept; only focus and selection
        /// change.
        /// </summary>
        private void txtDocNo_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                StockProperties objDORREVIKProp = new StockProperties();
                if (txtDocNo.Text != "" && objDORREVIKProp.isDocRefExist(txtDocNo.Text) && btnSave.Enabled)
                {
                    XtraMessageBox.Show("Source document already exists.", GlobalVeriables.CompanyName);
                    txtDocNo.SelectAll();
                    txtDocNo.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion
    }
}
