/*
 * Loads a saved purchase document into the EnterPOP form from two datasets: the first table of the
 * header dataset, whose first row fills the header controls, and the first table of the detail
 * dataset, with one row per document line. Header values go into text boxes, date editors and
 * combos, and extra queries fill periodic settings and source-document lines. Each detail row
 * becomes a row of a new grid table and also of the form-level dtExtraLineDesc, dsBatchTrackRef
 * and dsSetLineDetails tables. These share line numbers taken from lngRecSlNo. A second pass over
 * the grid table adds special-price flags, unit/part quantity text and weights. The grid is then
 * bound, and its column sums feed the per-line totals, the cash-purchase fields and the
 * source-document progress flag.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Linq;
using Newtonsoft.Json.Linq;
using FastReport;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FastReport.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
         #region [ Fill Main Tables]
        
        /// <summary>
        /// Fills every header control from Rows[0] of dsFillOldDocHeader.Tables[0] and builds the
        /// grid from dsFillOldDocDetails.Tables[0]. It also changes the detail table in place: rows
        /// may be recalculated, markupValue is given a default and a DocStatus column is appended.
        /// A caller should expect the detail dataset to come back altered.
        /// </summary>
        private void FillPOPDocDetails(DataSet dsFillOldDocHeader, DataSet dsFillOldDocDetails)
        {
            try
            {
                // Both tables must have rows. Only the first header row is read, whatever the
                // count. If either table is empty, nothing is changed and only a message is shown.
                if (dsFillOldDocHeader.Tables[0].Rows.Count > 0 && dsFillOldDocDetails.Tables[0].Rows.Count > 0)
                {
                    // The three line-level side tables are emptied before the header is read, so
                    // lines from an earlier document never mix with this one.
                    dtExtraLineDesc.Rows.Clear();
                    dsBatchTrackRef.Rows.Clear();
                    dsSetLineDetails.Rows.Clear();

                    // The postcode columns are optional in the header table. When the column is
                    // absent or its value is blank, the box is set to empty rather than left
                    // holding the previous document's value.
                    if (dsFillOldDocHeader.Tables[0].Columns.Contains("strInvPostCode") && dsFillOldDocHeader.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != null && dsFillOldDocHeader.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != "")
                    {
                        txtInvPostCode.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim();
                    }
                    else
                    {
                        txtInvPostCode.Text = "";
                    }
                    if (dsFillOldDocHeader.Tables[0].Columns.Contains("strDelPostCode") && dsFillOldDocHeader.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != null && dsFillOldDocHeader.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != "")
                    {
                        txtDelPostCode.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim();
                    }
                    else
                    {
                        txtDelPostCode.Text = "";
                    }

                    #region [ Document Details ]

                    #region[Pick Values from Datasets]
                    // datDocDate, intPeriod and intYearNo are read without a blank check. A null
                    // datDocDate makes Convert.ToDateTime throw, and the catch below passes that
                    // on to the caller.
                    dateEditDate.Text = Convert.ToDateTime(dsFillOldDocHeader.Tables[0].Rows[0]["datDocDate"]).ToShortDateString();
                    // The period is padded to two digits before the year is appended, so intPeriod
                    // 3 is shown as "03/" followed by intYearNo.
                    dateEditPeriod.Text = dsFillOldDocHeader.Tables[0].Rows[0]["intPeriod"].ToString().PadLeft(2, '0') + "/" + dsFillOldDocHeader.Tables[0].Rows[0]["intYearNo"].ToString();
                    txtDeliveryAcc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                    txtCurrency.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCurCode"].ToString();
                    txtExchRate.Text = dsFillOldDocHeader.Tables[0].Rows[0]["curExchRate"].ToString();
                    // The due dates are written only when the stored value is non-blank. Otherwise
                    // the editor keeps whatever text it already held.
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["datDelDueDate"].ToString() != "" && dsFillOldDocHeader.Tables[0].Rows[0]["datDelDueDate"].ToString() != null)
                    {
                        DateTime date = Convert.ToDateTime(dsFillOldDocHeader.Tables[0].Rows[0]["datDelDueDate"]);
                        dateEditDeliveryDueOn.Text = date.ToShortDateString();
                    };
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["datPayDueDate"].ToString() != "" && dsFillOldDocHeader.Tables[0].Rows[0]["datPayDueDate"].ToString() != null)
                    {
                        DateTime date = Convert.ToDateTime(dsFillOldDocHeader.Tables[0].Rows[0]["datPayDueDate"]);
                        datPytDue.Text = date.ToShortDateString();
                     };

                    txtPaymentDays.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strPayDays"].ToString();
                    txtDocumentPriority.Text = dsFillOldDocHeader.Tables[0].Rows[0]["intOrderPriority"].ToString();
                    txtWareHouse.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strWHCode"].ToString();
                    txtSuppOrderRef.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCustOrderRef"].ToString();

                    txtPLDescription.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSLTranDesc"].ToString();
                    txtSourceDoc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSourceDocNo"].ToString();

                    // The same strSOPDocNo value is copied into the document-number boxes on the
                    // delivery, supplier, document-info and cash tabs.
                    txtDeliveryInfoDocNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    txtShipto.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAccCode"].ToString();
                    txtDeliveryName.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAccName"].ToString();
                    txtAddress1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd1"].ToString();
                    txtAddress2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd2"].ToString();
                    txtAddress3.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd3"].ToString();
                    txtAddress4.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelAdd4"].ToString();
                    txtComment1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelComment1"].ToString();
                    txtComment2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strDelComment2"].ToString();
                    // Convert.ToBoolean needs fIsPartDeliv to hold a value; a blank value would
                    // throw here.
                    chkEditAllowPartDelivery.Checked = Convert.ToBoolean(dsFillOldDocHeader.Tables[0].Rows[0]["fIsPartDeliv"]);

                    txtSupplerInfoDocumentNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    txtSupplier.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                    txtName.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccName"].ToString();
                    txtSupplierInfoAddress1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd1"].ToString();
                    txtSupplierInfoAddress2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd2"].ToString();
                    txtSupplierInfoAddress3.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd3"].ToString();
                    txtSupplierInfoAddress4.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAdd4"].ToString();
                    txtSupplierInfoComment1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvComment"].ToString();
                    txtSupplierInfoComment2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strInvComment1"].ToString();
                    txtVatCode.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strVatCode"].ToString();
                    txtVatReg.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strVATRegnNo"].ToString();
                    txtCountryCode.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCountryCode"].ToString();
                    txtSupplierClasfn.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strCustClass"].ToString();

                    txtDocumentInfoDocNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    // A blank discount is shown as "0.00", so later decimal conversions of these
                    // boxes never see an empty string.
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["sngDiscount"].ToString() != "")
                    {
                        txtDiscount.Text = dsFillOldDocHeader.Tables[0].Rows[0]["sngDiscount"].ToString();
                    }
                    else
                    {
                        txtDiscount.Text = "0.00";
                    }
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString() != "")
                    {
                        txtSetlDisc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["sngCustSetlDiscount"].ToString();
                    }
                    else
                    {
                        txtSetlDisc.Text = "0.00";
                    }

                    txtMovementRef.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strMoveAnalCode"].ToString();
                    txtDepartment.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdSLAnalCode"].ToString();

                    txtUdf1.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField1"].ToString();
                    txtUdf2.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField2"].ToString();
                    txtUdf3.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField3"].ToString();
                    txtUdf4.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField4"].ToString();
                    txtUdf5.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField5"].ToString();
                    txtUdf6.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strUdField6"].ToString();

                    // The status letter picks the combo entry: N gives index 0, H gives 1 and C
                    // gives 2. Any other letter leaves the current selection unchanged.
                    if (dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "N")
                    {
                        cboStatus.SelectedIndex = 0;
                    }
                    else if (dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "H")
                    {
                        cboStatus.SelectedIndex = 1;
                    }
                    else if (dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString() == "C")
                    {
                        cboStatus.SelectedIndex = 2;
                    }

                    txtCashDocNo.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strSOPDocNo"].ToString();
                    txtBankAcc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strPaytBankAcc"].ToString();
                    txtFolioNum.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strFolioNumber"].ToString();
                    txtPayDesc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["strPaytDescription"].ToString();

                    // The payment discount is reset first, so the box reads "0.00" whenever the
                    // column is missing or blank. The bank-reconcile branch in the line loop
                    // depends on this, because it converts the box to decimal.
                    txtPaymentDisc.Text = "0.00";
                    if (dsFillOldDocHeader.Tables[0].Columns.Contains("curPaytDiscAmt"))
                    {
                        if (dsFillOldDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString() != null && dsFillOldDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString() != "")
                        {
                            txtPaymentDisc.Text = dsFillOldDocHeader.Tables[0].Rows[0]["curPaytDiscAmt"].ToString();
                        }
                    }

                    bind_Ageing();

                    // Periodic settings are loaded only when the global form name is "Periodic
                    // Documents".
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        // The lookup key is the number already in txtDocumentNo, not a value from
                        // the header dataset. That box must be filled before this method runs.
                        String str = "select * from tblPeriodicDocument where strSOPDocNo=@DocNo";
                        DataSet res = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@DocNo", txtDocumentNo.Text));
                        if (res.Tables[0].Rows.Count > 0)
                        {
                            txtDocTypeToGenerate.Text = res.Tables[0].Rows[0]["strSOPDocName"].ToString();


                            // The document type to generate is matched by name against
                            // tblPOPDocMaster. Template (TEM), periodic (PER) and service-invoice
                            // types are excluded.
                            string strr = " SELECT * From tblPOPDocMaster  " +
                                          " WHERE NOT (strDocType = 'TEM' " +
                                          " OR strDocType = 'PER') " +
                                          " AND fIsServiceInvoice = 0 and strDocName=@DocName ";

                            DataSet r = null;

                            r = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strr, new SqlParameter("@DocName", txtDocTypeToGenerate.Text));
                            // The prefix and type labels change only when a matching master row
                            // with a non-blank type is found; otherwise they keep their previous
                            // text.
                            if (r != null && r.Tables[0].Rows.Count > 0 && r.Tables[0].Rows[0]["strDocType"].ToString() != "")
                            {
                                lblPeriodicDocPrefix.Text = r.Tables[0].Rows[0]["strDocPrefix"].ToString();
                                lblPeriodicDocType.Text = r.Tables[0].Rows[0]["strDocType"].ToString();
                            }

                            txtGenerateThisDocEntry.Text = res.Tables[0].Rows[0]["intFrequency"].ToString();
                            // The final and first dates are converted without a blank check. The
                            // most-recent date is set only when one is stored.
                            dateEditDateForFinalDoc.Text = Convert.ToDateTime(res.Tables[0].Rows[0]["datFinalDate"]).ToShortDateString();
                            dateEditDateForFirstDoc.Text = Convert.ToDateTime(res.Tables[0].Rows[0]["datFirstDate"]).ToShortDateString();
                            txtNoofDocToGenerate.Text = res.Tables[0].Rows[0]["intCopies"].ToString();
                            txtNumberGeneratedToDate.Text = res.Tables[0].Rows[0]["intNoGenerated"].ToString();
                            if (res.Tables[0].Rows[0]["datRecentDate"].ToString() != "")
                            {
                                dateEditDateMostRecentlyProduced.Text = Convert.ToDateTime(res.Tables[0].Rows[0]["datRecentDate"]).ToShortDateString();
                            }
                            // strFrequencyDesc "Days", "Months" or "Years" selects index 0, 1 or 2
                            // of cboMonths. Any other text leaves the selection as it was.
                            if (res.Tables[0].Rows[0]["strFrequencyDesc"].ToString() == "Days")
                            {
                                cboMonths.SelectedIndex = 0;
                            }
                            if (res.Tables[0].Rows[0]["strFrequencyDesc"].ToString() == "Months")
                            {
                                cboMonths.SelectedIndex = 1;
                            }
                            if (res.Tables[0].Rows[0]["strFrequencyDesc"].ToString() == "Years")
                            {
                                cboMonths.SelectedIndex = 2;
                            }
                        }
                    }
                                        
                    // When the document came from a source document, that document's detail lines
                    // are copied into dtSourceDocDetails. The copy is made so later edits to it do
                    // not touch the query result.
                    if (txtSourceDoc.Text != "")
                    {
                        String strSourceDoc = "select * from tblPOPDetailTran where strSOPDocNo=@SourceDocNo";
                        DataSet res = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSourceDoc, new SqlParameter("@SourceDocNo", txtSourceDoc.Text));
                        dtSourceDocDetails = res.Tables[0].Copy();
                    }
                    #endregion

                    #endregion

                    #region [ Grid Details ]

                    #region[Defining Grid DataTable ]
                    // The grid's own table is built fresh on each load. Quantity is a string
                    // column because the second pass below can replace a number with "units" +
                    // separator + "parts" text.
                    DataTable dtTemp = new DataTable();

                    dtTemp.Columns.Add("Product", typeof(string));
                    dtTemp.Columns.Add("Description", typeof(string));
                    dtTemp.Columns.Add("Quantity", typeof(string));
                    dtTemp.Columns.Add("Rate", typeof(decimal));
                    dtTemp.Columns.Add("Discounted Rate", typeof(decimal));
                    dtTemp.Columns.Add("VAT Code", typeof(string));
                    dtTemp.Columns.Add("VAT", typeof(decimal));
                    dtTemp.Columns.Add("Total value excl. VAT", typeof(decimal));
                    dtTemp.Columns.Add("Total Value", typeof(decimal));
                    dtTemp.Columns.Add("Weight", typeof(decimal));
                    // IsSpecialPrice is left empty here and is set from the special-price lookup
                    // in the second pass.
                    dtTemp.Columns.Add("IsSpecialPrice", typeof(decimal));
                    // sourceSlNo holds the line number in the source document, with 0 when there
                    // is none. curDocSrNo holds this line's own lngRecSlNo.
                    dtTemp.Columns.Add("sourceSlNo", typeof(int));
                    dtTemp.Columns.Add("curDocSrNo", typeof(int));
                    dtTemp.Columns.Add("isProgressed", typeof(bool));
                    dtTemp.Columns.Add("markupValue", typeof(decimal));

                    {
                        // The optional columns exist only when their flags are on. Every later
                        // read or write of DeptDate, LastRate, SuppRef or the analysis column is
                        // guarded by the same flags.
                        if (fIsDateRequired)
                        {
                            dtTemp.Columns.Add("DeptDate", typeof(DateTime));
                        }
                    }
                    if (fIsLastRateRequired)
                    {
                        dtTemp.Columns.Add("LastRate", typeof(string));
                    }
                    if(fIsSuppRefRequired)
                    {
                        dtTemp.Columns.Add("SuppRef", typeof(string));
                    }
                    if (fIsAnalysisRequired && fIsAnalLabel )
                    {
                        // The analysis column is named after the label text. The fill code below
                        // must use the same lblAnalName.Text to reach it.
                        dtTemp.Columns.Add(lblAnalName.Text, typeof(string));
                    }
                    #endregion

                    #region[fill Grid Data]

                    // The side tables are emptied once more right before they are refilled line by
                    // line.
                    dtExtraLineDesc.Rows.Clear();
                    dsBatchTrackRef.Rows.Clear();
                    dsSetLineDetails.Rows.Clear();


                    // One pass per stored line does three things: it optionally recalculates
                    // prices, adds a grid row, and adds matching rows to the extra-description and
                    // batch tables.
                    foreach (DataRow dr in dsFillOldDocDetails.Tables[0].Rows)
                    {
                        decimal grossTotal = 0M, dscPrice = 0M, discountedAmt = 0M, vatRate = 0M, vatAmt = 0M, discountAmt = 0M, actualQty=0M;
                        #region [ RECALCULATE ]

                        // When the document is being saved from bank reconciliation, each detail
                        // row is rewritten so that its VAT-inclusive total comes from
                        // BankReconAmount. The stored prices are replaced by values derived from
                        // that amount.
                        if (isFromBankReconcile && saveFromBankReconclie)
                        {
                            POPProperties popProp = new POPProperties();
                            grossTotal = BankReconAmount;

                            // A non-zero payment discount is treated as a fraction of the line
                            // total, and the gross total is grossed up to include it. For example,
                            // a discount of 5 on a stored total of 100 gives PerDisc 0.05. A bank
                            // amount of 95 then gives grossTotal 95 / 0.95 = 100, and the discount
                            // becomes 100 - 95 = 5.
                            if (Convert.ToDecimal(txtPaymentDisc.Text) != 0.00M)
                            {
                                decimal PerDisc = 0.00M;

                                // curTotalTranAmt must be non-zero here, because the decimal
                                // division throws DivideByZeroException on zero. The fraction is
                                // rounded to two places before use.
                                PerDisc = Math.Round(Convert.ToDecimal((Convert.ToDecimal(txtPaymentDisc.Text) / Convert.ToDecimal(dr["curTotalTranAmt"].ToString()))), 2, MidpointRounding.AwayFromZero);
                                if ((1M - PerDisc) != 0M)
                                    grossTotal = Math.Round(BankReconAmount / (1M - PerDisc), 2, MidpointRounding.AwayFromZero);
                                else
                                    grossTotal = BankReconAmount;

                                decimal pvAmt = 0.00M;
                                pvAmt = Math.Round(grossTotal - BankReconAmount, 2, MidpointRounding.AwayFromZero);
                                // The recalculated discount is written back to the text box. A
                                // later line in the same loop reads this new value, not the one
                                // loaded from the header.
                                txtPaymentDisc.Text = Convert.ToString(pvAmt);
                            }

                            string strProdVatCode = dr["strProdVatCode"].ToString(); //Vat Code
                            vatRate = popProp.getVatRate(strProdVatCode);

                            // VAT is taken out of a VAT-inclusive amount. At a rate of 20, a
                            // grossTotal of 120 gives vatAmt 120 * 20 / 120 = 20, which leaves
                            // discountedAmt 100.
                            vatAmt = Math.Round((grossTotal * vatRate) / (100 + vatRate), 2, MidpointRounding.AwayFromZero);

                            discountedAmt = Math.Round(grossTotal - vatAmt, 2, MidpointRounding.AwayFromZero);

                            {
                                // The unit price is the net amount divided by the quantity. A zero
                                // quantity falls back to the whole net amount, so no division by
                                // zero happens.
                                actualQty = Convert.ToDecimal(dr["curDocQty"]);
                                if (actualQty != 0.00M)
                                {
                                    discountAmt = discountedAmt / actualQty;

                                }
                                else
                                {
                                    discountAmt = discountedAmt;
                                }

                                decimal dscPer = 0.00M;

                                if (dr["sngDiscPercent"].ToString().Trim() != "")
                                {
                                    dscPer = Convert.ToDecimal(dr["sngDiscPercent"]);
                                }
                                else
                                {
                                    dscPer = 0.00M;
                                }



                                // The line's discount percent reduces the unit price. With a unit
                                // price of 50 and sngDiscPercent 10, dscPrice = 50 * 0.90 = 45.00.
                                // A blank or zero percent keeps the unit price.
                                if (dscPer != 0.00M)
                                {
                                    dscPrice = Math.Round((discountAmt * ((100 - dscPer) / 100)), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    dscPrice = discountAmt;
                                }

                                // The results overwrite the detail row itself. The grid row built
                                // below and dsSetLineDetails both read these columns, so they show
                                // the recalculated values.
                                dr["curUnitPrice"] = discountAmt;
                                dr["curDiscPrice"] = dscPrice;
                                dr["curPriceForStock"] = discountAmt;
                                dr["curInvoiceAmt"] = discountedAmt;
                                dr["curValueForStock"] = discountedAmt;
                                dr["curVATAmount"] = vatAmt;
                                dr["curTotalTranAmt"] = grossTotal;
                            }

                        }
                        // A blank or zero markup on the detail row is replaced by 1, so every line
                        // carries a usable multiplier.
                        if (dr["markupValue"].ToString() == "" || Convert.ToDecimal(dr["markupValue"]) == 0.00M)
                        {
                            dr["markupValue"] = 1;
                        }
                        #endregion

                        DataRow gridRow = dtTemp.NewRow();
                        // The product code is trimmed. The special-price and stock lookups and the
                        // global product list all use this trimmed code.
                        gridRow["Product"] = dr["strDorrevikCode"].ToString().Trim();
                        gridRow["Description"] = dr["strstkdesc"].ToString();
                        if (fIsLastRateRequired)
                        {
                            // The last rate is fetched per product through getProductLastRate,
                            // using the trimmed code.
                            gridRow["LastRate"] = getProductLastRate(gridRow["Product"].ToString());
                        }

                        {
                            if (fIsDateRequired)
                            {

                                // The line date comes from the detail row's datDelDueDate when the
                                // column exists. Otherwise the document date already shown in
                                // dateEditDate is used.
                                if (dsFillOldDocDetails.Tables[0].Columns.Contains("datDelDueDate"))
                                {
                                    gridRow["DeptDate"] = Convert.ToDateTime(dr["datDelDueDate"]).ToShortDateString();
                                }
                                else
                                {
                                    gridRow["DeptDate"] = dateEditDate.Text;
                                }
                            }
                        }
                        if (fIsSuppRefRequired)
                        {

                            // The supplier reference falls back to empty when the details have no
                            // strOtherRef column.
                            if (dsFillOldDocDetails.Tables[0].Columns.Contains("strOtherRef"))
                            {
                                gridRow["SuppRef"] = Convert.ToString(dr["strOtherRef"]);
                            }
                            else
                            {
                                gridRow["SuppRef"] = "";
                            }
                        }
                        if (fIsAnalysisRequired && fIsAnalLabel )
                        {

                            // The analysis value is taken from strUdSLAnalCode when that column
                            // exists and holds text; every other case writes an empty string.
                            if (dsFillOldDocDetails.Tables[0].Columns.Contains("strUdSLAnalCode"))
                            {
                                if (dr["strUdSLAnalCode"].ToString() != null && dr["strUdSLAnalCode"].ToString() != "")
                                {

                                    gridRow[lblAnalName.Text] = dr["strUdSLAnalCode"].ToString();
                                }
                                else
                                {
                                    gridRow[lblAnalName.Text] = "";
                                }
                            }
                            else
                            {
                                gridRow[lblAnalName.Text] = "";
                            }
                        }

                        // On a purchase return the stored quantity and amounts are shown negated,
                        // so a stored quantity of 3 appears as -3 in the grid.
                        if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            gridRow["Quantity"] = -Convert.ToDecimal(dr["curDocQty"].ToString());
                            gridRow["VAT"] = -Convert.ToDecimal(dr["curVATAmount"].ToString()); ;
                            gridRow["Total value excl. VAT"] = -Convert.ToDecimal(dr["curInvoiceAmt"].ToString()); ;
                            gridRow["Total Value"] = -Convert.ToDecimal(dr["curTotalTranAmt"].ToString()); ;
                        }
                        else
                        {
                            gridRow["Quantity"] = dr["curDocQty"].ToString();
                            gridRow["VAT"] = dr["curVATAmount"].ToString();
                            gridRow["Total value excl. VAT"] = dr["curInvoiceAmt"].ToString();
                            gridRow["Total Value"] = dr["curTotalTranAmt"].ToString();
                        }
                        // Rate and discounted rate are copied unchanged in both cases; only the
                        // quantity and the amounts change sign.
                        gridRow["Rate"] = dr["curUnitPrice"].ToString();
                        gridRow["Discounted Rate"] = dr["curDiscPrice"].ToString();
                        gridRow["VAT Code"] = dr["strProdVatCode"].ToString();
                        gridRow["curDocSrNo"] = dr["lngRecSlNo"].ToString();

                        // A blank source line number becomes 0, because the int column cannot take
                        // an empty string.
                        if (dr["lngSourcerecSlNo"].ToString() == "")
                        {
                            gridRow["sourceSlNo"] = 0;
                        }
                        else
                        {
                            gridRow["sourceSlNo"] = dr["lngSourcerecSlNo"].ToString();
                        }


                        // A line counts as progressed when its document quantity exceeds the
                        // quantity still pending. Both are converted to int before comparing, so
                        // fractional quantities are rounded first.
                        if (Convert.ToInt32(dr["curDocQty"]) > Convert.ToInt32(dr["curPendingQty"]))
                        { gridRow["isProgressed"] = true; }
                        else { gridRow["isProgressed"] = false; }


                        if (dr["markupValue"].ToString() == "" || Convert.ToDecimal(dr["markupValue"]) == 0.00M)
                        {
                            gridRow["markupValue"] = 1;
                        }
                        else
                        {
                            gridRow["markupValue"] = Convert.ToDecimal(dr["markupValue"]);
                        }
                        dtTemp.Rows.Add(gridRow);

                        // The extra-description row uses lngRecSlNo as both LineNo and DocSrNo,
                        // which ties it to the grid row with the same curDocSrNo.
                        DataRow lineDescRow = dtExtraLineDesc.NewRow();
                        lineDescRow["LineNo"] = dr["lngRecSlNo"].ToString();
                        lineDescRow["Product"] = dr["strDorrevikCode"].ToString();
                        lineDescRow["Description"] = dr["strstkdesc"].ToString();
                        lineDescRow["ExtraDesc"] = dr["strExtraProdDesc"].ToString();
                        lineDescRow["DocSrNo"] = dr["lngRecSlNo"].ToString();

                        dtExtraLineDesc.Rows.Add(lineDescRow);

                        // The batch row is keyed the same way and carries the batch reference and
                        // expiry date as text.
                        DataRow batchNoRow = dsBatchTrackRef.NewRow();
                        batchNoRow["LineNo"] = dr["lngRecSlNo"].ToString();
                        batchNoRow["ProdCode"] = dr["strDorrevikCode"].ToString();
                        batchNoRow["BatchRef"] = dr["strBatchRef"].ToString();
                        batchNoRow["ExpiryDate"] = dr["datExpDate"].ToString();
                        batchNoRow["DocSrNo"] = dr["lngRecSlNo"].ToString();

                        dsBatchTrackRef.Rows.Add(batchNoRow);
                    }


                    // AcceptChanges sets every row to Unchanged. Later change tracking on these
                    // tables then sees only edits made after the load, not the rows added here.
                    dtExtraLineDesc.AcceptChanges();
                    dtTemp.AcceptChanges();
                    dsBatchTrackRef.AcceptChanges();
                    dsFillOldDocDetails.AcceptChanges();

                    // The second pass runs after all rows exist. It queries each product to set
                    // the special-price flag, the quantity text and the weight.
                    foreach (DataRow drr in dtTemp.Rows)
                    {
                        // A line is flagged as special-priced when tblSplCustPriceMaster has any
                        // row for this product and for the account code shown in txtDeliveryAcc.
                        string strSpecialPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                        DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSpecialPrice, new SqlParameter("@DorrevikCode", drr["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            drr["IsSpecialPrice"] = true;
                        }
                        else
                        {
                            drr["IsSpecialPrice"] = false;
                        }

                        // Products missing from tblStockMst keep the quantity text set earlier,
                        // and their Weight stays empty.
                        string strStksQry = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsDorrevik = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strStksQry, new SqlParameter("@DorrevikCode", drr["Product"].ToString().Trim()));
                        if (dsDorrevik.Tables[0].Rows.Count > 0)
                        {
                            int lngPartsPerUnit = Convert.ToInt32(dsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            string strUnitSeperator = dsDorrevik.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                            // The quantity string is converted to decimal and then to a whole
                            // number. Convert.ToInt32 rounds, so the unit/part split below works
                            // on whole parts.
                            int Quantity = Convert.ToInt32(Convert.ToDecimal(drr["Quantity"]));
                            decimal curWeight = Convert.ToDecimal(dsDorrevik.Tables[0].Rows[0]["curWeight"]);

                            // When a unit holds several parts, the quantity is shown as whole
                            // units, the separator, then the leftover parts. With 12 parts per
                            // unit, a separator of "." and a quantity of 25, the text is "2" + "."
                            // + "1".
                            if (lngPartsPerUnit > 1)
                            {
                                drr["Quantity"] = (Quantity / lngPartsPerUnit) + strUnitSeperator + (Quantity % lngPartsPerUnit);
                                string lngPartsQty = drr["Quantity"].ToString();
                                string addingPrefix = "0";
                                int lngPartsQtyLength = lngPartsQty.Length;
                                // The leftover-part digits are padded to the width of the part
                                // count. Up to 10 parts gives 1 digit, 11 to 100 gives 2, 101 to
                                // 1000 gives 3 and 1001 to 10000 gives 4. Any larger count keeps
                                // the default of 1.
                                if (lngPartsPerUnit >= 1 && lngPartsPerUnit <= 10)
                                {
                                    addingPrefix = "0";
                                }
                                else if (lngPartsPerUnit >= 11 && lngPartsPerUnit <= 100)
                                {
                                    addingPrefix = "00";
                                }
                                else if (lngPartsPerUnit >= 101 && lngPartsPerUnit <= 1000)
                                {
                                    addingPrefix = "000";
                                }
                                else if (lngPartsPerUnit >= 1001 && lngPartsPerUnit <= 10000)
                                {
                                    addingPrefix = "0000";
                                }

                                int addingPrefixLength = addingPrefix.Length;
                                // The text is split at the first separator: splitString is the
                                // part after it and splitString1 is everything up to and including
                                // it.
                                int staringString = lngPartsQty.Substring(lngPartsQty.IndexOf(strUnitSeperator) + 1).Length;
                                string splitString = lngPartsQty.Substring(lngPartsQty.IndexOf(strUnitSeperator) + 1);
                                string splitString1 = lngPartsQty.Substring(0, lngPartsQty.IndexOf(strUnitSeperator) + 1);

                                if (staringString < addingPrefixLength)
                                {


                                    // Leftover parts shorter than the width are padded on the
                                    // left. With 12 parts per unit, "2.1" becomes "2.01".
                                    if (splitString != "0")
                                    {
                                        splitString = splitString.PadLeft(addingPrefixLength, '0');
                                        lngPartsQty = splitString1 + splitString;

                                    }
                                    else
                                    {
                                        // A zero remainder is padded on the right instead. For a
                                        // quantity of 24 with 12 parts, "2.0" has length 3, so
                                        // PadRight(3 - 1 + 2) gives "2.00".
                                        lngPartsQty = lngPartsQty.PadRight(lngPartsQtyLength - staringString + addingPrefixLength, '0');
                                    }



                                }

                                drr["Quantity"] = lngPartsQty;
                            }
                            else
                            {
                                // With one part per unit or fewer, the rounded whole quantity is
                                // stored without a separator.
                                drr["Quantity"] = Quantity;
                            }

                            decimal weightPerUnit;
                            weightPerUnit = 0.00M;
                            // The weight is whole units times the unit weight plus the leftover
                            // parts at a share of that weight. With 12 parts, a quantity of 25 and
                            // a unit weight of 2.4, this gives 2 * 2.4 + 1 * 2.4 / 12 = 5.0. The
                            // division by lngPartsPerUnit needs a non-zero part count.
                            weightPerUnit = ((decimal)(Quantity / lngPartsPerUnit) * curWeight) + ((Quantity % lngPartsPerUnit) * curWeight) / lngPartsPerUnit;
                            drr["Weight"] = weightPerUnit;

                        }
                    }
                    dtTemp.AcceptChanges();

                    // j is a 1-based line counter. It is written as LineNo and also indexes the
                    // detail row that dr already refers to.
                    int j = 1;
                    foreach (DataRow dr in dsFillOldDocDetails.Tables[0].Rows)
                    {
                        DataRow asSetLineRow = dsSetLineDetails.NewRow();
                        asSetLineRow["LineNo"] = j;
                        asSetLineRow["ProdCode"] = dr["strDorrevikCode"];
                        asSetLineRow["ProdDesc"] = dr["strDorrevikDesc"];
                        asSetLineRow["DocNo"] = dr["strSOPDocNo"].ToString();
                        // Every set line carries the supplier code from the header, not a value
                        // from the detail row.
                        asSetLineRow["SuppCode"] = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                        asSetLineRow["WhCode"] = dr["strWHCode"];
                        asSetLineRow["VatCode"] = dr["strProdVatCode"];
                        asSetLineRow["Date"] = dr["datDelDueDate"].ToString();
                        // Purchase returns store a negated quantity and stock price here too,
                        // matching the sign shown in the grid.
                        if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            asSetLineRow["Quantity"] = -Convert.ToDecimal(dr["curDocQty"]);
                            asSetLineRow["DiscUnitPrice"] = -Convert.ToDecimal(dr["curPriceForStock"]);
                        }
                        else
                        {
                            asSetLineRow["Quantity"] = dr["curDocQty"];
                            asSetLineRow["DiscUnitPrice"] = dr["curPriceForStock"];
                        }
                        // Rows[j - 1] is the same row as dr, so a blank percent on this line
                        // stores a discount of 0.
                        if (dsFillOldDocDetails.Tables[0].Rows[j - 1]["sngDiscPercent"].ToString() != "")
                        {
                            asSetLineRow["Discount"] = dr["sngDiscPercent"];
                        }
                        else
                        {
                            asSetLineRow["Discount"] = 0.00M;
                        }

                        asSetLineRow["MovementRef"] = dr["strMoveAnalCode"];
                        asSetLineRow["AnalCode"] = dr["strUdslanalCode"];
                        asSetLineRow["GridUnitPrice"] = dr["curUnitPrice"];
                        asSetLineRow["SuppRef"] = dr["strOtherRef"];
                       
                        // The header's settlement discount amount is copied onto every line, with
                        // 0 when it is blank.
                        if (dsFillOldDocHeader.Tables[0].Rows[0]["curSettlDiscAmt"].ToString() != "")
                        {
                            asSetLineRow["SetlDisc"] = dsFillOldDocHeader.Tables[0].Rows[0]["curSettlDiscAmt"].ToString();
                        }
                        else
                        {
                            asSetLineRow["SetlDisc"] = 0.00M;
                        }
                        asSetLineRow["ProdGroup"] = dr["strProdGroupCode"];
                        asSetLineRow["NLAccCode"] = dr["strNLAccountCode"];
                        asSetLineRow["NLAnalysis"] = dr["strNLAnalCode"];
                        asSetLineRow["docSrNo"] = dr["lngRecSlNo"];
                        dsSetLineDetails.Rows.Add(asSetLineRow);
                        j++;
                    }
                    dsSetLineDetails.AcceptChanges();

                    // Each product code on the document is added once to the shared product list;
                    // codes already in its Code column are skipped.
                    foreach (DataRow drr in dtTemp.Rows)
                    {
                        if (!dsGlobalProductList.Tables[0].Select().ToList().Exists(row => (string)row["Code"] == drr["Product"].ToString().Trim()))
                        {
                            dsGlobalProductList.Tables[0].Rows.Add(drr["Product"].ToString().Trim());
                        }
                    }

                    dsGlobalProductList.Tables[0].AcceptChanges();

                    // The data source is swapped and the columns are rebuilt between BeginUpdate
                    // and EndUpdate, so the grid redraws only once. loadGridRows then runs against
                    // the new columns.
                    grdPOP.BeginUpdate();

                    grdPOP.DataSource = dtTemp.DefaultView;
                    grdPOP.MainView.PopulateColumns();
                    this.grdPOP.EndUpdate();
                    loadGridRows();

                    GridColumnSummaryItem VAT = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + Convert.ToString(2) + "}");
                    GridColumnSummaryItem TotalValue = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + Convert.ToString(2) + "}");
                    GridColumnSummaryItem Weight = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                    // The sums on the VAT and Total Value columns are replaced using CurrCulture
                    // formatting, and the Weight sum uses a fixed two-decimal format. Clearing
                    // each column's sums first keeps them from piling up over repeated loads.
                    grdvwPOP.Columns["VAT"].Summary.Clear();
                    grdvwPOP.Columns["Total Value"].Summary.Clear();
                    grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N" + Convert.ToString(2) + "}",CurrCulture);
                    grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N" + Convert.ToString(2) + "}",CurrCulture);
                    grdvwPOP.Columns["Weight"].Summary.Clear();
                    grdvwPOP.Columns["Weight"].Summary.Add(Weight);
                    // The document totals come from the grid's column sums, rounded to
                    // CurrencyDecimalPlaces.
                    grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                    grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                    txtTotalWeight.Text = Math.Round(Convert.ToDecimal(Weight.SummaryValue), 2).ToString();
                    // For each set line, GridTotal is the net value (total minus VAT) of all the
                    // other lines, and GridVatTotal is their VAT. Grid row i must be the same line
                    // as set row i; both come from the detail rows in the same order.
                    int i = 0;
                    foreach (DataRow dr in dsSetLineDetails.Rows)
                    {
                        decimal gridGrossT = grossTatalValue - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Total Value"])) - (grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"])));
                        dr["GridTotal"] = Math.Round(gridGrossT, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                        dr["GridVatTotal"] = Math.Round(grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                        i++;
                    }
                    dsSetLineDetails.AcceptChanges();
                    // DocStatus is added to the caller's detail table and filled from the header
                    // status on every line. Adding it throws if the table already has a column of
                    // that name.
                    dsFillOldDocDetails.Tables[0].Columns.Add("DocStatus");

                    foreach (DataRow dr in dsFillOldDocDetails.Tables[0].Rows)
                    {
                        dr["DocStatus"] = dsFillOldDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString();
                    }
                    dsFillOldDocDetails.AcceptChanges();
                    // A copy of the finished set-line table is kept in dtOldLineDetl as the state
                    // loaded from the database.
                    dtOldLineDetl = dsSetLineDetails.Copy();
                    // Only a cash purchase shows the invoice summary. For a total of 180, VAT of
                    // 30 and a payment discount of 5, the boxes show 150, 30, 175 and 180.
                    if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        txtInvoiceAmt.Text = Math.Round(grossTatalValue - grossVat, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        txtVATAmt.Text = Math.Round(grossVat, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        txtInvoiceRecpt.Text = Math.Round(grossTatalValue - Convert.ToDecimal(txtPaymentDisc.Text), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();
                        txtInvoiceTotal.Text = Math.Round(grossTatalValue, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero).ToString();

                        lblInvoiceAmount.Visible = true;
                        txtInvoiceAmt.Visible = true;
                        lblVATAmt.Visible = true;
                        txtVATAmt.Visible = true;
                        lblInvoiceReceipts.Visible = true;
                        txtInvoiceRecpt.Visible = true;
                        lblInvoiceTotal.Visible = true;
                        txtInvoiceTotal.Visible = true;
                    }
                    else
                    {
                        lblInvoiceAmount.Visible = false;
                        txtInvoiceAmt.Visible = false;
                        lblVATAmt.Visible = false;
                        txtVATAmt.Visible = false;
                        lblInvoiceReceipts.Visible = false;
                        txtInvoiceRecpt.Visible = false;
                        lblInvoiceTotal.Visible = false;
                        txtInvoiceTotal.Visible = false;
                    }

                    // When there is a source document, its stage in the document hierarchy decides
                    // whether isProgressSourceDoc is cleared. This method only ever sets the flag
                    // to false.
                    if (txtSourceDoc.Text != "")
                    {
                        // The stage name is looked up through the source document's type in
                        // tblPopHeaderTran and then tblpopDocHierarchy. ExecuteScalar's result is
                        // cast to String.
                        string strHierarchyName = "select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype from tblPopHeaderTran where strSopDocNo=@SourceDocNo)";
                        String DocHierarchyName = (String)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strHierarchyName, new SqlParameter("@SourceDocNo", txtSourceDoc.Text));
                        // A source document at the same stage as this form does not count as
                        // progressed.
                        if (DocHierarchyName == GlobalVeriables.FormName)
                        {
                            isProgressSourceDoc = false;
                        }
                        else
                        {
                            // For each form, the flag is cleared when the source is at the same
                            // stage or at one of the listed later stages. For example, a Purchase
                            // Order form clears it for a Goods Receipt source.
                            if (GlobalVeriables.FormName == "Purchase Order")
                            {
                                if (DocHierarchyName == "Purchase Order" || DocHierarchyName == "Goods Receipt" ||
                                    DocHierarchyName == " Invoice" || DocHierarchyName == "Cash Purchase" || DocHierarchyName == "Purchase Return")
                                {
                                    isProgressSourceDoc = false;

                                }
                            }
                            if (GlobalVeriables.FormName == "Goods Receipt")
                            {
                                if (DocHierarchyName == "Goods Receipt" || DocHierarchyName == " Invoice" || DocHierarchyName == "Cash Purchase" || DocHierarchyName == "Purchase Return")
                                {
                                    isProgressSourceDoc = false;

                                }
                            }

                            if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                if (DocHierarchyName == " Invoice" || DocHierarchyName == "Cash Purchase" || DocHierarchyName == "Purchase Return")
                                {
                                    isProgressSourceDoc = false;

                                }
                            }
                        }
                    }

                    #endregion
                    #endregion

                    // A cancelled or on-hold document has its status appended to the window title
                    // after a tab.
                    if (cboStatus.SelectedItem.ToString() == "Cancelled" || cboStatus.SelectedItem.ToString() == "On Hold")
                    {
                        this.Text = this.Text + "\t" + cboStatus.SelectedItem?.ToString() ;
                    }
                }
                else
                {
                    // Shown when either dataset has no rows in its first table.
                    XtraMessageBox.Show("Record not available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception es)
            {
                // Any failure is passed to the caller, and nothing is undone: controls and tables
                // filled before the failure keep their new contents.
                throw es;
            }
        }

        #endregion
    }
}
