/*
 * Posts the stock summary movements for each line of a sales document inside the caller's
 * SqlTransaction. Lines come either from the periodic detail table or from the grid's DataView,
 * and each quantity is turned into base units. Allocation, issue, receipt, free, physical and
 * demand changes are then worked out from the form type (Sales Order, Despatch Note, Invoice, Cash
 * Invoice or Credit Note), the status box or the row status, the saved header status, and any
 * source document line. For an edit, most branches post only the difference from the saved line in
 * dsFillDocDetails, and a copy of those saved lines shrinks as grid rows claim them. At the first
 * row with a blank product, the saved lines no row claimed are posted as reversals and the loop
 * ends; every posting goes through one shared SOPProperties object to AddDorrevikSummary.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using ZalmeNia.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Linq;



namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region "Save Stock Summary 3 Old"
        // Save Stock summary for the current document
        private void SaveDorrevikSummary(SqlTransaction trans)
        {
            #region DataDeclarations
            // nSlQty holds the whole-unit part of a non-periodic line's quantity and nFrQty its
            // loose parts. Both are declared outside the row loop, so a row that does not reassign
            // them, such as a periodic row, keeps whatever values they already hold.
            int nSlQty = 0;
            int nFrQty = 0;
            // nQty is the product's parts per unit and is re-read from the stock master for each
            // posted row. The start value of 1 applies only until the first such read.
            int nQty = 1;
            // One SOPProperties instance is reused for every row of the loop. Any property that a
            // given path does not assign keeps the previous row's value into AddDorrevikSummary. For
            // example, AllocQty and SourceDocQty are never set for a Credit Note, and docStatus is
            // not set for a periodic row whose DocStatus is not N, H or C.
            SOPProperties objSOP = new SOPProperties();
            // objStockProperties is used here only for totalSOPQtyProgressed and
            // getSOPSourcePendingQty, and every call passes trans along with the product code,
            // source serial number and source document number.
            StockProperties objStockProperties = new StockProperties();
            DataTable dtSetDocDetails = null;
            // This copy holds the lines as last saved. Each grid line that matches one of them
            // deletes it from the copy, so the rows still left when a blank product row is reached
            // are treated as lines removed from the document and reversed. It is a copy so that
            // dsFillDocDetails keeps every old row for the old-quantity lookup further down. It
            // stays null for a new document, or when nothing was saved before.
            if (isUpdateDocument == true && dsFillDocDetails.Tables[0].Rows.Count > 0)
            {
                dtSetDocDetails = dsFillDocDetails.Tables[0].Copy();
            }
            #endregion

            // Every summary row posted before an exception stays inside trans. Whether those
            // postings are kept or rolled back is decided by the caller that owns the transaction.
            try
            {
                // The placeholder table is replaced on both branches. For a periodic document the
                // table itself is used, not a copy.
                DataTable dtProductquantity = new DataTable();
                if (IsPeriodicDoc)
                {
                    // Periodic rows already hold Quantity in base units, so the unit split below
                    // is skipped for them.
                    dtProductquantity = dtPeriodicDocDetl;
                }
                else
                {
                  // The grid's DataSource is cast to a DataView, so the grid must be bound to one.
                  // ToTable takes the rows in the view's current sort and filter, and that order
                  // decides which lines are posted before the first blank product row ends the
                  // loop.
                  dtProductquantity = ((DataView)this.grdViewDomesticInvoice.DataSource).ToTable();             
                }
                // for each Record
                int recCount = 0;
                // Row order matters. Saved lines are claimed and deleted from the copy as rows are
                // processed, and processing stops at the first blank product row, so rows after it
                // are neither posted nor compared.
                foreach (DataRow drStock in dtProductquantity.Rows)
                {
                    recCount = recCount + 1;
                    if (IsPeriodicDoc)
                    {
                        // A periodic document posts under postDocNo. Setting the text box here
                        // makes currDocNo, SourceDocRef and the progress lookups use that number.
                        txtDocumentNo.Text = postDocNo;
                    }
                    // Check Stock Nos Available            
                    if (Convert.ToString(drStock["Product"]).Trim() != null && Convert.ToString(drStock["Product"]).Trim() != "")
                    {
                        // Both reads run on trans, so they see summary rows already changed by
                        // earlier lines of this same save. A read on another connection could wait
                        // on this transaction's own locks.
                        string strstk = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                        // The trimmed product code is passed as a parameter. Only the first stock
                        // master row is read, for lngPartsPerUnit and strUnitseperator.
                        DataSet dstk = SqlHelper.ExecuteDataset(trans, CommandType.Text, strstk, new SqlParameter("@DorrevikCode", drStock["Product"].ToString().Trim()));
                        string sum = "select * from tblDorrevikSummary where strstkcode=@DorrevikCode";
                        // DORREVIK holds the product's summary as it stands before this row's own
                        // posting. Its first row supplies curFreeQty in several edit and cancel
                        // branches.
                        DataSet DORREVIK = SqlHelper.ExecuteDataset(trans, CommandType.Text, sum, new SqlParameter("@DorrevikCode", drStock["Product"].ToString().Trim()));
                        // QtyForAvgPrice is zeroed for every product row, so a 1 set for an
                        // earlier row does not reach this row's posting.
                        objSOP.QtyForAvgPrice = 0.00M;
                        // A product with no stock master row posts nothing. Its saved line is also
                        // not deleted from dtSetDocDetails, so if a blank row is reached it is
                        // reversed along with the removed lines.
                        if (dstk.Tables[0].Rows.Count > 0)
                        {
                            // The code is trimmed before posting, and the saved-line lookups below
                            // also compare against the trimmed code.
                            objSOP.DORREVIKCode = drStock["Product"].ToString().Trim();
                            // drWh stays null when dsSetLineDetails has no rows. That sends the
                            // line to the header warehouse in txtWareHouse.
                            DataRow[] drWh = null;
                            if (dsSetLineDetails.Rows.Count > 0)
                            {
                                // The line's warehouse is matched by its serial number. A missing
                                // or blank WhCode falls back to the header warehouse.
                                drWh = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(drStock["curDocSrNo"]));
                            }
                            if (drWh != null && drWh.Length != 0)
                            {
                                if (drWh[0]["WhCode"].ToString().Trim() != "" && drWh[0]["WhCode"].ToString() != null)
                                {
                                    // Only the blank test trims the warehouse code. The value
                                    // stored in WhCode is the untrimmed text from the line
                                    // details.
                                    objSOP.WhCode = drWh[0]["WhCode"].ToString();
                                }
                                else
                                {
                                    objSOP.WhCode = txtWareHouse.Text;
                                }
                            }
                            else
                            {
                                objSOP.WhCode = txtWareHouse.Text;
                            }
                            // Each posted grid row sends an empty bin code and a zero opening
                            // stock.
                            objSOP.BinCode = "";
                            objSOP.OpenDorrevik = 0.00M;

                            // lngPartsPerUnit is the multiplier from whole units to base units,
                            // and every quantity posted below is in base units.
                            nQty = Convert.ToInt32(dstk.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (IsPeriodicDoc == false)
                            {
                                if (nQty > 1 && drStock["Quantity"].ToString().IndexOf(dstk.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                                {
                                    // When parts per unit is above 1, Quantity is
                                    // "whole<separator>parts" and is converted to base units. For
                                    // example, with 12 parts per unit and separator ".", "3.5"
                                    // gives 3*12 + 5 = 41. Text without the separator is whole
                                    // units, read below.
                                    nSlQty = Convert.ToInt32(drStock["Quantity"].ToString().Substring(0, drStock["Quantity"].ToString().IndexOf(dstk.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                    // The parts are everything after the first separator. So "3.5"
                                    // and "3.05" both give 5 parts, while text with a second
                                    // separator, such as "3.5.1", makes Convert.ToInt32 throw a
                                    // FormatException.
                                    nFrQty = Convert.ToInt32(drStock["Quantity"].ToString().Substring(drStock["Quantity"].ToString().IndexOf(dstk.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                                }
                                else
                                {
                                    // With one part per unit, or no separator, the quantity is a
                                    // plain whole number of units and there are no loose parts.
                                    nSlQty = Convert.ToInt32(drStock["Quantity"]);
                                    nFrQty = 0;
                                }
                            }

                            if (IsPeriodicDoc)
                            {
                                Convert.ToInt32(drStock["Quantity"]);
                            }
                            // Add Stock summary for Sales Order
                            if (GlobalVeriables.FormName == "Sales Order")
                            {
                                // A sales order line neither issues nor receives stock. It only
                                // moves allocation and, through it, free stock.
                                objSOP.QtyIssued = 0.00M;
                                objSOP.QtyReceived = 0.00M;
                                if (IsPeriodicDoc)
                                {
                                    objSOP.AllocQty = (Convert.ToInt32(drStock["Quantity"]));
                                }
                                else
                                {
                                    // For example, 3 units at 12 parts per unit plus 5 loose parts
                                    // give AllocQty 41. This is the full new quantity, which the
                                    // edit branches below may replace with a difference or with
                                    // zero.
                                    objSOP.AllocQty = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                }

                                // A new Normal sales order keeps the full AllocQty computed above.
                                // Only an edit enters the block below.
                                if (cboStatus.SelectedItem == "Normal")
                                {
                                    // dr stays null when no saved lines remain in the copy. The
                                    // checks below treat that as a line added during this edit.
                                    if (isUpdateDocument == true)
                                    {
                                        DataRow[] dr = null;
                                        if (dtSetDocDetails.Rows.Count > 0)

                                            dr = dtSetDocDetails.Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");

                                        if (cboStatus.SelectedItem == "Normal")
                                        {
                                            // With no saved match, the line is new to this edit
                                            // and keeps its full AllocQty.
                                            if (dr != null && dr.Length != 0)
                                            {
                                                // Editing a document that was saved as Normal posts
                                                // only the change in allocation. For example, old 10
                                                // and new 14 give AllocQty +4; old 10 and new 6 give
                                                // AllocQty -4.
                                                if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                                {
                                                    int nDQty = Convert.ToInt32(dr[0]["curDocQty"]);
                                                    if (nDQty != Convert.ToInt64(objSOP.AllocQty))
                                                    {
                                                        objSOP.AllocQty = -(nDQty - Convert.ToInt64(objSOP.AllocQty));
                                                    }
                                                    else
                                                    {
                                                        objSOP.AllocQty = 0;
                                                    }
                                                }
                                                else if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                                {
                                                    // A cancelled order made Normal again allocates the
                                                    // full new quantity, because the Cancelled branch
                                                    // below released the whole old allocation. A saved
                                                    // status of H matches neither test, so AllocQty also
                                                    // keeps the full new quantity then.
                                                    objSOP.AllocQty = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                                }
                                            }
                                        }
                                        else if (cboStatus.SelectedItem == "On Hold")
                                        {
                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                            {
                                                objSOP.AllocQty = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                            }
                                            else
                                            {
                                                objSOP.AllocQty = 0;
                                            }
                                        }
                                        else if (cboStatus.SelectedItem == "Cancelled")
                                        {
                                            int nDQty = 0;
                                            if (dr != null && dr.Length != 0)
                                            {
                                                nDQty = Convert.ToInt32(dr[0]["curDocQty"]);
                                            }

                                            int nAllocQty = Convert.ToInt32(DORREVIK.Tables[0].Rows[0]["curAllocQty"]);
                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                            {
                                                objSOP.AllocQty = -(nDQty);
                                            }
                                            else if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                            {
                                                objSOP.AllocQty = 0;
                                            }


                                        }
                                        // Deleting the matched saved line marks it as handled, so
                                        // it is not reversed again as a removed line.
                                        foreach (DataRow r in dtSetDocDetails.Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'").ToList<DataRow>())
                                        {
                                            r.Delete();
                                        }
                                        // AcceptChanges turns the Deleted rows into real removals
                                        // from Rows. Without it, the reversal loop would still
                                        // enumerate them, and reading their fields would throw
                                        // DeletedRowInaccessibleException.
                                        dtSetDocDetails.AcceptChanges();
                                    }
                                }
                                else if (cboStatus.SelectedItem == "On Hold")
                                {
                                    // A held document that was cancelled before allocates nothing,
                                    // and its saved line is dropped so it is not reversed.
                                    if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C")
                                    {
                                        objSOP.AllocQty = 0;
                                        foreach (DataRow r in dtSetDocDetails.Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'").ToList<DataRow>())
                                        {
                                            r.Delete();
                                        }
                                        dtSetDocDetails.AcceptChanges();
                                    }
                                    else
                                    {
                                        // The saved line is left in dtSetDocDetails here. If a
                                        // blank row is reached, it is reversed with the removed
                                        // lines, which releases its allocation.
                                        objSOP.AllocQty = 0;
                                    }
                                }
                                else if (cboStatus.SelectedItem == "Cancelled")
                                {
                                    if (isUpdateDocument == true)
                                    {
                                        DataRow[] dr = null;
                                        if (dtSetDocDetails.Rows.Count > 0)

                                            dr = dtSetDocDetails.Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                        if (dr != null && dr.Length != 0)
                                        {
                                            // Cancelling releases the whole allocation that was
                                            // saved for this line.
                                            int nDQty = Convert.ToInt32(dr[0]["curDocQty"]);
                                            objSOP.AllocQty = -nDQty;
                                        }
                                        else
                                        {
                                            objSOP.AllocQty = 0;
                                        }
                                        // drset repeats the same serial-number and product match
                                        // as dr. Its rows are deleted so that the cancelled line
                                        // is not released a second time by the blank-row reversal.
                                        DataRow[] drset = dtSetDocDetails.Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                        dtSetDocDetails.AsEnumerable().Where(r => r.Field<Int32>("lngRecSlNo") == Convert.ToInt32(drStock["curDocSrNo"]));
                                        foreach (DataRow r in drset.ToList<DataRow>())
                                        {
                                            r.Delete();
                                        }
                                        dtSetDocDetails.AcceptChanges();
                                    }
                                    else
                                    {
                                        // A new document saved as Cancelled allocates nothing.
                                        objSOP.AllocQty = 0;
                                    }
                                }

                                // A sales order line has no physical stock movement, return issue
                                // or order quantity. Only allocation and its mirror in free stock
                                // change.
                                objSOP.PhysicalQty = 0.00M;
                                // Allocation is taken from free stock. AllocQty +4 gives FreeQty
                                // -4, and AllocQty -3 gives FreeQty +3.
                                objSOP.FreeQty = -objSOP.AllocQty;
                                objSOP.RtIssueQty = 0.00M;
                                objSOP.QtyOnOrder = 0.00M;
                            }
                            // Add Stock summary for Despatch Note
                            else if (GlobalVeriables.FormName == "Despatch Note" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                // QtyIssued starts as the full new base-unit quantity. The
                                // branches below may reduce it to the part that no source line
                                // covers, or replace it with the change since the last save.
                                if (IsPeriodicDoc)
                                {
                                    objSOP.QtyIssued = (Convert.ToInt32(drStock["Quantity"]));
                                }
                                else
                                {
                                    objSOP.QtyIssued = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                }
                                objSOP.QtyReceived = 0.00M;
                                objSOP.SourceDocQty = 0;
                                // SourceDocQty and FreeQty start at zero here. A path below that
                                // does not set them posts no free-stock change.
                                objSOP.FreeQty = 0.00M;
                                // A new document is posted in full against its source. Edits are
                                // handled further down as differences from the saved quantities.
                                if (isUpdateDocument == false)
                                {
                                    // Because of short-circuit evaluation, the row's DocStatus
                                    // column is read only when the status box is not Normal. A
                                    // grid table without that column throws only in that case.
                                    if (cboStatus.SelectedItem == "Normal" || drStock["DocStatus"].ToString() == "N")
                                    {
                                        // The source branch is chosen by whether a source document
                                        // number was typed, not by whether any source lines were
                                        // loaded for it.
                                        if (txtSourceDoc.Text.Trim() != "")
                                        {
                                            //Add Free Qty and Update source Doc Qty only for Normal case
                                            if (cboStatus.SelectedItem == "Normal" || drStock["DocStatus"].ToString() == "N")
                                            {
                                                int nsourceSlNo = 0;
                                                // DocPrefix values DES, INV and CSN go to the else
                                                // branch below. ORD gets the pending-quantity split,
                                                // and any other prefix with a source number posts
                                                // the whole issue from free stock.
                                                if (DocPrefix != "DES" && DocPrefix != "INV" && DocPrefix != "CSN")
                                                {
                                                    if (DocPrefix == "ORD")
                                                    {
                                                        // Only the part of the issue that goes beyond the
                                                        // source line's pending quantity reduces free stock,
                                                        // because the pending part was already allocated
                                                        // there. For example, with pending 6 and issuing 10,
                                                        // SourceDocQty is 4 and FreeQty is -4. With pending
                                                        // 6 and issuing 5, SourceDocQty is 0 and free stock
                                                        // is unchanged.
                                                        nsourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);
                                                        if (nsourceSlNo > 0)
                                                        {
                                                            DataRow[] drsource = null;
                                                            // This path matches against dtSourceDocDetails,
                                                            // while the invoice path and the edit branches
                                                            // further down match against dsSourcedetail.
                                                            if (this.dtSourceDocDetails != null && this.dtSourceDocDetails.Rows.Count > 0)
                                                            {
                                                                drsource = this.dtSourceDocDetails.Select("lngRecSlNo='" + nsourceSlNo.ToString() + "'" + "AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                                            }
                                                            if (drsource != null && drsource.Length != 0)
                                                            {
                                                                objSOP.SourceDocQty = Convert.ToInt32(drsource[0]["curPendingQty"]);
                                                                if (Convert.ToInt32(objSOP.QtyIssued) > objSOP.SourceDocQty)
                                                                {
                                                                    objSOP.SourceDocQty = Convert.ToInt32(objSOP.QtyIssued) - objSOP.SourceDocQty;
                                                                    objSOP.FreeQty = -objSOP.SourceDocQty;
                                                                }
                                                                else
                                                                {
                                                                    objSOP.SourceDocQty = 0;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // If no source line matches the serial number, the
                                                                // whole issue comes out of free stock.
                                                                objSOP.SourceDocQty = 0;
                                                                objSOP.FreeQty = -objSOP.QtyIssued;
                                                            }
                                                            // A Cash Invoice always takes its whole issue from
                                                            // free stock, whatever is pending on the source
                                                            // line.
                                                            if (GlobalVeriables.FormName == "Cash Invoice")
                                                            {
                                                                objSOP.SourceDocQty = 0;
                                                                objSOP.FreeQty = -objSOP.QtyIssued;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A line with no source serial number was added
                                                            // outside the source document, so its whole quantity
                                                            // counts as new issue.
                                                            objSOP.SourceDocQty = Convert.ToInt32(objSOP.QtyIssued);
                                                            objSOP.FreeQty = -Convert.ToInt32(objSOP.QtyIssued);
                                                        }
                                                    }
                                                    else if (txtSourceDoc.Text.Trim() != "")
                                                    {
                                                        // For example, issuing 7 under a non-ORD prefix with
                                                        // a source number gives SourceDocQty 7 and FreeQty
                                                        // -7.
                                                        objSOP.SourceDocQty = Convert.ToInt32(objSOP.QtyIssued);
                                                        objSOP.FreeQty = -Convert.ToInt32(objSOP.QtyIssued);
                                                    }
                                                    else
                                                    {
                                                        objSOP.SourceDocQty = 0;
                                                        objSOP.FreeQty = 0.00M;
                                                    }
                                                }
                                                else
                                                {
                                                    // Invoicing against a despatch issues only the
                                                    // quantity beyond what the despatch line still has
                                                    // pending. For example, with pending 8 and invoicing
                                                    // 10, QtyIssued is 2 and FreeQty is -2. With pending
                                                    // 8 and invoicing 5, nothing is issued.
                                                    if ((GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice") && DocPrefix == "DES")
                                                    {
                                                        nsourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);
                                                        DataRow[] drsource = null;
                                                        // A sourceSlNo of 0 or below skips the split, so
                                                        // QtyIssued stays at the full quantity and FreeQty
                                                        // stays at the zero set above.
                                                        if (nsourceSlNo > 0)
                                                        {
                                                            // Both the source serial number and the product code
                                                            // must match for a despatch line to be used.
                                                            if (dsSourcedetail != null && dsSourcedetail.Tables[0].Rows.Count > 0)
                                                                drsource = dsSourcedetail.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drStock["sourceSlNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");

                                                            decimal nSourceDocPendQty = 0.00M;
                                                            if (drsource != null && drsource.Length != 0)
                                                            {
                                                                objStockProperties.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, drsource[0]["strDocType"].ToString(), txtDocumentNo.Text, trans);
                                                                Convert.ToDecimal(drsource[0]["curDocQty"]);
                                                                nSourceDocPendQty = Convert.ToDecimal(drsource[0]["curPendingQty"]);
                                                                // Pending equal to the issue takes the else arm and
                                                                // also gives 0. For example, pending 8 and invoicing
                                                                // 8 give QtyIssued 0.
                                                                if (nSourceDocPendQty > objSOP.QtyIssued)
                                                                {
                                                                    objSOP.QtyIssued = 0.00M;
                                                                }
                                                                else
                                                                {
                                                                    objSOP.QtyIssued = objSOP.QtyIssued - nSourceDocPendQty;
                                                                }

                                                                objSOP.QtyIssued = objSOP.QtyIssued;
                                                                // FreeQty mirrors whatever is left of QtyIssued, so
                                                                // an invoice that the despatch line fully covers
                                                                // posts no free-stock change.
                                                                objSOP.FreeQty = -objSOP.QtyIssued;
                                                            }
                                                            else
                                                            {
                                                                if (txtSourceDoc.Text.Trim() != "")
                                                                {
                                                                    // A source number without a matching despatch line
                                                                    // issues the whole quantity from free stock. For
                                                                    // example, invoicing 6 gives FreeQty -6.
                                                                    objSOP.QtyIssued = objSOP.QtyIssued;
                                                                    objSOP.FreeQty = -objSOP.QtyIssued;
                                                                }
                                                                else
                                                                {
                                                                    // With no matching despatch line and no source
                                                                    // number, no movement is posted.
                                                                    objSOP.QtyIssued = 0.00M;
                                                                    objSOP.FreeQty = 0.00M;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if (txtSourceDoc.Text.Trim() != "")
                                                    {
                                                        // This arm is reached for an INV or CSN prefix, or
                                                        // for a Despatch Note with a DES prefix. With a
                                                        // source number, the whole quantity is issued and
                                                        // taken from free stock.
                                                        objSOP.QtyIssued = objSOP.QtyIssued;
                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                    }
                                                    else
                                                    {
                                                        objSOP.SourceDocQty = 0;
                                                        objSOP.QtyIssued = 0.00M;
                                                    }
                                                }
                                                
                                            }
                                            else if (cboStatus.SelectedItem == "On Hold" || drStock["DocStatus"].ToString() == "H")
                                            {
                                                objSOP.QtyIssued = 0.00M;
                                                objSOP.FreeQty = 0.00M;
                                            }
                                            else if (cboStatus.SelectedItem == "Cancelled" || drStock["DocStatus"].ToString() == "C")
                                            {
                                                int nsourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);
                                                DataRow[] drsource = null;
                                                if (nsourceSlNo > 0)
                                                {
                                                    if (dsSourcedetail != null && dsSourcedetail.Tables[0].Rows.Count > 0)
                                                        drsource = dsSourcedetail.Tables[0].Select("lngRecSlNo='" + nsourceSlNo.ToString() + "'" + "AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                                    if (drsource != null && drsource.Length != 0)
                                                    {
                                                        decimal nDQty = Convert.ToDecimal(drsource[0]["curDocQty"]);
                                                        objSOP.QtyIssued = nDQty;
                                                        objSOP.FreeQty = -nDQty;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without a source document, the whole quantity is
                                            // issued and taken from free stock.
                                            objSOP.SourceDocQty = 0;
                                            if (IsPeriodicDoc)
                                            {
                                                objSOP.QtyIssued = Convert.ToDecimal(Convert.ToInt32(drStock["Quantity"]));
                                            }
                                            else
                                            {
                                                objSOP.QtyIssued = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                            }
                                            objSOP.FreeQty = -objSOP.QtyIssued;
                                        }
                                    }
                                    else if (cboStatus.SelectedItem == "On Hold")
                                    {
                                        // A new document saved as On Hold or Cancelled moves no
                                        // stock.
                                        objSOP.QtyIssued = 0.00M;
                                        objSOP.FreeQty = 0.00M;
                                    }
                                    else if (cboStatus.SelectedItem == "Cancelled")
                                    {
                                        objSOP.QtyIssued = 0.00M;
                                        objSOP.FreeQty = 0.00M;
                                    }
                                }
                                // Update SourceDocQty
                                objSOP.QtyForAvgPrice = 0.00M;
                                // On an edit, the quantities computed so far are full new
                                // quantities. The block below replaces them with the change since
                                // the last save, so the summary is adjusted rather than posted a
                                // second time in full.
                                if (isUpdateDocument == true)
                                {
                                    DataRow[] dr = null;
                                    if (dsFillDocDetails.Tables[0].Rows.Count > 0)
                                        dr = dsFillDocDetails.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                    // Normal
                                    if (cboStatus.SelectedItem == "Normal")
                                    {
                                        if (dr != null && dr.Length != 0)
                                        {
                                            // Only a document saved as Normal had issued stock
                                            // before, so only it is adjusted by difference here.
                                            // Saved statuses C and H are handled in the next arm.
                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                            {
                                                // The quantity changed since the last save. The
                                                // issue and free movements are worked out as
                                                // differences from the saved line.
                                                if (Convert.ToInt32(dr[0]["curDocQty"]) != Convert.ToInt64(objSOP.QtyIssued))
                                                {
                                                    int nsourceSlNo = 0;
                                                    nsourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);

                                                    DataTable dtSourceDoc = null;
                                                    if (dsSourcedetail != null && dsSourcedetail.Tables[0].Rows.Count > 0)
                                                    {
                                                        dtSourceDoc = dsSourcedetail.Tables[0];
                                                    }
                                                    DataRow[] drsource = null;
                                                    if (nsourceSlNo > 0)
                                                    {
                                                        // This lookup matches on serial number only, while
                                                        // the other source lookups also match the product
                                                        // code.
                                                        drsource = dtSourceDoc.Select("lngRecSlNo=" + nsourceSlNo.ToString());
                                                    }

                                                    // The progress calculation needs both a source
                                                    // document number and a matching source line.
                                                    // Otherwise the plain difference further down is
                                                    // used.
                                                    if (txtSourceDoc.Text != "" && drsource != null && drsource.Length != 0)
                                                    {
                                                        #region Invoice Despatch No Calculation
                                                        // nSDocQty and nSFreeQty are filled only in the
                                                        // branch for sources whose prefix is not DES, INV or
                                                        // CSN.
                                                        int nSDocQty = 0;
                                                        int nSFreeQty = 0;
                                                        // Progressed Qty
                                                        long nTotalIssueQty = 0;
                                                        // This is the quantity already progressed against
                                                        // the source line, as returned by
                                                        // totalSOPQtyProgressed.
                                                        nTotalIssueQty = objStockProperties.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, drsource[0]["strDocType"].ToString(), txtDocumentNo.Text, trans);

                                                        // check whether the source docs are despatched or not.
                                                        if (drsource != null && drsource.Length != 0)
                                                        {
                                                            if (Convert.ToInt32(drsource[0]["curPendingQty"]) == 0)
                                                            {
                                                                int totalIssue = Convert.ToInt32(nTotalIssueQty) + Convert.ToInt32(objSOP.QtyIssued);
                                                            }
                                                        }
                                                        //Sales Orders and despatches for Free Qty not for Invoice

                                                        if (DocPrefix != "DES" && DocPrefix != "INV" && DocPrefix != "CSN" && drsource != null && drsource.Length != 0)
                                                        {
                                                            // nTotalINVIssueQty takes getSOPSourcePendingQty's
                                                            // result for the source line. Together with the
                                                            // progressed total, it selects which calculation
                                                            // below is used.
                                                            long nTotalINVIssueQty = 0;
                                                            int ncurIssueQty = Convert.ToInt32(objSOP.QtyIssued);
                                                            nTotalINVIssueQty = objStockProperties.getSOPSourcePendingQty(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, trans);
                                                            // This assumes the product already has a
                                                            // tblDorrevikSummary row. With none, Rows[0] throws.
                                                            nSFreeQty = Convert.ToInt32(DORREVIK.Tables[0].Rows[0]["curFreeQty"]);
                                                            // nSDocQty is the source line's document quantity,
                                                            // and it is compared with the magnitude of the
                                                            // summary's free stock below.
                                                            nSDocQty = Convert.ToInt32(drsource[0]["curDocQty"]);

                                                            // When both the progressed total and the pending
                                                            // result are above zero, the first calculation runs.
                                                            // Otherwise the pending-quantity split in the else
                                                            // arm is used.
                                                            if (nTotalIssueQty > 0 && nTotalINVIssueQty > 0)
                                                            {
                                                                // This is the posted change, new minus old. For
                                                                // example, old 10 and new 7 give QtyIssued -3.
                                                                objSOP.QtyIssued = -((Convert.ToInt32(dr[0]["curDocQty"])) - Convert.ToInt64(objSOP.QtyIssued));
                                                                // QtyIssued now holds the difference, so this
                                                                // compares the old quantity with the change. For
                                                                // example, old 10 and new 7 compare 10 with -3,
                                                                // which takes this arm.
                                                                if (Convert.ToInt32(dr[0]["curDocQty"]) > Convert.ToInt64(objSOP.QtyIssued))
                                                                {
                                                                    // With a change of -3 and a pending result of 4,
                                                                    // SourceDocQty is -(-3 - 4) = 7.
                                                                    objSOP.SourceDocQty = -(Convert.ToInt32((objSOP.QtyIssued)) - (int)nTotalINVIssueQty);
                                                                    // Free stock moves only when the summary's free
                                                                    // stock, taken as a magnitude, exceeds the source
                                                                    // quantity. For example, free -12 against source 10,
                                                                    // with the figures above, gives FreeQty -(-3 + 4) =
                                                                    // -1.
                                                                    if (Math.Abs(nSFreeQty) > nSDocQty)
                                                                    {
                                                                        objSOP.FreeQty = -(Convert.ToInt32(objSOP.QtyIssued) + (int)nTotalINVIssueQty);
                                                                    }
                                                                    else
                                                                    {
                                                                        objSOP.FreeQty = 0.00M;
                                                                    }
                                                                    // QtyForAvgPrice is set to 1 only here and in the
                                                                    // matching cancellation branch further down.
                                                                    objSOP.QtyForAvgPrice = 1.00M;
                                                                }
                                                                else
                                                                {
                                                                    // Here the change is at least the old quantity. For
                                                                    // example, old 2 and new 5 give a change of 3, and
                                                                    // with a pending result of 1, SourceDocQty is 2 and
                                                                    // FreeQty is -2.
                                                                    objSOP.SourceDocQty = (Convert.ToInt32((objSOP.QtyIssued)) - (int)nTotalINVIssueQty);
                                                                    objSOP.FreeQty = -objSOP.SourceDocQty;
                                                                }

                                                                if (GlobalVeriables.FormName == "Cash Invoice")
                                                                {
                                                                    // For a Cash Invoice, the change is recomputed from
                                                                    // the unit-split quantity and free stock moves the
                                                                    // opposite way. For example, old 12 and new 9 give
                                                                    // QtyIssued -3 and FreeQty +3.
                                                                    int ndocqty = (nSlQty * nQty) + nFrQty;
                                                                    if (Convert.ToInt32(dr[0]["curDocQty"]) > ndocqty)
                                                                    {
                                                                        objSOP.QtyIssued = -((Convert.ToInt32(dr[0]["curDocQty"])) - ndocqty);
                                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                                    }
                                                                    else
                                                                    {
                                                                        // When the quantity rose, the change is positive.
                                                                        // For example, old 9 and new 12 give QtyIssued +3
                                                                        // and FreeQty -3.
                                                                        objSOP.QtyIssued = (ndocqty) - Convert.ToInt32((dr[0]["curDocQty"]));
                                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Only the part of the increase beyond the source
                                                                // pending quantity comes out of free stock. For
                                                                // example, pending 2, old 10 and new 15 give a
                                                                // change of 5, so SourceDocQty is 3 and FreeQty is
                                                                // -3.
                                                                objSOP.SourceDocQty = Convert.ToInt32(drsource[0]["curPendingQty"]);
                                                                objSOP.QtyIssued = -((Convert.ToInt32((dr[0]["curDocQty"])) - Convert.ToInt64(objSOP.QtyIssued)));

                                                                if (Convert.ToInt32(objSOP.QtyIssued) > objSOP.SourceDocQty)
                                                                {
                                                                    objSOP.SourceDocQty = Convert.ToInt32(objSOP.QtyIssued) - objSOP.SourceDocQty;
                                                                    objSOP.FreeQty = -objSOP.SourceDocQty;
                                                                }
                                                                else
                                                                {
                                                                    // ncurIssueQty1 is the full new unit-split quantity,
                                                                    // and ndocqty is the source line's document
                                                                    // quantity.
                                                                    decimal ncurIssueQty1 = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                                                    decimal ndocqty = Convert.ToInt32((drsource[0]["curDocQty"]));
                                                                    // With a positive pending result, SourceDocQty is
                                                                    // the change plus that result, and FreeQty is the
                                                                    // old quantity minus the source quantity. For
                                                                    // example, change -2, pending 3, old 8 and source 10
                                                                    // give SourceDocQty 1 and FreeQty -2.
                                                                    if (nTotalINVIssueQty > 0)
                                                                    {
                                                                        objSOP.SourceDocQty = Convert.ToInt32(objSOP.QtyIssued + (int)nTotalINVIssueQty);

                                                                        objSOP.FreeQty = Convert.ToDecimal(decimal.Subtract(Convert.ToInt32(dr[0]["curDocQty"]), ndocqty));
                                                                    }
                                                                    else
                                                                    {
                                                                        // With no pending result, only a new quantity above
                                                                        // the source quantity moves stock. For example, old
                                                                        // 10, new 12 and source 11 give SourceDocQty -2 and
                                                                        // FreeQty -2, while a new quantity not above the
                                                                        // source quantity gives zero for both.
                                                                        if (ncurIssueQty1 > ndocqty)
                                                                        {
                                                                            objSOP.SourceDocQty = Convert.ToInt32(decimal.Subtract(Convert.ToInt32(dr[0]["curDocQty"]), ncurIssueQty1));
                                                                            objSOP.FreeQty = Convert.ToDecimal(objSOP.SourceDocQty);
                                                                        }
                                                                        else
                                                                        {
                                                                            objSOP.SourceDocQty = 0;
                                                                            objSOP.FreeQty = 0.00M;
                                                                        }
                                                                    }
                                                                }
                                                                if (GlobalVeriables.FormName == "Cash Invoice")
                                                                {
                                                                    int ndocqty = (nSlQty * nQty) + nFrQty;
                                                                    if (Convert.ToInt32(dr[0]["curDocQty"]) > ndocqty)
                                                                    {
                                                                        objSOP.QtyIssued = -((Convert.ToInt32(dr[0]["curDocQty"])) - ndocqty);
                                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                                    }
                                                                    else
                                                                    {
                                                                        objSOP.QtyIssued = (ndocqty) - Convert.ToInt32((dr[0]["curDocQty"]));
                                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                                    }
                                                                }
                                                            }
                                                        }


                                                        else if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" && DocPrefix == "DES")
                                                        {
                                                            // ncurIssueQty1 keeps the full new quantity before
                                                            // QtyIssued is overwritten. The partly-progressed
                                                            // case below uses it.
                                                            int ncurIssueQty1 = Convert.ToInt32(objSOP.QtyIssued);
                                                            objStockProperties.getSOPSourcePendingQty(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, trans);
                                                            if (drsource != null && drsource.Length != 0)
                                                            {
                                                                // A pending quantity of zero on the source line
                                                                // selects the calculation against the source
                                                                // quantity and the progressed total.
                                                                if (Convert.ToInt64(drsource[0]["curPendingQty"]) == 0)
                                                                {
                                                                    // For example, source 10, progressed 4, old 5 and
                                                                    // new 3 give 4 + 3 < 10 with a changed quantity, so
                                                                    // QtyIssued is 10 - (4 + 5) = 1. If old and new were
                                                                    // equal, nothing would be issued.
                                                                    if ((nTotalIssueQty + Convert.ToInt64(objSOP.QtyIssued)) < Convert.ToInt64(drsource[0]["curDocQty"]))
                                                                    {
                                                                        if (Convert.ToInt32(dr[0]["curDocQty"]) != Convert.ToInt64(objSOP.QtyIssued))
                                                                        {
                                                                            objSOP.QtyIssued = (Convert.ToInt64(drsource[0]["curDocQty"])) - (nTotalIssueQty + Convert.ToInt32(dr[0]["curDocQty"]));
                                                                        }
                                                                        else
                                                                        {
                                                                            objSOP.QtyIssued = 0;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // When progress plus the new quantity reaches the
                                                                        // source quantity, the plain difference is posted.
                                                                        // For example, progressed 4, old 5 and new 7 give
                                                                        // +2.
                                                                        objSOP.QtyIssued = -(Convert.ToInt32((dr[0]["curDocQty"])) - Convert.ToInt32(objSOP.QtyIssued));
                                                                    }
                                                                }
                                                                else if (drsource != null && drsource.Length != 0)
                                                                {
                                                                    // Nothing else has progressed the source line, so
                                                                    // only the amount by which the new quantity exceeds
                                                                    // the source quantity is issued. For example, source
                                                                    // 10 and new 12 give 2. Source 10 and new 9 give 0.
                                                                    if (nTotalIssueQty == 0)
                                                                    {
                                                                        if (Convert.ToInt64(nTotalIssueQty + Convert.ToInt64(objSOP.QtyIssued)) > Convert.ToInt64(drsource[0]["curDocQty"]))
                                                                        {
                                                                            objSOP.QtyIssued = Convert.ToInt32(objSOP.QtyIssued) - Convert.ToInt64(drsource[0]["curDocQty"]);
                                                                        }
                                                                        else
                                                                        {
                                                                            objSOP.QtyIssued = 0;
                                                                        }

                                                                    }
                                                                    else
                                                                    {
                                                                        // Other documents progressed part of the source
                                                                        // line, so only the amount that the total progress
                                                                        // goes past the source quantity is issued. For
                                                                        // example, source 10, progressed 6, old 5 and new 11
                                                                        // give 6+6-10 = 2. The same figures with new 7 give
                                                                        // 0.
                                                                        if (Convert.ToInt64(nTotalIssueQty + Convert.ToInt64(ncurIssueQty1 - Convert.ToInt32(dr[0]["curDocQty"]))) > Convert.ToInt64(drsource[0]["curDocQty"]))
                                                                        {
                                                                            objSOP.QtyIssued = Convert.ToInt64(nTotalIssueQty + Convert.ToInt64(ncurIssueQty1 - Convert.ToInt32(dr[0]["curDocQty"]))) - Convert.ToInt32(drsource[0]["curDocQty"]);
                                                                        }
                                                                        else
                                                                        {
                                                                            objSOP.QtyIssued = 0.00M;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // For any other source, a changed quantity posts no
                                                            // movement.
                                                            objSOP.QtyIssued = 0.00M;
                                                            objSOP.FreeQty = 0.00M;
                                                        }
                                                        #endregion
                                                    }
                                                    else
                                                    {
                                                        // Without a source number or a matching source line,
                                                        // the plain difference is posted. For example, old 6
                                                        // and new 9 give QtyIssued +3 and FreeQty -3.
                                                        if (Convert.ToInt32((dr[0]["curDocQty"])) != Convert.ToInt64(objSOP.QtyIssued))
                                                        {
                                                            objSOP.QtyIssued = -(Convert.ToInt32((dr[0]["curDocQty"])) - Convert.ToInt64(objSOP.QtyIssued));
                                                        }
                                                        else
                                                        {
                                                            objSOP.QtyIssued = 0.00M;
                                                        }
                                                        //Free Qty Added
                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                    }
                                                }
                                                else if (Convert.ToInt64(dr[0]["curDocQty"]) == Convert.ToInt64(objSOP.QtyIssued))
                                                {
                                                    // Equal old and new quantities post no issue and no
                                                    // free-stock movement.
                                                    objSOP.QtyIssued = 0.00M;
                                                    objSOP.FreeQty = 0.00M;
                                                }
                                            }


                                            else if (dsFillDocHeader.Tables[0].Rows.Count > 0 && (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "C" || dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "H"))
                                            {
                                                // Making a cancelled or held document Normal again
                                                // issues the full new quantity: the cancellation
                                                // had already reversed the old issue, and a save
                                                // On Hold moves no stock.
                                                objSOP.QtyIssued = Convert.ToDecimal((nSlQty * nQty) + nFrQty);

                                                // With a source number, free stock moves only by the
                                                // part that the source line and earlier progress do
                                                // not cover. The branches below work out that part.
                                                if (txtSourceDoc.Text.Trim() != "")
                                                {
                                                    int nDocQty = 0;
                                                    int nDocFreeQty = 0;                                                   
                                                    int nsourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);

                                                    if (nsourceSlNo > 0)
                                                    {                                                        

                                                        DataTable dtSourceDoc = null;
                                                        if (dsSourcedetail != null && dsSourcedetail.Tables[0].Rows.Count > 0)
                                                        {
                                                            dtSourceDoc = dsSourcedetail.Tables[0];
                                                        }

                                                        DataRow[] drsource = null;
                                                        if (dtSourceDoc != null && dtSourceDoc.Rows.Count > 0)
                                                        {
                                                            drsource = dtSourceDoc.Select("lngRecSlNo='" + nsourceSlNo.ToString() + "'" + "AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                                        }

                                                        if (drsource != null && drsource.Length != 0)
                                                        {
                                                            long nTotalIssueQty = 0;
                                                            nTotalIssueQty = objStockProperties.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, drsource[0]["strDocType"].ToString(), txtDocumentNo.Text, trans);                                                            
                                                            nDocQty = Convert.ToInt32(drsource[0]["curDocQty"]);                                                            
                                                            // nDocFreeQty is taken as a magnitude here, so a
                                                            // negative free quantity in the summary compares as
                                                            // positive against the source quantity.
                                                            nDocFreeQty = Math.Abs(Convert.ToInt32(DORREVIK.Tables[0].Rows[0]["curFreeQty"]));

                                                            long nTotalInvIssueQty = 0;
                                                            nTotalInvIssueQty = objStockProperties.getSOPSourcePendingQty(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, trans);

                                                            if (nTotalIssueQty > 0 && nTotalInvIssueQty > 0)
                                                            {
                                                                // Free stock drops only by the amount that total
                                                                // progress goes past the source quantity. For
                                                                // example, progressed 6, issuing 7 and source 10
                                                                // give FreeQty -3. Progressed 2, issuing 7 and
                                                                // source 10 give 0.
                                                                int sumqty = Convert.ToInt32(nTotalIssueQty + objSOP.QtyIssued);
                                                                if (sumqty > nDocQty)
                                                                {
                                                                    objSOP.FreeQty = -(sumqty - nDocQty);
                                                                }
                                                                else
                                                                {
                                                                    objSOP.FreeQty = 0.00M;
                                                                }

                                                            }
                                                            else if (nTotalIssueQty > 0)
                                                            {
                                                                // When only the progressed total is positive, take
                                                                // progressed 4 and source 10 as an example. Issuing
                                                                // 6 reaches the source exactly, so the whole 6 comes
                                                                // from free stock; issuing 8 gives FreeQty -2;
                                                                // issuing 5 gives 0.
                                                                int totIssQty = Convert.ToInt32(nTotalIssueQty + objSOP.QtyIssued);
                                                                if (totIssQty == nDocQty)
                                                                {
                                                                    objSOP.FreeQty = -objSOP.QtyIssued;
                                                                }
                                                                else if (totIssQty > nDocQty)
                                                                {
                                                                    objSOP.FreeQty = -(totIssQty - nDocQty);
                                                                }
                                                                else
                                                                {
                                                                    objSOP.FreeQty = 0.00M;
                                                                }
                                                            }
                                                            else if (nDocQty > objSOP.QtyIssued && nDocQty == nDocFreeQty)
                                                            {
                                                                // A source quantity above the issue and equal to the
                                                                // free-stock magnitude leaves free stock unchanged.
                                                                // Any case that matches no arm also keeps FreeQty at
                                                                // the zero set before the edit logic.
                                                                objSOP.FreeQty = 0.00M;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A line with no source serial number takes its
                                                        // whole issue from free stock.
                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a source number, the whole re-issued
                                                    // quantity comes from free stock.
                                                    objSOP.FreeQty = -objSOP.QtyIssued;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A line added during this edit has no saved
                                            // counterpart, so its full quantity is issued and
                                            // taken from free stock.
                                            objSOP.FreeQty = -objSOP.QtyIssued;
                                        }
                                        
                                    }//On Hold
                                    else if (cboStatus.SelectedItem == "On Hold")
                                    {
                                        // Putting a document saved as Normal on hold posts the
                                        // full new quantity again. For example, new 7 gives
                                        // QtyIssued 7 and FreeQty -7, while a document saved with
                                        // any other status posts no issue and keeps FreeQty at
                                        // zero.
                                        if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                        {
                                            objSOP.QtyIssued = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                            objSOP.FreeQty = -objSOP.QtyIssued;
                                        }
                                        else
                                        { objSOP.QtyIssued = 0.00M; }
                                    }//Cancelled
                                    else if (cboStatus.SelectedItem == "Cancelled")
                                    {
                                        // nOldDocQty stays 0 unless the line was saved under a
                                        // Normal header, and only then is an old issue reversed.
                                        int nOldDocQty = 0;
                                        if (dr != null && dr.Length != 0)
                                        {
                                            //Qty change Logic
                                            if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString().Trim() == "N")
                                            {
                                                // Cancelling a Normal document reverses the old
                                                // saved issue. For example, an old quantity of 8
                                                // gives QtyIssued -8.
                                                nOldDocQty = Convert.ToInt32(dr[0]["curDocQty"]);
                                                // With a source number, the old issue is reversed
                                                // first. The branches below then decide how much of
                                                // it returns to free stock.
                                                if (txtSourceDoc.Text != "")
                                                {
                                                    objSOP.QtyIssued = -(nOldDocQty);
                                                    int nsourceSlNo = 0, nDocFreeQty = 0;
                                                    nsourceSlNo = Convert.ToInt32(drStock["sourceSlNo"]);

                                                    if (nsourceSlNo > 0)
                                                    {

                                                        DataTable dtSourceDoc = null;
                                                        if (dsSourcedetail != null && dsSourcedetail.Tables[0].Rows.Count > 0)
                                                        {
                                                            dtSourceDoc = dsSourcedetail.Tables[0];
                                                        }
                                                        //Sales Source Docs
                                                        DataRow[] drsource = null;
                                                        if (dtSourceDoc != null && dtSourceDoc.Rows.Count > 0)
                                                        {
                                                            drsource = dtSourceDoc.Select("lngRecSlNo='" + nsourceSlNo.ToString() + "'" + "AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'");
                                                        }

                                                        // Source Available
                                                        if (drsource != null && drsource.Length != 0)
                                                        {
                                                            #region Invoice Despatch Cancellation Calc
                                                            int nSDocQty = 0;

                                                            // Progressed Qty
                                                            long nTotalIssueQty = 0;
                                                            nTotalIssueQty = objStockProperties.totalSOPQtyProgressed(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, drsource[0]["strDocType"].ToString(), txtDocumentNo.Text, trans);

                                                            nSDocQty = Convert.ToInt32(drsource[0]["curDocQty"]);
                                                            // Unlike in the branch that makes a document Normal
                                                            // again, nDocFreeQty here is the raw summary free
                                                            // quantity, not its magnitude.
                                                            nDocFreeQty = Convert.ToInt32(DORREVIK.Tables[0].Rows[0]["curFreeQty"]);

                                                            // for both DES and INV
                                                            {
                                                                //Invoice related
                                                                long nTotalINVIssueQty = 0;
                                                                nTotalINVIssueQty = objStockProperties.getSOPSourcePendingQty(drStock["Product"].ToString().Trim(), nsourceSlNo, txtSourceDoc.Text, trans);
                                                                // For despatch reverse stock qty deducted from Sales Orders
                                                                if (nTotalIssueQty > 0 && nTotalINVIssueQty > 0)
                                                                {
                                                                    int totIssueQty = Convert.ToInt32((nTotalIssueQty) + objSOP.QtyIssued);
                                                                    objSOP.SourceDocQty = -(Convert.ToInt32(objSOP.QtyIssued) - (int)nTotalINVIssueQty);

                                                                    // For example, free -15 and source 10 give FreeQty
                                                                    // -(-15 + 10) = 5. When the magnitude is at most the
                                                                    // source quantity, free stock is unchanged.
                                                                    if (Math.Abs(nDocFreeQty) > nSDocQty)
                                                                    {
                                                                        objSOP.FreeQty = -(nDocFreeQty + nSDocQty);
                                                                    }
                                                                    else
                                                                    {
                                                                        objSOP.FreeQty = 0.00M;
                                                                    }
                                                                    objSOP.QtyForAvgPrice = 1.00M;
                                                                }
                                                                else
                                                                {
                                                                    // reverses Sales Order doc deleted
                                                                    nSDocQty = Convert.ToInt32(drsource[0]["curDocQty"]);
                                                                    // Free stock is left unchanged when the source line
                                                                    // covers the reversed quantity.
                                                                    if (nSDocQty > Math.Abs(objSOP.QtyIssued) || nSDocQty == nDocFreeQty)
                                                                    {
                                                                        objSOP.FreeQty = 0.00M;
                                                                    }
                                                                    else if (nSDocQty < nDocFreeQty)
                                                                    {
                                                                        // For example, source 8, reversed 10 and free 12
                                                                        // give FreeQty 4. Source 8, reversed 10 and free 5
                                                                        // match no arm, so FreeQty keeps its zero.
                                                                        objSOP.FreeQty = nDocFreeQty - nSDocQty;
                                                                    }
                                                                }
                                                            }
                                                            #endregion
                                                        }
                                                        else
                                                        {
                                                            // With no matching source line, the old quantity
                                                            // goes back to free stock.
                                                            objSOP.FreeQty = nOldDocQty;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A source number without a source serial number
                                                        // returns the whole old quantity to free stock. For
                                                        // example, old 8 gives QtyIssued -8 and FreeQty +8.
                                                        objSOP.FreeQty = -objSOP.QtyIssued;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without a source document, the whole old issue is
                                                    // reversed. For example, old 8 gives QtyIssued -8
                                                    // and FreeQty +8.
                                                    objSOP.QtyIssued = -(nOldDocQty);
                                                    objSOP.QtyReceived = 0.00M;
                                                    objSOP.FreeQty = nOldDocQty;
                                                }

                                            }
                                            else
                                            {
                                                // Cancelling a document that was not saved as Normal
                                                // posts nothing. The same applies to a line that was
                                                // never saved.
                                                objSOP.QtyIssued = 0.00M;
                                                objSOP.QtyReceived = 0.00M;
                                                objSOP.FreeQty = 0.00M;
                                            }
                                        }
                                        else
                                        {
                                            // A cancelled line with no saved counterpart has no
                                            // earlier issue, so it posts nothing.
                                            objSOP.QtyIssued = 0.00M;
                                            objSOP.QtyReceived = 0.00M;
                                            objSOP.FreeQty = 0.00M;
                                        }
                                    }
                                    // The matched saved line is consumed so it is not also
                                    // reversed as a removed line.
                                    foreach (DataRow r in dtSetDocDetails.Select("lngRecSlNo= '" + Convert.ToInt32(drStock["curDocSrNo"]) + "' AND strDorrevikCode='" + drStock["Product"].ToString().Trim() + "'").ToList<DataRow>())
                                    {
                                        r.Delete();
                                    }
                                    dtSetDocDetails.AcceptChanges();
                                }
                                // An issue lowers physical stock and counts as demand. QtyIssued 5
                                // gives PhysicalQty -5 and demand +5, and a negative change lowers
                                // demand.
                                objSOP.PhysicalQty = -objSOP.QtyIssued;
                                objSOP.QtyOnOrder = 0.00M;
                                objSOP.RtIssueQty = 0.00M;
                                objSOP.PeriodDemand = objSOP.QtyIssued;
                                objSOP.TotalDemand = objSOP.QtyIssued;
                                objSOP.YearDemand = objSOP.PeriodDemand;
                            }

                            // ReceiptQty is zero for each posted grid row. A Credit Note records
                            // its return in QtyReceived and RtReceiptQty instead.
                            objSOP.ReceiptQty = 0.00M;
                            // A credit note receives stock back. Physical and free stock rise by
                            // the returned quantity, and all demand figures fall by the same
                            // amount. For example, returning 4 gives PhysicalQty +4, FreeQty +4
                            // and demand -4.
                            if (GlobalVeriables.FormName == "Credit Note")
                            {
                                objSOP.QtyIssued = 0.00M;
                                if (IsPeriodicDoc)
                                {
                                    objSOP.QtyReceived = (Convert.ToInt32(drStock["Quantity"]));
                                }
                                else
                                {
                                    objSOP.QtyReceived = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                }
                                objSOP.RtReceiptQty = objSOP.QtyReceived;
                                if (IsPeriodicDoc)
                                {
                                    objSOP.PhysicalQty = (Convert.ToInt32(drStock["Quantity"]));
                                }
                                else
                                {
                                    objSOP.PhysicalQty = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                }
                                if (IsPeriodicDoc)
                                {
                                    objSOP.FreeQty = (Convert.ToInt32(drStock["Quantity"]));
                                }
                                else
                                {
                                    objSOP.FreeQty = Convert.ToDecimal((nSlQty * nQty) + nFrQty);
                                }
                                objSOP.QtyOnOrder = 0.00M;
                                objSOP.RtIssueQty = 0.00M;
                                objSOP.PeriodDemand = -objSOP.QtyReceived;
                                objSOP.TotalDemand = -objSOP.QtyReceived;
                                objSOP.YearDemand = -objSOP.QtyReceived;
                            }

                            // These counters are always sent as zero from this form.
                            objSOP.QtyAdjusted = 0.00M;

                            // Stock limits, weekly usage and opening balances are also sent as
                            // zero for each posted grid row.
                            objSOP.MinDorrevikQty = 0.00M;
                            objSOP.MaxDorrevikQty = 0.00M;
                            objSOP.StdWeeklyUsage = 0.00M;

                            objSOP.ObAllocQty = 0.00M;
                            objSOP.ObQtyOnOrder = 0.00M;
                            objSOP.ObPeriodDemand = 0.00M;
                            objSOP.ObTotalDemand = 0.00M;

                            objSOP.QtyIssuedDelSum = 0.00M;
                            objSOP.QtyReceivedDelSum = 0.00M;
                            objSOP.QtyAdjustedDelSum = 0.00M;
                            objSOP.AllocQtyDelSum = 0.00M;
                            objSOP.RtReceiptQtyDelSum = 0.00M;
                            objSOP.RtIssueQtyDelSum = 0.00M;
                            objSOP.QtyOnOrderDelSum = 0.00M;
                            objSOP.LastDorrevikTakeQty = 0.00M;
                            objSOP.LastDorrevikTakeAdj = 0.00M;
                            // UserID records the logged-in user held in GlobalVeriables with each
                            // posting.
                            objSOP.UserID = GlobalVeriables.UserID;
                            objSOP.PrYearDemand = 0.00M;
                            objSOP.ObPrYearDemand = 0.00M;
                            objSOP.ManualAdjustQty = 0.00M;

                            // For periodic documents, this is postDocNo, which was set at the top
                            // of the loop.
                            objSOP.currDocNo = txtDocumentNo.Text;

                            // Document Details
                            objSOP.ModifiedOn = DateTime.Now;
                            // Each date field gets its own DateTime.Now call, so the values can
                            // differ by a few ticks.
                            objSOP.LastMoveDate = DateTime.Now;
                            objSOP.LastIssueDate = DateTime.Now;
                            objSOP.LastDorrevikTakeDate = DateTime.Now;

                            // The source link fields are filled only when a source document number
                            // is entered. Otherwise they are cleared, so values from the previous
                            // row do not carry over.
                            if (txtSourceDoc.Text != "")
                            {
                                objSOP.isSourceAvailable = 1;
                                objSOP.SourceDocNo = txtSourceDoc.Text;
                                // SourceDocRef carries this document's own number, not the source
                                // document's number.
                                objSOP.SourceDocRef = txtDocumentNo.Text;
                                // When a source number is entered, sourceSlNo must convert to an
                                // integer. DBNull makes Convert.ToInt32 throw and aborts the save.
                                objSOP.SourceRecSrNo = Convert.ToInt32(drStock["sourceSlNo"]);
                                objSOP.isSourceProgress = true;
                            }
                            else
                            {
                                objSOP.isSourceAvailable = 0;
                                objSOP.SourceDocNo = string.Empty;
                                objSOP.SourceDocRef = string.Empty;
                                objSOP.SourceRecSrNo = 0;
                                objSOP.isSourceProgress = false;
                            }
                            // Invoices and Cash Invoices always post with status N, whatever the
                            // status box shows. Periodic rows take their status from their own
                            // DocStatus.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                objSOP.docStatus = "N";
                            }
                            else if (IsPeriodicDoc)
                            {
                                if (drStock["DocStatus"].ToString() == "N")
                                {
                                    objSOP.docStatus = "N";
                                }
                                else if (drStock["DocStatus"].ToString() == "H")
                                {
                                    objSOP.docStatus = "H";
                                }
                                else if (drStock["DocStatus"].ToString() == "C")
                                {
                                    objSOP.docStatus = "C";
                                }
                            }
                            else
                            {
                                // A status box value outside the three listed options leaves
                                // docStatus as the previous row set it.
                                if (cboStatus.SelectedItem.ToString() == "Normal")
                                {
                                    objSOP.docStatus = "N";
                                }
                                else if (cboStatus.SelectedItem.ToString() == "On Hold")
                                {
                                    objSOP.docStatus = "H";
                                }
                                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                {
                                    objSOP.docStatus = "C";
                                }
                            }

                            // Add Stock Summary
                            objSOP.isUpdateDoc = isUpdateDocument;
                            // isDelete is false for an ordinary line posting. Only the
                            // removed-line loop below sets it to true.
                            objSOP.isDelete = false;
                            // Each product row is posted as soon as its figures are computed, with
                            // one call per line, so later rows' reads on trans already include it.
                            objSOP.AddDorrevikSummary(trans);
                        }
                    }
                    else
                    {
                        // Reverse every saved line that no grid row claimed. For each one, the old
                        // quantity is taken back out of the summary for the saved line's own
                        // warehouse (strWhCode), not the header warehouse. isDelete marks these
                        // postings as reversals.
                        if (isUpdateDocument == true && dtSetDocDetails.Rows.Count > 0)
                        {
                            //Pass Item Code and docQty to reverse
                            foreach (DataRow dr in dtSetDocDetails.Rows)
                            {
                                // Only the product code and warehouse come from the saved line.
                                // The source link, dates, bin code and other fields keep the
                                // values from the last grid row that was posted.
                                objSOP.DORREVIKCode = dr["strDorrevikCode"].ToString();
                                objSOP.WhCode = dr["strWhCode"].ToString();
                                //properties common for all.
                                // for issue
                                if (GlobalVeriables.FormName == "Sales Order")
                                {
                                    objSOP.QtyIssued = 0.00M;
                                    objSOP.QtyReceived = 0.00M;
                                    objSOP.QtyOnOrder = 0.00M;
                                    objSOP.PhysicalQty = 0.00M;
                                    objSOP.FreeQty = Convert.ToInt32(dr["curDocQty"]);
                                    objSOP.RtIssueQty = 0.00M;
                                    objSOP.SourceDocQty = 0; ;
                                    // Reversing a removed sales order line releases its allocation
                                    // back to free stock. For example, an old quantity of 6 gives
                                    // AllocQty -6 and FreeQty +6.
                                    objSOP.AllocQty = -(Convert.ToInt32(dr["curDocQty"]));
                                }
                                else if (GlobalVeriables.FormName == "Despatch Note" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                {
                                    // Reversing a removed issue line puts the stock back and
                                    // lowers demand. For example, an old quantity of 5 gives
                                    // QtyIssued -5, PhysicalQty +5 and FreeQty +5.
                                    objSOP.QtyIssued = -(Convert.ToInt32(dr["curDocQty"]));
                                    objSOP.QtyReceived = 0.00M;
                                    objSOP.QtyOnOrder = 0.00M;
                                    objSOP.PhysicalQty = -objSOP.QtyIssued;
                                    objSOP.FreeQty = -objSOP.QtyIssued;
                                    objSOP.RtIssueQty = 0.00M;
                                    objSOP.SourceDocQty = 0; ;
                                    objSOP.PeriodDemand = objSOP.QtyIssued;
                                    objSOP.TotalDemand = objSOP.QtyIssued;
                                    objSOP.YearDemand = objSOP.QtyIssued;
                                }
                                // Reversals follow the same status rule as grid rows, except that
                                // a periodic document also takes its status from the status box
                                // here, not from a row's DocStatus.
                                if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                {
                                    objSOP.docStatus = "N";
                                }
                                else if (cboStatus.SelectedItem.ToString() == "Normal")
                                {
                                    objSOP.docStatus = "N";
                                }
                                else if (cboStatus.SelectedItem.ToString() == "On Hold")
                                {
                                    objSOP.docStatus = "H";
                                }
                                else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                {
                                    objSOP.docStatus = "C";
                                }

                                objSOP.isDelete = true;
                                // isUpdateDoc is always true here, because this loop runs only for
                                // an edited document.
                                objSOP.isUpdateDoc = isUpdateDocument;
                                objSOP.AddDorrevikSummary(trans);
                            }
                        }
                        // The loop stops at the first row with a blank product. Removed lines are
                        // reversed only when such a row is reached, and any rows after it are not
                        // posted.
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // throw; rethrows the same exception object and keeps its original stack trace.
                throw;
            }
        }
        #endregion
    }
}
