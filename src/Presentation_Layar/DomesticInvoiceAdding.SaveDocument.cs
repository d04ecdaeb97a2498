/*
 * Handles both the Edit and the Save action of the domestic sales document form, choosing between
 * them by isEdit. In edit mode it checks that the stored document can still be amended: its
 * products must still exist, its source must not be held or cancelled, it must have no payment
 * allocation or bank reconciliation, and it must not be fully progressed. It then captures the old
 * ledger accounts and amounts and unlocks the form. Otherwise it validates the header, lines,
 * accounts and options, then writes detail, header, stock, ledger and email records inside one SQL
 * transaction before printing or mailing. Periodic documents first copy their stored header into
 * the form and are then sent down the save path. Form fields such as isUpdateDocument,
 * curNlJrnlNo, grossVat, grossTatalValue and the strOld* accounts carry state from the edit call
 * to the later save call, so an amendment needs the edit call first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm {
                /// <summary>
                /// isEdit picks the half that runs: true enters an amendment, false validates and
                /// saves. Every failed check shows a message and returns early, usually after
                /// putting btnSave back to a state the user can retry from. A successful save ends
                /// with btnSave showing Edit and isEdit true, so the next call starts an amendment
                /// of the saved document, unless IsAdding clears the form for a new one.
                /// </summary>
                public void saveDocument()
                {
                    // Any exception is passed on to the caller. Work done on the form before the
                    // failure is not undone here, and a transaction that never reached Commit is
                    // dropped together with its connection.
                    try
                    {
                        
                        // strInvoiceAccCurrCode ends up holding the host currency from the NL
                        // settings, and strCustMasCurrCode holds the document or voucher currency.
                        // Comparing the two decides isForeignCurrAcc in both modes. For example,
                        // host GBP with document EUR makes the document foreign, and EUR with EUR
                        // does not.
                        string strInvoiceAccCurrCode = string.Empty;
                        string strCustMasCurrCode = string.Empty;
                        string strCustCurrCode = string.Empty;
                        GlobalVeriables.ChildReportName = "";
                        GlobalVeriables.ReportPart = "";
                        // Periodic documents are generated from a stored definition in
                        // dtPeriodicDocDetl. Its first row fills the header boxes. The flags set
                        // at the end of this block then send the call into the save branch, even
                        // if the form was in edit mode.
                        if (IsPeriodicDoc == true)
                        {

                            if (dtPeriodicDocDetl != null && dtPeriodicDocDetl.Rows.Count > 0)
                            {
                                // The extra-line-description table gets its five columns only
                                // once. Testing for LineNo stops repeated periodic runs from
                                // adding them again, which DataColumnCollection.Add would reject
                                // with a DuplicateNameException.
                                if (!dtExtraLineDesc.Columns.Contains("LineNo"))
                                {
                                    dtExtraLineDesc.Columns.Add("LineNo", typeof(System.Int32));
                                    dtExtraLineDesc.Columns.Add("Product", typeof(System.String));
                                    dtExtraLineDesc.Columns.Add("Description", typeof(System.String));
                                    dtExtraLineDesc.Columns.Add("ExtraDesc", typeof(System.String));
                                    dtExtraLineDesc.Columns.Add("DocSrNo", typeof(System.Int32));
                                    dtExtraLineDesc.AcceptChanges();
                                }
                                // The lines are loaded before the header boxes are filled. Only
                                // row 0 of dtPeriodicDocDetl is read for the header, so any
                                // differing header values in later rows are ignored.
                                LoadEntries();
                                // The column names read here, such as "Doc No", "Source Doc No."
                                // and "settlDisc", must match dtPeriodicDocDetl exactly. A missing
                                // name makes the DataRow indexer throw an ArgumentException.
                                txtDocumentNo.Text = dtPeriodicDocDetl.Rows[0]["Doc No"].ToString().Trim();
                                txtSourceDoc.Text = dtPeriodicDocDetl.Rows[0]["Source Doc No."].ToString().Trim();
                                // The chained assignment gives the delivery and invoice accounts
                                // the same code. As a result, the on-stop checks later in the save
                                // test the same customer twice.
                                txtDeliveryAcc.Text = txtInvoiceAcc.Text = dtPeriodicDocDetl.Rows[0]["Invoice Acc."].ToString().Trim();
                                txtDiscount.Text = dtPeriodicDocDetl.Rows[0]["Discount"].ToString().Trim();
                                txtSetlDisc.Text = dtPeriodicDocDetl.Rows[0]["settlDisc"].ToString().Trim();
                                txtWareHouse.Text = dtPeriodicDocDetl.Rows[0]["Warehouse"].ToString().Trim();
                                // The period is set as text. The later empty-period check and the
                                // save both read dateEditPeriod.Text, so an empty value in the
                                // definition stops the save there.
                                dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString().Trim();
                                txtCurrency.Text = dtPeriodicDocDetl.Rows[0]["Currency"].ToString().Trim();
                                // curLayoutCode is set from layoutCode before AutoIncreament runs.
                                // It is also set before the tblDocMaster queries in the save path,
                                // which embed it directly in their SQL text.
                                curLayoutCode = layoutCode;
                                AutoIncreament();
                                /////-----------from tblstockoption getting default warehouse code////////
                                string strsql = "Select strDefaultWhCode from tblStockOptions";
                                // Only the first row returned from tblStockOptions is used. Its
                                // strDefaultWhCode is trimmed and kept in defaultWh for the rest
                                // of the save.
                                defaultWh = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strsql).ToString().Trim();
                            }

                            // Clearing isEdit here sends a periodic document into the save branch
                            // even if the form had been showing a stored document. isSave starts
                            // as true, although validateDocNum later replaces it for documents
                            // that are not updates.
                            isEdit = false;
                            isSave = true;
                        }

                        // Edit mode writes nothing to the database. It either rejects the
                        // amendment and restores the locked Edit state, or it unlocks the fields
                        // and records the old accounts, amounts, journal numbers and period. The
                        // next save call reads those values.
                        if (isEdit == true)//mean it is in edit mode
                        {
                            Cursor.Current = Cursors.Default;
                            //mean document is posted
                            if (GlobalVeriables.FormName == "Credit Note")
                            {

                                XtraMessageBox.Show("Cannot amend posted Credit Note.", GlobalVeriables.CompanyName);

                                // Credit notes are refused before any control is unlocked or any
                                // flag changed. The form therefore stays exactly as it was when
                                // Edit was pressed.
                                return;

                            }
                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                            // isUpdateDocument marks the coming save as an amendment. With it set,
                            // the save skips validateDocNum, keeps the captured NL journal number
                            // and replaces the old accounts with their mirror codes. It also
                            // copies the delivery due date into the payment due date for forms
                            // other than Invoice.
                            tableEntry = 1;
                            isEdit = false;
                            isUpdateDocument = true;
                            btnCancel.Enabled = true;

                            // TraverseControls(this, false) goes with the editable Save state and
                            // TraverseControls(this, true) with the locked Edit state. The failure
                            // paths below call it with true before returning so the form locks
                            // again.
                            TraverseControls(this, false);
                            txtDocumentNo.Enabled = false;
                            txtExchRate.Enabled = false;
                            //Build old data table so that if there is change in value when saving it can be modified in fpMaster table

                            DataView dv = (DataView)grdViewDomesticInvoice.DataSource;
                            // The filter is set on the grid's own DataView, so it stays applied to
                            // the bound view after this copy. Only rows with a product are copied
                            // into dtOldGridDetl.
                            dv.RowFilter = "Product <> ''";
                            // ToTable creates a separate table from the filtered rows.
                            // AcceptChanges then marks them unchanged, so later edits on the grid
                            // do not alter this snapshot of the old lines.
                            dtOldGridDetl = dv.ToTable();
                            dtOldGridDetl.AcceptChanges();
                            // Clone copies only the schema of dsSetLineDetails, and ImportRow
                            // copies each row, including its values and row state. dtOldData keeps
                            // the line settings as they were before editing, next to the old grid
                            // lines in dtOldGridDetl.
                            dtOldData = dsSetLineDetails.Clone();

                            foreach (DataRow dr in dsSetLineDetails.Rows)
                            {
                                if (dsSetLineDetails.Rows.Count > 0)
                                {
                                    dtOldData.ImportRow(dr);
                                }
                            }
                            dtOldData.AcceptChanges();
                            // Every old grid line must still name a product that exists in
                            // tblStockMst. The first missing code reloads the grid, relocks the
                            // form and ends the amendment. A product value that trims to empty
                            // also refuses the edit, but without relocking the controls.
                            if (dtOldGridDetl.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtOldGridDetl.Rows)
                                {
                                    if (dr["Product"].ToString().Trim() != "")
                                    {
                                        string strCheckDorrevikAvail = "select * from tblStockMst where strDorrevikCode = @DorrevikCode";
                                        // The product code is passed as a parameter, so quotes in
                                        // a code need no escaping. Existence is judged by whether
                                        // the select returns any row.
                                        DataSet dsChkAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCheckDorrevikAvail, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                                        if (dsChkAccount.Tables[0].Rows.Count == 0)
                                        {
                                            loadGridRows();
                                            btnSave.Text = "Edit";
                                            isEdit = true;
                                            TraverseControls(this, true);
                                            XtraMessageBox.Show("Product(s) not available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);

                                            return;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);
                                        loadGridRows();
                                        return;
                                    }

                                }
                            }
                            //BEG:purpose:Check whether the soure doc no status is on-hold or cacncel
                            if (txtSourceDoc.Text.Trim() != "")
                            {
                                // When the document has a source, that source's header status
                                // decides the outcome: H and C both refuse the amendment and
                                // relock the form. A held source also clears selectedDoc and the
                                // source box. A cancelled source leaves both as they were.
                                string StrStatus = "select strDocStatus from tblheaderTran where strSopDocNo = @SopDocNo";
                                string Status = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, StrStatus, new SqlParameter("@SopDocNo", this.txtSourceDoc.Text)).ToString();

                                if (Status == "H")
                                {
                                    btnSave.Text = "Edit";
                                    isEdit = true;
                                    TraverseControls(this, true); XtraMessageBox.Show("This source document put is on-Hold.\n Cannot Edit the document.", GlobalVeriables.CompanyName);
                                    selectedDoc = "";
                                    this.txtSourceDoc.Text = "";
                                    return;

                                }
                                if (Status == "C")
                                {
                                    btnSave.Text = "Edit";
                                    isEdit = true;
                                    TraverseControls(this, true);
                                    XtraMessageBox.Show("Source document is cancelled.\nCannot Edit the document.", GlobalVeriables.CompanyName);
                                    return;

                                }

                            }
                            //END:Check whether the soure doc no status is on-hold or cacncel
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // exchangeRate defaults to 1, so the old amounts stay as they are.
                            // They are scaled only when the stored voucher is in a currency other
                            // than the host currency and carries a non-empty curExchangeRate.
                            StockProperties objDorrevikProperties = new StockProperties();
                            NLAccountList objAccCodes = new NLAccountList();
                            DataSet dsSetting = null;
                            decimal exchangeRate = 1;


                            // Only Invoice, Cash Invoice and Credit Note have posted vouchers. The
                            // voucher in tblTranHeader is found by the document number, and it
                            // supplies the journal numbers, currency, rate, period, year and date.
                            // These are kept in form fields for the following save call.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                            {
                                string strVouchRef = this.txtDocumentNo.Text;
                                string strVouchQry = "select * from tblTranHeader where strVouchRef = @VouchRef";
                                // The document number is matched against strVouchRef. If no
                                // voucher row exists, none of the old values below are captured,
                                // but the form is still unlocked further down.
                                DataSet dsVouch = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strVouchQry, new SqlParameter("@VouchRef", this.txtDocumentNo.Text));
                                dsVouch.AcceptChanges();
                                if (dsVouch.Tables[0].Rows.Count > 0)
                                {
                                    // Both journal numbers are converted to decimals and rounded
                                    // to 2 places. curSLJrnlNo feeds the payment allocation check
                                    // and curNlJrnlNo the reconciliation checks. A non-zero
                                    // curNlJrnlNo also stops the save from drawing a new NL
                                    // journal number, so the amendment reuses it.
                                    curSLJrnlNo = Math.Round(Convert.ToDecimal(dsVouch.Tables[0].Rows[0]["curSLJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    curNlJrnlNo = Math.Round(Convert.ToDecimal(dsVouch.Tables[0].Rows[0]["curNlJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);

                                    // getNLSettings supplies strHostCurCode. The voucher currency
                                    // counts only when both codes are non-empty and differ, and
                                    // only then is curExchangeRate read.
                                    dsSetting = objAccCodes.getNLSettings();
                                    if (dsSetting != null && dsSetting.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsSetting.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                                        {
                                            strInvoiceAccCurrCode = dsSetting.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                                        }
                                        if (dsVouch.Tables[0].Rows[0]["strCurrencyCode"].ToString().Trim() != "")
                                        {
                                            strCustMasCurrCode = dsVouch.Tables[0].Rows[0]["strCurrencyCode"].ToString().Trim();
                                        }
                                        // The document is foreign when both currency codes are
                                        // known and differ, for example host GBP and voucher EUR.
                                        // A non-empty curExchangeRate on the voucher then replaces
                                        // the default rate of 1.
                                        if (strCustMasCurrCode != "" && strInvoiceAccCurrCode != "" && strInvoiceAccCurrCode != strCustMasCurrCode)
                                        {
                                            isForeignCurrAcc = true;
                                            if (dsVouch.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                                            {
                                                exchangeRate = Convert.ToDecimal(dsVouch.Tables[0].Rows[0]["curExchangeRate"]);
                                            }
                                        }
                                    }
                                    // The old VAT and control amounts come from grossVat and
                                    // grossTatalValue as they stand on the form before editing.
                                    // They are rounded to 2 places and, for foreign documents,
                                    // multiplied by the rate: a gross of 120.00 at rate 1.25 gives
                                    // 150.00. The account codes come from StockProperties by
                                    // voucher reference.
                                    strOldVatAccount = objDorrevikProperties.getVatAccount(strVouchRef);
                                    oldVatAccAmt = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                                    if (isForeignCurrAcc)
                                    {
                                        oldVatAccAmt = oldVatAccAmt * exchangeRate;
                                    }
                                    strOldCnrtAccount = objDorrevikProperties.getControlAccount(strVouchRef);
                                    oldCrtAccAmt = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                                    if (isForeignCurrAcc)
                                    {
                                        oldCrtAccAmt = oldCrtAccAmt * exchangeRate;
                                    }
                                    // The period and year are taken from the voucher.
                                    // Convert.ToInt32 throws on DBNull, so the voucher row needs
                                    // both values.
                                    oldPeriodNo = Convert.ToInt32(dsVouch.Tables[0].Rows[0]["sngPeriod"]);
                                    oldPeriodYear = Convert.ToInt32(dsVouch.Tables[0].Rows[0]["intYearNo"]);
                                    // oldDate is the last day of the transaction's month, found by
                                    // taking the first of that month, adding one month and
                                    // stepping back one day. A transaction on the 14th of a 30-day
                                    // month therefore gives the 30th of that month.
                                    this.oldDate = new System.DateTime(Convert.ToDateTime(dsVouch.Tables[0].Rows[0]["datTranDate"]).Year, Convert.ToDateTime(dsVouch.Tables[0].Rows[0]["datTranDate"]).Month, 1).AddMonths(1).AddDays(-1);
                                    // Cash invoices also split the total into a settlement
                                    // discount and a bank amount. With a total of 200.00,
                                    // settlement of 2.5% and a payment discount of 3.00: settAmt =
                                    // 200 × 0.025 + 3 = 8.00 and bankAmt = 192.00. At rate 1.5
                                    // these become 12.00 and 288.00. txtSetlDisc must hold a
                                    // number, because Convert.ToDecimal throws on an empty string.
                                    if (GlobalVeriables.FormName == "Cash Invoice")
                                    {
                                        decimal settPercent = Convert.ToDecimal(txtSetlDisc.Text);
                                        decimal sumValue = 0;
                                        if (txtPaymentDisc.Text != "")
                                        {
                                            sumValue = Convert.ToDecimal(txtPaymentDisc.Text);
                                        }
                                        decimal settAmt = Math.Round((grossTatalValue * (settPercent / 100)) + sumValue, 2, MidpointRounding.AwayFromZero);
                                        decimal bankAmt = Math.Round(grossTatalValue - settAmt, 2, MidpointRounding.AwayFromZero);
                                        strOldBankAccount = objDorrevikProperties.getBankAccount(strVouchRef);
                                        oldBankAmount = bankAmt;
                                        if (isForeignCurrAcc)
                                        {
                                            oldBankAmount = oldBankAmount * exchangeRate;
                                        }
                                        strOldSettDiscAcc = objDorrevikProperties.getSettAccount(strVouchRef);
                                        oldSettAmount = settAmt;
                                        if (isForeignCurrAcc)
                                        {
                                            oldSettAmount = oldSettAmount * exchangeRate;
                                        }
                                    }

                                    // If the voucher gave no VAT, control, bank or settlement
                                    // account but the matching old amount is non-zero, a default
                                    // account is filled in. Control and bank prefer the customer's
                                    // own account over the SL option, while VAT and settlement
                                    // come only from SL options. No default is applied unless both
                                    // the SL settings and the customer lookup return a row.
                                    SLCustListProperties slCustListProperties = new SLCustListProperties();
                                    DataSet dsCust = slCustListProperties.Check_Customer(txtInvoiceAcc.Text);
                                    DataSet dsSLSetting = objDorrevikProperties.getSLSettings();
                                    if (dsSLSetting != null && dsSLSetting.Tables[0].Rows.Count > 0 && dsCust != null && dsCust.Tables[0].Rows.Count > 0)
                                    {
                                        if (strOldVatAccount == "" && oldVatAccAmt != 0)
                                        {
                                            if (dsSLSetting.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "")
                                            {
                                                strOldVatAccount = dsSLSetting.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                                            }
                                        }
                                        if (strOldCnrtAccount == "" && oldCrtAccAmt != 0)
                                        {
                                            if (dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                                            {
                                                strOldCnrtAccount = dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                                            }

                                            else if (dsSLSetting.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "")
                                            {
                                                strOldCnrtAccount = dsSLSetting.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                                            }
                                        }
                                        if (GlobalVeriables.FormName == "Cash Invoice")
                                        {
                                            if (strOldBankAccount == "" && oldBankAmount != 0)
                                            {
                                                if (dsCust.Tables[0].Rows[0]["strCustBankAcc"].ToString().Trim() != "")
                                                {
                                                    strOldBankAccount = dsCust.Tables[0].Rows[0]["strCustBankAcc"].ToString().Trim();
                                                }

                                                else if (dsSLSetting.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim() != "")
                                                {
                                                    strOldBankAccount = dsSLSetting.Tables[0].Rows[0]["strNLBankCode"].ToString().Trim();
                                                }
                                            }
                                            if (strOldSettDiscAcc == "" && oldSettAmount != 0)
                                            {
                                                if (dsSLSetting.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != "")
                                                {
                                                    strOldSettDiscAcc = dsSLSetting.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim();
                                                }
                                            }
                                        }
                                    }
                                    // An allocated SL journal or a reconciled NL journal refuses
                                    // the amendment. Cash invoices also check the next NL journal
                                    // number: with curNlJrnlNo 540, both 540 and 541 are tested
                                    // against tblNlTran.
                                    if (slCustListProperties.IsAllocated(curSLJrnlNo, "tblInvPaytLink"))
                                    {
                                        loadGridRows();
                                        btnSave.Text = "Edit";
                                        isEdit = true;
                                        TraverseControls(this, true);
                                        XtraMessageBox.Show("Payment allocation for " + GlobalVeriables.FormName + " is available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);

                                        return;
                                    }
                                    if (slCustListProperties.IsReconcile(curNlJrnlNo, "tblNlTran") == true)
                                    {
                                        loadGridRows();
                                        btnSave.Text = "Edit";
                                        isEdit = true;
                                        TraverseControls(this, true);
                                        XtraMessageBox.Show("Bank Reconcilation for " + GlobalVeriables.FormName + " is available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);

                                        return;
                                    }
                                    if (GlobalVeriables.FormName == "Cash Invoice" && slCustListProperties.IsReconcile((curNlJrnlNo + 1), "tblNlTran") == true)
                                    {
                                        loadGridRows();
                                        btnSave.Text = "Edit";
                                        isEdit = true;
                                        TraverseControls(this, true);
                                        XtraMessageBox.Show("Bank Reconcilation for " + GlobalVeriables.FormName + " is available.\n" + GlobalVeriables.FormName + " can not be edited.", GlobalVeriables.CompanyName);

                                        return;
                                    }

                                }

                                // After the checks pass, the invoice and delivery accounts, dates,
                                // period and warehouse are locked for invoice types. The dates and
                                // delivery account are enabled again near the end of this branch.
                                // The invoice account and warehouse stay locked.
                                isInvoiceProcess = true;
                                txtInvoiceAcc.Enabled = false;
                                btnFindInvoiceAcc.Enabled = false;
                                txtDeliveryAcc.Enabled = false;
                                btnFindDeliveryAcc.Enabled = false;
                                dateEditDate.Enabled = false;
                                dateEditPeriod.Enabled = false;
                                txtWareHouse.Enabled = false;
                                btnFindWareHouse.Enabled = false;

                            }

                            // The header and detail rows are reread inside a short transaction and
                            // handed to FillSOPDocDetails. The transaction covers only these two
                            // reads and that call, and it is committed straight after.
                            using (SqlConnection con = Connection.getDbConn())
                            {
                                con.Open();
                                // The string passed to BeginTransaction is the transaction's name.
                                // The same name is used for the later write transaction.
                                SqlTransaction trans = con.BeginTransaction("Rollback");
                                //tblHeaderTran
                                string strVouchQry = "select * from tblHeaderTran where strSOPDocNo = @SopDocNo";
                                // dsFillDocHeader and dsFillDocDetails are form fields, so the
                                // reloaded header and its detail rows stay available after this
                                // call. The detail rows are ordered by lngRecSlNo.
                                dsFillDocHeader = SqlHelper.ExecuteDataset(trans, CommandType.Text, strVouchQry, new SqlParameter("@SopDocNo", this.txtDocumentNo.Text));
                                //tblDetailstran
                                string strDetailQry = "select * from tblDetailTran where strSOPDocNo = @SopDocNo order by lngRecSlNo";
                                dsFillDocDetails = SqlHelper.ExecuteDataset(trans, CommandType.Text, strDetailQry, new SqlParameter("@SopDocNo", this.txtDocumentNo.Text));

                                FillSOPDocDetails(dsFillDocHeader, dsFillDocDetails);
                                // After the commit, the explicit Close and Dispose calls are
                                // followed by the using block's own disposal of the connection.
                                trans.Commit();
                                con.Close();
                                con.Dispose();
                                trans.Dispose();
                            }

                            StockProperties objStock = new StockProperties();
                            // Pending quantities are read through StockProperties, outside the
                            // transaction above. Both the detail and the header results must have
                            // rows, or the document counts as fully progressed.
                            DataSet dsPendQty = objStock.getDocDetails(this.txtDocumentNo.Text);
                            DataSet ds = objStock.getDocHeader(this.txtDocumentNo.Text);
                            // The document can still be amended if any line has a pending quantity
                            // above 0, a document quantity of 0, or a returned quantity above 0.
                            // Blank quantities are first stored as 0 so that Convert.ToInt32 does
                            // not meet DBNull. Example: lines with pending 0 / doc 5 and pending 2
                            // / doc 3 allow the edit, while all lines at pending 0, returned 0 and
                            // doc > 0 do not.
                            bool IsPendingQty = false;
                            if (dsPendQty != null && dsPendQty.Tables[0].Rows.Count > 0 && ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsPendQty.Tables[0].Rows)
                                {
                                    if (dr["curPendingQty"].ToString() == null || dr["curPendingQty"].ToString() == "")
                                    {
                                        dr["curPendingQty"] = "0";
                                    }
                                    if (dr["curReturnedQty"].ToString() == null || dr["curReturnedQty"].ToString() == "")
                                    {
                                        dr["curReturnedQty"] = "0";
                                    }
                                    if (dr["curDocQty"].ToString() == null || dr["curDocQty"].ToString() == "")
                                    {
                                        dr["curDocQty"] = "0";
                                    }
                                    if ((Convert.ToInt32(dr["curPendingQty"]) > 0) || (Convert.ToInt32(dr["curDocQty"]) == 0))
                                    {
                                        IsPendingQty = true;
                                    }
                                    if (Convert.ToInt32(dr["curPendingQty"]) == 0)
                                    {
                                        if (Convert.ToInt32(dr["curPendingQty"]) > 0 || Convert.ToInt32(dr["curReturnedQty"]) > 0)
                                        {
                                            IsPendingQty = true;
                                        }
                                    }
                                }
                            }
                            // A fully progressed document is put back into the locked Edit state
                            // and its grid is reloaded before the refusal message is shown.
                            if (IsPendingQty == false)
                            {
                                btnSave.Text = "Edit";
                                isEdit = true;
                                TraverseControls(this, true);
                                loadGridRows();
                                XtraMessageBox.Show("This document is fully progressed.\nNot allowed to amend.", GlobalVeriables.CompanyName);

                                return;
                            }
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            // For a Cancelled document, the fPreventDataEntry value from the first
                            // tblSOPOptions row decides the outcome. False refuses the amendment,
                            // and true opens the form in the Save state. Documents that are not
                            // cancelled also lock the source document box and its finder.
                            if (cboStatus.SelectedItem.ToString() == "Cancelled")
                            {
                                string strSql = "select * from tblSOPOptions";
                                if (!Convert.ToBoolean(SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql).Tables[0].Rows[0]["fPreventDataEntry"]))
                                {
                                    loadGridRows();
                                    XtraMessageBox.Show("Cancelled documents not allowed to amend.\n\nGo to Setup > SOP Options.", GlobalVeriables.CompanyName);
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
                                txtSourceDoc.Enabled = false;
                                btnFindSourceDoc.Enabled = false;
                            }
                            // In the final edit-mode state, adding a new document is disabled
                            // while smart entry and line deletion are enabled. The dates and
                            // delivery account are editable again. The invoice account, exchange
                            // rate, warehouse, VAT code and NL bank account stay locked, and
                            // cboMonths is always locked.
                            BtnAdd.Enabled = false;
                            btnSmartEntry.Enabled = true;
                            btnDeleteLine.Enabled = true;
                            loadGridRows();
                            dateEditDate.Enabled = true;
                            dateEditPeriod.Enabled = true;
                            txtDeliveryAcc.Enabled = true;
                            btnFindDeliveryAcc.Enabled = true;
                            txtInvoiceAcc.Enabled = false;
                            btnFindInvoiceAcc.Enabled = false;
                            txtExchRate.Enabled = false;
                            txtWareHouse.Enabled = false;
                            btnFindWareHouse.Enabled = false;
                            txtVatCode.Enabled = false;
                            btnSearchVatCode.Enabled = false;
                            txtNLBankAccount.Enabled = false;
                            btnSearchNLBankAccount.Enabled = false;
                            btnCancel.Text = "Cancel";
                            // When IsProductExist reports a match for any header that names this
                            // document as its source, the price code combo is locked. The document
                            // number is embedded with its single quotes doubled.
                            string sql = "select strSopDocNo from tblHeaderTran where strSourceDocNo ='" + this.txtDocumentNo.Text.Replace("'", "''") + "'";
                            bool isProductExist = objDorrevikProperties.IsProductExist(sql);
                            if (isProductExist == true)
                            {
                                cboPriceCode.Enabled = false;
                            }
                            cboMonths.Enabled = false;
                            this.Cursor = Cursors.Default;                            
                        }
                        else
                        {
                            // The save path is reached by new documents, periodic generation and
                            // the second click of an amendment. Empty discount boxes are set to 0
                            // before anything reads them as numbers.
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            new SLCustListProperties();
                            NLAccListProperties objNlAccList = new NLAccListProperties();
                            if (txtDiscount.Text == "")
                            {
                                txtDiscount.Text = "0";
                            }
                            if (txtSetlDisc.Text == "")
                            {
                                txtSetlDisc.Text = "0";
                            }
                            DataSet dsAccOptions = null;
                            // The NL options supply the host currency and the conversion method.
                            // The SL options supply fIsLinkedWithNL and the default control code.
                            // Both are read once and reused by later checks, which index
                            // dsslopt.Tables[0].Rows[0] directly, so tblSLOptions needs a row.
                            dsAccOptions = objNlAccList.getNLOptionData();
                            string strslsql = "select * from tblSLOptions";
                            DataSet dsslopt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strslsql);

                            tabCtrlDomesticInvoice.SelectedTabPageIndex = 0;
                            // The save is refused only when both accounts are empty. An invoice
                            // account alone, or a delivery account alone, passes this check.
                            if (txtDeliveryAcc.Text == "" && txtInvoiceAcc.Text == "")
                            {
                                XtraMessageBox.Show("Invoice account should be entered.", GlobalVeriables.CompanyName);
                                txtInvoiceAcc.Focus();
                                return;
                            }

                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // Document number rules, with DocPrefix INV as the example: INV123 (3
                            // letters) and 123 (no letters) pass. QUO alone fails here as a
                            // foreign prefix. INV alone fails the next check, because a bare
                            // prefix has no number. INV12A fails that check too, because the
                            // letter count must be 0 or exactly 3.
                            if ((this.txtDocumentNo.Text.Length == 3) && (this.txtDocumentNo.Text.Count(char.IsLetter)) <= 3 && ((this.txtDocumentNo.Text.Count(char.IsLetter)) != 0) && (this.txtDocumentNo.Text.Substring(0, 3) != DocPrefix)) //enter a valid prefix, but not same as program prefix
                            {
                                // fIsFirstValidate is raised around the message box and the focus
                                // change, and lowered before returning. The same bracket wraps
                                // every document-number refusal in this method.
                                fIsFirstValidate = true;
                                XtraMessageBox.Show("Please enter valid document prefix.", GlobalVeriables.CompanyName);
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }
                            if (((this.txtDocumentNo.Text.Count(char.IsLetter)) != 3 && (this.txtDocumentNo.Text.Count(char.IsLetter)) != 0) || (this.txtDocumentNo.Text.Length == 3 && this.txtDocumentNo.Text.Substring(0, 3) == DocPrefix))//doc no. is invalid
                            {
                                fIsFirstValidate = true;
                                XtraMessageBox.Show("Not a valid document number.\nEnter a number optionally prefix by document prefix.");
                                txtDocumentNo.Focus();
                                txtDocumentNo.SelectAll();
                                fIsFirstValidate = false;
                                return;
                            }

                            //Check whether the document no is already exist
                            if (this.txtDocumentNo.Text != "")
                            {
                                DataSet dschkDocType1 = null;

                                // Both branches build the same query, with curLayoutCode embedded
                                // directly in the SQL. The first joined tblDocMaster row for the
                                // layout supplies the strDocType used by the duplicate checks.
                                if (GlobalVeriables.FormName == "Periodic Documents" || GlobalVeriables.FormName == "Tamplates")
                                {
                                    string strDocType = "select tblDocMaster.* from tblDocMaster " +
                                       "inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where strLayoutCode=" + curLayoutCode + "";

                                    dschkDocType1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDocType);
                                }
                                else
                                {
                                    string strDocType = "select tblDocMaster.* from tblDocMaster " +
                                        "inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType where strLayoutCode=" + curLayoutCode + "";

                                    dschkDocType1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDocType);
                                }

                                // Duplicates are checked only while the number box is enabled. The
                                // edit path disables it, so amendments skip this check. A number
                                // is refused if tblHeaderTran or tblDetailTran already holds it
                                // under the same document type.
                                if (this.txtDocumentNo.Enabled && dschkDocType1 != null && dschkDocType1.Tables[0].Rows.Count > 0)
                                {
                                    string strSql = "SELECT * FROM tblHeaderTran WHERE strSopDocNo = @SopDocNo AND strDocType = @DocType ";
                                    DataSet dsChk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@SopDocNo", this.txtDocumentNo.Text), new SqlParameter("@DocType", dschkDocType1.Tables[0].Rows[0]["strDocType"].ToString()));
                                    if (dsChk != null && dsChk.Tables[0].Rows.Count > 0)
                                    {
                                        fIsFirstValidate = true;
                                        XtraMessageBox.Show("This document no. already exists.\nTry with another number.", GlobalVeriables.CompanyName);
                                        txtDocumentNo.Focus();
                                        txtDocumentNo.SelectAll();
                                        fIsFirstValidate = false;
                                        return;
                                    }

                                    strSql = "SELECT * FROM tblDetailTran WHERE strSopDocNo = @SopDocNo AND strDocType = @DocType ";
                                    dsChk = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@SopDocNo", this.txtDocumentNo.Text), new SqlParameter("@DocType", dschkDocType1.Tables[0].Rows[0]["strDocType"].ToString()));
                                    if (dsChk != null && dsChk.Tables[0].Rows.Count > 0)
                                    {
                                        fIsFirstValidate = true;
                                        XtraMessageBox.Show("This document no. already exists.\nTry with another number.", GlobalVeriables.CompanyName);
                                        txtDocumentNo.Focus();
                                        txtDocumentNo.SelectAll();
                                        fIsFirstValidate = false;
                                        return;
                                    }
                                }
                            }



                            // The warehouse and period are required. Both are trimmed, so a value
                            // made only of spaces counts as empty.
                            if (this.txtWareHouse.Text.Trim() == "")
                            {
                                XtraMessageBox.Show("Warehouse should be entered", GlobalVeriables.CompanyName);
                                txtWareHouse.Focus();
                                return;
                            }
                            if (this.dateEditPeriod.Text.Trim() == "")
                            {
                                XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                                dateEditPeriod.Focus();
                                return;
                            }
                            // For the invoice customer, being on stop asks for confirmation. When
                            // SL is linked with NL, a customer control account that differs from
                            // the SL option's control code asks again, and answering No stops the
                            // save. The delivery customer is then checked for on-stop only. Both
                            // lookups run only when an invoice account is entered.
                            if (this.txtInvoiceAcc.Text.Trim() != "" && this.txtInvoiceAcc.Text != null)
                            {
                                string strCustAccCode = string.Empty;
                                DataSet tblCustomer = null;
                                strCustAccCode = "Select * from tblCustomerMaster where strCustCode = @CustCode";
                                tblCustomer = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCustAccCode, new SqlParameter("@CustCode", this.txtInvoiceAcc.Text));
                                if (tblCustomer != null && tblCustomer.Tables[0].Rows.Count > 0)
                                {
                                    if (tblCustomer.Tables[0].Rows[0]["fIsOnHold"].ToString() != null)
                                    {
                                        if (Convert.ToBoolean(tblCustomer.Tables[0].Rows[0]["fIsOnHold"]) == true)
                                        {
                                            if (XtraMessageBox.Show("Customer '" + tblCustomer.Tables[0].Rows[0]["strCustCode"].ToString() + "' is on stop. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                            {
                                                txtInvoiceAcc.Focus();
                                                return;
                                            }
                                        }
                                    }
                                    if (dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                                    {
                                        if (tblCustomer.Tables[0].Rows.Count > 0 && tblCustomer.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != null && tblCustomer.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "" && dsslopt.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim() != "" && tblCustomer.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != dsslopt.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim())
                                        {
                                            if (XtraMessageBox.Show("Customer '" + tblCustomer.Tables[0].Rows[0]["strCustCode"].ToString() + "' is different nominal control account with sales option. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                                strCustAccCode = "";
                                tblCustomer = null;
                                strCustAccCode = "Select * from tblCustomerMaster where strCustCode = @CustCode";
                                tblCustomer = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCustAccCode, new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));
                                if (tblCustomer != null && tblCustomer.Tables[0].Rows.Count > 0)
                                {
                                    if (tblCustomer.Tables[0].Rows[0]["fIsOnHold"].ToString() != null)
                                    {
                                        if (Convert.ToBoolean(tblCustomer.Tables[0].Rows[0]["fIsOnHold"]) == true)
                                        {
                                            if (XtraMessageBox.Show("Customer '" + tblCustomer.Tables[0].Rows[0]["strCustCode"].ToString() + "' is on stop. Do you wish to continue? ", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                            {
                                                txtDeliveryAcc.Focus();
                                                return;
                                            }
                                        }
                                    }
                                }

                            // Only grid row 0 is tested, so a new document needs a product on its
                            // first line. Periodic generation is exempt from this check.
                            if (IsPeriodicDoc == false && Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(0, grdViewDomesticInvoice.Columns["Product"])).Trim() == "")
                            {
                                XtraMessageBox.Show("Atleast one detail line should be entered.", GlobalVeriables.CompanyName);
                                return;
                            }
                            // resultDocPrefix is the document name for the source document's type.
                            // isNewInvoice becomes true when it equals the current form name. An
                            // empty or unknown source gives null, which matches no form name.
                            string strDocPrefix = "select strDocName from tblDocHierarchy where strDocType=(select strDoctype from tblHeaderTran where strSopDocNo = @SopDocNo)";
                            string resultDocPrefix = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strDocPrefix, new SqlParameter("@SopDocNo", this.txtSourceDoc.Text));
                            bool isNewInvoice = false;
                            if (resultDocPrefix == GlobalVeriables.FormName)
                            {
                                isNewInvoice = true;
                            }
                            ///////////BEGIN:For each line, every VAT Code should have value, check it/////////////////////
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // For a document with a source, the source's detail rows go to
                            // dsSourcedetail, and DocPrefix is replaced by the source's document
                            // type. If the header holds an empty type, the type whose prefix
                            // matches the first three characters of the source number is used
                            // instead. From here on DocPrefix is what the isSourceCopy lists and
                            // the stock branches test.
                            if (this.txtSourceDoc.Text.Trim() != "")
                            {
                                string strQuery = "select * from tblDetailTran where strSopDocNo = @SopDocNo";
                                dsSourcedetail = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@SopDocNo", this.txtSourceDoc.Text));

                                //Get the type of the the sopdocNo enterd in the textbox.                       
                                string strType = "select strDocType from tblHeaderTran where strSopDocNo = @SopDocNo";
                                DocPrefix = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strType, new SqlParameter("@SopDocNo", this.txtSourceDoc.Text));
                                if (DocPrefix == "")
                                {
                                    strType = "select strDocType from tblDocMaster where strDocPrefix = @DocPrefix";
                                    DocPrefix = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strType, new SqlParameter("@DocPrefix", this.txtSourceDoc.Text.Substring(0, 3)));
                                }

                            }

                            // Lines are scanned until the first row with no product. Each earlier
                            // row needs a VAT code, and a missing one moves focus to the fifth
                            // visible column of that row. grossVat and grossTatalValue are rounded
                            // to 2 places again on every pass.
                            for (int rowCount = 0; rowCount < grdViewDomesticInvoice.DataRowCount; rowCount++)
                            {
                                string strInvProduct = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Product"])).ToString().Trim();
                                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);

                                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                                if (strInvProduct.Trim() != "") // for each line on the grid, check VAT code ,if it is empty return with alert message
                                {
                                    string VatCode = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["VAT Code"])).ToString();
                                    if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["VAT Code"])).ToString().Trim() == "")
                                    {
                                        // The message counts lines from 1, while rowCount and
                                        // FocusedRowHandle count from 0.
                                        XtraMessageBox.Show("VAT code should be entered on line" + (rowCount + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                        grdViewDomesticInvoice.FocusedRowHandle = rowCount;
                                        grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[4];
                                        return;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                            ///////////END:For each line, every VAT Code should have value, check it/////////////////////
                            //FOR EACH LINE:If unit price is 0, should not save it
                            for (int rowCount = 0; rowCount < grdViewDomesticInvoice.DataRowCount; rowCount++)
                            {
                                string strInvProduct = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Product"])).ToString().Trim();

                                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);

                                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);

                                // isAllowZero holds fDisAllowZeroPrice for the layout, and the
                                // setting is read again for every row. A null value counts as
                                // false, which allows zero prices. When the setting is true, each
                                // row up to the first one without a product must have a non-zero
                                // Rate, and a failure moves focus to the fourth visible column.
                                string sqlAllowZero = "select fDisAllowZeroPrice from tblDocMaster where strLayoutCode = " + curLayoutCode + " ";
                                bool isAllowZero = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlAllowZero) == DBNull.Value ? false : Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlAllowZero));
                                if (isAllowZero == true)
                                {
                                    if (strInvProduct.Trim() != "")
                                    {
                                        string unitPrice = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Rate"])).ToString();
                                        if (Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Rate"])) == 0)
                                        {
                                            XtraMessageBox.Show("Unit price can not be zero on line" + (rowCount + 1).ToString() + ".", GlobalVeriables.CompanyName);
                                            grdViewDomesticInvoice.FocusedRowHandle = rowCount;
                                            grdViewDomesticInvoice.FocusedColumn = grdViewDomesticInvoice.VisibleColumns[3];
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            //END:If unit price is 0, should not save it
                            //sum the new vat and total value and equalize it with header
                            decimal vat = 0.00M;
                            decimal tl = 0.00M;
                            // The header totals are rebuilt from the grid. Each product row's VAT
                            // and Total Value are rounded to 2 places away from zero before being
                            // added, and the running sum is rounded again. For example, line VATs
                            // of 1.005 and 2.004 give 1.01 + 2.00 = 3.01. Unlike the checks above,
                            // rows without a product are skipped rather than ending the loop.
                            for (int rowCount = 0; rowCount < grdViewDomesticInvoice.DataRowCount; rowCount++)
                            {
                                if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Product"])).ToString().Trim() != "")
                                {
                                    decimal cw1Rate = 0.00M;
                                    decimal cw1DiscRate = 0.00M;
                                    cw1Rate = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Rate"]));
                                    cw1DiscRate = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Discounted Rate"]));
                                    // A line with a positive Rate and a zero Discounted Rate gets
                                    // Discounted Rate set equal to Rate. For example, 12.50 and 0
                                    // become 12.50 and 12.50, while a negative or zero Rate leaves
                                    // the row unchanged.
                                    if (cw1Rate > 0 && cw1DiscRate == 0)
                                    {
                                        grdViewDomesticInvoice.SetRowCellValue(rowCount, "Discounted Rate", cw1Rate);
                                    }
                                    vat = Math.Round(vat + (Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                                    tl = Math.Round(tl + (Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(rowCount, grdViewDomesticInvoice.Columns["Total Value"])), 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            // The recomputed sums replace grossVat and grossTatalValue. These
                            // values then drive the zero-value prompt below, and edit mode reads
                            // them as the old amounts when this document is amended later.
                            if (vat != grossVat)
                            {
                                grossVat = vat;
                            }
                            if (tl != grossTatalValue)
                            {
                                grossTatalValue = tl;
                            }
                            // Cash invoices need a folio number unless they are generated from a
                            // periodic definition. On failure, tab index 4 is selected and focus
                            // moves to the folio box.
                            if (GlobalVeriables.FormName == "Cash Invoice" && txtFolioNo.Text.Trim() == "" && IsPeriodicDoc == false)
                            {
                                XtraMessageBox.Show("Folio number should be entered.", GlobalVeriables.CompanyName);
                                tabCtrlDomesticInvoice.SelectedTabPageIndex = 4;
                                txtFolioNo.Focus();
                                return;
                            }
                            //begin:sales option setting for nl code and prod code:47,48:26-12-2008:Purpose:sales option setting for nl code and prod code
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                            {
                                SLCustListProperties objProp = new SLCustListProperties();
                            }
                            // Line details are checked for invoice types, and for Periodic
                            // Documents whose lblDoctype is INV, CSN or CRN. Rows of
                            // dsSetLineDetails are checked in order until the first one without a
                            // ProdCode. The counter i is the line number counted from 1, so a
                            // failure focuses grid row i - 1 before calling callLineDetails.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note" || GlobalVeriables.FormName == "Periodic Documents" && (lblDoctype.Text == "INV" || lblDoctype.Text == "CSN" || lblDoctype.Text == "CRN"))
                            {
                                StockProperties objProperties = new StockProperties();
                                int i = 1;
                                foreach (DataRow dr in dsSetLineDetails.Rows)
                                {
                                    if (dr["ProdCode"].ToString().Trim() != "")
                                    {
                                        string NLCode = dr["NLAccCode"].ToString();
                                        // An empty NL account is refused only when SL is linked
                                        // with NL. Under the same link setting, a non-empty code
                                        // must exist in tblAccountMaster.
                                        if (NLCode.Trim() == "" && dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                                        {
                                            XtraMessageBox.Show("Invalid nominal account code on Line " + i.ToString() + ".", GlobalVeriables.CompanyName);
                                            grdViewDomesticInvoice.FocusedRowHandle = i - 1;
                                            callLineDetails();
                                            return;
                                        }
                                        if (NLCode.Trim() != "")
                                        {
                                            if (dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                                            {
                                                // The NL code is embedded in the SQL with its single
                                                // quotes doubled, so a code containing an apostrophe
                                                // still forms a valid string literal.
                                                string sql = "select strNLAccCode from tblAccountMaster where strNLAccCode ='" + NLCode.Replace("'", "''") + "'";
                                                bool isProductExist = objProperties.IsProductExist(sql);
                                                if (isProductExist == false)
                                                {
                                                    XtraMessageBox.Show("Invalid nominal account code on Line " + i.ToString() + ".", GlobalVeriables.CompanyName);
                                                    grdViewDomesticInvoice.FocusedRowHandle = i - 1;
                                                    callLineDetails();
                                                    return;
                                                }
                                            }
                                        }
                                        i = i + 1;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }

                                //BEGIN:Analysis code validation                        

                                i = 1;
                                // Analysis codes are checked whatever the NL link setting is. A
                                // non-empty NLAnalysis must exist in tblNlAnalysisMaster, and an
                                // empty one is allowed.
                                foreach (DataRow dr in dsSetLineDetails.Rows)
                                {
                                    if (dr["ProdCode"].ToString().Trim() != "")
                                    {
                                        string NLAnalysisCode = dr["NLAnalysis"].ToString();
                                        if (NLAnalysisCode != null && NLAnalysisCode != "")
                                        {
                                            string sql = "select strAnalCode from tblNlAnalysisMaster where strAnalCode = '" + NLAnalysisCode.Replace("'", "''") + "'";
                                            bool isProductExist = objProperties.IsProductExist(sql);
                                            if (isProductExist == false)
                                            {
                                                XtraMessageBox.Show("Invalid NL analysis code on Line " + i.ToString() + ".", GlobalVeriables.CompanyName);
                                                grdViewDomesticInvoice.FocusedRowHandle = i - 1;
                                                callLineDetails();
                                                return;
                                            }
                                        }
                                        i = i + 1;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            //END:Analysis code validation

                            string strSopOptions = "select * from tblSOPOptions";
                            DataSet dsSopOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSopOptions);
                            // When chkDocZero is false and the recalculated total is 0.00, the
                            // user must confirm. The default button is the second one (No), so
                            // pressing Enter cancels the save. A null or empty chkDocZero skips
                            // the prompt.
                            if (dsSopOptions != null && dsSopOptions.Tables[0].Rows.Count > 0 && dsSopOptions.Tables[0].Rows[0]["chkDocZero"].ToString() != null && dsSopOptions.Tables[0].Rows[0]["chkDocZero"].ToString() != "" && Convert.ToBoolean(dsSopOptions.Tables[0].Rows[0]["chkDocZero"]) == false && grossTatalValue == 0.00M)
                            {
                                if (XtraMessageBox.Show("Document value is zero. Proceed anyway?", GlobalVeriables.FormName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }

                            // Invoice types accept only status index 0. Index 1 (held) and index 2
                            // (cancelled) are reset to 0 and the save stops, so the user has to
                            // press Save again.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                            {
                                if (cboStatus.SelectedIndex == 1)
                                {
                                    XtraMessageBox.Show("Invoice and Credit Note can not be Held.", GlobalVeriables.CompanyName);
                                    cboStatus.SelectedIndex = 0;
                                    return;
                                }
                                if (cboStatus.SelectedIndex == 2)
                                {
                                    XtraMessageBox.Show("Invoice and Credit Note can not be Cancelled.", GlobalVeriables.CompanyName);
                                    cboStatus.SelectedIndex = 0;
                                    return;
                                }
                            }
                            //bug:16211:Periodic documents:its desc is mandatory:28-11-2009
                            if (GlobalVeriables.FormName == "Periodic Documents")
                            {
                                // For Periodic Documents, an empty or blank txtDocTypeToGenerate
                                // stops the save before anything is written.
                                if (txtDocTypeToGenerate.Text.Trim() == "")
                                {
                                    XtraMessageBox.Show("Document description for periodic templates should be entered.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }

                            // isSourceCopy is set when the source type in DocPrefix is in the list
                            // for the current form. For Invoice the list is PRO, QUO, INV, CSN and
                            // CRN, so an ORD or DES source leaves the flag as it was. With a
                            // non-empty source, the flag allows a stock movement further down.
                            if (GlobalVeriables.FormName == "Quotation")
                            {
                                if (DocPrefix == "QUO" || DocPrefix == "ORD" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Proforma")
                            {
                                if (DocPrefix == "PRO" || DocPrefix == "ORD" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Sales Order")
                            {
                                if (DocPrefix == "PRO" || DocPrefix == "QUO" || DocPrefix == "ORD" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Despatch Note")
                            {
                                if (DocPrefix == "PRO" || DocPrefix == "QUO" || DocPrefix == "DES" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Invoice")
                            {
                                if (DocPrefix == "PRO" || DocPrefix == "QUO" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Cash Invoice")
                            {
                                if (DocPrefix == "PRO" || DocPrefix == "QUO" || DocPrefix == "INV" || DocPrefix == "CSN" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                if (DocPrefix == "PRO" || DocPrefix == "QUO" || DocPrefix == "ORD" || DocPrefix == "CRN")
                                {
                                    isSourceCopy = true;
                                }
                            }

                            // The host currency comes from the NL options. If the document has no
                            // currency yet, the host code is copied into txtCurrency, which makes
                            // the document domestic. The document currency compared below is
                            // always read from txtCurrency.
                            if (dsAccOptions.Tables[0].Rows.Count > 0 && dsAccOptions.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsAccOptions.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsAccOptions.Tables[0].Rows[0]["strHostCurCode"] != null)
                            {
                                strInvoiceAccCurrCode = dsAccOptions.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                            }
                            if (txtCurrency.Text.Trim() == "" && dsAccOptions.Tables[0].Rows.Count > 0 && dsAccOptions.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                            {
                                txtCurrency.Text = dsAccOptions.Tables[0].Rows[0]["strHostCurCode"].ToString();
                                strCustMasCurrCode = txtCurrency.Text;
                            }
                            strCustMasCurrCode = this.txtCurrency.Text;

                            // A foreign document enables the rate box and looks up its currency's
                            // conversion method. A strConvMethod of D in the currency master sets
                            // isConvMethod; otherwise a D in the NL options does. If the currency
                            // is missing from tblCurrencyMaster, isConvMethod stays false.
                            if (strCustMasCurrCode.Trim() != "" && strInvoiceAccCurrCode != "" && (strCustMasCurrCode.Trim() != strInvoiceAccCurrCode.Trim()))
                            {
                                isForeignCurrAcc = true;
                                txtExchRate.Enabled = true;
                                isConvMethod = false;
                                string sql3 = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                DataSet dschk3 = null;
                                dschk3 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql3, new SqlParameter("@CurCode", this.txtCurrency.Text.Trim()));
                                if (dschk3 != null && dschk3.Tables[0].Rows.Count > 0)
                                {
                                    if (dschk3.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dschk3.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dschk3.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                    {
                                        isConvMethod = true;
                                    }
                                    else if (dsAccOptions != null && dsAccOptions.Tables[0].Rows.Count > 0 && dsAccOptions.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsAccOptions.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsAccOptions.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                    {
                                        isConvMethod = true;
                                    }
                                    else
                                    {
                                        isConvMethod = false;
                                    }
                                }
                            }
                            else
                            {
                                // For a domestic document, isForeignCurrAcc is cleared and the
                                // exchange rate box locked. A foreign flag set earlier therefore
                                // does not carry into this save.
                                isForeignCurrAcc = false;
                                txtExchRate.Enabled = false;
                            }
                            // For amendments of forms other than Invoice that have a delivery due
                            // date, the payment due date is set equal to that delivery date before
                            // saving.
                            if (isUpdateDocument && dateEditDeliveryDueOn.Text != "" && GlobalVeriables.FormName != "Invoice")
                            {
                                dateEditPaymentDueOn.Text = dateEditDeliveryDueOn.Text;
                            }
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            if (((resultDocPrefix != GlobalVeriables.FormName) | isNewInvoice))
                            {
                                // All the writes below share one connection and one transaction.
                                // If an exception is thrown before Commit, the using block
                                // disposes the connection with the transaction still open, and SQL
                                // Server rolls that work back.
                                using (SqlConnection con = Connection.getDbConn())
                                {
                                    con.Open();
                                    SqlTransaction trans = con.BeginTransaction("Rollback");
                                    if (isUpdateDocument == false)
                                    {
                                        // A new document has its number confirmed by
                                        // validateDocNum inside the transaction, and that result
                                        // decides whether anything is written. An amendment skips
                                        // the call and proceeds on isUpdateDocument.
                                        isSave = validateDocNum(trans); //Validate document No.
                                    }
                                    if (isSave || isUpdateDocument)
                                    {
                                        /////---below query gets doctype of "QUO" or "INV" or "CSN" etc /////
                                        string sqldoctype = "";
                                        // The tblDocMaster row for the layout and the current
                                        // document type supplies strPosttoLedger: ST or ALL
                                        // enables the stock steps, and SL or ALL the ledger steps.
                                        // It also supplies the print and email settings used after
                                        // the commit.
                                        if (GlobalVeriables.FormName == "Template" || GlobalVeriables.FormName == "Periodic Documents")
                                        {
                                            sqldoctype = "select * from tblDocMaster where strLayoutCode=" + curLayoutCode + " and strDocType='" + GlobalVeriables.curDocType + "'";
                                        }
                                        else
                                        {
                                            string strDocType = GlobalVeriables.curDocType;
                                            sqldoctype = "select * from tblDocMaster where strLayoutCode=" + curLayoutCode + " and strDocType='" + GlobalVeriables.curDocType + "'";
                                        }
                                        DataSet dschkDocType = SqlHelper.ExecuteDataset(trans, CommandType.Text, sqldoctype);
                                        AddJournalEntry objJournalEntry = new AddJournalEntry();
                                        // A new NL journal number is drawn inside the transaction
                                        // only when none was captured in edit mode. An amendment
                                        // therefore keeps the journal number of the original
                                        // posting.
                                        if (curNlJrnlNo == 0)
                                        {
                                            curNlJrnlNo = objJournalEntry.NlJrnlNoAutoIncreament(trans);
                                        }
                                        /////-------START:update postmirroraccount based on Children account 28-05-09----------////////
                                        DataSet dsmirroracc = null;
                                        // For amendments, each captured old account that has a
                                        // mirror account is replaced by that mirror code. A mirror
                                        // account counts when CheckMirrorAccount returns a
                                        // non-empty strMAccCode. The replacement happens before
                                        // the ledger steps read these accounts.
                                        if (isUpdateDocument)
                                        {

                                            if (strOldVatAccount.Trim() != "")
                                            {
                                                dsmirroracc = null;
                                                dsmirroracc = CheckMirrorAccount(trans, strOldVatAccount);
                                                if (dsmirroracc != null && dsmirroracc.Tables[0].Rows.Count > 0)
                                                {
                                                    if (dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                    {
                                                        strOldVatAccount = dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                                    }
                                                }
                                            }

                                            if (strOldCnrtAccount.Trim() != "")
                                            {
                                                dsmirroracc = null;
                                                dsmirroracc = CheckMirrorAccount(trans, strOldCnrtAccount);
                                                if (dsmirroracc != null && dsmirroracc.Tables[0].Rows.Count > 0)
                                                {
                                                    if (dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                    {
                                                        strOldCnrtAccount = dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                                    }
                                                }
                                            }

                                            if (strOldSettDiscAcc.Trim() != "")
                                            {
                                                dsmirroracc = null;
                                                dsmirroracc = CheckMirrorAccount(trans, strOldSettDiscAcc);
                                                if (dsmirroracc != null && dsmirroracc.Tables[0].Rows.Count > 0)
                                                {
                                                    if (dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                    {
                                                        strOldSettDiscAcc = dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                                    }
                                                }
                                            }

                                            if (strOldBankAccount.Trim() != "")
                                            {
                                                dsmirroracc = null;
                                                dsmirroracc = CheckMirrorAccount(trans, strOldBankAccount);
                                                if (dsmirroracc != null && dsmirroracc.Tables[0].Rows.Count > 0)
                                                {
                                                    if (dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                                    {
                                                        strOldBankAccount = dsmirroracc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                                    }
                                                }
                                            }
                                        }

                                        /////------END:update postmirroraccount based on Children account 28-05-09----------////////
                                        if (dschkDocType.Tables[0].Rows.Count > 0)
                                        {
                                            //credit note adds back instock qty
                                            if (dschkDocType.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dschkDocType.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                                            {
                                                // A credit note whose source is INV, CSN or DES can
                                                // add goods back into stock: periodic generation
                                                // does so without asking, and other credit notes ask
                                                // first. Because && binds before ||, the non-empty
                                                // source test belongs only to the INV alternative.
                                                if (txtSourceDoc.Text.Trim() != "" && GlobalVeriables.FormName == "Credit Note" && DocPrefix == "INV" || GlobalVeriables.FormName == "Credit Note" && DocPrefix == "CSN" || GlobalVeriables.FormName == "Credit Note" && DocPrefix == "DES")
                                                {
                                                    if (IsPeriodicDoc == true)
                                                    {
                                                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                                        addToStock = true;
                                                        SOPProperties objSOP = new SOPProperties();
                                                        // Each movement takes its number from
                                                        // DorrevikDtlAutoIncrement inside the transaction. The
                                                        // header and summary are written only when
                                                        // SaveDorrevikTranDetl actually stored rows under that
                                                        // number.
                                                        decimal moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                        SaveDorrevikTranDetl(trans, moveNo);
                                                        string strWhere = "select * from tblDorrevikTranDetl where strSourceDocRef = @DocNo and curMoveNo = " + moveNo;
                                                        // The read-back runs inside the same transaction, so
                                                        // the rows SaveDorrevikTranDetl has just written are
                                                        // visible to it.
                                                        DataSet ds = SqlHelper.ExecuteDataset(trans, CommandType.Text, strWhere, new SqlParameter("@DocNo", txtDocumentNo.Text));
                                                        if (ds.Tables[0].Rows.Count > 0)
                                                        {
                                                            SaveDorrevikTranHd(trans, moveNo);
                                                            SaveDorrevikSummary(trans);
                                                        }
                                                    }
                                                    else if (XtraMessageBox.Show("Do you wish to add back goods to stock for all items in the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                    {
                                                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                                        addToStock = true;
                                                        SOPProperties objSOP = new SOPProperties();
                                                        // This is the same sequence as the periodic branch,
                                                        // but it runs only after the user answers Yes.
                                                        // Answering No writes no add-back movement here, and
                                                        // the save carries on.
                                                        decimal moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                        SaveDorrevikTranDetl(trans, moveNo);
                                                        string strWhere = "select * from tblDorrevikTranDetl where strSourceDocRef = @DocNo and curMoveNo = " + moveNo;
                                                        DataSet ds = SqlHelper.ExecuteDataset(trans, CommandType.Text, strWhere, new SqlParameter("@DocNo", txtDocumentNo.Text));
                                                        if (ds.Tables[0].Rows.Count > 0)
                                                        {
                                                            SaveDorrevikTranHd(trans, moveNo);
                                                            SaveDorrevikSummary(trans);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Detail rows are written before the header, both inside
                                        // the transaction. updatePeriodicDocEntry runs only when
                                        // the form is Periodic Documents and IsPeriodicDoc is
                                        // false.
                                        Save_SOPDetailTran(trans);
                                        Save_SOPHeaderTran(trans);
                                        if (GlobalVeriables.FormName == "Periodic Documents" && IsPeriodicDoc == false)
                                        {
                                            updatePeriodicDocEntry(trans);
                                        }

                                        //START:Save stock value into tblDorrevikTranDetl. if it is Delivery Note or Invoice or Credit Note(or)Differed document
                                        if (GlobalVeriables.FormName != "Quotation" && GlobalVeriables.FormName != "Proforma" && cboStatus.SelectedItem.ToString() != "On Hold" && GlobalVeriables.FormName != "Templates" && GlobalVeriables.FormName != "Periodic Documents")
                                        {
                                            // Quotations, proformas, held documents, templates and
                                            // periodic definitions post no stock movement. Other
                                            // documents post one when there is no source, when the
                                            // source is an order, when an Invoice or Cash Invoice
                                            // comes from a despatch note, or when isSourceCopy is
                                            // set. In every case strPosttoLedger must be ST or
                                            // ALL.
                                            if ((this.txtSourceDoc.Text == "") || (DocPrefix == "ORD" || ((GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice") && DocPrefix == "DES")) || (this.txtSourceDoc.Text != "" && isSourceCopy))
                                            {
                                                if (dschkDocType.Tables[0].Rows.Count > 0 && (dschkDocType.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dschkDocType.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL"))
                                                {
                                                    // A credit note without a source posts its movement
                                                    // the same way as the add-back above. It asks the
                                                    // user first, unless it is generated from a periodic
                                                    // definition.
                                                    if (GlobalVeriables.FormName == "Credit Note" && this.txtSourceDoc.Text.Trim() == "")
                                                    {
                                                        if (IsPeriodicDoc == true)
                                                        {
                                                            SOPProperties objSOP = new SOPProperties();
                                                            decimal moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                            SaveDorrevikTranDetl(trans, moveNo);
                                                            string strWhere = "select * from tblDorrevikTranDetl where strSourceDocRef = @DocNo and curMoveNo = " + moveNo;
                                                            DataSet ds = SqlHelper.ExecuteDataset(trans, CommandType.Text, strWhere, new SqlParameter("@DocNo", txtDocumentNo.Text));
                                                            if (ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                SaveDorrevikTranHd(trans, moveNo);
                                                            }
                                                            //Begin:If user wants to credit the invoice stock, then 1st credit the goods and then only alert mesage is coming for differed SalesOrder, 
                                                            //but here you are negating it in Save SaveDorrevikTranDetlForSource
                                                            if (this.txtSourceDoc.Text != "" && isUpdateDocument == false && cboStatus.SelectedItem.ToString() != "Cancelled")
                                                            {
                                                                if ((GlobalVeriables.FormName == "Despatch Note" && DocPrefix == "ORD") || (GlobalVeriables.FormName == "Invoice" && DocPrefix == "ORD"))
                                                                {
                                                                    if (ds.Tables[0].Rows.Count > 0 && isupdateSAR == false)
                                                                    {
                                                                        moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                                        SaveDorrevikTranDetlForSource(trans, moveNo);//for setting the pending Qty
                                                                    }
                                                                }
                                                            }
                                                            //End:If user wants to credit the invoice stock, then 1st credit the goods and then only alert mesage is coming for differed SalesOrder,
                                                            // but here you are negating it in Save SaveDorrevikTranDetlForSource
                                                            if (ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                SaveDorrevikSummary(trans);
                                                            }
                                                        }
                                                        else if (XtraMessageBox.Show("Do you wish to add back goods to stock for all items in the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                        {
                                                            SOPProperties objSOP = new SOPProperties();
                                                            decimal moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                            SaveDorrevikTranDetl(trans, moveNo);

                                                            string strWhere = "select * from tblDorrevikTranDetl where strSourceDocRef = @DocNo and curMoveNo = " + moveNo;
                                                            DataSet ds = SqlHelper.ExecuteDataset(trans, CommandType.Text, strWhere, new SqlParameter("@DocNo", txtDocumentNo.Text));
                                                            if (ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                SaveDorrevikTranHd(trans, moveNo);
                                                            }
                                                            //Begin:If user wants to credit the invoice stock, then 1st credit the goods and then only alert mesage is coming for differed sales order, but here you are negating it in Save SaveDorrevikTranDetlForSource
                                                            if (this.txtSourceDoc.Text != "" && isUpdateDocument == false && cboStatus.SelectedItem.ToString() != "Cancelled")
                                                            {
                                                                if ((GlobalVeriables.FormName == "Despatch Note" && DocPrefix == "ORD") || (GlobalVeriables.FormName == "Invoice" && DocPrefix == "ORD"))
                                                                {
                                                                    if (ds.Tables[0].Rows.Count > 0 && isupdateSAR == false)
                                                                    {
                                                                        moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                                        SaveDorrevikTranDetlForSource(trans, moveNo);//for setting the pending Qty
                                                                    }
                                                                }
                                                            }
                                                            //End:If user wants to credit the invoice stock, then 1st credit the goods and then only alert mesage is coming for differed sales order, but here you are negating it in Save SaveDorrevikTranDetlForSource
                                                            if (ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                SaveDorrevikSummary(trans);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // All other qualifying documents post a movement
                                                        // without asking. A movement number is drawn and
                                                        // detail rows are written under it. The header and
                                                        // summary are written only when rows were stored
                                                        // under that number.
                                                        SOPProperties objSOP = new SOPProperties();
                                                        decimal moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                        SaveDorrevikTranDetl(trans, moveNo);
                                                        string strWhere = "select * from tblDorrevikTranDetl where strSourceDocRef = @DocNo and curMoveNo = " + moveNo;
                                                        DataSet ds = SqlHelper.ExecuteDataset(trans, CommandType.Text, strWhere, new SqlParameter("@DocNo", txtDocumentNo.Text));
                                                        if (ds.Tables[0].Rows.Count > 0)
                                                        {
                                                            SaveDorrevikTranHd(trans, moveNo);
                                                        }
                                                        //Begin:If user wants to credit the invoice stock, then 1st credit the goods and then only alert mesage is coming for differed SalesOrder,
                                                        //but here you are negating it in Save SaveDorrevikTranDetlForSource
                                                        if (this.txtSourceDoc.Text != "" && isUpdateDocument == false && cboStatus.SelectedItem != "Cancelled")
                                                        {
                                                            // A second movement number is drawn for
                                                            // SaveDorrevikTranDetlForSource only when a despatch note
                                                            // or invoice is first created from an order and
                                                            // isupdateSAR is false.
                                                            if ((GlobalVeriables.FormName == "Despatch Note" && DocPrefix == "ORD") || (GlobalVeriables.FormName == "Invoice" && DocPrefix == "ORD"))
                                                            {
                                                                if (ds.Tables[0].Rows.Count > 0 && isupdateSAR == false)
                                                                {
                                                                    // moveNo is overwritten with a new number, and
                                                                    // SaveDorrevikTranDetlForSource writes under it. The
                                                                    // summary check below still uses ds, which holds the
                                                                    // first movement's rows.
                                                                    moveNo = objSOP.DorrevikDtlAutoIncrement(trans);
                                                                    SaveDorrevikTranDetlForSource(trans, moveNo);//for setting the pending Qty
                                                                }
                                                            }
                                                        }
                                                        //End:If user wants to credit the invoice stock, then 1st credit the goods and then only alert mesage is coming for differed sales order, but here you are negating it in Save SaveDorrevikTranDetlForSource
                                                        if (ds.Tables[0].Rows.Count > 0)
                                                        {
                                                            SaveDorrevikSummary(trans);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        //END:Save stock value into tblDorrevikTranDetl. if it is Delivery Note or Invoice or Credit Note(or)Differed document
                                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Credit Note")
                                        {
                                            // Ledger posting for invoice types happens when
                                            // strPosttoLedger is SL or ALL. NL account details,
                                            // the date-period summary and the journal description
                                            // head are written only when SL is linked with NL. SL
                                            // invoice details, the customer master update and the
                                            // VAT and control summaries are written either way.
                                            if (dschkDocType.Tables[0].Rows.Count > 0 && (dschkDocType.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "SL" || dschkDocType.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL"))
                                            {
                                                if (dsslopt.Tables.Count > 0 && dsslopt.Tables[0].Rows.Count > 0 && dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                                                {
                                                    // saveAccountdetails and SaveDatePeriodSummary run
                                                    // before saveSlInvoiceDetails, and
                                                    // SaveJournalDescHead runs after it, all in the same
                                                    // transaction.
                                                    saveAccountdetails(trans);
                                                    SaveDatePeriodSummary(trans);
                                                }

                                                saveSlInvoiceDetails(trans);
                                                if (dsslopt.Tables.Count > 0 && dsslopt.Tables[0].Rows.Count > 0 && dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsslopt.Tables[0].Rows[0]["fIsLinkedWithNL"]) == true)
                                                {
                                                    SaveJournalDescHead(trans);
                                                }

                                                //START Updating the summary table for sales ledger Control Acc
                                                UpdateSlCustomerMaster(trans);
                                                UpdateSlVatAndControllAccSummary(trans);
                                                // Cash invoices opened from bank reconciliation also
                                                // record the reconciliation link. The same flag
                                                // closes the form once the save path finishes.
                                                if (isFromBankReconcile == true && GlobalVeriables.FormName == "Cash Invoice")
                                                {
                                                    saveBankReconcileIntegration(trans);
                                                }
                                            }

                                            // For invoice types, the exchange rate of a foreign
                                            // document is saved whatever strPosttoLedger is.
                                            if (isForeignCurrAcc)
                                            {
                                                SaveExchangeRate(trans);
                                            }
                                        }
                                        // saveEmail runs for every document type, inside the
                                        // transaction, before the commit.
                                        saveEmail(trans);
                                        // With login date option A, datAsAtDate in tblSLOptions is
                                        // set to the document date in yyyy/MM/dd format. The
                                        // statement has no WHERE clause, so every row of
                                        // tblSLOptions gets the date.
                                        if (GlobalVeriables.DefaultDateinLoginScreen != null && GlobalVeriables.DefaultDateinLoginScreen != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                                        {
                                            string strSQL = "update tblSLOptions set datAsAtDate ='";
                                            string strsqlquery = strSQL + Convert.ToDateTime(dateEditDate.Text).ToString("yyyy/MM/dd") + "'";
                                            Convert.ToBoolean(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strsqlquery));
                                        }
                                        // The commit makes all the writes above permanent
                                        // together. Printing and the form resets run only after
                                        // it.
                                        trans.Commit();
                                        con.Close();
                                        con.Dispose();
                                        trans.Dispose();

                                        // DoEvents lets pending window messages, such as repaints,
                                        // run before printing starts.
                                        Application.DoEvents();
                                        // The document is printed or mailed when strPrintMethod is
                                        // I, when fIsSendDocByEmail reads "1", or when the method
                                        // is N with both A4 plain paper and preview switched on.
                                        // Templates and periodic definitions are never printed
                                        // here.
                                        if (dschkDocType != null && dschkDocType.Tables[0].Rows.Count > 0)
                                        {
                                            if (dschkDocType.Tables[0].Rows[0]["strPrintMethod"].ToString() == "I")
                                            {
                                                if (GlobalVeriables.FormName != "Templates" && GlobalVeriables.FormName != "Periodic Documents")
                                                {
                                                    printSendMail(trans);
                                                }
                                            }
                                            else if ((dschkDocType.Tables[0].Rows[0]["strPrintMethod"].ToString() != "I") && (dschkDocType.Tables[0].Rows[0]["fIsSendDocByEmail"].ToString() == "1"))
                                            {
                                                if (GlobalVeriables.FormName != "Templates" && GlobalVeriables.FormName != "Periodic Documents")
                                                {
                                                    printSendMail(trans);
                                                }
                                            }
                                            else if ((dschkDocType.Tables[0].Rows[0]["strPrintMethod"].ToString() == "N") && ((dschkDocType.Tables[0].Rows[0]["fIsUseA4PlainPaper"].ToString() != "") && (Convert.ToBoolean(dschkDocType.Tables[0].Rows[0]["fIsUseA4PlainPaper"]) == true)) && ((dschkDocType.Tables[0].Rows[0]["FIsShowPreview"].ToString() != "") && (Convert.ToBoolean(dschkDocType.Tables[0].Rows[0]["FIsShowPreview"]) == true)))
                                            {
                                                if (GlobalVeriables.FormName != "Templates" && GlobalVeriables.FormName != "Periodic Documents")
                                                {
                                                    printSendMail(trans);
                                                }

                                            }
                                        }
                                        // After a save, the form returns to the locked Edit state
                                        // with adding enabled. When IsAdding is set and the
                                        // document is not periodic, updateCurMngr(true) runs, the
                                        // customer and delivery fields are cleared, and the form
                                        // reopens in the Save state for the next new document.
                                        btnSave.Text = "Edit";
                                        isEdit = true;
                                        TraverseControls(this, true);
                                        BtnAdd.Enabled = true;
                                        btnSmartEntry.Enabled = false;                                       
                                        btnCancel.Enabled = false;
                                        if (IsPeriodicDoc == false)
                                        {
                                            if (IsAdding == true)
                                            {
                                                updateCurMngr(true);
                                                isEdit = false;
                                                ClearCustInfoFields(); ClearDelivrtyInfoFields();
                                                TraverseControls(this, false);
                                                btnSave.Text = "Save";
                                                btnFinish.Text = "Finish";
                                                BtnAdd.Enabled = false;
                                                btnSmartEntry.Enabled = true;                                               
                                                btnCancel.Enabled = true;
                                            }

                                        }

                                        SetUserPerms();
                                        dateEditDate.Focus();
                                        dateEditDate.SelectAll();
                                    }
                                }
                            }
                            }
                            // This is reached whenever the save path does not return early,
                            // including when validateDocNum refused the number. The form then
                            // closes and disposes itself.
                            if (isFromBankReconcile)
                            {
                                this.Close();
                                this.Dispose();
                            }
                            this.Cursor = Cursors.Default;

                        }
                        // Runs after both modes unless a check returned early. When dtDocumentList
                        // holds one document or none, the four navigation buttons are disabled;
                        // they are not enabled again here if the list grows.
                        if (dtDocumentList == null || dtDocumentList.Rows.Count <= 1)
                        {
                            buttonPrev.Enabled = false;
                            buttonFirst.Enabled = false;
                            buttonLast.Enabled = false;
                            buttonNext.Enabled = false;
                        }
                    }
                    catch (Exception)
                    {
                        // A bare throw keeps the original stack trace. The caller receives the
                        // exception unchanged.
                        throw;
                    }
                }
}
}
