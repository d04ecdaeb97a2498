/*
 * Handles part of a document-entry form: saving and deleting documents, and loading and clearing
 * customer and delivery details. The save helpers write the exchange rate and customer contact
 * details through a transaction that the caller passes in, so their updates commit or roll back
 * with the caller's work. Changing the delivery account code loads that customer's address,
 * currency, payment terms and due date into the form. The Cancel button's caption decides whether
 * it abandons the entry or deletes the stored document. A delete checks journal allocation and
 * reconciliation, removes the document inside one transaction, and then reloads the document list
 * that drives txtDocumentNo. Several branches depend on the shared GlobalVar.FormName and on form
 * fields such as IsAdding and selectedDoc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using GlobalVar = ZalmeNia.DataAccess.GlobalVeriables;
using DataAccess = ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        #region Save and Delete
        /// <summary>
        /// Writes the rate only when the account is a foreign-currency one, the rate box is not
        /// blank and a currency code is present. The update runs on the caller's transaction.
        /// Non-numeric rate text makes Convert.ToDecimal throw, and that exception reaches the
        /// caller.
        /// </summary>
        public void SaveExchangeRate(SqlTransaction tran)
        {
            try
            {
                string query = string.Empty;
                Decimal curexchRate = 1.0000000000M;

                if (isForeignCurrAcc && txtExchRate.Text.Trim() != "")
                {
                    // The rate is rounded to 10 decimal places, with midpoints rounded away from
                    // zero. For example, 1.23456789015 is stored as 1.2345678902.
                    curexchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                    if (txtCurrency.Text != "")
                    {
                        query = " update tblCurrencyMaster set curLastUprate = @Rate where strCurCode = @CurCode";
                        // The scalar result is converted and then discarded. Only the UPDATE's
                        // effect on tblCurrencyMaster matters here.
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, query, new SqlParameter("@Rate", curexchRate), new SqlParameter("@CurCode", txtCurrency.Text)));
                    }
                }
            }
            catch (Exception)
            {
                // Rethrowing keeps the original exception, so the caller that owns the transaction
                // sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Runs up to six independent updates on tblCustomerMaster. Each one needs both its own
        /// value box (after trimming) and the matching account code to be non-blank. Delivery boxes
        /// write to the delivery account and invoice boxes write to the invoice account. When both
        /// codes name the same customer, the invoice updates run later, so the invoice email, CC
        /// email and remark are the ones that remain.
        /// </summary>
        private void saveEmail(SqlTransaction tran)
        {
            try
            {
                string strQry = string.Empty;
                // Email values are saved exactly as typed. The trim is used only to decide whether
                // the update runs.
                if (txtDelEmail.Text.Trim() != "" && txtDeliveryAcc.Text != "")
                {
                    strQry = "update tblCustomerMaster set strEmail=@Email where strCustCode=@CustCode ";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@Email", txtDelEmail.Text), new SqlParameter("@CustCode", txtDeliveryAcc.Text)));
                }
                if (txtDelCCEmail.Text.Trim() != "" && txtDeliveryAcc.Text != "")
                {
                    strQry = "update tblCustomerMaster set strCCEMail=@Email where strCustCode=@CustCode ";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@Email", txtDelCCEmail.Text), new SqlParameter("@CustCode", txtDeliveryAcc.Text)));
                }
                if (txtInvEmail.Text.Trim() != "" && txtInvoiceAcc.Text != "")
                {
                    strQry = "update tblCustomerMaster set strEmail=@Email where strCustCode=@CustCode ";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@Email", txtInvEmail.Text), new SqlParameter("@CustCode", txtInvoiceAcc.Text)));
                }
                if (txtInvCCEmail.Text.Trim() != "" && txtInvoiceAcc.Text != "")
                {
                    strQry = "update tblCustomerMaster set strCCEMail=@Email where strCustCode=@CustCode ";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@Email", txtInvCCEmail.Text), new SqlParameter("@CustCode", txtInvoiceAcc.Text)));
                }
                if (memoDel.Text.Trim() != "" && txtDeliveryAcc.Text != "")
                {
                    strQry = "update tblCustomerMaster set strCustRemark=@Remark where strCustCode=@CustCode ";
                    // Remarks are trimmed and have apostrophes removed before saving. For example,
                    // " O'Neil note " is stored as "ONeil note".
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@Remark", memoDel.Text.Trim().Replace("'", "")), new SqlParameter("@CustCode", txtDeliveryAcc.Text)));
                }
                if (memoInv.Text.Trim() != "" && txtInvoiceAcc.Text != "")
                {
                    strQry = "update tblCustomerMaster set strCustRemark=@Remark where strCustCode=@CustCode ";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry, new SqlParameter("@Remark", memoInv.Text.Trim().Replace("'", "")), new SqlParameter("@CustCode", txtInvoiceAcc.Text)));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Opens the source-document search modally and then reads the form field selectedDoc.
        /// Detail loading through callSourceDetail runs only when that field is non-blank.
        /// </summary>
        private void btnFindSourceDoc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // The wait cursor is shown while the search dialog is created and opened.
                Cursor.Current = Cursors.WaitCursor;
                FindSourceDocument frmFindSrcDoc = new FindSourceDocument();
                frmFindSrcDoc.ShowDialog();
                if (selectedDoc != "" && selectedDoc != null)
                {
                    callSourceDetail(selectedDoc);
                }
                // The source box is set even when nothing was chosen, so an empty choice blanks
                // it. PrevSrcDoc records the same value.
                txtSourceDoc.Text = selectedDoc;
                PrevSrcDoc = txtSourceDoc.Text;
                // selectedDoc is reset so that a later search which ends without a choice cannot
                // pick up this one.
                selectedDoc = string.Empty;
                isSourceCopy = false;
                this.txtDeliveryAcc.Focus();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occurred while searching source document." + exp.Message, GlobalVar.CompanyName);
            }
        }

        /// <summary>
        /// Fires on every text change, including each keystroke and the blanking done by the clear
        /// methods. Each change runs a query on the shared connection. Form fields are filled only
        /// when a customer row matches the code, and only the first row is used.
        /// </summary>
        private void txtDeliveryAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // The code just entered is kept in the form field src.
                src = txtDeliveryAcc.Text;
                string strQry = "Select * from tblCustomerMaster where strCustCode=@CustCode";
                DataSet dsResult = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQry, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    txtCurrency.Text = dsResult.Tables[0].Rows[0]["strCurCode"].ToString();
                    txtDelPostCode.Text = dsResult.Tables[0].Rows[0]["strPostCode"].ToString();
                    // DataRow values never give null from ToString (DBNull gives ""), so this
                    // check is really "not blank". A stored email or remark replaces the box's
                    // contents only when the customer has one, so a value already typed survives
                    // otherwise.
                    if (dsResult.Tables[0].Rows[0]["strEmail"].ToString() != null && dsResult.Tables[0].Rows[0]["strEmail"].ToString().Trim() != "")
                    {
                        txtDelEmail.Text = dsResult.Tables[0].Rows[0]["strEmail"].ToString().Trim();
                    }
                    if (dsResult.Tables[0].Rows[0]["strCustRemark"].ToString() != null && dsResult.Tables[0].Rows[0]["strCustRemark"].ToString().Trim() != "")
                    {
                        memoDel.Text = dsResult.Tables[0].Rows[0]["strCustRemark"].ToString().Trim();
                    }

                    if (txtDeliveryAcc.Text.ToString() != "")
                    {
                        string strpaydays = dsResult.Tables[0].Rows[0]["PayDays"].ToString();
                        string strpaymonths = dsResult.Tables[0].Rows[0]["PayMonths"].ToString();
                        DateTime documentDate;
                        DateTime paymentDueDate;
                        // A non-blank PayDays value selects the PayMonths rule. Otherwise the
                        // customer's credit days are added to the document date.
                        if (strpaydays != "" && strpaydays != null)
                        {
                            txtPaymentDays.Text = strpaydays;
                            // The document date is parsed from the date box's text. Blank or
                            // unparsable text throws, and the handler's catch shows the loading
                            // error instead.
                            documentDate = Convert.ToDateTime(dateEditDate.Text);
                            if (strpaymonths == "End of Month")
                            {
                                // End of Month rule: the document date is moved to the 1st of the
                                // next month, and then PayDays minus one days are added. For a
                                // document on the 20th with PayDays 10, the result is the 1st of
                                // the next month plus 9 days, which is the 10th of the next month.
                                paymentDueDate = documentDate.AddDays(1 - documentDate.Day).AddMonths(1);
                                paymentDueDate = paymentDueDate.AddDays(-1 + Convert.ToDouble(strpaydays));
                                dateEditPaymentDueOn.Text = paymentDueDate.ToShortDateString();
                            }
                            else if (strpaymonths == "Date of Invoice")
                            {
                                // Date of Invoice rule: if the document day is past PayDays, the
                                // due date is PayDays days after the document date. For example,
                                // the 20th with PayDays 10 gives the 30th, or a day in the next
                                // month when the month is shorter. Any other PayMonths text leaves
                                // the due date untouched.
                                if (documentDate.Day > Convert.ToInt32(strpaydays))
                                {
                                    paymentDueDate = documentDate.AddDays(Convert.ToDouble(strpaydays));
                                    dateEditPaymentDueOn.Text = paymentDueDate.ToShortDateString();
                                }
                                else
                                {
                                    // When the document day is on or before PayDays, the due date
                                    // becomes day PayDays of the same month. For example, the 5th
                                    // with PayDays 10 is moved by -5 + 10 days to the 10th.
                                    paymentDueDate = documentDate.AddDays(-documentDate.Day + Convert.ToDouble(strpaydays));
                                    dateEditPaymentDueOn.Text = paymentDueDate.ToShortDateString();
                                }
                            }
                        }
                        else
                        {
                            // Without PayDays, intCrDays is used, falling back to "0" when blank.
                            // The due date is then the document date plus that many days, so 30
                            // credit days on the 1st gives the 31st.
                            if (dsResult.Tables[0].Rows[0]["intCrDays"].ToString().Trim() != "" && dsResult.Tables[0].Rows[0]["intCrDays"].ToString() != null)
                            {
                                txtPaymentDays.Text = dsResult.Tables[0].Rows[0]["intCrDays"].ToString();
                            }
                            else
                            {
                                txtPaymentDays.Text = "0";
                            }
                            paymentDueDate = Convert.ToDateTime(dateEditDate.Text);
                            paymentDueDate = paymentDueDate.AddDays(Convert.ToInt32(txtPaymentDays.Text));
                            dateEditPaymentDueOn.Text = paymentDueDate.ToShortDateString();
                        }
                    }

                    // A default rate of 1 is written only when the rate box is blank, so an
                    // existing rate is kept.
                    if (txtExchRate.Text.Trim() == "")
                    {
                        txtExchRate.Text = "1.00000";
                    }
                    // The ship-to code is filled with the same customer code that was entered as
                    // the delivery account.
                    txtShipto.Text = dsResult.Tables[0].Rows[0]["strCustCode"].ToString();
                    txtDeliveryName.Text = dsResult.Tables[0].Rows[0]["strCustName"].ToString();
                    txtAddress1.Text = dsResult.Tables[0].Rows[0]["strAddress1"].ToString();
                    txtAddress2.Text = dsResult.Tables[0].Rows[0]["strAddress2"].ToString();
                    txtAddress3.Text = dsResult.Tables[0].Rows[0]["strAddress3"].ToString();
                    txtAddress4.Text = dsResult.Tables[0].Rows[0]["strAddress4"].ToString();
                    txtComment1.Text = dsResult.Tables[0].Rows[0]["strComment1"].ToString();
                    txtComment2.Text = dsResult.Tables[0].Rows[0]["strComment2"].ToString();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occurred while loading delivery account." + exp.Message, GlobalVar.CompanyName);
            }
        }

        /// <summary>
        /// Resets the entry to a blank state. It clears header, supplier-info, totals and delivery
        /// fields, rebuilds the numeric edit mask, re-runs the form's initialisation and binding,
        /// and empties the line tables. Errors are shown to the user rather than rethrown.
        /// </summary>
        private void ClearCustInfoFields()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                txtSourceDoc.Text = "";
                txtInvoiceAcc.Text = "";
                txtCurrency.Text = "";
                txtExchRate.Text = "";
                txtPaymentDays.Text = "";
                txtCustOrderRef.Text = "";
                txtSLDescription.Text = "";

                lblCustDesc.Visible = false;
                lblUOM.Visible = false;
                lblSuppRef.Visible = false;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                // A new repository item is assigned here, with a numeric mask built from
                // decimalPlaces. With decimalPlaces 2 the mask is "n2", and the mask is also used
                // as the display format.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n" + decimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                txtTotalWeight.Text = "0.00";

                txtCustomerAccount.Text = string.Empty;
                txtName.Text = string.Empty;
                txtSupplierInfoAddress1.Text = string.Empty;
                txtSupplierInfoAddress2.Text = string.Empty;
                txtSupplierInfoAddress3.Text = string.Empty;
                txtSupplierInfoAddress4.Text = string.Empty;
                txtSupplierInfoComment1.Text = string.Empty;
                txtSupplierInfoComment2.Text = string.Empty;
                txtVatCode.Text = string.Empty;
                txtCountryCode.Text = string.Empty;
                txtVatReg.Text = string.Empty;
                txtSupplierClasfn.Text = string.Empty;
                txtThisYearTurnOver.Text = string.Empty;
                txtPrevYearTurnOver.Text = string.Empty;
                txtCreditBalence.Text = string.Empty;
                txtCurrent.Text = string.Empty;
                txtOver30Days.Text = string.Empty;
                txtOver60Days.Text = string.Empty;
                txtOver90Days.Text = string.Empty;
                txtOver120Days.Text = string.Empty;
                txtOver150days.Text = string.Empty;
                txtDiscount.Text = "0.00"; ;
                txtSetlDisc.Text = "0.00"; ;
                txtMovementRef.Text = string.Empty;
                txtSalesman.Text = string.Empty;
                txtUdf1.Text = string.Empty;
                txtUdf2.Text = string.Empty;
                txtUdf3.Text = string.Empty;
                txtUdf4.Text = string.Empty;
                txtUdf5.Text = string.Empty;
                txtUdf6.Text = string.Empty;
                cboPriceCode.SelectedItem = 0;
                txtNLBankAccount.Text = string.Empty;
                txtFolioNo.Text = string.Empty;
                txtPaymentDescription.Text = string.Empty;

                // Clearing the delivery account raises its TextChanged handler. The delivery
                // fields below are blanked afterwards, so they end empty whatever that handler
                // loaded.
                txtDeliveryAcc.Text = "";

                txtShipto.Text = string.Empty;
                txtDeliveryName.Text = string.Empty;
                txtAddress1.Text = string.Empty;
                txtAddress2.Text = string.Empty;
                txtAddress3.Text = string.Empty;
                txtAddress4.Text = string.Empty;
                txtComment1.Text = string.Empty;
                txtComment2.Text = string.Empty;

                txtPaymentDisc.Text = "0.00";
                txtDiscountAmt.Text = "0.00"; ;
                txtInvoiceRecpt.Text = "0.00"; ;
                txtInvoiceTotal.Text = "0.00"; ;

                // Periodic Documents also resets its generation settings: a count of 1, today's
                // date for each date box, and the second month option.
                if (GlobalVar.FormName == "Periodic Documents")
                {
                    txtNoofDocToGenerate.Text = "1";
                    txtGenerateThisDocEntry.Text = "1";
                    dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                    txtDocTypeToGenerate.Text = "";
                    txtNoofDocToGenerate.Text = "1";
                    dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateMostRecentlyProduced.Text = DateTime.Now.ToShortDateString();
                    cboMonths.SelectedIndex = 1;
                }
                Initialize();
                bindDomesticInvoiceAdding();
                loadGridRows();
                // Extra-line descriptions, line details and batch references are cleared, and the
                // credit-limit flag is reset, so nothing from the abandoned entry carries over.
                dtExtraLineDesc.Rows.Clear();

                dsGetLineDetails.Rows.Clear();
                dsSetLineDetails.Rows.Clear();
                dsBatchTrackRef.Rows.Clear();
                isCrLimitExceed = false;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occurred while clear fields." + exp.Message, GlobalVar.CompanyName);
            }
        }
        /// <summary>
        /// Blanks only the delivery account and its address, name and comment boxes. Clearing the
        /// account code raises its TextChanged handler first.
        /// </summary>
        private void ClearDelivrtyInfoFields()
        {
            try
            {
                txtDeliveryAcc.Text = "";
                txtShipto.Text = string.Empty;
                txtDeliveryName.Text = string.Empty;
                txtAddress1.Text = string.Empty;
                txtAddress2.Text = string.Empty;
                txtAddress3.Text = string.Empty;
                txtAddress4.Text = string.Empty;
                txtComment1.Text = string.Empty;
                txtComment2.Text = string.Empty;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Rebuilds the ledger description from txtCustOrderRef on each change. Invoice and Cash
        /// Invoice forms use the prefix "Goods Ref:", so order ref PO17 gives "Goods Ref:PO17".
        /// Every other form uses "Ref:".
        /// </summary>
        private void txtSuppOrderRef_TextChanged(object sender, EventArgs e)
        {
            txtSLDescription.Text = string.Empty;
            txtSLDescription.Text = "Ref:" + txtCustOrderRef.Text;
            if (GlobalVar.FormName == "Invoice" || GlobalVar.FormName == "Cash Invoice")
            {
                txtSLDescription.Text = "Goods Ref:" + txtCustOrderRef.Text;
            }
        }
        /// <summary>
        /// The button's caption selects its behaviour. "Cancel" offers to abandon and/or exit the
        /// entry. "Delete" removes the stored document inside a transaction and then moves to the
        /// first remaining document. Any other caption does nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    // While adding, the abandon prompt and the exit prompt are asked in turn.
                    // Answering No to the first still leads to the exit prompt. IsAdding ends up
                    // true on both answers to the exit prompt.
                    if (IsAdding)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Abandon the entry?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ClearCustInfoFields();
                            ClearDelivrtyInfoFields();
                        }
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit from the entry?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            IsAdding = true;
                            // BtnAdd_Click is called with IsAdding already set to true.
                            BtnAdd_Click(sender, e);
                        }
                        else
                            IsAdding = true;
                    }
                    else if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit from the entry?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        IsAdding = true;
                        BtnAdd_Click(sender, e);
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete the document?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        using (SqlConnection conn = ZalmeNia.DataAccess.Connection.getDbConn())
                        {
                            conn.Open();
                            SqlTransaction TranHeader = conn.BeginTransaction("Rollback");
                            string strDocType = "";
                            string strDocPrefixSel = "";
                            StockProperties stockTran = new StockProperties();
                            // Status and type come from the stored document header. Each is used
                            // only when non-blank.
                            stockTran.getDocDetails(txtDocumentNo.Text);
                            DataSet ds = stockTran.getDocHeader(txtDocumentNo.Text);
                            string strDocumentType = "";
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strDocStatus"].ToString() != null && ds.Tables[0].Rows[0]["strDocStatus"].ToString() != "")
                                {
                                    strDocumentType = ds.Tables[0].Rows[0]["strDocStatus"].ToString();
                                }
                                if (ds.Tables[0].Rows[0]["strDocType"].ToString() != null && ds.Tables[0].Rows[0]["strDocType"].ToString() != "")
                                {
                                    strDocType = ds.Tables[0].Rows[0]["strDocType"].ToString();
                                }
                            }
                            // When the header has no type, the first three characters of the
                            // document number are looked up as a prefix in tblDocMaster, so
                            // "INV00012" looks up "INV". A number shorter than three characters
                            // throws, and that ends in the delete error message. This lookup runs
                            // on the shared connection, outside the delete transaction.
                            if (strDocType == "")
                            {
                                strDocPrefixSel = "select strDocType from tblDocMaster where strDocPrefix = @DocPrefix";
                                strDocType = (string)SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, strDocPrefixSel, new SqlParameter("@DocPrefix", txtDocumentNo.Text.Substring(0, 3)));
                            }
                            if (GlobalVar.FormName == "Invoice" || GlobalVar.FormName == "Cash Invoice" || GlobalVar.FormName == "Credit Note")
                            {
                                // curSLJrnlNo starts at 0, so a document with no tblTranHeader row
                                // is checked for allocation under journal 0. curNlJrnlNo keeps its
                                // previous value when no row is found.
                                curSLJrnlNo = 0;
                                string strSelQry = "select * from tblTranHeader where strVouchRef = @VouchRef";
                                DataSet dsTranHeader = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strSelQry, new SqlParameter("@VouchRef", txtDocumentNo.Text));
                                dsTranHeader.AcceptChanges();
                                if (dsTranHeader.Tables[0].Rows.Count > 0)
                                {
                                    curSLJrnlNo = Math.Round(Convert.ToDecimal(dsTranHeader.Tables[0].Rows[0]["curSLJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    curNlJrnlNo = Math.Round(Convert.ToDecimal(dsTranHeader.Tables[0].Rows[0]["curNlJrnlNo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                }
                                SLCustListProperties objSLCustLst = new SLCustListProperties();
                                // A document with payment allocations or a bank reconciliation is
                                // not deleted. The form reloads its grid, switches to edit mode,
                                // reports the reason and returns. The using block then closes the
                                // connection without a commit.
                                if (objSLCustLst.IsAllocated(curSLJrnlNo, "tblInvPaytLink"))
                                {
                                    loadGridRows();
                                    btnSave.Text = "Edit";
                                    isEdit = true;
                                    TraverseControls(this, true);
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Payment allocation for " + GlobalVar.FormName + " is available.\n" + GlobalVar.FormName + " can not be deleted.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                    return;
                                }
                                if (objSLCustLst.IsReconcile(curNlJrnlNo, "tblNlTran"))
                                {
                                    loadGridRows();
                                    btnSave.Text = "Edit";
                                    isEdit = true;
                                    TraverseControls(this, true);
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Bank Reconcilation for " + GlobalVar.FormName + " is available.\n" + GlobalVar.FormName + " can not be deleted.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                            // All deletions share TranHeader, and the commit happens only after
                            // DeleteDocument returns. A failure inside it skips the commit and
                            // reaches the catch below.
                            DeleteDocument(TranHeader, txtDocumentNo.Text, strDocType, strDocumentType);
                            TranHeader.Commit();
                            conn.Close();
                            conn.Dispose();
                            TranHeader.Dispose();

                            DevExpress.XtraEditors.XtraMessageBox.Show("Document deleted successfully .", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);

                            // The document list is rebuilt in navigation mode, restricted by
                            // ParentGridQuery when one is set.
                            globalDataSet objGlobal = new globalDataSet();
                            objGlobal.IsforNevigation = true;
                            if (ParentGridQuery != null && ParentGridQuery != "")
                            {
                                objGlobal.strCondition = ParentGridQuery;
                            }
                            DataSet dsDocumentList = objGlobal.getDocuments("");
                            // The list is refilled from the query after every delete, so the
                            // deleted document is no longer listed.
                            if (dsDocumentList != null)
                            {
                                // The table is emptied only when a dataset came back. Each
                                // returned "Code" then becomes a "Doc No" row.
                                dtDocumentList.Rows.Clear();
                                if (dsDocumentList.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dsDocumentList.Tables[0].Rows)
                                    {
                                        DataRow drow = dtDocumentList.NewRow();
                                        drow["Doc No"] = dr["Code"].ToString();
                                        dtDocumentList.Rows.Add(drow);
                                    }
                                    dtDocumentList.AcceptChanges();
                                }
                            }
                            // txtDocumentNo is rebound to the refreshed table and positioned on
                            // its first row. originalDocCode records that number. When the list is
                            // empty, the box keeps the deleted number.
                            if (dtDocumentList.Rows.Count > 0)
                            {
                                txtDocumentNo.Text = "";
                                txtDocumentNo.DataBindings.Clear();
                                txtDocumentNo.DataBindings.Add("Text", dtDocumentList, "Doc No");
                                objCurMng = (CurrencyManager)this.txtDocumentNo.BindingContext[dtDocumentList];
                                objCurMng.Position = 0;
                                originalDocCode = dtDocumentList.Rows[0]["Doc No"].ToString();
                                txtDocumentNo.Text = dtDocumentList.Rows[0]["Doc No"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The error message is chosen by the button caption at the time of failure.
                // Exception details are not shown.
                if (btnCancel.Text == "Cancel")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while cancelling document." , ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else if (btnCancel.Text == "Delete")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting document.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
        }
        /// <summary>
        /// Deletes one document according to GlobalVar.FormName. Every step that takes the
        /// transaction runs on the caller's tran. Form names other than the three groups below
        /// delete nothing. Quotation and Proforma remove only the detail and header entries. Sales
        /// Order and Despatch Note also reverse stock and remove the Dorrevik entries. Invoice,
        /// Cash Invoice and Credit Note first update the account, period, VAT/control and customer
        /// summaries and remove ledger entries, then do the same stock work.
        /// </summary>
        private void DeleteDocument(SqlTransaction tran, string DocumentNo, string DocType, string DocumentType)
        {
            try
            {
                StockProperties stockTran = new StockProperties();
                stockTran.getDocDetails(DocumentNo);
                DataSet dsDocdtl = stockTran.getDocHeader(DocumentNo);

                // Both Dorrevik datasets are read on the transaction before anything is deleted,
                // so every later check reflects the document as it stood at the start.
                DataSet dsDorrevikTrandtl = stockTran.getDorrevikTranDetails(tran, DocumentNo, DocType);
                DataSet dsDorrevikTranhd = stockTran.getDorrevikTranHeader(tran, DocumentNo, DocType);
                if (GlobalVar.FormName == "Quotation" || GlobalVar.FormName == "Proforma")
                {
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
                else if (GlobalVar.FormName == "Sales Order" || GlobalVar.FormName == "Despatch Note")
                {
                    // Stock summaries are reversed only when the status is not "C" and both
                    // Dorrevik sets have rows. This runs before those rows are removed.
                    if (DocumentType != "C" && dsDorrevikTrandtl != null && dsDorrevikTrandtl.Tables[0].Rows.Count > 0 && dsDorrevikTranhd != null && dsDorrevikTranhd.Tables[0].Rows.Count > 0)
                    {
                        UpdateDeleteDocStockSummaryItems(tran, DocumentNo, DocType);
                    }
                    if (dsDorrevikTranhd != null && dsDorrevikTranhd.Tables[0].Rows.Count > 0)
                    {
                        // The detail removal is gated on the header set having rows, and the
                        // header removal is gated on the detail set having rows.
                        DeleteDorrevikTranDetlEntry(tran, DocumentNo, DocType);
                    }
                    if (dsDorrevikTrandtl != null && dsDorrevikTrandtl.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntry(tran, DocumentNo, DocType);
                    }
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
                else if (GlobalVar.FormName == "Invoice" || GlobalVar.FormName == "Cash Invoice" || GlobalVar.FormName == "Credit Note")
                {
                    // Each summary update here runs while the document's ledger and invoice rows
                    // still exist, because their deletions follow.
                    updateDeleteDocAccountSummary(tran, DocumentNo, DocType);
                    updateDeleteDocDatePeriodSummary(tran, DocumentNo, DocType);
                    DeleteNLTranEntry(tran, DocumentNo, DocType);
                    DeleteJournalDescHeadEntry(tran, DocumentNo, DocType);
                    updateDeleteDocVatAndControlAccSummary(tran, DocumentNo, DocType);
                    updateDeleteDocCustSummary(tran, DocumentNo, DocType);
                    DeleteInvoiceDetailEntry(tran, DocumentNo, DocType);
                    DeleteTranHeaderEntry(tran, DocumentNo, DocType);
                    // After the ledger entries, invoice documents repeat the same stock reversal
                    // and Dorrevik removal used for sales orders, and then delete the detail and
                    // header entries.
                    if (DocumentType != "C" && dsDorrevikTrandtl != null && dsDorrevikTrandtl.Tables[0].Rows.Count > 0 && dsDorrevikTranhd != null && dsDorrevikTranhd.Tables[0].Rows.Count > 0)
                    {
                        UpdateDeleteDocStockSummaryItems(tran, DocumentNo, DocType);
                    }
                    if (dsDorrevikTranhd != null && dsDorrevikTranhd.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranDetlEntry(tran, DocumentNo, DocType);
                    }
                    if (dsDorrevikTrandtl != null && dsDorrevikTrandtl.Tables[0].Rows.Count > 0)
                    {
                        DeleteDorrevikTranHdEntry(tran, DocumentNo, DocType);
                    }
                    DeleteDetailTranEntry(tran, DocumentNo, DocType);
                    DeleteHeaderTranEntry(tran, DocumentNo, DocType);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
