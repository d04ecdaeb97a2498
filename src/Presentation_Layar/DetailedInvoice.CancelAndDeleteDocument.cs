/*
 * Handles two toolbar actions on the invoice form: removing the focused grid line, and either
 * discarding edits or deleting a saved document. Removing a line deletes the grid row, adds an
 * empty entry row and rebuilds the Sum summaries, so the net, VAT and gross totals held in form
 * fields match the remaining lines. Deleting a document first reloads its stored header and detail
 * rows. It then sets the isBankReconciled, isVatReconciled and isAllocated flags from those rows
 * and from the linked ledger journal, and refuses when the document is reconciled or was posted
 * from an order module. Otherwise one SQL transaction is opened, and DeleteDocument and
 * UpdatePaymentTransaction run all their writes inside it before the caller commits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Removes the focused grid line after a confirmation, but only when the line holds data.
        /// With ledger integration the "NL A/C" cell must be non-empty; without it, the gross cell
        /// must convert to a non-zero value. For example, a gross of "0.00" converts to 0, so no
        /// prompt appears and nothing is deleted.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set back to the default in the finally block, so it is reset
                // even when an exception ends the handler.
                this.Cursor = Cursors.WaitCursor;
                // The cells are compared as strings, so a DBNull cell reads as an empty string in
                // the checks below.
                DataRow drw = grdvwSalesInvoice.GetDataRow(grdvwSalesInvoice.FocusedRowHandle);
                // The conditional expression keeps Convert.ToDecimal away from an empty gross
                // cell. Text that is not numeric still throws, and the catch below then shows the
                // generic message.
                if ((isLinkedToNL == true && (drw["NL A/C"].ToString() != "" && drw["NL A/C"].ToString() != null)) ||
                    (isLinkedToNL == false && (drw[gross].ToString() != "" && drw[gross].ToString() != null && (drw[gross].ToString() != "" ? Convert.ToDecimal(drw[gross]) != 0 : false))))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Delete line " + (grdvwSalesInvoice.FocusedRowHandle + 1).ToString() + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        grdvwSalesInvoice.DeleteRow(grdvwSalesInvoice.FocusedRowHandle);

                        // A new grid row is started only when FIsEditPostInv is false. addNewRow
                        // runs in both cases.
                        if (FIsEditPostInv == false)
                        {
                            grdvwSalesInvoice.AddNewRow();
                        }
                        addNewRow();
                        // Focus goes back to the first row and the first visible column after the
                        // delete.
                        grdvwSalesInvoice.FocusedRowHandle = 0;
                        grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.VisibleColumns[0];
                        reloadLayout();
                        // The summaries are cleared and then added again. Each of the four columns
                        // therefore ends with exactly one Sum item, and "{0:N" + 2 + "}" builds
                        // the two-decimal format "{0:N2}" in CurrCulture.
                        grdvwSalesInvoice.Columns[net].Summary.Clear();
                        grdvwSalesInvoice.Columns[vat].Summary.Clear();
                        grdvwSalesInvoice.Columns[gross].Summary.Clear();
                        grdvwSalesInvoice.Columns["settlDisc"].Summary.Clear();
                        grdvwSalesInvoice.Columns[net].Summary.Add(DevExpress.Data.SummaryItemType.Sum, net, "{0:N" + 2.ToString() + "}", CurrCulture);
                        grdvwSalesInvoice.Columns[vat].Summary.Add(DevExpress.Data.SummaryItemType.Sum, vat, "{0:N" + 2.ToString() + "}", CurrCulture);
                        grdvwSalesInvoice.Columns[gross].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gross, "{0:N" + 2.ToString() + "}", CurrCulture);
                        grdvwSalesInvoice.Columns["settlDisc"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "settlDisc", "{0:N" + 2.ToString() + "}", CurrCulture);
                        // The new sums are rounded half away from zero to two places and stored in
                        // the form's total fields; a gross sum of 10.005 becomes 10.01. The
                        // settlDisc sum is shown in the grid but is not stored.
                        grossTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        vatTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        netTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // This check runs even when nothing was deleted, so an empty grid always leaves
                // Save and Store disabled.
                if (grdvwSalesInvoice.RowCount <= 0)
                {
                    btnSave.Enabled = false;
                    btnStore.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                // Any exception ends here with a fixed message; the exception text itself is not
                // shown.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting grid row.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The button's caption picks the action. "Cancel" discards edits after a confirmation and
        /// starts a new document through btnAdd_Click, and "Delete" removes the saved document. Any
        /// other caption does nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")  // initial cancel and new document
                {
                    DialogResult dlgrslt;
                    dlgrslt = DevExpress.XtraEditors.XtraMessageBox.Show("Cancel changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo);
                    // The wait cursor is set only after the user has answered. It is restored in
                    // the finally block.
                    this.Cursor = Cursors.WaitCursor;
                    if (dlgrslt == DialogResult.Yes)
                    {
                        // Update_CurrencyManager runs before btnAdd_Click, the same order used
                        // after a successful deletion below.
                        Update_CurrencyManager();
                        btnAdd_Click(sender, e);
                    }
                }

                else if (btnCancel.Text == "Delete")
                {
                    // Unlike the line-delete prompt, Button1 makes Yes the default answer here.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SalesInvoiceEntry objSIEntry = new SalesInvoiceEntry();
                        SLCustListProperties objSLCust = new SLCustListProperties();
                        AddJournalEntry objAddJournal = new AddJournalEntry();

                        // Fresh datasets are stored in the form fields and later handed to
                        // DeleteDocument. The invoice number comes from txtInvNo, so text that is
                        // not numeric throws and ends in the catch.
                        dsOldINVDetails = new DataSet();
                        dsOldINVHeader = new DataSet();
                        objSIEntry.getInvDetails(Convert.ToDecimal(txtInvNo.Text), out dsOldINVHeader, out dsOldINVDetails);
                        // A header row and at least one detail row are both required; when either
                        // is missing, the handler ends without a message.
                        if (dsOldINVHeader.Tables[0].Rows.Count > 0 && dsOldINVDetails.Tables[0].Rows.Count > 0)
                        {
                            if (isLinkedToNL == true)
                            {
                                // For ledger-linked documents, the journal named by the header's
                                // curNlJrnlNo is loaded into the form's journal datasets, which
                                // the reconciliation checks below scan.
                                objAddJournal.getJournalDetails(Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curNlJrnlNo"]), out dsOldJrnlDetails, out dsOldJrnlHeader);
                            }

                            #region Checking document whether it is filled in Bank recons(for PYC,RCP,CPYC,CRCP) and allocated (INV,CPYC,RCP)
                            // check whether document is bank reconciled
                            if (dsOldINVHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != null && dsOldINVHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != "" && Convert.ToBoolean(dsOldINVHeader.Tables[0].Rows[0]["fIsBankReconciled"]))
                            {
                                // The header flag fIsBankReconciled decides first. Only when it is
                                // empty or false are the journal lines read, where either
                                // fIsCleared or the foreign-currency fIsFCCleared counts, and the
                                // first cleared line ends the scan.
                                isBankReconciled = true;
                            }
                            else  // if header does not contain any information about bank reconciliation, read from journal.
                            {
                                if (isLinkedToNL == true)
                                {
                                    foreach (DataRow dr in dsOldJrnlDetails.Tables[0].Rows)
                                    {
                                        // if foreign currency account then read fIsFCCleared
                                        if ((dr["fIsCleared"].ToString().Trim() != null && dr["fIsCleared"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsCleared"])) || (dr["fIsFCCleared"].ToString() != null && dr["fIsFCCleared"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsFCCleared"])))
                                        {
                                            isBankReconciled = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // check whether document is allocated
                            if (objSLCust.isAllocatedINV(Convert.ToDecimal(txtInvNo.Text), txtAccount.Text) || (dsOldINVHeader.Tables[0].Rows[0]["curAllocAmount"].ToString() != "" && Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curAllocAmount"]) != 0))
                            {
                                // The document counts as allocated when isAllocatedINV reports it
                                // or when the header's curAllocAmount is non-zero. Allocation does
                                // not block deletion; it only leads to an extra prompt further on.
                                isAllocated = true;
                            }

                            // check whether document is VAT reconciled
                            foreach (DataRow dr in dsOldINVDetails.Tables[0].Rows)
                            {
                                // A single detail line with fIsVatReconciled set marks the whole
                                // document as VAT reconciled.
                                if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsVatReconciled"]))
                                {
                                    isVatReconciled = true;
                                    break;
                                }
                            }
                            // For NL integrated accounts, check journal.
                            if (isLinkedToNL == true)
                            {
                                // The journal lines are checked as well, so a reconciled journal
                                // blocks deletion even when the invoice details carry no flag.
                                foreach (DataRow dr in dsOldJrnlDetails.Tables[0].Rows)
                                {
                                    if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsVatReconciled"]))
                                    {
                                        isVatReconciled = true;
                                        break;
                                    }
                                }
                            }


                            // For cash invoices, the entry numbered one above this invoice is
                            // treated as its paired entry and checked the same way. A reconciled
                            // pair blocks the deletion just as the invoice itself would.
                            if (GlobalVeriables.FormName == "CashInvoice")
                            {
                                DataSet dsCashSubROW = null;
                                DataSet dsCashSubROWDet = null;
                                DataSet jRnlHDR = null;
                                DataSet jrnlDET = null;
                                // The pair is looked up by invoice number plus one; for invoice
                                // 500 that is entry 501.
                                objSIEntry.getInvDetails(Convert.ToDecimal(txtInvNo.Text) + 1, out dsCashSubROW, out dsCashSubROWDet);
                                if (dsCashSubROW.Tables[0].Rows.Count > 0)
                                {
                                    if (dsCashSubROW.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                                    {
                                        // The pair's journal is loaded only when the pair carries
                                        // a journal number.
                                        objAddJournal.getJournalDetails(Convert.ToDecimal(dsCashSubROW.Tables[0].Rows[0]["curNlJrnlNo"]), out jRnlHDR, out jrnlDET);
                                    }

                                    // check whether document is bank reconciled
                                    if (dsCashSubROW.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != null && dsCashSubROW.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != "" && Convert.ToBoolean(dsCashSubROW.Tables[0].Rows[0]["fIsBankReconciled"]))
                                    {
                                        isBankReconciled = true;
                                    }
                                    else  // if header does not contain any information about bank reconciliation, read from journal.
                                    {
                                        if (isLinkedToNL == true && jRnlHDR.Tables[0].Rows.Count > 0)
                                        {
                                            // Both flags are tested in one loop and whichever is
                                            // found first ends it. A line that is cleared
                                            // therefore stops the scan before its VAT flag is
                                            // read.
                                            foreach (DataRow dr in jRnlHDR.Tables[0].Rows)
                                            {
                                                // if foreign currency account then read fIsFCCleared
                                                if ((dr["fIsCleared"].ToString().Trim() != null && dr["fIsCleared"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsCleared"])) || (dr["fIsFCCleared"].ToString() != null && dr["fIsFCCleared"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsFCCleared"])))
                                                {
                                                    isBankReconciled = true;
                                                    break;
                                                }

                                                if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsVatReconciled"]))
                                                {
                                                    isVatReconciled = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    // These returns exit before any write, so a blocked pair
                                    // leaves the database untouched.
                                    if (isBankReconciled == true)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Document is bank reconciled, can not edit.");
                                        return;
                                    }
                                    if (isVatReconciled == true)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Document is VAT reconciled, can not edit.");
                                        return;
                                    }
                                }
                            }
                            #endregion
                            // check if the document has been bank reconciled
                            if (isBankReconciled == true)
                            {
                                // Bank reconciliation is tested before VAT reconciliation, so a
                                // document that has both reports the bank message.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Document is bank reconciled, can not edit.");
                                return;
                            }

                            if (isVatReconciled == true)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Document is VAT reconciled, can not edit.");
                                return;
                            }
                            #region "check POP/SOP imported invoice"
                            // The query looks for order headers whose document number equals the
                            // voucher reference on this invoice's transaction header. Sales-side
                            // modules (SL, SO, IN) read the sales tables and purchase-side modules
                            // (PL, PO) read the POP tables. Any other module leaves dset null, and
                            // the check is skipped.
                            string strMsg = "";
                            string strval = "";
                            DataSet dset = null;

                            if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                            {
                                strval = "select curSLJrnlNo,strSopDocNo from tblHeaderTran where strSopDocNo IN (select strVouchRef from tblTranHeader where strPrimaryDocType = 'I' and strSecondDocType = @SecondDocType and strVouchRef != '' and  curSLJrnlNo= @InvNo)";
                                // The second document type from the stored header and the invoice
                                // number are passed as SQL parameters.
                                dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strval, new SqlParameter("@SecondDocType", dsOldINVHeader.Tables[0].Rows[0]["strSecondDocType"].ToString()), new SqlParameter("@InvNo", Convert.ToDecimal(txtInvNo.Text)));
                                strMsg = "SO";
                            }
                            else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                            {
                                strval = "select curSLJrnlNo,strSopDocNo from tblPOPHeaderTran where strSopDocNo IN (select strVouchRef from tblPLTranHeader where strPrimaryDocType = 'I' and strSecondDocType = @SecondDocType and strVouchRef != '' and  curSLJrnlNo= @InvNo)";
                                dset = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strval, new SqlParameter("@SecondDocType", dsOldINVHeader.Tables[0].Rows[0]["strSecondDocType"].ToString()), new SqlParameter("@InvNo", Convert.ToDecimal(txtInvNo.Text)));
                                strMsg = "PO";
                            }
                            // Only the first matching row's strSopDocNo is examined; an empty
                            // value lets the deletion continue.
                            if (dset != null && dset.Tables[0].Rows.Count > 0)
                            {
                                if (dset.Tables[0].Rows[0]["strSopDocNo"].ToString() != "")
                                {
                                    switch (strMsg)
                                    {
                                        case "SO":
                                            // For the sales side, the message wording depends on
                                            // whether the ledger is linked.
                                            if (!isLinkedToNL)
                                            {
                                                strMsg = "SOP or INV Sales Module.";
                                            }
                                            else
                                            {
                                                strMsg = "SOP Module.";
                                            }
                                            break;
                                        case "PO":
                                            strMsg = "POP Module.";
                                            break;
                                    }
                                    if (strMsg != "")
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Can not edit invoice." + "It is posted from " + strMsg + ".", GlobalVeriables.CompanyName);
                                        return;
                                    }
                                }
                            }
                            #endregion "check POP/SOP imported invoice"
                            // An allocated document needs one more confirmation, with Yes as the
                            // default. Answering No ends the handler before any write.
                            if (isAllocated == true)
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Document is allocated.\nDo you want to delete?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                            // All deletion writes share this one transaction, whose name is
                            // "Rollback". If DeleteDocument throws, Commit is skipped and the
                            // outer catch shows the cancellation error.
                            using (SqlConnection sqlcon = Connection.getDbConn())
                            {
                                sqlcon.Open();
                                SqlTransaction trn = sqlcon.BeginTransaction("Rollback");
                                DeleteDocument(trn, dsOldINVDetails, dsOldINVHeader);
                                trn.Commit();
                                sqlcon.Close();
                                trn.Dispose();
                                sqlcon.Dispose();

                                // After the commit the document list is refreshed. When no
                                // documents remain, a new blank document is started through
                                // btnAdd_Click.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Entry has deleted successfully.", GlobalVeriables.CompanyName);
                                Update_CurrencyManager();
                                //if currency manager is 0 raise add click
                                if (dtDocumentList.Rows.Count <= 0)
                                {
                                    btnAdd_Click(sender, e);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed and replaced by a fixed message, and the finally
                // block restores the cursor.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs every write of a deletion inside the caller's transaction and in a fixed order. For
        /// a ledger-linked document whose journal is found, it passes the journal to
        /// UpdateDatePeriodSummary and UpdateAccountSummary before DeleteNlEntry removes it, and
        /// does the same for a cash invoice's paired PYC journal. It then reverses allocations when
        /// needed, updates the customer and VAT summaries, and deletes the entry and any cash pair.
        /// It relies on isAllocated and isLinkedToNL as set by btnCancel_Click.
        /// </summary>
        private void DeleteDocument(SqlTransaction tran, DataSet dsINVDetails, DataSet dsINVHeader)
        {
            try
            {
                string custCode = string.Empty;
                decimal slPlEnryNo = 0;
                decimal JournalEntryNo = 0;

                SalesInvoiceEntry objInvoiceEntry = new SalesInvoiceEntry();
                SLCustListProperties objSlCust = new SLCustListProperties();

                custCode = txtAccount.Text;
                DataSet dsRevR = null;
                DataSet dsRevD = null;

                // The entry number comes from txtInvNo. JournalEntryNo stays 0 when the header has
                // no journal number.
                slPlEnryNo = Convert.ToDecimal(txtInvNo.Text);
                if (dsINVHeader.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                {
                    JournalEntryNo = Convert.ToDecimal(dsINVHeader.Tables[0].Rows[0]["curNlJrnlNo"]);
                }
                if (isLinkedToNL == true)
                {
                    AddJournalEntry objAddJournal = new AddJournalEntry();
                    DataSet dsJournalHeader = null;
                    DataSet dsJournalDetails = null;
                    objAddJournal.getJournalDetails(JournalEntryNo, out dsJournalHeader, out dsJournalDetails);
                    // The ledger steps run only when the journal header and details both contain
                    // rows; otherwise the journal is left alone and only the ledger updates
                    // further on run.
                    if (dsJournalHeader != null && dsJournalDetails != null && dsJournalHeader.Tables[0].Rows.Count > 0 && dsJournalDetails.Tables[0].Rows.Count > 0)
                    {
                        UpdateDatePeriodSummary(tran, dsJournalHeader, dsJournalDetails);
                        UpdateAccountSummary(tran, dsJournalHeader, dsJournalDetails);
                        DeleteNlEntry(tran, Convert.ToDecimal(dsINVHeader.Tables[0].Rows[0]["curNlJrnlNo"]));
                        if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            // The pair's journal is processed only when the pair's second document
                            // type is "PYC".
                            objInvoiceEntry.getInvDetails(slPlEnryNo + 1, out dsRevR, out dsRevD);
                            if (dsRevR.Tables[0].Rows.Count > 0 && dsRevR.Tables[0].Rows[0]["strSecondDocType"].ToString() != "" && dsRevR.Tables[0].Rows[0]["strSecondDocType"].ToString() == "PYC")
                            {
                                if (dsRevR.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                                {
                                    JournalEntryNo = Convert.ToDecimal(dsRevR.Tables[0].Rows[0]["curNlJrnlNo"]);
                                }
                                objAddJournal.getJournalDetails(JournalEntryNo, out dsJournalHeader, out dsJournalDetails);
                                UpdateDatePeriodSummary(tran, dsJournalHeader, dsJournalDetails);
                                UpdateAccountSummary(tran, dsJournalHeader, dsJournalDetails);
                                DeleteNlEntry(tran, Convert.ToDecimal(JournalEntryNo));
                            }
                        }
                    }
                }

                // Allocation links are undone only for allocated documents that are not cash
                // invoices.
                if (isAllocated == true && GlobalVeriables.FormName != "CashInvoice")
                {
                    UpdatePaymentTransaction(tran, custCode, slPlEnryNo, dsINVHeader);
                }

                decimal invAmount = decimal.MinValue;
                // invAmount is the sum of curBasicInvAmount over all detail rows; lines of 100.00
                // and 50.00 give 150.00. The decimal.MinValue start is always overwritten.
                invAmount = Convert.ToDecimal(dsINVDetails.Tables[0].Compute("sum(curBasicInvAmount)", ""));

                // The customer and VAT summaries are updated from the stored rows before the entry
                // that produced them is deleted.
                objSlCust.UpdateCustSummaryForEdit(tran, isForeignCurrAcc, dsINVHeader.Tables[0], invAmount);

                updateVAtSummDeleteEntry(tran, isForeignCurrAcc, dsINVHeader.Tables[0], dsINVDetails.Tables[0]);
                DeleteSLPLEntry(tran, slPlEnryNo);
                // The paired number + 1 entry is deleted when it exists. Unless linked to the
                // ledger with a journal found, it was not loaded above, so it is loaded here.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    if (dsRevR == null)
                    {
                        objInvoiceEntry.getInvDetails(slPlEnryNo + 1, out dsRevR, out dsRevD);
                    }
                    // The pair is deleted only when a row for number plus one exists.
                    if (dsRevR.Tables[0].Rows.Count > 0)
                    {
                        DeleteSLPLEntry(tran, slPlEnryNo + 1);
                    }
                }


            }
            catch (Exception ex)
            {
                // The exception is rethrown as it is, so the caller's Commit never runs.
                throw;
            }

        }
        /// <summary>
        /// Undoes allocation links for one entry inside the caller's transaction. The module picks
        /// the link and header tables: PL uses the purchase tables, SL the sales tables, and any
        /// other module leaves both names empty. The form name and the sign of curTotalTranAmount
        /// decide whether this entry is the invoice side (curInvJrnlNo) or the payment side
        /// (curPaytJrnlNo) of its links. For each link, the counterpart header's curAllocAmount and
        /// curUnAdjustAmount move by the link's curAmount, and then the links are deleted. Only
        /// links with a non-zero curAmount or curFCAmount are touched.
        /// </summary>
        private void UpdatePaymentTransaction(SqlTransaction tran, string CustCode, decimal SLPLEntryNo, DataSet dsINVHeader)
        {
            try
            {
                string TableName = "";
                string HeaderTable = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    TableName = "tblPLInvPaytLink";
                    HeaderTable = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    TableName = "tblInvPaytLink";
                    HeaderTable = "tblTranHeader";
                }
                string strQuery;
                DataSet dsInvJnl;
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    #region if "PaymentJrnEntry" formname
                    // An empty curTotalTranAmount skips all allocation work for the DetailInvoice
                    // form.
                    if (dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"].ToString() != null && dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"].ToString() != "")
                    {
                        if (Convert.ToDecimal(dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"]) >= 0)
                        {
                            // A total of zero or more treats this entry as the invoice side. Each
                            // linked payment header gains the link's curAmount in allocation and
                            // loses it in unadjusted amount; a link of 40 adds 40 to
                            // curAllocAmount and subtracts 40 from curUnAdjustAmount.
                            strQuery = "select * from " + TableName + " where strCustCode=@CustCode and curInvJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                            dsInvJnl = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode));
                            if (dsInvJnl.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsInvJnl.Tables[0].Rows)
                                {
                                    // The link rows are read once before the loop, so deleting
                                    // them afterwards does not affect the headers already updated.
                                    strQuery = "update " + HeaderTable + " set curAllocAmount = curAllocAmount + " + Convert.ToDecimal(dr["curAmount"]).ToString() + " , curUnAdjustAmount = curUnAdjustAmount - " + Convert.ToDecimal(dr["curAmount"]).ToString() + "  where curSLJrnlNo = " + dr["curPaytJrnlNo"].ToString();
                                    Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery));
                                }
                                strQuery = "Delete from " + TableName + " where strCustCode=@CustCode and curInvJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode)));
                            }
                        }
                        else if (Convert.ToDecimal(dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"]) < 0)
                        {
                            // A negative total treats this entry as the payment side. The linked
                            // invoice headers move the other way: a link of 40 subtracts 40 from
                            // curAllocAmount and adds 40 to curUnAdjustAmount.
                            strQuery = "select * from " + TableName + " where strCustCode=@CustCode and curPaytJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                            dsInvJnl = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode));
                            if (dsInvJnl.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsInvJnl.Tables[0].Rows)
                                {
                                    strQuery = "update " + HeaderTable + " set curAllocAmount = curAllocAmount - " + Convert.ToDecimal(dr["curAmount"]).ToString() + " , curUnAdjustAmount = curUnAdjustAmount + " + Convert.ToDecimal(dr["curAmount"]).ToString() + "  where curSLJrnlNo = " + dr["curInvJrnlNo"].ToString();
                                    Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery));
                                }
                                strQuery = "Delete from " + TableName + " where strCustCode=@CustCode and curPaytJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode)));
                            }
                        }
                    }
                    #endregion if "PaymentJrnEntry" formname
                }
                else if (GlobalVeriables.FormName == "CreditNote" && dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"].ToString() != null && dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"].ToString() != "")
                {
                    #region if "CashReceiptsJrnEntry" formname
                    // For credit notes a total of zero or less is the payment side. A zero total
                    // is therefore handled as payment here but as invoice in the DetailInvoice
                    // branch above.
                    if (Convert.ToDecimal(dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"]) <= 0)
                    {
                        strQuery = "select * from " + TableName + " where strCustCode=@CustCode and curPaytJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                        dsInvJnl = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode));
                        if (dsInvJnl.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsInvJnl.Tables[0].Rows)
                            {
                                strQuery = "update " + HeaderTable + " set curAllocAmount = curAllocAmount - " + Convert.ToDecimal(dr["curAmount"]).ToString() + " , curUnAdjustAmount = curUnAdjustAmount + " + Convert.ToDecimal(dr["curAmount"]).ToString() + "  where curSLJrnlNo = " + dr["curInvJrnlNo"].ToString();
                                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery));
                            }
                            strQuery = "Delete from " + TableName + " where strCustCode=@CustCode and curPaytJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                            Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode)));
                        }
                    }
                    else if (Convert.ToDecimal(dsINVHeader.Tables[0].Rows[0]["curTotalTranAmount"]) > 0)
                    {
                        // A positive credit-note total is the invoice side, and the payment
                        // headers gain allocation as in the DetailInvoice case.
                        strQuery = "select * from " + TableName + " where strCustCode=@CustCode and curInvJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                        dsInvJnl = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode));
                        if (dsInvJnl.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsInvJnl.Tables[0].Rows)
                            {
                                strQuery = "update " + HeaderTable + " set curAllocAmount = curAllocAmount + " + Convert.ToDecimal(dr["curAmount"]).ToString() + " , curUnAdjustAmount = curUnAdjustAmount - " + Convert.ToDecimal(dr["curAmount"]).ToString() + "  where curSLJrnlNo = " + dr["curPaytJrnlNo"].ToString();
                                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery));
                            }
                            strQuery = "Delete from " + TableName + " where strCustCode=@CustCode and curInvJrnlNo= " + SLPLEntryNo.ToString() + " and (curAmount<>0 or curFCAmount<>0)";
                            Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQuery, new SqlParameter("@CustCode", CustCode)));
                        }
                    }
                    #endregion if "CashReceiptsJrnEntry" formname
                }
            }
            catch (Exception ex)
            {
                // Rethrowing lets DeleteDocument and then btnCancel_Click abandon the transaction
                // without committing.
                throw;
            }
        }
    }
}
