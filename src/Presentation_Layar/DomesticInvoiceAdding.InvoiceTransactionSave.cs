/*
 * Saves a sales-ledger document and its cash-invoice bank posting inside a transaction supplied by
 * the caller. saveSlInvoiceDetails takes the document lines from either the periodic-document
 * table or the grid and recomputes the gross VAT and total from them. It then fills one reused
 * TranHeaderNInvoiceDetails object and writes one invoice detail per line, followed by one
 * transaction header. A cash invoice also gets a second, payment header. On update it removes old
 * detail entries through deleteSLInvEntries, passing the list of sub numbers it has just written.
 * saveBankReconcileIntegration builds one AddJournalEntry line for the bank side of a cash
 * invoice, switching to a mirror account when CheckMirrorAccount finds one. Both save methods read
 * shared form state such as grossTatalValue, isForeignCurrAcc, isConvMethod and the text boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes the detail rows and the transaction header(s) for the current document through
        /// tran. It also rewrites the form fields grossVat and grossTatalValue, and for a periodic
        /// document it fills the form's text boxes. Every exception passes up to the caller, which
        /// owns the transaction.
        /// </summary>
        void saveSlInvoiceDetails(SqlTransaction tran)
        {
            try
            {
                BussinessLogic.AddJournalEntry cln = new BussinessLogic.AddJournalEntry();
                // The same header object serves every detail row and both header writes. A field
                // that a step does not set keeps whatever value an earlier step left in it.
                BussinessLogic.TranHeaderNInvoiceDetails header = new BussinessLogic.TranHeaderNInvoiceDetails();

                DataTable dsTranHeaderFetch = null;

                DataSet dsTranHeaderInvoice = null;
                DataSet dsTranHeader = null;

                BussinessLogic.POPProperties prop = new BussinessLogic.POPProperties();

                DataTable dsSetlDocDetails = new DataTable();

                decimal exchRate;

                // A periodic document copies its first row into the text boxes, and the code below
                // then reads those boxes. The table must therefore have at least one row, or
                // Rows[0] throws. The document date becomes today.
                if (IsPeriodicDoc)
                {
                    dsSetlDocDetails = dtPeriodicDocDetl;

                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    txtDocumentNo.Text = postDocNo;
                    dateEditDate.Text = DateTime.Now.ToShortDateString();
                    txtPaymentDays.Text = dtPeriodicDocDetl.Rows[0]["Payment Days"].ToString();
                    txtSLDescription.Text = dtPeriodicDocDetl.Rows[0]["SL Description"].ToString();
                    dateEditPaymentDueOn.Text = dtPeriodicDocDetl.Rows[0]["Payment Due Date"].ToString();
                    txtSetlDisc.Text = dtPeriodicDocDetl.Rows[0]["settlDisc"].ToString();
                    txtNLBankAccount.Text = dtPeriodicDocDetl.Rows[0]["BankAccount"].ToString();
                    txtPaymentDescription.Text = dtPeriodicDocDetl.Rows[0]["PaytDescription"].ToString();
                    txtFolioNo.Text = dtPeriodicDocDetl.Rows[0]["folioNo"].ToString();
                    txtCurrency.Text = dtPeriodicDocDetl.Rows[0]["Currency"].ToString();
                    txtSalesman.Text = dtPeriodicDocDetl.Rows[0]["Salesman"].ToString();
                }
                else
                {
                    // The grid's DataSource must be a DataView, or the cast throws. ToTable copies
                    // the rows the view exposes into a new table.
                    dsSetlDocDetails = ((DataView)grdViewDomesticInvoice.DataSource).ToTable();
                }

                
                // A blank rate or a rate that rounds to 0 becomes 1, so the divisions below never
                // divide by zero. For example, "0.00" becomes 1.
                exchRate = 1.000000000m;
                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (exchRate == 0)
                {
                    exchRate = 1.000000000m;
                }

                // Both of these reads use curSLJrnlNo, the document being edited. Their results
                // are used only when isUpdateDocument is set.
                string strSQLD = "Select * from tblInvoiceDetail where curSLJrnlNo =" + curSLJrnlNo.ToString();
                dsTranHeaderInvoice = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQLD);

                string strSQLD1 = "Select * from tblTranHeader where curSlJrnlNo = " + curSLJrnlNo.ToString();
                dsTranHeader = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQLD1);

                // The customer row's strCustSalesAccCode is the fallback NL account for each line.
                // That row must exist when the fallback is used.
                string strGetAccountInformation = "select * from tblCustomerMaster where strCustCode='" + txtInvoiceAcc.Text.Replace("'", "''") + "'";
                DataSet dsAccInformation = SqlHelper.ExecuteDataset(tran, CommandType.Text, strGetAccountInformation);

                // When there are lines, each gross figure is replaced by the sum of the per-line
                // values rounded to 2 places. Lines with a blank VAT or Total Value are skipped.
                // Example: totals 10.005 and 20.004 give 10.01 + 20.00 = 30.01.
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);

                if (dsSetlDocDetails.Rows.Count > 0)
                {
                    decimal calGrossVat = 0;
                    decimal calGrossTotal = 0;
                    foreach (DataRow dr in dsSetlDocDetails.Rows)
                    {
                        if (dr["VAT"].ToString() != "" && dr["Total Value"].ToString() != "")
                        {
                            calGrossVat = calGrossVat + Math.Round(Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                            calGrossTotal = calGrossTotal + Math.Round(Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                        }                        
                    }
                    if (grossVat != calGrossVat)
                    {
                        grossVat = calGrossVat;
                    }
                    if (grossTatalValue != calGrossTotal)
                    {
                        grossTatalValue = calGrossTotal;
                    }
                }

                string strCurLstJournalNoSql = "Select curLastSlJrnlNo from tblSLOptions";
                decimal curLastJournalNo = Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, strCurLstJournalNoSql)) + 1;

                // Fresh SL and NL journal numbers are fetched even on update. The update branch
                // then replaces them with curSLJrnlNo and curNlJrnlNo so the edited document keeps
                // its numbers.
                header.SLJrnlNo = prop.maxSLInvoiceNumber(tran);
                header.NLJrnlNo = cln.NlJrnlNoAutoIncreament(tran);

                header.FlsBankReconciled = 0;
                header.FlsVatReconciled = 0;

                if (isUpdateDocument)
                {
                    dsTranHeaderFetch = dsTranHeaderInvoice.Tables[0].Copy();
                    header.SLJrnlNo = Convert.ToDecimal(curSLJrnlNo);
                    header.NLJrnlNo = Convert.ToDecimal(curNlJrnlNo);
                    // On update, the reconciled flags are carried over. The VAT flag comes from
                    // the first existing invoice detail row and the bank flag from the first
                    // existing header row. When either is missing or blank, the flag stays 0.
                    if (dsTranHeaderFetch != null && dsTranHeaderFetch.Rows.Count > 0 && dsTranHeaderFetch.Rows[0]["fIsVatReconciled"].ToString() != null && dsTranHeaderFetch.Rows[0]["fIsVatReconciled"].ToString() != "")
                    {
                        header.FlsVatReconciled = Convert.ToInt32(dsTranHeaderFetch.Rows[0]["fIsVatReconciled"]);
                    }
                    if (dsTranHeader != null && dsTranHeader.Tables[0].Rows.Count > 0 && dsTranHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != null && dsTranHeader.Tables[0].Rows[0]["fIsBankReconciled"].ToString() != "")
                    {
                        header.FlsBankReconciled = Convert.ToInt32(dsTranHeader.Tables[0].Rows[0]["fIsBankReconciled"]);
                    }
                }
                header.ExpEntryNo = Math.Round(header.SLJrnlNo, 2, MidpointRounding.AwayFromZero).ToString();
                header.CustCode = txtInvoiceAcc.Text;
                header.TranDate = Convert.ToDateTime(dateEditDate.Text);
                // The period text must read "period/year". For example, "4/12" gives Period 4 and
                // YearNo 12. Text without a slash throws when args[1] is read.
                string[] args = dateEditPeriod.Text.Split('/');
                header.Period = Convert.ToInt32(args[0]);
                header.YearNo = Convert.ToInt32(args[1]);
                header.VouchRef = txtDocumentNo.Text;
                header.VouchDesc = txtSLDescription.Text;
                header.InvDocRef = string.Empty;
                // Blank payment days becomes 0. Non-numeric text throws a FormatException.
                if (txtPaymentDays.Text!="")
                {
                    header.PaytDays = Convert.ToInt32(txtPaymentDays.Text);
                }
                else
                {
                    header.PaytDays = 0;
                }
                header.DueDate = Convert.ToDateTime(dateEditPaymentDueOn.Text);
                header.BasicPaytAmount = 0.0m;

                // The form name decides sign and allocation. A Cash Invoice is fully allocated at
                // once and carries the bank and folio details. An Invoice leaves the whole total
                // unadjusted. A Credit Note is an Invoice with every amount negated. Settlement
                // discount = total × percent / 100, rounded: total 200.00 at 2.5 gives 5.00. Any
                // other form name leaves these fields as the new object had them.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    header.SettleDiscAmount = Math.Round(grossTatalValue * ((txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : 0) / 100), 2, MidpointRounding.AwayFromZero);

                    header.TotalTranAmount = grossTatalValue;
                    header.AllocAmount = grossTatalValue;
                    header.UnAdjustAmount = 0;
                    header.PrimaryDocType = "I";
                    header.SecondDocType = "CSN";

                    header.NLBankAccCode = txtNLBankAccount.Text;
                    header.FolioDesc = txtPaymentDescription.Text;
                    header.FolioRef = txtFolioNo.Text;
                    header.ConvMethod = "M";
                }
                else if (GlobalVeriables.FormName == "Invoice")
                {
                    header.SettleDiscAmount = Math.Round(grossTatalValue * ((txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : 0) / 100), 2, MidpointRounding.AwayFromZero);
                    header.TotalTranAmount = grossTatalValue;
                    header.AllocAmount = 0;
                    header.UnAdjustAmount = grossTatalValue;
                    header.PrimaryDocType = "I";
                    header.SecondDocType = "INV";

                    header.ConvMethod = "M";
                    header.NLBankAccCode = string.Empty;
                    header.FolioDesc = string.Empty;
                    header.FolioRef = string.Empty;
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    header.SettleDiscAmount = -1 * Math.Round(grossTatalValue * ((txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : 0) / 100), 2, MidpointRounding.AwayFromZero);
                    header.TotalTranAmount = -1 * grossTatalValue;
                    header.AllocAmount = 0;
                    header.UnAdjustAmount = -1 * grossTatalValue;
                    header.PrimaryDocType = "I";
                    header.SecondDocType = "CRN";

                    header.ConvMethod = "M";
                    header.NLBankAccCode = string.Empty;
                    header.FolioDesc = string.Empty;
                    header.FolioRef = string.Empty;
                }

                // These clearing, payment and spare fields are fixed defaults. DateCleared simply
                // repeats the transaction date.
                header.PeriodCleared = 0;
                header.YearNoCleared = 0;
                header.DateCleared = header.TranDate;
                header.OutStandAtStartOfPrd = 0.0m;
                header.AllocAmountPY = 0.0m;
                header.SelectedForPayment = 0.0m;
                header.AmountForPayment = 0.0m;
                header.AmendedPayment = 0.0m;
                header.AmendedDisc = 0.0m;
                header.ChequeNo = string.Empty;
                header.TranType = "NT";
                header.FCSettleDiscAmount = 0.0m;
                header.FCBasicPaytAmount = 0.0m;
                header.FCTotalTranAmount = 0.0m;
                header.FCAllocAmount = 0.0m;
                header.FCUnAdjustAmount = 0.0m;
                header.FCOutStandAtStartOfPrd = 0.0m;

                // For a foreign-currency account, the entered amounts move into the FC fields and
                // home amounts are derived from them. The amounts are divided by the rate when
                // isConvMethod is set and multiplied otherwise. Example: total 110.00 at rate 1.1
                // gives 100.00 by division or 121.00 by multiplication.
                header.FlsForex = 0;
                if (isForeignCurrAcc)
                {
                    header.FlsForex = 1;
                    header.FCSettleDiscAmount = header.SettleDiscAmount;
                    header.FCBasicPaytAmount = header.BasicPaytAmount;
                    header.FCTotalTranAmount = header.TotalTranAmount;
                    header.FCAllocAmount = header.AllocAmount;
                    header.FCUnAdjustAmount = header.UnAdjustAmount;
                    header.FCOutStandAtStartOfPrd = 0.0m;
                    if (isConvMethod)
                    {
                        header.SettleDiscAmount = Math.Round(header.SettleDiscAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                        header.BasicPaytAmount = Math.Round(header.BasicPaytAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                        header.TotalTranAmount = Math.Round(header.TotalTranAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                        header.AllocAmount = Math.Round(header.AllocAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                        header.UnAdjustAmount = Math.Round(header.UnAdjustAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        header.SettleDiscAmount = Math.Round(header.SettleDiscAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                        header.BasicPaytAmount = Math.Round(header.BasicPaytAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                        header.TotalTranAmount = Math.Round(header.TotalTranAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                        header.AllocAmount = Math.Round(header.AllocAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                        header.UnAdjustAmount = Math.Round(header.UnAdjustAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                    }
                }

                header.CurrencyCode = txtCurrency.Text;
                // The stored rate is the raw text converted to a number. It is not the 10-place
                // rounded value used in the conversions above, and only blank text becomes 1.
                if (txtExchRate.Text == "")
                {
                    header.ExchangeRate = 1.000000000m;
                }
                else
                {
                    header.ExchangeRate = Convert.ToDecimal(txtExchRate.Text);
                }
                header.SpareField = 0;
                header.SpareText = string.Empty;
                header.RecSource = 0;
                header.UserID = GlobalVeriables.UserID;
                header.VerNo = GlobalVeriables.VersionNo;
                header.ModifiedOn = System.DateTime.Now.Date;
                header.FlsDeleted = 0;
                header.FlsDisputed = 0;
                header.FlsExported = 0;
                header.FlsHidden = 0;
                header.FlsPostedToNL = 1;
                header.FlsReversed = 0;
                header.FlsSelected = 0;
                header.FlsSpareField = 0;
                header.Notes = string.Empty;
                header.FlsPrintAd = 0;

                // subSLInVJrnlNo accumulates the written sub numbers as "(1,2,3,". i counts lines
                // from 1, and j is the zero-based index into dsSetLineDetails, which is read in
                // the same order as these lines.
                string subSLInVJrnlNo = "(";
                var i = 0;
                var j = 0;
                foreach (DataRow dr in dsSetlDocDetails.Rows)
                {
                    i = i + 1;
                    j = i - 1;
                    if (IsPeriodicDoc)
                    {
                        txtDocumentNo.Text = postDocNo;
                    }
                    // The first line with a blank Product stops the loop, so no later line is
                    // written. Convert.ToString turns DBNull into "", so a null Product also stops
                    // it.
                    if ((Convert.ToString(dr["Product"]).Trim()) == null || ((Convert.ToString(dr["Product"]).Trim()) == ""))
                    {
                        break;
                    }

                    // The product's stock row must exist, because lngPartsPerUnit is read from
                    // Rows[0] with no count check.
                    string strGetItemQuantiy = "select * from tblStockMst where strDorrevikCode='" + dr["Product"]?.ToString().Replace("'", "''") + "'";
                    DataSet dsItemQuantity = SqlHelper.ExecuteDataset(tran, CommandType.Text, strGetItemQuantiy);

                    string strItemCode = dr["Product"].ToString().Trim();
                    if (isUpdateDocument == false)
                    {
                        header.SubSLJrnlNo = i;
                    }
                    else
                    {
                        header.SubSLJrnlNo = Convert.ToInt32(dr["curDocSrNo"]);
                    }

                    // For a periodic document, packQty and pieceQty stay 0, and the amount below
                    // uses Quantity directly instead.
                    decimal packQty = 0.00m;
                    decimal pieceQty = 0.00m;
                    int perUnit = 1;
                    perUnit = Convert.ToInt32(dsItemQuantity.Tables[0].Rows[0]["lngPartsPerUnit"]);

                    if (IsPeriodicDoc == false)
                    {
                        if (perUnit > 1 && dr["Quantity"].ToString().IndexOf(dsItemQuantity.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                        {
                            // With more than one part per unit, the Quantity text is packs, then
                            // the separator, then pieces. Example: "3/4" with "/" as separator
                            // gives 3 packs and 4 pieces. The split uses the first separator and
                            // skips exactly one character after it. Text without the separator
                            // is whole packs, read below.
                            packQty = Convert.ToDecimal(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsItemQuantity.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            pieceQty = Convert.ToDecimal(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsItemQuantity.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            packQty = Convert.ToDecimal(dr["Quantity"]);
                            pieceQty = 0;
                        }
                    }

                    // The basic amount is packs × rate plus pieces × rate / perUnit, rounded to 2
                    // places. Example: 3 packs and 4 pieces at 12.00 with perUnit 12 give 36.00 +
                    // 4.00 = 40.00. A periodic line uses Quantity × rate / perUnit, so quantity 6
                    // at 12.00 with perUnit 12 gives 6.00.
                    decimal globalDiscountedRate = 0.00m;
                    globalDiscountedRate = Convert.ToDecimal(dr["Discounted Rate"]);

                    if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                    {
                        if (IsPeriodicDoc)
                        {
                            header.BasicInvAmount = Math.Round(Convert.ToDecimal((Convert.ToDecimal(dr["Quantity"]) * globalDiscountedRate) / perUnit), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            header.BasicInvAmount = Math.Round(Convert.ToDecimal((packQty * globalDiscountedRate) + ((pieceQty * globalDiscountedRate) / perUnit)), 2, MidpointRounding.AwayFromZero);
                        }

                        header.VATAmount = Math.Round(Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                        header.TotalInvAmount = Math.Round(Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                        // The stored total is forced to basic + VAT. For example, basic 40.00 and
                        // VAT 8.00 store 48.00 even when the grid shows 48.01. grossTatalValue was
                        // summed from the grid's Total Value, not from these corrected totals.
                        if (header.TotalInvAmount != (header.BasicInvAmount + header.VATAmount))
                        {
                            header.TotalInvAmount = (header.BasicInvAmount + header.VATAmount);
                        }
                    }
                    else
                    {
                        if (IsPeriodicDoc)
                        {
                            header.BasicInvAmount = -Math.Round(Convert.ToDecimal((Convert.ToDecimal(dr["Quantity"]) * globalDiscountedRate) / perUnit), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            header.BasicInvAmount = -Math.Round(Convert.ToDecimal((packQty * globalDiscountedRate) + ((pieceQty * globalDiscountedRate) / perUnit)), 2, MidpointRounding.AwayFromZero);
                        }

                        header.VATAmount = -Math.Round(Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                        header.TotalInvAmount = -Math.Round(Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                        if (header.TotalInvAmount != (header.BasicInvAmount + header.VATAmount))
                        {
                            header.TotalInvAmount = (header.BasicInvAmount + header.VATAmount);
                        }
                    }

                    header.VATCode = dr["VAT Code"].ToString();
                    // ProdGroup is read by position j. The NL account and analysis codes come
                    // instead from the dsSetLineDetails row whose curSrDocNo equals this line's
                    // curDocSrNo, and Select must find at least one such row or rows[0] throws.
                    if (dsSetLineDetails.Rows[j]["ProdGroup"].ToString().Trim() !="")
                    {
                        header.ProdGroupCode = dsSetLineDetails.Rows[j]["ProdGroup"].ToString();
                    }
                    else
                    {
                        header.ProdGroupCode = string.Empty;
                    }
                    DataRow[] rows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(dr["curDocSrNo"]).ToString());
                    // The line's own NL account wins. When it is blank, the customer's sales
                    // account is used.
                    if (rows[0]["NLAccCode"].ToString().Trim() != "")
                    {
                        header.NLAccCode = rows[0]["NLAccCode"].ToString();
                    }
                    else
                    {
                        header.NLAccCode = dsAccInformation.Tables[0].Rows[0]["strCustSalesAccCode"].ToString();
                    }

                    // The local analysis code is chosen in this order. First comes the grid cell
                    // in the column named by lblSalesman's text, when analysis is required and
                    // that column exists. Next comes the line's AnalCode, and last the salesman
                    // text box.
                    if (fIsAnalysisRequired && dr.Table.Columns.Contains(lblSalesman.Text))
                    {
                        header.LocalAnalCode = dr[lblSalesman.Text].ToString();
                    }
                    else if (rows[0]["AnalCode"].ToString().Trim() != "")
                    {
                        header.LocalAnalCode = rows[0]["AnalCode"].ToString();
                    }
                    else
                    {
                        header.LocalAnalCode = txtSalesman.Text;
                    }

                    // A non-blank NL analysis code looks up its three sub-codes. When the lookup
                    // finds no row, NLAnalCode1-3 keep the values set for a previous line.
                    if (rows[0]["NLAnalysis"].ToString().Trim() != "")
                    {
                        header.NLAnalCode = rows[0]["NLAnalysis"].ToString();
                        string strNLAnalCodes = "select * from tblNlAnalysisMaster where strAnalCode='" + rows[0]["NLAnalysis"].ToString().Replace("'", "''") + "'";
                        DataSet dsAnalCodes = SqlHelper.ExecuteDataset(tran, CommandType.Text, strNLAnalCodes);
                        if (dsAnalCodes.Tables[0].Rows.Count > 0)
                        {
                            header.NLAnalCode1 = dsAnalCodes.Tables[0].Rows[0]["strAnal1Code"].ToString();
                            header.NLAnalCode2 = dsAnalCodes.Tables[0].Rows[0]["strAnal2Code"].ToString();
                            header.NLAnalCode3 = dsAnalCodes.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                    }
                    else
                    {
                        header.NLAnalCode = string.Empty;
                        header.NLAnalCode1 = string.Empty;
                        header.NLAnalCode2 = string.Empty;
                        header.NLAnalCode3 = string.Empty;
                    }

                    header.DorrevikDesc = Convert.ToString(dr["Description"]);
                    header.FCBasicInvAmount = 0.0m;
                    header.FCVATAmount = 0.0m;
                    header.FCTotalInvAmount = 0.0m;
                    // Line amounts get the same foreign-currency treatment as the header. Entered
                    // values go to the FC fields, and home values are divided or multiplied by the
                    // rate, rounded to 2 places.
                    if (isForeignCurrAcc)
                    {
                        header.FCBasicInvAmount = header.BasicInvAmount;
                        header.FCVATAmount = header.VATAmount;
                        header.FCTotalInvAmount = header.TotalInvAmount;
                        if (isConvMethod)
                        {
                            header.BasicInvAmount = Math.Round(header.BasicInvAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                            header.VATAmount = Math.Round(header.VATAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                            header.TotalInvAmount = Math.Round(header.TotalInvAmount / exchRate, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            header.BasicInvAmount = Math.Round(header.BasicInvAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                            header.VATAmount = Math.Round(header.VATAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                            header.TotalInvAmount = Math.Round(header.TotalInvAmount * exchRate, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // Each detail is written inside tran before its sub number is added to the
                    // list.
                    header.AddInvoiceDetsils(tran);
                    subSLInVJrnlNo = subSLInVJrnlNo + header.SubSLJrnlNo.ToString() + ",";
                }

                // On update, the trailing comma is replaced by ")", giving for example "(1,2,5)".
                // That list and the SL number go to deleteSLInvEntries. When no line was written,
                // the string "(" becomes just ")".
                if (isUpdateDocument)
                {
                    subSLInVJrnlNo = subSLInVJrnlNo.Substring(0, subSLInVJrnlNo.Length - 1);
                    subSLInVJrnlNo += ")";
                    prop.deleteSLInvEntries(tran, subSLInVJrnlNo, Convert.ToInt32(header.SLJrnlNo));
                }

                // The header is written once, after all the details. The object still holds the
                // last line's detail fields at that point.
                header.AddTranHeader(tran);

                // A Cash Invoice also writes a payment header, with SL and NL numbers one above
                // the invoice's. Example: total 200.00, discount 2.5% and payment discount 1.00
                // give SettleDiscAmount -(5.00 + 1.00) = -6.00 and BasicPaytAmount -(200.00 -
                // 6.00) = -194.00. TotalTranAmount and AllocAmount are -200.00, and UnAdjustAmount
                // is 0.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    decimal paymentDiscAmt = 0.0m;
                    if (txtPaymentDisc.Text != "")
                    {
                        paymentDiscAmt = Convert.ToDecimal(txtPaymentDisc.Text);
                    }

                    header.SLJrnlNo = header.SLJrnlNo + 1;
                    header.NLJrnlNo = header.NLJrnlNo + 1;
                    header.VouchRef = string.Empty;
                    header.VouchDesc = string.Empty;
                    header.PaytDays = 0;
                    
                    header.SettleDiscAmount = -1 * Math.Round((grossTatalValue * ((txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : 0) / 100)) + paymentDiscAmt, 2, MidpointRounding.AwayFromZero);
                    header.BasicPaytAmount = -1 * Math.Round(grossTatalValue + header.SettleDiscAmount, 2, MidpointRounding.AwayFromZero);
                    
                    header.TotalTranAmount = -1 * grossTatalValue;
                    header.AllocAmount = -1 * grossTatalValue;
                    header.UnAdjustAmount = 0;
                    header.PrimaryDocType = "P";
                    header.SecondDocType = "PYC";

                    header.ExpEntryNo = Math.Round(header.SLJrnlNo, 2, MidpointRounding.AwayFromZero).ToString();
                    // The payment header's foreign-currency conversion is not rounded, unlike the
                    // invoice header's.
                    if (isForeignCurrAcc)
                    {
                        header.FCSettleDiscAmount = header.SettleDiscAmount;
                        header.FCBasicPaytAmount = header.BasicPaytAmount;
                        header.FCTotalTranAmount = header.TotalTranAmount;
                        header.FCAllocAmount = header.AllocAmount;
                        header.FCUnAdjustAmount = header.UnAdjustAmount;
                        if (isConvMethod)
                        {
                            header.SettleDiscAmount = (header.SettleDiscAmount / exchRate);
                            header.BasicPaytAmount = (header.BasicPaytAmount / exchRate);
                            header.TotalTranAmount = (header.TotalTranAmount / exchRate);
                            header.AllocAmount = (header.AllocAmount / exchRate);
                            header.UnAdjustAmount = (header.UnAdjustAmount / exchRate);
                        }
                        else
                        {
                            header.SettleDiscAmount = (header.SettleDiscAmount * exchRate);
                            header.BasicPaytAmount = (header.BasicPaytAmount * exchRate);
                            header.TotalTranAmount = (header.TotalTranAmount * exchRate);
                            header.AllocAmount = (header.AllocAmount * exchRate);
                            header.UnAdjustAmount = (header.UnAdjustAmount * exchRate);
                        }
                        header.FlsForex = 1;
                    }
                    header.AddTranHeader(tran);
                }
 
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the rows holding the mirror account code recorded for the NL account. Quotes in
        /// the account are doubled, and a null account is matched as ''.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strSQL = "";

                strSQL = "select strMAccCode from tblAccountMaster where strNLAccCode = '" + Account?.Replace("'", "''") + "'";

                DataSet dataSet = new DataSet();
                dataSet = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSQL);
                return dataSet;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one bank journal line for a cash invoice, numbered with cashSrJrnlNo and
        /// cashNlJrnlNo. It reads the form field grossTatalValue, which saveSlInvoiceDetails
        /// rewrites from the lines. The result therefore depends on whether that method has already
        /// run.
        /// </summary>
        public void saveBankReconcileIntegration(SqlTransaction tran)
        {
            try
            {
                BussinessLogic.POPProperties prop = new BussinessLogic.POPProperties();
                BussinessLogic.AddJournalEntry cln = new BussinessLogic.AddJournalEntry();
                BussinessLogic.TranHeaderNInvoiceDetails header = new BussinessLogic.TranHeaderNInvoiceDetails();

                // Here the rate is rounded to 6 places rather than 10. A blank or zero rate still
                // becomes 1.
                decimal exchRate = 1.00m;
                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 6, MidpointRounding.AwayFromZero);
                }
                if (exchRate == 0)
                {
                    exchRate = 1.000000000m;
                }

                cln.SLjrnlNo = cashSrJrnlNo;
                cln.NlJrnlNo = cashNlJrnlNo;
                cln.DocumentNo = txtDocumentNo.Text;
                cln.TranDate = Convert.ToDateTime(dateEditDate.Text);
                string[] args = dateEditPeriod.Text.Split('/');
                cln.TRanPeriod = Convert.ToInt32(args[0]);
                cln.TranYear = Convert.ToInt32(args[1]);
                cln.ModuleType = ZalmeNia.DataAccess.GlobalVeriables.ModuleType;
                cln.PrimaryDocType = "I";
                cln.SecondaryDocType = "CSN";
                cln.TranType = "NT";
                cln.FCDebit = 0.0m;
                cln.FCCredit = 0.0m;
                cln.curActualDr = 0.00m;
                cln.curActualCr = 0.00m;

                string strCustAccSql = string.Empty;
                string strMasterCreditors = string.Empty;

                strCustAccSql = "select * from tblcustomermaster where strcustcode='" + txtInvoiceAcc.Text.Replace("'", "''") + "'";
                strMasterCreditors = "select * from tblSLOptions";

                // The customer row must exist, because its strCustName is read from Rows[0] for
                // the narration.
                DataSet dsCustAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCustAccSql);
                DataSet dsMasterCreditors = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMasterCreditors);

                cln.NlAccCode = txtNLBankAccount.Text;

                string strMAccCode = string.Empty;
                DataSet dsMirrorAccount = null;

                // A non-blank bank account is replaced by its mirror account when one is recorded
                // and is not blank.
                if (cln.NlAccCode.Trim() != "")
                {
                    dsMirrorAccount = null;
                    dsMirrorAccount = CheckMirrorAccount(tran, cln.NlAccCode);
                    if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0 && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        cln.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }

                decimal settlDisc = 0.0m;
                if (txtSetlDisc.Text != "")
                {
                    settlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                }

                // A zero or positive gross becomes a debit of the total less settlement discount.
                // A negative gross becomes a credit of the absolute value. Example: 200.00 at 2.5%
                // debits 195.00, and -200.00 credits 195.00. BankReconAmount fills the matching
                // actual side.
                if (grossTatalValue >= 0)
                {
                    cln.CurCredit = 0.0m;
                    cln.CurDebit = Math.Round(grossTatalValue - (grossTatalValue * settlDisc / 100.00m), 2, MidpointRounding.AwayFromZero);
                    cln.curActualDr = BankReconAmount;
                }
                else
                {
                    cln.CurDebit = 0.0m;
                    cln.CurCredit = Math.Abs(Math.Round(grossTatalValue - (grossTatalValue * settlDisc / 100.00m), 2, MidpointRounding.AwayFromZero));
                    cln.curActualCr = BankReconAmount;
                }

                // The foreign-currency conversion here is not rounded. The entered amounts stay in
                // FCDebit and FCCredit.
                if (isForeignCurrAcc)
                {
                    cln.FCDebit = cln.CurDebit;
                    cln.FCCredit = cln.CurCredit;

                    if (isConvMethod)
                    {
                        cln.CurDebit = cln.CurDebit / exchRate;
                        cln.CurCredit = cln.CurCredit / exchRate;
                    }
                    else
                    {
                        cln.CurDebit = cln.CurDebit * exchRate;
                        cln.CurCredit = cln.CurCredit * exchRate;
                    }

                }
                cln.Narration = (Convert.ToString(dsCustAcc.Tables[0].Rows[0]["strCustName"].ToString()).Trim());
                cln.CurrencyCode = txtCurrency.Text;
                // The exchange rate is recorded only while the rate box is visible. Otherwise it
                // is 0.
                if (txtExchRate.Visible)
                {
                    cln.ExchangeRate = Math.Round(Convert.ToDecimal(exchRate), 6, MidpointRounding.AwayFromZero);
                }
                else
                {
                    cln.ExchangeRate = 0.00m;
                }
                if (isForeignCurrAcc)
                {
                    cln.FIsForex = 1;
                }
                else
                {
                    cln.FIsForex = 0;
                }
                cln.UserId = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                cln.ModifiedOn = System.DateTime.Now;
                cln.VerNo = ZalmeNia.DataAccess.GlobalVeriables.VersionNo;
                cln.FIsPaymentEntry = 0;
                cln.FIsCashInvoiceEntry = 1;
                cln.FIsBankEntry = 0;
                cln.strBankNarration = DescriptionFromBank;

                // The entry is posted only when debit + credit is above zero. A zero net amount,
                // such as a zero gross or a 100% discount, writes nothing.
                if (cln.CurCredit + cln.CurDebit > 0)
                {
                    cln.AddBankIntegrationEntry(tran);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
