/*
 * For each line of a purchase-side document, this code writes a stock movement row inside the
 * caller's SqlTransaction. The lines come from the periodic detail table or from a snapshot of the
 * POP grid. Each line with a known product builds one SOPProperties from form state:
 * dsSetLineDetails, dsBatchTrackRef, dtSourceDocDetails, the old saved lines and the header
 * controls. The quantity and value are set by GlobalVeriables.FormName, by whether an existing
 * document is being edited, and by the selected status, and often become a difference from earlier
 * saved quantities. Saved lines that no grid line matched are reversed with negative amounts when
 * the loop reaches the first row without a product.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using ZalmeNia.BussinessLogic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Function to Save Transaction to stock Transaction Detail Table
        /// </summary>
        /// <param name="tran">SQL TransAction</param>
        private void SaveDorrevikTranDetl(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                // Quantity counters are declared outside the loop, so periodic rows, which skip
                // the parsing step, reuse the last values set here or the zeros.
                int noOfUnits = 0, noOfParts = 0, partsPerUnit = 1;
                DataTable dsOldDocDetl = null;
                string sourceDocName = string.Empty;
                // One SCMObj is reused for every row, so any field a branch does not set keeps the
                // previous row's value. That is why the cumulative fields are reset for each row below.
                SOPProperties SCMObj = new SOPProperties();
                // OutObj is never filled from a row; it supplies totalQtyProgressed below and its
                // PartsPerUnit in the periodic Purchase Return branch.
                POPProperties OutObj = new POPProperties();
                StockProperties dorrevikObj = new StockProperties();

                DataTable dtPODocGrid = new DataTable();
                
                // Periodic documents take their lines and exchange rate from dtPeriodicDocDetl;
                // reading Rows[0] needs at least one row there.
                if (IsPeriodicDoc)
                {
                    dtPODocGrid = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // The grid's DataView is copied to a table, so deleting or editing grid rows
                    // later does not change what this loop walks.
                    dtPODocGrid = ((DataView)grdvwPOP.DataSource).ToTable();
                }
                // The rate defaults to 1e-10 rather than zero, because foreign-currency conversion
                // below can divide by it. A blank box or a typed "0" both end up as 1e-10.
                decimal decExcRate = 0.0000000001M;
                if (txtExchRate.Text.Trim() != "")
                {
                    // Rounding to 10 places keeps the rate at the same precision as the 1e-10
                    // floor.
                    decExcRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (decExcRate == 0)
                {
                    decExcRate = 0.0000000001M;
                }
                // Only edits of an existing document load the old lines; for a new document
                // dsOldDocDetl stays null and no branch reads it.
                if (isUpdateDocument)
                {
                    // Copy is used because matched rows are deleted from this table while looping,
                    // and dsFillOldDocDetails must keep its rows.
                    dsOldDocDetl = dsFillOldDocDetails.Tables[0].Copy();
                }
                // The source document's name is looked up through its header's document type and
                // is later compared with "Goods Receipt" to choose how quantities are reduced.
                if (txtSourceDoc.Text != "")
                {
                    string strQry = @"select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype from tblPopHeaderTran where strSopDocNo=@SourceDocNo)";
                    sourceDocName = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@SourceDocNo", txtSourceDoc.Text));
                }
                // iRowSrNo counts rows from 1; iGrdSrNo is the zero-based position used to read
                // the same row back from the grid view.
                int iRowSrNo = 0, iGrdSrNo = 0;
                foreach (DataRow dtrPODetail in dtPODocGrid.Rows)
                {
                    iRowSrNo += 1;
                    iGrdSrNo = iRowSrNo - 1;
                    if (IsPeriodicDoc)
                    {
                        // In periodic posting each line is referenced by the posted document
                        // number, because SourceDocRef is taken from txtDocumentNo just below.
                        txtDocumentNo.Text = postDocNo;
                    }
                    // A row with an empty product marks the end of the lines: the else branch
                    // reverses leftover old lines and then breaks out of the loop.
                    if (Convert.ToString(dtrPODetail["Product"]).Trim() != null && Convert.ToString(dtrPODetail["Product"]).Trim() != "")
                    {
                        string dorrevikQry = @"select * from tblstockmst where strstkcode=@DorrevikCode ";

                        DataSet dsDorrevikMst = SqlHelper.ExecuteDataset(tran, CommandType.Text, dorrevikQry, new SqlParameter("@DorrevikCode", dtrPODetail["Product"].ToString().Trim()));
                        // A product code with no stock master row writes nothing for that line,
                        // neither a movement nor a batch update.
                        if (dsDorrevikMst.Tables[0].Rows.Count > 0)
                        {
                            SCMObj.SourceDocRef = txtDocumentNo.Text;
                            SCMObj.DorrevikCode = dtrPODetail["Product"].ToString().Trim();
                            // The lookup expects one dsSetLineDetails row for every DocSrNo; with
                            // no match, indexing [0] throws and the whole save fails.
                            DataRow[] drDorrevikLineDetldsSetLine = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(dtrPODetail["curDocSrNo"]).ToString());
                            // A line-level warehouse code wins; otherwise the header warehouse is
                            // used.
                            if (drDorrevikLineDetldsSetLine[0]["WhCode"].ToString() != "" && drDorrevikLineDetldsSetLine[0]["WhCode"].ToString() != null)
                            {
                                SCMObj.WhCode = drDorrevikLineDetldsSetLine[0]["WhCode"].ToString();
                            }
                            else
                            {
                                SCMObj.WhCode = txtWareHouse.Text;
                            }
                            // Batch data is optional: with no matching batch row the batch
                            // reference becomes empty and the expiry becomes null.
                            DataRow[] drDorrevikLineDetldsBatchTask = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(dtrPODetail["curDocSrNo"]).ToString());
                            if (drDorrevikLineDetldsBatchTask.Length != 0 && drDorrevikLineDetldsBatchTask != null)
                            {
                                SCMObj.BatchRef = drDorrevikLineDetldsBatchTask[0]["BatchRef"].ToString();
                                // An empty expiry text is stored as null, not as a default date.
                                if (drDorrevikLineDetldsBatchTask[0]["ExpiryDate"].ToString() != "" && drDorrevikLineDetldsBatchTask[0]["ExpiryDate"].ToString() != null)
                                {
                                    SCMObj.ExpDate = Convert.ToDateTime(drDorrevikLineDetldsBatchTask[0]["ExpiryDate"]);
                                }
                                else
                                {
                                    SCMObj.ExpDate = null;
                                }
                            }
                            else
                            {
                                SCMObj.BatchRef = string.Empty;
                                SCMObj.ExpDate = null;
                            }
                            SCMObj.Narration = string.Empty;
                            // Narration and allocated quantity are cleared for every line so
                            // values from the previous row are not carried over.
                            SCMObj.AllocQty = 0;
                            // The discounted rate is the default price; only the special-price
                            // check below can replace it.
                            SCMObj.UnitPrice = Convert.ToDecimal(dtrPODetail["Discounted Rate"]);
                            
                            // For special-price lines the customer's stored special price is
                            // compared with the grid's Rate. When they match, the undiscounted
                            // Rate is used as the unit price. If no special price exists or it
                            // differs, the discounted rate stays.
                            if (Convert.ToBoolean(dtrPODetail["IsSpecialPrice"]))
                            {
                                string strQry = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                                DataSet dsSplCust = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQry,
                                    new SqlParameter("@DorrevikCode", dtrPODetail["Product"].ToString().Trim()),
                                    new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                                if (dsSplCust.Tables[0].Rows.Count > 0)
                                {
                                    if (Convert.ToDecimal(dsSplCust.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(iGrdSrNo, "Rate")))
                                    {
                                        SCMObj.UnitPrice = Convert.ToDecimal(dtrPODetail["Rate"]);

                                    }
                                }

                            }

                            // Parts per unit comes from the stock master; 1 means the product is
                            // counted only in whole units.
                            partsPerUnit = Convert.ToInt32(dsDorrevikMst.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            if (!IsPeriodicDoc)
                            {
                                // Example with partsPerUnit 12 and a one-character separator "/":
                                // a quantity of "3/4" gives noOfUnits 3 and noOfParts 4. That is
                                // 3*12+4 = 40 parts further down. A plain "5" gives 5 units and 0
                                // parts, which is 60 parts.
                                if (partsPerUnit > 1 && dtrPODetail["Quantity"].ToString().Contains(dsDorrevikMst.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                {
                                    // When partsPerUnit > 1 the quantity text is split at the
                                    // separator; without it the quantity is whole units. Only
                                    // one character after the separator position is skipped, so
                                    // the separator is treated as a single character.
                                    noOfUnits = Convert.ToInt32(dtrPODetail["Quantity"].ToString().Substring(0, dtrPODetail["Quantity"].ToString().IndexOf(dsDorrevikMst.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                    noOfParts = Convert.ToInt32(dtrPODetail["Quantity"].ToString().Substring(dtrPODetail["Quantity"].ToString().IndexOf(dsDorrevikMst.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                }
                                else
                                {
                                    noOfUnits = Convert.ToInt32(dtrPODetail["Quantity"]);
                                    noOfParts = 0;
                                }
                            }
                            // The cumulative and cost fields are zeroed before each branch. Only
                            // the Goods Receipt foreign-currency case later writes CumAmount, and
                            // only the receipt branch writes CumQty.
                            SCMObj.CumAmount = 0;
                            SCMObj.CumTransAvg = 0;
                            SCMObj.CostOfGoods = 0;
                            SCMObj.ReceiptQty = 0;
                            SCMObj.ReturnQty = 0;
                            SCMObj.ClearedQty = 0;
                            // Purchase Order lines record a pending, allocated quantity
                            // (FIsAllocation 1) and do not add to cumulative stock (CumQty 0).
                            if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Purchase Order")
                            {
                                if (IsPeriodicDoc)
                                {
                                    // Periodic rows hold quantity already in parts and skip
                                    // unit/part parsing.
                                    SCMObj.MoveQty = Convert.ToInt32(dtrPODetail["Quantity"]);
                                }
                                else
                                {
                                    SCMObj.MoveQty = (noOfUnits * partsPerUnit) + noOfParts;
                                }
                                // When editing, the saved line is matched on both serial number
                                // and product code. If the product on a line changed, there is no
                                // match and the full new quantity is posted.
                                if (isUpdateDocument)
                                {
                                    DataRow[] dalSrlNos = dsOldDocDetl.Select("lngRecSlNo=" + Convert.ToInt32(dtrPODetail["curDocSrNo"]).ToString() + " and strDorrevikCode='" + dtrPODetail["Product"].ToString().Trim() + "'");
                                    if (dalSrlNos.Length != 0 && dalSrlNos != null)
                                    {
                                        SCMObj.ActualSrlNo = Convert.ToInt32(dalSrlNos[0]["lngRecSlNo"]);
                                        // Normal status with an old Normal line posts only the
                                        // change. Example: old 10, new 14 gives 4. Old 10, new 10
                                        // gives 0, so nothing is written. With an old Cancelled
                                        // line the full quantity is posted again.
                                        if (cboStatus.SelectedItem.ToString() == "Normal")
                                        {
                                            if (dalSrlNos[0]["DocStatus"].ToString() == "N") // NORMAL-NORMAL
                                            {
                                                int old = Convert.ToInt32(dalSrlNos[0]["curDocQty"]);
                                                if (old != SCMObj.MoveQty)
                                                {
                                                    SCMObj.MoveQty = SCMObj.MoveQty - old;
                                                }
                                                else
                                                {
                                                    SCMObj.MoveQty = 0;
                                                }
                                            }

                                            else if (dalSrlNos[0]["DocStatus"].ToString() == "C")// NORMAL-CANCEL
                                            {
                                                SCMObj.MoveQty = (noOfUnits * partsPerUnit) + noOfParts;
                                            }
                                        }
                                        else if (cboStatus.SelectedItem.ToString() == "On Hold")
                                        {
                                            if (dalSrlNos[0]["DocStatus"].ToString() == "C")
                                            {
                                                SCMObj.MoveQty = (noOfUnits * partsPerUnit) + noOfParts;
                                            }
                                            else
                                            {
                                                SCMObj.MoveQty = 0;
                                            }
                                        }
                                        else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                        {
                                            SCMObj.MoveQty =-(SCMObj.MoveQty);
                                        }
                                        // Matched old rows are removed from the working copy.
                                        // Whatever remains at the end belongs to lines dropped
                                        // from the grid, and the reversal branch handles those.
                                        DataRow[] drGrdRow = dsOldDocDetl.Select("lngRecSlNo=" + Convert.ToInt32(dtrPODetail["curDocSrNo"]).ToString());
                                        for (int i = 0; i < drGrdRow.Length; i++)
                                        {
                                            drGrdRow[i].Delete();
                                        }
                                        // AcceptChanges turns the Delete calls into real removals,
                                        // so the later foreach over dsOldDocDetl.Rows does not
                                        // meet deleted rows.
                                        dsOldDocDetl.AcceptChanges();
                                    }
                                }
                                // For orders the whole movement stays pending.
                                SCMObj.PendingQty = Convert.ToDecimal(SCMObj.MoveQty);
                                // The unit price is per whole unit and MoveQty is in parts, so the
                                // value divides by partsPerUnit. Example: 40 parts at 6.00 with 12
                                // per unit gives 240/12 = 20.00.
                                SCMObj.TransValue = Math.Round(Convert.ToDecimal((SCMObj.MoveQty * SCMObj.UnitPrice) / partsPerUnit), 2, MidpointRounding.AwayFromZero);
                                SCMObj.FIsAllocation = 1;
                                SCMObj.CumQty = 0;
                             }
                             else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Goods Receipt" || ZalmeNia.DataAccess.GlobalVeriables.FormName == " Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Purchase")
                             {
                                  if (IsPeriodicDoc)
                                  {
                                      SCMObj.MoveQty = Convert.ToInt32(dtrPODetail["Quantity"]);
                                  }
                                  else
                                  {
                                      SCMObj.MoveQty = (noOfUnits * partsPerUnit) + noOfParts;
                                  }
                                  if (!isUpdateDocument)
                                  {
                                      // A new Invoice or Cash Purchase made from a Goods Receipt
                                      // posts only the quantity beyond what the receipt still has
                                      // pending, because the receipt already moved that stock.
                                      if ((sourceDocName == "Goods Receipt") && (ZalmeNia.DataAccess.GlobalVeriables.FormName == " Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Purchase"))
                                      {
                                            int sourceSlNo = 0;

                                            sourceSlNo = Convert.ToInt32(dtrPODetail["sourceSlNo"]);
                                            // A source serial of 0 means the line was not copied
                                            // from the receipt, so the full quantity is posted.
                                            if (sourceSlNo > 0)
                                            {
                                                // Indexing [0] expects dtSourceDocDetails to contain
                                                // the referenced receipt line.
                                                DataRow[] drSourceDocDetail = dtSourceDocDetails.Select("lngRecSlNo=" + sourceSlNo.ToString());
                                                int detailQty = Convert.ToInt32(drSourceDocDetail[0]["curDocQty"]);
                                                // Example for Normal or On Hold: pending 5 and new 8
                                                // gives 3. Pending 10 and new 8 gives 0. Pending 0
                                                // leaves the full 8.
                                                if (cboStatus.SelectedItem.ToString() == "Normal" || cboStatus.SelectedItem.ToString() == "On Hold")
                                                {
                                                    if (Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]) >0)
                                                    {
                                                        if (Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]) < SCMObj.MoveQty)
                                                        {
                                                            SCMObj.MoveQty = SCMObj.MoveQty - Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]);
                                                        }
                                                        else
                                                        {
                                                            SCMObj.MoveQty = 0;
                                                        }
                                                    }
                                                }
                                                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                                {
                                                    if (Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]) >0)
                                                    {
                                                        if (Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]) < SCMObj.MoveQty)
                                                        {
                                                            SCMObj.MoveQty = -(SCMObj.MoveQty - Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]));
                                                        }
                                                        else
                                                        {
                                                            SCMObj.MoveQty = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        SCMObj.MoveQty = -SCMObj.MoveQty;
                                                    }
                                                }
                                            }
                                      }
                                  }
                                  else if (isUpdateDocument)
                                  {
                                      // When editing a receipt-type document, ActualSrlNo first
                                      // takes the grid serial. It is overwritten only if a saved
                                      // line with the same serial and product is found. Unmatched
                                      // lines post their full quantity.
                                      DataRow[] dalSrlNos = dsOldDocDetl.Select("lngRecSlNo=" + Convert.ToInt32(dtrPODetail["curDocSrNo"]).ToString() + " and strDorrevikCode='" + dtrPODetail["Product"].ToString().Trim() + "'");
                                      SCMObj.ActualSrlNo = Convert.ToInt32(dtrPODetail["curDocSrNo"]);
                                      if (dalSrlNos.Length != 0 && dalSrlNos != null)
                                      {
                                          SCMObj.ActualSrlNo = Convert.ToInt32(dalSrlNos[0]["lngRecSlNo"]);
                                          // Normal and On Hold share one path here, unlike the
                                          // order branch, where On Hold has its own rules.
                                          if (cboStatus.SelectedItem.ToString() == "Normal" || cboStatus.SelectedItem.ToString() == "On Hold")
                                          {
                                              if (dalSrlNos[0]["DocStatus"].ToString() == "N")
                                              {
                                                  long old = Convert.ToInt32(dalSrlNos[0]["curDocQty"]);
                                                  // An invoice or cash purchase edited against a Goods
                                                  // Receipt source is measured against the receipt
                                                  // line's quantity and progress. Other cases post the
                                                  // plain new-minus-old difference.
                                                  if (ZalmeNia.DataAccess.GlobalVeriables.FormName == " Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Purchase")
                                                  {
                                                      if (sourceDocName == "Goods Receipt")
                                                      {

                                                          long QtyProcessed = 0;
                                                          int sourceSlNo = 0;
                                                          sourceSlNo = Convert.ToInt32(dtrPODetail["sourceSlNo"]);
                                                          if (sourceSlNo > 0)
                                                          {
                                                              DataRow[] drSourceDocDetail = dtSourceDocDetails.Select("lngRecSlNo=" + sourceSlNo.ToString());

                                                              // QtyProcessed is the figure returned by
                                                              // totalQtyProgressed for this receipt line. It is
                                                              // called with the source and current document
                                                              // numbers on the same transaction.
                                                              QtyProcessed = OutObj.totalQtyProgressed(drSourceDocDetail[0]["strstkcode"].ToString(), Convert.ToInt32(drSourceDocDetail[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, drSourceDocDetail[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                                                              // Receipt line with nothing pending: if the
                                                              // processed quantity plus the new quantity stays
                                                              // below the receipt quantity and the line changed,
                                                              // the result is receipt qty - (processed + old).
                                                              // Example: receipt 20, processed 5, old 10, new 12
                                                              // gives 20-15 = 5.
                                                              if (Convert.ToInt64(drSourceDocDetail[0]["curPendingQty"]) == 0)
                                                              {
                                                                  if (QtyProcessed + SCMObj.MoveQty < Convert.ToInt64(drSourceDocDetail[0]["curDocQty"]))
                                                                  {
                                                                      if (old != SCMObj.MoveQty)
                                                                      {
                                                                          SCMObj.MoveQty = Convert.ToInt64(drSourceDocDetail[0]["curDocQty"]) - (QtyProcessed + old);
                                                                      }
                                                                      else
                                                                      {
                                                                          SCMObj.MoveQty = 0;
                                                                      }
                                                                  }
                                                                  else
                                                                  {
                                                                      // Otherwise the plain change is posted. Example:
                                                                      // processed 10, old 10, new 12 against receipt 20
                                                                      // gives 22, which is not below 20, so the result is
                                                                      // -(10-12) = 2.
                                                                      SCMObj.MoveQty = -(old - SCMObj.MoveQty);
                                                                  }
                                                              }
                                                              else
                                                              {
                                                                  // When the receipt line still has quantity pending,
                                                                  // only the part of a changed quantity that goes past
                                                                  // the receipt quantity is posted. An unchanged line
                                                                  // posts 0.
                                                                  if (old != SCMObj.MoveQty)
                                                                  {
                                                                      if (QtyProcessed == 0)
                                                                      {
                                                                          // Nothing processed yet: receipt 20 and new 25 gives
                                                                          // 5; any new quantity up to 20 gives 0.
                                                                          if (QtyProcessed + SCMObj.MoveQty > Convert.ToInt64(drSourceDocDetail[0]["curDocQty"]))
                                                                          {
                                                                              SCMObj.MoveQty = SCMObj.MoveQty - Convert.ToInt64(drSourceDocDetail[0]["curDocQty"]);
                                                                          }
                                                                          else
                                                                              SCMObj.MoveQty = 0;

                                                                      }
                                                                      else
                                                                      {
                                                                          // Some quantity already processed: processed 8, old
                                                                          // 6, new 16 against receipt 15 gives 8+10 = 18, so 3
                                                                          // is posted.
                                                                          if (QtyProcessed + (SCMObj.MoveQty - old) > Convert.ToInt64(drSourceDocDetail[0]["curDocQty"]))
                                                                          {
                                                                              SCMObj.MoveQty = (QtyProcessed + (SCMObj.MoveQty - old) - Convert.ToInt64(drSourceDocDetail[0]["curDocQty"]));
                                                                          }
                                                                          else
                                                                              SCMObj.MoveQty = 0;
                                                                      }
                                                                  }
                                                                  else
                                                                  {
                                                                      SCMObj.MoveQty = 0;
                                                                  }
                                                              }
                                                          }
                                                          else
                                                          {
                                                              if (old != SCMObj.MoveQty)
                                                              {
                                                                  SCMObj.MoveQty = -(old - SCMObj.MoveQty); //Negative value is passed to subtract progessed quantity from old quantity
                                                              }
                                                              else
                                                              {
                                                                  SCMObj.MoveQty = 0;
                                                              }
                                                          }
                                                      }
                                                      else
                                                      {
                                                          // Invoice or cash purchase whose source is not a
                                                          // Goods Receipt: only the difference is posted. Old
                                                          // 10, new 7 gives -3.
                                                          if (old != SCMObj.MoveQty)
                                                          {
                                                              SCMObj.MoveQty = SCMObj.MoveQty - old;

                                                          }

                                                          else
                                                              SCMObj.MoveQty = 0;
                                                      }
                                                  }
                                                  else
                                                  {
                                                      // A Goods Receipt being edited posts the plain
                                                      // difference from its old quantity, for example old
                                                      // 10 and new 12 gives 2.
                                                      if (old != SCMObj.MoveQty)
                                                      {
                                                          SCMObj.MoveQty = SCMObj.MoveQty - old;
                                                      }
                                                      else
                                                      {
                                                          SCMObj.MoveQty = 0;
                                                      }
                                                  }

                                              }
                                              else if (dalSrlNos[0]["DocStatus"].ToString() == "C")
                                              {
                                                  // If the saved line was cancelled, the full new
                                                  // quantity is posted again, because the cancellation
                                                  // already removed the old amount.
                                                  int checkQty = Convert.ToInt32(dalSrlNos[0]["curDocQty"]);



                                                  SCMObj.MoveQty = SCMObj.MoveQty;
                                              }



                                          }
                                          else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                          {
                                              int old = Convert.ToInt32(dalSrlNos[0]["curDocQty"]);
                                              SCMObj.MoveQty = -(old);
                                          }
                                          // As in the order branch, matched saved lines are taken
                                          // out of the working copy so that only lines dropped
                                          // from the grid are reversed later.
                                          DataRow[] drGrdRow = dsOldDocDetl.Select("lngRecSlNo=" + Convert.ToInt32(dtrPODetail["curDocSrNo"]).ToString());
                                          for (int i = 0; i < drGrdRow.Length; i++)
                                          {
                                              drGrdRow[i].Delete();
                                          }
                                          dsOldDocDetl.AcceptChanges();
                                      }
                                  }
                                // For receipt-type documents pending and cumulative quantities
                                // equal the movement. CumQty is truncated to int.
                                SCMObj.PendingQty = SCMObj.MoveQty;
                                // The value is computed the same way as for orders, from the final
                                // movement quantity, so difference postings get a value that
                                // matches their quantity.
                                SCMObj.TransValue = Math.Round(Convert.ToDecimal((SCMObj.MoveQty * SCMObj.UnitPrice) / partsPerUnit), 2, MidpointRounding.AwayFromZero);
                                SCMObj.FIsAllocation = 0;
                                SCMObj.CumQty = Convert.ToInt32(SCMObj.MoveQty);
                             }
                             else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Purchase Return")
                             {
                                 if (IsPeriodicDoc)
                                 {
                                     // Periodic returns take the quantity as parts already and
                                     // divide the value by OutObj.PartsPerUnit, not by the stock
                                     // master's figure.
                                     SCMObj.MoveQty = -(Convert.ToInt32(dtrPODetail["Quantity"]));
                                     SCMObj.TransValue = -Math.Round(Convert.ToDecimal((Convert.ToInt32(dtrPODetail["Quantity"]) * SCMObj.UnitPrice) / OutObj.PartsPerUnit), 2, MidpointRounding.AwayFromZero);
                                 }
                                 else
                                 {
                                     SCMObj.MoveQty = -((noOfUnits * partsPerUnit) + noOfParts);
                                     // Example with 2 units and 3 parts at 12.00 per unit and 6
                                     // parts per unit: 2*12 + (3*12)/6 = 24 + 6 = 30, stored as
                                     // -30.00.
                                     SCMObj.TransValue = -Math.Round(Convert.ToDecimal((noOfUnits * SCMObj.UnitPrice) + (noOfParts * SCMObj.UnitPrice) / partsPerUnit), 2, MidpointRounding.AwayFromZero);
                                 }
                             }
                            // Converting through the short date string leaves only the date part
                            // of the editor value as the delivery date.
                            DateTime dtDelDate = Convert.ToDateTime(dateEditDate.EditValue);
                            DateTime strActivityDate = Convert.ToDateTime(dtDelDate.ToShortDateString());
                            SCMObj.DeliveryDate = strActivityDate;
                            SCMObj.VerNo = ZalmeNia.DataAccess.GlobalVeriables.VersionNo;
                            SCMObj.UserID = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                            SCMObj.ModifiedOn = Convert.ToDateTime(DateTime.Now); SCMObj.ToWhCode = string.Empty;
                            // Source fields are set only when a source document is entered.
                            // Without one they are cleared, so the reused object does not carry
                            // the previous row's source link.
                            if (txtSourceDoc.Text != "")
                            {
                                SCMObj.isSourceAvailable = 1;
                                SCMObj.SourceDocNo = txtSourceDoc.Text;
                                SCMObj.isSourceProgress = isProgressSourceDoc;
                                // Every grid row needs a sourceSlNo column when a source document
                                // is set.
                                SCMObj.SourceActutalSrlNo = Convert.ToInt32(dtrPODetail["sourceSlNo"]);
                            }
                            else
                            {
                                SCMObj.isSourceAvailable = 0;
                                SCMObj.SourceDocNo = string.Empty;
                                SCMObj.isSourceProgress = false;
                                SCMObj.SourceActutalSrlNo = 0;
                            }
                            SCMObj.isUpdateDoc = isUpdateDocument;
                            // Prices are converted only for foreign-currency accounts. A Goods
                            // Receipt first keeps the unconverted unit price in CumAmount.
                            if (isForeignCurrAcc)
                            {
                                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Goods Receipt")
                                {
                                    SCMObj.CumAmount = SCMObj.UnitPrice;
                                }
                                // isConvMethod chooses between dividing and multiplying by the
                                // rate. Example: price 50 at rate 2.5 becomes 20 when dividing and
                                // 125 when multiplying. TransValue was rounded before conversion
                                // and is not rounded again.
                                if (isConvMethod)
                                {
                                    SCMObj.UnitPrice = SCMObj.UnitPrice / decExcRate;
                                    SCMObj.TransValue = SCMObj.TransValue / decExcRate;
                                }
                                else
                                {
                                    SCMObj.UnitPrice = SCMObj.UnitPrice * decExcRate;
                                    SCMObj.TransValue = SCMObj.TransValue * decExcRate;
                                }
                            }
                            // A zero movement, such as an unchanged line in an edit, writes no new
                            // row, but the batch update below still runs.
                            if (SCMObj.MoveQty != 0)
                            {
                                SCMObj.AddDorrevikTranDetl(tran, curMoveNo);
                            }

                            // Batch and expiry are written to existing movement rows that match
                            // this document, line serial, product and warehouse. Earlier postings
                            // of an edited line therefore pick up changed batch data even when no
                            // new movement is added.
                            string query = @"UPDATE tblDorrevikTranDetl set strBatchRef=@BatchRef, datExpDate=@ExpDate" +
                                 " where strSourceDocRef=@SourceDocRef and IntActualSrlNo=@ActualSrlNo and strDorrevikCode=@DorrevikCode and strWhCode=@WhCode";
                            SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                                new SqlParameter("@BatchRef", (object)SCMObj.BatchRef ?? DBNull.Value),
                                new SqlParameter("@ExpDate", (object)SCMObj.ExpDate ?? DBNull.Value),
                                new SqlParameter("@SourceDocRef", (object)SCMObj.SourceDocRef ?? DBNull.Value),
                                new SqlParameter("@ActualSrlNo", SCMObj.ActualSrlNo),
                                new SqlParameter("@DorrevikCode", (object)SCMObj.DorrevikCode ?? DBNull.Value),
                                new SqlParameter("@WhCode", (object)SCMObj.WhCode ?? DBNull.Value));
                        }
                    }
                    else
                    {
                        // This branch runs once, at the first row without a product. In an edit,
                        // every saved line not removed earlier is reversed.
                        if (isUpdateDocument)
                        {
                            if (dsOldDocDetl.Rows.Count > 0)
                            {
                                // Each leftover line is posted with its saved quantity, pending
                                // quantity and stock value negated. For example, a dropped line of
                                // 10 parts worth 50.00 posts -10 and -50.00.
                                foreach (DataRow dtrItemDetails in dsOldDocDetl.Rows)
                                {
                                    SCMObj.DorrevikCode = dtrItemDetails["strDorrevikCode"].ToString();
                                    SCMObj.WhCode = dtrItemDetails["strWhCode"].ToString();
                                    SCMObj.UnitPrice = Convert.ToDecimal(dtrItemDetails["curUnitPrice"]);
                                    // Order reversals keep the allocation flag and receipt-type
                                    // reversals clear it. No other form sets quantities here, so
                                    // another form would repost the last row's values.
                                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Purchase Order")
                                    {

                                        SCMObj.MoveQty = -Convert.ToDecimal(dtrItemDetails["curDocQty"]);
                                        SCMObj.PendingQty = -Convert.ToDecimal(dtrItemDetails["curPendingQty"]);
                                        SCMObj.TransValue = -Math.Round(Convert.ToDecimal(dtrItemDetails["curValueForStock"]), 2, MidpointRounding.AwayFromZero);
                                        SCMObj.FIsAllocation = 1;
                                        SCMObj.CumQty = 0;
                                    }
                                    else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Goods Receipt" || ZalmeNia.DataAccess.GlobalVeriables.FormName == " Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Purchase")
                                    {
                                        SCMObj.MoveQty = -Convert.ToDecimal(dtrItemDetails["curDocQty"]);
                                        SCMObj.PendingQty = -Convert.ToDecimal(dtrItemDetails["curPendingQty"]);
                                        SCMObj.TransValue = -Math.Round(Convert.ToDecimal(dtrItemDetails["curValueForStock"]), 2, MidpointRounding.AwayFromZero);
                                        SCMObj.FIsAllocation = 0;
                                        SCMObj.CumQty = 0;
                                    }
                                    // Source link fields come from the saved line's own source
                                    // serial, not from the grid.
                                    if (txtSourceDoc.Text != "")
                                    {
                                        SCMObj.isSourceAvailable = 1;
                                        SCMObj.SourceDocNo = txtSourceDoc.Text;
                                        SCMObj.isSourceProgress = isProgressSourceDoc;
                                        SCMObj.SourceActutalSrlNo = Convert.ToInt32(dtrItemDetails["lngSourceRecSlNo"]);
                                    }
                                    else
                                    {
                                        SCMObj.isSourceAvailable = 0;
                                        SCMObj.SourceDocNo = string.Empty;
                                        SCMObj.isSourceProgress = false;
                                        SCMObj.SourceActutalSrlNo = 0;
                                    }
                                    // The saved serial number is used so the reversal refers to
                                    // the original line.
                                    SCMObj.ActualSrlNo = Convert.ToInt32(dtrItemDetails["lngRecSlNo"]);
                                    SCMObj.isUpdateDoc = isUpdateDocument;
                                    
                                  
                                    SCMObj.AddDorrevikTranDetl(tran, curMoveNo);
                                }
                            }
                        }
                        // The loop stops at this first row without a product, so rows after it are
                        // not saved, and leftover old lines are reversed at most once.
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
