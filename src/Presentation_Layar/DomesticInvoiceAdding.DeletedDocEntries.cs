/*
 * Reverses the stock and accounting records of a sales document, using one SqlTransaction that the
 * caller supplies. UpdateDeleteDocStockSummaryItems turns each grid line into a stock summary
 * update. The Delete methods remove header, detail, stock movement, ledger, invoice detail and
 * journal rows that are linked to the document number and type. Most of these deletes find their
 * rows through subqueries on tblHeaderTran, tblTranHeader or tblDorrevikTranHd, so those parent
 * rows must still exist when the deletes run. Every method except btnFinish_Click rethrows its
 * exceptions, so the caller decides whether to roll back.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        #endregion

        /// <summary>
        /// Builds one stock summary update per grid line that has a product code and passes it to
        /// AddDorrevikSummary inside the caller's transaction. Quantities come from the grid and the
        /// form controls. The sign of each quantity depends on GlobalVeriables.FormName, the status
        /// combo and the type of the source document.
        /// </summary>
        private void UpdateDeleteDocStockSummaryItems(SqlTransaction trans, string DocumentNo, string DocType)
        {
            // Any failure from the grid, the SQL calls or AddDorrevikSummary goes to the rethrow
            // at the end, so lines already sent stay inside the caller's transaction until the
            // caller commits or rolls back.
            try
            {

                // These three values are reassigned for every line before use. intUnitConvertValue
                // is parts per unit, intPartsPerUnit is whole units and intRemainPartsPerUnit is
                // loose parts.
                int intPartsPerUnit = 0; int intRemainPartsPerUnit = 0; int intUnitConvertValue = 1;
                // One SOPProperties object serves every grid line. A field that is set only in
                // some branches, such as AllocQty, SourceDocQty or RtReceiptQty, keeps the value
                // from an earlier line when a later line skips that branch.
                SOPProperties objSopprops = new SOPProperties();
                StockProperties objStockProps = new StockProperties();
                DataSet dsDocHdr = null;
                string strDocType = "";
                // The type of the source document is read once, before the loop, from the header
                // of the document named in txtSourceDoc. It stays "" when there is no source
                // document or its header has no strDocType, and then none of the DES, INV, CSN or
                // ORD checks below match.
                if (txtSourceDoc.Text.Trim() != "")
                {
                    dsDocHdr = objStockProps.getDocHeader(txtSourceDoc.Text.Trim());
                    if (dsDocHdr != null && dsDocHdr.Tables[0].Rows.Count > 0 &&
                        dsDocHdr.Tables[0].Rows[0]["strDocType"].ToString() != null && dsDocHdr.Tables[0].Rows[0]["strDocType"].ToString() != "")
                        strDocType = dsDocHdr.Tables[0].Rows[0]["strDocType"].ToString().Trim();
                }

                // Lines with a blank Product value are skipped, so they send no summary update.
                for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                {
                    if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() != null &&
                        Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() != "")
                    {

                        // The stock master row supplies lngPartsPerUnit and strUnitseperator for
                        // parsing the quantity. The query runs inside trans, so it sees changes
                        // made earlier in the same transaction.
                        string strSelect = "select * from tblstockmst where strstkcode=@DorrevikCode ";

                        DataSet dsStkmst = SqlHelper.ExecuteDataset(trans, CommandType.Text, strSelect,
                            new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));

                        string strsql = "select * from tblDorrevikSummary where strstkcode=@DorrevikCode";
                        DataSet dsDorrevikSum = SqlHelper.ExecuteDataset(trans, CommandType.Text, strsql,
                            new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));

                        // QtyForAvgPrice is cleared for every line before any branch runs.
                        objSopprops.QtyForAvgPrice = 0;

                        // A product code with no tblstockmst row produces no summary update for
                        // that line.
                        if (dsStkmst.Tables[0].Rows.Count > 0)
                        {

                            objSopprops.DORREVIKCode = grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();
                         
                            DataRow[] dRow = null;
                            // The warehouse comes from the dsSetLineDetails row whose curSrDocNo
                            // equals this line's curDocSrNo. When there is no such row, or its
                            // WhCode is blank, txtWareHouse is used instead.
                            if (dsSetLineDetails.Rows.Count > 0)
                                dRow = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());
                            if (dRow != null && dRow.Length > 0)
                            {
                                if (dRow[0]["WhCode"].ToString().Trim() != "" && dRow[0]["WhCode"].ToString() != null)
                                    objSopprops.WhCode = dRow[0]["WhCode"].ToString();
                                else
                                    objSopprops.WhCode = txtWareHouse.Text;
                            }
                            else
                                objSopprops.WhCode = txtWareHouse.Text;

                            objSopprops.BinCode = string.Empty;
                            objSopprops.OpenDorrevik = 0.00M;
                            // The Quantity text can mean "units<separator>parts" when a unit holds
                            // more than one part. Example: with 12 parts per unit and a Quantity
                            // of 3, separator, 5, the total is 3 × 12 + 5 = 41 parts. With no
                            // separator, "4" becomes 4 × 12 = 48.
                            intUnitConvertValue = Convert.ToInt32(dsStkmst.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            if (intUnitConvertValue > 1 && grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsStkmst.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                // The text before the first separator becomes whole units, and the
                                // next line takes the text after it as loose parts. Either piece
                                // must convert to an integer, or Convert.ToInt32 throws.
                                intPartsPerUnit = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsStkmst.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                intRemainPartsPerUnit = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsStkmst.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // Without a separator, the whole Quantity value is taken as units
                                // and the loose parts are 0. The value must convert to an integer.
                                intPartsPerUnit = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                                intRemainPartsPerUnit = 0;
                            }

                            // A Sales Order only allocates stock. Allocation gets the negative
                            // total and free stock gets the same amount back, so 41 parts give
                            // AllocQty -41 and FreeQty 41.
                            if (GlobalVeriables.FormName == "Sales Order")
                            {
                                objSopprops.QtyIssued = 0.00M;
                                objSopprops.QtyReceived = 0.00M;
                                objSopprops.AllocQty = -((intPartsPerUnit * intUnitConvertValue) + intRemainPartsPerUnit);
                                objSopprops.PhysicalQty = 0;
                                objSopprops.FreeQty = -objSopprops.AllocQty;
                                objSopprops.RtIssueQty = 0.00M;
                                objSopprops.QtyOnOrder = 0;
                            }
                            else if (GlobalVeriables.FormName == "Despatch Note" ||
                                GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                // Despatch notes and both invoice types start with QtyIssued at
                                // the negative total, for example -41. The status and source
                                // checks below then adjust it.
                                objSopprops.QtyIssued = -((intPartsPerUnit * intUnitConvertValue) + intRemainPartsPerUnit);
                                objSopprops.QtyReceived = 0.00M;

                                objSopprops.SourceDocQty = 0;
                                objSopprops.FreeQty = 0;

                                // Under Normal status, the final issue and free quantities depend
                                // on whether there is a source document and on the type of that
                                // source.
                                if (cboStatus.SelectedItem == "Normal")
                                {
                                    if (txtSourceDoc.Text.Trim() != "")
                                    {
                                        if (cboStatus.SelectedItem == "Normal")
                                        {
                                            // This branch handles a source that is not a despatch,
                                            // invoice or cash sale, such as an order. SourceDocQty
                                            // gets the negative issue and FreeQty the positive, so
                                            // -41 gives -41 and 41. Both inner branches give the
                                            // same values, because txtSourceDoc is already known
                                            // to be non-empty here.
                                            if (strDocType != "DES" && strDocType != "INV" &&
                                                strDocType != "CSN")
                                            {
                                                if (strDocType == "ORD")
                                                {
                                                    objSopprops.SourceDocQty = Convert.ToInt32(objSopprops.QtyIssued);
                                                    objSopprops.FreeQty = -Convert.ToInt32(objSopprops.QtyIssued);
                                                }
                                                else
                                                {
                                                    if (txtSourceDoc.Text.Trim() != "")
                                                    {
                                                        objSopprops.SourceDocQty = Convert.ToInt32(objSopprops.QtyIssued);
                                                        objSopprops.FreeQty = -Convert.ToInt32(objSopprops.QtyIssued);
                                                    }
                                                    else
                                                    {
                                                        objSopprops.SourceDocQty = 0;
                                                        objSopprops.FreeQty = 0;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This branch handles a source that is itself a
                                                // despatch, invoice or cash sale.
                                                if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                                {
                                                    // For an invoice made from a despatch, the issue is
                                                    // set against the pending quantity of the matching
                                                    // despatch line.
                                                    if (strDocType == "DES")
                                                    {
                                                        // sourceSlNo links the grid line to its source
                                                        // detail line. When it is 0 or less, nothing below
                                                        // runs, so QtyIssued stays at the negative total and
                                                        // FreeQty stays 0.
                                                        Int32 intSrDocNo = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["sourceSlNo"]));
                                                        DataRow[] dr = null;
                                                        if (intSrDocNo > 0)
                                                        {
                                                            // The source line is found by record serial number
                                                            // and product code in the already loaded
                                                            // dsSourcedetail table.
                                                            if (dsSourcedetail != null && dsSourcedetail.Tables[0].Rows.Count > 0)
                                                                dr = dsSourcedetail.Tables[0].Select("lngRecSlNo= '" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["sourceSlNo"])).ToString() + "' AND strDorrevikCode='" +
                                                                    grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim() + "'");
                                                            Decimal curPendingQty = 0.00M;
                                                            if (dr != null && dr.Length > 0)
                                                            {
                                                                Decimal curPndQty = Convert.ToDecimal(dr[0]["curPendingQty"]);
                                                                curPendingQty = curPndQty;
                                                                // QtyIssued is negative at this point. Example:
                                                                // QtyIssued -41 and pending 10 gives 10 > -41, so
                                                                // QtyIssued becomes 0. Any pending quantity of 0 or
                                                                // more gives the same result, and FreeQty then
                                                                // becomes 0 as well.
                                                                if (curPendingQty > objSopprops.QtyIssued)
                                                                    objSopprops.QtyIssued = 0;
                                                                else
                                                                    objSopprops.QtyIssued = objSopprops.QtyIssued - curPendingQty;
                                                                objSopprops.QtyIssued = objSopprops.QtyIssued;
                                                                objSopprops.FreeQty = -objSopprops.QtyIssued;
                                                            }
                                                            else
                                                            {
                                                                // No matching source line was found. Because
                                                                // txtSourceDoc is non-empty in this branch, the
                                                                // negative issue is kept and FreeQty gets its
                                                                // opposite.
                                                                if (txtSourceDoc.Text.Trim() != "")
                                                                {
                                                                    objSopprops.QtyIssued = objSopprops.QtyIssued;
                                                                    objSopprops.FreeQty = -objSopprops.QtyIssued;
                                                                }
                                                                else
                                                                {
                                                                    objSopprops.QtyIssued = 0;
                                                                    objSopprops.FreeQty = 0;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // This is an invoice made from an INV or CSN source,
                                                        // and it keeps the negative issue with a matching
                                                        // positive FreeQty.
                                                        if (txtSourceDoc.Text.Trim() != "")
                                                        {
                                                            objSopprops.QtyIssued = objSopprops.QtyIssued;
                                                            objSopprops.FreeQty = -objSopprops.QtyIssued;
                                                        }
                                                        else
                                                        {
                                                            objSopprops.SourceDocQty = 0;
                                                            objSopprops.QtyIssued = 0;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // This is a Despatch Note made from a DES, INV or
                                                    // CSN source, with the same negative issue and
                                                    // positive FreeQty.
                                                    if (txtSourceDoc.Text.Trim() != "")
                                                    {
                                                        objSopprops.QtyIssued = objSopprops.QtyIssued;
                                                        objSopprops.FreeQty = -objSopprops.QtyIssued;
                                                    }
                                                    else
                                                    {
                                                        objSopprops.SourceDocQty = 0;
                                                        objSopprops.QtyIssued = 0;
                                                    }
                                                }
                                            }
                                        }
                                        else if (cboStatus.SelectedItem == "On Hold")
                                        {
                                            objSopprops.QtyIssued = 0.00M;
                                            objSopprops.FreeQty = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        // Normal status with no source document: SourceDocQty is
                                        // 0, and 41 parts give QtyIssued -41 and FreeQty 41.
                                        objSopprops.SourceDocQty = 0;
                                        objSopprops.QtyIssued = -(((intPartsPerUnit * intUnitConvertValue)) + intRemainPartsPerUnit);
                                        objSopprops.FreeQty = -objSopprops.QtyIssued;
                                    }

                                }
                                else if (cboStatus.SelectedItem == "On Hold")
                                {
                                    // An On Hold document moves no stock, so its issue and free
                                    // quantities are both 0.
                                    objSopprops.QtyIssued = 0.00M;
                                    objSopprops.FreeQty = 0.00M;
                                }

                                // These values are derived from the final QtyIssued. PhysicalQty
                                // has the opposite sign, and the three demand fields equal
                                // QtyIssued, so -41 gives PhysicalQty 41 and demands of -41.
                                objSopprops.QtyForAvgPrice = 0;
                                objSopprops.PhysicalQty = -objSopprops.QtyIssued;
                                objSopprops.QtyOnOrder = 0;
                                objSopprops.RtIssueQty = 0;
                                objSopprops.PeriodDemand = objSopprops.QtyIssued;
                                objSopprops.TotalDemand = objSopprops.QtyIssued;
                                objSopprops.YearDemand = objSopprops.QtyIssued;

                            }

                            // ReceiptQty is cleared for every line, whatever the form.
                            objSopprops.ReceiptQty = 0;

                            // A Credit Note matches neither branch above, so only this block sets
                            // its quantities. 41 parts give QtyReceived, RtReceiptQty, PhysicalQty
                            // and FreeQty of 41, and every demand field becomes -41.
                            if (GlobalVeriables.FormName == "Credit Note")
                            {
                                objSopprops.QtyIssued = 0.00M;
                                objSopprops.QtyReceived = ((intPartsPerUnit * intUnitConvertValue) + intRemainPartsPerUnit);
                                objSopprops.RtReceiptQty = objSopprops.QtyReceived;
                                objSopprops.PhysicalQty = ((intPartsPerUnit * intUnitConvertValue) + intRemainPartsPerUnit);
                                objSopprops.FreeQty = ((intPartsPerUnit * intUnitConvertValue) + intRemainPartsPerUnit);
                                objSopprops.QtyOnOrder = 0;
                                objSopprops.RtIssueQty = 0.00M;
                                objSopprops.PeriodDemand = -objSopprops.QtyReceived;
                                objSopprops.TotalDemand = -objSopprops.QtyReceived;
                                objSopprops.YearDemand = -objSopprops.QtyReceived;
                            }

                            // These adjustment, limit and opening balance fields are zeroed for
                            // every line, whatever the form.
                            objSopprops.QtyAdjusted = 0;
                            objSopprops.MinDorrevikQty = 0;
                            objSopprops.MaxDorrevikQty = 0;
                            objSopprops.StdWeeklyUsage = 0.00M;
                            objSopprops.ObAllocQty = 0;
                            objSopprops.ObQtyOnOrder = 0;
                            objSopprops.ObPeriodDemand = 0;
                            objSopprops.ObTotalDemand = 0;

                            // All of the DelSum fields are sent as 0 for every line.
                            objSopprops.QtyIssuedDelSum = 0;
                            objSopprops.QtyReceivedDelSum = 0;
                            objSopprops.QtyAdjustedDelSum = 0;
                            objSopprops.AllocQtyDelSum = 0;
                            objSopprops.RtReceiptQtyDelSum = 0;
                            objSopprops.RtIssueQtyDelSum = 0;
                            objSopprops.QtyOnOrderDelSum = 0;
                            objSopprops.LastDorrevikTakeQty = 0;
                            objSopprops.LastDorrevikTakeAdj = 0;
                            objSopprops.UserID = GlobalVeriables.UserID;
                            objSopprops.PrYearDemand = 0;

                            objSopprops.ObPrYearDemand = 0;

                            objSopprops.ManualAdjustQty = 0.00M;
                         
                            // The document number is taken from txtDocumentNo on the form. The
                            // timestamps below come from separate DateTime.Now calls, so they can
                            // differ slightly even within one line.
                            objSopprops.currDocNo = txtDocumentNo.Text;
                            objSopprops.ModifiedOn = System.DateTime.Now;
                            objSopprops.LastMoveDate = System.DateTime.Now;
                            objSopprops.LastIssueDate = System.DateTime.Now;
                            objSopprops.LastDorrevikTakeDate = System.DateTime.Now;
                         
                            // With a source document, the summary row is linked to it and to this
                            // line's sourceSlNo. Without one, every source field is cleared.
                            if (txtSourceDoc.Text != "")
                            {
                                objSopprops.isSourceAvailable = 1;
                                objSopprops.SourceDocNo = txtSourceDoc.Text;
                                objSopprops.SourceDocRef = txtDocumentNo.Text;
                                objSopprops.SourceRecSrNo = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["sourceSlNo"]));
                                objSopprops.isSourceProgress = true;
                            }
                            else
                            {
                                objSopprops.isSourceAvailable = 0;
                                objSopprops.SourceDocNo = string.Empty;
                                objSopprops.SourceDocRef = string.Empty;
                                objSopprops.SourceRecSrNo = 0;
                                objSopprops.isSourceProgress = false;
                            }

                            // Invoice and Cash Invoice are always sent as "N". Other forms map the
                            // status combo to N, H or C. Any other status leaves docStatus as it
                            // was on the reused object.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                                objSopprops.docStatus = "N";
                            else if (cboStatus.SelectedItem.ToString() == "Normal")
                                objSopprops.docStatus = "N";
                            else if (cboStatus.SelectedItem.ToString() == "On Hold")
                                objSopprops.docStatus = "H";
                            else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                                objSopprops.docStatus = "C";

                            // isUpdateDocument is a form field, so every line in one call gets the
                            // same value.
                            objSopprops.isUpdateDoc = isUpdateDocument;
                            objSopprops.isDelete = false;

                            // AddDorrevikSummary is called once per qualifying grid line, inside
                            // the caller's transaction.
                            objSopprops.AddDorrevikSummary(trans);
                          
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace and leaves rollback to the code
                // that owns trans.
                throw;
            }
        }

        /// <summary>
        /// Removes the document's own tblHeaderTran row. Other deletes find their rows through
        /// tblHeaderTran, so this one must run after them. A null number or type is sent as "" and
        /// matches only rows with empty values.
        /// </summary>
        private void DeleteHeaderTranEntry(SqlTransaction tran, string DocumentNo,string DocType)
        {
            try
            {
                string strCmd = "";
                strCmd = "Delete from tblHeaderTran where strSopDocNo =@DocNo and strDocType = @DocType";
                // ExecuteNonQuery returns the number of rows affected, and Convert.ToBoolean turns
                // any nonzero count into true. If nothing is deleted, no error is raised.
                bool result = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCmd,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gives quantity back to the source document's lines, then deletes this document's own
        /// detail rows.
        /// </summary>
        private void DeleteDetailTranEntry(SqlTransaction tran, string DocumentNo,string DocType)
        {
            try
            {
                
                string strCmd = "";
                DataSet dsDocDetailDL = null;
                ZalmeNia.BussinessLogic.StockProperties objStockProps = new ZalmeNia.BussinessLogic.StockProperties();
                // Pending quantities are restored only when the form names a source document. The
                // detail rows to restore are read for the DocumentNo parameter.
                if (txtSourceDoc.Text.Trim() != "")
                {
                    dsDocDetailDL = objStockProps.getDocDetails(DocumentNo);
                    {
                        if (dsDocDetailDL != null && dsDocDetailDL.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsDocDetailDL.Tables[0].Rows)
                            {
                                // Detail rows without a product code are skipped.
                                if (dr["strDorrevikCode"].ToString().Trim() != "")
                                {
                                    // The line's curDocQty is added back to curPendingQty on the
                                    // source line with the same stock code and lngRecSlNo.
                                    // Example: pending 3 plus this document's 5 gives 8.
                                    // Convert.ToInt32 rounds a fractional quantity to the nearest
                                    // whole number, with halves going to the even one, so 2.5
                                    // becomes 2.
                                    strCmd = "Update tblDetailTran set curPendingQty =curPendingQty + "+ Convert.ToInt32(dr["curDocQty"]).ToString() +"  where strSopDocNo =@SourceDocNo" +
                                        " and strstkCode = @DorrevikCode and lngRecSlNo = " + Convert.ToInt32(dr["lngRecSlNo"]).ToString();
                                    bool result = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCmd,
                                        new SqlParameter("@SourceDocNo", txtSourceDoc.Text.Trim()), new SqlParameter("@DorrevikCode", dr["strDorrevikCode"].ToString().Trim())));
                                }
                            }
                        }
                    }
                }
                // The document's own detail rows are deleted whether or not a source document was
                // restored.
                strCmd = "Delete from tblDetailTran where strSopDocNo =@DocNo and strDocType = @DocType";
                bool deleteOffDetail = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCmd,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes stock movement headers whose strDocRef is the document number and whose origin
        /// is SO or IN. Because it relies on tblHeaderTran, it must run before
        /// DeleteHeaderTranEntry.
        /// </summary>
        private void DeleteDorrevikTranHdEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string strCommand = "";
                // The subquery returns @DocNo only when a tblHeaderTran row with that number and
                // type exists, so it works as an existence check on the document.
                strCommand = "Delete from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo" +
                        "  and strDocType = @DocType) and (strTranFrom ='SO' Or strTranFrom = 'IN')";
                bool deleteDorrevikTranHd = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCommand,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This must run before DeleteDorrevikTranHdEntry, because it finds movement numbers through
        /// tblDorrevikTranHd.
        /// </summary>
        private void DeleteDorrevikTranDetlEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            // Movement detail rows are found through the curMoveNo values of the matching movement
            // headers. If the header or tblHeaderTran row is already gone, nothing is deleted.
            try
            {
                string strCmd = "";
                // The SO/IN origin filter applies to the movement headers, so detail rows under
                // other origins stay.
                strCmd = "Delete from tblDorrevikTranDetl where curMoveNo IN (select curMoveNo from tblDorrevikTranHd where strDocRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo" +
                    "  and strDocType = @DocType) and (strTranFrom ='SO' Or strTranFrom = 'IN'))";
                bool deleteDorrevikTranDt = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCmd,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes the tblTranHeader rows that point to the document through strVouchRef. This must
        /// run after the invoice detail, journal and ledger deletes, which find their rows through
        /// tblTranHeader.
        /// </summary>
        private void DeleteTranHeaderEntry(SqlTransaction tran,string DocumentNo, string DocType)
        {
            try
            {
                string strCommand;
                // A Cash Invoice also removes the tblTranHeader row whose curSLJrnlNo is one more
                // than that of the first matched row. Example: a first row with 1500 deletes the
                // row numbered 1501.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    String strSqlSel = " Select * from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo" +
                                            "  and strDocType = @DocType)";
                    DataSet dsSel = null;
                    dsSel = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqlSel,
                        new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? ""));
                    Decimal curSLJrnlNo = 0;

                    // The select has no ORDER BY, so "first" means the first row returned. When
                    // curSLJrnlNo is empty, the number stays 0, and the row with curSLJrnlNo 0 is
                    // deleted.
                    if (dsSel != null && dsSel.Tables[0].Rows.Count > 0)
                    {
                        if (dsSel.Tables[0].Rows[0]["curSLJrnlNo"].ToString() != "")
                        {
                            curSLJrnlNo = Convert.ToDecimal(dsSel.Tables[0].Rows[0]["curSLJrnlNo"]);
                            curSLJrnlNo = curSLJrnlNo + 1;

                        }
                        // The number is written straight into the SQL text, with no parameter.
                        strSqlSel = "Delete from tblTranHeader where curSLJrnlNo = " + curSLJrnlNo.ToString();
                        bool deleteTranHdr = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSqlSel));
                    }
                }

                // This deletes every header row that still refers to the document, and it runs for
                // all forms, not only Cash Invoice.
                strCommand = "";
                strCommand = "Delete from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)";
                bool deleteHeader = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCommand,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes invoice detail rows by the journal numbers of the document's tblTranHeader rows,
        /// so it must run while those rows still exist.
        /// </summary>
        private void DeleteInvoiceDetailEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                
                String strCommand = "";
                strCommand = "Delete from tblInvoiceDetail where curSLJrnlNo IN (select curSLJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo" +
                    "  and strDocType = @DocType))";
                bool deleteInvoiceDetails = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCommand,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes journal description rows linked through the curNlJrnlNo of the document's
        /// tblTranHeader rows, so it must also run before DeleteTranHeaderEntry.
        /// </summary>
        private void DeleteJournalDescHeadEntry(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                string strCmd;
                // A Cash Invoice also deletes the journal description row numbered one more than
                // that of the first matched row. Example: 320 leads to deleting 321. When the
                // number is empty, the row with 0 is deleted.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    String strSqlSel = " Select * from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo" +
                                            "  and strDocType = @DocType)) ";


                    DataSet dsSel = null;
                    dsSel = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqlSel,
                        new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? ""));
                    Decimal curNLJrnlno = 0;

                    if (dsSel != null && dsSel.Tables[0].Rows.Count > 0)
                    {
                        if (dsSel.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNLJrnlno = Convert.ToDecimal(dsSel.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNLJrnlno = curNLJrnlno + 1;

                        }
                        strSqlSel = "Delete from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlno.ToString();
                        bool deleteTranHdr = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSqlSel));

                    }
                }
                // The general delete then removes every journal description row still linked to
                // the document.
                strCmd = "";
                strCmd = "Delete from tblJournalDescHead where curNlJrnlNo IN (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType)) ";
                bool deleteJournalDesc = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCmd,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes ledger transaction rows linked through the curNlJrnlNo of the document's
        /// tblTranHeader rows, so it must run before DeleteTranHeaderEntry.
        /// </summary>
        private void DeleteNLTranEntry(SqlTransaction tran,string DocumentNo, string DocType)
        {
            try
            {
                String strCommand;

                // A Cash Invoice also deletes the ledger rows numbered one more than the first
                // matched row. Example: 320 leads to deleting 321. When the number is empty, rows
                // with 0 are deleted.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    String strSqlSel = " Select * from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo" +
                                            "  and strDocType = @DocType))";

                    DataSet dsSel = null;
                    dsSel = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSqlSel,
                        new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? ""));
                    Decimal curNLJrnlno = 0;

                    if (dsSel != null && dsSel.Tables[0].Rows.Count > 0)
                    {
                        if (dsSel.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        {
                            curNLJrnlno = Convert.ToDecimal(dsSel.Tables[0].Rows[0]["curNlJrnlNo"]);
                            curNLJrnlno = curNLJrnlno + 1;

                        }
                        strSqlSel = "Delete from tblNlTran where curNlJrnlNo = " + curNLJrnlno.ToString();
                        bool deleteTranHdr = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSqlSel));
                    }
                }

                // The general delete removes every ledger row still linked to the document through
                // tblTranHeader.
                strCommand = "";
                strCommand = "Delete from tblNlTran where curNlJrnlNo In (select curNlJrnlNo from tblTranHeader where strVouchRef IN (select strSopDocNo from tblHeaderTran where strSopDocNo = @DocNo  and strDocType = @DocType))";
                bool deleteNLTran = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strCommand,
                    new SqlParameter("@DocNo", DocumentNo ?? ""), new SqlParameter("@DocType", DocType ?? "")));
               
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Saves the grid layout before closing, while the controls still exist.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                saveLayout();
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                // Any error from saving or closing shows one generic message under the company
                // name, and the exception is not rethrown.
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

     
    }
}
