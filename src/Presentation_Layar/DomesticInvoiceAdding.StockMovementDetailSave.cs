/*
 * Writes one stock movement detail record for each invoice line, inside the SQL transaction it is
 * given, and tags every record with the same move number. Lines come from the grid, or from
 * dtPeriodicDocDetl for periodic documents. Each product is looked up in tblstockmst, and
 * SOPProperty is filled with warehouse, price, quantity in parts, cost and batch data before
 * AddDorrevikTranDetl writes it. GlobalVeriables.FormName and the status combo pick the sign and
 * size of the quantity. On an update, dsFillDocDetails and dsFillDocHeader supply the saved
 * quantities and status, so only the change is posted. The first line with a blank product ends
 * the loop; on an update it first replays the saved lines that no grid line matched.
 */
#region Imports
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using FastReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;
#endregion
namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// This Form used to Add Domestic Invoice.
    /// </summary>
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region PRIVATE METHODS
        #region SaveDorrevikTranDetl

        /// <summary>
        /// This method is used to save in DorrevikTranDetl Table.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction trans, decimal curMoveNo)
        {
            try
            {
                // nUnits and nParts hold the current line's quantity split into whole units and
                // parts. They are declared outside the loop, so a line that skips the parsing
                // below, as periodic lines do, keeps the previous line's values.
                int nUnits = 0;
                int nParts = 0;
                // Starts at 1 and is replaced by each found product's lngPartsPerUnit. It divides
                // quantities held in parts back into price units, so a value of 1 leaves amounts
                // unscaled.
                int nPartsPerUnit = 1;

                // stckProp is used only to read the cost method for each line.
                StockProperties stckProp = new StockProperties();
                // One SOPProperty object is reused for every line and every replayed saved line.
                // Any property not assigned in an iteration keeps an earlier line's value, for
                // example MoveNo, or CumQty on the Credit Note path.
                SOPProperties SOPProperty = new SOPProperties();
                // Stays null for new documents. On updates it becomes a working copy of the saved
                // detail lines.
                DataTable dtToDorrevikMst = null;

                DataSet dSetDorrevikMst = null;
                DataTable dtGridData = new DataTable();

                // Periodic documents take their lines from dtPeriodicDocDetl instead of from the
                // grid's view.
                if (IsPeriodicDoc)
                {
                    dtGridData = dtPeriodicDocDetl;
                    // Reads the first periodic row, so at least one row must exist. The rate is
                    // written into the text box so that the parse below picks it up.
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                    dtGridData = ((DataView)grdViewDomesticInvoice.DataSource).ToTable();

                // Default rate of 1, used when the text box is blank.
                decimal exchRate = 1.0000000000m;

                if (txtExchRate.Text.Trim() != "")
                {
                    // Rounded to 10 decimals with midpoints away from zero. Non-numeric text
                    // throws here, and the exception leaves through the rethrow at the end.
                    exchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }

                // A zero rate becomes 1. Later divisions by exchRate then cannot divide by zero,
                // and foreign amounts stay unchanged.
                if (exchRate == 0)
                    exchRate = 1.0000000000m;

                if (isUpdateDocument == true)
                {
                    // Copied so that rows can be deleted while dsFillDocDetails stays whole for
                    // the per-line lookups. Whatever survives the deletions is replayed when a
                    // blank product line is reached.
                    dtToDorrevikMst = dsFillDocDetails.Tables[0].Copy();
                }

                // One-based position of the current line. The Normal update paths compare it with
                // the saved line count.
                int counter = 0;

                foreach (DataRow drv in dtGridData.Rows)
                {
                    counter = counter + 1;
                    if (IsPeriodicDoc == true)
                        txtDocumentNo.Text = postDocNo;

                    // A line with a blank product falls to the else branch, which ends the loop.
                    if (Convert.ToString(drv["Product"]) != null && Convert.ToString(drv["Product"]) != "")
                    {                        
                        #region Add
                        string sqlProductStatus;
                        sqlProductStatus = "select * from tblstockmst where strstkcode=@DorrevikCode";
                        // Parameterised lookup run on the same transaction, so it sees rows this
                        // transaction has already written.
                        DataSet dorrevikDS = SqlHelper.ExecuteDataset(trans, CommandType.Text, sqlProductStatus, new SqlParameter("@DorrevikCode", drv["Product"].ToString().Trim()));

                        // When the product is not in tblstockmst, nothing is written for this line
                        // and the loop moves on.
                        if (dorrevikDS.Tables[0].Rows.Count > 0)
                        {
                            SOPProperty.SourceDocRef = txtDocumentNo.Text;
                            SOPProperty.DorrevikCode = drv["Product"].ToString().Trim();
                            // Line details are matched on curSrDocNo against the line's
                            // curDocSrNo. Only the first match is used.
                            DataRow[] dSetLineDetails = null;
                            if (dsSetLineDetails.Rows.Count > 0)
                                dSetLineDetails = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(drv["curDocSrNo"]));
                            if ((dSetLineDetails != null) && (dSetLineDetails.Length > 0))
                            {
                                // A blank warehouse on the line detail falls back to the header
                                // warehouse in txtWareHouse, as does a line with no detail.
                                if ((dSetLineDetails[0]["WhCode"].ToString().Trim() != "") && (dSetLineDetails[0]["WhCode"].ToString() != null))
                                {
                                    SOPProperty.WhCode = dSetLineDetails[0]["WhCode"].ToString();
                                }
                                else
                                {
                                    SOPProperty.WhCode = txtWareHouse.Text;

                                }
                            }
                            else
                            {
                                SOPProperty.WhCode = txtWareHouse.Text;
                            }
                            // Batch and narration are cleared for each line. The batch reference
                            // is set again further down.
                            SOPProperty.BatchRef = string.Empty;
                            SOPProperty.Narration = string.Empty;
                            SOPProperty.AllocQty = 0;
                            // Price per whole unit. Values computed from quantities in parts
                            // divide by nPartsPerUnit to return to this unit.
                            SOPProperty.UnitPrice = Convert.ToDecimal(drv["Discounted Rate"]);
                            // Parts per unit for this product. It converts units to parts and
                            // divides parts back into price units.
                            nPartsPerUnit = Convert.ToInt32(dorrevikDS.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            // Periodic lines skip this parsing. Their branches below read Quantity
                            // directly.
                            if (IsPeriodicDoc == false)
                            {
                                if (nPartsPerUnit > 1 && drv["Quantity"].ToString().IndexOf(dorrevikDS.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                                {
                                    // Quantity is typed as units, separator, parts, and is stored
                                    // in parts. With 12 parts per unit and separator ".", "3.5"
                                    // gives 3 units and 5 parts, so 3 * 12 + 5 = 41. The separator
                                    // is taken as one character; without it the text is whole
                                    // units, read below.
                                    nUnits = Convert.ToInt32(drv["Quantity"].ToString().Substring(0, drv["Quantity"].ToString().IndexOf(dorrevikDS.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                    nParts = Convert.ToInt32(drv["Quantity"].ToString().Substring(drv["Quantity"].ToString().IndexOf(dorrevikDS.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                }
                                else
                                {
                                    // No separator present, or only one part per unit. The text is
                                    // whole units, so "3" with 12 parts per unit later becomes 36
                                    // parts.
                                    nUnits = Convert.ToInt32(drv["Quantity"]);
                                    nParts = 0;
                                }
                            }
              
                            // Running totals and progress quantities start at zero for each line.
                            SOPProperty.CumAmount = 0;
                            SOPProperty.CumTransAvg = 0;
                            SOPProperty.ReceiptQty = 0;
                            SOPProperty.ReturnQty = 0;
                            SOPProperty.ClearedQty = 0;

                            string strCostMethod;
                            decimal costPrice = 0m;
                            // The cost method is read on the transaction for each line. "A"
                            // selects the average cost price; any other value selects the
                            // user-defined cost price.
                            strCostMethod = stckProp.getCostMethod(trans);
                            if (strCostMethod == "A")
                                costPrice = Convert.ToDecimal(dorrevikDS.Tables[0].Rows[0]["curAvgCostPrice"]);
                            else
                                costPrice = Convert.ToDecimal(dorrevikDS.Tables[0].Rows[0]["curUdCostPrice"]);
                            // Form name picks the sign. Sales Order and the despatch and invoice
                            // forms post outgoing negative quantities; Credit Note posts positive
                            // ones. Any other name sets no quantity here, so MoveQty keeps its
                            // previous value.
                            if (GlobalVeriables.FormName == "Sales Order")
                            {
                                if (IsPeriodicDoc == true)
                                {
                                    // The periodic quantity is negated as stored, with no
                                    // unit-and-part conversion.
                                    SOPProperty.MoveQty = -Convert.ToDecimal(drv["Quantity"]);
                                }
                                else
                                {
                                    // Outgoing quantity in parts. For "3.5" with 12 parts per unit
                                    // this gives -41.
                                    SOPProperty.MoveQty = -((nUnits * nPartsPerUnit) + nParts);
                                }
                                // The status combo offers Normal, On Hold and Cancelled. Each one
                                // decides how an update offsets the saved quantity.
                                if (cboStatus.SelectedItem == "Normal")
                                {
                                    if (isUpdateDocument == true)
                                    {
                                        if (cboStatus.SelectedItem == "Normal")
                                        {
                                            // Only the first lines, up to the number of saved
                                            // detail rows, are offset against a saved quantity.
                                            // Later lines keep the full negative quantity.
                                            if (counter <= dsFillDocDetails.Tables[0].Rows.Count)
                                            {
                                                DataRow[] dDocDetails = null;
                                                // The saved detail is matched on line number and
                                                // product code, written as quoted values in the
                                                // filter.
                                                if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                                    dDocDetails = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'");

                                                if ((dDocDetails != null) && (dDocDetails.Length > 0) && (dsFillDocHeader.Tables[0].Rows.Count > 0))
                                                {
                                                    // Saved status "N" posts only the difference. With
                                                    // 10 saved and 12 now, MoveQty is -12 + 10 = -2.
                                                    // With 10 saved and 10 now, it is -10 + 10 = 0, so
                                                    // nothing moves.
                                                    if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                                    {
                                                        int nDocQty = Convert.ToInt32(dDocDetails[0]["curDocQty"]);
                                                        if (nDocQty != SOPProperty.MoveQty)
                                                            SOPProperty.MoveQty = SOPProperty.MoveQty + nDocQty;
                                                        else
                                                            SOPProperty.MoveQty = 0;
                                                    }
                                                    else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                                    {
                                                        // Saved status "C" posts the full new outgoing
                                                        // quantity again.
                                                        SOPProperty.MoveQty = -((nUnits * nPartsPerUnit) + nParts);
                                                    }
                                                }
                                            }
                                        }

                                        // Removes the saved line matching this grid line from the
                                        // working copy. AcceptChanges then drops it for good, so
                                        // it is not replayed at the end.
                                        foreach (DataRow r in dtToDorrevikMst.Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'").ToList())
                                            r.Delete();

                                        dtToDorrevikMst.AcceptChanges();
                                    }
                                }
                                else if (cboStatus.SelectedItem == "On Hold")
                                {
                                    // On Hold updates post the full quantity only when the saved
                                    // status is "C". Otherwise the negative quantity set above
                                    // stays. A new On Hold document moves nothing and is written
                                    // only if it has a batch reference.
                                    if (isUpdateDocument == true)
                                    {

                                        if (dsFillDocHeader.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                            {
                                                SOPProperty.MoveQty = -((nUnits * nPartsPerUnit) + nParts);
                                            }
                                        }
                                    }
                                    else
                                        SOPProperty.MoveQty = 0;
                                }
                                else if (cboStatus.SelectedItem == "Cancelled")
                                {
                                    // Cancelled updates post the saved curDocQty as it stands, in
                                    // place of the negative new quantity. If no saved line
                                    // matches, or the document is new, the quantity is 0.
                                    if (isUpdateDocument == true)
                                    {
                                        DataRow[] dDocDetails = null;
                                        if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                            dDocDetails = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'");

                                        if ((dDocDetails != null) && (dDocDetails.Length > 0))
                                        {
                                            int nDocQty = Convert.ToInt32(dDocDetails[0]["curDocQty"]);
                                            SOPProperty.MoveQty = nDocQty;
                                        }
                                        else
                                            SOPProperty.MoveQty = 0;
                                    }
                                    else
                                        SOPProperty.MoveQty = 0;

                                    // The copy exists only on updates, so new documents skip the
                                    // deletion.
                                    if (dtToDorrevikMst != null)
                                    {
                                        foreach (DataRow r in dtToDorrevikMst.Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'").ToList())
                                            r.Delete();

                                        dtToDorrevikMst.AcceptChanges();
                                    }
                                }

                                if (isUpdateDocument == true)
                                {
                                    // Looks up existing stock transaction rows by document number.
                                    // When none are found, MoveNo takes the negative quantity in
                                    // parts. That value then stays on SOPProperty for later lines.
                                    dSetDorrevikMst = SOPProperty.getStockTranDetail(txtDocumentNo.Text, trans);
                                    if ((dSetDorrevikMst.Tables[0].Rows.Count <= 0) || (dSetDorrevikMst == null))
                                    {
                                        SOPProperty.MoveNo = -((nUnits * nPartsPerUnit) + nParts);
                                    }
                                }

                                // Pending quantity starts equal to the movement.
                                SOPProperty.PendingQty = Convert.ToDecimal(SOPProperty.MoveQty);
                                // Value in price units. With MoveQty -41, a unit price of 24 and
                                // 12 parts per unit, this gives -41 * 24 / 12 = -82.
                                SOPProperty.TransValue = Convert.ToDecimal((SOPProperty.MoveQty * SOPProperty.UnitPrice) / nPartsPerUnit);
                                // Cost is always positive here, rounded to 2 decimals. With a cost
                                // of 6, MoveQty -41 and 12 parts per unit, it is 20.5.
                                SOPProperty.CostOfGoods = Math.Round(Math.Abs(costPrice * SOPProperty.MoveQty / nPartsPerUnit), 2, MidpointRounding.AwayFromZero);
                                // Sales Order records carry allocation flag 1. The despatch and
                                // invoice path sets 0.
                                SOPProperty.FIsAllocation = 1;
                                SOPProperty.CumQty = 0;
                            }
                            else if (GlobalVeriables.FormName == "Despatch Note" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                // Despatch, invoice and cash invoice lines start from the same
                                // negative quantity as sales orders.
                                if (IsPeriodicDoc == true)
                                {
                                    SOPProperty.MoveQty = -Convert.ToDecimal(drv["Quantity"]);
                                }
                                else
                                {
                                    SOPProperty.MoveQty = -((nUnits * nPartsPerUnit) + nParts);
                                }
                                // Normal status only offsets saved quantities on updates. A new
                                // Normal document keeps the full negative quantity.
                                if (cboStatus.SelectedItem == "Normal" && isUpdateDocument == true)
                                {
                                    if (cboStatus.SelectedItem == "Normal")
                                    {
                                        // As on the sales order path, only the first lines, up to
                                        // the saved line count, are offset.
                                        if (counter <= dsFillDocDetails.Tables[0].Rows.Count)
                                        {
                                            DataRow[] dDocDetails = null;
                                            if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                                dDocDetails = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'");

                                            if ((dDocDetails != null) && (dDocDetails.Length > 0) && (dsFillDocHeader.Tables[0].Rows.Count > 0))
                                            {
                                                // "N" posts the difference from the saved quantity;
                                                // "C" posts the full quantity again.
                                                if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                                {
                                                    int nDocQty = Convert.ToInt32(dDocDetails[0]["curDocQty"]);
                                                    if (nDocQty != SOPProperty.MoveQty)
                                                        SOPProperty.MoveQty = SOPProperty.MoveQty + nDocQty;
                                                    else
                                                        SOPProperty.MoveQty = 0;
                                                }
                                                else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                                {
                                                    SOPProperty.MoveQty = -((nUnits * nPartsPerUnit) + nParts);
                                                }
                                            }
                                        }
                                    }
                                    // The matched saved line is removed from the working copy so
                                    // the final replay skips it.
                                    foreach (DataRow r in dtToDorrevikMst.Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'").ToList())
                                        r.Delete();

                                    dtToDorrevikMst.AcceptChanges();
                                }
                                else if (cboStatus.SelectedItem == "On Hold")
                                {
                                    if (isUpdateDocument == true)
                                    {

                                        // For new documents On Hold gives zero. For updates only a
                                        // saved "C" status changes the quantity.
                                        if (dsFillDocHeader.Tables[0].Rows.Count > 0)
                                        {
                                            if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                            {
                                                // Here a saved status of "C" posts the full
                                                // outgoing quantity.
                                                SOPProperty.MoveQty = -((nUnits * nPartsPerUnit) + nParts);
                                            }
                                        }
                                    }
                                    else
                                        SOPProperty.MoveQty = 0;
                                }
                                else if (cboStatus.SelectedItem == "Cancelled")
                                {
                                    if (isUpdateDocument == true)
                                    {
                                        DataRow[] dDocDetails = null;
                                        if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                            dDocDetails = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'");

                                        if ((dDocDetails != null) && (dDocDetails.Length > 0))
                                        {
                                            // Unlike the sales order path, a cancelled line posts
                                            // the saved quantity only when the saved status is
                                            // "N". Otherwise it posts 0.
                                            if ((dsFillDocHeader.Tables[0].Rows.Count > 0) && (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N"))
                                            {
                                                int nDocQty = Convert.ToInt32(dDocDetails[0]["curDocQty"]);
                                                SOPProperty.MoveQty = nDocQty;
                                            }
                                            else
                                                SOPProperty.MoveQty = 0;
                                        }
                                        else
                                            SOPProperty.MoveQty = 0;
                                    }
                                    else
                                        SOPProperty.MoveQty = 0;
                                    // Present only on updates. Matched saved lines are dropped
                                    // from it so they are not replayed.
                                    if (dtToDorrevikMst != null)
                                    {
                                        foreach (DataRow r in dtToDorrevikMst.Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'").ToList())
                                            r.Delete();

                                        dtToDorrevikMst.AcceptChanges();
                                    }
                                }
                                // The source-document adjustment applies only to Invoice and Cash
                                // Invoice raised from a "DES" source document. It replaces the
                                // MoveQty worked out above, so stock already moved by the source
                                // is not moved again.
                                if (txtSourceDoc.Text.Trim() != "")
                                {
                                    if ((txtSourceDoc.Text.Trim() != "") && (DocPrefix == "DES"))
                                    {
                                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                        {

                                            StockProperties SOPProp = new StockProperties();
                                            Int64 totalSOPProgress = 0;
                                            // Runs only when the source data has rows. Otherwise
                                            // MoveQty from the status rules stands.
                                            if (dsSource.Tables[0].Rows.Count > 0)
                                            {
                                                // The source line is matched on this line's
                                                // sourceSlNo and product code.
                                                DataRow[] drSOP = dsSource.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drv["sourceSlNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'");
                                                if ((drSOP != null) && (drSOP.Length > 0))
                                                {
                                                    int sopQty = Convert.ToInt32(drSOP[0]["curDocQty"]);

                                                    // Fetches the quantity recorded as progressed
                                                    // against this source line for this source, document
                                                    // type and document number.
                                                    totalSOPProgress = SOPProp.totalSOPQtyProgressed(drv["Product"].ToString().Trim(), Convert.ToInt32(drv["sourceSlNo"]), txtSourceDoc.Text, drSOP[0]["strDocType"].ToString(), txtDocumentNo.Text, trans);

                                                }
                                                int dnQty = 0;
                                                int currDNQty = 0;

                                                // Updates compare the saved quantity, dnQty, with
                                                // the current quantity in parts, currDNQty.
                                                if (isUpdateDocument == true)
                                                {
                                                    currDNQty = (nUnits * nPartsPerUnit) + nParts;
                                                    DataRow[] dDocDetails = null;
                                                    if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                                        dDocDetails = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drv["curDocSrNo"]) + "' AND strDorrevikCode='" + drv["Product"].ToString().Trim() + "'");

                                                    // Runs only for a matched saved line under saved
                                                    // status "N". In every other case MoveQty keeps its
                                                    // earlier value.
                                                    if ((dDocDetails != null) && (dDocDetails.Length > 0) && (dsFillDocHeader.Tables[0].Rows.Count > 0) && (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N"))
                                                    {
                                                        dnQty = Convert.ToInt32(dDocDetails[0]["curDocQty"]);
                                                        if (drSOP != null && drSOP.Length > 0)
                                                        {
                                                            // The source line has nothing pending. The result
                                                            // depends on whether progress plus this line stays
                                                            // below the source quantity.
                                                            if (Convert.ToInt64(drSOP[0]["curPendingQty"]) == 0)
                                                            {
                                                                if ((totalSOPProgress + currDNQty) < Convert.ToInt64(drSOP[0]["curDocQty"]))
                                                                {
                                                                    if (dnQty != currDNQty)
                                                                    {
                                                                        // With a source quantity of 20, progress 5, saved 8
                                                                        // and now 10: 15 < 20, so MoveQty = 20 - (5 + 8) =
                                                                        // 7.
                                                                        SOPProperty.MoveQty = Convert.ToInt64(drSOP[0]["curDocQty"]) - (totalSOPProgress + dnQty);
                                                                    }
                                                                    else
                                                                    {
                                                                        SOPProperty.MoveQty = 0;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // With a source quantity of 20, progress 12, saved 8
                                                                    // and now 10: 22 ≥ 20, so MoveQty = -(8 - 10) = 2.
                                                                    SOPProperty.MoveQty = -(dnQty - currDNQty);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The source still has a pending quantity. Only an
                                                                // unchanged line gives 0 outright.
                                                                if (dnQty != currDNQty)
                                                                {

                                                                    if (totalSOPProgress == 0)
                                                                    {
                                                                        // With no progress yet, only the excess over the
                                                                        // source quantity moves. Now 25 against 20 gives -5.
                                                                        if ((totalSOPProgress + currDNQty) > Convert.ToInt64(drSOP[0]["curDocQty"]))
                                                                        {
                                                                            SOPProperty.MoveQty = -(currDNQty - Convert.ToInt64(drSOP[0]["curDocQty"]));
                                                                        }
                                                                        else
                                                                        {
                                                                            SOPProperty.MoveQty = 0;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // With a source quantity of 20, progress 18, saved 8
                                                                        // and now 12: 18 + 4 = 22 > 20, so MoveQty = -2.
                                                                        if ((totalSOPProgress + (currDNQty - dnQty)) > Convert.ToInt64(drSOP[0]["curDocQty"]))
                                                                        {
                                                                            SOPProperty.MoveQty = -((totalSOPProgress + (currDNQty - dnQty)) - Convert.ToInt64(drSOP[0]["curDocQty"]));
                                                                        }
                                                                        else
                                                                        {
                                                                            SOPProperty.MoveQty = 0;
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    SOPProperty.MoveQty = 0;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // No matching source line. Only the change from the
                                                            // saved quantity moves: saved 8, now 10 gives 2.
                                                            if (dnQty != currDNQty)
                                                            {
                                                                SOPProperty.MoveQty = -(dnQty - currDNQty);
                                                            }
                                                            else
                                                            {
                                                                SOPProperty.MoveQty = 0;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // New documents take the current quantity: raw for
                                                    // periodic lines, in parts otherwise.
                                                    if (IsPeriodicDoc == true)
                                                        currDNQty = Convert.ToInt32(drv["Quantity"]);
                                                    else
                                                        currDNQty = (nUnits * nPartsPerUnit) + nParts;

                                                    // Normal and On Hold move only what exceeds the
                                                    // source's pending quantity. With 8 pending and 10
                                                    // now, MoveQty is -2; with 10 pending it is 0.
                                                    if (((cboStatus.SelectedItem).ToString() == "Normal") || ((cboStatus.SelectedItem).ToString() == "On Hold"))
                                                    {
                                                        if (drSOP != null && drSOP.Length > 0)
                                                        {
                                                            if (Convert.ToInt64(drSOP[0]["curPendingQty"]) > 0)
                                                            {
                                                                if (currDNQty > Convert.ToInt64(drSOP[0]["curPendingQty"]))
                                                                {
                                                                    SOPProperty.MoveQty = -(currDNQty - Convert.ToInt64(drSOP[0]["curPendingQty"]));
                                                                }
                                                                else
                                                                {
                                                                    SOPProperty.MoveQty = 0;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Nothing pending on the source line, so the whole
                                                                // quantity leaves stock.
                                                                SOPProperty.MoveQty = -currDNQty;
                                                            }
                                                        }
                                                        else
                                                            SOPProperty.MoveQty = -currDNQty;
                                                    }
                                                    else if ((cboStatus.SelectedItem).ToString() == "Cancelled")
                                                    {
                                                        // Cancelled mirrors the rule above with a positive
                                                        // sign. With 8 pending and 10 now, MoveQty is 2.
                                                        if (drSOP != null && drSOP.Length > 0)
                                                        {
                                                            if (Convert.ToInt64(drSOP[0]["curPendingQty"]) > 0)
                                                            {
                                                                if (currDNQty > Convert.ToInt64(drSOP[0]["curPendingQty"]))
                                                                {
                                                                    SOPProperty.MoveQty = (currDNQty - Convert.ToInt64(drSOP[0]["curPendingQty"]));
                                                                }
                                                                else
                                                                {
                                                                    SOPProperty.MoveQty = 0;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                SOPProperty.MoveQty = currDNQty;
                                                            }
                                                        }
                                                        else
                                                            SOPProperty.MoveQty = currDNQty;

                                                    }

                                                }
                                            }
                                        }
                                    }
                                }

                                // Pending quantity and cumulative quantity both follow the final
                                // movement. CumQty holds it as an int.
                                SOPProperty.PendingQty = SOPProperty.MoveQty;
                                // Same value formula as on the sales order path, applied after any
                                // source adjustment.
                                SOPProperty.TransValue = Convert.ToDecimal((SOPProperty.MoveQty * SOPProperty.UnitPrice) / nPartsPerUnit);
                                SOPProperty.FIsAllocation = 0;
                                SOPProperty.CumQty = Convert.ToInt32(SOPProperty.MoveQty);
                                // Cost from the final quantity, made positive and rounded to 2
                                // decimals.
                                SOPProperty.CostOfGoods = Math.Round(Math.Abs(costPrice * SOPProperty.MoveQty / nPartsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                // Credit notes bring stock in, so the quantity is positive.
                                if (IsPeriodicDoc == true)
                                {
                                    SOPProperty.MoveQty = Convert.ToDecimal(drv["Quantity"]);
                                    SOPProperty.TransValue = Convert.ToDecimal((SOPProperty.MoveQty * SOPProperty.UnitPrice) / nPartsPerUnit);
                                }
                                else
                                {
                                    SOPProperty.MoveQty = (nUnits * nPartsPerUnit) + nParts;
                                    // Whole units at full price plus parts at a share of it. With
                                    // 3 units, 5 parts, a price of 24 and 12 parts per unit: 72 +
                                    // 10 = 82.
                                    SOPProperty.TransValue = Convert.ToDecimal((nUnits * SOPProperty.UnitPrice) + (nParts * SOPProperty.UnitPrice / nPartsPerUnit));
                                }
                                SOPProperty.PendingQty = SOPProperty.MoveQty;
                                SOPProperty.FIsAllocation = 0;
                                // Credit note cost is negative, rounded to 2 decimals. CumQty is
                                // not set on this path.
                                SOPProperty.CostOfGoods = -Math.Round((costPrice * SOPProperty.MoveQty / nPartsPerUnit), 2, MidpointRounding.AwayFromZero);

                            }
                                                                             

                            DateTime dtTime;
                            dtTime = Convert.ToDateTime(dateEditDate.EditValue);
                            // Drops the time of day by round-tripping the date through its
                            // short-date text.
                            DateTime dtDateNow = Convert.ToDateTime(dtTime.ToShortDateString());
                            SOPProperty.DeliveryDate = dtDateNow;
                            SOPProperty.VerNo = GlobalVeriables.VersionNo;
                            SOPProperty.UserID = GlobalVeriables.UserID;
                            SOPProperty.ModifiedOn = Convert.ToDateTime(DateTime.Now);
                            SOPProperty.ToWhCode = string.Empty;
                            SOPProperty.ExpDate = Convert.ToDateTime(dateEditDate.EditValue);
                            DataRow[] drBatch = null;
                            // Batch data is matched on DocSrNo against the line's curDocSrNo. Only
                            // the first match is used.
                            if (dsBatchTrackRef.Rows.Count > 0)
                                drBatch = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(drv["curDocSrNo"]));
                            if (drBatch != null && drBatch.Length > 0)
                            {
                                SOPProperty.BatchRef = drBatch[0]["BatchRef"].ToString();
                                // A blank expiry on the batch gives a null expiry date.
                                if ((drBatch[0]["ExpiryDate"].ToString().Trim() != "") && (drBatch[0]["ExpiryDate"] != null))
                                {
                                    SOPProperty.ExpDate = Convert.ToDateTime(drBatch[0]["ExpiryDate"]);
                                }
                                else
                                {
                                    SOPProperty.ExpDate = null;
                                }                                
                            }
                            else
                            {
                                // Without batch data the line has no batch and no expiry.
                                SOPProperty.BatchRef = string.Empty;
                                SOPProperty.ExpDate = null;
                            }
                            // Records are written with no source document attached. The update
                            // flag tells the writer whether this save edits an existing document.
                            SOPProperty.isSourceAvailable = 0;
                            SOPProperty.SourceDocNo = string.Empty;
                            SOPProperty.isSourceProgress = false;
                            SOPProperty.isUpdateDoc = isUpdateDocument;
                            // The source line number comes from the grid line.
                            SOPProperty.SourceRecSrNo = Convert.ToInt32(drv["sourceSlNo"]);                            
                            // Foreign-currency accounts convert the price and value but not the
                            // cost. With a price of 100 and a rate of 4, the price becomes 25 when
                            // isConvMethod is true, and 400 otherwise.
                            if (isForeignCurrAcc == true)
                            {
                                if (isConvMethod == true)
                                {
                                    SOPProperty.UnitPrice = SOPProperty.UnitPrice / exchRate;
                                    SOPProperty.TransValue = SOPProperty.TransValue / exchRate;
                                }
                                else
                                {
                                    SOPProperty.UnitPrice = SOPProperty.UnitPrice * exchRate;
                                    SOPProperty.TransValue = SOPProperty.TransValue * exchRate;
                                }
                            }
                            // Lines that move stock are written.
                            if (SOPProperty.MoveQty != 0)
                            {
                                SOPProperty.AddDorrevikTranDetl(trans, curMoveNo);
                            }
                            // A line with no movement is still written when it carries a batch
                            // reference. Both tests compare with the empty string, so a non-empty
                            // batch is enough.
                            if ((SOPProperty.MoveQty == 0) && ((SOPProperty.BatchRef != string.Empty) || (SOPProperty.BatchRef != "")))
                            {
                                SOPProperty.AddDorrevikTranDetl(trans, curMoveNo);
                            }                                                       
                        }

                        #endregion  
                    }
                    else
                    {
                        // A blank product line. On updates, saved lines no grid line claimed are
                        // replayed before the loop stops.
                        if (isUpdateDocument == true)
                        {
                            if (dtToDorrevikMst.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtToDorrevikMst.Rows)
                                {
                                    SOPProperty.SourceDocRef = txtDocumentNo.Text;
                                    SOPProperty.DorrevikCode = dr["strDorrevikCode"].ToString(); ;
                                    SOPProperty.WhCode = dr["strWhCode"].ToString();
                                    SOPProperty.BatchRef = dr["strBatchRef"].ToString();
                                    SOPProperty.Narration = string.Empty;
                                    // Replayed lines reuse the stored quantity, price and stock
                                    // value unchanged.
                                    SOPProperty.MoveQty = Convert.ToDecimal(dr["curDocQty"]);
                                    SOPProperty.AllocQty = 0;
                                    SOPProperty.UnitPrice = Convert.ToDecimal(dr["curUnitPrice"]);
                                    SOPProperty.TransValue = Convert.ToDecimal(dr["curValueForStock"]);
                                    SOPProperty.CumQty = Convert.ToInt32(SOPProperty.MoveQty);
                                    SOPProperty.CumAmount = 0;
                                    SOPProperty.CumTransAvg = 0;
                                    SOPProperty.CostOfGoods = 0;                                    
                                    string sql;
                                    sql = "select * from tblstockmst where strstkcode=@DorrevikCode";
                                    // When the product is no longer in tblstockmst, cost stays 0
                                    // and nPartsPerUnit keeps the value from an earlier line.
                                    DataSet dorrevikDetails = SqlHelper.ExecuteDataset(trans, CommandType.Text, sql, new SqlParameter("@DorrevikCode", SOPProperty.DorrevikCode.ToString()));
                                    if (dorrevikDetails.Tables[0].Rows.Count > 0)
                                    {
                                        nPartsPerUnit = Convert.ToInt32(dorrevikDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);                                       
                                        string strCostMethod;
                                        decimal costPrice;
                                        strCostMethod = stckProp.getCostMethod(trans);
                                        costPrice = 0;
                                        if (strCostMethod == "A")
                                            costPrice = Convert.ToDecimal(dorrevikDetails.Tables[0].Rows[0]["curAvgCostPrice"]);
                                        else
                                            costPrice = Convert.ToDecimal(dorrevikDetails.Tables[0].Rows[0]["curUdCostPrice"]);                                        
                                        // Cost is positive for outgoing forms and negated for
                                        // Credit Note, as on the main paths.
                                        SOPProperty.CostOfGoods = Math.Round(Math.Abs(costPrice * SOPProperty.MoveQty / nPartsPerUnit), 2, MidpointRounding.AwayFromZero);                                      
                                        if (GlobalVeriables.FormName == "Credit Note")
                                            SOPProperty.CostOfGoods = -SOPProperty.CostOfGoods;
                                    }
                                    SOPProperty.ReceiptQty = 0;
                                    SOPProperty.ReturnQty = 0;
                                    SOPProperty.ClearedQty = 0;
                                    SOPProperty.PendingQty = SOPProperty.MoveQty;
                                    SOPProperty.VerNo = GlobalVeriables.VersionNo;
                                    SOPProperty.UserID = GlobalVeriables.UserID;
                                    SOPProperty.ModifiedOn = Convert.ToDateTime(DateTime.Now);
                                    SOPProperty.ToWhCode = string.Empty;
                                    // A blank stored expiry gives a null expiry date.
                                    if ((dr["datExpDate"].ToString().Trim() != "") && (dr["datExpDate"] != null))
                                    {
                                        SOPProperty.ExpDate = Convert.ToDateTime(dr["datExpDate"]);
                                    }
                                    else
                                    {
                                        SOPProperty.ExpDate = null;
                                    }                                    
                                    // Allocation flag 0 for despatch, invoice and credit forms,
                                    // and 1 for any other form name.
                                    if (GlobalVeriables.FormName == "Despatch Note" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                                        SOPProperty.FIsAllocation = 0;
                                    else
                                        SOPProperty.FIsAllocation = 1;
                                    // The source line number of a replayed line is its saved
                                    // lngRecSlNo.
                                    SOPProperty.SourceRecSrNo = Convert.ToInt32(dr["lngRecSlNo"]);
                                    SOPProperty.AddDorrevikTranDetl(trans, curMoveNo);
                                }
                            }
                        }
                        // Ends the loop for new and updated documents alike. Grid lines after the
                        // first blank product are never processed.
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // Rethrown with its original stack trace. Nothing is rolled back in this method.
                throw;
            }
        }
        #endregion
        #endregion
    }
}
