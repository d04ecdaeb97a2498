/*
 * Posts negated amounts to the period summary ledger for a domestic invoice, cash invoice or
 * credit note, inside the caller's SQL transaction. One summary object is filled and saved again
 * and again: first once for each product row of the grid, then for VAT, then for the customer
 * control account and, on a cash invoice, for the settlement discount and the bank account. Each
 * account code is swapped for its mirror account when CheckMirrorAccount returns one. Amounts are
 * converted with the form's exchange rate when the account is in a foreign currency. The form name
 * in GlobalVeriables decides which side each amount goes to.
 */
#region "Imports"

using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


#endregion


namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the grid, the form's text boxes and the fields grossTatalValue, grossVat,
        /// isForeignCurrAcc, isConvMethod and dsSetLineDetails, so these must already be filled for
        /// the document. Nothing is committed here.
        /// </summary>
        private void updateDeleteDocDatePeriodSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            
            try
            {
                AddJournalEntry addJournalEntry = new AddJournalEntry();

                
                // A blank or zero rate falls back to 1, so the currency conversion further down
                // leaves amounts unchanged. This also keeps the divide branch from dividing by
                // zero.
                decimal dExchRate = 1.0000000000M;
                
                
                string sSQl = string.Empty;

                DataSet dsSets = null;

                if (txtExchRate.Text.Trim() != "")
                {
                    // A non-numeric rate text makes Convert throw, and the catch block rethrows
                    // it.
                    dExchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }

                if (dExchRate == 0)
                {
                    dExchRate = 1.0000000000M;
                }

                 addJournalEntry.GetJournalInfoToBind(tran);

               
                string sqlText = "select * from tblcustomermaster where strcustcode=@CustCode";

               

                // The customer row is read later through Rows[0] without a count check, so an
                // account code that matches no customer throws at the control-account step.
                DataSet dsInvoiceAcc = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlText, new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                if (isUpdateDocument)
                {
                    DataTable ds = dsFillDocDetails.Tables[0].Copy();
                }

                // One instance is reused for every save. Fields set for one entry stay set until a
                // later step overwrites them.
                DatePeriodProperties datePerProperties = new DatePeriodProperties();

                int noPack = 0;
                int noLoose = 0;
                // Starts at 1 and is replaced for each row by the product's parts per unit before
                // the line value divides by it.
                int sPerSale = 1;


                // Rounds the form's own fields in place, so any later code that reads them sees
                // the two-decimal values.
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);

                // The period text is split on '/' into period number and year. Text without a '/'
                // leaves arrSplit with one element, and reading arrSplit[1] throws.
                string[] arrSplit = dateEditPeriod.Text.Split('/');

                datePerProperties.TRanPeriod = Convert.ToInt32(arrSplit[0]);
                datePerProperties.TranYear = Convert.ToInt32(arrSplit[1]);


                datePerProperties.AnalCode = string.Empty;
                datePerProperties.Anal1Code = string.Empty;
                datePerProperties.Anal2Code = string.Empty;
                datePerProperties.Anal3Code = string.Empty;
                datePerProperties.UserId = GlobalVeriables.UserID;
                datePerProperties.VerNo = GlobalVeriables.VersionNo;
                datePerProperties.ModifiedOn = DateTime.Now.Date;
                datePerProperties.GroupCode = string.Empty;
                datePerProperties.NetAmount = 0;
                datePerProperties.CrBudget = 0;
                datePerProperties.DrBudget = 0;

                // Last day of the month of the document date: the first of that month, plus one
                // month, less one day. A date on the 14th of a 31-day month gives the 31st.
                datePerProperties.MonthEndDate = new DateTime(Convert.ToDateTime(dateEditDate.Text).Year, Convert.ToDateTime(dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);

                sSQl = "select * from tblsloptions";

                DataSet dsslOptions = null;
                // The options row is read without a count check in the control and
                // settlement-discount steps, even though the VAT step checks the count first.
                dsslOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQl);

                // Rows are handled in grid order. The loop stops at the first row whose Product
                // cell is blank, so rows after a blank row are never posted.
                for (int iRow = 0; iRow < grdViewDomesticInvoice.RowCount; iRow++)
                {
                    if (!(Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Product"])).Trim() == null || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Product"])).Trim() == ""))
                    {
                        {

                            string sqlTextProducts = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";

         
                            // The product is looked up by the trimmed grid code. Its parts per
                            // unit and unit separator drive the quantity parsing below.
                            DataSet dsProducts = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlTextProducts, new SqlParameter("@DorrevikCode", grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim()));

                            string productCode = grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Product"]).ToString().Trim();



                            // Finds the stored set line whose curSrDocNo equals the grid row's
                            // curDocSrNo. Element 0 supplies the ledger account and analysis code,
                            // so a row with no match throws.
                            DataRow[] dsSetLineRow = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());

                            // A product code not found in tblStockMst leaves Rows empty, and this
                            // line throws.
                            sPerSale = Convert.ToInt32(dsProducts.Tables[0].Rows[0]["lngPartsPerUnit"]);

                            if (sPerSale > 1 && grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {

                                // A quantity with parts per unit above 1 is read as packs,
                                // separator, loose parts. With separator ".", 12 parts per unit
                                // and quantity "3.5", noPack is 3 and noLoose is 5. At a
                                // discounted rate of 24.00 the line value is 3*24 + 5*24/12 =
                                // 82.00. A quantity without the separator is whole packs, read
                                // below. Only the single character after the separator is
                                // skipped.
                                noPack = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString())));

                                noLoose = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dsProducts.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // With one part per unit or fewer, or no separator, the whole
                                // quantity counts as packs.
                                noPack = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Quantity"]));
                                noLoose = 0;
                            }

                            decimal actRate = 0.00M;
                            // The discounted rate, not a list rate, prices the line.
                            actRate = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(iRow, grdViewDomesticInvoice.Columns["Discounted Rate"]));

                            // Invoices and cash invoices put the negated line value on the credit
                            // side, and credit notes put it on the debit side. For any other form
                            // name, both sides keep the values left from the previous row.
                            if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                            {
                                datePerProperties.CurCredit = -Math.Round(Convert.ToDecimal(noPack * actRate + noLoose * actRate / sPerSale), 2, MidpointRounding.AwayFromZero);
                                datePerProperties.CurDebit = 0;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                datePerProperties.CurDebit = -Math.Round(Convert.ToDecimal(noPack * actRate + noLoose * actRate / sPerSale), 2, MidpointRounding.AwayFromZero);
                                datePerProperties.CurCredit = 0;
                            }

                            // The first set line row gives the ledger account, and it is replaced
                            // by the mirror account when one exists with a non-blank strMAccCode.
                            datePerProperties.NlAccCode = dsSetLineRow[0]["NLAccCode"].ToString();

                            if (datePerProperties.NlAccCode.Trim() != "")
                            {
                                dsSets = null;
                                dsSets = CheckMirrorAccount(tran, datePerProperties.NlAccCode);

                                if (dsSets != null && dsSets.Tables[0].Rows.Count > 0 && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    datePerProperties.NlAccCode = dsSets.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }

                            // AnalCode is always taken from the set line. The three sub-codes are
                            // filled only when the analysis master has that code; otherwise they
                            // stay empty because of the reset after each save.
                            datePerProperties.AnalCode = dsSetLineRow[0]["NLAnalysis"].ToString();

                            string sSQlQuery = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";

                            DataSet dsNlAnalysis = SqlHelper.ExecuteDataset(tran, CommandType.Text, sSQlQuery, new SqlParameter("@AnalCode", dsSetLineRow[0]["NLAnalysis"].ToString()));

                            if (dsNlAnalysis.Tables[0].Rows.Count > 0)
                            {
                                datePerProperties.Anal1Code = dsNlAnalysis.Tables[0].Rows[0]["strAnal1Code"].ToString();
                                datePerProperties.Anal2Code = dsNlAnalysis.Tables[0].Rows[0]["strAnal2Code"].ToString();
                                datePerProperties.Anal3Code = dsNlAnalysis.Tables[0].Rows[0]["strAnal3Code"].ToString();
                            }

                            // isConvMethod divides by the rate and the other method multiplies. A
                            // credit of -82.00 at rate 2 becomes -41.00 or -164.00. The result is
                            // not rounded again.
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    datePerProperties.CurCredit = datePerProperties.CurCredit / dExchRate;
                                    datePerProperties.CurDebit = datePerProperties.CurDebit / dExchRate;
                                }
                                else
                                {
                                    datePerProperties.CurCredit = datePerProperties.CurCredit * dExchRate;
                                    datePerProperties.CurDebit = datePerProperties.CurDebit * dExchRate;

                                }
                            }


                                // Saved for every product row, even when the line value is zero.
                                datePerProperties.SavePeriodDateSummary(tran);


                                // Clears the analysis codes so that a later row whose analysis
                                // code is missing from the master, and the VAT and control
                                // entries, do not inherit this row's sub-codes.
                                datePerProperties.AnalCode = string.Empty;
                                datePerProperties.Anal1Code = string.Empty;
                                datePerProperties.Anal2Code = string.Empty;
                                datePerProperties.Anal3Code = string.Empty;
                           }
                        
                    }
                    else
                    {
                        break;
                    }
                }

                // The VAT entry is written only when the options row exists and names a VAT
                // account. Its analysis codes stay empty from the reset above.
                if (dsslOptions.Tables[0].Rows.Count > 0 && dsslOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsslOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    datePerProperties.NlAccCode = dsslOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();

                    if (datePerProperties.NlAccCode.Trim() != "")
                    {
                        dsSets = null;
                        dsSets = CheckMirrorAccount(tran, datePerProperties.NlAccCode);

                        if (dsSets != null && dsSets.Tables[0].Rows.Count > 0 && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            datePerProperties.NlAccCode = dsSets.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    // VAT takes the same side as the product lines, so the negated line values and
                    // VAT together make up the negated gross on one side.
                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice" || ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                    {
                        datePerProperties.CurCredit = -grossVat;
                        datePerProperties.CurDebit = 0;
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                    {
                        datePerProperties.CurDebit = -grossVat;
                        datePerProperties.CurCredit = 0;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit / dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit / dExchRate;
                        }
                        else
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit * dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit * dExchRate;
                        }
                    }
                    
                    
                    // A zero VAT total writes no VAT entry. The test uses grossVat, not the
                    // converted amount.
                    if(grossVat!=0.00M)
                    {

                        datePerProperties.SavePeriodDateSummary(tran);
                    }

                }

                // The customer's own control account wins, and the ledger options' control code is
                // used only when the customer has none. Both branches then post the same amounts.
                if (dsInvoiceAcc.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    datePerProperties.NlAccCode = dsslOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();

                    if (datePerProperties.NlAccCode.Trim() != "")
                    {
                        dsSets = null;
                        dsSets = CheckMirrorAccount(tran, datePerProperties.NlAccCode);

                        if (dsSets != null && dsSets.Tables[0].Rows.Count > 0 && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            datePerProperties.NlAccCode = dsSets.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    // On an invoice, the negated gross goes to the debit side, opposite the lines
                    // and VAT. On a credit note, it goes to the credit side. On a cash invoice, it
                    // goes to both sides.
                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice")
                    {
                        datePerProperties.CurCredit = 0;
                        datePerProperties.CurDebit = -grossTatalValue;
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                    {
                        datePerProperties.CurCredit = -grossTatalValue;
                        datePerProperties.CurDebit = -grossTatalValue;
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                    {
                        datePerProperties.CurDebit = 0;
                        datePerProperties.CurCredit = -grossTatalValue;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit / dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit / dExchRate;
                        }
                        else
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit * dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit * dExchRate;
                        }
                    }

                       // The control entry is saved even when the gross is zero.
                       datePerProperties.SavePeriodDateSummary(tran);
                }
                else
                {
                    // A customer control account is set, so it is used, and it is swapped for its
                    // mirror account when one exists.
                    datePerProperties.NlAccCode = dsInvoiceAcc.Tables[0].Rows[0]["strCustControlAccCode"].ToString();

                    if (datePerProperties.NlAccCode.Trim() != "")
                    {
                        dsSets = null;
                        dsSets = CheckMirrorAccount(tran, datePerProperties.NlAccCode);

                        if (dsSets != null && dsSets.Tables[0].Rows.Count > 0 && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            datePerProperties.NlAccCode = dsSets.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Invoice")
                    {
                        datePerProperties.CurCredit = 0;
                        datePerProperties.CurDebit = -grossTatalValue;
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                    {
                        datePerProperties.CurCredit = -grossTatalValue;
                        datePerProperties.CurDebit = -grossTatalValue;
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Credit Note")
                    {
                        datePerProperties.CurDebit = 0;
                        datePerProperties.CurCredit = -grossTatalValue;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit / dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit / dExchRate;
                        }
                        else
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit * dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit * dExchRate;
                        }
                    }

                        // Saved once, with no zero check, just like the fallback branch.
                        datePerProperties.SavePeriodDateSummary(tran);
                }

                // Only cash invoices also post a settlement discount entry and a bank entry, both
                // on the debit side.
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Cash Invoice")
                {

                    // curSetlDisc is a percentage. 2.5 means 2.5% of the gross.
                    decimal SetlDisc = Convert.ToDecimal(dsInvoiceAcc.Tables[0].Rows[0]["curSetlDisc"]);

                    datePerProperties.NlAccCode = dsslOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();

                    if (datePerProperties.NlAccCode.Trim() != "")
                    {
                        dsSets = null;
                        dsSets = CheckMirrorAccount(tran, datePerProperties.NlAccCode);

                        if (dsSets != null && dsSets.Tables[0].Rows.Count > 0 && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            datePerProperties.NlAccCode = dsSets.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    datePerProperties.CurCredit = 0;
                    // The discount is rounded to two places before conversion, and the bank entry
                    // below subtracts this same rounded figure.
                    datePerProperties.CurDebit = -Math.Round(grossTatalValue * SetlDisc / 100, 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit / dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit / dExchRate;
                            }
                        else
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit * dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit * dExchRate;

                        }
                    }

                    // No discount entry is written when the customer has no settlement discount or
                    // the gross is zero.
                    if (datePerProperties.CurDebit != 0)
                    {
                        datePerProperties.SavePeriodDateSummary(tran);
                    }

                    // The bank account comes from the form's text box, not from the ledger
                    // options.
                    datePerProperties.NlAccCode = txtNLBankAccount.Text;

                    if (datePerProperties.NlAccCode.Trim() != "")
                    {
                        dsSets = null;
                        dsSets = CheckMirrorAccount(tran, datePerProperties.NlAccCode);

                        if (dsSets != null && dsSets.Tables[0].Rows.Count > 0 && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsSets.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            datePerProperties.NlAccCode = dsSets.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    datePerProperties.CurCredit = 0;
                    // The bank amount is the two-decimal gross less the rounded discount,
                    // so before conversion they always add up to grossTatalValue. A gross of 82.00
                    // at 2.5% books 2.05 discount and 79.95 bank.
                    datePerProperties.CurDebit = -(grossTatalValue - Math.Round(grossTatalValue * SetlDisc / 100, 2, MidpointRounding.AwayFromZero));

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit / dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit / dExchRate;
                        }
                        else
                        {
                            datePerProperties.CurCredit = datePerProperties.CurCredit * dExchRate;
                            datePerProperties.CurDebit = datePerProperties.CurDebit * dExchRate;

                        }
                    }
                    
                    // The bank entry is skipped only when the discount takes the whole gross or
                    // the gross is zero.
                    if(datePerProperties.CurDebit!=0)
                    {

                        datePerProperties.SavePeriodDateSummary(tran);
                    }
                }



            }
            catch (Exception)
            {
                // The bare rethrow keeps the original stack trace. Rolling back tran is left to
                // the caller that owns it.
                throw;
            }

        }
    }
}
