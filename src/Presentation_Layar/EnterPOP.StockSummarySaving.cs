/*
 * Posts purchase-side stock movements for one document inside the caller's SQL transaction,
 * writing one stock-summary record per line through SOPProperties.AddDorrevikSummary. Each line
 * comes from the grid's DataView or from dtPeriodicDocDetl. It is looked up in tblstockmst,
 * converted to base units, and moved on-order, received or issued according to
 * GlobalVeriables.FormName. On an update each line is netted against a copy of the stored lines,
 * and matched stored rows are deleted from that copy; rows still left at the first blank-product
 * line are reversed in full. One SOPProperties object is reused throughout, so any field a branch
 * leaves unset carries the previous movement's value.
 */
namespace ZalmeNia.Presentation_Layar
{
  using System;
  using System.Data;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraPrinting;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraGrid.Columns;
  using BussinessLogic;
  using System.Drawing.Printing;
  using System.Windows.Forms.VisualStyles;
  using DataAccess;
  using System.Data.SqlClient;
  using System.Security.Cryptography;
  using DevExpress.XtraTreeList;
  using FastReport;
  using Newtonsoft.Json;
  public partial class EnterPOP: DevExpress.XtraEditors.XtraForm 
  {
    #region Save Dorrevik Summary

    /// <summary>
    /// Posts one stock-summary movement per document line inside the caller's transaction. On
    /// update it posts only the change from the stored version, and it reverses lines that were
    /// removed. Any failure is rethrown, so the caller decides on rollback.
    /// </summary>
    private void SaveDorrevikSummary(System.Data.SqlClient.SqlTransaction tran)
    {
      try
      {
        // Pack and loose-unit counts are reassigned only for non-periodic lines. Periodic branches
        // read dr["Quantity"] directly, so there these stay at zero and are never used.
        int intPackSize = 0;
        int intBalanceUnits = 0;
        // Parts per unit starts at 1 but is overwritten from lngPartsPerUnit for every product
        // found, before any cost is divided by it. A stored value of zero would make those decimal
        // divisions throw.
        int intParSize = 1;

        // objsopProp carries every field of one summary movement. It is refilled and posted once
        // per line, then once per leftover old row. objPOPProp is used only for the source-line
        // quantity queries.
        SOPProperties objsopProp = new SOPProperties();
        POPProperties objPOPProp = new POPProperties();

        // Periodic documents use their prepared detail table instead of the grid.
        DataTable idData = new DataTable();
        // Periodic lines already carry quantities in base units. The grid path copies the rows the
        // bound DataView currently shows, so the cast requires the grid view's data source to be a
        // DataView.
        if (IsPeriodicDoc)
          idData = dtPeriodicDocDetl;
        else
          idData = ((DataView)grdvwPOP.DataSource).ToTable();

        // olddata stays null on a new document, and every use of it below is guarded by
        // isUpdateDocument, so that path never dereferences it.
        DataTable olddata = null;
        if (isUpdateDocument)
        {
          // A copy is used so matched rows can be deleted as each line is handled; the rows that
          // remain are the ones reversed at the end.
          olddata = dsFillOldDocDetails.Tables[0].Copy();
        }
        // These are reset once, not per line; only the receipt branch reassigns them for each
        // line.
        objsopProp.QtyForAvgPrice = decimal.Zero;
        objsopProp.curTotalCost = decimal.Zero;

        // The source document's type name decides how each line is netted. It stays null when no
        // source header matches.
        string strSourceDocType = "select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype from tblPopHeaderTran where strSopDocNo=@SourceDocNo)";
        // Looked up once before the loop because every line shares the header's source document.
        // The result is compared below with literal screen names; a null result matches none of
        // them, so no source-specific trimming happens.
        string SourceDocType = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, strSourceDocType, new SqlParameter("@SourceDocNo", this.txtSourceDoc.Text));

        int Index = 0;
        // The loop stops at the first row with a blank product, so the order of idData decides
        // which rows are posted and when the leftover reversal runs.
        foreach (DataRow dr in idData.Rows)
        {
          Index = Index + 1;
          // Because txtDocumentNo is stamped here, currDocNo and the progressed-quantity lookups
          // below use postDocNo for every periodic line.
          if (IsPeriodicDoc)
          {
            // Periodic posting stamps the posted number before any lookup that uses txtDocumentNo.
            txtDocumentNo.Text = postDocNo;
          }
          // A blank product marks the end of the real lines.
          if (Convert.ToString(dr["Product"]).Trim() != null && Convert.ToString(dr["Product"]).Trim() != "")
          {

            // Parameterised and run per line inside tran. Only the first matching row's
            // lngPartsPerUnit and strUnitseperator are read below.
            string STKCODESEARCH = "select * from tblstockmst where strstkcode=@DorrevikCode ";
            DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, STKCODESEARCH, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
            // A product missing from the stock master is skipped and posts no movement.
            if (ds.Tables[0].Rows.Count > 0)
            {

              // The product code is set first for this line. Fields assigned later in a branch
              // overwrite the values left from the previous line.
              objsopProp.DORREVIKCode = dr["Product"].ToString().Trim();

              // Line details are found by curDocSrNo, the same serial that keys the stored rows in
              // olddata through lngRecSlNo. They supply the line's warehouse and discount.
              DataRow[] DRset;
              // Each grid line must have a matching row in dsSetLineDetails, or [0] throws.
              DRset = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(dr["curDocSrNo"]));
              // A warehouse set on the line overrides the header warehouse.
              if (DRset[0]["WhCode"].ToString() != "" && DRset[0]["WhCode"].ToString() != null)
              {
                objsopProp.WhCode = DRset[0]["WhCode"].ToString();
              }
              else
              {
                objsopProp.WhCode = txtWareHouse.Text;
              }
              // An empty bin code is stored when the product has none.
              objsopProp.BinCode = objsopProp.getBinCode(dr["Product"].ToString().Trim(), tran);
              if (objsopProp.BinCode == null)
              {
                objsopProp.BinCode = "";
              }

              objsopProp.OpenDorrevik = 0.00M;
              // Example value 12: one pack holds 12 base units. Rates and stored prices are per
              // pack, so they are divided by 12 below for a per-unit figure.
              intParSize = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]); //PPU 
              if (!IsPeriodicDoc)
              {
                // The split needs both PPU above 1 and the separator in the text. Otherwise the
                // whole value goes through Convert.ToInt32, so a text quantity such as "3.5" on a
                // product with PPU 1 makes that conversion throw.
                if (intParSize > 1 && dr["Quantity"].ToString().Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                {
                  // The quantity text is "packs<separator>units" when PPU > 1; a plain number is
                  // whole packs. Example: separator ".", PPU 12, "3.5" gives 3 packs and 5 units,
                  // which is 3*12 + 5 = 41 base units.
                  intPackSize = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                  // Everything after the first separator is the loose-unit count, and it is not
                  // checked against PPU. So "3.15" with PPU 12 gives 3*12 + 15 = 51 base units.
                  intBalanceUnits = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                }
                else
                {
                  intPackSize = Convert.ToInt32(dr["Quantity"]);
                  // Reset so that loose units from the previous line are not added to a whole-pack
                  // quantity.
                  intBalanceUnits = 0;
                }
              }
              // A purchase order moves only the on-order quantity; physical, free and issued stay
              // zero.
              if (GlobalVeriables.FormName == "Purchase Order")
              {
                objsopProp.QtyIssued = 0.00M;
                objsopProp.QtyReceived = 0.00M;
                if (IsPeriodicDoc)
                {
                  // Periodic documents carry the quantity already in base units and skip the pack
                  // split.
                  objsopProp.QtyOnOrder = Convert.ToInt32(dr["Quantity"]);
                }
                else
                {
                  // Base units: 3 packs and 5 units with PPU 12 give 36 + 5 = 41 on order before
                  // any netting.
                  objsopProp.QtyOnOrder = (intPackSize * intParSize) + intBalanceUnits;
                }
                // On an update the new total becomes a change against the stored line with the
                // same serial and product. The change is chosen by the status in the box together
                // with the old row's DocStatus (N, H or C).
                if (isUpdateDocument)
                {
                  // If the line's product was changed, no stored row matches. The full new
                  // quantity then posts here, and the old row stays in olddata to be reversed in
                  // full at the end.
                  DataRow[] Drold = olddata.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"])
                  + " and strDorrevikCode='" + dr["Product"].ToString().ToString().Trim() + "'");
                  if (Drold.Length != 0 && Drold != null)
                  {
                    if (cboStatus.SelectedItem == "Normal")
                    {
                      if (Drold[0]["DocStatus"].ToString() == "N" || Drold[0]["DocStatus"].ToString() == "H")
                      {
                        int oldUpdateQty = Convert.ToInt32(Drold[0]["curDocQty"]);
                        if (oldUpdateQty != objsopProp.QtyOnOrder)
                        {
                          // Posts the change only. Example: old 10, new 14 gives +4; new 7 gives
                          // -3.
                          objsopProp.QtyOnOrder = -(oldUpdateQty - objsopProp.QtyOnOrder);
                        }
                        else
                        {
                          // An unchanged quantity on a live version posts zero, so saving without
                          // edits leaves on-order as it was.
                          objsopProp.QtyOnOrder = 0;
                        }
                      }
                      else if (Drold[0]["DocStatus"].ToString() == "C")
                      {
                        int oldUpdateQty = Convert.ToInt32(Drold[0]["curDocQty"]);
                        if (oldUpdateQty != objsopProp.QtyOnOrder)
                        {
                          // The cancelled version had already taken its pending quantity off
                          // order, so putting the order back adds that pending quantity as well as
                          // the change. Example: old 10 with 6 pending, new 12 gives 2 + 6 = 8.
                          objsopProp.QtyOnOrder = -(oldUpdateQty - objsopProp.QtyOnOrder) + Convert.ToInt32(Drold[0]["curPendingQty"]);
                        }
                        else
                        {
                          // With the same quantity as the cancelled version, only its pending
                          // quantity goes back on order. Example: old 10 with 6 pending and new 10
                          // give 6.
                          objsopProp.QtyOnOrder = Convert.ToInt32(Drold[0]["curPendingQty"]);
                        }
                      }
                    }
                    else if (cboStatus.SelectedItem == "On Hold")
                    {
                      // On Hold is treated as on order just like Normal. From a cancelled version
                      // the pending quantity is added back; from a live version only the change
                      // posts.
                      if (Drold[0]["DocStatus"].ToString() == "C")
                      {
                        int oldUpdateQty = Convert.ToInt32(Drold[0]["curDocQty"]);
                        if (oldUpdateQty != objsopProp.QtyOnOrder)
                        {
                          objsopProp.QtyOnOrder = -(oldUpdateQty - objsopProp.QtyOnOrder) + Convert.ToInt32(Drold[0]["curPendingQty"]);
                        }
                        else
                        {
                          objsopProp.QtyOnOrder = Convert.ToInt32(Drold[0]["curPendingQty"]);
                        }
                      }
                      else
                      {
                        // Example: a live version of 10 put on hold as 8 gives -(10 - 8) = -2.
                        int oldUpdateQty = Convert.ToInt32(Drold[0]["curDocQty"]);
                        if (oldUpdateQty != objsopProp.QtyOnOrder)
                        {
                          objsopProp.QtyOnOrder = -(oldUpdateQty - objsopProp.QtyOnOrder);
                        }
                        else
                        {
                          objsopProp.QtyOnOrder = 0;
                        }
                      }
                    }
                    else if (cboStatus.SelectedItem == "Cancelled")
                    {
                      if (Drold[0]["DocStatus"].ToString() == "C")
                      {
                        objsopProp.QtyOnOrder = 0;
                      }
                      else
                      {
                        // Cancelling takes off only what was still pending, not the full document
                        // quantity. A version that was already cancelled moves nothing.
                        objsopProp.QtyOnOrder = -(Convert.ToInt32(Drold[0]["curPendingQty"]));
                      }
                    }
                    // Removing the matched old rows keeps them out of the leftover reversal below.
                    DataRow[] Drold1 = olddata.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                    // Drold1 filters by serial only, so every stored row with this serial is
                    // removed, even one whose product differs from the matched row.
                    for (int i = 0; i < Drold1.Length; i++)
                    {
                      Drold1[i].Delete();
                    }
                    // AcceptChanges drops the deleted rows from olddata.Rows, so later Select
                    // calls and the final Rows.Count and foreach see only unmatched rows.
                    olddata.AcceptChanges();
                  }
                }
                // Orders never assign QtyForAvgPrice or curTotalCost, so on this screen every
                // order movement carries the zero set before the loop.
                objsopProp.PhysicalQty = 0.00M;
                objsopProp.FreeQty = 0.00M;
                objsopProp.RtIssueQty = 0.00M;
              }
              else if (GlobalVeriables.FormName == "Goods Receipt" || GlobalVeriables.FormName == " Invoice" ||
                    GlobalVeriables.FormName == "Cash Purchase")
              {
                // For receipts, QtyReceived and QtyForAvgPrice start as the full line quantity in
                // base units. They are then trimmed below according to the source document and, on
                // an update, the stored version.
                objsopProp.QtyIssued = 0.00M;
                if (IsPeriodicDoc)
                {
                  objsopProp.QtyReceived = Convert.ToInt32(dr["Quantity"]);
                  objsopProp.QtyForAvgPrice = Convert.ToInt32(dr["Quantity"]);
                }
                else
                {
                  objsopProp.QtyReceived = (intPackSize * intParSize) + intBalanceUnits;
                  objsopProp.QtyForAvgPrice = (intPackSize * intParSize) + intBalanceUnits;
                }
                // Line discount is a percentage of the rate. Example: rate 50 with 10 gives 45.
                decimal curCost = Convert.ToDecimal(dr["Rate"]) - (Convert.ToDecimal(dr["Rate"]) * Convert.ToDecimal(DRset[0]["Discount"]) / 100);

                // If the grid rate equals this account's special price, the discount is not
                // applied and the rate is used as is.
                if (Convert.ToBoolean(dr["IsSpecialPrice"]))
                {
                  // The special price is read for this product and the delivery account inside
                  // tran. With no row, the discounted cost stands.
                  string strSplcustPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                  DataSet splcustPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSplcustPrice,
                    new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()),
                    new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                  if (splcustPrice.Tables[0].Rows.Count > 0)
                  {
                    // Example: special price 40 and grid rate 40 with discount 10 keep 40 instead
                    // of 36. A grid rate of 42 still gives the discounted 37.8.
                    if (Convert.ToDecimal(splcustPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(dr["Rate"]))
                    {
                      curCost = Convert.ToDecimal(dr["Rate"]);
                    }
                  }
                }

                // Rate is per pack, so cost per pack times base units divided by PPU gives the
                // line value. Example: 45 * 41 / 12 = 153.75, rounded to 8 places away from zero.
                objsopProp.curTotalCost = Math.Round(((curCost * objsopProp.QtyForAvgPrice) / intParSize), 8, MidpointRounding.AwayFromZero);

                // From an order, the order line's pending quantity is used. Without a source line,
                // the whole received quantity is used instead.
                if (SourceDocType == "Purchase Order")
                {
                  int sourceslNo = 0;

                  sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                  // Example: receiving against an order line with 10 pending sets SourceDocQty to
                  // 10 here. On a new document the trimming below then turns it into the excess
                  // over that 10.
                  if (sourceslNo > 0)
                  {
                    // dtSourceDocDetails holds the source document's lines keyed by lngRecSlNo,
                    // and the filter string is built from the integer serial.
                    DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);

                    // The source line must exist in dtSourceDocDetails; a missing one makes [0]
                    // throw.
                    objsopProp.SourceDocQty = Convert.ToInt32(dDataset[0]["curPendingQty"]);
                  }
                  else
                  {
                    objsopProp.SourceDocQty = Convert.ToInt32(objsopProp.QtyReceived);
                  }
                }
                else
                {
                  // Any other source type, or no matching source header, leaves SourceDocQty at
                  // zero.
                  objsopProp.SourceDocQty = 0;
                }
                // The new-document path trims against the source document here. The update path
                // after it nets against the stored version instead, and only one of the two runs.
                if (!isUpdateDocument)
                {
                  if (txtSourceDoc.Text != "")
                  {
                    if (SourceDocType == "Purchase Order")
                    {
                      // Only the quantity received above the order's pending quantity is kept
                      // here. Example: received 15 against pending 10 gives 5; 8 against 10 gives
                      // 0.
                      if (objsopProp.QtyReceived > objsopProp.SourceDocQty)
                      {
                        objsopProp.SourceDocQty = Convert.ToInt32(objsopProp.QtyReceived - objsopProp.SourceDocQty);
                      }
                      else
                      {
                        objsopProp.SourceDocQty = 0;
                      }
                    }
                    else if (SourceDocType == GlobalVeriables.FormName)
                    {
                      // A source of the same type as this screen receives the full line quantity
                      // again, which is the same value already set above.
                      if (IsPeriodicDoc)
                      {
                        objsopProp.QtyReceived = Convert.ToInt32(dr["Quantity"]);
                      }
                      else
                      {
                        objsopProp.QtyReceived = (intPackSize * intParSize) + intBalanceUnits;
                      }
                    }
                    else if (GlobalVeriables.FormName == "Purchase Order")
                    {
                      if (SourceDocType == "Purchase Order" || SourceDocType == "Goods Receipt" ||
                          SourceDocType == " Invoice" || SourceDocType == "Cash Purchase" || SourceDocType == "Purchase Return")
                      {
                        if (IsPeriodicDoc)
                        {
                          objsopProp.QtyReceived = Convert.ToInt32(dr["Quantity"]);
                        }
                        else
                          objsopProp.QtyReceived = (intPackSize * intParSize) + intBalanceUnits;
                      }
                    }
                    else if (GlobalVeriables.FormName == "Goods Receipt")
                    {
                      // On a goods receipt, receipt-type or return sources also take the full line
                      // quantity. A source equal to FormName was already caught above.
                      if (SourceDocType == "Goods Receipt" || SourceDocType == " Invoice" ||
                          SourceDocType == "Cash Purchase" || SourceDocType == "Purchase Return")
                      {
                        if (IsPeriodicDoc)
                        {
                          objsopProp.QtyReceived = Convert.ToInt32(dr["Quantity"]);
                        }
                        else
                          objsopProp.QtyReceived = (intPackSize * intParSize) + intBalanceUnits;
                      }
                    }
                    else if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                      // Invoices and cash purchases from these sources take the full line
                      // quantity; a goods-receipt source is handled next.
                      if (SourceDocType == " Invoice" || SourceDocType == "Cash Purchase" || SourceDocType == "Purchase Return")
                      {
                        if (IsPeriodicDoc)
                        {
                          objsopProp.QtyReceived = Convert.ToInt32(dr["Quantity"]);
                        }
                        else
                          objsopProp.QtyReceived = (intPackSize * intParSize) + intBalanceUnits;
                      }
                      else if (SourceDocType == "Goods Receipt")
                      {
                        // An invoice or cash purchase raised from a goods receipt posts only stock
                        // beyond the receipt line's pending quantity. Its cost moves the receipt's
                        // valuation to the invoice price.
                        int sourceslNo = 0;
                        decimal sourceCurPriceForStock = 0.00M;
                        sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                        // Without a source serial, the full quantity and cost worked out above
                        // stay in place.
                        if (sourceslNo > 0)
                        {
                          DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);

                          // The pending quantity is taken from the receipt line as loaded into
                          // dtSourceDocDetails, not re-read inside tran.
                          int pendingQty = Convert.ToInt32(dDataset[0]["curPendingQty"]);
                          // The receipt price is stored per pack, so dividing by PPU gives the
                          // price per base unit, in the same units as curCost / intParSize.
                          sourceCurPriceForStock = Convert.ToDecimal(dDataset[0]["curPriceForStock"]) / intParSize;
                          // With a Cancelled status none of this trimming runs, so the full line
                          // quantity and cost from above are posted.
                          if (cboStatus.SelectedItem == "Normal" || cboStatus.SelectedItem == "On Hold")
                          {
                            // Example: pending 10 and invoiced 12 give 2 received; invoiced 8
                            // gives 0.
                            if (pendingQty < objsopProp.QtyReceived)
                            {
                              objsopProp.QtyReceived = objsopProp.QtyReceived - pendingQty;
                            }
                            else
                            {
                              objsopProp.QtyReceived = 0;
                            }

                            // Invoiced beyond the pending quantity: the excess is costed at the
                            // invoice price, and the pending part at the difference between
                            // invoice and receipt prices. Example with PPU 1: cost 12, receipt
                            // price 10, pending 10, invoiced 12 gives 12*2 + 10*2 = 44.
                            if (pendingQty < objsopProp.QtyForAvgPrice)
                            {
                              objsopProp.QtyForAvgPrice = objsopProp.QtyForAvgPrice - pendingQty;
                              // Cost is zeroed only when the receipt value of the pending quantity
                              // equals this line's whole cost.
                              if ((pendingQty * sourceCurPriceForStock) == objsopProp.curTotalCost)
                              {
                                objsopProp.curTotalCost = decimal.Zero;
                              }
                              else
                              {
                                // The first step values only the excess units, at the invoice
                                // price per base unit. The next step adds the price difference on
                                // the pending units.
                                objsopProp.curTotalCost = Math.Round(((curCost / intParSize) * objsopProp.QtyForAvgPrice), 8, MidpointRounding.AwayFromZero);
                                objsopProp.curTotalCost = Math.Round(objsopProp.curTotalCost + (pendingQty * ((curCost / intParSize) - sourceCurPriceForStock)), 8, MidpointRounding.AwayFromZero);
                              }
                            }
                            else
                            {
                              // Invoiced within the pending quantity: the two steps reduce to
                              // curTotalCost - QtyForAvgPrice * receipt price, which is the price
                              // difference on the invoiced units only. Example: 8 at 12 against 10
                              // gives 96 - 80 = 16. No units are added for average pricing.
                              if ((pendingQty * sourceCurPriceForStock) == objsopProp.curTotalCost)
                              {
                                // Example: 10 pending at receipt price 10 and 10 invoiced for a
                                // total of 100 post no cost.
                                objsopProp.curTotalCost = decimal.Zero;
                              }
                              else
                              {
                                objsopProp.curTotalCost = Math.Round((sourceCurPriceForStock * (pendingQty - objsopProp.QtyForAvgPrice)) + objsopProp.curTotalCost, 8, MidpointRounding.AwayFromZero);
                                objsopProp.curTotalCost = Math.Round(objsopProp.curTotalCost - (pendingQty * sourceCurPriceForStock), 8, MidpointRounding.AwayFromZero);
                              }

                              objsopProp.QtyForAvgPrice = 0;
                            }
                          }
                        }
                      }
                    }
                  }
                  else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                  {
                    // Reached only when there is no source document. A new document saved as
                    // cancelled then posts no quantity, source quantity or cost.
                    objsopProp.QtyReceived = 0;
                    objsopProp.QtyForAvgPrice = 0;
                    objsopProp.SourceDocQty = 0;
                    objsopProp.curTotalCost = 0;
                  }
                  else
                  {
                    // No source document, so everything is posted at this line's own cost.
                    if (IsPeriodicDoc)
                    {
                      objsopProp.QtyReceived = Convert.ToInt32(dr["Quantity"]);
                      objsopProp.QtyForAvgPrice = Convert.ToInt32(dr["Quantity"]);
                    }
                    else
                    {
                      objsopProp.QtyReceived = (intPackSize * intParSize) + intBalanceUnits;
                      objsopProp.QtyForAvgPrice = (intPackSize * intParSize) + intBalanceUnits;
                    }
                    objsopProp.SourceDocQty = 0;
                    // Example: cost 45 per pack, PPU 12 and 41 units give 45 / 12 = 3.75, times 41
                    // = 153.75.
                    objsopProp.curTotalCost = Math.Round((objsopProp.QtyForAvgPrice * (curCost / intParSize)), 8, MidpointRounding.AwayFromZero);
                  }
                }
                // On an update, quantity and cost are turned into changes against the stored line
                // with the same serial and product.
                if (isUpdateDocument)
                {

                  DataRow[] Drold = olddata.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"])
                    + " and strDorrevikCode='" + dr["Product"].ToString().Trim() + "'");
                  if (Drold.Length != 0 && Drold != null)
                  {
                    // For receipts, Normal and On Hold both count as live stock, so they share one
                    // set of rules; only Cancelled reverses.
                    if (cboStatus.SelectedItem.ToString() == "Normal" || cboStatus.SelectedItem.ToString() == "On Hold")
                    {
                      if (Drold[0]["DocStatus"].ToString() == "N" || Drold[0]["DocStatus"].ToString() == "H")
                      {
                        // oldQty and oldValue are the stored line's quantity and stock value.
                        // oldPrice is its stored price divided by PPU, which makes it comparable
                        // with curCost / intParSize.
                        long oldQty = Convert.ToInt32(Drold[0]["curDocQty"]);
                        decimal oldValue = Convert.ToDecimal(Drold[0]["curValueForStock"]);
                        decimal oldPrice = Convert.ToDecimal(Drold[0]["curPriceForStock"]) / intParSize;
                        // An invoice or cash purchase raised from a goods receipt only posts the
                        // part that goes beyond what the goods receipt already brought into stock,
                        // so the old and new quantities are compared with the receipt line's
                        // quantity instead of being netted directly. The quantity progressed
                        // against that line is fetched inside the same transaction, with this
                        // document's number passed in.
                        if ((GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase") && SourceDocType == "Goods Receipt")
                        {
                          long receivedQty = 0;
                          int sourceslNo = 0;
                          decimal SourcePriceForStock = 0.00M;
                          int sourceCurDocQty = 0;

                          sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                          if (sourceslNo > 0)
                          {
                            DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);
                            receivedQty = objPOPProp.totalQtyProgressed(dDataset[0]["strstkcode"].ToString(), Convert.ToInt32(dDataset[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, dDataset[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                            SourcePriceForStock = Convert.ToDecimal(dDataset[0]["curPriceForStock"]) / intParSize;
                            // sourceCurDocQty is the receipt line's full quantity. sourceCurDocQty
                            // - receivedQty, called R below, is the remainder the cost cases
                            // compare against.
                            sourceCurDocQty = Convert.ToInt32(dDataset[0]["curDocQty"]);

                            // A zero curPendingQty on the loaded receipt line selects the rules
                            // for a fully used receipt line. Otherwise the change is compared with
                            // the receipt quantity.
                            if (Convert.ToInt64(dDataset[0]["curPendingQty"]) == 0)
                            {
                              if ((receivedQty + objsopProp.QtyReceived) < Convert.ToInt64(dDataset[0]["curDocQty"]))
                              {
                                if (oldQty != objsopProp.QtyReceived)
                                {
                                  // Example: receipt 10, progressed 2, old 6, new 5. The sum 2 + 5
                                  // = 7 is below 10 and the quantity changed, so 10 - (2 + 6) = 2
                                  // is posted.
                                  objsopProp.QtyReceived = Convert.ToInt64(dDataset[0]["curDocQty"]) - (receivedQty + oldQty);
                                }
                                else
                                  objsopProp.QtyReceived = 0;
                              }
                              else
                              {
                                // Example: progressed 2, old 6, new 9. The sum 11 is not below 10,
                                // so the plain change +3 posts.
                                objsopProp.QtyReceived = -(oldQty - objsopProp.QtyReceived);
                              }
                            }
                            else
                            {
                              if (receivedQty == 0)
                              {
                                // Nothing has been progressed against the receipt line yet, so
                                // only the amount above the receipt quantity counts. Example:
                                // receipt 10, new 12 posts 2.
                                if ((receivedQty + objsopProp.QtyReceived) > Convert.ToInt64(dDataset[0]["curDocQty"]))
                                {
                                  objsopProp.QtyReceived = objsopProp.QtyReceived - Convert.ToInt64(dDataset[0]["curDocQty"]);
                                }
                                else
                                  objsopProp.QtyReceived = 0;
                              }
                              else if ((receivedQty + (objsopProp.QtyReceived - oldQty)) <= Convert.ToInt64(dDataset[0]["curDocQty"]))
                              {
                                // Example: progressed 4, old 5, new 6, receipt 10. The sum 4 + 1 =
                                // 5 stays within 10, so no stock moves.
                                objsopProp.QtyReceived = 0;
                              }
                              else if ((receivedQty + (objsopProp.QtyReceived - oldQty)) > Convert.ToInt64(dDataset[0]["curDocQty"]))
                              {
                                // Example: progressed 8, old 2, new 6, receipt 10. The result 8 +
                                // 4 - 10 = 2 posts.
                                objsopProp.QtyReceived = receivedQty + (objsopProp.QtyReceived - oldQty)
                                    - Convert.ToInt64(dDataset[0]["curDocQty"]);
                              }
                              else
                                objsopProp.QtyReceived = 0;
                            }

                            // The cost cases below compare R with oldQty and with the new
                            // QtyForAvgPrice. Equal old and new quantities always reach the last
                            // case. An unchanged stored value posts no cost.
                            if (objsopProp.curTotalCost == oldValue)
                            {
                              objsopProp.curTotalCost = decimal.Zero;
                            }
                            else if (((sourceCurDocQty - receivedQty) <= oldQty) && (oldQty < objsopProp.QtyForAvgPrice))
                            {
                              // Case: R is at most oldQty and the quantity rises. Example with PPU
                              // 1, R 4, old 5, new 8, cost 12, oldPrice 11: calcCost is 4 * (11 -
                              // 12) = -4, so the cost is 12 * 4 - 1 * 11 + 4 = 41.
                              decimal calcCost = 0.00M;
                              calcCost = Math.Round((sourceCurDocQty - receivedQty) * (oldPrice - curCost / intParSize), 8, MidpointRounding.AwayFromZero);
                              // The new units beyond R are valued at this cost, the old units
                              // beyond R are taken off at oldPrice, and calcCost moves R's units
                              // between the two prices.
                              objsopProp.curTotalCost = Math.Round((curCost / intParSize) * (objsopProp.QtyForAvgPrice - (sourceCurDocQty - receivedQty))
                                    - ((oldQty - (sourceCurDocQty - receivedQty)) * oldPrice) - calcCost, 8, MidpointRounding.AwayFromZero);
                            }
                            else if (((sourceCurDocQty - receivedQty) <= oldQty) && oldQty > objsopProp.QtyForAvgPrice)
                            {
                              if ((sourceCurDocQty - receivedQty) <= objsopProp.QtyForAvgPrice)
                              {
                                // Case: R is at most the new quantity and the quantity falls.
                                // Example: R 4, old 8, new 6, cost 12, oldPrice 11: calcCost is 4,
                                // so the cost is 12 * 2 - 4 * 11 + 4 = -16.
                                decimal calcCost = 0.00M;
                                calcCost = Math.Round((sourceCurDocQty - receivedQty) * (curCost / intParSize - oldPrice), 8, MidpointRounding.AwayFromZero);
                                objsopProp.curTotalCost = Math.Round((curCost / intParSize) * (objsopProp.QtyForAvgPrice - (sourceCurDocQty - receivedQty))
                                    - ((oldQty - (sourceCurDocQty - receivedQty)) * oldPrice) + calcCost, 8, MidpointRounding.AwayFromZero);
                              }
                              else
                              {
                                // Case: R is above the new quantity and the quantity falls.
                                // calcCost1 reprices the new units from oldPrice to this cost.
                                // calcCost2 reprices the rest of R from oldPrice to the receipt
                                // price. The stock change set above is valued at oldPrice.
                                decimal calcCost1 = 0.00M;
                                decimal calcCost2 = 0.00M;
                                calcCost1 = Math.Round((objsopProp.QtyForAvgPrice * (curCost / intParSize - oldPrice)), 8, MidpointRounding.AwayFromZero);
                                calcCost2 = Math.Round(((sourceCurDocQty - receivedQty - objsopProp.QtyForAvgPrice) * (SourcePriceForStock - oldPrice)), 8, MidpointRounding.AwayFromZero);
                                objsopProp.curTotalCost = Math.Round((objsopProp.QtyReceived * oldPrice) + calcCost1 + calcCost2, 8, MidpointRounding.AwayFromZero);
                              }
                            }
                            else if (((sourceCurDocQty - receivedQty) > oldQty) && oldQty < objsopProp.QtyForAvgPrice)
                            {
                              if ((sourceCurDocQty - receivedQty) <= objsopProp.QtyForAvgPrice)
                              {
                                // Case: R is above oldQty but at most the new quantity. Example
                                // with oldQty 0, R 4, new 6, cost 12, receipt price 10: 4 * 2 + 12
                                // * 2 = 32.
                                if (oldQty == 0)
                                {
                                  decimal calcCost1 = 0.00M;
                                  decimal calcCost2 = 0.00M;
                                  calcCost1 = Math.Round((sourceCurDocQty - receivedQty) * (curCost / intParSize - SourcePriceForStock), 8, MidpointRounding.AwayFromZero);
                                  calcCost2 = Math.Round((curCost / intParSize) * (objsopProp.QtyForAvgPrice - (sourceCurDocQty - receivedQty)), 8, MidpointRounding.AwayFromZero);
                                  objsopProp.curTotalCost = Math.Round(calcCost1 + calcCost2, 8, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                  // With an old quantity, calcCost1 reprices oldQty units to this
                                  // cost. calcCost2 reprices the rest of R from the receipt price
                                  // to this cost. The stock change set above is valued at
                                  // oldPrice.
                                  decimal calcCost1 = 0.00M;
                                  decimal calcCost2 = 0.00M;
                                  calcCost1 = Math.Round((oldQty * (curCost / intParSize - oldPrice)), 8, MidpointRounding.AwayFromZero);
                                  calcCost2 = Math.Round(((sourceCurDocQty - receivedQty - oldQty) * (curCost / intParSize - SourcePriceForStock)), 8, MidpointRounding.AwayFromZero);
                                  objsopProp.curTotalCost = Math.Round((objsopProp.QtyReceived * oldPrice) + calcCost1 + calcCost2, 8, MidpointRounding.AwayFromZero);
                                }
                              }
                              else
                              {
                                if (oldQty == 0)
                                {
                                  // Example: new 3 with receipt price 10 and cost 12 gives -(3 *
                                  // (10 - 12)) = 6.
                                  objsopProp.curTotalCost = -Math.Round((objsopProp.QtyForAvgPrice * (SourcePriceForStock - (curCost / intParSize))), 8, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                  decimal calcCost1 = 0.00M;
                                  decimal calcCost2 = 0.00M;
                                  // Example: R 6, old 2 at 11, new 5, cost 12, receipt price 10: 2
                                  // * 1 + 3 * 2 = 8.
                                  calcCost1 = Math.Round((oldQty * (curCost / intParSize - oldPrice)), 8, MidpointRounding.AwayFromZero);
                                  calcCost2 = Math.Round(((objsopProp.QtyForAvgPrice - oldQty) * (curCost / intParSize - SourcePriceForStock)), 8, MidpointRounding.AwayFromZero);
                                  objsopProp.curTotalCost = Math.Round(calcCost1 + calcCost2, 8, MidpointRounding.AwayFromZero);
                                }
                              }
                            }
                            else if (((sourceCurDocQty - receivedQty) > oldQty) && oldQty > objsopProp.QtyForAvgPrice)
                            {
                              decimal calcCost = 0.00M;
                              // Example: old 5, new 3, receipt price 10, oldPrice 12: (5 - 3) *
                              // (10 - 12) = -4.
                              calcCost = Math.Round((oldQty - objsopProp.QtyForAvgPrice) * (SourcePriceForStock - oldPrice), 8, MidpointRounding.AwayFromZero);
                              objsopProp.curTotalCost = Math.Round(calcCost, 8, MidpointRounding.AwayFromZero);
                            }
                            else if (oldQty == objsopProp.QtyForAvgPrice)
                            {
                              // Equal old and new quantities land here, and the cost posts as new
                              // value minus old value; for example, 120 against 100 gives 20.
                              objsopProp.curTotalCost = Math.Round((objsopProp.curTotalCost - oldValue), 8, MidpointRounding.AwayFromZero);
                            }
                            // The average-price quantity is set to the stock quantity just worked
                            // out, so both move by the same amount.
                            objsopProp.QtyForAvgPrice = objsopProp.QtyReceived;
                          }
                          else
                          {
                            // Without a source serial the line is netted like any other receipt.
                            // Quantity, average-price quantity and value each post new minus old,
                            // or zero when unchanged.
                            if (oldQty != objsopProp.QtyReceived)
                            {
                              objsopProp.QtyReceived = -(oldQty - objsopProp.QtyReceived);
                            }
                            else
                              objsopProp.QtyReceived = 0;
                            if (oldQty != objsopProp.QtyForAvgPrice)
                            {
                              objsopProp.QtyForAvgPrice = -(oldQty - objsopProp.QtyForAvgPrice);
                            }
                            else
                              objsopProp.QtyForAvgPrice = 0;
                            if (objsopProp.curTotalCost != oldValue)
                            {
                              objsopProp.curTotalCost = Math.Round(objsopProp.curTotalCost - oldValue, 8, MidpointRounding.AwayFromZero);
                            }
                            else
                              objsopProp.curTotalCost = 0;
                          }
                        }
                        else
                        {
                          // For other sources, stock, average-price quantity and value post as new
                          // minus old. SourceDocQty is then reworked from the size of the stock
                          // change.
                          if (oldQty != objsopProp.QtyReceived)
                          {
                            objsopProp.QtyReceived = -(oldQty - objsopProp.QtyReceived);
                            // The change is bigger than what is covered by the source, so the
                            // source line's pending quantity is read again to decide how much
                            // falls outside it. Example: pending 3 and change 5 give -2.
                            if (Math.Abs(objsopProp.QtyReceived) > objsopProp.SourceDocQty)
                            {
                              long receivedQty = 0;
                              int sourceslNo = 0;
                              sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                              if (sourceslNo > 0)
                              {
                                DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);
                                receivedQty = objPOPProp.getSourcePendingQty(dDataset[0]["strstkcode"].ToString(), Convert.ToInt32(dDataset[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, tran);
                                if (receivedQty > 0)
                                {
                                  if (receivedQty < Math.Abs(objsopProp.QtyReceived))
                                  {
                                    objsopProp.SourceDocQty = (int)receivedQty - (int)Math.Abs(objsopProp.QtyReceived);
                                  }
                                  else
                                  {
                                    // When the pending quantity read inside tran is at least the
                                    // size of the change, SourceDocQty posts as zero.
                                    objsopProp.SourceDocQty = 0;
                                  }
                                }
                                else
                                {
                                  // No pending quantity is left on the source line, so the whole
                                  // change beyond the earlier SourceDocQty is used.
                                  objsopProp.SourceDocQty = (int)Math.Abs(objsopProp.QtyReceived) - objsopProp.SourceDocQty;
                                }
                              }
                              else
                              {
                                objsopProp.SourceDocQty = 0;
                              }
                            }
                            else
                              objsopProp.SourceDocQty = 0;
                          }
                          else
                          {
                            // With an unchanged quantity, neither stock nor source quantity moves.
                            objsopProp.QtyReceived = 0;
                            objsopProp.SourceDocQty = 0;
                          }
                          // Example: old 10 and new 14 post +4 average-price units; an old value
                          // of 100 and a new value of 130 post +30.
                          if (oldQty != objsopProp.QtyForAvgPrice)
                          {
                            objsopProp.QtyForAvgPrice = -(oldQty - objsopProp.QtyForAvgPrice);
                          }
                          else
                            objsopProp.QtyForAvgPrice = 0;
                          if (objsopProp.curTotalCost != oldValue)
                          {
                            objsopProp.curTotalCost = Math.Round(objsopProp.curTotalCost - oldValue, 8, MidpointRounding.AwayFromZero);
                          }
                          else
                            objsopProp.curTotalCost = 0;
                        }
                      }
                      else if (Drold[0]["DocStatus"].ToString() == "C")
                      {
                        // From a cancelled version back to Normal or On Hold, the quantity rules
                        // mirror the live case with oldPendingQty in place of oldQty. In this case
                        // QtyForAvgPrice and curTotalCost are not touched, so they keep the full
                        // new values computed earlier.
                        if ((GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase") && SourceDocType == "Goods Receipt")
                        {
                          long receivedQty = 0;
                          int sourceslNo = 0;
                          // oldPendingQty is read from the stored curDocQty, so the stored full
                          // quantity is what gets compared.
                          long oldPendingQty = Convert.ToInt32(Drold[0]["curDocQty"]);
                          sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                          if (sourceslNo > 0)
                          {
                            DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);
                            receivedQty = objPOPProp.totalQtyProgressed(dDataset[0]["strstkcode"].ToString(), Convert.ToInt32(dDataset[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, dDataset[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                            if (Convert.ToInt64(dDataset[0]["curPendingQty"]) == 0)
                            {
                              if ((receivedQty + objsopProp.QtyReceived) < Convert.ToInt64(dDataset[0]["curDocQty"]))
                              {
                                if (oldPendingQty != objsopProp.QtyReceived)
                                {
                                  objsopProp.QtyReceived = Convert.ToInt64(dDataset[0]["curDocQty"]) - (receivedQty + oldPendingQty);
                                }
                                else
                                  objsopProp.QtyReceived = 0;
                              }
                              else
                              {
                                objsopProp.QtyReceived = -(oldPendingQty - objsopProp.QtyReceived);
                              }
                            }
                            else
                            {
                              if (oldPendingQty != objsopProp.QtyReceived)
                              {
                                // Example: progressed 9, old 3, new 5, receipt 10. The result 9 +
                                // 2 - 10 = 1 posts; a change that stays within 10 posts zero.
                                if ((receivedQty + (objsopProp.QtyReceived - oldPendingQty)) > Convert.ToInt64(dDataset[0]["curDocQty"]))
                                {
                                  objsopProp.QtyReceived = receivedQty + (objsopProp.QtyReceived - oldPendingQty) - Convert.ToInt64(dDataset[0]["curDocQty"]);
                                }
                                else
                                  objsopProp.QtyReceived = 0;
                              }
                              else
                                objsopProp.QtyReceived = 0;
                            }
                          }
                        }
                        else
                        {
                          // Here QtyReceived is still the full new quantity. SourceDocQty is the
                          // value set from the source lookup earlier for this line.
                          if (Math.Abs(objsopProp.QtyReceived) > objsopProp.SourceDocQty)
                          {
                            long receivedQty = 0;
                            int sourceslNo = 0;
                            sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                            if (sourceslNo > 0)
                            {
                              DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);
                              receivedQty = objPOPProp.getSourcePendingQty(dDataset[0]["strstkcode"].ToString(), Convert.ToInt32(dDataset[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, tran);
                              if (receivedQty > 0)
                              {
                                if (receivedQty < Math.Abs(objsopProp.QtyReceived))
                                {
                                  objsopProp.SourceDocQty = (int)receivedQty - (int)Math.Abs(objsopProp.QtyReceived);
                                }
                                else
                                {
                                  objsopProp.SourceDocQty = 0;
                                }
                              }
                              else
                              {
                                // With no pending quantity left, the received quantity beyond
                                // SourceDocQty is used. Example: received 12 with SourceDocQty 10
                                // gives 2.
                                objsopProp.SourceDocQty = Convert.ToInt32(objsopProp.QtyReceived - objsopProp.SourceDocQty);
                              }
                            }
                            else
                            {
                              objsopProp.SourceDocQty = 0;
                            }
                          }
                          else
                            objsopProp.SourceDocQty = 0;
                        }
                      }
                    }
                    else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                    {
                      // oldQty is the stored full quantity, and it is used for every reversal
                      // below.
                      int oldQty = Convert.ToInt32(Drold[0]["curDocQty"]);

                      // Reverses what the live version posted: stock units, average-price units
                      // and the stored stock value all go back by the old amounts.
                      if (Drold[0]["DocStatus"].ToString() == "N" || Drold[0]["DocStatus"].ToString() == "H")
                      {
                        objsopProp.QtyReceived = -oldQty;

                        // For an invoice from a goods receipt, the receipt-line rules run on the
                        // reversal amount -oldQty. Example with curPendingQty 0: receipt 10,
                        // progressed 4, old 6. Since 4 - 6 is below 10, 10 - (4 + 6) = 0 posts.
                        if ((GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase") && SourceDocType == "Goods Receipt")
                        {
                          long receivedQty = 0;
                          int sourceslNo = 0;
                          sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                          if (sourceslNo > 0)
                          {
                            DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);
                            receivedQty = objPOPProp.totalQtyProgressed(dDataset[0]["strstkcode"].ToString(), Convert.ToInt32(dDataset[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, dDataset[0]["strDocType"].ToString(), txtDocumentNo.Text, tran);
                            if (Convert.ToInt64(dDataset[0]["curPendingQty"]) == 0)
                            {
                              if ((receivedQty + objsopProp.QtyReceived) < Convert.ToInt64(dDataset[0]["curDocQty"]))
                              {
                                if (oldQty != objsopProp.QtyReceived)
                                {
                                  objsopProp.QtyReceived = Convert.ToInt64(dDataset[0]["curDocQty"]) - (receivedQty + oldQty);
                                }
                                else
                                  objsopProp.QtyReceived = 0;
                              }
                              else
                              {
                                objsopProp.QtyReceived = -(oldQty - objsopProp.QtyReceived);
                              }
                            }
                            else
                            {
                              if (oldQty != objsopProp.QtyReceived)
                              {
                                // Example: progressed 4, old 6, receipt 10. Since 4 + (-6 - 6) =
                                // -8 is not above 10, zero posts.
                                if ((receivedQty + (objsopProp.QtyReceived - oldQty)) > Convert.ToInt64(dDataset[0]["curDocQty"]))
                                {
                                  objsopProp.QtyReceived = receivedQty + (objsopProp.QtyReceived - oldQty) - Convert.ToInt64(dDataset[0]["curDocQty"]);
                                }
                                else
                                  objsopProp.QtyReceived = 0;
                              }
                              else
                                objsopProp.QtyReceived = 0;
                            }
                          }
                        }
                        else
                        {
                          // Here QtyReceived is -oldQty, so Math.Abs gives the stored quantity to
                          // compare with SourceDocQty.
                          if (Math.Abs(objsopProp.QtyReceived) > objsopProp.SourceDocQty)
                          {
                            long receivedQty = 0;
                            int sourceslNo = 0;
                            sourceslNo = Convert.ToInt32(dr["sourceSlNo"]);
                            if (sourceslNo > 0)
                            {
                              DataRow[] dDataset = dtSourceDocDetails.Select("lngRecSlNo=" + sourceslNo);
                              receivedQty = objPOPProp.getSourcePendingQty(dDataset[0]["strstkcode"].ToString(), Convert.ToInt32(dDataset[0]["lngRecSlNo"].ToString()), txtSourceDoc.Text, tran);
                              if (receivedQty > 0)
                              {
                                if (receivedQty < Math.Abs(objsopProp.QtyReceived))
                                {
                                  objsopProp.SourceDocQty = (int)receivedQty - (int)Math.Abs(objsopProp.QtyReceived);
                                }
                                else
                                {
                                  objsopProp.SourceDocQty = 0;
                                }
                              }
                              else
                              {
                                // Example: QtyReceived -6 and SourceDocQty 2 give -6 - 2 = -8.
                                objsopProp.SourceDocQty = Convert.ToInt32(objsopProp.QtyReceived - objsopProp.SourceDocQty);
                              }
                            }
                            else
                            {
                              objsopProp.SourceDocQty = 0;
                            }
                          }
                          else
                            objsopProp.SourceDocQty = 0;
                        }

                        objsopProp.QtyForAvgPrice = -oldQty;
                        objsopProp.curTotalCost = -Convert.ToDecimal(Drold[0]["curValueForStock"]);
                      }
                      else if (Drold[0]["DocStatus"].ToString() == "C")
                      {
                        // Going from cancelled to cancelled posts nothing.
                        objsopProp.QtyReceived = 0;
                        objsopProp.SourceDocQty = 0;
                        objsopProp.QtyForAvgPrice = 0;
                        objsopProp.curTotalCost = 0;
                      }
                    }
                    // Same clean-up as for orders: matched old rows must not be reversed again.
                    DataRow[] Drold1 = olddata.Select("lngRecSlNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                    for (int i = 0; i < Drold1.Length; i++)
                    {
                      Drold1[i].Delete();
                    }
                    olddata.AcceptChanges();
                  }
                }

                // For receipts, physical and free stock move by the received quantity and on-order
                // is left at zero.
                objsopProp.PhysicalQty = objsopProp.QtyReceived;
                objsopProp.FreeQty = objsopProp.QtyReceived;
                objsopProp.QtyOnOrder = 0.00M;
                objsopProp.RtIssueQty = 0.00M;
              }
              // Returns issue stock: issued is positive and physical and free are negative.
              // Example: 41 gives issued 41 and physical -41. Returns are not netted against an
              // old version.
              if (GlobalVeriables.FormName == "Purchase Return")
              {
                if (IsPeriodicDoc)
                {
                  objsopProp.QtyIssued = Convert.ToInt32(dr["Quantity"]);
                  objsopProp.PhysicalQty = -Convert.ToInt32(dr["Quantity"]);
                  objsopProp.FreeQty = -Convert.ToInt32(dr["Quantity"]);
                  objsopProp.RtIssueQty = Convert.ToInt32(dr["Quantity"]);
                }
                else
                {
                  objsopProp.QtyIssued = (intPackSize * intParSize) + intBalanceUnits;
                  objsopProp.PhysicalQty = -((intPackSize * intParSize) + intBalanceUnits);
                  objsopProp.FreeQty = -((intPackSize * intParSize) + intBalanceUnits);
                  objsopProp.RtIssueQty = (intPackSize * intParSize) + intBalanceUnits;
                }
                // QtyForAvgPrice and curTotalCost are never set for returns. The receipt branch
                // does not run on this screen, so they carry the zero set before the loop.
                objsopProp.QtyReceived = 0.00M;
                objsopProp.QtyOnOrder = 0.00M;
              }

              // Counters this screen does not maintain are zeroed for every movement.
              objsopProp.ReceiptQty = 0.00M;
              objsopProp.QtyAdjusted = 0.00M;
              objsopProp.AllocQty = 0.00M;
              objsopProp.MinDorrevikQty = 0.00M;
              objsopProp.MaxDorrevikQty = 0.00M;
              objsopProp.StdWeeklyUsage = 0.00M;
              objsopProp.PeriodDemand = 0.00M;
              objsopProp.TotalDemand = 0.00M;
              objsopProp.ObAllocQty = 0.00M;
              objsopProp.ObQtyOnOrder = 0.00M;
              objsopProp.ObPeriodDemand = 0.00M;
              objsopProp.ObTotalDemand = 0.00M;
              objsopProp.QtyIssuedDelSum = 0;
              objsopProp.QtyReceivedDelSum = 0;
              objsopProp.QtyAdjustedDelSum = 0;
              objsopProp.AllocQtyDelSum = 0;
              objsopProp.RtReceiptQtyDelSum = 0;
              objsopProp.RtIssueQtyDelSum = 0;
              objsopProp.QtyOnOrderDelSum = 0;
              objsopProp.LastDorrevikTakeQty = 0.00M;
              objsopProp.LastDorrevikTakeAdj = 0.00M;
              objsopProp.UserID = GlobalVeriables.UserID;
              objsopProp.PrYearDemand = 0.00M;
              objsopProp.ObPrYearDemand = 0.00M;
              objsopProp.ManualAdjustQty = 0.00M;
              objsopProp.YearDemand = 0.00M;
              // Each line takes its own DateTime.Now readings, so these four timestamps can differ
              // slightly between fields and between lines.
              objsopProp.ModifiedOn = DateTime.Now;
              objsopProp.LastMoveDate = DateTime.Now;
              objsopProp.LastIssueDate = DateTime.Now;
              objsopProp.LastDorrevikTakeDate = DateTime.Now;
              // Source details are sent per line so the summary can be tied back to the source
              // line.
              if (txtSourceDoc.Text != "")
              {
                // Both branches assign all four source fields, so none of them carry over from the
                // previous line.
                objsopProp.isSourceAvailable = 1;
                objsopProp.SourceDocNo = txtSourceDoc.Text;
                // The line's sourceSlNo must hold a number here; a blank or NULL value makes the
                // conversion throw.
                objsopProp.SourceRecSrNo = Convert.ToInt32(dr["sourceSlNo"]);
                // isProgressSourceDoc is a form-level flag, so every line of the document sends
                // the same value.
                objsopProp.isSourceProgress = isProgressSourceDoc;
              }
              else
              {
                objsopProp.isSourceAvailable = 0;
                objsopProp.SourceDocNo = "";
                objsopProp.SourceRecSrNo = 0;
                objsopProp.isSourceProgress = false;
              }
              // Invoices, cash purchases and returns are always posted as Normal, whatever the
              // status box shows.
              if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
              {
                objsopProp.docStatus = "N";
              }
              else if (IsPeriodicDoc)
              {
                // Periodic documents take their status from the row, not from the status box.
                if (dr["DocStatus"].ToString() == "N")
                {
                  objsopProp.docStatus = "N";
                }
                else if (dr["DocStatus"].ToString() == "H")
                {
                  objsopProp.docStatus = "H";
                }
                else if (dr["DocStatus"].ToString() == "C")
                {
                  objsopProp.docStatus = "C";
                }
              }
              else
              {
                // The box's text maps to the stored codes: Normal to N, On Hold to H, Cancelled to
                // C.
                if (cboStatus.SelectedItem.ToString() == "Normal")
                {
                  objsopProp.docStatus = "N";
                }
                else if (cboStatus.SelectedItem.ToString() == "On Hold")
                {
                  objsopProp.docStatus = "H";
                }
                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                {
                  objsopProp.docStatus = "C";
                }
              }
              // For periodic documents this is postDocNo, stamped at the top of the loop.
              objsopProp.currDocNo = txtDocumentNo.Text;
              objsopProp.isUpdateDoc = isUpdateDocument;
              // isDelete is false for every movement from this method, including the leftover
              // reversals.
              objsopProp.isDelete = false;
              // One summary movement is written per line, all within the same transaction.
              objsopProp.AddDorrevikSummary(tran);
            }
          }
          else
          {
            // A row without a product ends the loop. Old rows still left over at this point belong
            // to lines removed from the document and are reversed in full. isUpdateDocument is
            // checked first because olddata is null on a new document.
            if (isUpdateDocument && olddata.Rows.Count > 0)
            {
              // Each leftover row is reversed from its own stored data, so product and warehouse
              // come from the old row rather than from a line or the header.
              foreach (DataRow drOld in olddata.Rows)
              {
                // BinCode, the zeroed counters, the dates and the source number and flags are not
                // reassigned here, so they keep the values of the last line posted.
                objsopProp.DORREVIKCode = drOld["strDorrevikCode"].ToString();
                objsopProp.WhCode = drOld["strWhCode"].ToString();
                if (GlobalVeriables.FormName == "Purchase Order")
                {
                  objsopProp.QtyIssued = 0.00M;
                  objsopProp.QtyReceived = 0.00M;
                  // Example: a removed order line of 10 takes 10 off on-order.
                  objsopProp.QtyOnOrder = -Convert.ToInt32(drOld["curDocQty"]);
                  objsopProp.PhysicalQty = 0.00M;
                  objsopProp.FreeQty = 0.00M;
                  objsopProp.RtIssueQty = 0.00M;
                  objsopProp.SourceDocQty = 0;
                }
                else if (GlobalVeriables.FormName == "Goods Receipt" || GlobalVeriables.FormName == " Invoice" ||
                    GlobalVeriables.FormName == "Cash Purchase")
                {
                  objsopProp.QtyIssued = 0.00M;
                  // Example: a removed receipt line of 41 units valued 153.75 posts -41 received,
                  // physical and free, -41 average-price units and -153.75 cost.
                  objsopProp.QtyReceived = -Convert.ToInt32(drOld["curDocQty"]);
                  objsopProp.QtyOnOrder = 0.00M;
                  objsopProp.PhysicalQty = objsopProp.QtyReceived;
                  objsopProp.FreeQty = objsopProp.QtyReceived;
                  objsopProp.RtIssueQty = 0.00M;
                  objsopProp.SourceDocQty = 0;
                  objsopProp.QtyForAvgPrice = -Convert.ToInt32(drOld["curDocQty"]);
                  objsopProp.curTotalCost = -Convert.ToDecimal(drOld["curValueForStock"]);
                }
                // Invoices and cash purchases post N here; every other screen follows the status
                // box.
                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                {
                  objsopProp.docStatus = "N";
                }
                else if (cboStatus.SelectedItem.ToString() == "Normal")
                { objsopProp.docStatus = "N"; }
                else if (cboStatus.SelectedItem.ToString() == "On Hold")
                { objsopProp.docStatus = "H"; }
                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                { objsopProp.docStatus = "C"; }
                objsopProp.isUpdateDoc = isUpdateDocument;
                // When the old row has no source serial, SourceRecSrNo keeps the value used by the
                // previous movement.
                if (drOld["lngSourceRecSlNo"].ToString() != "" && drOld["lngSourceRecSlNo"].ToString() != null)
                {
                  objsopProp.SourceRecSrNo = Convert.ToInt32(drOld["lngSourceRecSlNo"]);
                }
                objsopProp.isDelete = false;
                // One reversal movement is written per leftover row, in the same transaction as
                // the lines.
                objsopProp.AddDorrevikSummary(tran);
              }
            }
            // Rows after the first one without a product are never processed. Leftover old rows
            // are reversed only on this path.
            break;
          }
        }

      }
      catch (Exception ex)
      {
        // The exception goes back to the caller with the transaction still open; nothing in this
        // method commits or rolls back.
        throw ex;
      }
    }
    #endregion

  }
}
