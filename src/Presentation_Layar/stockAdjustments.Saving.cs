/*
 * Validates the date and period fields of a stock adjustment form and writes the adjustment to the
 * database through the caller's SqlTransaction. Leaving the date field fills the period from the
 * period mapping rows, or from the current period in dsStockSettings if no row matches. Leaving
 * the period field turns typed text into "PP/YYYY" form and checks the period against the
 * configured number of periods. The save methods write a header for the move number and one
 * movement line and one summary record per grid row. The two per-row methods parse quantities the
 * same way and negate them when the adjustment code type is "N".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class stockAdjustments : DevExpress.XtraEditors.XtraForm
    {

        #region Keyboard Functionalities

        #region Validation
        /// <summary>
        /// Normalises free-typed period text into "PP/YYYY" in two passes: pad the period and year
        /// parts, then expand a two-digit year to four digits. For example, "3/24" becomes "03/24"
        /// and then "03/2024" (or "03/1924", see the pivot below). "3" alone becomes "3/", then
        /// "03/00", then "03/2000". "0/5" becomes "01/05", because period 0 is raised to 1. Text
        /// that is already seven characters long skips normalisation and is only range-checked.
        /// </summary>
        private void dateEditPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor, so it is also reset after the
                // early return below.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Moving focus to Finish or Cancel skips all validation, so those buttons can be
                // reached without a period message appearing first.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int intPeriod = 0, intYearNo = 0;

                // Only text that is not already seven characters long is reshaped. Blank text is
                // left alone and falls through every later check.
                if (dateEditPeriod.Text.Trim() != "" && dateEditPeriod.Text.Length != 7)
                {
                    if (!dateEditPeriod.Text.Contains("/"))
                    {
                        // Appending "/" makes the Split below always yield a second element, so a
                        // period typed without a year gets an empty year part.
                        dateEditPeriod.Text = dateEditPeriod.Text + "/";
                    }

                    string[] strPeriod = dateEditPeriod.Text.Split('/');

                    // A non-numeric or empty period part makes Convert.ToInt32 throw. That ends in
                    // the catch block, which shows the generic message and leaves the text
                    // unchanged.
                    intPeriod = Convert.ToInt32(strPeriod[0]);
                    if (intPeriod == 0)
                    {
                        intPeriod = 1;
                    }
                    // An empty year part counts as 0. After padding to "00" it is expanded to 2000
                    // by the next block.
                    intYearNo = strPeriod[1].Length == 0 ? 0 : Convert.ToInt32(strPeriod[1]);

                    // The period is left-padded to two digits. The year is padded only when it has
                    // one digit, so "7" becomes "07" and a longer year stays as typed.
                    dateEditPeriod.Text = intPeriod.ToString().PadLeft(2, '0') + "/" + (intYearNo.ToString().Length == 1 ? intYearNo.ToString().PadLeft(2, '0') : intYearNo.ToString());
                }

                // Two-digit years are expanded against a pivot of the current two-digit year plus
                // 12. If the current year ends in 10, the pivot is 22: "23" becomes 1923 and "22"
                // becomes 2022.
                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // Takes the last two digits of the current year as an integer, for use as the
                    // base of the pivot.
                    int intCurrentYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1).Length == 2 &&
                        Convert.ToInt32(dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1)) > (intCurrentYear + 12)
                       )
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "19" +
                            dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        dateEditPeriod.Text = dateEditPeriod.Text.Substring(0, dateEditPeriod.Text.IndexOf("/") + 1) + "20" +
                            dateEditPeriod.Text.Substring(dateEditPeriod.Text.IndexOf("/") + 1);
                    }
                }

                // Range check on the finished "PP/YYYY" text. getNoOfPeriods supplies the upper
                // bound, so the valid range is 1 to that count.
                if (dateEditPeriod.Text != "" && dateEditPeriod.Text != null && dateEditPeriod.Text.Length == 7)
                {
                    intPeriod = Convert.ToInt32(dateEditPeriod.Text.Split('/')[0]);
                    BussinessLogic.AddJournalEntry objJrnlEntry = new BussinessLogic.AddJournalEntry();
                    if (intPeriod > objJrnlEntry.getNoOfPeriods() || intPeriod <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objJrnlEntry.getNoOfPeriods() + ".",
                                    DataAccess.GlobalVeriables.CompanyName);
                        // The out-of-range period text is not cleared; focus is simply returned to
                        // the field so the user can correct it.
                        dateEditPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during parsing or the range lookup is reported with this
                // single generic message, and the field keeps whatever text it had reached.
                XtraMessageBox.Show("An error occurred while validating period.",
                            DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the accounting period that contains the document date. The first mapping row whose
        /// datFrom..datTo range (inclusive at both ends) contains the date wins. Its period is
        /// padded to two digits and its year is used as stored. Exceptions are rethrown, so the
        /// caller must handle them; dateEditDate_Leave does.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int intPeriodNotExist = 0;
                BussinessLogic.POPProperties objPO = new BussinessLogic.POPProperties();
                BussinessLogic.StockProperties objStock = new BussinessLogic.StockProperties();
                BussinessLogic.AddJournalEntry objJrnlEntry = new BussinessLogic.AddJournalEntry();
                DataSet dsPeriodMapping = objJrnlEntry.getPeriodMappingDetl();
                if (dsPeriodMapping.Tables[0].Rows.Count > 0)
                {
                    for (int intI = 0; intI < dsPeriodMapping.Tables[0].Rows.Count; intI++)
                    {
                        // The date text is parsed with Convert.ToDateTime using the current
                        // culture. Unparseable text throws here and reaches the caller's catch
                        // block.
                        if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(dsPeriodMapping.Tables[0].Rows[intI]["datFrom"]) &&
                            Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(dsPeriodMapping.Tables[0].Rows[intI]["datTo"])
                           )
                        {
                            dateEditPeriod.Text = dsPeriodMapping.Tables[0].Rows[intI]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" +
                                dsPeriodMapping.Tables[0].Rows[intI]["intYearNo"].ToString().Trim();
                            // The flag records that a mapping row matched, so the stock-settings
                            // fallback below is skipped.
                            intPeriodNotExist = 1;
                            break;
                        }
                    }
                }
                // Fallback used when no mapping range contains the date: the current period and
                // year from the form's dsStockSettings. If that table is also empty, the period
                // field keeps its previous text.
                if (intPeriodNotExist == 0 && dsStockSettings.Tables[0].Rows.Count > 0)
                {
                    dateEditPeriod.Text = dsStockSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0')
                                            + "/" + dsStockSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();

                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Refreshes the period from the date whenever a non-blank date is left. A blank date
        /// instead shows a message and takes focus back. The period written by loadPeriodInfo does
        /// not pass through dateEditPeriod_Leave's normalisation here.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // As with the period field, leaving toward Finish or Cancel skips validation, so
                // the period is not recalculated in that case.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (dateEditDate.Text != "")
                {
                    loadPeriodInfo();
                }
                if (dateEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.",
                                DataAccess.GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                }
            }
            catch (Exception ex)
            {
                // Also catches exceptions rethrown by loadPeriodInfo, such as an unparseable date.
                // The period field then stays as it was.
                XtraMessageBox.Show("An error occurred while validating date and period.",
                            DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // Resets the wait cursor that loadPeriodInfo sets, including when it throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion

        #region Save & Update

        /// <summary>
        /// Writes one movement line per grid row under the given move number. A row is written only
        /// if its product exists in tblstockmst and its signed quantity is non-zero. The single
        /// objSalesProp instance is reused for every row, and its fields are set again before each
        /// AddDorrevikTranDetl call.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction tran, decimal curMoveNo, string adjustmentCodeType)
        {
            try
            {
                int intI = 0, intQty = 0, intQtyUnit = 0, intProductQty = 1;
                BussinessLogic.SOPProperties objSalesProp = new BussinessLogic.SOPProperties();
                BussinessLogic.POPProperties objProp = new BussinessLogic.POPProperties();


                string strSql = string.Empty;

                for (intI = 0; intI < grdvwDorrevikAdjustments.RowCount; intI++)
                {
                    if (Convert.ToString(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product")) == null ||
                        Convert.ToString(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product")) == "")
                    {
                        // A row with a blank product is skipped, and later rows are still written.
                        continue;
                    }

                    // The product lookup runs on the caller's transaction, so it reads stock
                    // master data consistently with the rows already written in that transaction.
                    strSql = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                    DataSet dsProductDetails = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql,
                        new SqlParameter("@DorrevikCode", grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product").ToString().Trim()));
                    // A product code with no stock master row is skipped silently, and nothing is
                    // written for that grid row.
                    if (dsProductDetails.Tables[0].Rows.Count > 0)
                    {

                        objSalesProp.SourceDocRef = txtDesc.Text;
                        objSalesProp.DorrevikCode = grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product").ToString().Trim();

                        // Batch details come from dsBatchTrackRef, matched on LineNo equal to the
                        // row's TranMoveNo converted to an integer.
                        DataRow[] dr = dsBatchTrackRef.Select("LineNo="
                                                + Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "TranMoveNo")).ToString());

                        // Only the first matching batch row is used. Without a match, the batch
                        // reference and narration are empty and the expiry date is null.
                        if (dr.Length != 0 && dr != null)
                        {
                            objSalesProp.BatchRef = dr[0]["BatchRef"].ToString().Trim();
                            objSalesProp.ExpDate = null;
                            objSalesProp.Narration = dr[0]["Narration"].ToString();
                        }
                        else
                        {
                            objSalesProp.BatchRef = string.Empty;
                            objSalesProp.ExpDate = default(System.Nullable<System.DateTime>);
                            objSalesProp.Narration = string.Empty;
                        }

                        objSalesProp.AllocQty = 0;
                        objSalesProp.UnitPrice = Convert.ToDecimal(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Price"));

                        // lngPartsPerUnit decides whether the quantity text holds whole units plus
                        // loose parts or a plain number.
                        intProductQty = Convert.ToInt32(dsProductDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        // With several parts per unit, the quantity is "units<sep>parts", split at
                        // the product's strUnitseperator. Example: "5/3" with separator "/" and 12
                        // parts per unit gives intQty 5 and intQtyUnit 3. A quantity without the
                        // separator makes IndexOf return -1, Substring then throws, and the
                        // exception propagates to the caller.
                        if (intProductQty > 1)
                        {
                            intQty = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().Substring(
                                    0, grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().IndexOf(
                                    dsProductDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));

                            intQtyUnit = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().
                                    Substring(grdvwDorrevikAdjustments.GetRowCellValue(intI,
                                    "Quantity").ToString().Trim().IndexOf(dsProductDetails.Tables[0].Rows[0]["strUnitseperator"].
                                    ToString().Trim()) + 1));
                        }
                        else
                        {
                            // For single-part products the whole cell is the quantity, and there
                            // is no parts component.
                            intQty = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity"));
                            intQtyUnit = 0;

                        }

                        #region "conditions"

                        // Type "N" stores both quantity and value as negative, and every other
                        // type stores them as positive. Quantity is in parts: 5 units and 3 parts
                        // at 12 per unit is 5*12+3 = 63. The price is per whole unit, so at 2.40
                        // the value is 5*2.40 + 3*2.40/12 = 12.60. The value is rounded to 2
                        // places away from zero before the sign is applied, so both signs round
                        // alike.
                        if (adjustmentCodeType == "N")
                        {
                            //Quantity 
                            objSalesProp.MoveQty = -((intQty * intProductQty) + intQtyUnit);
                            //Value
                            objSalesProp.TransValue = -Math.Round(Convert.ToDecimal(((decimal)intQty * objSalesProp.UnitPrice) + ((decimal)intQtyUnit * objSalesProp.UnitPrice / (decimal)intProductQty)), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            //Quantity 
                            objSalesProp.MoveQty = (intQty * intProductQty) + intQtyUnit;
                            //Value
                            objSalesProp.TransValue = Math.Round(Convert.ToDecimal(((decimal)intQty * objSalesProp.UnitPrice) + ((decimal)intQtyUnit * objSalesProp.UnitPrice / (decimal)intProductQty)), 2, MidpointRounding.AwayFromZero);
                        }
                        #endregion

                        // The whole movement quantity starts as pending, with nothing allocated or
                        // cleared yet.
                        objSalesProp.PendingQty = objSalesProp.MoveQty;
                        objSalesProp.WhCode = grdvwDorrevikAdjustments.GetRowCellValue(intI, "Warehouse").ToString().Trim();
                        objSalesProp.ToWhCode = string.Empty;
                        objSalesProp.CumQty = 0;
                        objSalesProp.CumAmount = 0;
                        objSalesProp.CumTransAvg = 0;
                        objSalesProp.CostOfGoods = 0;
                        objSalesProp.ReceiptQty = 0;
                        objSalesProp.ReturnQty = 0;
                        objSalesProp.ClearedQty = 0;
                        objSalesProp.FIsAllocation = 0;

                        // The delivery date is the document date from the form, not the current
                        // clock; ModifiedOn below uses the clock.
                        DateTime delDate = Convert.ToDateTime(dateEditDate.EditValue);
                        objSalesProp.DeliveryDate = delDate;
                        objSalesProp.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        objSalesProp.UserID = DataAccess.GlobalVeriables.UserID;
                        objSalesProp.ModifiedOn = Convert.ToDateTime(System.DateTime.Now);
                        objSalesProp.isUpdateDoc = false;
                        objSalesProp.isSourceAvailable = 0;
                        objSalesProp.SourceDocNo = string.Empty;

                        objSalesProp.isSourceProgress = false;
                        objSalesProp.SourceActutalSrlNo = 0;

                        // Zero-quantity rows, such as "0" or "0/0", write no movement line.
                        // SaveDorrevikSummary has no such check.
                        if (objSalesProp.MoveQty != 0)
                        {
                            objSalesProp.AddDorrevikTranDetl(tran, curMoveNo);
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
        /// Writes one summary record per grid row whose product exists in tblstockmst. The quantity
        /// is parsed exactly as in SaveDorrevikTranDetl and signed by the same "N" rule. Unlike the
        /// movement lines, rows with a zero quantity are still passed to AddDorrevikSummary. The
        /// objSalesProp instance is shared across rows.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction tran, string adjustmentCodeType)
        {
            try
            {
                int intI = 0, intQty = 0, intQtyUnit = 0, intProductQty = 1;

                BussinessLogic.SOPProperties objSalesProp = new BussinessLogic.SOPProperties();
                BussinessLogic.POPProperties objPOP = new BussinessLogic.POPProperties();
                objSalesProp.QtyForAvgPrice = 0;
                objSalesProp.curTotalCost = 0;


                for (intI = 0; intI < grdvwDorrevikAdjustments.RowCount; intI++)
                {
                    // Rows with a blank product cell are skipped, and the loop continues with the
                    // next row.
                    if (Convert.ToString(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product")) != null)
                    {
                        if (Convert.ToString(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product")) != "")
                        {
                            string strSql = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                            // Same in-transaction stock master lookup as the detail save. Unknown
                            // product codes produce no summary record.
                            DataSet dsProductDetails = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql,
                                new SqlParameter("@DorrevikCode", grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product").ToString().Trim()));

                            if (dsProductDetails.Tables[0].Rows.Count > 0)
                            {
                                objSalesProp.DORREVIKCode = grdvwDorrevikAdjustments.GetRowCellValue(intI, "Product").ToString().Trim();
                                objSalesProp.BinCode = string.Empty;
                                objSalesProp.OpenDorrevik = 0.00M;

                                // Parts per unit drives the same units/parts split described in
                                // SaveDorrevikTranDetl, with the same exception when the separator
                                // is missing.
                                intProductQty = Convert.ToInt32(dsProductDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                if (intProductQty > 1)
                                {
                                    intQty = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().Substring(0,
                                            grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().IndexOf(dsProductDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));

                                    intQtyUnit = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().
                                            Substring(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity").ToString().Trim().IndexOf(dsProductDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                }
                                else
                                {
                                    intQty = Convert.ToInt32(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Quantity"));

                                    intQtyUnit = 0;
                                }

                                objSalesProp.WhCode = grdvwDorrevikAdjustments.GetRowCellValue(intI, "Warehouse").ToString().Trim();
                                // QtyAdjusted is in parts and carries the sign. For example, "5/3"
                                // at 12 parts per unit under type "N" gives -63.
                                if (adjustmentCodeType == "N")
                                {
                                    objSalesProp.QtyAdjusted = -((intQty * intProductQty) + intQtyUnit);
                                }
                                else
                                {
                                    objSalesProp.QtyAdjusted = ((intQty * intProductQty) + intQtyUnit);
                                }
                                objSalesProp.QtyIssued = 0;
                                objSalesProp.QtyReceived = 0;

                                objSalesProp.QtyForAvgPrice = 0;

                                //Unit Price
                                decimal UnitPrice = Convert.ToDecimal(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Price"));

                                objSalesProp.curTotalCost = 0;
                                // Physical and free quantity are both set to the signed
                                // adjustment, so each record carries only this document's change.
                                objSalesProp.PhysicalQty = objSalesProp.QtyAdjusted;
                                objSalesProp.FreeQty = objSalesProp.QtyAdjusted;
                                objSalesProp.RtIssueQty = 0;
                                objSalesProp.QtyOnOrder = 0;
                                objSalesProp.ReceiptQty = 0;
                                objSalesProp.AllocQty = 0;
                                objSalesProp.MinDorrevikQty = 0;
                                objSalesProp.MaxDorrevikQty = 0;
                                objSalesProp.StdWeeklyUsage = 0.00M;
                                objSalesProp.PeriodDemand = 0;
                                objSalesProp.TotalDemand = 0;
                                objSalesProp.ObAllocQty = 0;
                                objSalesProp.ObQtyOnOrder = 0;
                                objSalesProp.ObPeriodDemand = 0;
                                objSalesProp.ObTotalDemand = 0;
                                objSalesProp.QtyIssuedDelSum = 0;
                                objSalesProp.QtyReceivedDelSum = 0;
                                objSalesProp.QtyAdjustedDelSum = 0;
                                objSalesProp.AllocQtyDelSum = 0;
                                objSalesProp.RtReceiptQtyDelSum = 0;
                                objSalesProp.RtIssueQtyDelSum = 0;
                                objSalesProp.QtyOnOrderDelSum = 0;
                                objSalesProp.LastDorrevikTakeQty = 0;
                                objSalesProp.LastDorrevikTakeAdj = 0;
                                objSalesProp.UserID = DataAccess.GlobalVeriables.UserID;
                                objSalesProp.PrYearDemand = 0;
                                objSalesProp.ObPrYearDemand = 0;
                                objSalesProp.ManualAdjustQty = 0;
                                objSalesProp.YearDemand = 0;
                                objSalesProp.ModifiedOn = System.DateTime.Now;
                                // The last move, issue and stock-take dates all use the current
                                // clock rather than the document date.
                                objSalesProp.LastMoveDate = System.DateTime.Now;
                                objSalesProp.LastIssueDate = System.DateTime.Now; ;
                                objSalesProp.LastDorrevikTakeDate = System.DateTime.Now; ;
                                // Each record is written as a new, non-deleted entry in status
                                // "N", with no source document attached.
                                objSalesProp.docStatus = "N";
                                // This overwrites the zero assigned earlier, so the total cost
                                // sent is the row's per-unit price, not price times quantity.
                                objSalesProp.curTotalCost = Convert.ToDecimal(grdvwDorrevikAdjustments.GetRowCellValue(intI, "Price"));
                                objSalesProp.SourceDocNo = string.Empty;
                                objSalesProp.isSourceAvailable = 0;
                                objSalesProp.SourceDocNo = string.Empty;
                                objSalesProp.SourceDocRef = string.Empty;
                                objSalesProp.SourceRecSrNo = 0;
                                objSalesProp.isSourceProgress = false;
                                // Ties each summary record to the document number shown in
                                // txtDocNo.
                                objSalesProp.currDocNo = txtDocNo.Text;
                                objSalesProp.isUpdateDoc = false;
                                objSalesProp.isDelete = false;
                                objSalesProp.AddDorrevikSummary(tran);
                            }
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
        /// Writes the single header record for the move number that the movement lines also use.
        /// Period and year are taken by splitting the period text at "/", so the text must already
        /// be in "PP/YYYY" form; otherwise Convert.ToInt32 or the index throws, and the exception
        /// is rethrown to the caller.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                BussinessLogic.POPProperties objProp = new BussinessLogic.POPProperties();
                objProp.DocRef = txtDocNo.Text;
                objProp.MoveType = "ADJ";
                objProp.TranFrom = "ST";
                // MoveDate is read from EditValue, while PODueDate below parses the displayed
                // Text. Both come from the same date field.
                objProp.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                objProp.CustCode = string.Empty;
                objProp.SuppCode = string.Empty;
                objProp.GenRef = txtDesc.Text;
                objProp.PriceCode = "C";
                string[] strPeriod = dateEditPeriod.Text.Split('/');
                objProp.Period = Convert.ToInt32(strPeriod[0]);
                objProp.YearNo = Convert.ToInt32(strPeriod[1]);

                objProp.PODueDate = Convert.ToDateTime(dateEditDate.Text);
                objProp.MoveAnalCode = txtMovRef.Text;
                objProp.AdjCode = txtAdjustmentCode.Text;
                objProp.SupplierRefNo = string.Empty;
                objProp.RequisationNo = string.Empty;
                objProp.SpecialInstructions = string.Empty;
                objProp.RecSource = 0;
                objProp.UserID = DataAccess.GlobalVeriables.UserID;
                // ModifiedOn here is the document date, whereas the movement lines stamp
                // ModifiedOn with the current clock.
                objProp.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                objProp.AnalCode = string.Empty;
                // Uses the caller's transaction and move number, so the header and its lines are
                // committed or rolled back together by the caller.
                objProp.AddDorrevikTranHd(tran, curMoveNo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion
    }
}
