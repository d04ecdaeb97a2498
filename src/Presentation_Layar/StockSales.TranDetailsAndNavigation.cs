/*
 * Writes a stock sales movement and lets the user browse saved movements on the StockSales form.
 * SaveDorrevikTranHd builds one header record from the form's fields, and SaveDorrevikTranDetl
 * writes detail rows from the invoice grid; both run inside the caller's SqlTransaction and share
 * its curMoveNo. The grid click handler flips the "Allocate Qty?" flag, which decides the sign of
 * each detail quantity. btnSearch_ItemClick loads the document list into dtDocumentList and binds
 * objCurMng to it, and the First, Prev, Next and Last handlers then move that CurrencyManager's
 * position. txtDocNo_Leave warns when the typed document reference already exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockSales : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the grid from the top and stops at the first row with a blank Product, so rows
        /// after a blank one are never saved. A row whose product code is missing from tblstockmst
        /// is skipped. Each row's quantity becomes parts with lngPartsPerUnit as the scale, gets a
        /// sign from the form mode and the allocate flag, and is sent to AddDorrevikTranDetl under
        /// curMoveNo.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction trans, decimal curMoveNo)
        {
            try
            {
                // These carry over between rows but are reassigned for every row that has a stock
                // record, before they are used.
                int NoOfUnitMeasure = 0, NoOfExtraQty = 0, ExtraWhileExp = 1;
                // One SOPProperties instance is filled again and sent for each grid row.
                SOPProperties objSOP = new SOPProperties();
                StockProperties objStockProperties = new StockProperties();
                for (int count = 0; count < grdViewDomesticInvoice.RowCount; count++)
                {
                    // break, not continue: a blank Product cell marks the end of the entered
                    // lines.
                    if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(count, "Product")) == null || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(count, "Product")) == "")
                        break;

                    string strSQL = "select * from tblstockmst where strstkcode=@DorrevikCode";
                    // Runs on trans, so the lookup sees any earlier writes made in the same
                    // transaction.
                    DataSet dsStockRow = SqlHelper.ExecuteDataset(trans, CommandType.Text, strSQL, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));

                    // Cost method "A" takes curAvgCostPrice and any other value takes
                    // curUdCostPrice. With no stock row the cost stays zero, but that row is
                    // skipped below anyway.
                    string isItemCostMethod = objStockProperties.getCostMethod(trans);
                    decimal decDorrevikAvgCostPrice = decimal.Zero;
                    if (dsStockRow.Tables[0].Rows.Count == 0)
                        decDorrevikAvgCostPrice = decimal.Zero;
                    else if (isItemCostMethod == "A")
                        decDorrevikAvgCostPrice = Convert.ToDecimal(dsStockRow.Tables[0].Rows[0]["curAvgCostPrice"]);
                    else
                        decDorrevikAvgCostPrice = Convert.ToDecimal(dsStockRow.Tables[0].Rows[0]["curUdCostPrice"]);

                    if (dsStockRow.Tables[0].Rows.Count > 0)
                    {
                        if (GlobalVeriables.FormName == "SOReturn")
                            objSOP.SourceDocRef = grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Reference"]).ToString().Trim();
                        else
                        {
                            // Outside a return, the source reference is built from the nominal
                            // ledger's last journal number. Example: curLastJrnlNo 125 gives "NL
                            // JRN:125", and a blank value gives "NL JRN:0".
                            string strCurLastJrnlNo = Convert.ToString(SqlHelper.ExecuteScalar(trans, CommandType.Text, "Select curLastJrnlNo from tblNLOptions"));
                            objSOP.SourceDocRef = "NL JRN:" + (strCurLastJrnlNo == "" ? 0 : Convert.ToInt32(Convert.ToDecimal(strCurLastJrnlNo))).ToString().Trim();
                        }

                        objSOP.DorrevikCode = grdViewDomesticInvoice.GetRowCellValue(count, "Product").ToString().Trim();
                        objSOP.WhCode = grdViewDomesticInvoice.GetRowCellValue(count, "Warehouse").ToString().Trim();
                        objSOP.BatchRef = string.Empty;
                        objSOP.Narration = string.Empty;
                        objSOP.AllocQty = 0;
                        objSOP.UnitPrice = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Price"]));

                        // lngPartsPerUnit is the number of loose parts in one unit. It is also the
                        // divisor in every value and cost formula below, so a zero here would
                        // throw.
                        ExtraWhileExp = Convert.ToInt32(dsStockRow.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        // A quantity is split into units and parts only when a unit holds more
                        // than one part and the separator appears in the text.
                        if (ExtraWhileExp > 1 && grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().IndexOf(dsStockRow.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) >= 0)
                        {
                            // The units are the text before the first separator. A quantity with
                            // no separator is read below as whole units.
                            NoOfUnitMeasure = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().Substring(0, grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().IndexOf(dsStockRow.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            // The parts are read from one character past the separator's start.
                            // Example with 12 parts per unit and separator "/": "3/5" gives 3
                            // units and 5 parts, so 3*12+5 = 41 parts.
                            NoOfExtraQty = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().Substring(grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Trim().IndexOf(dsStockRow.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                        }
                        else
                        {
                            // A quantity that is not a whole number throws here, and the exception
                            // leaves the loop.
                            NoOfUnitMeasure = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Quantity"]));
                            NoOfExtraQty = 0;
                        }

                        objSOP.ReceiptQty = decimal.Zero;
                        objSOP.ReturnQty = decimal.Zero;
                        objSOP.ClearedQty = decimal.Zero;
                        // Issue mode: an allocated row stores a positive quantity, and an
                        // unallocated row stores a negative one. Example: 41 parts, price 24 per
                        // unit and 12 parts per unit give a TransValue of 41*24/12 = 82, or -82
                        // when not allocated.
                        if (GlobalVeriables.FormName == "SOIssue")
                        {
                            if (Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(count, "Allocate Qty?")) == true)
                            {
                                objSOP.MoveQty =  NoOfUnitMeasure * ExtraWhileExp + NoOfExtraQty;
                                objSOP.PendingQty = objSOP.MoveQty;
                                objSOP.TransValue = Convert.ToDecimal(objSOP.MoveQty * objSOP.UnitPrice / ExtraWhileExp);
                                objSOP.FIsAllocation = 1;
                            }
                            else
                            {
                                objSOP.MoveQty = -(NoOfUnitMeasure * ExtraWhileExp + NoOfExtraQty);
                                objSOP.PendingQty = objSOP.MoveQty;
                                objSOP.TransValue = Convert.ToDecimal(objSOP.MoveQty * objSOP.UnitPrice / ExtraWhileExp);
                                objSOP.FIsAllocation = 0;
                            }
                            objSOP.CumQty = 0;
                            objSOP.CumAmount = decimal.Zero;
                            objSOP.CumTransAvg = decimal.Zero;
                            // Cost has the opposite sign to MoveQty and is rounded to cents, with
                            // halves rounded away from zero. Example: cost 18 and MoveQty -41 give
                            // 18*41/12 = 61.50.
                            objSOP.CostOfGoods = Math.Round(decDorrevikAvgCostPrice * objSOP.MoveQty * -1 / ExtraWhileExp, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "SOReturn")
                        {
                            // Return mode reverses the signs used in issue mode: an allocated row
                            // is negative and an unallocated row is positive.
                            if (Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(count, "Allocate Qty?")) == true)
                            {
                                // "=-" stores the negated value. Units times price plus parts
                                // times price per part equals MoveQty*price/parts. Example: 3*24 +
                                // 5*24/12 = 82.
                                objSOP.TransValue =- Convert.ToDecimal((NoOfUnitMeasure * objSOP.UnitPrice) + (NoOfExtraQty * objSOP.UnitPrice / ExtraWhileExp));
                                objSOP.MoveQty = -(NoOfUnitMeasure * ExtraWhileExp + NoOfExtraQty);
                                objSOP.PendingQty = objSOP.MoveQty;
                                objSOP.FIsAllocation = 1;
                            }
                            else
                            {
                                objSOP.TransValue = Convert.ToDecimal((NoOfUnitMeasure * objSOP.UnitPrice) + (NoOfExtraQty * objSOP.UnitPrice / ExtraWhileExp));
                                objSOP.MoveQty = NoOfUnitMeasure * ExtraWhileExp + NoOfExtraQty;
                                objSOP.PendingQty = objSOP.MoveQty;
                                objSOP.FIsAllocation = 0;
                            }

                            objSOP.CostOfGoods = Math.Round(decDorrevikAvgCostPrice * objSOP.MoveQty * -1 / ExtraWhileExp, 2, MidpointRounding.AwayFromZero);
                            // CumQty mirrors MoveQty with the opposite sign, for example 41 when
                            // MoveQty is -41.
                            objSOP.CumQty = -Convert.ToInt32(objSOP.MoveQty);
                            objSOP.CumAmount = decimal.Zero;
                            // CumAmount is zero just above, so CumAmount/CumQty is zero whenever
                            // CumQty is non-zero, and CumTransAvg is 1 in every case here.
                            objSOP.CumTransAvg = (objSOP.CumQty == 0 || objSOP.CumAmount / objSOP.CumQty == decimal.Zero ? 1 : objSOP.CumQty);
                        }

                        // Formatting to a short date and parsing it back drops the time of day.
                        // This relies on the current culture reading back its own short format.
                        DateTime result = Convert.ToDateTime(Convert.ToDateTime(dateEditDate.EditValue).ToShortDateString());
                        objSOP.DeliveryDate = result;
                        objSOP.VerNo = GlobalVeriables.VersionNo;
                        objSOP.UserID = GlobalVeriables.UserID;
                        objSOP.ModifiedOn = Convert.ToDateTime(DateTime.Now);
                        objSOP.ToWhCode = grdViewDomesticInvoice.GetRowCellValue(count, grdViewDomesticInvoice.Columns["Warehouse"]).ToString().Trim();
                        objSOP.ExpDate = Convert.ToDateTime(dateEditDate.EditValue);

                        // The first batch-tracking row with this grid row's SrNo supplies the
                        // batch reference and narration. Without a match, both are blank.
                        DataRow[] batchRows = dsBatchTrackRef.Select("SrNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(count, "SrNo")).ToString());
                        if (batchRows.Length != 0 && batchRows != null)
                        {
                            objSOP.BatchRef = batchRows[0]["BatchRef"].ToString().Trim();
                            // Both branches clear ExpDate, so the document date set on it above
                            // does not reach AddDorrevikTranDetl.
                            objSOP.ExpDate = null;
                            objSOP.Narration = batchRows[0]["Narration"].ToString().Trim();
                        }
                        else
                        {
                            objSOP.BatchRef = string.Empty;
                            objSOP.ExpDate = null;
                            objSOP.Narration = "";
                        }

                        objSOP.isSourceAvailable = 0;
                        objSOP.SourceDocNo = string.Empty;
                        objSOP.isSourceProgress = false;
                        objSOP.isUpdateDoc = false;
                        objSOP.SourceRecSrNo = 0;
                        objSOP.SourceActutalSrlNo = 0;
                        // A row whose quantity works out to zero, such as "0", is not written.
                        if (objSOP.MoveQty != decimal.Zero)
                            objSOP.AddDorrevikTranDetl(trans, curMoveNo);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop and reaches the caller. Rows already passed to
                // AddDorrevikTranDetl stay in trans for the caller to commit or roll back.
                throw ex;
            }
        }

        /// <summary>
        /// Fills one header for the movement from the form's controls and writes it through
        /// AddDorrevikTranHd on the given transaction and curMoveNo. Supplier, adjustment and
        /// requisition fields are left empty, and the customer and salesman come from the text
        /// boxes.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                POPProperties objPOP = new POPProperties();
                objPOP.DocRef = txtDocNo.Text;
                objPOP.MoveType = srcMoveType;
                objPOP.TranFrom = "ST";
                objPOP.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                objPOP.CustCode = txtCust1.Text;
                objPOP.SuppCode = string.Empty;
                objPOP.GenRef = txtMoveDesc.Text;
                // This stores the combo's selected index as text, not the displayed price code, so
                // no selection gives "-1".
                objPOP.PriceCode = cmbPriceCode.SelectedIndex.ToString().Trim();
                // The period text must look like "P/Y", two integers around a slash. Text without
                // a slash makes Period[1] throw, and the exception is passed on to the caller.
                string[] Period = dateEditPeriod.Text.Split('/');
                objPOP.Period = Convert.ToInt32(Period[0]);
                objPOP.YearNo = Convert.ToInt32(Period[1]);
                objPOP.PODueDate = Convert.ToDateTime(dateEditDate.EditValue);
                objPOP.MoveAnalCode = txtMoveRef.Text;
                objPOP.AdjCode = string.Empty;
                objPOP.SupplierRefNo = string.Empty;
                objPOP.RequisationNo = string.Empty;
                objPOP.SpecialInstructions = string.Empty;
                objPOP.RecSource = 0;
                objPOP.UserID = GlobalVeriables.UserID;
                // The header's ModifiedOn uses the document date, while the detail rows use the
                // current time.
                objPOP.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                objPOP.AnalCode = txtSaleman1.Text;
                objPOP.AddDorrevikTranHd(tran, curMoveNo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }          
      
        /// <summary>
        /// Clicking the "Allocate Qty?" cell of a row that has a product flips its flag, which
        /// SaveDorrevikTranDetl reads to choose the quantity sign. A click on any other column, or
        /// on a row with a blank Product, changes nothing. Errors such as no data row under the
        /// focused handle are shown as a message and not passed on.
        /// </summary>
        private void grdViewDomesticInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle);
                int aIndex = grdViewDomesticInvoice.Columns["Allocate Qty?"].AbsoluteIndex;

                if (grdViewDomesticInvoice.FocusedColumn.AbsoluteIndex == aIndex && row["Product"].ToString().Trim() != "")
                {
                    bool isAllocate = Convert.ToBoolean(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Allocate Qty?"));
                    grdViewDomesticInvoice.SetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Allocate Qty?", !isAllocate);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while allocationg grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Enables or disables all four navigation buttons together, whatever the current position.
        /// </summary>
        private void navButtons(bool enabled)
        {
            btnFirst.Enabled = enabled;
            btnNext.Enabled = enabled;
            btnPrev.Enabled = enabled;
            btnLast.Enabled = enabled;
        }

        /// <summary>
        /// Opens the document search dialog for this move type, and on a pick loads that type's
        /// document list and binds navigation to it. The chosen movement is then made the current
        /// record.
        /// </summary>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // These static settings shape the SearchProduct dialog for this call. The first is
                // turned back off once the dialog closes, so other callers get the default
                // behaviour.
                SearchProduct.isStockPurchaseSalesDocRef = true;
                SearchProduct objSale = new SearchProduct();
                SearchProduct.dorrevikDocRefTranType = this.srcMoveType;
                objSale.ShowDialog();
                SearchProduct.isStockPurchaseSalesDocRef = false;

                // The dialog returns the chosen document number through
                // GlobalVeriables.dorrevikAttachmentCode. Null or blank means nothing was picked.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    BtnAdd.Enabled = true;
                    btnCancel.Enabled = false;
                    this.navButtons(true);

                    StockProperties objDorrevikProperties = new StockProperties();
                    DataSet ds = objDorrevikProperties.getStockDocRefTranList(this.srcMoveType);

                    // The copied table is the navigation source, and the Prev/Next handlers later
                    // search it for the current number.
                    this.dtDocumentList = ds.Tables[0].Copy();

                    if (this.dtDocumentList.Rows.Count > 0)
                    {
                        this.txtMoveTranNo.DataBindings.Clear();
                        this.txtMoveTranNo.DataBindings.Add("Text", this.dtDocumentList, "curMoveNo");
                        // objCurMng is the binding manager of dtDocumentList. Changing its
                        // Position moves txtMoveTranNo, and anything else bound to the same table,
                        // to that row.
                        this.objCurMng = (CurrencyManager)this.txtMoveTranNo.BindingContext[this.dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }

                    DataRow[] foundRows = null;
                    // The picked code must parse as a decimal and exist in the list. Otherwise
                    // foundRows[0] throws and the load ends with the error message.
                    foundRows = this.dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(GlobalVeriables.dorrevikAttachmentCode));
                    int intPos = this.dtDocumentList.Rows.IndexOf(foundRows[0]);
                    this.txtMoveTranNo.Visible = true;

                    this.objCurMng.Position = intPos;
                    this.txtMoveTranNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                }

                // Both globals are cleared on every path that does not throw, so a later search
                // cannot reuse a stale pick.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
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
        /// Moves to the first document, disables First and Prev, and writes row 0's number into
        /// txtMoveTranNo. It relies on objCurMng and dtDocumentList already being set by a search.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                 
                // The flag is raised before the position changes.
                this.isCurrencyManager = true;
                this.txtMoveTranNo.Visible = true;
                this.objCurMng.Position = 0;

                if (this.objCurMng.Position == 0)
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

                if (this.objCurMng.Position == 0)
                    this.txtMoveTranNo.Text = this.dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();
                 
                this.Cursor = Cursors.Default;
                // Unlike Prev, Next and Last, this handler hides the number box again when it
                // finishes.
                this.txtMoveTranNo.Visible = false;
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
        /// Steps back one document from the row whose curMoveNo matches txtMoveTranNo, and disables
        /// First and Prev on reaching row 0.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.isCurrencyManager = true;
               
                DataRow[] foundRows = null;
                // The current row is found by value, so txtMoveTranNo must hold a number that
                // exists in dtDocumentList. Otherwise foundRows[0] throws and the error message is
                // shown.
                foundRows = this.dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(this.txtMoveTranNo.Text));

                int intPos = this.dtDocumentList.Rows.IndexOf(foundRows[0]);
                this.txtMoveTranNo.Visible = true;
                this.objCurMng.Position = intPos - 1;

                if (this.objCurMng.Position == 0)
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

                // At row 0 the text box is also filled from the table directly, as in the First
                // handler.
                if (this.objCurMng.Position == 0)
                    this.txtMoveTranNo.Text = this.dtDocumentList.Rows[0]["curMoveNo"].ToString().Trim();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Steps forward one document from the number shown in txtMoveTranNo. Example: with 5
        /// documents and the current row at index 3, the new position is 4 = Count-1, so Next and
        /// Last are disabled.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                 
                this.isCurrencyManager = true;
                DataRow[] foundRows = null;
                // The lookup works the same way as in Prev: an unmatched or non-numeric number
                // throws and is reported.
                foundRows = this.dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(this.txtMoveTranNo.Text));

                int intPos = this.dtDocumentList.Rows.IndexOf(foundRows[0]);
                this.txtMoveTranNo.Visible = true;
                this.objCurMng.Position = intPos + 1;

                if (this.objCurMng.Position == this.dtDocumentList.Rows.Count - 1)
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

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the last document, index Count-1, and disables Next and Last. It relies on the
        /// list and manager set up by a search.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.isCurrencyManager = true;
                this.txtMoveTranNo.Visible = true;
                this.objCurMng.Position = this.dtDocumentList.Rows.Count - 1;

                if (this.objCurMng.Position == this.dtDocumentList.Rows.Count - 1)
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

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// On leaving the document number box, warns if the typed reference already exists, then
        /// returns focus with the text selected. The check runs only while Save is enabled and the
        /// box is not empty.
        /// </summary>
        private void txtDocNo_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Moving focus to Finish or Cancel skips the duplicate check, so the user can
                // still leave the form without re-entering the number.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    return;

                StockProperties objDorrevikProperties = new StockProperties();

                if (this.txtDocNo.Text != "" && objDorrevikProperties.isDocRefExist(this.txtDocNo.Text) && btnSave.Enabled == true)
                {
                    XtraMessageBox.Show("Source document already exists.", GlobalVeriables.CompanyName);
                    this.txtDocNo.SelectAll();
                    this.txtDocNo.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating document reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



    }
}
