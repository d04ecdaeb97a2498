/*
 * Posts an invoice's year-to-date debit and credit totals to nominal accounts through the caller's
 * SqlTransaction, using one NLAccountList object for every posting. For cash invoices it first
 * posts to the bank account. It then posts one line per grid row that names an NL account, then
 * the VAT account from the module options, then the customer's control account or the options'
 * default one. Each code is replaced by its mirror code when one exists, and the side is chosen
 * from the amount's sign, the module (PL or SL) and the form name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads form fields grossTotal, vatTotal, net, isConvMethod, isForeignCurrAcc and
        /// isUpdateINV, so these and the grid must be final before the call. AddAccountSummary,
        /// CheckMirrorAccount and UpdateAccountDetails all receive the same tran.
        /// </summary>
        private void saveAccountSummary(SqlTransaction tran)
        {
            try
            {
                string sql = string.Empty;

                // One object carries every posting. YearNo, UserID, VerNo and ModifiedOn are set
                // once below, and only NLAccCode, YTDDr and YTDCr are changed per account, so a
                // side that a branch does not set keeps its previous value.
                NLAccountList objList = new NLAccountList();
                AddJournalEntry objNLLedger = new AddJournalEntry();
                // Called with the same tran before any account is posted.
                objNLLedger.GetJournalInfoToBind(tran);

                // Get Currency exchange factor to convert Foreign Account to Local Account.
                string sqlQuery = string.Empty;
                string optionsQuery = string.Empty;
                // Text "1.23456" gives 1.2346, rounded to four places with midpoints away from
                // zero. Blank text keeps 1.0000. Non-numeric text makes Convert.ToDecimal throw,
                // and the catch below rethrows it.
                decimal myExchangeFactor = 1.0000M;
                if (txtExchangeRate.Text.Trim() != "")
                {
                    myExchangeFactor = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);
                }
                // A zero rate would make the isConvMethod divisions throw DivideByZeroException,
                // so it falls back to 1, which leaves amounts unchanged. Negative rates are kept
                // as entered.
                if (myExchangeFactor == 0)
                {
                    myExchangeFactor = 1.0000M;
                }

                // The module picks the options table, which supplies the default VAT and control
                // account codes read later, and the customer master table that holds the
                // customer's own control code. A module other than PL or SL leaves both queries
                // empty.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    optionsQuery = "select * from tblPloptions";
                    sqlQuery = "select * from tblplcustomermaster where strcustcode=@CustCode";

                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    optionsQuery = "select * from tblSloptions";
                    sqlQuery = "select * from tblCustomermaster where strcustcode=@CustCode";
                }
                // The customer is matched on txtAccount through a parameter. The control account
                // step reads Rows[0] with no count check, so a code without a master row throws
                // there, after the earlier postings have already been sent.
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlQuery, new SqlParameter("@CustCode", txtAccount.Text));
                DataSet dsOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, optionsQuery);

                // txtPeriod is split on '/', and the second piece is taken as the year: "3/24"
                // gives YearNo 24. Text without a slash throws on PeriodNo[1].
                string[] PeriodNo = txtPeriod.Text.Split('/');

                objList.YearNo = Convert.ToInt32(PeriodNo[1]);
                objList.UserID = GlobalVeriables.UserID;
                objList.VerNo = GlobalVeriables.VersionNo;
                // Only the date part of the current time is stored.
                objList.ModifiedOn = DateTime.Now.Date;


                string strMirrAcc = string.Empty;
                // Holds each account's mirror lookup and is cleared before every call.
                DataSet dsNLInfo = null;

                // Only cash invoices post the discounted amount to the bank account from
                // txtBankAccount, and this happens before the line postings.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    // Taken as a percentage of grossTotal. Blank or non-numeric text throws here.
                    decimal settlementDiscount = Convert.ToDecimal(txtSettlDisc.Text);

                    objList.NLAccCode = txtBankAccount.Text;

                    strMirrAcc = string.Empty;
                    dsNLInfo = null;

                    if (objList.NLAccCode.Trim() != "")
                    {
                        dsNLInfo = null;
                        // When the account has a mirror row whose strMAccCode is not blank, the
                        // posting goes to that mirror code instead. The same lookup is repeated
                        // for every account below.
                        dsNLInfo = CheckMirrorAccount(tran, objList.NLAccCode);

                        if (dsNLInfo != null && dsNLInfo.Tables[0].Rows.Count > 0 && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            // The mirror code is used as stored, without Trim.
                            objList.NLAccCode = dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        // PL puts a non-negative bank amount on the credit side. A negative
                        // grossTotal moves it to the debit side as an absolute value and zeroes
                        // the credit.
                        if (grossTotal >= 0)
                        {
                            objList.YTDDr = 0;
                            if (isConvMethod)
                            {
                                // grossTotal 120 with a 5% discount gives 120 - 6 = 114. With
                                // factor 1.2, isConvMethod divides this to 95.00; otherwise it
                                // multiplies to 136.80. This conversion does not depend on
                                // isForeignCurrAcc, and rounding happens after it.
                                objList.YTDCr = Math.Round((grossTotal - (grossTotal * (settlementDiscount / 100))) / (myExchangeFactor), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = Math.Round((grossTotal - (grossTotal * (settlementDiscount / 100))) * (myExchangeFactor), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            objList.YTDCr = 0;
                            if (isConvMethod)
                            {
                                // Abs is applied after the discount and conversion, so grossTotal
                                // -120 with 5% and factor 1.2 gives YTDDr 95.00 under
                                // isConvMethod.
                                objList.YTDDr = Math.Round(Math.Abs((grossTotal - (grossTotal * (settlementDiscount / 100))) / (myExchangeFactor)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = Math.Round(Math.Abs((grossTotal - (grossTotal * (settlementDiscount / 100))) * (myExchangeFactor)), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        // SL uses the opposite sides from PL for the bank amount: 114 after
                        // discount becomes YTDDr 95.00 with factor 1.2 under isConvMethod.
                        if (grossTotal >= 0)
                        {
                            objList.YTDCr = 0;
                            if (isConvMethod)
                            {
                                objList.YTDDr = Math.Round((grossTotal - (grossTotal * (settlementDiscount / 100))) / (myExchangeFactor), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = Math.Round((grossTotal - (grossTotal * (settlementDiscount / 100))) * (myExchangeFactor), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            objList.YTDDr = 0;
                            if (isConvMethod)
                            {
                                objList.YTDCr = Math.Round(Math.Abs((grossTotal - (grossTotal * (settlementDiscount / 100))) / (myExchangeFactor)), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = Math.Round(Math.Abs((grossTotal - (grossTotal * (settlementDiscount / 100))) * (myExchangeFactor)), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // If AddAccountSummary returns 0, a row naming the form, module, version, user
                    // and date is written to tblSummaryLog, and the posting is tried once more.
                    // The second result is not checked, and the log query is run through objutils
                    // without tran.
                    if (objList.AddAccountSummary(tran) == 0)
                    {
                        sql = "INSERT INTO tblSummaryLog  VALUES('AccountSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(sql);
                        objList.AddAccountSummary(tran);
                    }
                }


                // Walks grid rows 0 to RowCount-1. Each row with an NL A/C value is posted to that
                // account using the amount in the column named by net.
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    // Convert.ToString returns an empty string for a null cell, so the empty check
                    // skips both null and blank account cells.
                    if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"])) != null && Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"])) != "")
                    {
                        objList.NLAccCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["NL A/C"]));

                        strMirrAcc = string.Empty;
                        dsNLInfo = null;

                        if (objList.NLAccCode.Trim() != "")
                        {
                            dsNLInfo = null;
                            dsNLInfo = CheckMirrorAccount(tran, objList.NLAccCode);

                            if (dsNLInfo != null && dsNLInfo.Tables[0].Rows.Count > 0 && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objList.NLAccCode = dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }

                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            // PL invoices, both detail and cash, debit a non-negative net and
                            // credit the absolute value of a negative one. PL credit notes do the
                            // reverse. Any other form name sets neither side, so both keep the
                            // values from the previous posting.
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    // A net of -120.555 on a PL detail invoice row goes to YTDCr
                                    // as 120.56, because midpoints round away from zero.
                                    objList.YTDDr = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDCr = 0;
                                }
                                else
                                {
                                    objList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDDr = 0;
                                }
                            }
                            else if (GlobalVeriables.FormName == "CreditNote")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    objList.YTDCr = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDDr = 0;
                                }
                                else
                                {
                                    objList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDCr = 0;
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            // SL takes the opposite sides from PL: invoices credit a non-negative
                            // net, and credit notes debit it.
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    objList.YTDCr = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDDr = 0;
                                }
                                else
                                {
                                    objList.YTDDr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDCr = 0;
                                }
                            }
                            else if (GlobalVeriables.FormName == "CreditNote")
                            {
                                if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])) >= 0)
                                {
                                    objList.YTDDr = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDCr = 0;
                                }
                                else
                                {
                                    objList.YTDCr = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    objList.YTDDr = 0;
                                }
                            }
                        }

                        // Grid, VAT and control amounts are converted only for foreign-currency
                        // accounts, and after rounding. For example, a 120.56 credit with factor
                        // 1.2 under isConvMethod becomes 100.4666…, which is not rounded again
                        // here.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objList.YTDDr = objList.YTDDr / myExchangeFactor;
                                objList.YTDCr = objList.YTDCr / myExchangeFactor;
                            }
                            else
                            {
                                objList.YTDDr = objList.YTDDr * myExchangeFactor;
                                objList.YTDCr = objList.YTDCr * myExchangeFactor;
                            }
                        }

                        // Same log-and-retry-once handling as the bank posting.
                        if (objList.AddAccountSummary(tran) == 0)
                        {
                            sql = "INSERT INTO tblSummaryLog  VALUES('AccountSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                            objutils.ExecuteQuery(sql);
                            objList.AddAccountSummary(tran);
                        }
                    }
                }

                // Update the NL account of VAT
                if (dsOptions.Tables[0].Rows.Count > 0 && dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                {
                    // The VAT posting runs only when the options query returns a row with a
                    // non-blank strNLVATCode; otherwise it is skipped entirely.
                    objList.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();

                    strMirrAcc = string.Empty;
                    dsNLInfo = null;

                    if (objList.NLAccCode.Trim() != "")
                    {
                        dsNLInfo = null;
                        dsNLInfo = CheckMirrorAccount(tran, objList.NLAccCode);

                        if (dsNLInfo != null && dsNLInfo.Tables[0].Rows.Count > 0 && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            objList.NLAccCode = dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    // VAT takes the same sides as the grid lines. PL invoices debit a non-negative
                    // vatTotal and PL credit notes credit it, SL does the opposite of each, and a
                    // negative vatTotal moves to the other side as its absolute value.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            if (vatTotal >= 0)
                            {
                                objList.YTDDr = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                                objList.YTDCr = 0;
                            }
                            else
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (vatTotal >= 0)
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                                objList.YTDCr = 0;
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {

                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            if (vatTotal >= 0)
                            {
                                objList.YTDCr = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                                objList.YTDDr = 0;
                            }
                            else
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (vatTotal >= 0)
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(vatTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = Math.Round(Math.Abs(vatTotal), 2, MidpointRounding.AwayFromZero);
                                objList.YTDDr = 0;
                            }
                        }
                    }
                    // Same foreign-currency conversion as the grid lines, with the same unrounded
                    // result.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objList.YTDDr = objList.YTDDr / myExchangeFactor;
                            objList.YTDCr = objList.YTDCr / myExchangeFactor;
                        }
                        else
                        {
                            objList.YTDDr = objList.YTDDr * myExchangeFactor;
                            objList.YTDCr = objList.YTDCr * myExchangeFactor;
                        }
                    }

                    // A zero vatTotal posts nothing. A 0 result here is neither logged nor
                    // retried, unlike the other postings.
                    if (vatTotal != 0.00M)
                    {
                        objList.AddAccountSummary(tran);
                    }
                }

                // Update Customer Control Account or Default Control Account.
                if (ds.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    // With a blank customer control code, the default strNLControlCode is read
                    // from options Rows[0] without a count check. A blank default skips the mirror
                    // lookup and is still posted with an empty NLAccCode.
                    objList.NLAccCode = dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                    strMirrAcc = string.Empty;
                    dsNLInfo = null;

                    if (objList.NLAccCode.Trim() != "")
                    {
                        dsNLInfo = null;
                        dsNLInfo = CheckMirrorAccount(tran, objList.NLAccCode);

                        if (dsNLInfo != null && dsNLInfo.Tables[0].Rows.Count > 0 && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            objList.NLAccCode = dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    // Control sides are the opposite of the grid lines. PL detail invoices credit
                    // a non-negative grossTotal and PL credit notes debit it, SL reverses both,
                    // and negatives switch sides as absolute values.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            // Cash invoices put the absolute gross on both sides, so -50 gives
                            // YTDDr 50 and YTDCr 50, a net movement of zero on the control
                            // account.
                            objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // Same foreign-currency conversion as above, applied to the control amounts.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objList.YTDDr = objList.YTDDr / myExchangeFactor;
                            objList.YTDCr = objList.YTDCr / myExchangeFactor;
                        }
                        else
                        {
                            objList.YTDDr = objList.YTDDr * myExchangeFactor;
                            objList.YTDCr = objList.YTDCr * myExchangeFactor;
                        }
                    }

                    // Same log-and-retry-once handling as the bank posting.
                    if (objList.AddAccountSummary(tran) == 0)
                    {
                        sql = "INSERT INTO tblSummaryLog  VALUES('AccountSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(sql);
                        objList.AddAccountSummary(tran);
                    }
                }
                else
                {
                    // When the customer has a control code, it is posted exactly as in the default
                    // branch, but to that code or its mirror.
                    objList.NLAccCode = ds.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                    strMirrAcc = string.Empty;
                    dsNLInfo = null;

                    if (objList.NLAccCode.Trim() != "")
                    {
                        dsNLInfo = null;
                        dsNLInfo = CheckMirrorAccount(tran, objList.NLAccCode);

                        if (dsNLInfo != null && dsNLInfo.Tables[0].Rows.Count > 0 && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            objList.NLAccCode = dsNLInfo.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            objList.YTDCr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objList.YTDDr = 0;
                                objList.YTDCr = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objList.YTDCr = 0;
                                objList.YTDDr = Math.Round(Math.Abs(grossTotal), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // Same foreign-currency conversion as the default control branch.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objList.YTDDr = objList.YTDDr / myExchangeFactor;
                            objList.YTDCr = objList.YTDCr / myExchangeFactor;
                        }
                        else
                        {
                            objList.YTDDr = objList.YTDDr * myExchangeFactor;
                            objList.YTDCr = objList.YTDCr * myExchangeFactor;
                        }
                    }

                    // Same log-and-retry-once handling as the other postings.
                    if (objList.AddAccountSummary(tran) == 0)
                    {
                        sql = "INSERT INTO tblSummaryLog  VALUES('AccountSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(sql);
                        objList.AddAccountSummary(tran);
                    }
                }

                // When isUpdateINV is set, the old journal header and detail tables are passed
                // with tran after every new amount has been posted, so dsOldJrnlHeader and
                // dsOldJrnlDetails must already be loaded.
                if (isUpdateINV)
                {
                    objList.UpdateAccountDetails(tran, dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0]);
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure so that the caller, which holds tran, learns that posting
                // stopped partway. Rows already sent through tran are not undone in this method.
                throw ex;
            }
        }
    }
}
