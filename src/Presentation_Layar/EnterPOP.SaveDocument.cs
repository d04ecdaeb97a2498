/*
 * Acts as a two-state Save/Edit handler for the purchase document form, choosing its path from the
 * shared isEdit flag. In edit state it reloads the stored header and detail rows and runs a chain
 * of checks (payment allocation, bank reconciliation, products still in stock master, source
 * document cancelled, fully progressed, cancelled status). It then either unlocks the form for
 * amendment or relocks it with a message. In save state it validates the entry, recomputes totals
 * and currency flags, and writes all header, detail, stock and ledger postings in one SQL
 * transaction chosen by form name and the strPosttoLedger setting. After committing it prints or
 * mails and relocks the form. Periodic mode first copies a template row into the form and then
 * falls straight into the save path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FastReport;
using DevExpress.LookAndFeel;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reports every refusal through a message box and a plain return, so callers learn nothing
        /// from the method itself. They must read the form state it leaves behind: isEdit,
        /// isUpdateDocument, button captions and which controls are enabled.
        /// </summary>
        public void SaveDocument()
        {
            // Every early return below still passes through the finally block, so the wait cursor
            // set in the edit branch is reset on all exits. Exceptions are rethrown to the caller
            // after the same reset.
            try
            {
                // Both report globals are emptied at the start of each call, before either branch
                // runs.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                #region Periodic Doc
                // isloaded decides, together with isUpdateDocument, whether the transaction block
                // writes anything. For new documents validateDocNum overwrites it, so the value
                // set in the periodic block only survives when isUpdateDocument is already true.
                bool isloaded = false;
                // Periodic mode fills the header from a template row and then forces isEdit to
                // false. As a result the same call continues into the save branch rather than the
                // edit branch.
                if (IsPeriodicDoc)
                {
                    // With no template rows the fields keep their current values, but isEdit is
                    // still cleared below, so the save path validates whatever is on the form.
                    if (dtPeriodicDocDetl != null && dtPeriodicDocDetl.Rows.Count > 0)
                    {
                        // The four extra columns plus DocSrNo are added only once. Checking for
                        // LineNo prevents DataColumnCollection.Add from throwing a duplicate-name
                        // exception when the same table is reused on a later call.
                        if (!dtExtraLineDesc.Columns.Contains("LineNo"))
                        {
                            dtExtraLineDesc.Columns.Add("LineNo", typeof(int));
                            dtExtraLineDesc.Columns.Add("Product", typeof(string));
                            dtExtraLineDesc.Columns.Add("Description", typeof(string));
                            dtExtraLineDesc.Columns.Add("ExtraDesc", typeof(string));
                            dtExtraLineDesc.Columns.Add("DocSrNo", typeof(int));
                            dtExtraLineDesc.AcceptChanges();
                        }
                        // Entries and the product list are loaded before the header fields are
                        // copied in, so the lookups are in place when the text boxes change.
                        LoadEntries();
                        LoadProductList();
                        // Only row 0 of dtPeriodicDocDetl feeds the header. The column names are
                        // the display captions used by that table, such as "Doc No" and "Invoice
                        // Acc.".
                        this.txtDocumentNo.Text = dtPeriodicDocDetl.Rows[0]["Doc No"].ToString().Trim();
                        this.txtSourceDoc.Text = dtPeriodicDocDetl.Rows[0]["Source Doc No."].ToString().Trim();
                        this.txtDeliveryAcc.Text = dtPeriodicDocDetl.Rows[0]["Invoice Acc."].ToString().Trim();
                        this.txtDiscount.Text = dtPeriodicDocDetl.Rows[0]["Discount"].ToString().Trim();
                        this.txtSetlDisc.Text = dtPeriodicDocDetl.Rows[0]["settlDisc"].ToString().Trim();
                        this.txtWareHouse.Text = dtPeriodicDocDetl.Rows[0]["Warehouse"].ToString().Trim();
                        this.dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString().Trim();
                        this.txtCurrency.Text = dtPeriodicDocDetl.Rows[0]["Currency"].ToString().Trim();
                        // curLayoutCode must be set before AutoIncreament and before the save
                        // path. The prefix query and the posting-settings query below both filter
                        // on it.
                        curLayoutCode = this.layoutCode;
                        AutoIncreament();
                    }
                    // Setting isloaded to true here lets an update proceed past the transaction
                    // guard without calling validateDocNum.
                    isEdit = false;
                    isloaded = true;
                }
                #endregion
                // The edit branch does not write the document. It decides whether the stored
                // document may be amended. Every refusal below restores btnSave to "Edit", sets
                // isEdit back to true and locks controls with TraverseControls(this, true) before
                // returning, although the cancelled-status refusal skips the lock.
                if (isEdit)
                {
                    #region Edit Exists Document

                    this.Cursor = Cursors.WaitCursor;
                    // isEdit is cleared and isUpdateDocument set up front, so a later Save is
                    // treated as an update. Refusals below turn isEdit back on but leave
                    // isUpdateDocument true.
                    tableEntry = 1;
                    isEdit = false;
                    isUpdateDocument = true;
                    // TraverseControls(this, false) unlocks the form for amendment. The document
                    // number is then disabled because it is the key that every update query
                    // matches on.
                    TraverseControls(this, false);
                    this.txtDocumentNo.Enabled = false;

                    // The old header and detail sets are emptied before the reload. The null
                    // checks only guard the first call, when nothing has been loaded yet.
                    if(dsFillOldDocDetails!=null && dsFillOldDocDetails.Tables[0].Rows.Count > 0)
                        dsFillOldDocDetails.Clear();

                    if (dsFillOldDocHeader != null && dsFillOldDocHeader.Tables[0].Rows.Count > 0)
                        dsFillOldDocHeader.Clear();

                    // Header and details are read on a fresh connection inside a transaction that
                    // only reads and then commits. The result is that both sets are taken
                    // together.
                    using (SqlConnection sqlcon = Connection.getDbConn())
                    {
                        sqlcon.Open();
                        SqlTransaction trnSagc = sqlcon.BeginTransaction("Rollback");
                        // Single quotes in the document number are doubled so the value stays
                        // inside the SQL string literal; for example, AB'1 becomes AB''1.
                        string sqlFillHeader = "select * from tblPOPHeaderTran where strSOPDocNo='" + txtDocumentNo.Text.Replace("'", "''") + "'";
                        dsFillOldDocHeader = SqlHelper.ExecuteDataset(trnSagc, CommandType.Text, sqlFillHeader);

                        // Ordering by lngRecSlNo returns the detail lines in their stored
                        // sequence, which FillPOPDocDetails relies on to rebuild the grid in the
                        // same order.
                        string sqlFillDetails = "select * from tblPOPDetailTran where strSOPDocNo='" + txtDocumentNo.Text.Replace("'", "''") + "' order by lngRecSlNo";
                        dsFillOldDocDetails = SqlHelper.ExecuteDataset(trnSagc, CommandType.Text, sqlFillDetails);
                        trnSagc.Commit();
                        sqlcon.Close();
                        sqlcon.Dispose();
                        trnSagc.Dispose();
                    }

                    // Allocation and reconciliation checks apply only to these three form names.
                    // Each string must match GlobalVeriables.FormName exactly as written.
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                    {
                        decimal arSaccntJrnlNo = 0;
                        decimal nLjrnlNo = 0;

                        SLCustListProperties slCustList = new SLCustListProperties();
                        // The ledger header is found by strVouchRef equal to the document number.
                        // When no row exists, both journal numbers stay 0 and all three checks
                        // below are skipped.
                        string sqlHdrDetails = "select * from tblPLTranHeader where strVouchRef = '" + txtDocumentNo.Text.Replace("'", "''") + "'";
                        DataSet dsHdr = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlHdrDetails);
                        dsHdr.AcceptChanges();
                        if (dsHdr.Tables[0].Rows.Count > 0)
                        {
                            // Both journal numbers are rounded to two places away from zero before
                            // the lookups; for example, a stored 1523 becomes 1523.00 and compares
                            // equal to the linked rows.
                            arSaccntJrnlNo = Math.Round(Convert.ToDecimal(dsHdr.Tables[0].Rows[0]["curSLJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            nLjrnlNo = Math.Round(Convert.ToDecimal(dsHdr.Tables[0].Rows[0]["curNlJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            // An allocated invoice is refused before FillPOPDocDetails runs.
                            // loadGridRows redraws the existing lines so the locked form still
                            // shows the document.
                            if (slCustList.IsAllocated(arSaccntJrnlNo, "tblPLInvPaytLink"))
                            {
                                loadGridRows();
                                btnSave.Text = "Edit";
                                isEdit = true;
                                TraverseControls(this, true);
                                XtraMessageBox.Show("Payment allocation for " + GlobalVeriables.FormName + " is available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);
                                return;
                            }
                            // The reconciliation check uses the NL journal number rather than the
                            // SL one used for allocation.
                            if (slCustList.IsReconcile(nLjrnlNo, "tblNlTran"))
                            {
                                loadGridRows();
                                btnSave.Text = "Edit";
                                isEdit = true;
                                TraverseControls(this, true);
                                XtraMessageBox.Show("Bank Reconcilation for " + GlobalVeriables.FormName + " is available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);
                                return;
                            }

                            // Check if Bank Reconcilation is available
                            if (GlobalVeriables.FormName == "Cash Purchase" && slCustList.IsReconcile(nLjrnlNo+1, "tblNlTran"))
                            {
                                loadGridRows();
                                btnSave.Text = "Edit";
                                isEdit = true;
                                TraverseControls(this, true);
                                XtraMessageBox.Show("Bank Reconcilation for " + GlobalVeriables.FormName + " is available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }
                    }
                    // The form is refilled from the freshly read header and details only after the
                    // ledger checks have passed.
                    FillPOPDocDetails(dsFillOldDocHeader, dsFillOldDocDetails);
                    #region
                    string selectQuery1;
                    DataSet dsProd;
                    // The whole stock master is loaded once. Each grid product is then matched in
                    // memory against strDorrevikCode.
                    selectQuery1 = "Select * from tblStockMst";
                    dsProd = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, selectQuery1);
                    if (dsProd.Tables[0].Rows.Count > 0)
                    {
                        // The loop stops at the first line with a blank product, so lines after a
                        // blank line are not checked. An empty stock master skips the check
                        // entirely.
                        for (int i = 0; i < grdvwPOP.RowCount; i++)
                        {
                            if (Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != "")
                            {
                                // The match trims both sides and uses ordinary string equality. A
                                // code that differs only in letter case therefore counts as
                                // missing and refuses the edit.
                                if (!dsProd.Tables[0].Select().ToList().Exists(row => Convert.ToString(row["strDorrevikCode"]).Trim() == grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()))
                                {
                                    btnSave.Text = "Edit";
                                    isEdit = true;
                                    TraverseControls(this, true);
                                    XtraMessageBox.Show("Product(s) not available.cannot edit the document.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                            else
                                break;
                        }
                    }
                    #endregion
                    POPProperties pop = new POPProperties();
                    // The detail rows read here drive the fully-progressed test below. The
                    // source-document header is read separately into dsSrcDetails.
                    DataSet dsDocDetails = pop.getDocDetails(txtDocumentNo.Text);
                    DataSet dsSrcDetails = null;
                    // Check whether Source Doc is cancelled or not
                        if (txtSourceDoc.Text != "")
                        {
                            string sqlsrcDetails = "select * from tblPOPHeaderTran where strSOPDocNo='" + txtSourceDoc.Text.Replace("'", "''") + "'";
                            dsSrcDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlsrcDetails);
                            if (dsSrcDetails.Tables[0].Rows.Count > 0 && dsSrcDetails.Tables[0].Rows[0]["strDocStatus"].ToString() != "N")
                            {
                                btnSave.Text = "Edit";
                                isEdit = true;
                                TraverseControls(this, true);
                                // Before the refusal message, the grid is reloaded and the VAT,
                                // total and weight summaries are rebuilt. This keeps the totals on
                                // the locked form consistent with the reloaded lines.
                                loadGridRows();
                                var dummySumlineVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}");
                                var dummySumlineTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}");
                                var summaryItemLineWeight = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                                grdvwPOP.Columns["VAT"].Summary.Clear();
                                grdvwPOP.Columns["Total Value"].Summary.Clear();
                                grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}", CurrCulture);
                                grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}", CurrCulture);
                                grdvwPOP.Columns["Weight"].Summary.Clear();
                                grdvwPOP.Columns["Weight"].Summary.Add(summaryItemLineWeight);
                                // The total is rounded to CurrencyDecimalPlaces, while VAT is
                                // fixed at two places; for example, with three currency places a
                                // sum of 10.2345 becomes 10.235.
                                grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                // Weight uses Math.Round without a midpoint mode, which rounds to
                                // even, so 2.345 shows as 2.34.
                                this.txtTotalWeight.Text = Math.Round(Convert.ToDecimal(summaryItemLineWeight.SummaryValue), 2).ToString();
                                XtraMessageBox.Show("The source document is cancelled.\nThis document is not allowed to amend.", GlobalVeriables.CompanyName);
                                return;
                            } 
                        }
                        // The document still counts as open if any line has pending quantity above
                        // zero or a document quantity of zero. Convert.ToInt32 rounds to the
                        // nearest whole number (halves to even), so a pending 0.4 or 0.5 counts as
                        // 0. An empty detail set leaves dsExists false and refuses the edit.
                        bool dsExists = false;
                        foreach (DataRow row in dsDocDetails.Tables[0].Rows)
                        {
                            if (Convert.ToInt32(row["curPendingQty"]) > 0 || Convert.ToInt32(row["curDocQty"]) == 0)
                            {
                                dsExists = true;
                            }
                        }
                        if (dsExists == false)
                        {
                            btnSave.Text = "Edit";
                            isEdit = true;
                            TraverseControls(this, true);
                            loadGridRows();
                            var dummySumlineVat = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}");
                            var dummySumlineTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}");
                            var summaryItemLineWeight = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                            grdvwPOP.Columns["VAT"].Summary.Clear();
                            grdvwPOP.Columns["Total Value"].Summary.Clear();
                            grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}", CurrCulture);
                            grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}", CurrCulture);
                            grdvwPOP.Columns["Weight"].Summary.Clear();
                            grdvwPOP.Columns["Weight"].Summary.Add(summaryItemLineWeight);
                            grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                            grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                            this.txtTotalWeight.Text = Math.Round(Convert.ToDecimal(summaryItemLineWeight.SummaryValue), 2).ToString();
                            XtraMessageBox.Show("This document is fully progressed.\nNot allowed to amend.", GlobalVeriables.CompanyName);
                            return;
                        }

                        // Cancelled documents depend on the first row of tblPOPOptions. When
                        // fPreventDataEntry is false the edit is refused; when it is true the form
                        // moves to save state as normal.
                        if (cboStatus.SelectedItem.ToString() == "Cancelled")
                        {
                            string checkAllow = "select * from tblPOPOptions";
                            if (!Convert.ToBoolean(SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, checkAllow).Tables[0].Rows[0]["fPreventDataEntry"]))
                            {
                                XtraMessageBox.Show("Cancelled documents not allowed to amend.\n\nGo to Setup > POP Options.", GlobalVeriables.CompanyName);
                                btnSave.Text = "Edit";
                                isEdit = true;
                                return;
                            }
                            else
                            {
                                btnSave.Text = "Save";
                                isEdit = false;
                                btnCancel.Text = "Cancel";
                            }
                        }
                        else
                        {
                            btnSave.Text = "Save";
                            btnCancel.Text = "Cancel";
                            isEdit = false;
                        }
                        // Once amendment is allowed, the supplier, source document, warehouse
                        // lookup and Add button are frozen, and Smart Entry stays available.
                        // Clearing IsAdding means the post-save block will not clear the form for
                        // a new document.
                        btnCancel.Text = "Cancel";
                        btnCancel.Enabled = true;
                        this.txtSourceDoc.Enabled = false;
                        this.txtDeliveryAcc.Enabled = false;
                        btnFindDeliveryAcc.Enabled = false;
                        btnFindSourceDoc.Enabled = false;
                        BtnAdd.Enabled = false;
                        this.IsAdding = false;
                        this.btnSmartEntry.Enabled = true;
                        this.btnFindWareHouse.Enabled = false;
                    
                    // These rebuilt summaries set grossVat and grossTatalValue. The save path
                    // later compares these values against its own per-line sums.
                    loadGridRows();
                    var dummySum = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,"VAT","{0:N"+2+"}");
                    var dummySumTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}");
                    var summaryItemWeight = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,"Weight","{0:0.00}");
                    grdvwPOP.Columns["VAT"].Summary.Clear();
                    grdvwPOP.Columns["Total Value"].Summary.Clear();
                    grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2 + "}", CurrCulture);
                    grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2 + "}", CurrCulture);
                    grdvwPOP.Columns["Weight"].Summary.Clear();
                    grdvwPOP.Columns["Weight"].Summary.Add(summaryItemWeight);
                    grossTatalValue= Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue),CurrencyDecimalPlaces,MidpointRounding.AwayFromZero);
                    grossVat= Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue),2,MidpointRounding.AwayFromZero);
                    this.txtTotalWeight.Text = Math.Round(Convert.ToDecimal(summaryItemWeight.SummaryValue), 2).ToString();
                    #endregion

                }
                else
                {
                    #region save Document
                    // ds holds the PL settings. Its first row's fIsLinkedWithNL and
                    // strNLControlCode gate several checks and the NL postings below.
                    StockProperties st = new StockProperties();
                    POPProperties pop = new POPProperties();
                    DataSet ds = null;
                    string debAcc = this.txtDeliveryAcc.Text;
                    ds = pop.getPLSettings();
                    if (IsPeriodicDoc)
                    {
                        // A periodic run shows the generated posting number from postDocNo in the
                        // document info field.
                        this.txtDocumentInfoDocNo.Text = postDocNo;
                    }
                    #region Normal Document

                    if (this.txtDocumentNo.Text == "")
                    {
                        XtraMessageBox.Show("Document number should not be blank.", GlobalVeriables.CompanyName);
                        this.txtDocumentNo.Focus();
                        this.txtDocumentNo.SelectAll();
                        return;
                    }
                    if (txtDocumentNo.Text != "")
                    {

                        // The document prefix comes from the first row of the joined master and
                        // hierarchy tables for this form name and layout. If no row matches, the
                        // Rows[0] access throws and the exception reaches the catch block.
                        var sqlQuery = "select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto from tblPOPDocMaster " +
                                        " inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType"+
                                        " where tblPOPDocHierarchy.strDocName='" + GlobalVeriables.FormName + "' and " +
                                        "tblPOPDocMaster.strLayoutCode='" + curLayoutCode.ToString() + "'";
                        var sqlQueryresult = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery);
                        var strDocprefix = sqlQueryresult.Tables[0].Rows[0]["strDocPrefix"].ToString();
                        // A three-character entry containing one to three letters must equal the
                        // prefix; for example, with prefix ABC the entry ABD is refused here.
                        if (txtDocumentNo.Text.Length == 3 && txtDocumentNo.Text.Count(Char.IsLetter) <= 3 && txtDocumentNo.Text.Count(Char.IsLetter) != 0 && txtDocumentNo.Text.Substring(0, 3) != strDocprefix)
                        {
                            XtraMessageBox.Show("Please enter valid document prefix.", GlobalVeriables.CompanyName);
                            this.txtDocumentNo.Focus();
                            this.txtDocumentNo.SelectAll();
                            return;
                        }
                        // && binds tighter than ||. The entry is refused when its letter count is
                        // neither 0 nor 3, or when it is exactly the prefix alone. For example,
                        // AB12 (two letters) and ABC (prefix only) are refused, while 12345 and
                        // ABC45 pass.
                        if (txtDocumentNo.Text.Count(Char.IsLetter) != 3 && txtDocumentNo.Text.Count(Char.IsLetter) != 0 || txtDocumentNo.Text.Length == 3 && txtDocumentNo.Text.Substring(0, 3) == strDocprefix)
                        {
                            XtraMessageBox.Show("Not a valid document number.\nEnter a number optionally prefix by document prefix.", GlobalVeriables.CompanyName);
                            this.txtDocumentNo.Focus();
                            this.txtDocumentNo.SelectAll();
                            return;
                        }
                    }

                    // Warehouse and period are required before anything else is checked.
                    if (txtWareHouse.Text == "")
                    {
                        XtraMessageBox.Show("Warehouse should be entered.", GlobalVeriables.CompanyName);
                        this.txtWareHouse.Focus();
                        return;
                    }

                    if (dateEditPeriod.Text == "")
                    {
                        XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                        this.dateEditPeriod.Focus();
                        return;
                    }

                    // The rest of the save depends on a supplier code. Without one, control jumps
                    // to the message at the end of this block.
                    if (this.txtDeliveryAcc.Text != "" && this.txtDeliveryAcc.Text != null)
                    {
                        // Only the first grid row is tested, so a document whose first line is
                        // blank is refused even if later lines hold products. Periodic runs skip
                        // this test.
                        if (!IsPeriodicDoc && Convert.ToString(grdvwPOP.GetRowCellValue(0, grdvwPOP.Columns["Product"])).Trim() == "")
                        {
                            XtraMessageBox.Show("Atleast one detail line should be entered! ", GlobalVeriables.CompanyName);
                            return;

                        }               
                       
                        // This finds the document name of the source document's type.
                        // ExecuteScalar returns null when nothing matches, including a blank
                        // source number, so srcRcrCode differs from the form name and the save
                        // goes ahead without a prompt.
                        string catrCode = "select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype from tblPopHeaderTran where strSopDocNo='" + this.txtSourceDoc.Text.Replace("'", "''") + "')";
                        string srcRcrCode = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, catrCode);
                        bool isMsg = false;
                        // A source document of the same kind as this form needs confirmation on a
                        // new document, with No as the default button. Updates skip the prompt,
                        // and isMsg later decides whether the transaction runs.
                        if (srcRcrCode == GlobalVeriables.FormName)
                        {
                            // Condition to Allow AmendMent Of Cred Note Based on 
                            // Setting in QTN
                            isMsg = true;

                            // Update and Variable is True Donot prompt AmendMent Msg
                            // This will hit on every Update i.e Amendment 
                            // ---------------Start--------------
                            if (isUpdateDocument == false)
                            {
                                isMsg = false;
                                if (XtraMessageBox.Show("Warning: You are progressing document within same module.\n Do you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    isMsg = true;
                                }
                            }
                            // ---------------End--------------
                        }
                        // When PL is linked to NL, the supplier's control account is compared with
                        // the purchase option's. The user is asked only when both are non-blank
                        // and differ, and answering No stops the save.
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                        {
                            string strQry = "Select * from tblPLCustomerMaster where strCustCode='" + this.txtDeliveryAcc.Text.Replace("'", "''") + "'";
                            DataSet dssup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry);
                            if (dssup.Tables[0].Rows.Count > 0)
                            {
                                if (dssup.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                                {
                                    if (ds.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "")
                                    {
                                        if (dssup.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != ds.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim())
                                        {
                                            if (XtraMessageBox.Show("Supplier '" + this.txtDeliveryAcc.Text + "' is different nominal control account with purchase option. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                            {
                                                return;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        // Each line up to the first blank product needs a VAT code. Focus moves to
                        // that row and to VisibleColumns[5], the sixth visible column, and the
                        // message numbers lines from 1.
                        for (int i = 0; i < grdvwPOP.DataRowCount; i++)
                        {
                            if (((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString().Trim() != ""))
                            {
                                //VAT Code Should Be entered
                                if (((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT Code"])).ToString()) == "")
                                {
                                    XtraMessageBox.Show("VAT Code Should be entered on Line " + (i + 1), GlobalVeriables.CompanyName);
                                    grdvwPOP.FocusedRowHandle = i;
                                    grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[5];
                                    return;
                                }
                            }
                            else
                                break;
                        }

                        //  Grid Row Modification Validation
                        // ---------------Start--------------------
                        if (GlobalVeriables.FormName == "Goods Receipt" && isUpdateDocument && cboStatus.SelectedItem.ToString() == "Cancelled")
                        {
                            // This uses dsFillOldDocDetails from the edit pass, so it depends on
                            // the edit branch having loaded the stored lines. A line whose
                            // document quantity exceeds its pending quantity has been partly
                            // progressed.
                            bool add = false;
                            foreach(DataRow dRow in dsFillOldDocDetails.Tables[0].Rows)
                            {
                                if(Convert.ToInt32(dRow["curDocQty"])>Convert.ToInt32(dRow["curPendingQty"]))
                                {
                                    add = true;
                                    break;
                                }
                            }
                            if (add)
                            {
                                // Any non-cancelled INV, CSN or CRN document whose source is this
                                // goods receipt blocks cancelling it.
                                var sqlQuery = "select count(*) from tblPOPHeaderTran " +
                                "where strDocStatus<>'c' and strSourceDocNo='" + this.txtDocumentNo.Text.Replace("'", "''") + "' " +
                                "and (strDocType='INV' or strDocType='CSN'or strDocType='CRN')";

                                if (Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlQuery)) > 0)
                                {
                                    XtraMessageBox.Show("This document is progressed. not allowed to amend.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                        }

                        //  Grid Row Modification Validation
                        // ---------------End--------------------
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                        {
                            // PL Invoice and PL Cred Note can not be held.
                            if (cboStatus.SelectedItem.ToString() == "On Hold")
                            {
                                XtraMessageBox.Show("Invoice and Credit Note can not be held.", GlobalVeriables.CompanyName);
                                this.cboStatus.SelectedItem = "Normal";
                                return;
                            }
                            else if (cboStatus.SelectedItem.ToString() == "Cancelled")
                            {
                                XtraMessageBox.Show("Invoice and Credit Note can not be cancelled.", GlobalVeriables.CompanyName);
                                this.cboStatus.SelectedItem = "Normal";
                                return;
                            }
                        }

                        // Line-level nominal and analysis checks run for these forms and for
                        // periodic templates of type INV, CSN or CRN. Both passes read
                        // dsSetLineDetails and stop at the first row with a blank ProdCode.
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return" || (GlobalVeriables.FormName == "Periodic Documents" && (lblPeriodicDocType.Text == "INV" || lblPeriodicDocType.Text == "CSN" || lblPeriodicDocType.Text == "CRN"))) 
                        {
                            // i is the 1-based line number used in messages; FocusedRowHandle uses
                            // i - 1 to reach the same grid row before callLineDetails is invoked.
                            int i = 1;
                            foreach (DataRow dr in dsSetLineDetails.Rows)
                            {
                                if (dr["ProdCode"].ToString() == "")
                                    break ;

                                string acc=dr["NLAccCode"].ToString();
                                // A blank nominal code is refused only when PL is linked to NL.
                                // Without the link, a blank code passes both checks.
                                if ( acc== "" && Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                {
                                    XtraMessageBox.Show("Invalid nominal account code on Line " + i.ToString() + ".", GlobalVeriables.CompanyName);
                                    this.grdvwPOP.FocusedRowHandle = i - 1;
                                    callLineDetails();
                                    return;
                                }
                                if (acc.Trim() != "" && Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                {

                                    // A non-blank code must exist in tblAccountMaster. The row
                                    // query is passed to StockProperties.IsProductExist.
                                    string sqlNLCodes = "select strNLAccCode from tblAccountMaster where strNLAccCode ='" + acc.Replace("'", "''") + "'";
                                    if (!st.IsProductExist(sqlNLCodes))
                                    {
                                        XtraMessageBox.Show("Invalid nominal account code on Line " + i.ToString() + ".", GlobalVeriables.CompanyName);
                                        this.grdvwPOP.FocusedRowHandle = i - 1;
                                        callLineDetails();
                                        return;
                                    }
                                }
                                i++;
                            }
                            // The second pass checks analysis codes whenever they are non-blank,
                            // regardless of the NL link.
                            i = 1;
                            
                            foreach (DataRow dr in dsSetLineDetails.Rows)
                            {
                                if (dr["ProdCode"].ToString() == "")
                                    break ;
                                
                                string NLAnalysis=dr["NLAnalysis"].ToString();
                               
                                string sqlNLAnalysisCode = "select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + NLAnalysis.Replace("'", "''") + "'";
                                if (NLAnalysis != "" && !st.IsProductExist(sqlNLAnalysisCode))
                                {
                                    XtraMessageBox.Show("Invalid NL Analysis code on Line "+i.ToString(),GlobalVeriables.CompanyName);
                                    this.grdvwPOP.FocusedRowHandle = i - 1;
                                    callLineDetails();
                                    return ;
                                }
                                i++;
                            }
                        }
                        // VAT and totals are recomputed by summing each line rounded to two
                        // places, instead of rounding the column sum. For example, two lines with
                        // VAT 0.125 give 0.13 + 0.13 = 0.26, where the column summary rounds to
                        // 0.25.
                        decimal salesPostedValGrossVat = Convert.ToDecimal(0.00);
                        decimal salesPostedValGrossTotal = Convert.ToDecimal(0.00);
                        
                        // Unlike the earlier loops, this one skips blank-product lines instead of
                        // stopping at them.
                        for (int i = 0; i < grdvwPOP.DataRowCount; i++)
                        {
                            if (((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).ToString().Trim() != ""))
                            {
                                decimal gridDiscountRate = Convert.ToDecimal((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"])));
                                decimal gridDiscountedRate = Convert.ToDecimal((grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Discounted Rate"])));
                                // A line with a rate but no discounted rate gets the rate copied
                                // across; for example, Rate 12.50 with Discounted Rate 0 becomes
                                // 12.50.
                                if (gridDiscountRate > 0 && gridDiscountedRate == 0)
                                {
                                    grdvwPOP.SetRowCellValue(i, "Discounted Rate", gridDiscountRate);
                                }
                                salesPostedValGrossVat += Math.Round(Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                                salesPostedValGrossTotal += Math.Round(Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Total Value"])), 2, MidpointRounding.AwayFromZero);
                                
                            }
                        }
                        // When the grid sums disagree with the values set during edit, the
                        // per-line sums replace them, so the postings use the per-line figures.
                        if (salesPostedValGrossVat != Convert.ToDecimal(grossVat))
                        {
                            grossVat = salesPostedValGrossVat;
                        }
                        if (salesPostedValGrossTotal != Convert.ToDecimal(grossTatalValue))
                        {
                            grossTatalValue = salesPostedValGrossTotal;
                        }

                        // Cash purchases, including periodic CSN templates, need both a bank
                        // account and a folio number.
                        if ( GlobalVeriables.FormName == "Cash Purchase" || (GlobalVeriables.FormName == "Periodic Documents" && lblPeriodicDocType.Text == "CSN"))
                        {
                            if (txtBankAcc.Text == "")
                            {
                                XtraMessageBox.Show("Bank account should not be blank.", GlobalVeriables.CompanyName);
                                return;
                            }

                            if (txtFolioNum.Text == "")
                            {
                                XtraMessageBox.Show("Folio number should not be blank.", GlobalVeriables.CompanyName);
                                return;
                            }

                        }
                        if (GlobalVeriables.FormName == "Periodic Documents" && txtDocTypeToGenerate.Text== "")
                        {
                            XtraMessageBox.Show("Document description for periodic templates should be entered.", GlobalVeriables.CompanyName);
                            txtDocTypeToGenerate.Focus();
                            return;
                        }
                        string nlHostCurCode = string.Empty;
                        string curCode = string.Empty; ;
                        NLAccountList nLAccountList = new NLAccountList();
                        DataSet dsNLSettings = null; ;
                        dsNLSettings = nLAccountList.getNLSettings();
                        // The host currency comes from the first row of the NL settings. When the
                        // currency field is blank it takes the host code.
                        if (dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"] != null)
                        {
                            nlHostCurCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                        //If currency is empty then default it to Host Currency Code
                        if (txtCurrency.Text.Trim() == "" && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            this.txtCurrency.Text = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                            curCode = this.txtCurrency.Text;
                        }
                        curCode = this.txtCurrency.Text;
                        // The foreign-currency flag is set only when both codes are present and
                        // differ after trimming. A currency defaulted from the host code is
                        // therefore never foreign.
                        if (curCode.Trim() != "" && nlHostCurCode != "" && curCode.Trim() != nlHostCurCode.Trim())
                            isForeignCurrAcc = true;
                        else
                            isForeignCurrAcc = false;


                        // The conversion method is read from the currency master first and falls
                        // back to the NL settings, with "D" meaning true in either place. If the
                        // currency has no master row, isConvMethod keeps whatever value it already
                        // had.
                        string strCurMngrMethod = "select * from tblCurrencyMaster where strCurCode = '" + this.txtCurrency.Text.Trim().Replace("'", "''") + "'";
                        DataSet ds3 = null;
                        ds3 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCurMngrMethod);
                        if (ds3 != null && ds3.Tables[0].Rows.Count > 0)
                        {
                            if (ds3.Tables[0].Rows[0]["strConvMethod"].ToString() != null && ds3.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && ds3.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            {
                                isConvMethod = true;
                            }
                            else if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsNLSettings.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsNLSettings.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            {
                                isConvMethod = true;
                            }
                            else
                            {
                                isConvMethod = false;
                            }
                        }

                        // Nothing is written when the source document belongs to the same module
                        // and the user declined. In that case the method goes straight to the
                        // bank-reconcile close and the navigation block.
                        if (srcRcrCode != GlobalVeriables.FormName || isMsg) // Condition to Allow AmendMent Of Cred Note Based on Setting in QTN
                        {
                            // Save Header and Detail Info

                            using (SqlConnection sqlcon = Connection.getDbConn())
                            {
                                // Every write below shares one transaction. If an exception occurs
                                // before Commit, the using block disposes the connection, which
                                // rolls back the open transaction.
                                sqlcon.Open();
                                SqlTransaction myTrnSagc = sqlcon.BeginTransaction("Rollback");

                                // For new documents validateDocNum runs inside the transaction.
                                // When it returns false nothing is written and the transaction is
                                // left uncommitted.
                                if (!this.isUpdateDocument)
                                    isloaded = validateDocNum(myTrnSagc);

                                if (isloaded || isUpdateDocument)
                                {
                                    bool saveDetails = true;
                                    // Posting settings come from the document master row for this
                                    // layout and GlobalVeriables.curDocType. Its strPosttoLedger,
                                    // strPrintMethod and e-mail flags steer everything that
                                    // follows.
                                    string sqlPosting = "select * from tblPOPDocMaster where strLayoutCode=" + curLayoutCode.ToString() + " and strDocType='" + GlobalVeriables.curDocType + "'";
                                    DataSet dsPosting = SqlHelper.ExecuteDataset(myTrnSagc, CommandType.Text, sqlPosting);
                                    if (dsPosting.Tables[0].Rows.Count > 0)
                                    {
                                        if (GlobalVeriables.FormName == "Purchase Return")
                                        {
                                            // For a Purchase Return that posts to stock, the user
                                            // may decline removing goods. saveDetails then becomes
                                            // false, which is passed to the detail and header
                                            // saves and suppresses the stock detail and summary
                                            // writes.
                                            if (dsPosting.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsPosting.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                                            {
                                                if (!IsPeriodicDoc && XtraMessageBox.Show("Do you wish to remove goods from stock for all items in the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                                {
                                                    saveDetails = false;
                                                }
                                            }
                                        }
                                    }

                                    // Details are saved before the header, both inside the same
                                    // transaction.
                                    Save_POPDetailTran(myTrnSagc,saveDetails);
                                    Save_POPHeaderTran(myTrnSagc,saveDetails);
                                    // The template entry is updated only when a periodic template
                                    // itself is saved, not when a document is generated from one.
                                    if (GlobalVeriables.FormName == "Periodic Documents" && !IsPeriodicDoc)
                                    {
                                        updatePeriodicDocEntry(myTrnSagc);
                                    }
                                    // Stock posting is skipped for requests, quotations, templates
                                    // and periodic templates.
                                    if (GlobalVeriables.FormName != "Purchase Request" && GlobalVeriables.FormName != "Quotation" && GlobalVeriables.FormName != "Template" && GlobalVeriables.FormName != "Periodic Documents")
                                    {

                                        if (dsPosting.Tables[0].Rows.Count > 0 && dsPosting.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsPosting.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                                        {
                                            SOPProperties Sp1 = new SOPProperties();
                                            // One movement number is taken inside the transaction.
                                            // It is shared by the stock detail write and the
                                            // existence query below.
                                            decimal DorrevikDetNo = Sp1.DorrevikDtlAutoIncrement(myTrnSagc);
                                            if (saveDetails)
                                            {
                                                SaveDorrevikTranDetl(myTrnSagc, DorrevikDetNo);
                                            }

                                            // Determine (not just make assumpt) wether or not the document contains POP records as stock part of transaction
                                            var popCheck = "select * from tblDorrevikTranDetl where strSourceDocRef = '" + txtDocumentNo.Text.Replace("'", "''") + "' and curMoveNo = " + DorrevikDetNo;

                                            // The stock header is written only when detail rows
                                            // with this document reference and movement number
                                            // exist. A declined stock removal or lines that
                                            // created no movement therefore leave no header.
                                            if (SqlHelper.ExecuteDataset(myTrnSagc, CommandType.Text, popCheck).Tables[0].Rows.Count > 0) 
                                            {
                                                SaveDorrevikTranHd(myTrnSagc, DorrevikDetNo);
                                            }

                                            if (GlobalVeriables.FormName == "Purchase Order")
                                            {
                                                #region Purchase Order Posting
                                                Save_POSummary(myTrnSagc);
                                                #endregion
                                            }
                                            if (saveDetails)
                                            {
                                                SaveDorrevikSummary(myTrnSagc);
                                            }
                                        }
                                    }
                                    // Ledger posting applies to the three invoice-type forms when
                                    // strPosttoLedger is PL or ALL. Summaries and the NL journal
                                    // are written only when PL is linked to NL, while the PL
                                    // invoice, supplier master and VAT summaries are written in
                                    // every case.
                                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase" || GlobalVeriables.FormName == "Purchase Return")
                                    {
                                        if (dsPosting.Tables[0].Rows.Count > 0 && dsPosting.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsPosting.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                                        {
                                            #region PL Posting
                                            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                            {
                                                saveAccountSummary(myTrnSagc);
                                                saveDatePeriodSummary(myTrnSagc);
                                            }
                                            savePlInvoiceDetails(myTrnSagc);
                                            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                            {
                                                saveNLJournalDetails(myTrnSagc);
                                            }
                                            UpdatePlCustomerMaster(myTrnSagc);
                                            UpdatePlVatAndControllAccSummary(myTrnSagc);
                                            // Periodic runs never touch cost prices. Cash
                                            // purchases from bank reconciliation update them
                                            // without asking, and every other case prompts the
                                            // user.
                                            if (!IsPeriodicDoc)
                                            {
                                                if (isFromBankReconcile && GlobalVeriables.FormName == "Cash Purchase")
                                                {
                                                    UpdateCostPrice(myTrnSagc);
                                                }
                                                else if (XtraMessageBox.Show("Do you want to update Cost Price?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    UpdateCostPrice(myTrnSagc);
                                                }
                                            }
                                            // Exchange 
                                            if (isForeignCurrAcc)
                                            {
                                                SaveExchangeRate(myTrnSagc);
                                            }
                                            if (isFromBankReconcile && GlobalVeriables.FormName == "Cash Purchase")
                                            {
                                                saveBankReconcileIntegration(myTrnSagc);
                                            }
                                            #endregion
                                        }
                                    }
                                    // Purchase orders and goods receipts offer the cost-price
                                    // update separately, again skipped for periodic runs.
                                    if (GlobalVeriables.FormName == "Purchase Order" || GlobalVeriables.FormName == "Goods Receipt")
                                    {
                                        if (!IsPeriodicDoc && XtraMessageBox.Show("Do you want to update Cost Price?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            UpdateCostPrice(myTrnSagc);
                                        }
                                    }
                                    saveEmail(myTrnSagc);
                                    
                                    // Update only if this User Param is set.
                                    if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                                    {
                                        string updateOptions = "update tblPLOptions set datAsAtDate ='" + Convert.ToDateTime(dateEditDate.Text).ToString("yyyy/MM/dd") + "'";
                                        bool retvalSave = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(myTrnSagc, CommandType.Text, updateOptions));
                                    }
                                    // Commit happens only after every posting above has succeeded.
                                    // Printing and mailing run after the commit, outside the
                                    // transaction.
                                    myTrnSagc.Commit();
                                    sqlcon.Close();
                                    sqlcon.Dispose();
                                    myTrnSagc.Dispose();

                                    // Verify whether the user has option to print/SendMail through Email
                                    if (dsPosting.Tables[0].Rows[0]["strPrintMethod"].ToString() == "I")
                                    {
                                        if (GlobalVeriables.FormName != "Template" && GlobalVeriables.FormName != "Periodic Documents")
                                        {
                                            printSendMail();
                                        }
                                    }
                                    else if ((dsPosting.Tables[0].Rows[0]["strPrintMethod"].ToString() == "B" || dsPosting.Tables[0].Rows[0]["strPrintMethod"].ToString() == "N") && dsPosting.Tables[0].Rows[0]["fIsSendDocByEmail"].ToString() == "1")
                                    {
                                        if (GlobalVeriables.FormName != "Templates" && GlobalVeriables.FormName != "Periodic Documents")
                                        {
                                            printSendMail();
                                        }
                                    }
                                    else if (dsPosting.Tables[0].Rows[0]["strPrintMethod"].ToString() == "N" && dsPosting.Tables[0].Rows[0]["fIsUseA4PlainPaper"].ToString() != "" && Convert.ToBoolean(dsPosting.Tables[0].Rows[0]["fIsUseA4PlainPaper"]) && dsPosting.Tables[0].Rows[0]["FIsShowPreview"].ToString() != "" && Convert.ToBoolean(dsPosting.Tables[0].Rows[0]["FIsShowPreview"]))
                                    {
                                        if (GlobalVeriables.FormName != "Templates" && GlobalVeriables.FormName != "Periodic Documents")
                                        {
                                            printSendMail();
                                        }
                                    }

                                    // Locking GridView
                                    btnSave.Text = "Edit";
                                    // After saving, the form is locked in Edit state with Save and
                                    // Cancel disabled and Add enabled, ready for browsing.
                                    isEdit = true;
                                    TraverseControls(this, true);

                                    // The source-document lines and batch tracking references are
                                    // released so they are not carried into the next document.
                                    dtSourceDocDetails.Dispose();
                                    dsBatchTrackRef.Clear();
                                    btnCancel.Enabled = false;
                                    btnSave.Enabled=false;
                                    BtnAdd.Enabled = true;
                                    btnSmartEntry.Enabled = false;

                                    // In add mode the counter is updated through
                                    // updateCurMngr(true) and the form is cleared and unlocked,
                                    // ready for the next new document.
                                    if (IsAdding)
                                    {
                                        // Update CurMngr
                                        updateCurMngr(true);
                                        isEdit = false;
                                        ClearFields();
                                        TraverseControls(this, false);
                                        btnSave.Text = "Save";
                                        btnFinish.Text = "Finish";
                                        BtnAdd.Enabled = false;
                                        btnSmartEntry.Enabled = true;
                                        btnCancel.Enabled=true;

                                    }
                                    // Permissions are applied last so they can override the button
                                    // states set above. PrevSrcDoc is cleared so the next
                                    // source-document selection starts fresh.
                                    SetUserPerms();
                                    PrevSrcDoc = "";
                                }
                            }
                        }
                        // If called from bank reconcilation screen and if the user click smartEntry
                        if (isFromBankReconcile)
                        {
                            this.Close();
                            this.Dispose();
                        }
                    }

                    else
                    {
                        // This is the only refusal for a missing supplier, and it moves focus to
                        // the supplier field.
                        XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                        this.txtDeliveryAcc.Focus();
                        return;
                    }
                    #endregion
                    #endregion
                }
                #region----Navigation---
                // Navigation buttons are disabled when the document list holds one entry or none.
                // This runs after either branch whenever no earlier return has been taken.
                if(dtDocumentList.Rows.Count<=1)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                }
                #endregion
                return;
            }
            catch (Exception oe)
            {
                // The exception is passed on unchanged to the caller after the finally block has
                // restored the cursor.
                throw oe;
            }
            finally
            {
                // The cursor is reset on every exit, whether the call succeeded, returned early or
                // threw.
                this.Cursor = Cursors.Default;
            }

        }
     }

}
