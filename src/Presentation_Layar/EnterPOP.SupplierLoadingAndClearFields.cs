/*
 * Fills the supplier side of a purchase document when a supplier account code is typed, resets the
 * whole form to a blank state, and builds nominal analysis codes for the focused grid line. The
 * delivery-account change handler reads the supplier master row and derives the payment due date,
 * discounts, balance and exchange-rate state. It then loads this year's and last year's turnover
 * and copies the company's own address in as the delivery address. The source-document button
 * opens a search dialog and then loads whatever the form fields selectedDoc and isFromSOP hold,
 * clearing selectedDoc afterwards. ClearFields blanks the controls, resets flags, rebuilds the
 * grid and its summaries, and getNLAnalysis combines a line's stored analysis string with codes
 * from the purchase analysis master.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : XtraForm
    {
        #region Events

        /// <summary>
        /// This event is executed when find source document button is clicked.
        /// This event shows the find source document form.
        /// </summary>
        private void btnFindSourceDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on while the modal dialog and the load run; catch and
                // finally both put the default cursor back.
                this.Cursor = Cursors.WaitCursor;
                FindSourceDocument findSourceDoc = new FindSourceDocument();
                SOPProperties sopDetails = new SOPProperties();
                // ShowDialog blocks until the search form closes, and this method does not assign
                // selectedDoc or isFromSOP before passing them to LoadSourceDoc.
                findSourceDoc.ShowDialog();
              
              
                LoadSourceDoc(selectedDoc, isFromSOP);
                // Keeps the source document text shown after the load in the form field
                // PrevSrcDoc.
                PrevSrcDoc = txtSourceDoc.Text;
                // Clearing selectedDoc means the next click passes an empty string to
                // LoadSourceDoc unless something sets it again first.
                selectedDoc = string.Empty;
                this.Cursor = Cursors.Default;
                txtDeliveryAcc.Focus();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Any exception from the dialog or the load gets this single generic message, and
                // the exception detail is not shown.
                XtraMessageBox.Show("An error occurred while loading source document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This event is executed when text is changed in the delivery account textbox.
        /// </summary>
        private void txtDeliveryAcc_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change, so each keystroke repeats all of these queries. When
            // the code matches no supplier master row, the supplier fields keep their old values,
            // but the turnover and company-address queries below still run.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string LastUpdatedRate = string.Empty;
                string tempMonthlyFlag = string.Empty;
                string tempQry = string.Empty;
                DataSet tempDS4 = null;
                NLAccListProperties accListProperties = new NLAccListProperties();
                src = txtDeliveryAcc.Text;
                POPProperties sopProp = new POPProperties();
                SLCustListProperties accListProperties1 = new SLCustListProperties();
                // tempDS4 holds the nominal options; its first row supplies the host currency and
                // the fallback conversion method further down.
                tempDS4 = accListProperties.getNLOptionData();
                string tempStr = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                // Parameterised lookup on the exact typed code; only the first returned row is
                // read.
                DataSet tempDS = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempStr,
                                                          new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                if (tempDS.Tables[0].Rows.Count > 0)
                {
                    txtCurrency.Text = tempDS.Tables[0].Rows[0]["strCurCode"].ToString();


                    // If PayDays holds a value, the due date follows the PayMonths rule. When
                    // PayMonths is neither "End of Month" nor "Date of Invoice", datPytDue keeps
                    // its previous text.
                    if (tempDS.Tables[0].Rows[0]["PayDays"].ToString() != "" && tempDS.Tables[0].Rows[0]["PayDays"].ToString() != null)
                    {
                        txtPaymentDays.Text = tempDS.Tables[0].Rows[0]["PayDays"].ToString();

                        tempMonthlyFlag = tempDS.Tables[0].Rows[0]["PayMonths"].ToString();
                        // Convert.ToDateTime parses the date editor text with the current culture,
                        // so text it cannot parse throws and ends in the catch below.
                        DateTime createdDate = Convert.ToDateTime(dateEditDate.Text);
                        if (tempMonthlyFlag != "" && tempMonthlyFlag == "End of Month")
                        {
                            // End of Month counts the days from the last day of the document's
                            // month. For example, 15 Jan with 10 days gives 31 Jan, then plus 10
                            // days, which is 10 Feb.
                            datPytDue.Text = createdDate.AddDays(1 - createdDate.Day).AddMonths(1).AddDays(-1 + (Convert.ToDouble(txtPaymentDays.Text))).ToShortDateString();
                        }
                        else
                        {
                            if (tempMonthlyFlag != "" && tempMonthlyFlag == "Date of Invoice")
                            {
                                // Date of Invoice adds the days directly: for example, 15 Jan with
                                // 10 days gives 25 Jan.
                                datPytDue.Text = createdDate.AddDays(Convert.ToDouble(txtPaymentDays.Text)).ToShortDateString();
                            }
                        }


                    }
                    else
                    {
                        // Without PayDays, the credit days from intCrDays are used, or 0 when
                        // blank, in which case the due date equals the document date. For example,
                        // 30 credit days from 1 Mar gives 31 Mar.
                        if (tempDS.Tables[0].Rows[0]["intCrDays"].ToString().Trim() != "" &&
                            tempDS.Tables[0].Rows[0]["intCrDays"].ToString() != null)
                        {
                            txtPaymentDays.Text = tempDS.Tables[0].Rows[0]["intCrDays"].ToString();
                        }
                        else
                        {
                            txtPaymentDays.Text = "0";
                        }
                        DateTime documentDate = Convert.ToDateTime(dateEditDate.Text);
                        // The days text goes through Convert.ToInt32 here, so it must hold a whole
                        // number.
                        datPytDue.Text =
                            documentDate.AddDays(Convert.ToInt32(txtPaymentDays.Text)).
                                ToShortDateString();
                    }
                    // The rate starts at 1 and is replaced further down whenever a currency code
                    // is known.
                    txtExchRate.Text = "1.00000";
                    // The supplier tab mirrors the account code, and the delivery and invoice
                    // postcode, email and remark all take the same master values.
                    txtSupplier.Text = txtDeliveryAcc.Text;
                    txtName.Text = tempDS.Tables[0].Rows[0]["strCustName"].ToString();
                    txtDelPostCode.Text = tempDS.Tables[0].Rows[0]["strPostCode"].ToString();
                    txtInvPostCode.Text = tempDS.Tables[0].Rows[0]["strPostCode"].ToString();
                    txtDelEmail.Text = tempDS.Tables[0].Rows[0]["strEmail"].ToString();
                    txtInvEmail.Text = tempDS.Tables[0].Rows[0]["strEmail"].ToString();
                    memoDel.Text = tempDS.Tables[0].Rows[0]["strCustRemark"].ToString();
                    memoInv.Text = tempDS.Tables[0].Rows[0]["strCustRemark"].ToString();
                    lblSuppDesc.Visible = true;
                    lblSuppDesc.Text = tempDS.Tables[0].Rows[0]["strCustName"].ToString();
                    //Bill Address
                    txtSupplierInfoAddress1.Text = tempDS.Tables[0].Rows[0]["strAddress1"].ToString();
                    txtSupplierInfoAddress2.Text = tempDS.Tables[0].Rows[0]["strAddress2"].ToString();
                    txtSupplierInfoAddress3.Text = tempDS.Tables[0].Rows[0]["strAddress3"].ToString();
                    txtSupplierInfoAddress4.Text = tempDS.Tables[0].Rows[0]["strAddress4"].ToString();
                    txtSupplierInfoComment1.Text = tempDS.Tables[0].Rows[0]["strComment1"].ToString();
                    txtSupplierInfoComment2.Text = tempDS.Tables[0].Rows[0]["strComment2"].ToString();
                    // When the form is opened from bank reconciliation, the bank account comes
                    // from BankAccountReconcile and the supplier name becomes the payment
                    // description. Otherwise the supplier's own bank code is used.
                    if (!isFromBankReconcile)
                    {
                        txtBankAcc.Text = tempDS.Tables[0].Rows[0]["strCustBankAccCode"].ToString();
                    }
                    else
                    {
                        txtBankAcc.Text = BankAccountReconcile;
                        txtPayDesc.Text = tempDS.Tables[0].Rows[0]["strCustName"].ToString();
                    }
                    txtVatReg.Text = tempDS.Tables[0].Rows[0]["strVATRegnNo"].ToString();
                    txtCountryCode.Text = tempDS.Tables[0].Rows[0]["strCountryCode"].ToString();
                    txtVatCode.Text = tempDS.Tables[0].Rows[0]["strVATCode"].ToString();
                    txtSupplierClasfn.Text = tempDS.Tables[0].Rows[0]["strCustClassCode"].ToString();

                    // Blank balance and discount columns are shown as "0.00" rather than left
                    // empty.
                    if (tempDS.Tables[0].Rows[0]["curCustBal"].ToString() != "" && tempDS.Tables[0].Rows[0]["curCustBal"].ToString() != null)
                    {
                        txtCreditBalence.Text = tempDS.Tables[0].Rows[0]["curCustBal"].ToString();
                    }
                    else
                    {
                        txtCreditBalence.Text = "0.00";
                    }
                    if (tempDS.Tables[0].Rows[0]["curCustDisc"].ToString() != "" && tempDS.Tables[0].Rows[0]["curCustDisc"].ToString() != null)
                    {
                        txtDiscount.Text = tempDS.Tables[0].Rows[0]["curCustDisc"].ToString();
                    }
                    else
                    {
                        txtDiscount.Text = "0.00";
                    }
                    if (tempDS.Tables[0].Rows[0]["cursetlDisc"].ToString() != "" && tempDS.Tables[0].Rows[0]["cursetlDisc"].ToString() != null)
                    {
                        txtSetlDisc.Text = tempDS.Tables[0].Rows[0]["cursetlDisc"].ToString();
                    }
                    else
                    {
                        txtSetlDisc.Text = "0.00";
                    }

                    // A supplier in the host currency gets a locked rate and isForeignCurrAcc
                    // false. A supplier in a foreign currency gets isForeignCurrAcc true, and the
                    // rate is editable only while the save button reads "Save".
                    if (tempDS4.Tables[0].Rows.Count > 0)
                    {
                        if (tempDS4.Tables[0].Rows[0]["strHostCurCode"].ToString() == tempDS.Tables[0].Rows[0]["strCurCode"].ToString())
                        {
                            txtExchRate.Enabled = false;
                            isForeignCurrAcc = false;
                        }
                        else
                        {
                            if (btnSave.Text == "Save")
                            {
                                txtExchRate.Enabled = true;
                            }
                            else
                            {
                                txtExchRate.Enabled = false;
                            }
                            isForeignCurrAcc = true;
                        }
                    }
                    // A blank supplier currency falls back to the host currency, read from row 0
                    // of the options table without the row-count check used above.
                    if (txtCurrency.Text == "")
                    {
                        txtCurrency.Text = tempDS4.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    }
                    if (txtCurrency.Text != "")
                    {
                        // Fetches the currency's last updated rate through CurrecySymbo and
                        // replaces the rate text with the result.
                        tempQry = "select curLastUprate from tblCurrencyMaster where strCurCode='" + txtCurrency.Text.Replace("'", "''") + "'";
                        LastUpdatedRate = accListProperties1.CurrecySymbo(tempQry);
                        txtExchRate.Text = LastUpdatedRate;
                    }
                    string quryForConv = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                    DataSet ds = null;
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, quryForConv,
                                                  new SqlParameter("@CurCode", txtCurrency.Text.Trim()));
                    // isConvMethod becomes true when the currency's strConvMethod is "D", or
                    // otherwise when the nominal options' strConvMethod is "D". If the currency
                    // has no master row, isConvMethod keeps its previous value.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["strConvMethod"].ToString() != null && ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                        {
                            isConvMethod = true;
                        }
                        else if (tempDS4 != null && tempDS4.Tables[0].Rows.Count > 0 && tempDS4.Tables[0].Rows[0]["strConvMethod"].ToString() != null && tempDS4.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && tempDS4.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                        {
                            isConvMethod = true;
                        }
                        else
                        {
                            isConvMethod = false;
                        }
                    }
                }


                // The year is the period text after its first three characters; for example,
                // "03/2024" gives "2024". The turnover box is left unchanged when no summary row
                // exists.
                tempStr = "Select * from tblPLcustomerSummary where strCustCode=@CustCode and intYearNo=@YearNo";
                DataSet ds2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempStr,
                                                       new SqlParameter("@CustCode", txtDeliveryAcc.Text),
                                                       new SqlParameter("@YearNo", dateEditPeriod.Text.Substring(3)));
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    txtThisYearTurnOver.Text = ds2.Tables[0].Rows[0]["curTurnOver"].ToString();
                }
                // The same summary query one year back, so 2024 looks up 2023. Convert.ToInt32
                // needs that tail to be numeric.
                tempStr = "Select * from tblPLcustomerSummary where strCustCode=@CustCode and intYearNo=@YearNo";
                tempDS = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempStr,
                                                  new SqlParameter("@CustCode", txtDeliveryAcc.Text),
                                                  new SqlParameter("@YearNo", Convert.ToInt32(dateEditPeriod.Text.Substring(3)) - 1));
                if (tempDS.Tables[0].Rows.Count > 0)
                {
                    txtPrevYearTurnOver.Text = tempDS.Tables[0].Rows[0]["curTurnOver"].ToString();
                }

                // The delivery name and address are the company's own, from the first options row,
                // and they are overwritten on every code change.
                tempStr = "select * from tblNlOptions";
                DataSet tempDS2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, tempStr);
                if (tempDS2.Tables[0].Rows.Count > 0)
                {
                    txtDeliveryName.Text = tempDS2.Tables[0].Rows[0]["strCompName"].ToString();
                    txtAddress1.Text = tempDS2.Tables[0].Rows[0]["strAddress1"].ToString();
                    txtAddress2.Text = tempDS2.Tables[0].Rows[0]["strAddress2"].ToString();
                    txtAddress3.Text = tempDS2.Tables[0].Rows[0]["strAddress3"].ToString();
                    txtAddress4.Text = tempDS2.Tables[0].Rows[0]["strAddress4"].ToString();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure in the lookups shows this generic message, and the fields filled
                // before the failure keep their new values.
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion  

        #region Functions




        /// <summary>
        /// Used to get the nominal analysis code for the focused line.
        /// </summary>
        /// <param name="AnalType">strNLAnal1Lookup or strNLAnal2Lookup or strNLAnal3Lookup value.</param>
        /// <param name="AnalName"> Nominal Analysis name.</param>
        /// <returns>Analysis code for the given Analysis.</returns>
        private string getNLAnalysis(string AnalType, string AnalName)
        {
            // Starts from the NLAnalysis stored for the focused line in dsSetLineDetails. Only
            // when fIsReqNLAnal is set and that stored value is empty does it build a code from
            // master lookups; otherwise it returns the stored value, or "" when no line matches.
            try
            {
                POPProperties getNlOption = new POPProperties();
                SalesInvoiceEntry sal = new SalesInvoiceEntry();
                DataRow[] setLineDetail = null;
                AddJournalEntry getNLOptions = new AddJournalEntry();
                // A line is looked up only when line details exist and the focused row's Product
                // is not blank. Calling ToString on a null Product cell throws into the catch.
                if (dsSetLineDetails.Rows.Count > 0 && grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "Product").ToString().Trim() != string.Empty)
                {
                    // The filter uses the serial as a whole number; for example, a curDocSrNo of 3
                    // gives the filter "DocSrNo=3".
                    setLineDetail = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "curDocSrNo")).ToString());
                }
                string nl = setLineDetail != null && setLineDetail.Length > 0 ? setLineDetail[0]["NLAnalysis"].ToString() : "";
                if (fIsReqNLAnal && nl == "")
                {
                    DataSet settingDetail = getNlOption.getPLSettings();
                    DataSet dsJournalInfo = getNLOptions.GetJournalInfoToBind();
                    if (settingDetail.Tables[0].Rows.Count > 0)
                    {
                        DataSet analDetails = sal.getAnalDetails("tblPlAnalMaster", AnalType, AnalName);
                        if (analDetails.Tables[0].Rows.Count > 0)
                        {
                            // The three lookup settings are tested independently, so an AnalType
                            // that matches more than one runs each matching branch in turn on the
                            // running value of nl.
                            if (settingDetail.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == AnalType)
                            {
                                nl = analDetails.Tables[0].Rows[0]["strAnal1Code"].ToString() + (setLineDetail != null && setLineDetail.Length > 0 ? setLineDetail[0]["NLAnalysis"].ToString() : "");
                            }
                            if (settingDetail.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == AnalType)
                            {
                                // Keeps at most intNlAnalCode1Size characters, then appends the
                                // analysis 2 code plus any segment-3 text cut from beyond the
                                // first two segment widths. For example, with size 3, nl "ABC" and
                                // analysis 2 code "XY", the result is "ABCXY", and addValue stays
                                // empty because 3 < 3 + 2.
                                nl = nl.Length >= Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]) ?
                                  nl.Substring(0, Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])) : nl;
                                string addValue = "";
                                if (nl.Length >= (Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                                    Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])))
                                {
                                    addValue = nl.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                                  Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]),
                                                  Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                }
                                nl = nl + analDetails.Tables[0].Rows[0]["strAnal2Code"].ToString() + addValue;
                            }
                            if (settingDetail.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == AnalType)
                            {
                                // For lookup 3, nl is replaced by the stored line analysis
                                // followed by strAnal3Code, so anything built above for lookup 1
                                // or 2 is discarded.
                                nl = (setLineDetail != null && setLineDetail.Length > 0 ? setLineDetail[0]["NLAnalysis"].ToString() : "") + analDetails.Tables[0].Rows[0]["strAnal3Code"].ToString();
                            }
                        }
                    }
                }
                return nl;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, which must handle lookup and conversion failures.
                throw ex;
            }
        }


        /// <summary>
        /// Clear all the fields.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                // Clearing the account text raises txtDeliveryAcc_TextChanged, which can refill
                // the delivery name and address from the options table. That is why those boxes
                // are cleared again further down.
                txtDeliveryAcc.Text = "";
                txtSourceDoc.Text = "";
                txtCurrency.Text = "";
                txtPaymentDays.Text = "";
                // Clearing the reference raises txtSuppOrderRef_TextChanged, which writes a "Ref:"
                // prefix into the description, so the description is blanked after it.
                txtSuppOrderRef.Text = "";
                txtPLDescription.Text = "";
                lblSuppDesc.Visible = false;
                lblUOM.Visible = false;
                lblSuppRef.Visible = false;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Replaces the field with a new numeric editor whose mask follows
                // CurrencyDecimalPlaces; for example, 2 places gives the mask "n2".
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n" + CurrencyDecimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                txtShipto.Text = string.Empty;
                txtDeliveryName.Text = string.Empty;
                txtAddress1.Text = string.Empty;
                txtAddress2.Text = string.Empty;
                txtAddress3.Text = string.Empty;
                txtAddress4.Text = string.Empty;
                txtComment1.Text = string.Empty;
                txtComment2.Text = string.Empty;
                txtSupplier.Text = string.Empty;
                txtDeliveryName.Text = string.Empty;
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
                // Discounts are reset to "0.00", and the exchange rate is reset to 1 and locked,
                // which matches a host-currency supplier until an account is entered.
                txtDiscount.Text = "0.00";
                txtSetlDisc.Text = "0.00";
                txtMovementRef.Text = string.Empty;
                txtDepartment.Text = string.Empty;
                txtUdf1.Text = string.Empty;
                txtUdf2.Text = string.Empty;
                txtUdf3.Text = string.Empty;
                txtUdf4.Text = string.Empty;
                txtUdf5.Text = string.Empty;
                txtUdf6.Text = string.Empty;
                txtBankAcc.Text = string.Empty;
                txtFolioNum.Text = string.Empty;
                txtPayDesc.Text = string.Empty;
                txtExchRate.Text = "1.00000";
                txtExchRate.Enabled = false;
                txtPaymentDisc.Text = "0.00";
                // Resets the source-document flag and forgets the previously loaded source
                // document.
                isProgressSourceDoc = true;
                PrevSrcDoc = "";
                // The periodic fields are reset only on the "Periodic Documents" form: counts are
                // set to 1, all three dates to today, and the month choice to the second entry.
                if (GlobalVeriables.FormName == "Periodic Documents")
                {
                    txtNumberGeneratedToDate.Text = "";
                    txtDocTypeToGenerate.Text = "";
                    lblPeriodicDocPrefix.Text = "";
                    lblPeriodicDocType.Text = "";
                    txtNoofDocToGenerate.Text = "1";
                    txtGenerateThisDocEntry.Text = "1";
                    dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateMostRecentlyProduced.Text = DateTime.Now.ToShortDateString();
                    cboMonths.SelectedIndex = 1;
                }
                // The grid is rebuilt before the summaries because the columns are then fetched by
                // name, and a missing column would give a null reference.
                Initialize();
                bindPurchaseOrderAdding();
                loadGridRows();

                GridColumnSummaryItem summItem2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2.ToString() + "}");
                GridColumnSummaryItem summItem3 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2.ToString() + "}");
                GridColumnSummaryItem summItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");

                // The VAT and Total Value summaries are replaced by sums shown to two decimals in
                // CurrCulture; Weight uses summItem1 with a fixed 0.00 format.
                grdvwPOP.Columns["VAT"].Summary.Clear();
                grdvwPOP.Columns["Total Value"].Summary.Clear();
                grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + 2.ToString() + "}", CurrCulture);
                grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + 2.ToString() + "}", CurrCulture);
                grdvwPOP.Columns["Weight"].Summary.Clear();
                grdvwPOP.Columns["Weight"].Summary.Add(summItem1);
                // The gross total rounds away from zero to CurrencyDecimalPlaces, so 10.125 with 2
                // places gives 10.13. VAT always rounds to 2 places, while the weight uses default
                // banker's rounding, so 1.125 gives 1.12.
                grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                txtTotalWeight.Text = Math.Round(Convert.ToDecimal(summItem1.SummaryValue), 2).ToString();
            }
            catch (Exception ex)
            {
                // Rethrows so the caller decides how a reset failure is reported.
                throw ex;
            }
        }

        /// <summary>
        /// This event is executed when reference no is changed in the txtSuppOrderRef textbox.
        /// PaymentDecription textbox is filled with suppref value.
        /// </summary>
        private void txtSuppOrderRef_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtPLDescription.Text = string.Empty;
                // A reference of "A12" gives "Ref:A12", or "Goods Ref:A12" on the " Invoice" or
                // "Cash Purchase" forms. The form-name comparison is exact, including the leading
                // space.
                txtPLDescription.Text = "Ref:" + txtSuppOrderRef.Text;
                if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                {
                    txtPLDescription.Text = "Goods Ref:" + txtSuppOrderRef.Text;
                }
            }
            catch (Exception ex)
            {
                // Only the string building and assignments above can fail here, and any such
                // failure shows this message without changing the form state further.
                XtraMessageBox.Show("An error occurred while validating supplier reference.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    }
}
