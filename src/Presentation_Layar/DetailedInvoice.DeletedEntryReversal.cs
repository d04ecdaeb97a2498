/*
 * Reverses a deleted invoice's postings inside a SQL transaction that the caller supplies. Period
 * summaries, the yearly account summary and VAT summaries are each posted with amounts from the
 * stored rows, sign-flipped where the entry is being backed out. The NL journal rows and the SL or
 * PL header and detail rows are then removed. The values are read from the form's period, date and
 * discount boxes and from GlobalVeriables, whose FormName and ModuleType pick the sign rules and
 * target tables. None of these methods commits or rolls back, and each catch rethrows, so any
 * failure goes back to the caller that owns the transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using DevExpress.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Update Date Period Sum
        /// <summary>
        /// This method provides to update date period summary.
        /// </summary>
        /// <param name="tran">transaction</param>
        /// <param name="dsNlDetail">Dataset contains info about NL entry details</param>
        private void UpdateDatePeriodSummary(SqlTransaction tran, DataSet dsNlDetail, DataSet dsNlHeader)
        {
            try
            {
                // Both datasets must be non-null and hold at least one row in their first table,
                // otherwise nothing is posted; the header rows themselves are not read here, only
                // checked for presence.
                if (dsNlDetail != null && dsNlHeader != null && dsNlDetail.Tables[0].Rows.Count > 0 && dsNlHeader.Tables[0].Rows.Count > 0)
                {
                    AddJournalEntry addJournalEntry = new AddJournalEntry();
                    // Journal settings give the character widths of the three analysis code
                    // segments, always read from the first row of the first table.
                    DataSet dsJournalInfo = addJournalEntry.GetJournalInfoToBind(tran);
                    DatePeriodProperties datePeriodProperties = new DatePeriodProperties();
                    // Period text is split on '/', first part the period number and second the
                    // year; a missing slash or a non-numeric part throws and is rethrown to the
                    // caller.
                    string[] Period = txtPeriod.Text.Split('/');
                    datePeriodProperties.TRanPeriod = Convert.ToInt32(Period[0]);
                    datePeriodProperties.TranYear = Convert.ToInt32(Period[1]);
                    datePeriodProperties.UserId = GlobalVeriables.UserID;
                    datePeriodProperties.VerNo = GlobalVeriables.VersionNo;
                    datePeriodProperties.ModifiedOn = DateTime.Now.Date;
                    datePeriodProperties.GroupCode = string.Empty;
                    datePeriodProperties.NetAmount = 0;
                    datePeriodProperties.CrBudget = 0;
                    datePeriodProperties.DrBudget = 0;
                    // Month end is built by taking the first day of the entry date's month, adding
                    // one month and stepping back a day, so a date on the 10th of a 30-day month
                    // yields the 30th of that month.
                    datePeriodProperties.MonthEndDate = new DateTime(Convert.ToDateTime(dateEditDate.Text).Year, Convert.ToDateTime(dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                    datePeriodProperties.AnalCode = string.Empty;
                    // One property object is reused for every detail row; the account and amounts
                    // are overwritten per row and the analysis fields are cleared after each save.
                    foreach (DataRow dr in dsNlDetail.Tables[0].Rows)
                    {
                        datePeriodProperties.NlAccCode = Convert.ToString(dr["strNlAccCode"]);
                        // Only spaces are trimmed, so other whitespace stays part of the code and
                        // counts toward the segment lengths below.
                        datePeriodProperties.AnalCode = Convert.ToString(dr["strAnalCode"]).Trim(new char[] { ' ' });

                        // An empty fIsForex value, which is what a database null gives through
                        // ToString, is treated as a base-currency row rather than passed to
                        // ToBoolean.
                        if (dr["fIsForex"].ToString() != "" && Convert.ToBoolean(dr["fIsForex"]))
                        {
                            // Amounts are negated so the summary moves opposite to the original
                            // posting; rounding is away from zero, so 10.005 becomes 10.01 and is
                            // posted as -10.01.
                            datePeriodProperties.CurDebit = -Math.Round(Convert.ToDecimal(dr["curFCDr"]), 2, MidpointRounding.AwayFromZero);
                            datePeriodProperties.CurCredit = -Math.Round(Convert.ToDecimal(dr["curFCCr"]), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            datePeriodProperties.CurDebit = -Math.Round(Convert.ToDecimal(dr["curDr"]), 2, MidpointRounding.AwayFromZero);
                            datePeriodProperties.CurCredit = -Math.Round(Convert.ToDecimal(dr["curCr"]), 2, MidpointRounding.AwayFromZero);
                        }
                        // The combined analysis code is cut into up to three segments by the
                        // configured widths; with widths 2, 3 and 4, "AABBBCCCC" gives "AA", "BBB"
                        // and "CCCC", and "AABBBCC" gives "AA", "BBB" and the remainder "CC".
                        if (datePeriodProperties.AnalCode != "" && datePeriodProperties.AnalCode != null)
                        {
                            // This is for Getting Anal1 Code.
                            if (datePeriodProperties.AnalCode.Length >= Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {
                                // When the code covers the first width but not the second, the
                                // else branch below applies: with widths 2 and 3, "AAB" gives
                                // Anal1 "AA", Anal2 "B" and an empty Anal3.
                                datePeriodProperties.Anal1Code = datePeriodProperties.AnalCode.Substring(0, Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                //This is For Getting Anal 2 Code
                                if (datePeriodProperties.AnalCode.Length >= (datePeriodProperties.Anal1Code.Length + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                                {
                                    datePeriodProperties.Anal2Code = datePeriodProperties.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                    // This is for Getting Anal3 Code.
                                    if (datePeriodProperties.AnalCode.Length >= (datePeriodProperties.Anal1Code.Length + datePeriodProperties.Anal2Code.Length + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                        datePeriodProperties.Anal3Code = datePeriodProperties.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    else
                                        datePeriodProperties.Anal3Code = datePeriodProperties.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                }
                                else
                                {
                                    datePeriodProperties.Anal2Code = datePeriodProperties.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    datePeriodProperties.Anal3Code = string.Empty;
                                }
                            }
                            else
                            {
                                // A code shorter than the first width goes whole into Anal1, so
                                // "A" with width 2 gives Anal1 "A" and empty second and third
                                // segments.
                                datePeriodProperties.Anal1Code = datePeriodProperties.AnalCode.Substring(0);
                                datePeriodProperties.Anal2Code = string.Empty;
                                datePeriodProperties.Anal3Code = string.Empty;
                            }
                        }
                        // Each detail row is saved separately through the shared transaction, so a
                        // failure partway leaves earlier saves pending for the caller's rollback.
                        datePeriodProperties.SavePeriodDateSummary(tran);
                        // Clearing here means a later row with an empty analysis code, which skips
                        // the split above, is saved with empty segments instead of the previous
                        // row's.
                        datePeriodProperties.AnalCode = string.Empty;
                        datePeriodProperties.Anal1Code = string.Empty;
                        datePeriodProperties.Anal2Code = string.Empty;
                        datePeriodProperties.Anal3Code = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region update Account Summary
        /// <summary>
        /// this method provides to update account summary.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="dsNlDetail"></param>
        private void UpdateAccountSummary(SqlTransaction tran, DataSet dsNlDetail, DataSet dsNlHeader)
        {
            try
            {
                string period = string.Empty;
                NLAccountList nlAccountList = new NLAccountList();
                AddJournalEntry addJournalEntry = new AddJournalEntry();
                DataSet dsJournalInfo = addJournalEntry.GetJournalInfoToBind(tran);
                string[] Period = txtPeriod.Text.Split('/');
                // Only the year part of the period text is used for the account summary; the
                // period number is not.
                nlAccountList.YearNo = Convert.ToInt32(Period[1]);
                nlAccountList.UserID = GlobalVeriables.UserID;
                nlAccountList.VerNo = GlobalVeriables.VersionNo;
                nlAccountList.ModifiedOn = DateTime.Now.Date;
                // Each detail row posts its own negated year-to-date debit and credit to its
                // account; rows sharing an account are posted one after another.
                foreach (DataRow dr in dsNlDetail.Tables[0].Rows)
                {
                    nlAccountList.NLAccCode = Convert.ToString(dr["strNlAccCode"]);
                    // The same forex test as the period summary picks foreign or base currency
                    // columns, so both summaries receive matching amounts.
                    if (dr["fIsForex"].ToString() != "" && Convert.ToBoolean(dr["fIsForex"]))
                    {
                        nlAccountList.YTDDr = -Math.Round(Convert.ToDecimal(dr["curFCDr"]), 2, MidpointRounding.AwayFromZero);
                        nlAccountList.YTDCr = -Math.Round(Convert.ToDecimal(dr["curFCCr"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        nlAccountList.YTDDr = -Math.Round(Convert.ToDecimal(dr["curDr"]), 2, MidpointRounding.AwayFromZero);
                        nlAccountList.YTDCr = -Math.Round(Convert.ToDecimal(dr["curCr"]), 2, MidpointRounding.AwayFromZero);
                    }
                    // Each row is written through the caller's transaction.
                    nlAccountList.AddAccountSummary(tran);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region DeleteNlEntry
        /// <summary>
        /// this method is used to delete NL entry.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="JrnlNo"></param>
        private void DeleteNlEntry(SqlTransaction tran, decimal JrnlNo)
        {
            try
            {
                string strSql = "";
                // The journal's transaction lines are deleted first and then its description
                // header rows, both keyed by the journal number; the affected row counts are not
                // used.
                strSql = "DELETE tblNlTran where curNlJrnlNo = @JrnlNo ";
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, new SqlParameter("@JrnlNo", JrnlNo)));
                strSql = "DELETE tblJournalDescHead where curNlJrnlNo = @JrnlNo ";
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, new SqlParameter("@JrnlNo", JrnlNo)));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Update vat summary while deleting entry
        /// <summary>
        /// This method is used to update vat summary while deleting entry.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="isForeignCurrAcc"></param>
        /// <param name="dtHeader"></param>
        /// <param name="dtDetails"></param>
        public void updateVAtSummDeleteEntry(SqlTransaction tran, bool isForeignCurrAcc, DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                POPProperties popProperties = new POPProperties();
                VatSummaryProperty vatSummaryProperty = new VatSummaryProperty();
                // Period, year and customer come from the first header row only, so the header
                // table must hold at least one row.
                vatSummaryProperty.Period = Convert.ToInt32(dtHeader.Rows[0]["sngPeriod"]);
                vatSummaryProperty.YearNo = Convert.ToInt32(dtHeader.Rows[0]["intYearNo"]);
                vatSummaryProperty.CustCode = dtHeader.Rows[0]["strCustCode"].ToString();
                decimal curExchangeRate = 1.0000m;
                // An empty exchange rate falls back to 1, and a zero rate is also forced to 1, so
                // the foreign currency scaling below never zeroes the amounts.
                curExchangeRate = (dtHeader.Rows[0]["curExchangeRate"].ToString() != "") ? Convert.ToDecimal(dtHeader.Rows[0]["curExchangeRate"]) : 1;
                if (curExchangeRate == 0)
                { curExchangeRate = 1.0000m; }
                vatSummaryProperty.UserID = GlobalVeriables.UserID;
                vatSummaryProperty.ModifiedOn = DateTime.Now.Date;
                vatSummaryProperty.VerNo = GlobalVeriables.VersionNo;
                vatSummaryProperty.SLModuleCode = string.Empty;
                // Each invoice detail row posts one VAT summary change under its own VAT code,
                // with the rate looked up per row inside the transaction.
                foreach (DataRow dr in dtDetails.Rows)
                {
                    vatSummaryProperty.VATCode = dr["strVATCode"].ToString();
                    vatSummaryProperty.VATRate = popProperties.getVatRate(tran, vatSummaryProperty.VATCode);
                    // A cash invoice reverses its net and VAT amounts but posts the payment total
                    // positive, with settlement discount as total times the form's discount value,
                    // so 100.00 at 0.025 gives 2.50.
                    if (GlobalVeriables.FormName == "CashInvoice")
                    {
                        vatSummaryProperty.InvSummAmount = -Math.Round(Convert.ToDecimal(dr["curBasicInvAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.VATSummAmount = -Math.Round(Convert.ToDecimal(dr["curVATAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.PaytSummAmount = Math.Round(Convert.ToDecimal(dr["curTotalInvAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.SetlDiscSummAmount = Math.Round(Convert.ToDecimal(dr["curTotalInvAmount"]) * Convert.ToDecimal(txtSettlDisc.Text), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "DetailInvoice")
                    {
                        // A detail invoice reverses net and VAT amounts and posts no payment or
                        // settlement discount.
                        vatSummaryProperty.InvSummAmount = -Math.Round(Convert.ToDecimal(dr["curBasicInvAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.VATSummAmount = -Math.Round(Convert.ToDecimal(dr["curVATAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.PaytSummAmount = Convert.ToDecimal("0.00");
                        vatSummaryProperty.SetlDiscSummAmount = Convert.ToDecimal("0.00");
                    }
                    else if (GlobalVeriables.FormName == "CreditNote")
                    {
                        // A credit note's net and VAT amounts are posted with their stored sign,
                        // not negated as the invoice forms are.
                        vatSummaryProperty.InvSummAmount = Math.Round(Convert.ToDecimal(dr["curBasicInvAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.VATSummAmount = Math.Round(Convert.ToDecimal(dr["curVATAmount"]), 2, MidpointRounding.AwayFromZero);
                        vatSummaryProperty.PaytSummAmount = Convert.ToDecimal("0.00");
                        vatSummaryProperty.SetlDiscSummAmount = Convert.ToDecimal("0.00");
                    }
                    if (isForeignCurrAcc)
                    {
                        // Scaling happens after rounding and the product is not rounded again, so
                        // -100.00 at a rate of 1.2500 is posted as -125.000000.
                        vatSummaryProperty.InvSummAmount = vatSummaryProperty.InvSummAmount * curExchangeRate;
                        vatSummaryProperty.VATSummAmount = vatSummaryProperty.VATSummAmount * curExchangeRate;
                        vatSummaryProperty.PaytSummAmount = vatSummaryProperty.PaytSummAmount * curExchangeRate;
                        vatSummaryProperty.SetlDiscSummAmount = vatSummaryProperty.SetlDiscSummAmount * curExchangeRate;
                    }
                    // The module type picks the purchase or sales VAT summary; any other module
                    // type posts nothing for the row.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        vatSummaryProperty.UpdatePLVAtSumm(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        vatSummaryProperty.UpdateVAtSumm(tran);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region DeleteSLEntry
        /// <summary>
        /// this method is used to delete SL/PL entry.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="SLPLEntry"></param>
        public void DeleteSLPLEntry(SqlTransaction tran, decimal SLPLEntry)
        {
            try
            {
                string strSql = "";
                // PL and PO use the purchase tables and every other module type uses the sales
                // tables; the header is deleted before the detail rows, and both use the same
                // journal number and the caller's transaction.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strSql = "DELETE from tblPLTranHeader where curSLJrnlNo = @SLPLEntry ";
                }
                else
                {
                    strSql = "DELETE from tblTranHeader where curSLJrnlNo = @SLPLEntry ";
                }
                // The affected row count is converted but not used, so deleting zero rows is not
                // treated as an error.
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, new SqlParameter("@SLPLEntry", SLPLEntry)));

                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    strSql = "DELETE from tblPLInvoiceDetail where curSLJrnlNo = @SLPLEntry ";
                }
                else
                {
                    strSql = "DELETE from tblInvoiceDetail where curSLJrnlNo = @SLPLEntry ";
                }
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSql, new SqlParameter("@SLPLEntry", SLPLEntry)));

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
