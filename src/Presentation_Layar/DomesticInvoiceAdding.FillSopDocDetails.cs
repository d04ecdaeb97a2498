/*
 * Loads one sales document into the form: the first header row fills the header controls, and each
 * detail row becomes one row in a new grid table and in three line-level side tables
 * (dtExtraLineDesc, dsBatchTrackRef, dsSetLineDetails). When the two bank-reconcile flags are both
 * set, each detail row's prices are first rewritten from BankReconAmount, so the grid and the side
 * tables show the reconciled amounts. After the grid rows are built, each one is checked against
 * special customer prices and the stock master, which gives a special-price flag, a
 * parts-formatted quantity and a weight. The grid is then bound and sum summaries are added, and
 * their values feed the gross totals on the form and the other-lines totals in dsSetLineDetails.
 * That last step matches grid rows to dsSetLineDetails rows by position, so both must be built
 * from the detail rows in the same order.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using System;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using DevExpress.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects both datasets to have a Tables[0], and reads only the first header row. If
        /// either table has no rows, the side tables are still cleared but every form control keeps
        /// its previous value. Any exception is shown in a message box, and whatever was filled
        /// before the failure stays on the form.
        /// </summary>
        private void FillSOPDocDetails(DataSet dsFillDocHeader, DataSet dsFillDocDetails)
        {
            try
            {

                // The cursor is reset first and then set to the wait cursor, so the wait cursor
                // shows for the whole load.
                Cursor.Current = Cursors.Default;
                Cursor.Current = Cursors.WaitCursor;


                // The side tables are cleared before the row-count check, so a document with no
                // rows leaves them empty rather than holding lines from the previously loaded
                // document.
                dtExtraLineDesc.Rows.Clear();
                dsBatchTrackRef.Rows.Clear();
                dsSetLineDetails.Rows.Clear();





                // Both a header row and at least one detail row are needed. Otherwise nothing
                // below runs except the cursor reset.
                if (dsFillDocHeader.Tables[0].Rows.Count > 0 && dsFillDocDetails.Tables[0].Rows.Count > 0)
                {
                    string strPeriod = string.Empty;
                    // Convert.ToDateTime throws on a blank or DBNull document date, which sends
                    // control to the catch block.
                    dateEditDate.Text = Convert.ToDateTime(dsFillDocHeader.Tables[0].Rows[0]["datDocDate"]).ToShortDateString();

                    // The period is padded to two digits so that period and year read as
                    // "MM/year". For example, period 3 gives "03" and period 11 stays "11".
                    if (Convert.ToInt32(dsFillDocHeader.Tables[0].Rows[0]["intPeriod"]) > 9)
                    {
                        strPeriod = dsFillDocHeader.Tables[0].Rows[0]["intPeriod"].ToString();
                    }
                    else
                    {
                        strPeriod = "0" + dsFillDocHeader.Tables[0].Rows[0]["intPeriod"].ToString();
                    }


                    // The invoice postcode column may be missing from the header table. Either a
                    // missing column or a blank value clears the text box, so a previous
                    // document's postcode is never left behind.
                    if (dsFillDocHeader.Tables[0].Columns.Contains("strInvPostCode") == true)
                    {
                        if (dsFillDocHeader.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != null && dsFillDocHeader.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != "")
                        {
                            txtInvPostCode.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim();
                        }
                        else
                        {
                            txtInvPostCode.Text = "";
                        }
                    }
                    else
                    {
                        txtInvPostCode.Text = "";
                    }

                    // Same rule as the invoice postcode: a missing column or a blank value clears
                    // the delivery postcode box.
                    if (dsFillDocHeader.Tables[0].Columns.Contains("strDelPostCode") == true)
                    {
                        if (dsFillDocHeader.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != null && dsFillDocHeader.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != "")
                        {
                            txtDelPostCode.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim();
                        }
                        else
                        {
                            txtDelPostCode.Text = "";
                        }
                    }
                    else
                    {
                        txtDelPostCode.Text = "";
                    }
                    
                    string strYear = dsFillDocHeader.Tables[0].Rows[0]["intYearNo"].ToString();
                    // For example, period "03" with year value Y shows as "03/Y" in the period
                    // editor.
                    dateEditPeriod.Text = strPeriod + "/" + strYear;
                    txtDeliveryAcc.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAccCode"].ToString();
                    txtInvoiceAcc.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                    txtCurrency.Text = dsFillDocHeader.Tables[0].Rows[0]["strCurCode"].ToString();
                    txtExchRate.Text = dsFillDocHeader.Tables[0].Rows[0]["curExchRate"].ToString();

                    
                    // Each due date is shown only when its header value is non-blank. A blank due
                    // date leaves the editor with whatever text it already had.
                    if (dsFillDocHeader.Tables[0].Rows[0]["datDelDueDate"].ToString().Trim() != "" && dsFillDocHeader.Tables[0].Rows[0]["datDelDueDate"].ToString() != null)
                    {
                        dateEditDeliveryDueOn.Text = Convert.ToDateTime(dsFillDocHeader.Tables[0].Rows[0]["datDelDueDate"]).ToShortDateString();
                    }

                    if (dsFillDocHeader.Tables[0].Rows[0]["datPayDueDate"].ToString().Trim() != "" && dsFillDocHeader.Tables[0].Rows[0]["datPayDueDate"].ToString() != null)
                    {
                        dateEditPaymentDueOn.Text = Convert.ToDateTime(dsFillDocHeader.Tables[0].Rows[0]["datPayDueDate"]).ToShortDateString();
                    }
                    // The header's account, address and comment fields are copied as text without
                    // blank checks; DBNull simply becomes an empty string.
                    txtPaymentDays.Text = dsFillDocHeader.Tables[0].Rows[0]["strPayDays"].ToString();
                    txtDocumentPriority.Text = dsFillDocHeader.Tables[0].Rows[0]["intOrderPriority"].ToString();
                    txtWareHouse.Text = dsFillDocHeader.Tables[0].Rows[0]["strWHCode"].ToString();
                    txtCustOrderRef.Text = dsFillDocHeader.Tables[0].Rows[0]["strCustOrderRef"].ToString();
                    txtSLDescription.Text = dsFillDocHeader.Tables[0].Rows[0]["strSLTranDesc"].ToString();
                    txtSourceDoc.Text = dsFillDocHeader.Tables[0].Rows[0]["strSourceDocNo"].ToString();
                    // The same document number is written into several text boxes (delivery,
                    // supplier, document and periodic tabs) so every tab shows it.
                    txtDeliveryInfoDocNo.Text = dsFillDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    txtShipto.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAccCode"].ToString();
                    txtDeliveryName.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAccName"].ToString();
                    txtAddress1.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAdd1"].ToString();
                    txtAddress2.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAdd2"].ToString();
                    txtAddress3.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAdd3"].ToString();
                    txtAddress4.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelAdd4"].ToString();
                    txtComment1.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelComment1"].ToString();
                    txtComment2.Text = dsFillDocHeader.Tables[0].Rows[0]["strDelComment2"].ToString();
                    // The part-delivery flag is converted without a blank check; a DBNull value
                    // makes Convert.ToBoolean throw and ends in the catch block.
                    chkEditAllowPartDelivery.Checked = Convert.ToBoolean(dsFillDocHeader.Tables[0].Rows[0]["fIsPartDeliv"]);
                    txtSupplerInfoDocumentNo.Text = dsFillDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    txtCustomerAccount.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                    txtName.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAccName"].ToString();
                    txtSupplierInfoAddress1.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAdd1"].ToString();
                    txtSupplierInfoAddress2.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAdd2"].ToString();
                    txtSupplierInfoAddress3.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAdd3"].ToString();
                    txtSupplierInfoAddress4.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvAdd4"].ToString();
                    txtSupplierInfoComment1.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvComment"].ToString();
                    txtSupplierInfoComment2.Text = dsFillDocHeader.Tables[0].Rows[0]["strInvComment1"].ToString();
                    txtVatCode.Text = dsFillDocHeader.Tables[0].Rows[0]["strVatCode"].ToString();
                    txtVatReg.Text = dsFillDocHeader.Tables[0].Rows[0]["strVATRegnNo"].ToString();
                    txtCountryCode.Text = dsFillDocHeader.Tables[0].Rows[0]["strCountryCode"].ToString();
                    txtSupplierClasfn.Text = dsFillDocHeader.Tables[0].Rows[0]["strCustClass"].ToString();
                    txtDocumentInfoDocNo.Text = dsFillDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();

                    // A blank header discount is shown as "0.00" rather than left empty, so later
                    // numeric parsing of the box has a value to read.
                    if (dsFillDocHeader.Tables[0].Rows[0]["sngDiscount"].ToString().Trim() != "")
                    {
                        txtDiscount.Text = dsFillDocHeader.Tables[0].Rows[0]["sngDiscount"].ToString();
                    }
                    else
                    {
                        txtDiscount.Text = "0.00";
                    }
					
                    // The settlement discount follows the same rule as the header discount: blank
                    // shows as "0.00".
                    if (dsFillDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString().Trim() != "")
                    {
                        txtSetlDisc.Text = dsFillDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString();
                    }
                    else
                    {
                        txtSetlDisc.Text = "0.00";
                    }

                    // Maps the header price code to a combo index. "C", or a number of zero or
                    // less, selects index 0; a positive number n selects index n, so "3" picks the
                    // fourth entry. A code that is neither "C" nor numeric makes Convert.ToInt32
                    // throw and ends in the catch block.
                    if (dsFillDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString().Trim() != "")
                    {
                        if (dsFillDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString() == "C")
                        {
                            cboPriceCode.SelectedIndex = 0;
                        }
                        else if (Convert.ToInt32(dsFillDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString()) <= 0)
                        {
                            cboPriceCode.SelectedIndex = 0;
                        }
                        else
                        {
                            cboPriceCode.SelectedIndex = Convert.ToInt32(dsFillDocHeader.Tables[0].Rows[0]["strPriceCode"].ToString());
                        }
                    }
                    else if (cboPriceCode.SelectedItem.ToString() == "C")
                    {
                        cboPriceCode.SelectedIndex = 0;
                    }
                    else
                    {
                        cboPriceCode.SelectedIndex = Convert.ToInt32(cboPriceCode.SelectedItem);
                    }

                    txtMovementRef.Text = dsFillDocHeader.Tables[0].Rows[0]["strMoveAnalCode"].ToString();
                    txtSalesman.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdSLAnalCode"].ToString();
                    txtUdf1.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField1"].ToString();
                    txtUdf2.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField2"].ToString();
                    txtUdf3.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField3"].ToString();
                    txtUdf4.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField4"].ToString();
                    txtUdf5.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField5"].ToString();
                    txtUdf6.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField6"].ToString();
                    txtUdf7.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField7"].ToString();
                    txtUdf8.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField8"].ToString();
                    txtUdf9.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField9"].ToString();
                    txtUdf10.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField10"].ToString();
                    txtUdf11.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField11"].ToString();
                    txtUdf12.Text = dsFillDocHeader.Tables[0].Rows[0]["strUdField12"].ToString();


                    // Status letters N, H and C map to indices 0, 1 and 2. Any other value leaves
                    // the combo's selection unchanged.
                    if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "N")
                    {
                        cboStatus.SelectedIndex = 0;
                    }
                    else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "H")
                    {
                        cboStatus.SelectedIndex = 1;
                    }
                    else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "C")
                    {
                        cboStatus.SelectedIndex = 2;
                    }
                    txtPeriodicDocumentNo.Text = dsFillDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    txtNLBankAccount.Text = dsFillDocHeader.Tables[0].Rows[0]["strPaytBankAcc"].ToString();
                    txtFolioNo.Text = dsFillDocHeader.Tables[0].Rows[0]["strFolioNumber"].ToString();
                    txtPaymentDescription.Text = dsFillDocHeader.Tables[0].Rows[0]["strPaytDescription"].ToString();

                    // decImpacPayDisAmt keeps the header's payment-discount amount for the
                    // bank-reconcile gross-up below. It stays zero when the column is missing or
                    // the value is blank, and in that case txtPaymentDisc keeps its previous text.
                    decimal decImpacPayDisAmt = 0.00M;
                    if (dsFillDocHeader.Tables[0].Columns.Contains("curPaytDiscAmt") && dsFillDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString() != null && dsFillDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString() != "")
                    {
                        txtPaymentDisc.Text = dsFillDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString();
                        decImpacPayDisAmt = Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                           



                    // Runs only when the global form name is "Periodic Documents". The schedule is
                    // looked up by txtDocumentNo.Text, which comes from the form rather than from
                    // the header row, so that box must already hold the document number.
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        string periodicDocQuery = string.Empty;
                        periodicDocQuery = "select * from tblPeriodicDocument where strSOPDocNo=@DocNo";
                        DataSet ds = new DataSet();
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, periodicDocQuery, new SqlParameter("@DocNo", txtDocumentNo.Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            txtDocTypeToGenerate.Text = ds.Tables[0].Rows[0]["strSOPDocName"].ToString();
                            // Looks up the document type to generate by its name. Template and
                            // periodic types (TEM, PER) and service-invoice types are excluded, so
                            // the type and prefix labels change only for an ordinary document
                            // type.
                            string strDocTypeFH = "SELECT * From tblDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocName=@DocName ";
                            DataSet dsDocTypeFH = null;

                            dsDocTypeFH = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDocTypeFH, new SqlParameter("@DocName", txtDocTypeToGenerate.Text));
                            if (dsDocTypeFH != null && dsDocTypeFH.Tables[0].Rows.Count > 0)
                            {
                                if (dsDocTypeFH.Tables[0].Rows[0]["strDocType"].ToString() != "")
                                {
                                    lblDoctype.Text = dsDocTypeFH.Tables[0].Rows[0]["strDocType"].ToString();
                                    lblDocPrefix.Text = dsDocTypeFH.Tables[0].Rows[0]["strDocPrefix"].ToString();
                                }
                            }

                            txtGenerateThisDocEntry.Text = ds.Tables[0].Rows[0]["intFrequency"].ToString();
                            // The final and first dates are converted directly. The most recent
                            // date, by contrast, is shown only when it is non-blank, because a
                            // schedule that has produced nothing yet may have no recent date.
                            dateEditDateForFinalDoc.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["datFinalDate"]).ToShortDateString();
                            dateEditDateForFirstDoc.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["datFirstDate"]).ToShortDateString();
                            txtNoofDocToGenerate.Text = ds.Tables[0].Rows[0]["intCopies"].ToString();
                            txtNumberGeneratedToDate.Text = ds.Tables[0].Rows[0]["intNoGenerated"].ToString();
                            if (ds.Tables[0].Rows[0]["datRecentDate"].ToString().Trim() != "")
                            {
                                dateEditDateMostRecentlyProduced.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["datRecentDate"]).ToShortDateString();
                            }
                            // The frequency unit maps Days, Months and Years to indices 0, 1 and
                            // 2. Any other text leaves cboMonths unchanged.
                            if (ds.Tables[0].Rows[0]["strFrequencyDesc"].ToString() == "Days")
                            {
                                cboMonths.SelectedIndex = 0;
                            }
                            if (ds.Tables[0].Rows[0]["strFrequencyDesc"].ToString() == "Months")
                            {
                                cboMonths.SelectedIndex = 1;
                            }
                            if (ds.Tables[0].Rows[0]["strFrequencyDesc"].ToString() == "Years")
                            {
                                cboMonths.SelectedIndex = 2;
                            }
                        }
                    }
                    bind_Ageing();
                    //FIll Detail Gride
                    DataTable dt = new DataTable();
                    // These column names double as grid captions once PopulateColumns runs, and
                    // the summary code below refers to them by name. Quantity is typed string
                    // because it is later replaced with "units<separator>parts" text.
                    dt.Columns.Add("Product", typeof(string));
                    dt.Columns.Add("Description", typeof(string));
                    dt.Columns.Add("Quantity", typeof(string));
                    dt.Columns.Add("Rate", typeof(decimal));
                    dt.Columns.Add("Discounted Rate", typeof(decimal));
                    dt.Columns.Add("VAT Code", typeof(string));
                    dt.Columns.Add("VAT", typeof(decimal));
                    dt.Columns.Add("Total Value Exc VAT", typeof(decimal));
                    dt.Columns.Add("Total Value", typeof(decimal));
                    dt.Columns.Add("Weight", typeof(decimal));
                    dt.Columns.Add("IsSpecPrice", typeof(bool));
                    dt.Columns.Add("curDocSrNo", typeof(int));
                    dt.Columns.Add("sourceSlNo", typeof(int));

                    dt.Columns.Add("IsProgress", typeof(bool));
                    dt.Columns.Add("DocStatus", typeof(string));

                    dt.Columns.Add("markupValue", typeof(decimal));
                    // Optional columns exist only when their flag is set. The row-filling code
                    // checks the same flags, because writing to a column that was not added would
                    // throw.
                    if (fIsDateRequired)
                    {
                        dt.Columns.Add("DeptDate", typeof(DateTime));
                    }
                    if (fIsLastRateRequired)
                    {
                        dt.Columns.Add("LastRate", typeof(string));
                    }
                    if (fIsSuppRefRequired)
                    {
                        dt.Columns.Add("SuppRef", typeof(string));
                    }
                    if (fIsAnalysisRequired)
                    {
                        if (lblSalesman.Visible)
                        {
                            // The salesman column is named after the label's current text. The
                            // loop below indexes it by lblSalesman.Text again, so that text must
                            // not change in between.
                            dt.Columns.Add(lblSalesman.Text, typeof(string));
                        }
                    }

                    dtExtraLineDesc.Rows.Clear();
                    dsBatchTrackRef.Rows.Clear();
                    dsSetLineDetails.Rows.Clear();

                    // Each detail row produces one grid row, one extra-description row and, when
                    // the batch table has a schema, one batch row, all in the same order.
                    foreach (DataRow drFillDocDetails in dsFillDocDetails.Tables[0].Rows)
                    {
                        decimal qtyFromDocument = 0;
                        decimal discperfrom = 0;
                        decimal disclineAmt = 0;
                        decimal vatPerunitforbank = 0M;

                        decimal totalvalForBank = 0M;
                        decimal vatpercForBank = 0M;
                        decimal vatAmtForBank = 0M;
                        decimal totalvalExcVatForBank = 0M;


                        // Both flags must be set. This path treats BankReconAmount as the
                        // VAT-inclusive amount actually paid for the line, and rebuilds the line's
                        // prices from it.
                        if (isFromBankReconcile && saveFromBankReconclie)
                        {
                            POPProperties objPOPForBankRecon = new POPProperties();
                            totalvalForBank = BankReconAmount;

                            if (decImpacPayDisAmt != decimal.Zero)
                            {
                                decimal dclqty;
                                decimal dclratesWithImpactOfPayDisc;
                                decimal dclszImpactOfCashInvDiscAmt;
                                // The payment discount is taken as a fraction of the line's
                                // original total and rounded to two places. For example, a
                                // discount of 5 on a total of 100 gives 0.05. Paid 95 then grosses
                                // up to 95 / 0.95 = 100, and 100 - 95 = 5 goes back into
                                // txtPaymentDisc. This runs before curTotalTranAmt is overwritten
                                // further down.
                                dclqty = Math.Round(Convert.ToDecimal((decImpacPayDisAmt / Convert.ToDecimal(drFillDocDetails["curTotalTranAmt"].ToString()))), 2, MidpointRounding.AwayFromZero);
                              
                                // A fraction of exactly 1 would divide by zero, so in that case
                                // the paid amount is used unchanged.
                                if (1.00M - dclqty != decimal.Zero) { dclratesWithImpactOfPayDisc = Math.Round(BankReconAmount / (1.00M - dclqty), 2, MidpointRounding.AwayFromZero); }
                                else { dclratesWithImpactOfPayDisc = BankReconAmount; }
                               
                                totalvalForBank = dclratesWithImpactOfPayDisc;
                                dclszImpactOfCashInvDiscAmt = Math.Round(totalvalForBank - BankReconAmount, 2, MidpointRounding.AwayFromZero);
                                // This is set for each line in turn, so with several lines the box
                                // ends up holding the last line's figure.
                                txtPaymentDisc.Text = Convert.ToString(dclszImpactOfCashInvDiscAmt);
                            }


                            vatpercForBank = objPOPForBankRecon.getVatRate(drFillDocDetails["strProdVatCode"].ToString());
                            // VAT is taken out of a VAT-inclusive total as total * rate / (100 +
                            // rate). For example, 120 at a rate of 20 gives VAT 20 and 100
                            // excluding VAT. Both figures are rounded to decimalPlaces.
                            vatAmtForBank = Math.Round(totalvalForBank * vatpercForBank / (100 + vatpercForBank), decimalPlaces, MidpointRounding.AwayFromZero);
                            totalvalExcVatForBank = Math.Round(totalvalForBank - vatAmtForBank, decimalPlaces, MidpointRounding.AwayFromZero);

                            qtyFromDocument = Convert.ToDecimal(drFillDocDetails["curDocQty"]);

                            // vatPerunitforbank holds the ex-VAT total per unit, for example 100
                            // over 4 units gives 25. A zero quantity uses the whole ex-VAT amount
                            // so there is no division by zero.
                            if (qtyFromDocument != decimal.Zero)
                            {
                                vatPerunitforbank = totalvalExcVatForBank / qtyFromDocument;
                            }
                            else { vatPerunitforbank = totalvalExcVatForBank; }


                            // A blank line discount counts as zero, so the unit price equals the
                            // paid price.
                            if (drFillDocDetails["sngDiscPercent"].ToString().Trim() != "")
                            {

                                discperfrom = Convert.ToDecimal(drFillDocDetails["sngDiscPercent"]);

                            }
                            else
                            {
                                discperfrom = 0.00M;
                            }


                            // The unit price above is what was paid, so it is the price after
                            // the line's discount. With a discount, this holds the unit price
                            // before it; for example, 9.00 paid at 10% gives 10.00. Without one
                            // (or at 100%), it holds the unit price paid itself.
                            if (discperfrom != decimal.Zero && discperfrom != 100M) { disclineAmt = Math.Round(vatPerunitforbank * 100M / (100M - discperfrom), decimalPlaces, MidpointRounding.AwayFromZero); }
                            else { disclineAmt = vatPerunitforbank; }

                            //setting value in global data set
                            drFillDocDetails["curUnitPrice"] = disclineAmt;
                            // These writes change the caller's detail rows. The grid row below and
                            // dsSetLineDetails both read these rewritten values, and AcceptChanges
                            // later commits them.
                            drFillDocDetails["curDiscPrice"] = vatPerunitforbank;
                            drFillDocDetails["curPriceForStock"] = vatPerunitforbank;
                            drFillDocDetails["curInvoiceAmt"] = totalvalExcVatForBank;
                            drFillDocDetails["curValueForStock"] = totalvalExcVatForBank;
                            drFillDocDetails["curVATAmount"] = vatAmtForBank;
                            drFillDocDetails["curTotalTranAmt"] = totalvalForBank;
                        }


                        // Each grid row is built from the detail row after any bank-reconcile
                        // rewrite above, so it shows the reconciled figures.
                        DataRow drDomesticInvoice = dt.NewRow();
                        if (fIsDateRequired)
                        {
                            // When the detail table has its own due-date column, that column is
                            // used. Otherwise every line falls back to the header's delivery-due
                            // text.
                            if (dsFillDocDetails.Tables[0].Columns.Contains("datDelDueDate") == true)
                            {
                                drDomesticInvoice["DeptDate"] = Convert.ToDateTime(drFillDocDetails["datDelDueDate"]).ToShortDateString();
                            }
                            else
                            {
                                drDomesticInvoice["DeptDate"] = dateEditDeliveryDueOn.Text;
                            }
                        }
                        if (fIsSuppRefRequired)
                        {
                            // A missing supplier-reference column gives every line an empty
                            // reference instead of throwing.
                            if (dsFillDocDetails.Tables[0].Columns.Contains("strOtherRef") == true)
                            {
                                drDomesticInvoice["SuppRef"] = Convert.ToString(drFillDocDetails["strOtherRef"]);
                            }
                            else
                            {
                                drDomesticInvoice["SuppRef"] = "";
                            }
                        }
                        if (fIsAnalysisRequired)
                        {
                            if (lblSalesman.Visible)
                            {
                                // A missing analysis column, or a blank value in it, gives an
                                // empty salesman cell.
                                if (dsFillDocDetails.Tables[0].Columns.Contains("strUdSLAnalCode") == true)
                                {
                                    if (drFillDocDetails["strUdSLAnalCode"].ToString() != null && drFillDocDetails["strUdSLAnalCode"].ToString() != "")
                                    {
                                        drDomesticInvoice[lblSalesman.Text] = drFillDocDetails["strUdSLAnalCode"].ToString();
                                    }
                                    else
                                    {
                                        drDomesticInvoice[lblSalesman.Text] = "";
                                    }
                                }
                                else
                                {
                                    drDomesticInvoice[lblSalesman.Text] = "";
                                }
                            }
                        }
                        // The product code is trimmed here, and the later special-price and stock
                        // lookups use the trimmed grid value as their key.
                        drDomesticInvoice["Product"] = drFillDocDetails["strstkCode"].ToString().Trim();
                        drDomesticInvoice["Description"] = drFillDocDetails["strstkdesc"].ToString();
                        drDomesticInvoice["Quantity"] = drFillDocDetails["curDocQty"].ToString();
                        // A zero unit price falls back to the stock price for the Rate column, so
                        // the grid never shows a zero rate while a stock price exists.
                        if (Convert.ToDecimal(drFillDocDetails["curUnitPrice"]) == decimal.Zero)
                        {
                            drDomesticInvoice["Rate"] = drFillDocDetails["curPriceForStock"].ToString();
                        }
                        else
                        {
                            drDomesticInvoice["Rate"] = drFillDocDetails["curUnitPrice"].ToString();
                        }
                        drDomesticInvoice["Discounted Rate"] = drFillDocDetails["curDiscPrice"].ToString();

                        drDomesticInvoice["VAT Code"] = drFillDocDetails["strProdVatCode"].ToString();
                        // VAT and total are parsed from text, so a blank value throws a
                        // FormatException and ends the load in the catch block.
                        drDomesticInvoice["VAT"] = Convert.ToDecimal(drFillDocDetails["curVATAmount"].ToString());
                        drDomesticInvoice["Total Value"] = Convert.ToDecimal(drFillDocDetails["curTotalTranAmt"].ToString());

                        if (fIsLastRateRequired)
                        {
                            // Rate was just set from a non-null value, so LastRate normally copies
                            // it; "0.00" covers an empty rate.
                            if (drDomesticInvoice["Rate"].ToString() != "")
                            {
                                drDomesticInvoice["LastRate"] = drDomesticInvoice["Rate"].ToString();
                            }
                            else
                            {
                                drDomesticInvoice["LastRate"] = "0.00";
                            }
                        }
                        // Credit notes show quantity, VAT and total as negatives. The rates keep
                        // their sign.
                        if (GlobalVeriables.FormName == "Credit Note")
                        {
                            drDomesticInvoice["Quantity"] = -Convert.ToDecimal(drFillDocDetails["curDocQty"].ToString());
                            drDomesticInvoice["VAT"] = -Convert.ToDecimal(drFillDocDetails["curVATAmount"].ToString());
                            drDomesticInvoice["Total Value"] = -Convert.ToDecimal(drFillDocDetails["curTotalTranAmt"].ToString());
                        }
                        // The ex-VAT value is worked out after any sign flip. For a credit note
                        // with total 120 and VAT 20 this gives -120 - (-20) = -100.
                        drDomesticInvoice["Total Value Exc VAT"] = Convert.ToDecimal(drDomesticInvoice["Total Value"]) - Convert.ToDecimal(drDomesticInvoice["VAT"]);
                        drDomesticInvoice["curDocSrNo"] = drFillDocDetails["lngRecSlNo"].ToString();


                        // A line with no source serial number points at its own serial number
                        // instead.
                        if (drFillDocDetails["lngSourcerecSlNo"].ToString().Trim() != "")
                            drDomesticInvoice["sourceSlNo"] = drFillDocDetails["lngSourcerecSlNo"].ToString();
                        else
                            drDomesticInvoice["sourceSlNo"] = drFillDocDetails["lngRecSlNo"].ToString();

                        // Blank pending quantity means not in progress. Otherwise the row is in
                        // progress when the document quantity exceeds its own positive pending
                        // quantity; without one, when it exceeds the source document's positive
                        // pending quantity, or else its own zero or negative pending quantity. A
                        // row that matches no branch keeps IsProgress as DBNull.
                        if (drFillDocDetails["curPendingQty"].ToString() != "")
                        {
                            if (Convert.ToDecimal(drFillDocDetails["curPendingQty"].ToString()) > 0)
                            {
                                if (Convert.ToDecimal(drFillDocDetails["curDocQty"].ToString()) > Convert.ToDecimal(drFillDocDetails["curPendingQty"].ToString()))
                                    drDomesticInvoice["IsProgress"] = true;
                                else
                                    drDomesticInvoice["IsProgress"] = false;
                            }

                            else if (drFillDocDetails["curSourceDocPendingQty"].ToString().Trim() != "" && Convert.ToDecimal(drFillDocDetails["curSourceDocPendingQty"].ToString()) > 0)
                            {
                                if (Convert.ToDecimal(drFillDocDetails["curDocQty"].ToString()) > Convert.ToDecimal(drFillDocDetails["curSourceDocPendingQty"].ToString()))
                                    drDomesticInvoice["IsProgress"] = true;
                                else
                                    drDomesticInvoice["IsProgress"] = false;
                            }
                            else if (Convert.ToDecimal(drFillDocDetails["curDocQty"].ToString()) > Convert.ToDecimal(drFillDocDetails["curPendingQty"].ToString()))
                            {
                                drDomesticInvoice["IsProgress"] = true;
                            }
                        }
                        else
                            drDomesticInvoice["IsProgress"] = false;



                        // Each grid row carries the header's status letter. Any status other than
                        // N, H or C leaves the cell DBNull.
                        if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "N")
                        {
                            drDomesticInvoice["DocStatus"] = "N";
                        }
                        else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "H")
                        {
                            drDomesticInvoice["DocStatus"] = "H";
                        }
                        else if (dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "C")
                        {
                            drDomesticInvoice["DocStatus"] = "C";
                        }

                        // A blank markup defaults to 1.
                        if (drFillDocDetails["markupValue"].ToString().Trim() == "" || drFillDocDetails["markupValue"].ToString() == null)
                        {
                            drDomesticInvoice["markupValue"] = 1;
                        }
                        else
                        {
                            drDomesticInvoice["markupValue"] = Convert.ToDecimal(drFillDocDetails["markupValue"]);
                        }

                        dt.Rows.Add(drDomesticInvoice);

                        // The detail columns are named lngRecSlNo, but ADO.NET matches a column
                        // name case-insensitively when no exact match exists, so "lngREcSlNo"
                        // finds the same column.
                        DataRow dr = dtExtraLineDesc.NewRow();

                        dr["LineNo"] = drFillDocDetails["lngREcSlNo"].ToString();
                        dr["Product"] = drFillDocDetails["strstkCode"].ToString();
                        dr["Description"] = drFillDocDetails["strstkdesc"].ToString();
                        dr["ExtraDesc"] = drFillDocDetails["strExtraProdDesc"].ToString();
                        dr["DocSrNo"] = drFillDocDetails["lngREcSlNo"].ToString();
                        dtExtraLineDesc.Rows.Add(dr);

                        // Batch rows are added only when the batch table already has columns,
                        // which is set up outside this method. ProdCode is copied as the raw
                        // value, not converted to text.
                        if (dsBatchTrackRef.Columns.Count > 0)
                        {
                            DataRow drBatchRef = dsBatchTrackRef.NewRow();

                            drBatchRef["LineNo"] = drFillDocDetails["lngRecSlNo"].ToString();
                            drBatchRef["ProdCode"] = drFillDocDetails["strDorrevikCode"];
                            drBatchRef["BatchRef"] = drFillDocDetails["strBatchRef"].ToString();
                            drBatchRef["ExpiryDate"] = drFillDocDetails["datExpDate"].ToString();
                            drBatchRef["DocSrNo"] = drFillDocDetails["lngRecSlNo"].ToString();
                            dsBatchTrackRef.Rows.Add(drBatchRef);
                        }
                    }




                    // AcceptChanges marks every row unchanged, so any later change tracking starts
                    // from the loaded state. On dsFillDocDetails this also commits the
                    // bank-reconcile rewrites.
                    dtExtraLineDesc.AcceptChanges();
                    dsBatchTrackRef.AcceptChanges();
                    dt.AcceptChanges();
                    dsFillDocDetails.AcceptChanges();

                    // l is both the 1-based line number and the row index plus one. The rows are
                    // read by index l - 1, which follows the same order as the enumeration.
                    int l = 1;
                    foreach (DataRow dr in dsFillDocDetails.Tables[0].Rows)
                    {
                        DataRow dr2 = dsSetLineDetails.NewRow();
                        dr2["LineNo"] = l;
                        dr2["ProdCode"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strDorrevikCode"].ToString();
                        dr2["ProdDesc"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strstkdesc"].ToString();
                        dr2["DocNo"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strSopDocNo"].ToString();
                        dr2["SuppCode"] = txtInvoiceAcc.Text;
                        dr2["WhCode"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strWhCode"].ToString();
                        dr2["VatCode"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strProdVatCode"].ToString();
                        dr2["Date"] = dsFillDocDetails.Tables[0].Rows[l - 1]["datDelDueDate"].ToString();
                        dr2["Quantity"] = dsFillDocDetails.Tables[0].Rows[l - 1]["curDocQty"].ToString();

                        // A blank line discount is stored as 0.00.
                        if (dsFillDocDetails.Tables[0].Rows[l - 1]["sngDiscPercent"].ToString().Trim() != "")
                        {
                            dr2["Discount"] = dsFillDocDetails.Tables[0].Rows[l - 1]["sngDiscPercent"].ToString();
                        }
                        else
                        {
                            dr2["Discount"] = 0.00M;
                        }

                        dr2["MovementRef"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strMoveAnalCode"].ToString();
                        dr2["AnalCode"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strUdSLAnalCode"].ToString();

                        // The header's settlement discount amount is copied onto every line
                        // unchanged; it is not split between lines.
                        if (dsFillDocHeader.Tables[0].Rows[0]["curSettlDiscAmt"].ToString().Trim() != "" && dsFillDocHeader.Tables[0].Rows[0]["curSettlDiscAmt"].ToString() != null)
                        {
                            dr2["SetlDisc"] = dsFillDocHeader.Tables[0].Rows[0]["curSettlDiscAmt"].ToString();
                        }
                        else
                        {

                            dr2["SetlDisc"] = 0.00M;
                        }
                        // This is provisional. The loop after binding overwrites GridVatTotal with
                        // the VAT of the other lines.
                        dr2["GridVatTotal"] = Math.Round(Convert.ToDecimal(dsFillDocDetails.Tables[0].Rows[l - 1]["curVatAmount"].ToString()), 2, MidpointRounding.AwayFromZero);
                        if (dsFillDocDetails.Tables[0].Rows[l - 1]["curDiscPrice"].ToString().Trim() != "" && dsFillDocDetails.Tables[0].Rows[l - 1]["curDiscPrice"].ToString() != null)
                        {
                            dr2["DiscUnitPrice"] = dsFillDocDetails.Tables[0].Rows[l - 1]["curDiscPrice"].ToString();
                        }
                        else
                        {
                            dr2["DiscUnitPrice"] = 0.00M;
                        }
                        // Credit notes store quantity and discounted unit price as negatives,
                        // matching the grid rows.
                        if(GlobalVeriables.FormName == "Credit Note")
                        {
                            dr2["Quantity"] = -Convert.ToDecimal(dsFillDocDetails.Tables[0].Rows[l - 1]["curDocQty"].ToString());
                            dr2["DiscUnitPrice"] = -Convert.ToDecimal(dsFillDocDetails.Tables[0].Rows[l - 1]["curDiscPrice"].ToString());
                        }
                        dr2["PriceCode"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strPriceCode"].ToString();
                        dr2["ProdGroup"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strProdGroupCode"].ToString();
                        dr2["GridUnitPrice"] = dsFillDocDetails.Tables[0].Rows[l - 1]["curUnitPrice"].ToString();
                        dr2["SuppRef"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strOtherRef"].ToString();
                        dr2["NLAccCode"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strNLAccountCode"].ToString();
                        dr2["NLAnalysis"] = dsFillDocDetails.Tables[0].Rows[l - 1]["strNLAnalCode"].ToString();
                        dr2["curSrDocNo"] = dsFillDocDetails.Tables[0].Rows[l - 1]["lngRecSlNo"].ToString();
                        dsSetLineDetails.Rows.Add(dr2);
                        l = l + 1;
                    }
                    dsSetLineDetails.AcceptChanges();

                    // For each grid row, this sets IsSpecPrice and, when the product is in the
                    // stock master, reformats Quantity and fills Weight.
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataSet ds = null;
                        string strSpPrice = "select datExpiryDate from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                        // ExecuteScalar returns the expiry date from the first matching
                        // special-price row. Convert.ToString turns both "no row" and DBNull into
                        // "", so only a non-empty expiry adds the "not expired by today"
                        // condition. The quantity check uses the grid's text quantity, which may
                        // be negative on credit notes.
                        if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSpPrice, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtInvoiceAcc.Text))) != "")
                        {
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= @MinQty and datExpiryDate >= @Today", new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtInvoiceAcc.Text), new SqlParameter("@MinQty", dr["Quantity"]), new SqlParameter("@Today", DateTime.Today));
                        }
                        else
                        {
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode and curMinQty <= @MinQty", new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtInvoiceAcc.Text), new SqlParameter("@MinQty", dr["Quantity"]));
                        }
                        // Any row meeting the minimum-quantity (and expiry, where set) conditions
                        // marks the line as special-priced.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dr["IsSpecPrice"] = true;
                        }
                        else
                        {
                            dr["IsSpecPrice"] = false;
                        }

                        string strWF = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsWeight = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strWF, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                        // A product missing from the stock master keeps its numeric quantity text,
                        // and its Weight stays DBNull.
                        if (dsWeight.Tables[0].Rows.Count > 0)
                        {
                            int iPartPerUnit = Convert.ToInt32(dsWeight.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string strSepParts = dsWeight.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                            string strFillZero = "0";
                            // Quantity is read as a number here before it is replaced with text
                            // below, so this order must stay. Convert.ToInt32 on a decimal rounds
                            // half to even, so 2.5 becomes 2.
                            int iQty = Convert.ToInt32(Convert.ToDecimal(dr["Quantity"]));
                            decimal dWeightPerUnit = Convert.ToDecimal(dsWeight.Tables[0].Rows[0]["curWeight"]);


                            if (iPartPerUnit > 1)
                            {

                                // The zero-padding width follows the digit count of the largest
                                // parts value. Up to 10 parts per unit there is no padding, 11 to
                                // 100 pads to two digits, and so on. Above 10000 parts per unit
                                // the format stays "0".
                                if (iPartPerUnit >= 1 && iPartPerUnit <= 10)
                                {
                                    strFillZero = "0";
                                }
                                else if (iPartPerUnit >= 11 && iPartPerUnit <= 100)
                                {
                                    strFillZero = "00";

                                }
                                else if (iPartPerUnit >= 101 && iPartPerUnit <= 1000)
                                {
                                    strFillZero = "000";

                                }
                                else if (iPartPerUnit >= 1001 && iPartPerUnit <= 10000)
                                {
                                    strFillZero = "0000";
                                }
                                string strUnitFormatted = (iQty % iPartPerUnit).ToString(strFillZero);
                                // For example, 27 parts at 12 per unit with a separator "-" shows
                                // as "2-03": 27 / 12 = 2 whole units, and 27 % 12 = 3 parts padded
                                // to "03".
                                dr["Quantity"] = (iQty / iPartPerUnit) + strSepParts + strUnitFormatted;

                            }
                            else
                            {
                                // Products not split into parts show the whole-number quantity.
                                dr["Quantity"] = iQty;
                            }


                            decimal dWeight = 0.00M;

                            // Weight is whole units times the unit weight plus the leftover parts
                            // as a fraction of a unit. For example, 27 parts at 12 per unit with a
                            // unit weight of 6 gives 2 * 6 + 3 * 6 / 12 = 13.5. A product not sold
                            // in parts (a parts-per-unit value of 1 or less) weighs whole units.
                            dWeight = iPartPerUnit > 1 ? (iQty / iPartPerUnit) * dWeightPerUnit + (iQty % iPartPerUnit) * dWeightPerUnit / iPartPerUnit : iQty * dWeightPerUnit;
                            // The weight comes from the integer quantity, so any fractional part
                            // that rounding dropped is not weighed.
                            dr["Weight"] = dWeight;




                        }
                    }


                    dt.AcceptChanges();
                    // BeginUpdate and EndUpdate stop the grid redrawing while its source changes.
                    // PopulateColumns rebuilds the columns from dt, so the visible columns follow
                    // the flags used above.
                    grdDomesticInvoice.BeginUpdate();
                    grdDomesticInvoice.DataSource = dt.DefaultView;
                    grdDomesticInvoice.MainView.PopulateColumns();
                    grdDomesticInvoice.EndUpdate();
                    loadGridRows();
                    // The totals use "N" format with decimalPlaces digits; for example, 2 gives
                    // "{0:N2}". Weight always shows two decimals.
                    DevExpress.XtraGrid.GridColumnSummaryItem item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + decimalPlaces.ToString() + "}");
                    DevExpress.XtraGrid.GridColumnSummaryItem item3 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + decimalPlaces.ToString() + "}");
                    DevExpress.XtraGrid.GridColumnSummaryItem item4 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                    DevExpress.XtraGrid.GridColumnSummaryItem item5 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value Exc VAT", "{0:N" + decimalPlaces.ToString() + "}");
                    // Summaries are cleared before they are added, so loading another document
                    // does not stack duplicate totals on a column.
                    grdViewDomesticInvoice.Columns["VAT"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Total Value"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["Weight"].Summary.Clear();
                    grdViewDomesticInvoice.Columns["VAT"].Summary.Add(item2);
                    grdViewDomesticInvoice.Columns["Total Value"].Summary.Add(item3);
                    grdViewDomesticInvoice.Columns["Weight"].Summary.Add(item4);
                    grdViewDomesticInvoice.Columns["Total Value Exc VAT"].Summary.Add(item5);
                    // The summary values are read straight after the summaries are added.
                    // Math.Round without a mode rounds half to even here, while the ex-VAT total
                    // uses AwayFromZero.
                    grossTatalValue = Math.Round(Convert.ToDecimal(item3.SummaryValue), decimalPlaces);
                    grossVat = Math.Round(Convert.ToDecimal(item2.SummaryValue), decimalPlaces);
                    txtTotalWeight.Text = Math.Round(Convert.ToDecimal(item4.SummaryValue), decimalPlaces).ToString();
                    grossTotalValueExcVAT = Math.Round(Convert.ToDecimal(item5.SummaryValue), decimalPlaces, MidpointRounding.AwayFromZero);
                    // Cash invoices show the receipt as the gross total minus the payment
                    // discount: for example, 100 total with 5 discount gives a receipt of 95.
                    // txtPaymentDisc must hold a number for this to parse.
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {

                        txtInvoiceRecpt.Text = Math.Round(grossTatalValue - Convert.ToDecimal(txtPaymentDisc.Text), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        txtInvoiceTotal.Text = Math.Round(grossTatalValue, decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        txtDiscountAmt.Text = Math.Round(Convert.ToDecimal(txtPaymentDisc.Text), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        lblDiscountAmt.Visible = true;
                        txtDiscountAmt.Visible = true;
                        lblInvoiceReceipts.Visible = true;
                        txtInvoiceRecpt.Visible = true;
                        lblInvoiceTotal.Visible = true;
                        txtInvoiceTotal.Visible = true;

                    }
                    else
                    {
                        lblDiscountAmt.Visible = false;
                        txtDiscountAmt.Visible = false;
                        lblInvoiceReceipts.Visible = false;
                        txtInvoiceRecpt.Visible = false;
                        lblInvoiceTotal.Visible = false;
                        txtInvoiceTotal.Visible = false;
                    }
                    int k = 0;
                    foreach (DataRow dr1 in dsSetLineDetails.Rows)
                    {
                        dr1["GridTotal"] = Math.Round(grossTatalValue - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(k, grdViewDomesticInvoice.Columns["Total Value"])) - (grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(k, grdViewDomesticInvoice.Columns["VAT"]))), decimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        dr1["GridVatTotal"] = Math.Round(grossVat - Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(k, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                        k = k + 1;
                    }
                    dsSetLineDetails.AcceptChanges();

                    // Adds a DocStatus column to the caller's detail table. Columns.Add throws if
                    // that table already has such a column, so the dataset must arrive without
                    // one.
                    dsFillDocDetails.Tables[0].Columns.Add("DocStatus");
                    foreach (DataRow dr1 in dsFillDocDetails.Tables[0].Rows)
                    {
                        dr1["DocStatus"] = dsFillDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString();
                    }
                    dsFillDocDetails.AcceptChanges();

                    // dtOldLineDetl keeps a copy of the line details, with their other-lines
                    // totals, as they were after loading.
                    dtOldLineDetl = dsSetLineDetails.Copy();
                    // When the selected status item matches "Cancelled" or "On Hold", a tab and
                    // the status text are appended to the form caption.
                    if (cboStatus.SelectedItem == "Cancelled" || cboStatus.SelectedItem == "On Hold")
                        this.Text = this.Text + "\t" + cboStatus.SelectedItem;

                }

                // This is reached only when no exception was thrown, and it resets the form's own
                // cursor.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception during loading is shown with the company name as the caption. The
                // controls and tables keep whatever was filled before the failure.
                XtraMessageBox.Show("An error occurred while loading record.\n" + ex.Message, GlobalVeriables.CompanyName);
            }
        }

    }
}
