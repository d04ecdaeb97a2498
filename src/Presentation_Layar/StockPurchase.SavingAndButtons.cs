/*
 * Writes a stock purchase form's grid rows into stock tables inside a caller-supplied
 * SqlTransaction, and handles the form's lookup, cancel, close and delete-line buttons.
 * SaveDorrevikTranHd writes one header from the form's fields. SaveDorrevikTranDetl and
 * SaveDorrevikSummary each walk every grid row that has a product, look the product up in
 * tblstockmst by code, and turn the entered quantity into base units using that product's
 * parts-per-unit count and unit separator. The global curDocType sets the direction: DES books
 * quantities as received, and CRN books them as issued with a negative movement. The header and
 * detail methods share the same curMoveNo, and all three save methods pass any exception on to
 * their caller. The lookup buttons exchange data with the SearchProduct dialog through static
 * flags and GlobalVeriables fields, which they clear after reading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class StockPurchase : DevExpress.XtraEditors.XtraForm
    {
        #region
        /// <summary>
        /// Writes one detail line under curMoveNo, within tran, for each grid row whose product
        /// exists in tblstockmst; products not found there are passed over without error. A single
        /// objsop instance is reused for every row, so each per-row field is assigned again before
        /// AddDorrevikTranDetl runs.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                // Pack count, loose parts and parts per pack for the current row; declared once
                // and overwritten on each pass.
                int mulUnit = 0;
                int mulRemain = 0;
                int noOfBaseUnitInPack = 1;
                SOPProperties objsop = new SOPProperties();
                POPProperties objpop = new POPProperties();
                for (int inti = 0; inti < grdvwPOP.RowCount; inti++)
                {
                    if (Convert.ToString(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"])) == null || Convert.ToString(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"])) == "")
                    {
                        // Rows with no product are skipped. Filled rows after a blank one are
                        // still written as detail lines, as SaveDorrevikSummary processes them.
                        continue;
                    }
                    string qry = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                    // The product lookup runs inside tran, and its first row supplies
                    // lngPartsPerUnit and strUnitseperator for the quantity split below.
                    DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"]).ToString().Trim()));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        objsop.SourceDocRef = grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Reference"]).ToString().Trim();
                        objsop.DorrevikCode = grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"]).ToString().Trim();

                        objsop.WhCode = grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Warehouse"]).ToString().Trim();
                        // Batch details are kept apart from the grid in dsBatchTrackRef and
                        // matched to this row by its SrNo; when none match, the batch and
                        // narration are set to empty strings.
                        DataRow[] dr = dsBatchTrackRef.Select("SrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["SrNo"])).ToString());
                        if (dr.Length > 0 && dr != null)
                        {
                            objsop.BatchRef = dr[0]["BatchRef"].ToString().Trim();
                            objsop.ExpDate = null;
                            objsop.Narration = dr[0]["Narration"].ToString().Trim();
                        }
                        else
                        {
                            objsop.BatchRef = string.Empty;
                            objsop.ExpDate = null;
                            objsop.Narration = string.Empty;
                        }
                        objsop.AllocQty = 0;
                        objsop.UnitPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Price"]));
                        // lngPartsPerUnit is the number of base units in one pack. Above 1, the
                        // Quantity cell holds packs and loose parts split by the product's
                        // separator; otherwise it holds a plain whole number.
                        noOfBaseUnitInPack = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (noOfBaseUnitInPack > 1)
                        {
                            // Example with 12 parts per unit and a '.' separator: "3.5" gives
                            // mulUnit 3 from the text before the separator and mulRemain 5 from
                            // the text after it. The +1 skips exactly one character, and a
                            // quantity without the separator makes IndexOf return -1, so Substring
                            // throws and the error reaches the caller.
                            mulUnit = Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().Substring(0, grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                            mulRemain = Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().Substring(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                        }
                        else
                        {
                            mulUnit = Convert.ToInt32(Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"])));
                            mulRemain = 0;
                        }
                        if (ZalmeNia.DataAccess.GlobalVeriables.curDocType == "DES")
                        {
                            // Base-unit quantity: 3 packs and 5 parts of a 12-part pack give
                            // 3*12+5 = 41. The price is per pack, so at 24.00 the value is
                            // 41*24.00/12 = 82.00, rounded to two places with halves away from
                            // zero.
                            objsop.MoveQty = mulUnit * noOfBaseUnitInPack + mulRemain;
                            objsop.TransValue = Math.Round(Convert.ToDecimal(objsop.MoveQty * objsop.UnitPrice / noOfBaseUnitInPack), 2, MidpointRounding.AwayFromZero);
                            objsop.PendingQty = 0;
                            objsop.CumQty = Convert.ToInt32(objsop.MoveQty);
                            objsop.CumAmount = 0;
                            if (objsop.CumQty == 0 || (objsop.CumAmount / objsop.CumQty) == 0)
                            {
                                objsop.CumTransAvg = 1;
                            }
                            else
                            {
                                objsop.CumTransAvg = objsop.CumQty;
                            }
                        }
                        else if (ZalmeNia.DataAccess.GlobalVeriables.curDocType == "CRN")
                        {
                            objsop.MoveQty = -(mulUnit * noOfBaseUnitInPack) + mulRemain;
                            // The CRN value is packs at full price plus parts at a pro-rata price,
                            // then negated: 3*24.00 + 5*24.00/12 = 82.00, stored as -82.00.
                            objsop.TransValue = -Math.Round(Convert.ToDecimal(mulUnit * objsop.UnitPrice + (mulRemain * objsop.UnitPrice / noOfBaseUnitInPack)), 2, MidpointRounding.AwayFromZero);
                            // The detail quantity for CRN is the negated base-unit total, which is
                            // -41 in the example above.
                            objsop.MoveQty = -(mulUnit * noOfBaseUnitInPack + mulRemain);
                            objsop.CumQty = Convert.ToInt32(objsop.MoveQty);
                            objsop.CumAmount = 0;
                            if (objsop.CumQty == 0 || (objsop.CumAmount / objsop.CumQty) == 0)
                            {
                                objsop.CumTransAvg = 1;
                            }
                            else
                            {
                                objsop.CumTransAvg = objsop.CumQty;
                            }
                            objsop.PendingQty = 0;
                        }
                        objsop.CostOfGoods = 0;
                        objsop.ReceiptQty = 0;
                        objsop.ReturnQty = 0;
                        objsop.ClearedQty = 0;
                        objsop.FIsAllocation = 0;
                        // Parsing the editor text, formatting it as a short date and parsing it
                        // again drops any time part, so DeliveryDate is midnight of the entered
                        // day; text that does not parse as a date throws.
                        DateTime DevDate = Convert.ToDateTime(Convert.ToDateTime(dateEditDate.Text).ToShortDateString());
                        objsop.DeliveryDate = DevDate;
                        objsop.VerNo = ZalmeNia.DataAccess.GlobalVeriables.VersionNo;
                        objsop.UserID = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                        objsop.ModifiedOn = Convert.ToDateTime(DateTime.Now);
                        objsop.ToWhCode = grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Warehouse"]).ToString().Trim();
                        objsop.isUpdateDoc = false;
                        objsop.isSourceAvailable = 0;
                        objsop.SourceDocNo = string.Empty;
                        objsop.isSourceProgress = false;
                        objsop.SourceActutalSrlNo = 0;
                        // A row whose quantity works out to zero writes no detail line, although
                        // the summary pass still writes a record for it.
                        if (objsop.MoveQty != 0)
                        {
                            objsop.AddDorrevikTranDetl(tran, curMoveNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad quantity text, goes up to the caller that holds tran.
                throw ex;
            }
        }
        /// <summary>
        /// Writes one stock summary record per grid row whose product exists in tblstockmst, tagged
        /// with the text of txtDocNo. Quantities are parsed the same way as in
        /// SaveDorrevikTranDetl; the received or issued fields are then set by document type, and
        /// the remaining fields are zeroed before each AddDorrevikSummary call.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction tran)
        {
            try
            {
                int mulUnit = 0;
                int mulRemain = 0;
                int noOfBaseUnitInPack = 1;
                SOPProperties objsop = new SOPProperties();
                POPProperties objpop = new POPProperties();
                // These are defaults for the first pass only. Fields that vary per row are
                // assigned again inside the loop before each AddDorrevikSummary call.
                objsop.DORREVIKCode = "";
                objsop.BinCode = "";
                objsop.OpenDorrevik = 0;
                objsop.QtyIssued = 0;
                objsop.QtyReceived = 0;
                objsop.QtyAdjusted = 0;
                objsop.AllocQty = 0;
                objsop.RtReceiptQty = 0;
                objsop.RtIssueQty = 0;
                objsop.QtyOnOrder = 0;
                objsop.PhysicalQty = 0;
                objsop.FreeQty = 0;
                objsop.MinDorrevikQty = 0;
                objsop.MaxDorrevikQty = 0;
                objsop.StdWeeklyUsage = 0;
                objsop.PeriodDemand = 0;
                objsop.TotalDemand = 0;
                objsop.ObAllocQty = 0;
                objsop.ObQtyOnOrder = 0;
                objsop.ObPeriodDemand = 0;
                objsop.ObTotalDemand = 0;
                objsop.QtyIssuedDelSum = 0;
                objsop.QtyReceivedDelSum = 0;
                objsop.QtyAdjustedDelSum = 0;
                objsop.AllocQtyDelSum = 0;
                objsop.RtReceiptQtyDelSum = 0;
                objsop.RtIssueQtyDelSum = 0;
                objsop.QtyOnOrderDelSum = 0;
                objsop.LastIssueDate = DateTime.Today;
                objsop.LastMoveDate = DateTime.Today;
                objsop.LastDorrevikTakeQty = 0;
                objsop.LastDorrevikTakeAdj = 0;
                objsop.LastDorrevikTakeDate = DateTime.Today;
                objsop.UserID = "";
                objsop.ModifiedOn = DateTime.Today;
                objsop.YearDemand = 0;
                objsop.PrYearDemand = 0;
                objsop.ObYearDemand = 0;
                objsop.ObPrYearDemand = 0;
                objsop.ManualAdjustQty = 0;
                objsop.WhCode = "";
                objsop.isSourceAvailable = 0;
                objsop.SourceDocNo = "";
                objsop.currDocNo = "";
                objsop.docStatus = "";
                objsop.curTotalCost = 0;
                objsop.SourceDocQty = 0;
                objsop.isUpdateDoc = false;
                objsop.SourceRecSrNo = 0;
                objsop.isSourceProgress = false;
                objsop.isDelete = false;
                objsop.QtyForAvgPrice = 0;
                objsop.curTotalCost = 0;
                for (int inti = 0; inti < grdvwPOP.RowCount; inti++)
                {
                    // Like the detail loop, this loop skips blank product rows and carries on,
                    // so totals are written for rows past a blank one.
                    if (Convert.ToString(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"])) != null && Convert.ToString(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"])) != "")
                    {
                        string qry = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, qry, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"]).ToString().Trim()));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            objsop.DORREVIKCode = grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Product"]).ToString().Trim();
                            objsop.WhCode = grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Warehouse"]).ToString().Trim();
                            objsop.BinCode = "";
                            objsop.OpenDorrevik = 0;
                            // Same pack split as the detail pass. The base-unit total,
                            // mulUnit*noOfBaseUnitInPack+mulRemain, feeds every quantity field
                            // below.
                            noOfBaseUnitInPack = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (noOfBaseUnitInPack > 1)
                            {
                                mulUnit = Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().Substring(0, grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                mulRemain = Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().Substring(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"]).ToString().Trim().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                            }
                            else
                            {
                                mulUnit = Convert.ToInt32(Convert.ToInt32(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Quantity"])));
                                mulRemain = 0;
                            }
                            if (ZalmeNia.DataAccess.GlobalVeriables.curDocType == "DES")
                            {
                                objsop.QtyIssued = 0;
                                // DES books the base-unit total as received, and as both physical
                                // and free stock.
                                objsop.QtyReceived = mulUnit * noOfBaseUnitInPack + mulRemain;
                                objsop.QtyForAvgPrice = (mulUnit * noOfBaseUnitInPack + mulRemain);
                                // The price is rounded to two places before scaling, and the
                                // result is rounded again: at 24.005 per pack, 24.01*41/12 =
                                // 82.0341..., stored as 82.03.
                                decimal TranValue = Math.Round(Convert.ToDecimal(grdvwPOP.GetRowCellValue(inti, grdvwPOP.Columns["Price"])), 2, MidpointRounding.AwayFromZero);
                                objsop.curTotalCost = Math.Round(TranValue * (decimal)objsop.QtyForAvgPrice / noOfBaseUnitInPack, 2, MidpointRounding.AwayFromZero);
                                objsop.PhysicalQty = objsop.QtyReceived;
                                objsop.FreeQty = objsop.QtyReceived;
                                objsop.RtIssueQty = 0;
                            }
                            if (ZalmeNia.DataAccess.GlobalVeriables.curDocType == "CRN")
                            {
                                // CRN records the total as issued and as a return issue, lowers
                                // physical and free stock by it, and carries no cost or
                                // average-price quantity.
                                objsop.QtyIssued = mulUnit * noOfBaseUnitInPack + mulRemain;
                                objsop.QtyReceived = 0;
                                objsop.PhysicalQty = -(mulUnit * noOfBaseUnitInPack + mulRemain);
                                objsop.FreeQty = -(mulUnit * noOfBaseUnitInPack + mulRemain);
                                objsop.RtIssueQty = mulUnit * noOfBaseUnitInPack + mulRemain;
                                objsop.curTotalCost = 0;
                                objsop.QtyForAvgPrice = 0;
                            }
                            objsop.QtyOnOrder = 0;
                            objsop.ReceiptQty = 0;
                            objsop.QtyAdjusted = 0;
                            objsop.AllocQty = 0;
                            objsop.MinDorrevikQty = 0;
                            objsop.MaxDorrevikQty = 0;
                            objsop.StdWeeklyUsage = 0;
                            objsop.PeriodDemand = 0;
                            objsop.TotalDemand = 0;
                            objsop.ObAllocQty = 0;
                            objsop.ObQtyOnOrder = 0;
                            objsop.ObPeriodDemand = 0;
                            objsop.ObTotalDemand = 0;
                            objsop.QtyIssuedDelSum = 0;
                            objsop.QtyReceivedDelSum = 0;
                            objsop.QtyAdjustedDelSum = 0;
                            objsop.AllocQtyDelSum = 0;
                            objsop.RtReceiptQtyDelSum = 0;
                            objsop.RtIssueQtyDelSum = 0;
                            objsop.QtyOnOrderDelSum = 0;
                            objsop.LastDorrevikTakeQty = 0;
                            objsop.LastDorrevikTakeAdj = 0;
                            // Unlike the defaults set before the loop, each row stamps the current
                            // user and the current time on all of its date fields.
                            objsop.UserID = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                            objsop.PrYearDemand = 0;
                            objsop.ObPrYearDemand = 0;
                            objsop.ManualAdjustQty = 0;
                            objsop.YearDemand = 0;
                            objsop.ModifiedOn = DateTime.Now;
                            objsop.LastMoveDate = DateTime.Now;
                            objsop.LastIssueDate = DateTime.Now;
                            objsop.LastDorrevikTakeDate = DateTime.Now;
                            // Each record gets status N and no source document, and currDocNo ties
                            // it to the number shown in txtDocNo.
                            objsop.docStatus = "N";
                            objsop.SourceDocNo = "";
                            objsop.isSourceAvailable = 0;
                            objsop.SourceDocNo = "";
                            objsop.SourceDocRef = "";
                            objsop.SourceRecSrNo = 0;
                            objsop.isSourceProgress = false;
                            objsop.currDocNo = txtDocNo.Text;
                            objsop.isUpdateDoc = false;
                            objsop.isDelete = false;
                            objsop.AddDorrevikSummary(tran);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes the single movement header for curMoveNo from the form's fields. MoveType comes
        /// from srcMoveType and the price code is always C.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                POPProperties objpop = new POPProperties();
                objpop.DocRef = txtDocNo.Text;
                objpop.MoveType = this.srcMoveType;
                objpop.TranFrom = this.srcMoveType == "DES" ? "ST" : "ST";

                // MoveDate and ModifiedOn both come from the date editor's value rather than the
                // clock, while PODueDate parses the editor's text.
                objpop.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                objpop.CustCode = string.Empty;
                objpop.SuppCode = txtSupplier1.Text;
                objpop.GenRef = txtDesc.Text;
                objpop.PriceCode = "C";
                // The period editor's text is split on '/': the first part becomes Period and the
                // second becomes YearNo. Text with no '/' or with non-numeric parts throws, and
                // the error reaches the caller.
                string[] strDate = dateEditPeriod.Text.Split('/');
                objpop.Period = Convert.ToInt32(strDate[0]);
                objpop.YearNo = Convert.ToInt32(strDate[1]);
                objpop.PODueDate = Convert.ToDateTime(dateEditDate.Text);
                objpop.MoveAnalCode = txtMovRef.Text;
                objpop.AdjCode = string.Empty;
                objpop.SupplierRefNo = string.Empty;
                objpop.RequisationNo = string.Empty;
                objpop.SpecialInstructions = string.Empty;
                objpop.RecSource = 0;
                objpop.UserID = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                objpop.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                objpop.AnalCode = string.Empty;
                objpop.AddDorrevikTranHd(tran, curMoveNo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Opens SearchProduct in movement-reference mode and copies the chosen code and
        /// description into txtMovRef and txtDesc. The static flag has to be set before ShowDialog
        /// for the dialog to open in that mode.
        /// </summary>
        private void btnFindMovementRef_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct searchProducts = new SearchProduct();
                SearchProduct.isMovementAnalRef = true;
                searchProducts.ShowDialog();
                // ShowDialog blocks until the dialog closes, so the result is read from
                // GlobalVeriables only after the user has finished.
                txtMovRef.Text = ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                txtDesc.Text = ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentDesc;
                // Clearing the shared result fields and resetting the flag keeps them from
                // carrying into the next lookup.
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.isMovementAnalRef = false;
            }
            catch (Exception ex)
            {
                // Errors are shown as a message rather than passed on, and the finally block still
                // restores the cursor.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement reference code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Uses the same dialog exchange as the movement-reference lookup, but in supplier mode;
        /// only the code is copied, into txtSupplier1, which then receives focus.
        /// </summary>
        private void btnFindSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SearchProduct searchProducts = new SearchProduct();
                SearchProduct.IsSupplierCode = true;
                searchProducts.ShowDialog();
                txtSupplier1.Text = ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                txtSupplier1.Focus();
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = string.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsSupplierCode = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while selecting supplier code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Acts only while the button's caption is Cancel. The prompt defaults to No, and on Yes
        /// the work is handed to btnAdd_Click with the same sender and arguments.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (btnCancel.Text == "Cancel")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the entry?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        btnAdd_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancellation.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs first so the form's closing events fire, and Dispose then releases
                // the form and its controls.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// After confirmation, deletes the focused grid line and its batch row in dsBatchTrackRef,
        /// then appends a new row, refocuses the first cell and recomputes the total.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataRow dr = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Delete line " + (grdvwPOP.FocusedRowHandle + 1).ToString() + "?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName,
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The row's SrNo is read before deletion because it is the link to the row's
                    // batch details.
                    string strTempNo = grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["SrNo"]).ToString().Trim();
                    if (dsBatchTrackRef != null)
                    {
                        if (dsBatchTrackRef.Rows.Count > 0)
                        {
                            // The cast requires SrNo to be stored as Int32; any other stored type
                            // throws and ends in the error message. Only the first row with a
                            // matching SrNo is removed, and the loop breaks at once because
                            // continuing to enumerate Rows after a removal would throw.
                            if (dsBatchTrackRef.Select().ToList<DataRow>().Exists(row => (int)row["SrNo"] == Convert.ToInt32(strTempNo)))
                            {
                                foreach (DataRow dr1 in dsBatchTrackRef.Rows)
                                {
                                    if (Convert.ToInt32(dr1["SrNo"]) == Convert.ToInt32(strTempNo))
                                    {
                                        dsBatchTrackRef.Rows.Remove(dr1);
                                        break;
                                    }
                                }
                                // AcceptChanges commits the removal in the batch table.
                                dsBatchTrackRef.AcceptChanges();
                            }
                        }
                    }
                    grdvwPOP.DeleteRow(grdvwPOP.FocusedRowHandle);
                    // A new row is added after the delete, and addNewRow is then called.
                    grdvwPOP.AddNewRow();
                    addNewRow();
                    grdvwPOP.FocusedRowHandle = 0;
                    grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                    // The Value column's summary is rebuilt as a Sum formatted to two decimals.
                    // Its SummaryValue is rounded with halves away from zero before it goes into
                    // txtTotalValue, so 120.345 shows as 120.35.
                    DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N2}");
                    grdvwPOP.Columns["Value"].Summary.Clear();
                    grdvwPOP.Columns["Value"].Summary.Add(item);
                    txtTotalValue.Text = Math.Round(Convert.ToDecimal(item.SummaryValue), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting grid row.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion
    }
}
