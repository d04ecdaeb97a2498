/*
 * Reverses the stock and ledger effects of a purchase-side document inside a transaction the
 * caller supplies. UpdateDeleteDocStockSummaryItems walks the grid rows, turns each stocked line
 * into a negated stock-summary movement and posts it through AddDorrevikSummary. The Delete
 * methods remove the document's rows from header, detail, stock-movement and ledger tables, and
 * most find their targets by joining through tblPOPHeaderTran or tblPLTranHeader. So
 * DeleteHeaderTranEntry has to run after every method that uses it in a subquery, and
 * DeleteTranHeaderEntry after the invoice-detail, journal and nominal deletes. The form's grid,
 * line-detail tables, source-document fields and GlobalVeriables.FormName decide every quantity
 * and branch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using FastReport;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Imaging;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region Delete For Line Grid

        /// <summary>
        /// Builds the stock-summary reversal for each grid row and posts it in tran. It reads the
        /// grid, dsSetLineDetails, dtSourceDocDetails, the form's text boxes and isUpdateDocument,
        /// and does not read DocumentNo or DocType. Any failure, such as a lookup returning no row
        /// or a quantity that is not an integer, escapes to the caller, which owns the transaction
        /// and decides whether to roll back.
        /// </summary>
        private void UpdateDeleteDocStockSummaryItems(SqlTransaction tran,
            String DocumentNo, String DocType)
        {
            try
            {
                // Reused for every row. PartsPerUnit starts at 1 so that the per-unit divisions
                // below never see zero before the product master has been read.
                int FULllQty = 0, BalanceQty = 0, PartsPerUnit = 1;

                // One object serves all rows, so a field that a row's branch does not assign keeps
                // the previous row's value. The long block of resets further down exists so that
                // the fixed fields are restated for each posted row.
                SOPProperties objStockSummaryDetail = new SOPProperties();

                POPProperties objPOP = new POPProperties();

                // These two are zeroed only once, before the loop. On the Purchase Order and
                // Purchase Return paths they are never reassigned, so they stay zero for every
                // row.
                objStockSummaryDetail.QtyForAvgPrice = decimal.Zero;
                objStockSummaryDetail.curTotalCost = decimal.Zero;


                // Finds the hierarchy name of the source document's type, for example "Purchase
                // Order" or "Goods Receipt". Several branches below compare this name with
                // FormName to choose how received quantities and costs are reversed.
                String strSeqName = "select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype " +
                                    "from tblPopHeaderTran where strSopDocNo=@SourceDocNo)";
                string seqName = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, strSeqName,
                    new SqlParameter("@SourceDocNo", txtSourceDoc.Text));

                // Each grid row is handled on its own. Rows with a blank product, or a product
                // missing from tblstockmst, post nothing.
                for (int i = 0; i < grdvwPOP.RowCount; i++)
                {


                    if (Convert.ToString(grdvwPOP.GetRowCellValue(i, "Product")).Trim() != null &&
                        Convert.ToString(grdvwPOP.GetRowCellValue(i, "Product")).Trim() != "")
                    {

                        // The stock master row supplies lngPartsPerUnit and strUnitseperator,
                        // which are needed to split the grid's quantity text.
                        String query = "select * from tblstockmst where strstkcode=@DorrevikCode ";

                        DataSet dsPL = SqlHelper.ExecuteDataset(tran, CommandType.Text, query,
                            new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, "Product").ToString().Trim()));

                        // Products that have no stock master row are skipped without an error.
                        if (dsPL.Tables[0].Rows.Count > 0)
                        {

                            objStockSummaryDetail.DORREVIKCode = grdvwPOP.GetRowCellValue(i, "Product").ToString().Trim();

                            //search for documentDetail for whcode and discount....
                            DataRow[] dr = dsSetLineDetails.Select("DocSrNo=" +
                            Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "curDocSrNo")).ToString());

                            // Takes the warehouse recorded on the line detail and falls back to
                            // the form's warehouse box when it is blank. The Select above expects
                            // at least one line-detail row whose DocSrNo matches the grid's
                            // curDocSrNo, and dr[0] throws when there is none.
                            if (dr[0]["WhCode"].ToString() != "" && dr[0]["WhCode"].ToString() != null)
                            {
                                objStockSummaryDetail.WhCode = dr[0]["WhCode"].ToString();
                            }
                            else
                            {
                                objStockSummaryDetail.WhCode = txtWareHouse.Text;
                            }

                            objStockSummaryDetail.BinCode = string.Empty;
                            objStockSummaryDetail.OpenDorrevik = 0.00M;

                            // Quantities in the grid are entered as full units plus loose parts.
                            // PartsPerUnit converts full units into base parts.
                            PartsPerUnit = Convert.ToInt32(dsPL.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            // With a separator-based quantity, the text before the separator
                            // becomes FULllQty and the text starting one character after the
                            // separator's position becomes BalanceQty. For example, with a
                            // separator "-", "3-5" gives 3 and 5. Text without the separator makes
                            // IndexOf return -1, and the Substring call then fails.
                            if (PartsPerUnit > 1)
                            {
                                FULllQty = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "Quantity").ToString().
                                        Substring(0, grdvwPOP.GetRowCellValue(i, "Quantity").ToString().
                                        IndexOf(dsPL.Tables[0].Rows[0]["strUnitseperator"].ToString())));

                                BalanceQty = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "Quantity").ToString().
                                        Substring(grdvwPOP.GetRowCellValue(i, "Quantity").ToString().
                                        IndexOf(dsPL.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // With one part per unit the whole cell must convert to an
                                // integer, and no balance is used. For example, "3" gives FULllQty
                                // 3 and BalanceQty 0.
                                FULllQty = Convert.ToInt32
                                        (grdvwPOP.GetRowCellValue(i, "Quantity"));
                                BalanceQty = 0;
                            }

                            // For a purchase order only the on-order quantity is reversed: with
                            // PartsPerUnit 1 and Quantity 3, QtyOnOrder becomes -3. Every other
                            // movement quantity is zero.
                            if (GlobalVeriables.FormName == "Purchase Order")
                            {
                                objStockSummaryDetail.QtyIssued = decimal.Zero;
                                objStockSummaryDetail.QtyReceived = decimal.Zero;

                                objStockSummaryDetail.QtyOnOrder = -(FULllQty * PartsPerUnit) + BalanceQty;

                                objStockSummaryDetail.PhysicalQty = decimal.Zero;
                                objStockSummaryDetail.FreeQty = decimal.Zero;
                                objStockSummaryDetail.RtIssueQty = decimal.Zero;


                            }
                            else if (GlobalVeriables.FormName == "Goods Receipt" || GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                // For receipt-type forms (the FormName comparisons include the
                                // leading space in " Invoice"), the received quantity and the
                                // quantity used for average price are both set to the negated base
                                // quantity.
                                objStockSummaryDetail.QtyIssued = decimal.Zero;
                                objStockSummaryDetail.QtyReceived = -(FULllQty * PartsPerUnit) + BalanceQty;
                                objStockSummaryDetail.QtyForAvgPrice = -(FULllQty * PartsPerUnit) + BalanceQty;

                                // Net rate after the line discount, which is read from the
                                // line-detail row. For example, Rate 200 with Discount 10 gives
                                // 200 - 20 = 180.
                                decimal listPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")) - ((Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")) *
                                    Convert.ToDecimal(dr[0]["Discount"])) / 100);

                                // For a special-price line the discount is dropped, but only when
                                // the customer's special price for this product equals the grid
                                // rate exactly. Otherwise the discounted rate above is kept.
                                if (Convert.ToBoolean(grdvwPOP.GetRowCellValue(i, "IsSpecialPrice")))
                                {
                                    String splQuery = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode " +
                                    "and strcustcode=@CustCode";

                                    DataSet dsSPLPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, splQuery,
                                        new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, "Product").ToString().Trim()),
                                        new SqlParameter("@CustCode", txtDeliveryAcc.Text));

                                    if (dsSPLPrice.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToDecimal(dsSPLPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")))
                                        {
                                            listPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate"));
                                        }
                                    }
                                }

                                // Converts the net unit price to a per-part cost and rounds it to
                                // 8 places. For example, listPrice 180, QtyForAvgPrice -24 and
                                // PartsPerUnit 12 give 180 * -24 / 12 = -360.
                                objStockSummaryDetail.curTotalCost =
                                            Math.Round((listPrice *
                                            objStockSummaryDetail.QtyForAvgPrice / PartsPerUnit), 8, MidpointRounding.AwayFromZero);
                                // Only a source document from the "Purchase Order" hierarchy
                                // produces a non-zero SourceDocQty. Any other source type, or no
                                // source at all, sets it to 0.
                                if (seqName == "Purchase Order")
                                {
                                    int POPSrNo = 0;
                                    // sourceSlNo links the grid row to a line of the source
                                    // document. Zero or less means the row was not taken from a
                                    // source line.
                                    POPSrNo = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "sourceSlNo"));

                                    if (POPSrNo > 0)
                                    {
                                        // Uses the negated pending quantity of the matching source
                                        // line from dtSourceDocDetails. POProw[0] requires that
                                        // row to exist.
                                        DataRow[] POProw = dtSourceDocDetails.Select("lngRecSlNo=" + POPSrNo.ToString());
                                        objStockSummaryDetail.SourceDocQty = - Convert.ToInt32(POProw[0]["curPendingQty"]);
                                    }
                                    else
                                    {
                                        // A line without a source link uses the received quantity,
                                        // truncated to an integer.
                                        objStockSummaryDetail.SourceDocQty = Convert.ToInt32(objStockSummaryDetail.QtyReceived);
                                    }

                                }
                                else
                                {
                                    objStockSummaryDetail.SourceDocQty = 0;
                                }

                                // On an update of an existing document the quantities and cost set
                                // above are kept as computed. The extra adjustments below apply
                                // only when isUpdateDocument is false.
                                if (isUpdateDocument == false)
                                {
                                    // A new document with a source reference adjusts quantities
                                    // according to how FormName relates to the source hierarchy
                                    // name.
                                    if (txtSourceDoc.Text != "")
                                    {
                                        if (seqName == "Purchase Order")
                                        {
                                            if (objStockSummaryDetail.QtyReceived > objStockSummaryDetail.SourceDocQty)
                                            {
                                                objStockSummaryDetail.SourceDocQty =
                                                    Convert.ToInt32(objStockSummaryDetail.QtyReceived - objStockSummaryDetail.SourceDocQty);
                                            }
                                            else
                                            {
                                                objStockSummaryDetail.SourceDocQty = 0;
                                            }
                                        }
                                        else
                                        {
                                            // Each of these four branches sets QtyReceived to the
                                            // same negated base quantity that was set earlier.
                                            // Only the invoice or cash purchase raised from a
                                            // goods receipt changes it.
                                            if (seqName == GlobalVeriables.FormName)
                                            {
                                                objStockSummaryDetail.QtyReceived = -(FULllQty * PartsPerUnit) + BalanceQty;
                                            }
                                            else if (GlobalVeriables.FormName == "Purchase Order" && (seqName=="Purchase Order"
                                                || seqName == "Goods Receipt" || seqName == " Invoice" || seqName == "Cash Purchase" || seqName == "Purchase Return"))
                                            {
                                                objStockSummaryDetail.QtyReceived = -(FULllQty * PartsPerUnit) + BalanceQty;
                                            }
                                            else if (GlobalVeriables.FormName == "Goods Receipt" && (seqName == "Goods Receipt" || seqName == " Invoice"
                                                || seqName == "Cash Purchase" || seqName == "Purchase Return"))
                                            {
                                                objStockSummaryDetail.QtyReceived = -(FULllQty * PartsPerUnit) + BalanceQty;
                                            }
                                            else if ((GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                                                && (seqName == " Invoice" || seqName == "Cash Purchase" || seqName == "Purchase Return"))
                                            {
                                                objStockSummaryDetail.QtyReceived = -(FULllQty * PartsPerUnit) + BalanceQty;
                                            }
                                            else if ((GlobalVeriables.FormName == " Invoice" && (seqName == "Goods Receipt")) || (GlobalVeriables.FormName == "Cash Purchase" && (seqName == "Goods Receipt")))
                                            {
                                                // For an invoice or cash purchase raised from a
                                                // goods receipt, the goods-receipt line's pending
                                                // quantity and its stock price per part are used.
                                                // This keeps stock and cost from being reversed
                                                // twice for quantity the receipt already booked.
                                                int POPSrNo = 0;
                                                POPSrNo = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "sourceSlNo"));

                                                if (POPSrNo > 0)
                                                {
                                                    DataRow[] POProw = dtSourceDocDetails.Select("lngRecSlNo=" + POPSrNo.ToString());
                                                    Int32 SPPendingQty = Convert.ToInt32(POProw[0]["curPendingQty"]);
                                                    // curPriceForStock is held per full unit, so
                                                    // dividing by PartsPerUnit gives the price per part.
                                                    // For example, 168 / 12 = 14.
                                                    decimal curPriceForSock = Convert.ToDecimal(POProw[0]["curPriceForStock"]) / PartsPerUnit;
                                                    // The adjustment applies only while the status combo
                                                    // shows "Normal" or "On Hold". Any other status
                                                    // leaves the received quantity, average quantity and
                                                    // cost unchanged.
                                                    if (cboStatus.SelectedItem == "Normal" || cboStatus.SelectedItem == "On Hold")
                                                    {
                                                        // When the pending quantity is below QtyReceived,
                                                        // only the difference is kept; otherwise the
                                                        // received quantity becomes zero.
                                                        if (SPPendingQty < objStockSummaryDetail.QtyReceived)
                                                        {
                                                            objStockSummaryDetail.QtyReceived = objStockSummaryDetail.QtyReceived - SPPendingQty;
                                                        }
                                                        else
                                                        {

                                                            objStockSummaryDetail.QtyReceived = decimal.Zero;
                                                        }
                                                        // The average-price quantity is reduced by the
                                                        // pending quantity in the same way as the received
                                                        // quantity, and its cost is rebuilt to match.
                                                        if (SPPendingQty < objStockSummaryDetail.QtyForAvgPrice)
                                                        {
                                                            objStockSummaryDetail.QtyForAvgPrice = objStockSummaryDetail.QtyForAvgPrice - SPPendingQty;

                                                            // When the pending part valued at the stock price
                                                            // equals the whole cost, there is nothing left to
                                                            // reverse, so the cost is zeroed.
                                                            if ((SPPendingQty * curPriceForSock) == objStockSummaryDetail.curTotalCost)
                                                            {
                                                                objStockSummaryDetail.curTotalCost = decimal.Zero;
                                                            }
                                                            else
                                                            {
                                                                // The two steps together give (per-part list price *
                                                                // original QtyForAvgPrice) - (pending * stock
                                                                // price). For example, price 15 per part,
                                                                // QtyForAvgPrice 40, pending 10 and stock price 14:
                                                                // 15 * 30 + 10 * (15 - 14) = 460, which equals 600 -
                                                                // 140.
                                                                objStockSummaryDetail.curTotalCost = Math.Round(((listPrice / PartsPerUnit) * objStockSummaryDetail.QtyForAvgPrice),8, MidpointRounding.AwayFromZero);
                                                                objStockSummaryDetail.curTotalCost = Math.Round((objStockSummaryDetail.curTotalCost + ((SPPendingQty * ((listPrice / PartsPerUnit) - curPriceForSock)))), 8, MidpointRounding.AwayFromZero);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // When the pending quantity covers the whole
                                                            // average-price quantity, the cost is either cleared
                                                            // or reduced by the quantity valued at the stock
                                                            // price.
                                                            if ((SPPendingQty * curPriceForSock) == objStockSummaryDetail.curTotalCost)
                                                            {
                                                                objStockSummaryDetail.curTotalCost = decimal.Zero;
                                                            }
                                                            else
                                                            {
                                                                // The two steps net to curTotalCost -
                                                                // curPriceForSock * QtyForAvgPrice. For example,
                                                                // cost -360, price 14, QtyForAvgPrice -24 and
                                                                // pending 10 give 116 and then -24, the same as -360
                                                                // + 336. They must run before QtyForAvgPrice is
                                                                // zeroed below, because both read it.
                                                                objStockSummaryDetail.curTotalCost = Math.Round((curPriceForSock * (SPPendingQty - objStockSummaryDetail.QtyForAvgPrice)) + objStockSummaryDetail.curTotalCost,8, MidpointRounding.AwayFromZero);
                                                                objStockSummaryDetail.curTotalCost = Math.Round((objStockSummaryDetail.curTotalCost - (SPPendingQty * curPriceForSock)),8, MidpointRounding.AwayFromZero);
                                                            }
                                                            objStockSummaryDetail.QtyForAvgPrice = decimal.Zero;
                                                        }
                                                    }

                                                }
                                            }
                                        }

                                        objStockSummaryDetail.SourceDocQty = 0;

                                    }
                                    else
                                    {
                                        // A new document with no source reference reverses the
                                        // full quantity and recomputes the cost from the per-part
                                        // net price.
                                        objStockSummaryDetail.QtyReceived = -(FULllQty * PartsPerUnit) + BalanceQty;
                                        objStockSummaryDetail.QtyForAvgPrice = -(FULllQty * PartsPerUnit) + BalanceQty;
                                        objStockSummaryDetail.SourceDocQty = 0;
                                        objStockSummaryDetail.curTotalCost = Math.Round((objStockSummaryDetail.QtyForAvgPrice *
                                            (listPrice / PartsPerUnit)), 8, MidpointRounding.AwayFromZero);
                                    }
                                }


                                // For receipt-type forms, physical and free stock move by the same
                                // amount as the received quantity. On-order and return-issue
                                // quantities are not affected.
                                objStockSummaryDetail.PhysicalQty = objStockSummaryDetail.QtyReceived;
                                objStockSummaryDetail.FreeQty = objStockSummaryDetail.QtyReceived;

                                objStockSummaryDetail.QtyOnOrder = decimal.Zero;
                                objStockSummaryDetail.RtIssueQty = decimal.Zero;


                            }

                            // This test runs after the branches above rather than as another
                            // else-if, but none of those branches matches "Purchase Return", so
                            // only this block sets the return quantities. QtyIssued and RtIssueQty
                            // are negated, while PhysicalQty and FreeQty use the positive sum
                            // FULllQty * PartsPerUnit + BalanceQty.
                            if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                objStockSummaryDetail.QtyIssued = -(FULllQty * PartsPerUnit) + BalanceQty;
                                objStockSummaryDetail.QtyReceived = 0;
                                objStockSummaryDetail.PhysicalQty = (FULllQty * PartsPerUnit) + BalanceQty;
                                objStockSummaryDetail.FreeQty = (FULllQty * PartsPerUnit) + BalanceQty;
                                objStockSummaryDetail.QtyOnOrder = decimal.Zero;
                                objStockSummaryDetail.RtIssueQty = -(FULllQty * PartsPerUnit) + BalanceQty;
                            }


                            // The same fixed values are restated for every posted row, because the
                            // summary object is shared across rows.
                            objStockSummaryDetail.ReceiptQty = decimal.Zero;
                            objStockSummaryDetail.QtyAdjusted = decimal.Zero;
                            objStockSummaryDetail.AllocQty = decimal.Zero;
                            objStockSummaryDetail.MinDorrevikQty = decimal.Zero;
                            objStockSummaryDetail.MaxDorrevikQty = decimal.Zero;
                            objStockSummaryDetail.StdWeeklyUsage = 0.00m;
                            objStockSummaryDetail.PeriodDemand = decimal.Zero;
                            objStockSummaryDetail.TotalDemand = decimal.Zero;
                            objStockSummaryDetail.ObAllocQty = decimal.Zero;
                            objStockSummaryDetail.ObQtyOnOrder = decimal.Zero;
                            objStockSummaryDetail.ObPeriodDemand = decimal.Zero;
                            objStockSummaryDetail.ObTotalDemand = decimal.Zero;
                            objStockSummaryDetail.QtyIssuedDelSum = decimal.Zero;
                            objStockSummaryDetail.QtyReceivedDelSum = decimal.Zero;
                            objStockSummaryDetail.QtyAdjustedDelSum = decimal.Zero;
                            objStockSummaryDetail.AllocQtyDelSum = decimal.Zero;
                            objStockSummaryDetail.RtReceiptQtyDelSum = decimal.Zero;
                            objStockSummaryDetail.RtIssueQtyDelSum = decimal.Zero;
                            objStockSummaryDetail.QtyOnOrderDelSum = decimal.Zero;

                            objStockSummaryDetail.LastDorrevikTakeQty = decimal.Zero;
                            objStockSummaryDetail.LastDorrevikTakeAdj = decimal.Zero;
                            objStockSummaryDetail.UserID = GlobalVeriables.UserID;
                            objStockSummaryDetail.PrYearDemand = decimal.Zero;
                            objStockSummaryDetail.ObPrYearDemand = decimal.Zero;
                            objStockSummaryDetail.ManualAdjustQty = decimal.Zero;
                            objStockSummaryDetail.YearDemand = decimal.Zero;
                            // All four dates take the current local time at the moment each row is
                            // posted.
                            objStockSummaryDetail.ModifiedOn = DateTime.Now;
                            objStockSummaryDetail.LastMoveDate = DateTime.Now;
                            objStockSummaryDetail.LastIssueDate = DateTime.Now;
                            objStockSummaryDetail.LastDorrevikTakeDate = DateTime.Now;


                            // The source reference travels with each movement. SourceRecSrNo is
                            // the grid row's sourceSlNo, and isProgressSourceDoc is passed through
                            // as it stands.
                            if (txtSourceDoc.Text != "")
                            {
                                objStockSummaryDetail.isSourceAvailable = 1;
                                objStockSummaryDetail.SourceDocNo = txtSourceDoc.Text;
                                objStockSummaryDetail.SourceRecSrNo =
                                    Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "sourceSlNo"));

                                objStockSummaryDetail.isSourceProgress = isProgressSourceDoc;

                            }
                            else
                            {
                                objStockSummaryDetail.isSourceAvailable = 0;

                                objStockSummaryDetail.SourceDocNo =
                                     string.Empty;
                                objStockSummaryDetail.SourceRecSrNo =
                                    0;
                                objStockSummaryDetail.isSourceProgress = false;
                            }
                            // Invoice, cash purchase and return movements are always posted with
                            // status "N". Other forms map the combo to N, H or C, and any other
                            // selection leaves docStatus at the previous row's value.
                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                            {
                                objStockSummaryDetail.docStatus = "N";
                            }
                            else
                            {
                                if ((cboStatus.SelectedItem).ToString() == "Normal")
                                {
                                    objStockSummaryDetail.docStatus = "N";
                                }
                                else if ((cboStatus.SelectedItem).ToString() == "On Hold")
                                {
                                    objStockSummaryDetail.docStatus = "H";
                                }
                                else if ((cboStatus.SelectedItem).ToString() == "Cancelled")
                                {
                                    objStockSummaryDetail.docStatus = "C";
                                }
                            }
                            objStockSummaryDetail.currDocNo = txtDocumentNo.Text;

                            // isDelete is false even though this is a reversal. The negated
                            // quantities carry the reversal, and isUpdateDoc tells
                            // AddDorrevikSummary whether this is an update.
                            objStockSummaryDetail.isUpdateDoc = isUpdateDocument;

                            objStockSummaryDetail.isDelete = false;

                            // Posts this row's summary in the caller's transaction, so a failure
                            // here aborts the loop and is rethrown.
                            objStockSummaryDetail.AddDorrevikSummary(tran);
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
        /// Deletes the document's header row. Every other delete here that joins through
        /// tblPOPHeaderTran finds nothing once this has run, so it must come last. A null
        /// DocumentNo or DocType is sent as an empty string, and the row count is converted to a
        /// boolean and discarded.
        /// </summary>
        private void DeleteHeaderTranEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {
                string query = "";

                query = "Delete from tblPOPHeaderTran where strSopDocNo =@DocumentNo and strDocType = @DocType";

                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gives the source document back the quantities this document consumed, then deletes this
        /// document's detail lines.
        /// </summary>
        private void DeleteDetailTranEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {
                string query = "";
                DataSet dsDetails = null;

                StockProperties objStockSummaryDetail = new StockProperties();

                // Pending quantities are restored only when the form has a source document number.
                if (txtSourceDoc.Text.Trim()!="")
                {
                    // Fetches this document's own detail rows through getDocDetails. Each row's
                    // curDocQty is what the source line gave up.
                    dsDetails = objStockSummaryDetail.getDocDetails(DocumentNo);

                    if (dsDetails != null && dsDetails.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drDetails in dsDetails.Tables[0].Rows)
                        {
                            if (drDetails["strDorrevikCode"].ToString().Trim() != "")
                            {
                                // Adds the line's quantity back onto the source line that has the
                                // same stock code and lngRecSlNo. For example, pending 4 plus
                                // curDocQty 6 becomes 10. Only integers produced by
                                // Convert.ToInt32 are inlined into the SQL; the text values go in
                                // as parameters.
                                query = "Update tblPOPDetailTran set curPendingQty =curPendingQty + "+Convert.ToInt32(drDetails["curDocQty"]).ToString()+
                                    "  where strSopDocNo =@SourceDocNo and strstkCode = @DorrevikCode and lngRecSlNo = "+Convert.ToInt32(drDetails["lngRecSlNo"]).ToString();
                                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                                    new SqlParameter("@SourceDocNo", txtSourceDoc.Text.Trim()),
                                    new SqlParameter("@DorrevikCode", drDetails["strDorrevikCode"].ToString().Trim())));
                            }
                        }
                    }
                }

                // Runs after the pending quantities are restored, because the loop above reads
                // this document's details before the detail rows are removed.
                query = "Delete from tblPOPDetailTran where strSopDocNo =@DocumentNo and strDocType = @DocType";

                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the stock-movement headers whose strDocRef is this document and whose
        /// strTranFrom is 'PO'. Their detail lines are found through these headers, so
        /// DeleteDorrevikTranDetlEntry has to run first.
        /// </summary>
        private void DeleteDorrevikTranHdEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {
                string query = "";

                query = "Delete from tblDorrevikTranHd where strDocRef IN" +
                        " (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType)" +
                    " and (strTranFrom ='PO')";

                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void DeleteDorrevikTranDetlEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {
                string query = "";

                // Finds movement lines through tblDorrevikTranHd, so it must run before
                // DeleteDorrevikTranHdEntry removes those headers. Only movements with strTranFrom 'PO'
                // are touched.
                query = "Delete from tblDorrevikTranDetl where curMoveNo IN (select curMoveNo from tblDorrevikTranHd where strDocRef IN" +
                        " (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType)" +
                    " and (strTranFrom ='PO'))";

                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the purchase-ledger headers whose voucher reference is this document.
        /// DeleteInvoiceDetailEntry, DeleteJournalDescHeadEntry and DeleteNLTranEntry locate their
        /// rows through tblPLTranHeader, so they must run before this method.
        /// </summary>
        private void DeleteTranHeaderEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {

                string query = "";

                // A cash purchase also removes the ledger header numbered one above the first
                // linked header. For example, a linked curSLJrnlNo of 1500 also deletes header
                // 1501.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    // The select has no ORDER BY, so "first row" is whichever row the server
                    // returns first.
                    string query1 = " Select * from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType)";
                    DataSet dsNL = null;

                    dsNL = SqlHelper.ExecuteDataset(tran, CommandType.Text, query1,
                        new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                        new SqlParameter("@DocType", DocType ?? string.Empty));

                    decimal curSLJrnlNo = decimal.Zero;

                    if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                    {
                        // If that number is blank, curSLJrnlNo stays zero and the delete below
                        // targets journal number 0.
                        if (dsNL.Tables[0].Rows[0]["curSLJrnlNo"].ToString() != "")
                        {
                            curSLJrnlNo = Convert.ToDecimal(dsNL.Tables[0].Rows[0]["curSLJrnlNo"]);
                            curSLJrnlNo = curSLJrnlNo + 1;
                        }

                        // The number is a decimal read from the database and inlined into the SQL,
                        // so no parameters are passed.
                        query1 = "Delete from tblPLTranHeader where curSLJrnlNo = " + curSLJrnlNo;
                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query1));
                    }

                }




                query = "";
                // This general delete runs for every form type, including a cash purchase after
                // its extra delete above.
                query = "Delete from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType)";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the invoice detail lines that belong to the purchase-ledger headers of this
        /// document. It relies on those headers still existing, so it must run before
        /// DeleteTranHeaderEntry.
        /// </summary>
        private void DeleteInvoiceDetailEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {

                string query = "";
                query = "Delete from tblPLInvoiceDetail where curSLJrnlNo IN (select curSLJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType))";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Deletes the journal description headers linked by nominal journal number to this
        /// document's purchase-ledger headers, and must run while those headers still exist.
        /// </summary>
        private void DeleteJournalDescHeadEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {
                string query = "";

                // As with the ledger header, a cash purchase also deletes the journal description
                // one number above the first matching curNlJrnlNo. A blank number leaves the value
                // zero, so journal 0 is targeted.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    string query1 = " Select * from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType)) ";
                    DataSet dsNL = null;

                    dsNL = SqlHelper.ExecuteDataset(tran, CommandType.Text, query1,
                        new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                        new SqlParameter("@DocType", DocType ?? string.Empty));

                    decimal curNlJrnlNo = decimal.Zero;

                    if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                    {
                        if (dsNL.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNlJrnlNo = Convert.ToDecimal(dsNL.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNlJrnlNo = curNlJrnlNo + 1;
                        }

                        // Removes only the next-numbered journal description. The linked ones are
                        // removed by the general delete that follows.
                        query1 = "Delete from tblJournalDescHead where curNlJrnlNo = " + curNlJrnlNo;
                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query1));
                    }

                }



                query = "";
                query = "Delete from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType)) ";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the nominal ledger transactions posted under this document's journal numbers,
        /// found through tblPLTranHeader, so it must run before DeleteTranHeaderEntry.
        /// </summary>
        private void DeleteNLTranEntry(SqlTransaction tran, String DocumentNo, String DocType)
        {
            try
            {
                string query = "";

                // For a cash purchase, the nominal transactions under the journal number one above
                // the first matching row are deleted as well. For example, journal 820 also clears
                // 821, and a blank number targets 0.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    string query1 = " Select * from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType))";
                    DataSet dsNL = null;

                    dsNL = SqlHelper.ExecuteDataset(tran, CommandType.Text, query1,
                        new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                        new SqlParameter("@DocType", DocType ?? string.Empty));

                    decimal curNlJrnlNo = decimal.Zero;

                    if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                    {
                        if (dsNL.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNlJrnlNo = Convert.ToDecimal(dsNL.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNlJrnlNo = curNlJrnlNo + 1;
                        }

                        query1 = "Delete from tblNlTran where curNlJrnlNo = " + curNlJrnlNo;
                        Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query1));
                    }

                }
                query = "";
                // Runs for every form and removes all nominal transactions tied to the document's
                // ledger headers.
                query = "Delete from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblPLTranHeader where strVouchRef IN (select strSopDocNo from tblPOPHeaderTran where strSopDocNo = @DocumentNo  and strDocType = @DocType))";
                Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@DocumentNo", DocumentNo ?? string.Empty),
                    new SqlParameter("@DocType", DocType ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion

        /// <summary>
        /// Saves the grid layout before the form is closed and disposed, so the layout is stored
        /// even when the user leaves without saving the document.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
                this.Close(); this.Dispose();
            }
            catch (Exception)
            {
                // Any failure in saving the layout or closing the form is caught and shown as a
                // generic message titled with the company name, and the form may stay open.
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
    }
}
