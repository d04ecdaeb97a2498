/*
 * Drives the domestic invoice grid on the StockSales form and saves its stock movements. Before a
 * cell editor opens, the ShowingEditor handler checks the rows from the top down to the focused
 * row. It moves focus back to the first line that lacks a product or a warehouse, or to the
 * document number box, and refreshes the UOM, description and warehouse labels.
 * callBatchRefDetails keeps dsBatchTrackRef matched to grid lines by SrNo and edits a line's batch
 * reference in a dialog. The salesman boxes are filled through the shared search dialog and its
 * GlobalVeriables fields, or checked when the box is left. SaveDorrevikSummary turns each line's
 * quantity into base units and writes signed stock movements inside the caller's transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using ZalmeNia.Properties;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : DevExpress.XtraEditors.XtraForm
    {   
        #region Gridview Events 

        /// <summary>
        /// Lets editing go on only when every row above the focused one, and the focused row
        /// itself, is filled in order. It moves focus back to the first row that breaks this. The
        /// event is never cancelled here, so the requested editor still opens unless focus was
        /// moved.
        /// </summary>
        private void grdViewDomesticInvoice_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // gridRow is the focused row handle, used as the loop's upper bound. gridCol is
                // the focused column's string form, compared with "Product" below.
                int gridRow = this.grdViewDomesticInvoice.FocusedRowHandle;
                string gridCol = this.grdViewDomesticInvoice.FocusedColumn.ToString().Trim();
                // CurCellIndex is compared with the Warehouse column's AbsoluteIndex to tell
                // whether the user is trying to edit past the Warehouse column.
                int CurCellIndex = this.grdViewDomesticInvoice.FocusedColumn.AbsoluteIndex;
                // Sets editors to open on mouse-up each time this handler runs.
                this.grdViewDomesticInvoice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                // The bound is inclusive, so the focused row is checked last. A negative handle
                // skips the loop entirely.
                for (int i = 0; i <= gridRow; i++)
                {
                    DataRow CurRow = this.grdViewDomesticInvoice.GetDataRow(i);

                    // The first branch takes only the focused row, and only when the Product
                    // column is focused or the row already has a product. For example, with row 2
                    // focused in a Quantity column, rows 0 and 1 always take the else branch, and
                    // row 2 takes this one only if its product is filled.
                    if ((gridRow == i && gridCol == "Product") || (gridRow == i && CurRow["Product"].ToString().Trim() != ""))
                    {
                        if (CurRow["Product"].ToString().Trim() != "")
                        {
                            StockProperties st = new StockProperties();
                            // Looks up the stock item so its UOM and description can be shown for
                            // the line being edited.
                            System.Data.DataSet dsDorrevik = st.get_StockDetail(CurRow["Product"].ToString());
                            if (dsDorrevik.Tables[0].Rows.Count > 0)
                            {
                                this.lblUOM.Visible = true;
                                this.lblDorrevikDesc.Visible = true;
                                this.lblWarehouse.Visible = true;

                                this.lblUOM.Text = "UOM : " + dsDorrevik.Tables[0].Rows[0]["strUOM"].ToString();
                                this.lblWarehouse.Text = st.getWarehouseDescription(CurRow["Warehouse"].ToString());
                                this.lblDorrevikDesc.Text = dsDorrevik.Tables[0].Rows[0]["strDorrevikDesc"].ToString();
                            }
                            // A product line with no warehouse blocks only columns to the right of
                            // Warehouse. For example, with Warehouse at index 2, editing index 4
                            // is refused and focus moves to Warehouse. Editing index 1 or 2 just
                            // ends the check.
                            if (CurRow["Warehouse"].ToString() == "")
                            {
                                int nWarehouseIndex = this.grdViewDomesticInvoice.Columns["Warehouse"].AbsoluteIndex;
                                if (CurCellIndex > nWarehouseIndex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                                    this.grdViewDomesticInvoice.FocusedRowHandle = i;
                                    this.grdViewDomesticInvoice.FocusedColumn = this.grdViewDomesticInvoice.Columns["Warehouse"];
                                    this.grdViewDomesticInvoice.ShowEditor();
                                    // Returns at once, so nothing else runs for this row.
                                    return;
                                }
                                // The break ends the loop before the InitWarehouse step below,
                                // because the Warehouse editor is not the target here.
                                break;
                            }
                        }
                        else
                        {
                            // Reached only when the focused row has no product and the Product
                            // column is focused, so the labels from an earlier line are cleared.
                            this.lblUOM.Text = "";
                            this.lblDorrevikDesc.Text = "";
                            this.lblWarehouse.Text = "";
                        }
                    }
                    else
                    {
                        // This is an earlier row, or the focused row with no product while a
                        // column other than Product is focused. A blank product there sends focus
                        // to that row's first visible column, so lines are filled in order.
                        if (CurRow["Product"].ToString().Trim() == "")
                        {
                            this.grdViewDomesticInvoice.FocusedRowHandle = i;
                            this.grdViewDomesticInvoice.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)this.grdViewDomesticInvoice.VisibleColumns[0];
                            this.grdViewDomesticInvoice.ShowEditor();
                            this.grdViewDomesticInvoice.ClearSelection();
                            // The document number is checked only after focus has moved to the
                            // blank row. If it is empty, focus goes to txtDocNo instead.
                            if (this.txtDocNo.Text == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Document number should be entered.", GlobalVeriables.CompanyName);
                                this.txtDocNo.Focus();
                                return;
                            }
                            break;
                        }
                        else
                        {
                            // An earlier row that has a product but no warehouse pulls focus to
                            // its Warehouse cell, and the loop stops.
                            if (CurRow["Warehouse"].ToString() == "")
                            {
                                this.grdViewDomesticInvoice.FocusedRowHandle = i;
                                this.grdViewDomesticInvoice.FocusedColumn = this.grdViewDomesticInvoice.Columns["Warehouse"];
                                this.grdViewDomesticInvoice.ShowEditor();
                                DevExpress.XtraEditors.XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                                break;
                            }
                        }
                    }
                    // Runs for each row that passed without a break or return, so InitWarehouse
                    // can be called once per visited row. It loads the warehouse choices for the
                    // focused row's product whenever the Warehouse column is focused.
                    int nWHIndex = this.grdViewDomesticInvoice.Columns["Warehouse"].AbsoluteIndex;
                    if (this.grdViewDomesticInvoice.FocusedColumn.AbsoluteIndex == nWHIndex)
                    {
                        // A null Product cell makes ToString throw, which falls through to the
                        // generic message below.
                        InitWarehouse(this.grdViewDomesticInvoice.GetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, "Product").ToString().Trim());
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing column or a null cell, only shows this message.
                // The editor is still allowed to open.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When the grid gets focus on the Product column, this opens the editor at once. It does
        /// so only if the focused handle maps to a DataRow.
        /// </summary>
        private void grdViewDomesticInvoice_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (this.grdViewDomesticInvoice.FocusedColumn.FieldName == "Product")
                {
                    if (this.grdViewDomesticInvoice.GetDataRow(this.grdViewDomesticInvoice.FocusedRowHandle) != null)
                    {
                        this.grdViewDomesticInvoice.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Makes sure dsBatchTrackRef holds one row for the focused line's SrNo, with the line's
        /// current product code. It then hands that row to the batch reference dialog and copies
        /// BatchRef and Narration back when the dialog reports an update.
        /// </summary>
        void callBatchRefDetails()
        {
            int gridRowNo;
            batchRefForDorrevik BatchDetails;
            try
            {
                gridRowNo = grdViewDomesticInvoice.FocusedRowHandle;
                SOPProperties objSOP = new SOPProperties();
                String strDorrevikCode = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                objSOP.getStockDetails(strDorrevikCode);
                // The Exists check casts each stored SrNo to Int32, so that column must hold Int32
                // values or the cast throws.
                if (!dsBatchTrackRef.Select().ToList().Exists(row => (Int32)(row["SrNo"]) == Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SrNo"]))))
                {
                    // This is the first visit for this SrNo, so a row is added with only ProdCode
                    // and SrNo. The dialog fills in the rest.
                    System.Data.DataRow dr = dsBatchTrackRef.NewRow();
                    dr["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                    dr["SrNo"] = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SrNo"]));
                    dsBatchTrackRef.Rows.Add(dr);
                }
                else
                {
                    // This SrNo was seen before, so only its product code is refreshed, in case
                    // the grid line's product changed.
                    dsBatchTrackRef.Select(string.Format("[SrNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SrNo"]))))
                                    .ToList()
                                    .ForEach(r =>
                                    {
                                        r["ProdCode"] = grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                                    });
                }
                dsBatchTrackRef.DefaultView.Sort = "SrNo";
                // Marks the added or edited rows as unchanged, so dsBatchTrackRef carries no
                // pending row states.
                dsBatchTrackRef.AcceptChanges();
                System.Data.DataRow[] foundRows = dsBatchTrackRef.Select("SrNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SrNo"])).ToString());

                BatchDetails = new batchRefForDorrevik();
                // foundRows always has an element here, because the steps above ensured a row for
                // this SrNo.
                BatchDetails.dsLineDetails = foundRows[0];
                BatchDetails.ShowDialog();
                // Values are copied back only when the dialog sets isUpdate, so closing it any
                // other way leaves the stored row as it was.
                if (BatchDetails.isUpdate == true)
                {
                    dsBatchTrackRef.Select(string.Format("[SrNo] = '{0}'", Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(gridRowNo, grdViewDomesticInvoice.Columns["SrNo"]))))
                       .ToList()
                       .ForEach(r =>
                       {
                           r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"];
                           r["Narration"] = BatchDetails.dsLineDetails["Narration"];
                       });
                    dsBatchTrackRef.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Any failure goes to the caller, which must handle it.
                throw ex;
            }
        }

        #region Textbox Event Section

        /// <summary>
        /// Uses the shared search form in salesman mode. The static IsSalesman flag is set before
        /// the form opens, and the chosen code and description come back through GlobalVeriables.
        /// </summary>
        private void btnFindLocalAnal_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct searchCode = new SearchProduct();
                SearchProduct.IsSalesman = true;
                searchCode.ShowDialog();
                // Whatever the dialog left in the global fields, even empty strings, overwrites
                // both salesman boxes.
                this.txtSaleman1.Text = GlobalVeriables.dorrevikAttachmentCode;
                this.txtSalesman2.Text = GlobalVeriables.dorrevikAttachmentDesc;
                // Clears the handoff fields and resets the flag, so the next use of the search
                // form starts in its normal mode with no stale choice.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSalesman = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting local analysis code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSaleman1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Search holds the search key code as a numeric string. If it is
                // not numeric, int.Parse throws and the message below is shown.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnFindLocalAnal_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting local analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks a typed salesman code when the box loses focus. An unknown code clears both boxes
        /// and reopens the search. A known code fills in its description.
        /// </summary>
        private void txtSaleman1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtSaleman1.Text != "" && this.txtSaleman1.Text != null)
                {
                    string strValidCode = string.Empty;
                    SLCustListProperties objSLCust = new SLCustListProperties();
                    // isValidSLLocalAnal gives back the matching code, or an empty string when
                    // none is found. That empty string is the only not-found signal checked here.
                    strValidCode = objSLCust.isValidSLLocalAnal(this.txtSaleman1.Text);
                    if (strValidCode == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Movement code not found.", GlobalVeriables.CompanyName);
                        this.txtSaleman1.Text = "";
                        this.txtSalesman2.Text = "";
                        // Reuses the search button handler with this event's sender and args, so
                        // the user has to pick a valid code.
                        btnFindLocalAnal_Click(sender,e);                        
                    }
                    else
                    {
                        string strCheckMvmtCode = "Select strAnalDesc from tblslAnalMaster where strAnalCode=@AnalCode";
                        // Looks up the description by the validated code through a parameter. If
                        // no row matches, ExecuteScalar returns null and ToString throws, which
                        // shows the validation message.
                        this.txtSalesman2.Text = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strCheckMvmtCode, new SqlParameter("@AnalCode", strValidCode)).ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating local analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Writes one stock summary movement per grid line through AddDorrevikSummary, inside the
        /// caller's transaction. objSOP is reused for every line, so each field AddDorrevikSummary reads
        /// is set again for each line below.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction trans)
        {
            // Totals start at zero and are reset for each line, so no line carries cost from the
            // previous one.
            try
            {
                int nCaseQty = 0;
                int nRemQty = 0;
                // nMltRatio is the number of base units in one case, read from lngPartsPerUnit for
                // each line.
                int nMltRatio = 1;
                SOPProperties objSOP = new SOPProperties();
                StockProperties st = new StockProperties();

                objSOP.QtyForAvgPrice = 0;
                objSOP.curTotalCost = 0;

                // Goes through the grid lines in order.
                for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                {
                    // The first line with an empty product ends the save, so no line after a blank
                    // one is written.
                    if ((Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])) != null) && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])) != "")
                    {
                        string strQuery = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                        // Reads the stock master inside the same transaction as the writes. A
                        // product with no master row is skipped without any message.
                        System.Data.DataSet dsDorrevik = SqlHelper.ExecuteDataset(trans, CommandType.Text, strQuery, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));
                        objSOP.QtyForAvgPrice = 0;
                        if (dsDorrevik.Tables[0].Rows.Count > 0)
                        {
                            objSOP.DORREVIKCode = grdViewDomesticInvoice.GetRowCellValue(i, "Product").ToString().Trim();
                            objSOP.WhCode = grdViewDomesticInvoice.GetRowCellValue(i, "Warehouse").ToString().Trim();
                            objSOP.BinCode = string.Empty;
                            objSOP.OpenDorrevik = 0.00m;
                            nMltRatio = Convert.ToInt32(dsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            // For items with more than one part per unit, the quantity text is
                            // split at the item's separator. With separator "-", ratio 12 and
                            // quantity "3-5", nCaseQty is 3 and nRemQty is 5, giving 3*12+5 = 41
                            // base units. If the separator is missing, IndexOf returns -1 and
                            // Substring throws.
                            if (nMltRatio > 1)
                            {
                                nCaseQty = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().IndexOf(dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                // The remainder starts one character after the separator's
                                // position.
                                nRemQty = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().Substring(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().IndexOf(dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                // With a ratio of 1 or less, the whole quantity counts as cases
                                // and there is no remainder. For example, "5" gives 5.
                                nCaseQty = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                                nRemQty = 0;
                            }
                            // For an issue, an allocated line with 41 units gives FreeQty -41 and
                            // AllocQty 41 and does not move physical stock. An unallocated line
                            // gives QtyIssued 41, FreeQty -41, PhysicalQty -41 and adds 41 to all
                            // three demand totals.
                            if (GlobalVeriables.FormName == "SOIssue")
                            {
                                if (Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(i, "Allocate Qty?")) == true)
                                {
                                    objSOP.QtyIssued = 0;
                                    objSOP.QtyReceived = 0;
                                    objSOP.RtReceiptQty = 0;
                                    objSOP.FreeQty = -1*(nCaseQty * nMltRatio + nRemQty);
                                    objSOP.AllocQty = (nCaseQty * nMltRatio + nRemQty);
                                    objSOP.PhysicalQty = 0;
                                    objSOP.PeriodDemand = 0;
                                    objSOP.TotalDemand = 0;
                                    objSOP.YearDemand = 0;

                                }
                                else
                                {
                                    objSOP.QtyIssued = (nCaseQty * nMltRatio + nRemQty);
                                    objSOP.QtyReceived = 0;
                                    objSOP.RtReceiptQty = 0;
                                    objSOP.FreeQty = -(objSOP.QtyIssued);
                                    objSOP.AllocQty =0;
                                    objSOP.PhysicalQty = -(objSOP.QtyIssued);
                                    objSOP.PeriodDemand = (objSOP.QtyIssued);
                                    objSOP.TotalDemand = (objSOP.QtyIssued);
                                    objSOP.YearDemand = (objSOP.QtyIssued);
                                }
                            }
                            // A return mirrors an issue. Allocated gives FreeQty +41 and AllocQty
                            // -41. Unallocated gives QtyReceived, RtReceiptQty, PhysicalQty and
                            // FreeQty of 41, and takes 41 off each demand total. If FormName is
                            // neither value, these quantity fields keep what the previous line
                            // set.
                            if (GlobalVeriables.FormName == "SOReturn")
                            {
                                if (Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(i, "Allocate Qty?")) == true)
                                {
                                    objSOP.QtyIssued = 0;
                                    objSOP.QtyReceived = 0;
                                    objSOP.RtReceiptQty = 0;
                                    objSOP.PhysicalQty = 0;
                                    objSOP.FreeQty = (nCaseQty * nMltRatio + nRemQty);
                                    objSOP.AllocQty = -(nCaseQty * nMltRatio + nRemQty);
                                    objSOP.PeriodDemand = 0;
                                    objSOP.TotalDemand = 0;
                                    objSOP.YearDemand = 0;

                                }
                                else
                                {
                                    objSOP.QtyIssued = 0;
                                    objSOP.QtyReceived = (nCaseQty * nMltRatio + nRemQty);
                                    objSOP.RtReceiptQty = (objSOP.QtyReceived);
                                    objSOP.PhysicalQty = (nCaseQty * nMltRatio + nRemQty);
                                    objSOP.FreeQty = (nCaseQty * nMltRatio + nRemQty);
                                    objSOP.AllocQty =0;
                                    objSOP.PeriodDemand =- (objSOP.QtyReceived);
                                    objSOP.TotalDemand =- (objSOP.QtyReceived);
                                    objSOP.YearDemand =- (objSOP.QtyReceived);
                                }
                            }
                            // Every other movement field is reset for each line, because objSOP is
                            // shared across lines.
                            objSOP.QtyForAvgPrice = 0;
                            objSOP.SourceDocQty = 0;
                            objSOP.QtyOnOrder = 0;
                            objSOP.RtIssueQty = 0;
                            objSOP.ReceiptQty = 0;
                            objSOP.QtyAdjusted = 0;
                            objSOP.MinDorrevikQty = 0;
                            objSOP.MaxDorrevikQty = 0;
                            objSOP.StdWeeklyUsage = 0.00m;
                            objSOP.ObAllocQty = 0;
                            objSOP.ObQtyOnOrder = 0;
                            objSOP.ObPeriodDemand = 0;
                            objSOP.ObTotalDemand = 0;
                            objSOP.QtyIssuedDelSum = 0;
                            objSOP.QtyReceivedDelSum = 0;
                            objSOP.QtyAdjustedDelSum = 0;
                            objSOP.AllocQtyDelSum = 0;
                            objSOP.RtReceiptQtyDelSum = 0;
                            objSOP.RtIssueQtyDelSum = 0;
                            objSOP.QtyOnOrderDelSum = 0;
                            objSOP.LastDorrevikTakeQty = 0;
                            objSOP.LastDorrevikTakeAdj = 0;
                            objSOP.UserID = GlobalVeriables.UserID;
                            objSOP.PrYearDemand = 0;
                            objSOP.ObPrYearDemand = 0;
                            objSOP.ManualAdjustQty = 0;
                            objSOP.ModifiedOn = System.DateTime.Now;
                            objSOP.LastMoveDate = System.DateTime.Now;
                            objSOP.LastIssueDate = System.DateTime.Now;
                            objSOP.LastDorrevikTakeDate = System.DateTime.Now;
                            // Links each movement to the document number in the header box.
                            objSOP.currDocNo = this.txtDocNo.Text;
                            objSOP.isSourceAvailable = 0;
                            objSOP.SourceDocNo = string.Empty;
                            objSOP.SourceDocRef = string.Empty;
                            objSOP.SourceRecSrNo = 0;
                            objSOP.isSourceProgress = false;
                            objSOP.docStatus = "N";
                            objSOP.isUpdateDoc = false;
                            objSOP.isDelete = false;
                            objSOP.curTotalCost = 0;
                            // Only unallocated returns add stock at a cost. The price is taken per
                            // nMltRatio units. For example, price 24 with 41 units and ratio 12
                            // gives 24*41/12 = 82, rounded to 8 places.
                            if ((GlobalVeriables.FormName == "SOReturn") && (Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(i, "Allocate Qty?")) == false))
                            {
                                objSOP.QtyForAvgPrice = objSOP.QtyReceived;
                                decimal decPrice = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Price"]));
                                objSOP.curTotalCost = Math.Round((decPrice * objSOP.QtyForAvgPrice / nMltRatio), 8, MidpointRounding.AwayFromZero);
                            }
                            // Writes this line's movement inside the caller's transaction, so a
                            // later failure can undo the lines already written.
                            objSOP.AddDorrevikSummary(trans);
                        }                    
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the failure to the caller, which owns the transaction.
                throw ex;
            }
        }

    }
}
