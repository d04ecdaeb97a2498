/*
 * Saves an invoice, cash invoice or credit note from the DetailedInvoice form into the sales or
 * purchase ledger, with every database call made on the caller's SqlTransaction.
 * saveInvoiceDetails picks the journal numbers: it reuses them on update and allocates new ones
 * otherwise. It then fills one TranHeaderNInvoiceDetails object with header values, writes a
 * detail row for each grid line up to the first blank line, and then writes the header. For a cash
 * invoice it also writes a second, payment header whose journal numbers are one higher.
 * saveBankReconcileIntegration builds one bank integration journal entry for a cash invoice from
 * form fields set elsewhere, using CheckMirrorAccount to swap the bank account for its mirror
 * account. GlobalVeriables.ModuleType ("SL" or "PL") and FormName choose the tables, document
 * types and signs throughout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        //Transaction and invoice details
        private void saveInvoiceDetails(SqlTransaction tran, out decimal curInvNo)
        {
            try
            {
                // objTRAndInv is reused as one mutable record, so every property set here is still
                // present for each detail row and for both headers written later.
                AddJournalEntry obj_enjrlEntry = new AddJournalEntry();
                TranHeaderNInvoiceDetails objTRAndInv = new TranHeaderNInvoiceDetails();
                POPProperties objPopPro = new POPProperties();
                SalesInvoiceEntry obj_arSIJrnlEntry = new SalesInvoiceEntry();
                // A rate of 1 leaves amounts unchanged when no exchange rate is entered.
                decimal Rate = 1.000000000M;


                // On update, the invoice number from the text box and the earlier NL journal
                // number from dsOldINVHeader are reused, so the rewritten rows keep their numbers;
                // dsOldINVHeader must then hold at least one row.
                if (isUpdateINV)
                {
                    objTRAndInv.SLJrnlNo = Convert.ToDecimal(txtInvNo.Text);
                    objTRAndInv.NLJrnlNo = Convert.ToDecimal(dsOldINVHeader.Tables[0].Rows[0]["curNlJrnlNo"]);
                }
                else
                {
                    // A new document takes the next invoice number for the module, read inside the
                    // transaction; if ModuleType is neither value, SLJrnlNo keeps its default.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        objTRAndInv.SLJrnlNo = objPopPro.maxPLInvoiceNumber(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        objTRAndInv.SLJrnlNo = obj_arSIJrnlEntry.maxSLInvoiceNumber(tran);
                    }

                    // An NL journal number is allocated only when the ledger is linked to the
                    // nominal ledger; otherwise it is 0.
                    objTRAndInv.NLJrnlNo = isLinkedToNL ? obj_enjrlEntry.NlJrnlNoAutoIncreament(tran) : 0;
                }

                // curInvNo stays 0 except for a credit note, meaning either the CreditNote form or
                // a detail invoice whose gross total is negative; only then does the caller
                // receive the new number.
                curInvNo = new decimal();
                //For Credit Note
                if (GlobalVeriables.FormName == "CreditNote" || (GlobalVeriables.FormName == "DetailInvoice" && grossTotal < 0))
                {
                    curInvNo = objTRAndInv.SLJrnlNo;
                }

                // These form fields keep the numbers as text for use outside this method.
                SLEntryNo = objTRAndInv.SLJrnlNo.ToString();
                NLJrnlNo = objTRAndInv.NLJrnlNo.ToString();

                objTRAndInv.ExpEntryNo = objTRAndInv.SLJrnlNo.ToString();
                objTRAndInv.CustCode = txtAccount.Text;
                objTRAndInv.TranDate = Convert.ToDateTime(dateEditDate.Text);
                // The period box must read "period/year", e.g. "4/15" gives Period 4 and YearNo
                // 15; text without a slash throws IndexOutOfRangeException at the next line but
                // one.
                string[] perYearVal = txtPeriod.Text.Split('/');
                objTRAndInv.Period = Convert.ToInt32(perYearVal[0]);
                objTRAndInv.YearNo = Convert.ToInt32(perYearVal[1]);

                objTRAndInv.VouchRef = txtReference.Text;
                objTRAndInv.VouchDesc = txtDescription.Text;
                objTRAndInv.InvDocRef = string.Empty;
                // Credit days must parse as an integer; an empty box throws FormatException.
                objTRAndInv.PaytDays = Convert.ToInt32(txtCreditDays.Text);

                // A cash invoice is due at once, so its due date is the transaction date.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    objTRAndInv.DueDate = Convert.ToDateTime(dateEditDate.Text);
                }
                else
                {
                    objTRAndInv.DueDate = Convert.ToDateTime(dateEditDueDate.Text);
                }

                objTRAndInv.DestCountry = string.Empty;
                objTRAndInv.BasicPaytAmount = 0;
                objTRAndInv.SettleDiscAmount = Convert.ToDecimal(txtSettlDisc.Text);
                // The entered rate is rounded to 10 places, and a zero rate is replaced by 1 so
                // the later divisions can never divide by zero.
                if (txtExchangeRate.Text.Trim() != "")
                {
                    Rate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (Rate == 0)  Rate = 1.000000M;

                
                // The primary type is always "I"; the secondary type and amounts depend on the
                // form name, and a form name matching none of the three blocks leaves them at
                // their defaults.
                objTRAndInv.PrimaryDocType = "I";
                //forms
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    objTRAndInv.SecondDocType = "INV";
                    objTRAndInv.TotalTranAmount = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    objTRAndInv.UnAdjustAmount = objTRAndInv.TotalTranAmount;
                    objTRAndInv.AllocAmount = 0;
                    objTRAndInv.NLBankAccCode = string.Empty;
                    objTRAndInv.FolioDesc = string.Empty;
                    objTRAndInv.FolioRef = string.Empty;
                }

                // A cash invoice is fully allocated at once, so unadjusted is 0, and it records
                // the bank account and folio details from the form.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    objTRAndInv.SecondDocType = "CSN";
                    objTRAndInv.TotalTranAmount = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    objTRAndInv.UnAdjustAmount = 0;
                    objTRAndInv.AllocAmount = objTRAndInv.TotalTranAmount;
                    objTRAndInv.NLBankAccCode = txtBankAccount.Text;
                    objTRAndInv.FolioDesc = txtPaymentDesc.Text;
                    objTRAndInv.FolioRef = txtFolio.Text;

                }
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    objTRAndInv.SecondDocType = "CRN";
                    // A credit note stores the rounded gross negated, e.g. a grossTotal of 120.455
                    // becomes -120.46.
                    objTRAndInv.TotalTranAmount = -Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    objTRAndInv.UnAdjustAmount = objTRAndInv.TotalTranAmount;
                    objTRAndInv.AllocAmount = 0;
                    objTRAndInv.NLBankAccCode = string.Empty;
                    objTRAndInv.FolioDesc = string.Empty;
                    objTRAndInv.FolioRef = string.Empty;

                }

                objTRAndInv.ConvMethod = "M";
                objTRAndInv.PeriodCleared = 0;
                objTRAndInv.YearNoCleared = 0;
                objTRAndInv.DateCleared = objTRAndInv.TranDate;
                objTRAndInv.OutStandAtStartOfPrd = 0;
                objTRAndInv.AllocAmountPY = 0;
                objTRAndInv.SelectedForPayment = 0;
                objTRAndInv.AmountForPayment = 0;
                objTRAndInv.AmendedPayment = 0;
                objTRAndInv.AmendedDisc = 0;
                objTRAndInv.ChequeNo = string.Empty;
                objTRAndInv.TranType = "NT";


                // The foreign currency fields stay 0 unless the account is a foreign currency
                // account.
                objTRAndInv.FCSettleDiscAmount = 0;
                objTRAndInv.FCBasicPaytAmount = 0;
                objTRAndInv.FCTotalTranAmount = 0;
                objTRAndInv.FCAllocAmount = 0;
                objTRAndInv.FCUnAdjustAmount = 0;
                objTRAndInv.FCOutStandAtStartOfPrd = 0;
                objTRAndInv.FlsForex = 0;

                // The stored exchange rate is the raw text value, not the rounded,
                // zero-substituted Rate used in the sums.
                if (txtExchangeRate.Text == "")
                {
                    objTRAndInv.ExchangeRate = 1.000000M;
                }
                else
                {
                    objTRAndInv.ExchangeRate = Convert.ToDecimal(txtExchangeRate.Text);
                }

                // For a foreign currency account the amounts as entered become the FC values, and
                // the base values are converted: divided by Rate when isConvMethod is set,
                // otherwise multiplied. E.g. 100.00 at 1.25 gives 80.00 or 125.00.
                if (isForeignCurrAcc)
                {
                    objTRAndInv.FlsForex = 1;
                    objTRAndInv.FCSettleDiscAmount = objTRAndInv.SettleDiscAmount;
                    objTRAndInv.FCBasicPaytAmount = objTRAndInv.BasicPaytAmount;
                    objTRAndInv.FCTotalTranAmount = objTRAndInv.TotalTranAmount;
                    objTRAndInv.FCAllocAmount = objTRAndInv.AllocAmount;
                    objTRAndInv.FCUnAdjustAmount = objTRAndInv.UnAdjustAmount;
                    objTRAndInv.FCOutStandAtStartOfPrd = 0;


                    if (isConvMethod)
                    {
                        objTRAndInv.SettleDiscAmount = Math.Round(objTRAndInv.SettleDiscAmount / Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.BasicPaytAmount = Math.Round(objTRAndInv.BasicPaytAmount / Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.TotalTranAmount = Math.Round(objTRAndInv.TotalTranAmount / Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.AllocAmount = Math.Round(objTRAndInv.AllocAmount / Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.UnAdjustAmount = Math.Round(objTRAndInv.UnAdjustAmount / Rate, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        objTRAndInv.SettleDiscAmount = Math.Round(objTRAndInv.SettleDiscAmount * Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.BasicPaytAmount = Math.Round(objTRAndInv.BasicPaytAmount * Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.TotalTranAmount = Math.Round(objTRAndInv.TotalTranAmount * Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.AllocAmount = Math.Round(objTRAndInv.AllocAmount * Rate, 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.UnAdjustAmount = Math.Round(objTRAndInv.UnAdjustAmount * Rate, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // With no currency on the form, the code is read from the module's customer master
                // by account code; single quotes in the code are doubled so the literal stays
                // intact.
                if (txtCurrency.Text != "")
                {
                    objTRAndInv.CurrencyCode = txtCurrency.Text;
                }
                else
                {
                    string Scmdtext = string.Empty;

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        Scmdtext = "select strCurCode from tblcustomerMaster where strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        Scmdtext = "select strCurCode from tblPLcustomerMaster where strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";
                    }

                    String Scur = SqlHelper.ExecuteScalar(tran, CommandType.Text, Scmdtext).ToString();
                    objTRAndInv.CurrencyCode = Scur;
                }

                // These constants apply to every row written from this object; FlsPostedToNL is 1
                // whatever isLinkedToNL holds.
                objTRAndInv.SpareField = 0;
                objTRAndInv.SpareText = string.Empty;

                objTRAndInv.RecSource = 0;
                objTRAndInv.UserID = GlobalVeriables.UserID;
                objTRAndInv.VerNo = GlobalVeriables.VersionNo;
                // Only the date part of the current time is stored.
                objTRAndInv.ModifiedOn = DateTime.Now.Date;
                objTRAndInv.FlsBankReconciled = 0;
                objTRAndInv.FlsDeleted = 0;
                objTRAndInv.FlsDisputed = 0;
                objTRAndInv.FlsExported = 0;
                objTRAndInv.FlsHidden = 0;
                objTRAndInv.FlsPostedToNL = 1;
                objTRAndInv.FlsReversed = 0;
                objTRAndInv.FlsSelected = 0;
                objTRAndInv.FlsSpareField = 0;
                objTRAndInv.Notes = string.Empty;
                objTRAndInv.FlsPrintAd = 0;
                objTRAndInv.ExtraRef = txtOptionalRef.Text;

                //Add Details
                int flagVal = 0;
                // The detail FC fields are zeroed once here, so they stay 0 on every line unless
                // the account is foreign currency.
                objTRAndInv.FCBasicInvAmount = 0;
                objTRAndInv.FCVATAmount = 0;
                objTRAndInv.FCTotalInvAmount = 0;

                // Rows are read in grid order, and the loop stops at the first row with no NL
                // account (when linked) or with a blank or zero gross (when not linked); any
                // filled rows after that row are not saved.
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {

                    if (isLinkedToNL && (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) == null || Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) == ""))
                    {
                        break;
                    }

                    if (!isLinkedToNL && ((Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) == null || Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) == "")||(Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross))!="" && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross))==0)))
                    {
                        break;
                    }

                    objTRAndInv.SubSLJrnlNo = ++flagVal;

                    //forms
                    if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                    {
                        objTRAndInv.BasicInvAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.VATAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                        objTRAndInv.TotalInvAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "CreditNote")
                    {
                        objTRAndInv.BasicInvAmount = -(Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero));
                        objTRAndInv.VATAmount = -(Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[vat])), 2, MidpointRounding.AwayFromZero));
                        objTRAndInv.TotalInvAmount = -(Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross])), 2, MidpointRounding.AwayFromZero));
                    }

                    // The same FC copy and divide-or-multiply conversion as the header is applied
                    // to each line.
                    if (isForeignCurrAcc)
                    {
                        objTRAndInv.FCBasicInvAmount = objTRAndInv.BasicInvAmount;
                        objTRAndInv.FCVATAmount = objTRAndInv.VATAmount;
                        objTRAndInv.FCTotalInvAmount = objTRAndInv.TotalInvAmount;

                        if (isConvMethod)
                        {
                            objTRAndInv.BasicInvAmount = Math.Round(objTRAndInv.BasicInvAmount / Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.VATAmount = Math.Round(objTRAndInv.VATAmount / Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.TotalInvAmount = Math.Round(objTRAndInv.TotalInvAmount / Rate, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            objTRAndInv.BasicInvAmount = Math.Round(objTRAndInv.BasicInvAmount * Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.VATAmount = Math.Round(objTRAndInv.VATAmount * Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.TotalInvAmount = Math.Round(objTRAndInv.TotalInvAmount * Rate, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    objTRAndInv.VATCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["VAT"]));
                    objTRAndInv.ProdGroupCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["Product Group"]));

                    // AnalName holds the grid column name for local analysis; when it is empty,
                    // LocalAnalCode keeps whatever it held before.
                    if (AnalName != "")
                    {
                        objTRAndInv.LocalAnalCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[AnalName]));
                    }

                    if (isLinkedToNL)
                    {
                        objTRAndInv.NLAnalCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL Anal."]));
                        objTRAndInv.NLAccCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"]));
                    }
                    else
                    {
                        objTRAndInv.NLAccCode = string.Empty;
                        objTRAndInv.NLAnalCode = string.Empty;
                    }

                    // A non-empty NL analysis code is looked up to fill its three sub-codes; if no
                    // row matches, the sub-codes keep the values from the previous line.
                    if (objTRAndInv.NLAnalCode != "")
                    {
                        string cmdtext = "select * from tblNlAnalysisMaster where strAnalCode='" + objTRAndInv.NLAnalCode.Replace("'", "''") + "'";

                        DataSet DSNl = SqlHelper.ExecuteDataset(tran, CommandType.Text, cmdtext);

                        if (DSNl.Tables[0].Rows.Count > 0)
                        {
                            objTRAndInv.NLAnalCode1 = DSNl.Tables[0].Rows[0]["strAnal1Code"].ToString();
                            objTRAndInv.NLAnalCode2 = DSNl.Tables[0].Rows[0]["strAnal2Code"].ToString();
                            objTRAndInv.NLAnalCode3 = DSNl.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                    }
                    else
                    {
                        objTRAndInv.NLAnalCode = string.Empty;
                        objTRAndInv.NLAnalCode1 = string.Empty;
                        objTRAndInv.NLAnalCode2 = string.Empty;
                        objTRAndInv.NLAnalCode3 = string.Empty;
                    }

                    objTRAndInv.DorrevikDesc = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["Line Narration"]));
                    objTRAndInv.FlsVatReconciled = 0;
                    // Each line is written to the module's detail table before the next row is
                    // read.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        objTRAndInv.AddInvoiceDetsils(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        objTRAndInv.AddPLInvoiceDetsils(tran);
                    }

                }


                // The header is written only after all detail rows, using the document totals set
                // above.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    objTRAndInv.AddTranHeader(tran);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    objTRAndInv.AddPLTranHeader(tran);
                }

                //For Cash Invoice
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    // The cash invoice gets a second header for its payment, numbered one above
                    // the invoice's ledger and NL journal numbers.
                    objTRAndInv.SLJrnlNo = objTRAndInv.SLJrnlNo + 1;
                    objTRAndInv.NLJrnlNo = objTRAndInv.NLJrnlNo + 1;
                    objTRAndInv.VouchRef = string.Empty;
                    objTRAndInv.VouchDesc = string.Empty;
                    objTRAndInv.PaytDays = 0;
                    objTRAndInv.PrimaryDocType = "P";
                    objTRAndInv.SecondDocType = "PYC";
                    // Here the settlement discount box is read as a percentage of the gross, e.g.
                    // grossTotal 200 and 2.5 give SettleDiscAmount -5.00, BasicPaytAmount -(200 -
                    // 5) = -195.00, and TotalTranAmount and AllocAmount -200.00.
                    objTRAndInv.SettleDiscAmount = -Math.Round((grossTotal * Convert.ToDecimal(txtSettlDisc.Text)) / 100, 2, MidpointRounding.AwayFromZero);
                    objTRAndInv.BasicPaytAmount = -Math.Round(grossTotal + objTRAndInv.SettleDiscAmount, 2, MidpointRounding.AwayFromZero);
                    objTRAndInv.TotalTranAmount = -Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    objTRAndInv.AllocAmount = -Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    // Rounding a whole journal number to two places leaves it unchanged, so
                    // ExpEntryNo becomes the payment's journal number as text.
                    objTRAndInv.ExpEntryNo = Math.Round(objTRAndInv.SLJrnlNo, 2, MidpointRounding.AwayFromZero).ToString();

                    // The payment amounts are converted the same way as the invoice's, while the
                    // unadjusted and outstanding fields keep the values set for the invoice
                    // header.
                    if (isForeignCurrAcc)
                    {
                        objTRAndInv.FCSettleDiscAmount = objTRAndInv.SettleDiscAmount;
                        objTRAndInv.FCBasicPaytAmount = objTRAndInv.BasicPaytAmount;
                        objTRAndInv.FCAllocAmount = objTRAndInv.AllocAmount;
                        objTRAndInv.FCTotalTranAmount = objTRAndInv.TotalTranAmount;

                        if (isConvMethod)
                        {
                            objTRAndInv.SettleDiscAmount = Math.Round(objTRAndInv.SettleDiscAmount / Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.BasicPaytAmount = Math.Round(objTRAndInv.BasicPaytAmount / Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.AllocAmount = Math.Round(objTRAndInv.AllocAmount / Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.TotalTranAmount = Math.Round(objTRAndInv.TotalTranAmount / Rate, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            objTRAndInv.SettleDiscAmount = Math.Round(objTRAndInv.SettleDiscAmount * Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.BasicPaytAmount = Math.Round(objTRAndInv.BasicPaytAmount * Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.AllocAmount = Math.Round(objTRAndInv.AllocAmount * Rate, 2, MidpointRounding.AwayFromZero);
                            objTRAndInv.TotalTranAmount = Math.Round(objTRAndInv.TotalTranAmount * Rate, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        objTRAndInv.AddTranHeader(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        objTRAndInv.AddPLTranHeader(tran);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //Check Mirror Account
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string _cmdtext = "";


                // Single quotes in the account code are doubled so the literal stays intact.
                _cmdtext = "select strMAccCode from tblAccountMaster where strNLAccCode = '" + Account.Replace("'", "''") + "'";

                return SqlHelper.ExecuteDataset(tran, CommandType.Text, _cmdtext);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Save for Cash Invoice
        public void saveBankReconcileIntegration(SqlTransaction tran)
        {
            try
            {                
                POPProperties objPopPro = new POPProperties();
                AddJournalEntry obj_enjrlEntry = new AddJournalEntry();
                TranHeaderNInvoiceDetails objTRAndInv = new TranHeaderNInvoiceDetails();

                Decimal Rate = 1.00M;

                // The same rate rule as the invoice save: rounded to 10 places, and 1 when empty
                // or zero.
                if (txtExchangeRate.Text.Trim() != "")
                {
                    Rate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 10, MidpointRounding.AwayFromZero);
                }

                if (Rate == 0) Rate = 1.0000M;


                obj_enjrlEntry.SLjrnlNo = cashSrJrnlNo;
                obj_enjrlEntry.NlJrnlNo = cashNlJrnlNo;
                obj_enjrlEntry.DocumentNo = "";
                // Both actual amounts start at 0, and only the side chosen below receives
                // GrossAmountFromBank.
                obj_enjrlEntry.curActualDr = (Convert.ToDecimal(0.00));
                obj_enjrlEntry.curActualCr = (Convert.ToDecimal(0.00));

                obj_enjrlEntry.TranDate = Convert.ToDateTime(dateEditDate.Text);
                string[] perYearVal = txtPeriod.Text.Split('/');
                obj_enjrlEntry.TRanPeriod = Convert.ToInt32(perYearVal[0]);
                obj_enjrlEntry.TranYear = Convert.ToInt32(perYearVal[1]);
                obj_enjrlEntry.ModuleType = GlobalVeriables.ModuleType;
                obj_enjrlEntry.PrimaryDocType = "I";
                obj_enjrlEntry.SecondaryDocType = "CSN";
                obj_enjrlEntry.TranType = "NT";
                obj_enjrlEntry.FCDebit = 0;
                obj_enjrlEntry.FCCredit = 0;

                string cmdTextCust = string.Empty;
                string cmdTextOption = string.Empty;

                // The customer row is needed for the narration; if the account code matches no
                // customer, reading Rows[0] further down throws.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    cmdTextCust = "select * from tblcustomermaster where strcustcode='" + txtAccount.Text.Replace("'", "''") + "'";
                    cmdTextOption = "select * from tblSLOptions";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    cmdTextCust = "select * from tblPLCustomerMaster where strcustcode='" + txtAccount.Text.Replace("'", "''") + "'";
                    cmdTextOption = "select * from tblPLOptions";
                }

                DataSet DsCustomer = SqlHelper.ExecuteDataset(tran, CommandType.Text, cmdTextCust);
                DataSet DsOption = SqlHelper.ExecuteDataset(tran, CommandType.Text, cmdTextOption);

                obj_enjrlEntry.NlAccCode = txtBankAccount.Text;

                string _strNarration = string.Empty;

                DataSet dsMirror = null;

                // A non-blank bank account is replaced by its mirror account when the account
                // master gives a non-blank mirror code.
                if (obj_enjrlEntry.NlAccCode.Trim() != "")
                {
                    dsMirror = null;
                    dsMirror = CheckMirrorAccount(tran, obj_enjrlEntry.NlAccCode);
                    if (dsMirror != null && dsMirror.Tables[0].Rows.Count > 0)
                    {
                        if (dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            obj_enjrlEntry.NlAccCode = dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }
                }


                // For purchases a positive gross is credited and a negative one debited; sales
                // take the opposite sides. E.g. sales grossTotal -50.004 gives CurCredit 50.00.
                // The actual amount from the bank goes unconverted on the same side.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    if (grossTotal >= 0)
                    {
                        obj_enjrlEntry.CurDebit = Convert.ToDecimal(0.00);
                        obj_enjrlEntry.CurCredit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);

                        obj_enjrlEntry.curActualCr = GrossAmountFromBank;
                    }
                    else
                    {
                        obj_enjrlEntry.CurCredit = Convert.ToDecimal(0.00);
                        obj_enjrlEntry.CurDebit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);

                        obj_enjrlEntry.curActualDr = GrossAmountFromBank;
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    if (grossTotal >= 0)
                    {
                        obj_enjrlEntry.CurCredit = Convert.ToDecimal(0.00);
                        obj_enjrlEntry.CurDebit = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);

                        obj_enjrlEntry.curActualDr = GrossAmountFromBank;

                    }
                    else
                    {
                        obj_enjrlEntry.CurDebit = Convert.ToDecimal(0.00);
                        obj_enjrlEntry.CurCredit = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);

                        obj_enjrlEntry.curActualCr = GrossAmountFromBank;
                    }
                }

                // Unlike the invoice headers, these converted amounts are not rounded, e.g. 100
                // divided by 3 keeps all its decimals.
                if (isForeignCurrAcc)
                {
                    obj_enjrlEntry.FCDebit = obj_enjrlEntry.CurDebit;
                    obj_enjrlEntry.FCCredit = obj_enjrlEntry.CurCredit;

                    if (isConvMethod)
                    {
                        obj_enjrlEntry.CurDebit = obj_enjrlEntry.CurDebit / Rate;
                        obj_enjrlEntry.CurCredit = obj_enjrlEntry.CurCredit / Rate;
                    }
                    else
                    {
                        obj_enjrlEntry.CurDebit = obj_enjrlEntry.CurDebit * Rate;
                        obj_enjrlEntry.CurCredit = obj_enjrlEntry.CurCredit * Rate;
                    }
                }

                obj_enjrlEntry.Narration = DsCustomer.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                obj_enjrlEntry.CurrencyCode = txtCurrency.Text;

                // The rate is recorded only while the exchange rate box is visible; otherwise 0 is
                // stored.
                if (txtExchangeRate.Visible)
                {
                    obj_enjrlEntry.ExchangeRate = Math.Round(Convert.ToDecimal(Rate), 10, MidpointRounding.AwayFromZero);
                }
                else
                {
                    obj_enjrlEntry.ExchangeRate = 0.00M;
                }

                if (isForeignCurrAcc)
                {
                    obj_enjrlEntry.FIsForex = 1;
                }
                else
                {
                    obj_enjrlEntry.FIsForex = 0;
                }

                obj_enjrlEntry.UserId = GlobalVeriables.UserID;
                obj_enjrlEntry.ModifiedOn = DateTime.Now;
                obj_enjrlEntry.VerNo = GlobalVeriables.VersionNo;

                // These flags mark the entry as a cash invoice entry, not a payment or plain bank
                // entry.
                obj_enjrlEntry.FIsPaymentEntry = 0;
                obj_enjrlEntry.FIsCashInvoiceEntry = 1;
                obj_enjrlEntry.FIsBankEntry = 0;

                obj_enjrlEntry.strBankNarration = this.DescriptionFromBank;

                // No entry is written when both amounts are 0, such as for a zero gross total.
                if ((obj_enjrlEntry.CurCredit + obj_enjrlEntry.CurDebit) > 0)
                {
                    obj_enjrlEntry.AddBankIntegrationEntry(tran);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
