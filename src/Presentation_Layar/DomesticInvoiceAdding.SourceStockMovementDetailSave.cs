/*
 * Writes the stock movement lines for a document built from a source document. It then writes one
 * movement header, and on an update it writes again any previously saved lines that no current row
 * matched. Rows come from the periodic table or from the grid. Each row is checked against the
 * stock master and the source dataset, its quantity is parsed into parts, and a signed move
 * quantity is chosen by form name and status. Prices are converted by exchange rate, and the line
 * is written with the caller's transaction and curMoveNo. A single SOPProperties object is reused
 * for every line, so a field not assigned for a line keeps the previous line's value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Data.SqlClient;
using ZalmeNia.Presentation_Layar;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using FastReport;
using System.Data.Odbc;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Private Methods

        /// <summary>
        /// This Function is used to Save Stock Transaction Details for Source
        /// </summary>
        private void SaveDorrevikTranDetlForSource(SqlTransaction trans, decimal curMoveNo)
        {
            try
            {
                // For periodic documents these two are never assigned, so they stay 0, and any
                // formula below that uses them gives 0 for such documents.
                int intQty = 0;
                int intBonusQty = 0;
                // Starts at 1 and is replaced for each line from the stock master; the value
                // divides quantities into whole units, so a stored 0 would make the value and cost
                // divisions throw.
                int lngPartsPerUnit = 1;
                // Stays null unless this is an update; every use below is inside an
                // isUpdateDocument check.
                DataTable dsMergedDocDetl = null;
                DataTable dtFullDockData = new DataTable();
                // Periodic documents take their rows and exchange rate from dtPeriodicDocDetl,
                // which needs at least one row because the rate is read from row 0.
                if (IsPeriodicDoc)
                {
                    dtFullDockData = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();

                }
                else
                {
                    // The grid's data source must be a DataView; ToTable copies only the rows the
                    // view exposes, in its sort order.
                    dtFullDockData = ((DataView)grdViewDomesticInvoice.DataSource).ToTable();
                }

                // The rate defaults to 1 when the text is blank or parses to zero, so the later
                // division by the rate never divides by zero.
                decimal decExchRate = Convert.ToDecimal(1.0000000000);
                if (txtExchRate.Text.Trim() != "")
                {
                    // Rounded to 10 decimal places with midpoint away from zero, so 0.12345678905
                    // becomes 0.1234567891; non-numeric text throws FormatException.
                    decExchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (decExchRate == decimal.Zero)
                {
                    decExchRate = Convert.ToDecimal(1.0000000000);
                }
                if (isUpdateDocument)
                {
                    // An independent copy of the saved detail lines; each matched line is deleted
                    // from it in the loop, and whatever remains afterwards is written again at the
                    // end.
                    dsMergedDocDetl = dsFillDocDetails.Tables[0].Copy();
                }
                // Reused for every line. When FormName matches none of the branches below,
                // MoveQty, PendingQty, TransValue and FIsAllocation are not assigned for the line
                // and keep what the object already held.
                SOPProperties objSopDetl = new SOPProperties();
                StockProperties objStockDetl = new StockProperties();
                int newSrNo = 0;
                foreach (DataRow drPODetls in dtFullDockData.Rows)
                {
                    newSrNo++;
                    if (IsPeriodicDoc)
                    {
                        // Set on every periodic row so that SourceDocRef and the header's DocRef
                        // use the posted document number.
                        txtDocumentNo.Text = postDocNo;
                    }
                    // A row with a blank product ends the loop through the break in the else
                    // branch.
                    if (Convert.ToString(drPODetls["Product"]).Trim() != null && Convert.ToString(drPODetls["Product"]).Trim() != "")
                    {
                        string stockHeader = "select * from tblstockmst where strstkcode=@DorrevikCode";
                        // Reads the product's stock master row with a parameterised query inside
                        // the caller's transaction.
                        DataSet dsStockHeader = SqlHelper.ExecuteDataset(trans, CommandType.Text, stockHeader, new SqlParameter("@DorrevikCode", drPODetls["Product"].ToString().Trim()));
                        // Matches the source line by its serial number (sourceSlNo) and the
                        // trimmed product code.
                        DataRow[] drSourceStock = dsSource.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drPODetls["sourceSlNo"]) + "' " + "AND strDorrevikCode='" + drPODetls["Product"].ToString().Trim() + "'");

                        // A line is written only when the product exists in the stock master and
                        // the source document has the line it came from, with the same product.
                        if (dsStockHeader.Tables[0].Rows.Count > 0 && drSourceStock != null && drSourceStock.Length > 0)
                        {
                            objSopDetl.SourceDocRef = txtDocumentNo.Text;
                            objSopDetl.DorrevikCode = drPODetls["Product"].ToString().Trim();
                            // The warehouse comes from the line settings row for this document
                            // serial when it has a non-blank code; otherwise the header warehouse
                            // text box is used.
                            DataRow[] arrWhCode = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(drPODetls["curDocSrNo"]));
                            if (arrWhCode != null && arrWhCode.Length > 0)
                            {
                                if (arrWhCode[0]["WhCode"].ToString().Trim() != "" && arrWhCode[0]["WhCode"].ToString() != null)
                                {
                                    objSopDetl.WhCode = arrWhCode[0]["WhCode"].ToString();
                                }
                                else
                                {
                                    objSopDetl.WhCode = txtWareHouse.Text;
                                }
                            }
                            else
                            {
                                objSopDetl.WhCode = txtWareHouse.Text;
                            }
                            objSopDetl.BatchRef = string.Empty;
                            objSopDetl.Narration = string.Empty;
                            objSopDetl.AllocQty = decimal.Zero;
                            // Price per whole unit: the value formulas below multiply it by a
                            // quantity in parts and divide by parts per unit.
                            objSopDetl.UnitPrice = Convert.ToDecimal(drPODetls["Discounted Rate"]);
                            lngPartsPerUnit = Convert.ToInt32(dsStockHeader.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            // Periodic rows skip this parsing; their Quantity column is later used
                            // directly as the move quantity.
                            if (!IsPeriodicDoc)
                            {
                                 if (lngPartsPerUnit > 1 && drPODetls["Quantity"].ToString().IndexOf(dsStockHeader.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                                 {
                                     // The quantity text holds whole units, then the unit
                                     // separator, then extra parts. With 12 parts per unit, "5",
                                     // separator, "3" gives intQty 5 and intBonusQty 3. Text
                                     // without the separator is whole units, read below. Only one
                                     // character after the separator is skipped.
                                     intQty = Convert.ToInt32(drPODetls["Quantity"].ToString().Substring(0, drPODetls["Quantity"].ToString().IndexOf(dsStockHeader.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                     intBonusQty = Convert.ToInt32(drPODetls["Quantity"].ToString().Substring(drPODetls["Quantity"].ToString().IndexOf(dsStockHeader.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                 }
                                 else
                                 {
                                     intQty = Convert.ToInt32(drPODetls["Quantity"]);
                                     intBonusQty = 0;
                                 }

                            }
                            
                            objSopDetl.CumAmount = decimal.Zero;
                            objSopDetl.CumTransAvg = decimal.Zero;
                            objSopDetl.CostOfGoods = decimal.Zero;

                            // The cost method is read for each line; "A" picks the average cost
                            // price, and any other value picks curUdCostPrice.
                            string strCostMethod = objStockDetl.getCostMethod(trans);
                            decimal totCostOfGoods = 0;
                            if (strCostMethod == "A")
                            {
                                totCostOfGoods = Convert.ToDecimal(dsStockHeader.Tables[0].Rows[0]["curAvgCostPrice"]);
                            }
                            else
                            {
                                totCostOfGoods = Convert.ToDecimal(dsStockHeader.Tables[0].Rows[0]["curUdCostPrice"]);
                            }

                            objSopDetl.ReceiptQty = decimal.Zero;
                            objSopDetl.ReturnQty = decimal.Zero;
                            objSopDetl.ClearedQty = decimal.Zero;
                            // Uses the same filter as the earlier source lookup, which already
                            // gated this block, so the source line's curDocQty is found here;
                            // otherwise it stays 0.
                            int intSourceQty = 0;
                            if (dsSource.Tables[0].Rows.Count > 0)
                            {
                                DataRow[] drSourceStockQty = dsSource.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drPODetls["sourceSlNo"]) + "' " + "AND strDorrevikCode='" + drPODetls["Product"].ToString().Trim() + "'");
                                if (drSourceStockQty != null && drSourceStockQty.Length > 0)
                                {
                                    intSourceQty = Convert.ToInt32(drSourceStockQty[0]["curDocQty"]);
                                }
                            }
                            // Outgoing forms move stock out, so the quantity is negative and
                            // capped by the source line's quantity. With source 50: a request of
                            // 63 moves -50, and a request of 40 moves -40.
                            if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Despatch Note" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                            {
                                if (IsPeriodicDoc)
                                {
                                    objSopDetl.MoveQty = Convert.ToInt32(drPODetls["Quantity"]);
                                }
                                else
                                {
                                    objSopDetl.MoveQty = (intQty * lngPartsPerUnit) + intBonusQty;
                                }
                                // Both sides are still positive at this point; the sign is applied
                                // in each branch.
                                if (intSourceQty < objSopDetl.MoveQty)
                                {
                                    objSopDetl.MoveQty = -intSourceQty;
                                }
                                else
                                {
                                    if (IsPeriodicDoc)
                                    {
                                        objSopDetl.MoveQty = (-Convert.ToInt32(drPODetls["Quantity"]));
                                    }
                                    else
                                    {
                                        objSopDetl.MoveQty = (-((intQty * lngPartsPerUnit) + intBonusQty));
                                    }
                                }
                                // On an update, the saved line for this document serial and
                                // product, together with the saved header status, adjusts the
                                // quantity just worked out.
                                if (isUpdateDocument)
                                {
                                    DataRow[] drFillDocDetl = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drPODetls["curDocSrNo"]) + "' " + "AND strDorrevikCode='" + drPODetls["Product"].ToString().Trim() + "'");
                                    if (cboStatus.SelectedItem.ToString() == "Normal")
                                    {

                                        if (drFillDocDetl != null && drFillDocDetl.Length > 0)
                                        {
                                            // Header status N: with a new MoveQty of -40 and a
                                            // saved curDocQty of 30, the line moves -10. When the
                                            // saved value equals the new MoveQty, nothing moves.
                                            if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                            {
                                                int intFillQty = Convert.ToInt32(drFillDocDetl[0]["curDocQty"]);
                                                if (intFillQty != objSopDetl.MoveQty)
                                                {
                                                    objSopDetl.MoveQty = objSopDetl.MoveQty + intFillQty;
                                                }
                                                else
                                                {
                                                    objSopDetl.MoveQty = 0;
                                                }
                                            }
                                            else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                            {
                                                // Header status C: the full quantity is moved out
                                                // again, without the source cap. For periodic rows
                                                // this gives 0, because intQty and intBonusQty are
                                                // 0.
                                                objSopDetl.MoveQty = (-((intQty * lngPartsPerUnit) + intBonusQty));
                                            }
                                        }

                                    }
                                    else if (cboStatus.SelectedItem.ToString() == "On Hold")
                                    {
                                        if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                        {
                                            objSopDetl.MoveQty = (intQty * lngPartsPerUnit) + intBonusQty;
                                        }
                                        else
                                        {
                                            objSopDetl.MoveQty = decimal.Zero;
                                        }
                                    }
                                    else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                    {
                                        int intFillQty = (drFillDocDetl != null && drFillDocDetl.Length > 0) ? Convert.ToInt32(drFillDocDetl[0]["curDocQty"]) : 0;
                                        objSopDetl.MoveQty = 0;
                                    }

                                }
                                // This runs whether or not the save is an update, so On Hold and
                                // Cancelled always override the quantity above. On Hold needs
                                // dsFillDocHeader to hold a header row.
                                if (cboStatus.SelectedItem.ToString() == "On Hold")
                                {
                                    if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                    {
                                        objSopDetl.MoveQty = (intQty * lngPartsPerUnit) + intBonusQty;
                                    }
                                    else
                                    {
                                        objSopDetl.MoveQty = decimal.Zero;
                                    }
                                }
                                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                {
                                    objSopDetl.MoveQty = 0;
                                }

                                // Value keeps MoveQty's sign: with 12 parts per unit, a price of
                                // 24 and MoveQty -50, TransValue is -50 × 24 / 12 = -100.
                                objSopDetl.PendingQty = objSopDetl.MoveQty;
                                objSopDetl.TransValue = Convert.ToDecimal(objSopDetl.MoveQty * objSopDetl.UnitPrice / lngPartsPerUnit);
                                // Outgoing lines are flagged 1 here, while credit notes use 0.
                                objSopDetl.FIsAllocation = 1;
                                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice")
                                {
                                    objSopDetl.CumQty = (Convert.ToInt32(objSopDetl.MoveQty));
                                }
                                objSopDetl.CostOfGoods = Math.Round(Math.Abs((totCostOfGoods * objSopDetl.MoveQty) / lngPartsPerUnit), 2, MidpointRounding.AwayFromZero);
                                objSopDetl.CostOfGoods = 0;
                            }
                            else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                            {
                                if (IsPeriodicDoc)
                                {
                                    objSopDetl.MoveQty = Convert.ToInt32(drPODetls["Quantity"]);
                                    objSopDetl.TransValue = Convert.ToDecimal(objSopDetl.MoveQty * objSopDetl.UnitPrice / lngPartsPerUnit);
                                }
                                else
                                {
                                    objSopDetl.MoveQty = (intQty * lngPartsPerUnit) + intBonusQty;

                                    // Same result as quantity in parts × price / parts per unit:
                                    // with 12 parts per unit, "5" with 3 extra parts at price 24
                                    // gives 5 × 24 + 3 × 24 / 12 = 126, the same as 63 × 24 / 12.
                                    objSopDetl.TransValue = Convert.ToDecimal(intQty * objSopDetl.UnitPrice + (decimal)intBonusQty * objSopDetl.UnitPrice / lngPartsPerUnit);
                                }
                                objSopDetl.PendingQty = objSopDetl.MoveQty;
                                objSopDetl.FIsAllocation = 0;
                                objSopDetl.CostOfGoods = -Math.Round((totCostOfGoods * objSopDetl.MoveQty) / lngPartsPerUnit, 2, MidpointRounding.AwayFromZero);
                                objSopDetl.CostOfGoods = 0;
                            }
                            // Set for every written line, whatever the form, from the final signed
                            // move quantity.
                            objSopDetl.CumQty = (Convert.ToInt32(objSopDetl.MoveQty));
                            DateTime DDate = Convert.ToDateTime(dateEditDate.EditValue);
                            // Reparsing the short date string drops the time of day, so the
                            // delivery date carries only the document's date.
                            DateTime teDate = Convert.ToDateTime(DDate.ToShortDateString());
                            objSopDetl.DeliveryDate = teDate;
                            objSopDetl.VerNo = DataAccess.GlobalVeriables.VersionNo;
                            objSopDetl.UserID = DataAccess.GlobalVeriables.UserID;
                            objSopDetl.ModifiedOn = Convert.ToDateTime(System.DateTime.Now);
                            objSopDetl.ToWhCode = string.Empty;
                            // Batch and expiry come from the batch tracking row for this document
                            // serial. A blank expiry gives null, and a missing row gives an empty
                            // batch and a null expiry.
                            DataRow[] arrExpDate = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(drPODetls["curDocSrNo"]));
                            objSopDetl.ExpDate = Convert.ToDateTime(dateEditDate.EditValue);
                            if (arrExpDate != null && arrExpDate.Length > 0)
                            {
                                objSopDetl.BatchRef = arrExpDate[0]["BatchRef"].ToString();
                                if (arrExpDate[0]["ExpiryDate"].ToString().Trim() != "" && arrExpDate[0]["ExpiryDate"].ToString() != null)
                                {
                                    objSopDetl.ExpDate = Convert.ToDateTime(arrExpDate[0]["ExpiryDate"]);
                                }
                                else
                                {
                                    objSopDetl.ExpDate = null;
                                }
                            }
                            else
                            {
                                objSopDetl.BatchRef = string.Empty;
                                objSopDetl.ExpDate = null;
                            }
                            // These fields link the written line to the source document and to the
                            // source line it came from.
                            objSopDetl.isSourceAvailable = 1;
                            objSopDetl.SourceDocNo = txtSourceDoc.Text;
                            objSopDetl.isSourceProgress = true;
                            objSopDetl.SourceRecSrNo = Convert.ToInt32(drPODetls["sourceSlNo"]);

                            objSopDetl.isUpdateDoc = isUpdateDocument;
                            // TransValue is already computed from the unconverted price, so both
                            // are scaled together. At a rate of 4, a price of 24 becomes 6 by
                            // division or 96 by multiplication.
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    objSopDetl.UnitPrice = objSopDetl.UnitPrice / decExchRate;
                                    objSopDetl.TransValue = objSopDetl.TransValue / decExchRate;
                                }
                                else
                                {
                                    objSopDetl.UnitPrice = objSopDetl.UnitPrice * decExchRate;
                                    objSopDetl.TransValue = objSopDetl.TransValue * decExchRate;
                                }
                            }
                            // Every line is written in the caller's transaction under the same
                            // curMoveNo that the header uses below.
                            objSopDetl.AddDorrevikTranDetl(trans, curMoveNo);
                            // Removes the saved lines that this row matched (by current document
                            // serial and product) from the merged copy.
                            if (isUpdateDocument)
                            {
                                foreach (var row in dsMergedDocDetl.Select("lngRecSlNo= '" + Convert.ToInt32(drPODetls["curDocSrNo"]) + "' " + "AND strDorrevikCode='" + drPODetls["Product"].ToString().Trim() + "'").ToList())
                                {
                                    row.Delete();
                                }
                                // AcceptChanges removes the deleted rows for good, so the later
                                // Rows.Count counts only the saved lines that were not matched.
                                dsMergedDocDetl.AcceptChanges();
                            }
                        }
                    }
                    else
                    {
                        // Rows after the first blank product are never processed; the header is
                        // still written below.
                        break;
                    }
                }
                #region adding data to tblDorrevikPO
                // One header is written per call, after the loop, even if no line passed the
                // checks.
                POPProperties objPopDetl = new POPProperties();
                objPopDetl.DocRef = txtDocumentNo.Text;
                // Both branches set the same movement type and source; for any other form name
                // these fields stay unset.
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Despatch Note" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                {
                    objPopDetl.MoveType = "SAR";
                    objPopDetl.TranFrom = "SO";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                {
                    objPopDetl.MoveType = "SAR";
                    objPopDetl.TranFrom = "SO";
                }

                objPopDetl.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                objPopDetl.CustCode = txtInvoiceAcc.Text;
                objPopDetl.SuppCode = string.Empty;
                objPopDetl.GenRef = txtCustOrderRef.Text;
                objPopDetl.PriceCode = cboPriceCode.SelectedItem.ToString();
                // The period text must be period/year, split on '/'. Text without a slash makes
                // the year index throw IndexOutOfRangeException.
                string[] PeriodNo = dateEditPeriod.Text.Split('/');
                objPopDetl.Period = Convert.ToInt32(PeriodNo[0]);
                objPopDetl.YearNo = Convert.ToInt32(PeriodNo[1]);
                objPopDetl.PODueDate = Convert.ToDateTime(dateEditDeliveryDueOn.EditValue);
                objPopDetl.MoveAnalCode = txtMovementRef.Text;
                objPopDetl.AdjCode = string.Empty;
                objPopDetl.SupplierRefNo = string.Empty;
                objPopDetl.RequisationNo = string.Empty;
                objPopDetl.SpecialInstructions = "RefDoc";                 
                objPopDetl.RecSource = 0;
                objPopDetl.UserID = DataAccess.GlobalVeriables.UserID;
                // The header takes the document date here, while the lines take the current time.
                objPopDetl.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                objPopDetl.AnalCode = txtSalesman.Text;
                // Written in the same transaction and under the same movement number as the lines.
                objPopDetl.AddDorrevikTranHd(trans, curMoveNo);
                #endregion
                // Saved lines that no current row matched are written again from their stored
                // values: warehouse, batch, quantity, price and stock value.
                if (isUpdateDocument)
                {
                    if (dsMergedDocDetl.Rows.Count > 0)
                    {
                        foreach (DataRow drUnMergedPODetls in dsMergedDocDetl.Rows)
                        {
                            objSopDetl.SourceDocRef = txtDocumentNo.Text;
                            objSopDetl.DorrevikCode = drUnMergedPODetls["strDorrevikCode"].ToString();
                            objSopDetl.WhCode = drUnMergedPODetls["strWhCode"].ToString();
                            objSopDetl.BatchRef = drUnMergedPODetls["strBatchRef"].ToString();
                            objSopDetl.Narration = string.Empty;
                            objSopDetl.MoveQty = Convert.ToDecimal(drUnMergedPODetls["curDocQty"]);
                            objSopDetl.AllocQty = decimal.Zero;
                            objSopDetl.UnitPrice = Convert.ToDecimal(drUnMergedPODetls["curUnitPrice"]);
                            // The stored stock value is used as it is; no exchange-rate conversion
                            // is applied to these lines.
                            objSopDetl.TransValue = Convert.ToDecimal(drUnMergedPODetls["curValueForStock"]);
                            objSopDetl.CumQty =  Convert.ToInt32(objSopDetl.MoveQty);
                            objSopDetl.CumAmount = decimal.Zero;
                            objSopDetl.CumTransAvg = decimal.Zero;
                            objSopDetl.CostOfGoods = decimal.Zero;
                            string stockDetails = "select * from tblstockmst where strstkcode=@DorrevikCode";
                            // The cost of goods is recomputed from the current stock master cost.
                            // With cost 18, quantity -30 and 12 parts per unit, it is |18 × -30 /
                            // 12| = 45.00, and it is negated for credit notes.
                            DataSet dsStock = SqlHelper.ExecuteDataset(trans, CommandType.Text, stockDetails, new SqlParameter("@DorrevikCode", objSopDetl.DorrevikCode.ToString()));
                            // When the product is no longer in the stock master, CostOfGoods stays
                            // 0.
                            if (dsStock.Tables[0].Rows.Count > 0)
                            {
                                lngPartsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string strCostMethod = objStockDetl.getCostMethod(trans);
                                decimal totCostOfGoods = 0;
                                if (strCostMethod == "A")
                                {
                                    totCostOfGoods = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curAvgCostPrice"]);
                                }
                                else
                                {
                                    totCostOfGoods = Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curUdCostPrice"]);
                                }
                                objSopDetl.CostOfGoods = Math.Round(Math.Abs((totCostOfGoods * objSopDetl.MoveQty) / lngPartsPerUnit), 2, MidpointRounding.AwayFromZero);
                                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                                {
                                    objSopDetl.CostOfGoods = -objSopDetl.CostOfGoods;
                                }
                            }
                            objSopDetl.ReceiptQty = decimal.Zero;
                            objSopDetl.ReturnQty = decimal.Zero;
                            objSopDetl.ClearedQty = decimal.Zero;
                            objSopDetl.PendingQty = objSopDetl.MoveQty;
                            objSopDetl.VerNo = DataAccess.GlobalVeriables.VersionNo;
                            objSopDetl.UserID = DataAccess.GlobalVeriables.UserID;
                            objSopDetl.ModifiedOn = Convert.ToDateTime(System.DateTime.Now);
                            objSopDetl.ToWhCode = string.Empty;
                            // A DBNull expiry converts to an empty string, which leads to a null
                            // ExpDate.
                            if (drUnMergedPODetls["datExpDate"].ToString().Trim() != "" && drUnMergedPODetls["datExpDate"].ToString() != null)
                            {
                                objSopDetl.ExpDate = Convert.ToDateTime(drUnMergedPODetls["datExpDate"]);
                            }
                            else
                            {
                                objSopDetl.ExpDate = null;
                            }
                            // Every rewritten line is flagged 1 here, credit notes included.
                            objSopDetl.FIsAllocation = 1;
                            objSopDetl.isSourceAvailable = 1;
                            objSopDetl.SourceDocNo = txtSourceDoc.Text;
                            objSopDetl.isSourceProgress = true;
                            objSopDetl.SourceRecSrNo = Convert.ToInt32(drUnMergedPODetls["lngRecSlNo"]);
                            objSopDetl.isUpdateDoc = isUpdateDocument;
                            objSopDetl.AddDorrevikTranDetl(trans, curMoveNo);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace and does nothing else, so the caller
                // deals with the shared transaction.
                throw;
            }
        }
        #endregion
    }
}
