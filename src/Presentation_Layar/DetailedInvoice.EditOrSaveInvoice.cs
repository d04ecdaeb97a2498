/*
 * Edits or posts a sales or purchase invoice, depending on the save button's text. When the button
 * reads "Edit", the method loads the stored invoice and, if the ledger is linked, its nominal
 * journal. From these it works out whether the document is bank reconciled, VAT reconciled or
 * allocated, unlocks only the fields that state allows, and turns the button to "Save". When the
 * button reads "Save", it validates the account, period, grid lines, currency and VAT. It then
 * does all database work in one SQL transaction: for an update it first reverses and deletes the
 * old entries, then writes the invoice, journal, summaries and customer totals, and commits. Edit
 * must run before an update save, because the old header, detail and journal datasets it fills are
 * what the Save branch reverses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Save INV Details

        public void saveInvoiceDetails()
        {
            try
            {
                // Any text other than "Edit" or "Save" falls through both branches and does
                // nothing.
                if (btnSave.Text == "Edit")
                {
                    SalesInvoiceEntry objSLEntry = new SalesInvoiceEntry();
                    SLCustListProperties objSLCust = new SLCustListProperties();
                    AddJournalEntry objJ = new AddJournalEntry();

                    // The invoice number comes straight from the text box. Empty or non-numeric
                    // text throws a FormatException, which the outer catch rethrows to the caller.
                    decimal decOldINVNo = System.Convert.ToDecimal(txtInvNo.Text);

                    // New datasets are created on every edit, so the Save branch never reverses
                    // rows left over from a different document opened earlier.
                    dsOldINVDetails = new DataSet();
                    dsOldINVHeader = new DataSet();
                    
                    // Fills the old header and detail datasets for this invoice number. They stay
                    // in the form's fields until the Save branch uses them for reversal.
                    objSLEntry.getInvDetails(decOldINVNo, out dsOldINVHeader, out dsOldINVDetails);

                    // Editing only proceeds when both a header row and at least one detail row
                    // exist. If either is missing, nothing is unlocked and the button keeps
                    // reading "Edit".
                    if (dsOldINVHeader.Tables[0].Rows.Count > 0 && dsOldINVDetails.Tables[0].Rows.Count > 0)
                    {

                        if (isLinkedToNL)
                        {
                            // The header's curNlJrnlNo links the invoice to its nominal journal.
                            // That journal is loaded into dsOldJrnlDetails and dsOldJrnlHeader,
                            // which the reconciliation checks here and the Save branch reversal
                            // both use.
                            decimal decJrnlNo = System.Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curNlJrnlNo"]);
                            objJ.getJournalDetails(decJrnlNo, out dsOldJrnlDetails, out dsOldJrnlHeader);
                        }

                        // A reconciliation flag counts only when its text is non-blank and
                        // converts to true. A DBNull value turns into "" and is treated as not
                        // reconciled, so Convert.ToBoolean is never called on it.
                        if (dsOldINVHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != null && dsOldINVHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != "" && System.Convert.ToBoolean(dsOldINVHeader.Tables[0].Rows[0]["fIsBankReconciled"]))
                        {
                            isBankReconciled = true;
                        }
                        else if (isLinkedToNL)
                        {
                            // Used only when the header itself is not bank reconciled. One journal
                            // line cleared in either host currency (fIsCleared) or foreign
                            // currency (fIsFCCleared) marks the whole document reconciled, and the
                            // loop stops at that first match.
                            foreach (DataRow dr in dsOldJrnlDetails.Tables[0].Rows)
                            {
                                if ((dr["fIsCleared"].ToString().Trim() != null && dr["fIsCleared"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsCleared"])) || (dr["fIsFCCleared"].ToString() != null && dr["fIsFCCleared"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsFCCleared"])))
                                {
                                    isBankReconciled = true;
                                    break;
                                }
                            }
                        }

                        // The document counts as allocated if the customer list reports it
                        // allocated, or if the header's curAllocAmount is non-blank and non-zero.
                        // For example, 150.00 means allocated; blank or 0 leaves the flag
                        // unchanged.
                        if (objSLCust.isAllocatedINV(System.Convert.ToDecimal(txtInvNo.Text), txtAccount.Text) || ((dsOldINVHeader.Tables[0].Rows[0]["curAllocAmount"].ToString() != "" && System.Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curAllocAmount"]) !=0)))
                        {
                            isAllocated = true;
                        }

                        // One VAT-reconciled detail line is enough to mark the document VAT
                        // reconciled.
                        foreach (DataRow dr in dsOldINVDetails.Tables[0].Rows)
                        {
                            if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsVatReconciled"]))
                            {
                                isVatReconciled = true;
                                break;
                            }
                        }

                        if (isLinkedToNL)
                        {
                            // When linked, journal lines are also checked for VAT reconciliation,
                            // so a VAT-reconciled ledger line blocks a full edit even if every
                            // invoice detail line is clear.
                            foreach (DataRow dr in dsOldJrnlDetails.Tables[0].Rows)
                            {
                                if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsVatReconciled"]))
                                {
                                    isVatReconciled = true;
                                    break;
                                }
                            }
                        }

                        //to check whether this payment is already bank reconciled.EG: receipt for this cash sales
                        if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            // For a cash invoice, the matching receipt is looked up as the next
                            // document number. For example, invoice 1200 checks document 1201, and
                            // that document's reconciliation state is added to this one's.
                            DataSet dsTemp = null;
                            DataSet dsRef = null;
                            DataSet dsnlhdrTemp = null;
                            DataSet dsnldetTemp = null;

                            objSLEntry.getInvDetails(System.Convert.ToDecimal(txtInvNo.Text) + 1, out dsTemp, out dsRef);
                            if (dsTemp.Tables[0].Rows.Count > 0)
                            {
                                // A blank journal number on the receipt skips the journal load, so
                                // only the receipt header's own fIsBankReconciled flag is checked
                                // for it.
                                if (dsTemp.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                                {
                                    objJ.getJournalDetails(System.Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curNlJrnlNo"]), out dsnlhdrTemp, out dsnldetTemp);
                                }

                                if (dsTemp.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != null && dsTemp.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != "" && System.Convert.ToBoolean(dsTemp.Tables[0].Rows[0]["fIsBankReconciled"]))
                                {
                                    isBankReconciled = true;
                                }
                                else
                                {
                                    if (isLinkedToNL)
                                    {
                                        if (dsnlhdrTemp.Tables[0].Rows.Count > 0)
                                        {
                                            // Each receipt journal row is tested for cleared flags
                                            // first and then for the VAT flag. Whichever matches
                                            // first ends the loop, so at most one of the two flags
                                            // is set from these rows.
                                            foreach (DataRow dr in dsnlhdrTemp.Tables[0].Rows)
                                            {
                                                if ((dr["fIsCleared"].ToString().Trim() != null && dr["fIsCleared"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsCleared"])) || (dr["fIsFCCleared"].ToString() != null && dr["fIsFCCleared"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsFCCleared"])))
                                                {
                                                    isBankReconciled = true;
                                                    break;
                                                }

                                                if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && System.Convert.ToBoolean(dr["fIsVatReconciled"]))
                                                {
                                                    isVatReconciled = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // For cash invoices, either kind of reconciliation stops the edit
                            // here, before the allocation prompt. Cash invoices therefore never
                            // reach the text-only edit path that VAT-reconciled documents get
                            // below.
                            if (isBankReconciled)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Document is bank reconciled, can not edit.");
                                return;
                            }

                            if (isVatReconciled)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Document is VAT reconciled, can not edit.");
                                return;
                            }
                        }

                        // An allocated document can still be edited after the user confirms.
                        // Controls are passed through TraverseControls with false, and then only
                        // the description, references, date and period are re-enabled. The grid
                        // stays read-only except on cash invoices, where the grid, payment
                        // description and folio are opened as well.
                        if (isAllocated)
                        {
                            if (XtraMessageBox.Show("Document is allocated, you need to reallocate it.\nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                            TraverseControls(this, false);

                            grdvwSalesInvoice.OptionsBehavior.Editable = false;
                            txtDescription.Enabled = true;
                            txtReference.Enabled = true;
                            txtOptionalRef.Enabled = true;
                            dateEditDate.Enabled = true;
                            txtPeriod.Enabled = true;
                            dateEditDate.Focus();

                            if (GlobalVeriables.FormName == "CashInvoice")
                            {
                                grdvwSalesInvoice.OptionsBehavior.Editable = true;
                                txtPaymentDesc.Enabled = true;
                                txtFolio.Enabled = true;
                            }

                        }


                        // This check runs after the allocation prompt, so an allocated document
                        // that is also bank reconciled is still refused here, even if the user
                        // answered Yes above.
                        if (isBankReconciled)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Document is bank reconciled, can not edit.");
                            return;
                        }
                        else if (isVatReconciled)
                        {
                            // In the VAT-reconciled case, only description and reference fields
                            // are re-enabled. This replaces any wider set unlocked by the
                            // allocation block, because TraverseControls runs again and the grid
                            // is made read-only.
                            if (XtraMessageBox.Show("Document is VAT reconciled, you can change only text fields.\nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                            TraverseControls(this, false);
                            grdvwSalesInvoice.OptionsBehavior.Editable = false;
                            txtDescription.Enabled = true;
                            txtReference.Enabled = true;
                            txtOptionalRef.Enabled = true;
                            txtReference.Focus();
                        }
                        else
                        {

                            // When linked, the source is only looked up when old journal header
                            // rows are loaded. Otherwise strFrom stays empty and the edit is allowed.
                            string strFrom = "";
                            if (!isLinkedToNL || (dsOldJrnlHeader != null && dsOldJrnlHeader.Tables.Count > 0 && dsOldJrnlHeader.Tables[0].Rows.Count > 0))
                            {
                                // When linked, the source code comes from the old journal header's
                                // strTranFrom. Otherwise isDocFromSOPPOP supplies it from the
                                // invoice number.
                                strFrom = isLinkedToNL ? dsOldJrnlHeader.Tables[0].Rows[0]["strTranFrom"].ToString() : objSLEntry.isDocFromSOPPOP(System.Convert.ToDecimal(txtInvNo.Text));
                            }

                            string strFromInfo = "";

                            // Maps the source code to a module name. "SO" names a different module
                            // depending on whether the ledger is linked. Any other code, including
                            // an empty one, leaves strFromInfo empty, so the edit is allowed.
                            switch (strFrom)
                            {
                                case "SO":
                                    if (!isLinkedToNL)
                                        strFromInfo = "SOP or INV Sales Module.";
                                    else
                                        strFromInfo = "SOP Module.";
                                    break;
                                case "PO":
                                    strFromInfo = "POP Module.";
                                    break;
                                case "IN":
                                    strFromInfo = "INV Sales Module.";
                                    break;
                                case "ST":
                                    strFromInfo = "Stock.";
                                    break;
                            }

                            // Documents posted from another module can only be changed there, so
                            // the edit is refused with the source module in the message.
                            if (strFromInfo != "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Can not edit invoice.It is posted from " + strFromInfo + ".", GlobalVeriables.CompanyName);
                                return;
                            }

                            // A full unlock happens only for unallocated documents, and the
                            // currency box stays locked even then. Allocated documents keep the
                            // restricted field set chosen above.
                            if (!isAllocated)
                            {
                                TraverseControls(this, true);
                                txtCurrency.Enabled = false;
                                grdvwSalesInvoice.OptionsBehavior.Editable = true;
                            }
                        }

                        // An editable grid means line changes are expected, so IsEditMode is
                        // cleared. The read-only cases leave it as it was.
                        if (grdvwSalesInvoice.OptionsBehavior.Editable == true)
                        {
                            IsEditMode = false;
                        }

                        // This flag tells the next Save that it is updating. The Save branch then
                        // reverses and deletes the entries held in the old datasets before writing
                        // the new ones.
                        isUpdateINV = true;
                        btnSave.Text = "Save";
                        btnCancel.Enabled = true;
                        btnAdd.Enabled = true;
                        btnDeleteLine.Enabled = true;
                        txtAccount.Focus();

                    }
                }
                else if (btnSave.Text == "Save")
                {
                    // Save branch: checks run in order, and the first failure shows a message and
                    // returns. Nothing is written until every check has passed and the transaction
                    // starts.
                    POPProperties objPOP = new POPProperties();
                    SalesInvoiceEntry objSLEntry = new SalesInvoiceEntry();
                    DataSet dsOption = new DataSet();
                    NLAccListProperties objNLAcc = new NLAccListProperties();
                    SLCustListProperties objSLCust = new SLCustListProperties();

                    // The currency symbol fields are cleared on every save so values from a
                    // previous document do not carry over. The host symbol used below is the local
                    // strHostCurSymbol.
                    HostCurSymbol = String.Empty;
                    string strHostCurSymbol = String.Empty;
                    string strCurrency = String.Empty;
                    FCCurSymbol = String.Empty;

                    // A blank account is refused for every module type, but a message appears only
                    // for "PL" and "SL".
                    if (txtAccount.Text == "")
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                            DevExpress.XtraEditors.XtraMessageBox.Show("Supplier should be entered.", GlobalVeriables.CompanyName);
                        else if (GlobalVeriables.ModuleType == "SL")
                            DevExpress.XtraEditors.XtraMessageBox.Show("Customer should be entered.", GlobalVeriables.CompanyName);

                        return;
                    }

                    string strDelSql = "";
                    DataSet dsDel = null;

                    // Purchase and sales accounts live in different master tables. For any other
                    // module type the query text stays empty.
                    if (GlobalVeriables.ModuleType == "PL")
                        strDelSql = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                    else if (GlobalVeriables.ModuleType == "SL")
                        strDelSql = "select * from tblCustomerMaster where strCustCode=@CustCode";


                    dsDel = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDelSql, new SqlParameter("@CustCode", txtAccount.Text));
                    if (dsDel != null && dsDel.Tables[0].Rows.Count > 0 && dsDel.Tables[0].Rows[0]["fIsOnlyDelivery"].ToString() != "" && System.Convert.ToBoolean(dsDel.Tables[0].Rows[0]["fIsOnlyDelivery"]))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Account is Delivery only account.\nTransaction can not be posted.", GlobalVeriables.CompanyName);
                        txtAccount.Focus();
                        return;
                    }
                    

                    if (txtPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please enter the period.", GlobalVeriables.CompanyName);
                        txtPeriod.SelectAll();
                        txtPeriod.Focus();
                        return;
                    }


                    DataSet dsSetting = null;

                    // The period is expected as two-digit period, slash, four-digit year, e.g.
                    // "03/YYYY" gives period 3. Other lengths skip every period check. dsSetting
                    // is loaded inside this block, or after it for other lengths.
                    if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                    {
                        int intPeriod = 0;
                        int intYear = 0;

                        StockProperties objStock = new StockProperties();

                        if (GlobalVeriables.ModuleType == "PL")
                            dsSetting = objPOP.getPLSettings();
                        else if (GlobalVeriables.ModuleType == "SL")
                            dsSetting = objStock.getSLSettings();

                        // The period is taken from the first two characters and the year from the
                        // four after the slash. For example, "11/YYYY" gives period 11.
                        intPeriod = System.Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                        intYear = System.Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf('/') + 1, 4));

                        // Without a settings row, the future and previous posting rules are
                        // skipped entirely.
                        if (dsSetting.Tables[0].Rows.Count > 0)
                        {
                            if (!(System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0]["fIsAllowFuturePost"])))
                            {
                                // Future posting is rejected for a later period in the same NL
                                // year, or for any later year. For example, with sngCrntPeriod 4,
                                // period 5 of the same year is refused, while period 2 passes this
                                // test.
                                if ((intPeriod > System.Convert.ToInt32(dsSetting.Tables[0].Rows[0]["sngCrntPeriod"]) && intYear == System.Convert.ToInt32(dsSetting.Tables[0].Rows[0]["sngNLYearNo"])) || intYear > System.Convert.ToInt32(dsSetting.Tables[0].Rows[0]["sngNLYearNo"]))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }

                            if (!(System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0]["fIsAllowPrevPost"])))
                            {
                                // This mirrors the future rule. With sngCrntPeriod 4, period 3 of
                                // the same year, or any period of an earlier year, is refused when
                                // previous posting is off.
                                if ((intPeriod < System.Convert.ToInt32(dsSetting.Tables[0].Rows[0]["sngCrntPeriod"]) && intYear == System.Convert.ToInt32(dsSetting.Tables[0].Rows[0]["sngNLYearNo"])) || intYear < System.Convert.ToInt32(dsSetting.Tables[0].Rows[0]["sngNLYearNo"]))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }
                        }

                        // check for maximum number of periods in nl options table


                        string strSql = "Select * from tblNlOptions";
                        // The period must lie between 1 and intNoOfPeriods. For example, period 13
                        // fails when 12 periods are configured. Period 0 fails even when the
                        // options table has no row.
                        DataSet dsmaxperiod = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        if ((dsmaxperiod.Tables[0].Rows.Count > 0 && intPeriod > System.Convert.ToInt32(dsmaxperiod.Tables[0].Rows[0]["intNoOfPeriods"])) || intPeriod == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                            txtPeriod.SelectAll();
                            txtPeriod.Focus();
                            return;
                        }
                    }

                    if (dsSetting == null)
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                            dsSetting = objPOP.getPLSettings();
                        else if (GlobalVeriables.ModuleType == "SL")
                            dsSetting = new StockProperties().getSLSettings();
                    }


                    // At least the first grid row must carry data. When linked, that means an NL
                    // A/C code on row 0; when unlinked, it means a non-blank, non-zero value in
                    // the gross column.
                    if ((isLinkedToNL && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, "NL A/C")) == "") || (!isLinkedToNL && (System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, gross)) == "" || (System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, gross)) != "" ? System.Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(0, gross)) == 0 : false)) ))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Atleast one detail line should be entered.", GlobalVeriables.CompanyName);
                        return;
                    }

        

                    // nl account
                    if (isLinkedToNL)
                    {
                        // Every row that has a gross amount needs a nominal account. On failure,
                        // the offending cell is focused and its editor opened so the user can type
                        // the code at once.
                        for (int rowIndex = 0; rowIndex < grdvwSalesInvoice.DataRowCount; rowIndex++)
                        {
                            if (grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns["NL A/C"]).ToString() == "" && grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns[gross]).ToString() != "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid nominal account code on Line " + (rowIndex + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwSalesInvoice.FocusedRowHandle = rowIndex;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL A/C"];
                                grdvwSalesInvoice.ShowEditor();
                                return;
                            }
                        }

                        for (int rowIndex = 0; rowIndex < grdvwSalesInvoice.DataRowCount; rowIndex++)
                        {
                            // An analysis code is checked against the database only when analysis
                            // is required and the row has both an account and an analysis code. A
                            // blank analysis code passes.
                            if (isReqNLAnal && grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns["NL A/C"]).ToString() != "" && grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns["NL Anal."]).ToString() != "" && isReqNLAnal && !objSLEntry.isNlAnalExist(grdvwSalesInvoice.GetRowCellValue(rowIndex, "NL Anal.").ToString()))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Invalid NL analysis code on Line " + (rowIndex + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwSalesInvoice.FocusedRowHandle = rowIndex;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["NL Anal."];
                                grdvwSalesInvoice.ShowEditor();
                                return;
                            }
                        }
                    }

                    // validate vat record
                    for (int rowIndex = 0; rowIndex < grdvwSalesInvoice.DataRowCount; rowIndex++)
                    {
                        if ((isLinkedToNL && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, "NL A/C")) != null && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, "NL A/C")) != "") || (!isLinkedToNL && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) != null && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) != "" && (System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) != "" ? System.Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) != 0 : false))) 
                        {
                            if (grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns["VAT"]).ToString() == "")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("VAT code should be entered on Line " + (rowIndex + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwSalesInvoice.FocusedRowHandle = rowIndex;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns["VAT"];
                                return;
                            }
                        }
                    }

                    // validate gross amount
                    for (int rowIndex = 0; rowIndex < grdvwSalesInvoice.DataRowCount; rowIndex++)
                    {
                        // When linked, rows are selected by having an account. When unlinked, the
                        // outer test selects rows whose gross is blank or zero. A selected row
                        // fails if it has net and VAT but no gross, or if its gross equals zero.
                        if ((isLinkedToNL && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, "NL A/C")) != null && System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, "NL A/C")) != "") || (!isLinkedToNL && (System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) == "" || (System.Convert.ToString(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) != "" ? System.Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowIndex, gross)) == 0 : false))))
                        {
                            if ((grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns[net]).ToString() != "" && grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns["VAT"]).ToString() != "" && grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns[gross]).ToString() == "") || ((grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns[gross]).ToString() != "" ? System.Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(rowIndex, grdvwSalesInvoice.Columns[gross])) == 0 : false)))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Invoice amount should be entered on line " + (rowIndex + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                grdvwSalesInvoice.FocusedRowHandle = rowIndex;
                                grdvwSalesInvoice.FocusedColumn = grdvwSalesInvoice.Columns[gross];
                                grdvwSalesInvoice.ShowEditor();
                                return;
                            }
                        }
                    }



                    // The host currency code comes from the NL options. If no row is found or the
                    // code is blank, it stays empty.
                    dsOption = objNLAcc.getNLOptionData();
                    if (dsOption.Tables[0].Rows.Count > 0)
                    {
                        if (dsOption.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsOption.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)
                        {
                            strHostCurSymbol = dsOption.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                    }

                    strCurrency = txtCurrency.Text;

                    // A blank currency counts as host currency. For example, with host "GBP", a
                    // currency of "USD" marks the account foreign, while "GBP" or blank does not.
                    if (strCurrency.Trim() != "" && strCurrency.Trim() != strHostCurSymbol.Trim())
                    {
                        isForeignCurrAcc = true;
                    }
                    else 
                    {
                        isForeignCurrAcc = false;
                    }

                    if (isForeignCurrAcc)
                    {
                        // Foreign-currency documents need a non-zero exchange rate. Blank text
                        // throws on conversion instead of showing this message.
                        if (System.Convert.ToDecimal(txtExchangeRate.Text) == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Exchange rate should be entered.", GlobalVeriables.CompanyName);
                            txtExchangeRate.Focus();
                            txtExchangeRate.SelectAll();
                            return;
                        }

                        // The currency's conversion method sets isConvMethod: "M" gives false and
                        // "D" gives true. Any other value leaves the flag as it was. Single quotes
                        // in the code are doubled before being placed in the query.
                        string crnyQry = "select strConvMethod from tblCurrencyMaster where strCurCode='" + strCurrency.ToString().Replace("'", "''") + "'";
                        string cyrMtd = objSLCust.CurrecySymbo(crnyQry);
                        if (cyrMtd == "M")
                        {
                            isConvMethod = false;
                        }
                        else if (cyrMtd == "D")
                        {
                            isConvMethod = true;
                        }
                    }

                    decimal decVat = calculateVAT();
                    bool bolIsVatRound = true;

                    if (decVat != vatTotal && Math.Abs(decVat-vatTotal)>0.02M)
                    {
                        if (XtraMessageBox.Show("Warning: calculated VAT amount is : " + decVat + ". \nDo you want to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            bolIsVatRound = false;
                        }
                    }

                    // Posting needs a document type, because FormName selects cash-invoice
                    // handling, allocation prompts and folio defaults below.
                    if (GlobalVeriables.FormName == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Document type not available. can not post.", GlobalVeriables.CompanyName);
                        return;
                    }

                    if (isLinkedToNL)
                    {
                        // Warns when the account's own control account differs from the ledger
                        // option's control code. If either code is blank, there is no warning.
                        if (dsDel.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "" && dsSetting.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "" && dsDel.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != dsSetting.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim())
                        {
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (XtraMessageBox.Show("Supplier '" + txtAccount.Text + "' is different nominal control account with purchase option. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                                {
                                    return;
                                }
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                if (XtraMessageBox.Show("Customer '" + txtAccount.Text + "' is different nominal control account with sales option. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }

                        // The bank account is required only for linked cash invoices.
                        if (GlobalVeriables.FormName == "CashInvoice" && txtBankAccount.Text == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Bank account should not be blank.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }


                    if (grdvwSalesInvoice.RowCount > 0 & bolIsVatRound)
                    {
                        AddJournalEntry objNl = new AddJournalEntry();
                        SalesInvoiceEntry objSLInvoice = new SalesInvoiceEntry();

                        decimal decInvNo;
                        decInvNo = 0;

                        // A blank folio on a cash invoice is filled from the document date as
                        // year, two-digit month and two-digit day. For example, the fifth day of
                        // March gives "YYYY0305".
                        if (GlobalVeriables.FormName == "CashInvoice" && txtFolio.Text == "")
                        {
                            txtFolio.Text = System.Convert.ToDateTime(dateEditDate.Text).Year.ToString() + System.Convert.ToDateTime(dateEditDate.Text).Month.ToString().PadLeft(2, '0') + System.Convert.ToDateTime(dateEditDate.Text).Day.ToString().PadLeft(2, '0');
                        }


                        bool bolUpdate = true;
                        // The posting confirmation defaults to No. Declining leaves bolUpdate
                        // false, so nothing is written and the form is not reset.
                        if (dsSetting.Tables[0].Rows[0]["isWarnBeforePosting"].ToString() != "" && System.Convert.ToBoolean(dsSetting.Tables[0].Rows[0]["isWarnBeforePosting"]))
                        {
                            if (XtraMessageBox.Show("Do you want to post to ledger?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                            {
                                bolUpdate = false;
                            }
                        }

                        if (bolUpdate)
                        {
                            using (SqlConnection conn = Connection.getDbConn())
                            {
                                conn.Open();
                                SqlTransaction trans = conn.BeginTransaction("Rollback");

                                // For an update, the old invoice and journal entries are reversed
                                // and deleted inside the same transaction before the new rows are
                                // written, so the save either replaces the document completely or
                                // changes nothing.
                                if (isUpdateINV)
                                {
                                    if (dsOldINVHeader.Tables[0].Rows.Count > 0 && dsOldINVDetails.Tables[0].Rows.Count > 0)
                                    {
                                        // Reverses the effect of the old header and details, then
                                        // removes the detail rows keyed by the old curSlJrnlNo.
                                        objSLInvoice.updateOldINVEntries(conn, trans, dsOldINVHeader.Tables[0], dsOldINVDetails.Tables[0]);

                                        //delete all details records
                                        objSLInvoice.deleteINVDetailEntries(trans, System.Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curSlJrnlNo"]));
                                    }

                                    if (isLinkedToNL)
                                    {
                                        if (dsOldJrnlHeader.Tables[0].Rows.Count > 0 && dsOldJrnlDetails.Tables[0].Rows.Count > 0)
                                        {
                                            // The old journal is reversed and its transaction rows
                                            // are deleted using the invoice header's curNlJrnlNo.
                                            objNl.updateOldEntries(conn, trans, dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0]);

                                            //delete all NL transaction records & SL details records 
                                            objNl.deleteNLTranEntries(trans, System.Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curNlJrnlNo"]));
                                        }
                                    }

                                    //to delete linked bank rec entries returns and recipts for this cash sales
                                    if (GlobalVeriables.FormName == "CashInvoice" && !isFromBankReconcile && !saveforBankReconcile)
                                    {
                                        DataSet dsTemp = new DataSet();
                                        DataSet dsRef = new DataSet();
                                        DataSet dsnlhdrTemp = new DataSet();
                                        DataSet dsnldetTemp = new DataSet();

                                        // The cash receipt at invoice number + 1 has its journal
                                        // reversed and deleted as well. This is skipped when the
                                        // form was opened from, or is saving for, bank
                                        // reconciliation.
                                        objSLEntry.getInvDetails(System.Convert.ToDecimal(txtInvNo.Text) + 1, out dsRef, out dsTemp);

                                        if (dsRef.Tables[0].Rows.Count > 0 && isLinkedToNL)
                                        {
                                            AddJournalEntry obj = new AddJournalEntry();
                                            obj.getJournalDetails(System.Convert.ToDecimal(dsRef.Tables[0].Rows[0]["curNlJrnlNo"]), out dsnldetTemp, out dsnlhdrTemp);

                                            if (isLinkedToNL)
                                            {
                                                if (dsOldJrnlHeader.Tables[0].Rows.Count > 0 && dsnldetTemp.Tables[0].Rows.Count > 0)
                                                {
                                                    objNl.updateOldEntries(conn, trans, dsnlhdrTemp.Tables[0], dsnldetTemp.Tables[0]);

                                                    //delete all NL transaction records & SL details records 
                                                    objNl.deleteNLTranEntries(trans, System.Convert.ToDecimal(dsnlhdrTemp.Tables[0].Rows[0]["curNlJrnlNo"]));
                                                }
                                            }
                                        }
                                    }


                                    // to delete allocation records

                                    if (isAllocated && GlobalVeriables.FormName != "CashInvoice")
                                    {
                                        // For non-cash documents, existing allocations are unwound
                                        // against the old sales journal number so the document can
                                        // be reallocated after saving.
                                        UpdatePaymentTransaction(trans, txtAccount.Text, System.Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curSlJrnlNo"]), dsOldINVHeader);
                                    }
                                }

                                // The overload writes the invoice within the transaction and
                                // returns its number through decInvNo, which is later passed to
                                // the allocation dialog.
                                saveInvoiceDetails(trans, out decInvNo);

                                if (isLinkedToNL)
                                {
                                    // When updating, journal writes happen only if the old journal
                                    // header holds a positive curNlJrnlNo. A new posting always
                                    // writes them, so an update without a loaded journal skips all
                                    // three NL writers.
                                    decimal decJrnlNo = 0.00M;
                                    if (isUpdateINV)
                                    {
                                        if (dsOldJrnlHeader != null && dsOldJrnlHeader.Tables.Count > 0 && dsOldJrnlHeader.Tables[0].Rows.Count > 0 && dsOldJrnlHeader.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "" && System.Convert.ToDecimal(dsOldJrnlHeader.Tables[0].Rows[0]["curNlJrnlNo"]) > 0)
                                        {
                                            decJrnlNo = System.Convert.ToDecimal(dsOldJrnlHeader.Tables[0].Rows[0]["curNlJrnlNo"]);
                                        }
                                    }

                                    if (isUpdateINV)
                                    {
                                        if (decJrnlNo > 0)
                                        {
                                            saveNLJournalDetails(trans);
                                            saveDatePeriodSummary(trans);
                                            saveAccountSummary(trans);
                                        }
                                    }
                                    else
                                    {
                                        saveNLJournalDetails(trans);
                                        saveDatePeriodSummary(trans);
                                        saveAccountSummary(trans);
                                    }
                                }

                                // Customer totals and the VAT and control account summaries are
                                // updated for every posting, linked or not.
                                UpdateCustomerMaster(trans);
                                UpdateVatAndControllAccSummary(trans);

                                // to update bank reconcile integration table fldDocNo for newly posted
                                if (isFromBankReconcile)
                                {
                                    // Only bank-reconcile launches need the integration table
                                    // pointed at the newly posted document.
                                    saveBankReconcileIntegration(trans);
                                }

                                //to post and save exchange rate

                                if (isForeignCurrAcc)
                                {
                                    SaveExchangeRate(trans);
                                }

                                //to save Edited invoice to stored invoice

                                if (FIsEditPostInv)
                                {
                                    // When a stored invoice was posted through edit, the stored
                                    // copy is updated and the form is locked. The flag is then
                                    // cleared so the next posting takes the normal path.
                                    UpdateStoredInvTbl(trans);

                                    TraverseControls(this, false);
                                    FIsEditPostInv = false;

                                    btnFindAccount.Enabled = false;
                                    btnStore.Enabled = false;
                                    btnSave.Enabled = false;
                                    btnCancel.Enabled = false;
                                    btnDeleteLine.Enabled = false;
                                }
                                else
                                {
                                    TraverseControls(this, true);
                                    btnFindAccount.Enabled = true;
                                    if (GlobalVeriables.FormName == "CashInvoice")
                                    {
                                        btnBankAcc.Enabled = true;
                                    }
                                }


                                // With the "A" login setting, the options table's as-at date
                                // follows the latest document date, in yyyy/MM/dd form. Module
                                // types "SL", "SO" and "IN" use the SL options, and all others use
                                // PL.
                                if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                                {
                                    string strUpdate = "";
                                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                                    {
                                        strUpdate = "update tblSLOptions set datAsAtDate ='" + System.Convert.ToDateTime(dateEditDate.Text).ToString("yyyy/MM/dd") + "'";
                                    }
                                    else
                                    {
                                        strUpdate = "update tblPLOptions set datAsAtDate ='" + System.Convert.ToDateTime(dateEditDate.Text).ToString("yyyy/MM/dd") + "'";
                                    }

                                    System.Convert.ToBoolean(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strUpdate));
                                }


                                // Commit comes after every write has succeeded. The connection and
                                // transaction are then released.
                                trans.Commit();
                                conn.Close();
                                conn.Dispose();
                                trans.Dispose();

                            }





                            // Allocation is offered for a credit note with a positive gross total,
                            // or for a detailed invoice with a negative total. The offer is
                            // skipped when the document was reconciled or IsAccessible is set.
                            // decInvNo is reset in this branch whether or not the dialog was
                            // shown.
                            if ((GlobalVeriables.FormName == "CreditNote" && grossTotal > 0) || (GlobalVeriables.FormName == "DetailInvoice" && grossTotal < 0))
                            {
                                if (!isBankReconciled && !isVatReconciled && !IsAccessible)
                                {
                                    if (XtraMessageBox.Show("Allocate?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // The static account and form name are set after
                                        // construction but before ShowDialog, so the dialog sees
                                        // them when it opens.
                                        PaymentAllocationAdjustment objPA = new PaymentAllocationAdjustment(decInvNo, grossTotal, true);
                                        PaymentAllocationAdjustment.selectedAccount = txtAccount.Text;
                                        PaymentAllocationAdjustment.formName = "Allocation Adjustments";
                                        objPA.ShowDialog();
                                    }
                                }
                                decInvNo = 0;
                            }

                            lblEntryDetails.Visible = true;
                            // Entry and journal numbers are stored as strings and go through
                            // decimal before int. For example, "1234" becomes 1234; an empty
                            // string throws.
                            int decInvoiceNo = System.Convert.ToInt32(System.Convert.ToDecimal(SLEntryNo));
                            int intJrnlNo = System.Convert.ToInt32(System.Convert.ToDecimal(NLJrnlNo));
                            if (isUpdateINV)
                            {
                                lblEntryDetails.Text = "Entry No.: " + decInvoiceNo.ToString() + "\t\tNL Journal: " + intJrnlNo.ToString() + " updated.";
                                TraverseControls(this, false);
                                btnStore.Enabled = false;
                                btnSave.Text = "Edit";
                                btnCancel.Text = "Delete";
                                btnAdd.Enabled = true;
                                btnDeleteLine.Enabled = false;
                                btnFindAccount.Enabled = false;
                                IsEditMode = true;
                            }
                            else
                            {
                                lblEntryDetails.Text = "Entry No.: " + decInvoiceNo.ToString() + "\t\tNL Journal: " + intJrnlNo.ToString() + " posted.";
                                InitializeComponents();
                                btnStore.Enabled = true;
                                btnSave.Enabled = true;
                                btnCancel.Enabled = true;
                                btnDeleteLine.Enabled = true;
                                btnFindAccount.Enabled = true;
                                IsEditMode = false;
                                txtAccount.Focus();
                            }
                            // The Edit branch only ever sets these flags to true, so they must be
                            // cleared here. Otherwise the next document would inherit this one's
                            // reconciliation and allocation state.
                            isUpdateINV = false;

                            isBankReconciled = false;
                            isVatReconciled = false;
                            isAllocated = false;

                            if (txtReference.Text != "")
                            {
                                lblEntryDetails.Text = lblEntryDetails.Text + " \t\tReference : " + txtReference.Text;
                            }


                            // Cleared after the summary label is built, so the next posting starts
                            // without these numbers.
                            SLEntryNo = string.Empty;
                            NLJrnlNo = string.Empty;

                            if (GlobalVeriables.FormName == "CashInvoice")
                            {
                                btnBankAcc.Enabled = true;
                            }

                            Update_CurrencyManager();
                            InitializeComponents();
                            TraverseControls(this, true);
                            navButtons(true);

                            // After posting, Next and Last are disabled.
                            btnNext.Enabled = false;
                            btnLast.Enabled = false;

                            txtInvNo.Text = "";
                            btnFindAccount.Enabled = true;
                            btnStore.Enabled = false;
                            btnAdd.Enabled = false;
                            btnSave.Text = "Save";
                            btnCancel.Enabled = true;
                            btnDeleteLine.Enabled = true;

                            if (GlobalVeriables.FormName == "CashInvoice")
                            {
                                btnBankAcc.Enabled = true;
                            }
                            txtAccount.Focus();

                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                // The label shows the highest invoice number for the current
                                // ledger, so the user can see which number was just used.
                                lblLastEntryno.Text = "Last Transaction No: " + System.Convert.ToDouble(objPOP.maxSLInvoiceNumber()).ToString();
                            }
                            else if (GlobalVeriables.ModuleType == "PL")
                            {
                                lblLastEntryno.Text = "Last Transaction No: " + System.Convert.ToDouble(objPOP.maxPLInvoiceNumber()).ToString();
                            }

                            lblBankIntAmt.Visible = false;
                            txtBankIntAmt.Visible = false;

                            // When opened from bank reconciliation, the form closes itself after
                            // one successful posting.
                            if (isFromBankReconcile)
                            {
                                this.Close();
                                this.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see where it arose.
                throw;
            }
        }
        #endregion
    }
}
