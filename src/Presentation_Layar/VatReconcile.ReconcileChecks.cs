/*
 * Computes, checks and marks VAT reconciliation figures for a VAT return form by building SQL text
 * against ledger, sales and purchase tables. The form fields strFromPeriod, strFromYear,
 * strToPeriod and strToYear drive the period filters of every query. btnReconcile_Click refills
 * them from the period text boxes before it stamps rows, so the other methods use whatever range
 * was last set. calECNLVat and mstrGetVATAmounts return rounded VAT totals. The two check methods
 * count unreconciled rows dated before the range and raise record-available flags, and
 * mCheckPeriod returns a WHERE fragment for callers to reuse. Reconciling stamps detail and ledger
 * rows, stores the reconciled range in tblNlOptions, reruns the calculation and clears the form.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using SAB = ZalmeNia.BussinessLogic;

using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Summary description for VatReconcile.
    /// </summary>
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {
        #region Cal NL VAT


        /// <summary>
        /// Returns a net VAT figure for ledger journals: the EC rate of each VAT code is applied to
        /// summed amounts, positive totals from ordinary journals are added, and totals from NL
        /// journals of type RJ are subtracted. fieldname picks the amount column, and only "curCR"
        /// or "curDR" produce a full first query. flagprevious nonzero also pulls in unreconciled
        /// lines from before the range. Index picks which VAT types and which journal lines count
        /// in each half. Both halves group by VAT code and look up the rate once per code.
        /// </summary>
        private decimal calECNLVat(string fieldname, int flagprevious, int Index)
        {
            // Running total: each code's first-half amount is added to it and each second-half
            // amount is subtracted, so a zero result can mean both halves matched.
            decimal retVal = 0.00m;
            DataTable dtECVAT = new DataTable();
            DataTable dt = new DataTable();
            string whrcnd = "";
            string SQlStrnew = "";
            // The connection is never opened here, because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again. The finally block still closes it when a fill
            // throws.
            SqlConnection Conn = Connection.getDbConn();
            try
            {
                #region Normal Transaction EC/ES
                // Credit sums come from JE journals plus BBR journals, and debit sums from JE plus
                // BBP journals. Lines are joined to their journal head and to a VAT master row
                // that is not excluded.
                if (fieldname == "curCR")
                {
                    SQlStrnew = "Select SUM(" + fieldname + ")as CrVatTot,tblnltran.strvatcode from tblNLTRAN,tblJournalDescHead ,tblVatMaster where " + fieldname + "<> 0 and tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='JE'   or strTranFrom ='BBR') ";
                }
                else if (fieldname == "curDR")
                {
                    SQlStrnew = "Select SUM(" + fieldname + ")as CrVatTot,tblnltran.strvatcode from tblNLTRAN,tblJournalDescHead ,tblVatMaster where " + fieldname + "<> 0 and tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='JE'  or strTranFrom = 'BBP' ) ";
                }
                // Lines with an empty VAT code are left out, so every grouped row has a code that
                // the rate lookup below can match.
                SQlStrnew += "   and tblnltran.strvatcode <> ''";
                // When both ends fall in the same year, one period band on that year is enough.
                // Otherwise the range is split into three OR'd parts.
                if (strFromYear == strToYear)
                {
                    if (flagprevious == 0)
                    {
                        whrcnd = "  AND (intTranPeriod >= " + ToNumberText(strFromPeriod)
                                + " AND intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear=" + ToNumberText(strFromYear) + ") ";
                        SQlStrnew += whrcnd;
                    }
                    else
                    {
                        // With flagprevious set, the band is OR'd with unreconciled lines from
                        // before the range. In SQL, AND binds tighter than OR, so the test reads
                        // "year before Y, or year Y with a period before P". For a range starting
                        // at period 4 of year Y, it takes every unreconciled line from earlier
                        // years plus periods 1 to 3 of year Y.
                        whrcnd = " AND ((intTranPeriod >= " + ToNumberText(strFromPeriod)
                                + " AND intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear=" + ToNumberText(strFromYear) + ") ";
                        SQlStrnew += whrcnd;
                        SQlStrnew += "or (fIsVATReconciled = 0  And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")))";
                    }
                }
                else
                {
                    if (flagprevious == 0)
                    {
                        // Spanning years, for example period 10 of year Y to period 3 of year Y+1,
                        // gives periods 10 to 12 of Y, any year strictly between the two (none
                        // here), and periods 1 to 3 of Y+1. The first year always ends at period
                        // 12 here, whatever the period count in the settings.
                        whrcnd = " AND (((intTranPeriod >= " + ToNumberText(strFromPeriod) + " AND intTranPeriod <= 12 AND intTranYear =" + ToNumberText(strFromYear) + ") OR   (intTranYear < "
                                 + ToNumberText(strToYear) + " AND intTranYear > " + ToNumberText(strFromYear) + ") OR (intTranPeriod <= "
                                 + ToNumberText(strToPeriod) + " AND intTranYear = " + ToNumberText(strToYear) + " )))";
                        SQlStrnew += whrcnd;
                    }
                    else
                    {
                        whrcnd = " AND ((((intTranPeriod >= " + ToNumberText(strFromPeriod) + " AND intTranPeriod <= 12  AND intTranYear=" + ToNumberText(strFromYear) + ") OR (intTranYear < " + ToNumberText(strToYear) + " AND intTranYear > "
                                 + ToNumberText(strFromYear) + ") OR (intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear = " + ToNumberText(strToYear) + ")))";
                        SQlStrnew += whrcnd;
                        SQlStrnew += "or (fIsVATReconciled = 0  And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")))";
                    }
                }

                // Index picks the VAT types for the first half: 10 gives EE, 11 gives MC, 12 gives
                // TS, and any other value gives EC or ES.
                if (Index == 10)
                {
                    if (fieldname == "curCR")
                    {
                        SQlStrnew += " and (strVATType = 'EE')  group by tblnltran.strvatcode";
                    }
                    else
                    {
                        // For debit totals under index 10, only lines with a nonzero debit are
                        // grouped, along with the EE filter.
                        SQlStrnew += " and (strVATType = 'EE') and (strVATType = 'EE' or strVATType = 'MC' or strVATType = 'TS')    and curDr <> 0   group by tblnltran.strvatcode";
                    }
                }
                else if (Index == 11)
                {
                    // MC totals leave out the first line of each journal (lngJrnlSlNo 1).
                    SQlStrnew += " and (strVATType = 'MC') and (strVATType = 'EE' or strVATType = 'MC' or strVATType = 'TS')    and curDr <> 0   and tblnltran.lngJrnlSlNo <> 1  group by tblnltran.strvatcode";
                }
                else if (Index == 12)
                {
                    SQlStrnew += " and (strVATType = 'TS') group by tblnltran.strvatcode";
                }
                else
                {
                    SQlStrnew += " and (strVATType = 'EC' OR strVATType = 'ES') group by tblnltran.strvatcode";
                }
                sqlDa.SelectCommand = new SqlCommand(SQlStrnew, Conn);
                sqlDa.Fill(dt);

                // Each grouped row is one VAT code with its summed amount in CrVatTot. Its EC rate
                // is fetched with a separate query, so the number of round trips grows with the
                // number of distinct codes.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow Rw in dt.Rows)
                    {
                        string vatcode = Rw["strvatcode"].ToString().Trim();
                        DataTable DtVatEC = objUtils.getTable("select ECVATRate from tblVatMaster where strVATCode='" + vatcode + "'");
                        if (DtVatEC.Rows.Count > 0)
                        {
                            // If the code has no master row, or its ECVATRate is empty (a DBNull
                            // reads as ""), the code adds nothing to the result.
                            if (DtVatEC.Rows[0]["ECVATRate"].ToString() != "")
                            {
                                decimal vatrate = Convert.ToDecimal(DtVatEC.Rows[0]["ECVATRate"].ToString());
                                // The rate is a percentage. A sum of 1000.00 at ECVATRate 20 gives
                                // 1000.00 × 0.20 = 200.00.
                                decimal ResVatAmt = ((Convert.ToDecimal(Rw["CrVatTot"])) * (vatrate / 100));
                                // Each code is rounded to two places before it is summed.
                                // Math.Round(decimal, int) uses banker's rounding, so 12.345
                                // becomes 12.34 and 12.355 becomes 12.36.
                                ResVatAmt = Math.Round(ResVatAmt, 2);                                
                                retVal = retVal + ResVatAmt;                                
                            }
                        }
                    }
                }
                #endregion
                #region Unreconciled Transaction EC/ES

                // The second half starts with a fresh table, so rows from the first query are not
                // processed again.
                dt = new DataTable();
                SQlStrnew = "";
                if (fieldname == "curCR")
                {
                    // For credit totals this half sums the debit column of NL journals of type RJ,
                    // and for debit totals it sums the credit column. The opposite side of those
                    // journals is what gets subtracted.
                    SQlStrnew = "Select SUM(curDR)as CrVatTot,tblnltran.strvatcode from tblNLTRAN,tblJournalDescHead ,tblVatMaster where curDR<>0 and tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='NL' and strTranType = 'RJ') ";
                }
                else if (fieldname == "curDR")
                {
                    SQlStrnew = "Select SUM(curCR)as CrVatTot,tblnltran.strvatcode from tblNLTRAN,tblJournalDescHead ,tblVatMaster where curCR<>0 and tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='NL' and strTranType = 'RJ' ) ";
                }
                // The period filters below repeat the first half, so both halves cover the same
                // lines in time.
                SQlStrnew += "   and tblnltran.strvatcode <> ''";
                if (strFromYear == strToYear)
                {
                    if (flagprevious == 0)
                    {
                        whrcnd = "  AND (intTranPeriod >= " + ToNumberText(strFromPeriod)
                                + " AND intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear=" + ToNumberText(strFromYear) + ") ";
                        SQlStrnew += whrcnd;
                    }
                    else
                    {
                        whrcnd = " AND ((intTranPeriod >= " + ToNumberText(strFromPeriod)
                                + " AND intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear=" + ToNumberText(strFromYear) + ") ";
                        SQlStrnew += whrcnd;
                        SQlStrnew += "or (fIsVATReconciled = 0  And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")))";
                    }
                }
                else
                {
                    if (flagprevious == 0)
                    {
                        whrcnd = " AND (((intTranPeriod >= " + ToNumberText(strFromPeriod) + " AND intTranPeriod <= 12 AND intTranYear =" + ToNumberText(strFromYear) + ") OR   (intTranYear < "
                                 + ToNumberText(strToYear) + " AND intTranYear > " + ToNumberText(strFromYear) + ") OR (intTranPeriod <= "
                                 + ToNumberText(strToPeriod) + " AND intTranYear = " + ToNumberText(strToYear) + " )))";
                        SQlStrnew += whrcnd;
                    }
                    else
                    {
                        whrcnd = " AND ((((intTranPeriod >= " + ToNumberText(strFromPeriod) + " AND intTranPeriod <= 12  AND intTranYear=" + ToNumberText(strFromYear) + ") OR (intTranYear < " + ToNumberText(strToYear) + " AND intTranYear > "
                                 + ToNumberText(strFromYear) + ") OR (intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear = " + ToNumberText(strToYear) + ")))";
                        SQlStrnew += whrcnd;
                        SQlStrnew += "or (fIsVATReconciled = 0  And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")))";
                    }
                }

                // The filters depend on Index and fieldname. 10/credit takes EE first lines whose
                // narration does not start with S. 10/debit takes EE lines whose narration does
                // not start with P, or does start with S. 2 takes EC/ES and 11 takes MC, both
                // without first lines. 12 takes TS lines whose narration starts with P, or
                // non-first lines whose narration does not start with S. 4/credit takes EC/ES.
                // 4/debit takes EC/ES/EE first lines. Any other value takes types other than EC
                // and ES.
                if (Index == 10 && fieldname == "curCR")
                {
                    SQlStrnew += " and (strVATType = 'EE' ) and ((tblnltran.lngJrnlSlNo = 1 and tblNlTran.strNarration not like 'S%')) group by tblnltran.strvatcode";
                }
                else if (Index == 10 && fieldname == "curDR")
                {
                    SQlStrnew += " and (strVATType = 'EE' ) and ((tblNlTran.strNarration not like 'P%') or tblNlTran.strNarration like 'S%') group by tblnltran.strvatcode";
                }
                else if (Index == 2)
                {
                    SQlStrnew += " and (strVATType = 'ES' or strVATType = 'EC')  and tblnltran.lngJrnlSlNo <> 1 group by tblnltran.strvatcode";
                }
                else if (Index == 11)
                {
                    SQlStrnew += " and (strVATType = 'MC') and tblNlTran.lngJrnlSlNo <> 1 group by tblnltran.strvatcode";
                }
                else if (Index == 12)
                {
                    SQlStrnew += " and (strVATType = 'TS') and (tblNlTran.strNarration like ('P%') or  ( tblNlTran.lngJrnlSlNo <> 1 and tblNlTran.strNarration not  like ('S%')) ) group by tblnltran.strvatcode";
                }
                else if (Index == 4 && fieldname == "curCR")
                {
                    SQlStrnew += " and (strVATType = 'EC' or strVATType = 'ES') group by tblnltran.strvatcode";
                }
                else if (Index == 4 && fieldname == "curDR")
                {
                    SQlStrnew += " and (  strVATType = 'ES' or strVATType = 'EC' or strVATType = 'EE')  and tblnltran.lngJrnlSlNo = 1 group by tblnltran.strvatcode";
                }
                else
                {
                    SQlStrnew += " and (strVATType <> 'EC' AND strVATType <> 'ES') group by tblnltran.strvatcode";
                }
                sqlDa.SelectCommand = new SqlCommand(SQlStrnew, Conn);
                sqlDa.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow Rw in dt.Rows)
                    {
                        string vatcode = Rw["strvatcode"].ToString().Trim();
                        DataTable DtVatEC = objUtils.getTable("select ECVATRate from tblVatMaster where strVATCode='" + vatcode + "'");
                        if (DtVatEC.Rows.Count > 0)
                        {
                            if (DtVatEC.Rows[0]["ECVATRate"].ToString() != "")
                            {
                                decimal vatrate = Convert.ToDecimal(DtVatEC.Rows[0]["ECVATRate"].ToString());
                                decimal ResVatAmt = ((Convert.ToDecimal(Rw["CrVatTot"])) * (vatrate / 100));
                                ResVatAmt = Math.Round(ResVatAmt, 2);                                
                                // Example: first half 200.00 and second half 150.00 at 20 % =
                                // 30.00, so the method returns 170.00.
                                retVal = retVal - ResVatAmt;                               
                            }
                        }
                    }
                }
                #endregion


            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Conn.Close();
            }

            return retVal;
        }

        /// <summary>
        /// Counts ledger lines, from before the selected range, that are still unreconciled, carry
        /// nonzero VAT, and are posted to the VAT account set in tblNlOptions. "SL" uses the
        /// receipt VAT account and the credit column, and any other value uses the payment VAT
        /// account and the debit column. A nonzero count also sets blnRecordsAvailable.
        /// </summary>
        public int mCheckNLUnReconcileVATCnt(string ModType)
        {
            DataTable dtVat = new DataTable();
            DataTable dt = new DataTable();
            string SQlStrnew = "";
            int recCnt = 0;
            // Debit is the default column. Only "SL" switches to credit, so "PL" and any unknown
            // type both count debits.
            string field = "curdr";
            SqlConnection Conn = Connection.getDbConn();
            try
            {
                Conn.Open();
                if (ModType == "SL")
                    field = "curcr";
                string vatcode = string.Empty;

                // The VAT account is read first, because the count query below filters on it.
                SQlStrnew = "Select strPaytVatAccCode from tblNlOptions";
                if (ModType == "SL")
                    SQlStrnew = "Select strRcptVatAccCode from tblNlOptions";

                sqlDa.SelectCommand = new SqlCommand(SQlStrnew, Conn);
                sqlDa.SelectCommand.CommandTimeout = 3000;
                sqlDa.Fill(dtVat);

                if (ModType == "SL")
                {
                    // The journal sources match calECNLVat: SL uses JE and BBR, PL uses JE and
                    // BBP, and any other type uses all three.
                    SQlStrnew = "SELECT count(*) as TotalTran FROM tblNlTran,tblJournalDescHead WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo  AND (strTranFrom = 'JE'   or strTranFrom ='BBR') and strvatcode <> '' and " + field + " <> 0";
                }
                else if (ModType == "PL")
                {
                    SQlStrnew = "SELECT count(*) as TotalTran FROM tblNlTran,tblJournalDescHead WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo  AND (strTranFrom = 'JE'  or strTranFrom = 'BBP') and strvatcode <> '' and " + field + " <> 0";
                }
                else
                {
                    SQlStrnew = "SELECT count(*) as TotalTran FROM tblNlTran,tblJournalDescHead WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo  AND (strTranFrom = 'JE'  or strTranFrom = 'BBP' or strTranFrom ='BBR') and strvatcode <> '' and " + field + " <> 0";
                }

                // "Before the range" uses the same AND-over-OR rule as calECNLVat: an earlier
                // year, or the from-year with an earlier period. Lines inside the range are not
                // counted.
                SQlStrnew += "and (fIsVATReconciled = 0 And curVatAmount <> 0 And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")) ";

                // Needs at least one row in tblNlOptions: with none, Rows[0] throws and the
                // exception passes to the caller. A null account value becomes an empty code.
                if (ModType == "SL")
                    SQlStrnew += "and strNlAccCode = '" + dtVat.Rows[0]["strRcptVatAccCode"]?.ToString() + "'";
                else
                    SQlStrnew += "and strNlAccCode = '" + dtVat.Rows[0]["strPaytVatAccCode"]?.ToString() + "'";

                sqlDa.SelectCommand = new SqlCommand(SQlStrnew, Conn);
                sqlDa.SelectCommand.CommandTimeout = 3000;
                sqlDa.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // blnRecordsAvailable is only ever set to true here, never reset. A zero count
                    // leaves it as it was and returns 0.
                    if (dt.Rows[0]["TotalTran"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[0]["TotalTran"]) != 0)
                    {
                        blnRecordsAvailable = true;
                        recCnt = Convert.ToInt32(dt.Rows[0]["TotalTran"]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Conn.Close();
            }
            return recCnt;
        }

        #endregion
        #region Check Unreconcilled VAT amount
        /// <summary>
        /// Counts sales detail rows (tblInvoiceDetail/tblTranHeader) or, for "PL", purchase rows
        /// that are unreconciled, have nonzero VAT, and are dated before the selected range. It
        /// joins detail to header on curSlJrnlNo, and a nonzero count sets prmblnRecordsAvailable.
        /// </summary>
        public int mCheckUnReconcileVATAmounts(string ModType)
        {
            SqlConnection _dbConn = Connection.getDbConn();
            DataTable _dtCheckLatestTrans = new DataTable();
            int recCnt = 0;
            string strModTable = "tblInvoiceDetail";
            string strModHeader = "tblTranHeader";
            string strQuery = "";
            string strCondition = "";
            try
            {
                if (ModType == "PL")
                {
                    strModTable = "tblPlInvoiceDetail";
                    strModHeader = "tblPlTranHeader";
                }
                strQuery = "SELECT count(*) AS TotalTran FROM " + strModTable + "," + strModHeader + " WHERE  " + strModTable + ".curSlJrnlNo = " + strModHeader + ".curSlJrnlNo AND ";
                // Header year and period are compared as "earlier year, or same year with an
                // earlier period", because AND binds tighter than OR.
                strCondition = " (fIsVATReconciled = 0 And curVatAmount <> 0 And (intYearNo < " + ToNumberText(strFromYear) + " Or intYearNo = " + ToNumberText(strFromYear) + " And sngperiod < " + ToNumberText(strFromPeriod) + "))";
                strQuery = strQuery + strCondition;

                _dbConn.Open();

                sqlDa.SelectCommand = new SqlCommand(strQuery, _dbConn);
                sqlDa.SelectCommand.CommandTimeout = 3000;
                sqlDa.Fill(_dtCheckLatestTrans);
                if (_dtCheckLatestTrans.Rows.Count > 0)
                {
                    if (_dtCheckLatestTrans.Rows[0]["TotalTran"].ToString().Trim() != "" && Convert.ToInt32(_dtCheckLatestTrans.Rows[0]["TotalTran"]) != 0)
                    {
                        prmblnRecordsAvailable = true;
                        recCnt = Convert.ToInt32(_dtCheckLatestTrans.Rows[0]["TotalTran"]);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                _dbConn.Close();
            }
            // The empty catch swallows any failure, so a database error returns the count gathered
            // so far (normally 0) and leaves the flag unchanged.
            return recCnt;
        }
        #endregion
        #region get VAT Amounts to Validate
        /// <summary>
        /// Totals a VAT or net amount over invoice rows in the range, joining header, detail and a
        /// VAT master row that is not excluded. prmstrAmountField is selected as Amount.
        /// prmstrCondition, when not blank, is ANDed in, and PrevVat controls whether earlier
        /// unreconciled rows are included. For VAT totals, some rows use an EC VAT figure from
        /// getECVAT instead of their own amount. The sum is rounded once, at the end.
        /// </summary>
        public decimal mstrGetVATAmounts(string prmstrAmountField, string prmstrCondition, int prmintIndex, string prmstrModuleType)
        {
            DataTable dtbl = new DataTable();
            decimal retVal = 0.00m;
            string strModHeader = "tblTranHeader";
            string strModTable = "tblInvoiceDetail";
            string strModVatMaster = "tblVatMaster";
            String strQuery = "";
            string whrcnd = "";
            DataTable dt = new DataTable();
            SqlConnection Conn = Connection.getDbConn();
            try
            {
                Conn.Open();
                if (prmstrModuleType == "PL")
                {
                    strModHeader = "tblPLTranHeader";
                    strModTable = "tblPLInvoiceDetail";
                    strModVatMaster = "tblVatMaster";
                }
                // "*" returns every column of the three tables, because the loop below reads
                // strVatType, strVATCode and curBasicInvAmount alongside Amount.
                strQuery = "SELECT " + prmstrAmountField + " as Amount,* "
                            + "From " + strModHeader + "," + strModTable + "," + strModVatMaster
                            + "  WHERE " + strModHeader + ".curSLJrnlNo = " + strModTable + ".curSLJrnlNo "
                            + " And fIsExclude=0 "
                            + " AND  " + strModTable + ".strVatCode = " + strModVatMaster + ".strVatCode ";

                // The caller's condition is pasted in as it is, so it must be a valid SQL boolean
                // over these tables.
                if (prmstrCondition.Trim() != "")
                {
                    strQuery = strQuery + " AND " + prmstrCondition;
                }
                if (strFromYear == strToYear)
                {
                    if (PrevVat == 0)
                    {
                        whrcnd = whrcnd + "AND (" + strModHeader + ".sngPeriod >= " + ToNumberText(strFromPeriod)
                                                + " AND " + strModHeader + ".sngPeriod <= " + ToNumberText(strToPeriod) + " AND " + strModHeader + ".intYearNo=" + ToNumberText(strFromYear) + ")";
                        strQuery += whrcnd;
                    }
                    else
                    {
                        whrcnd = whrcnd + "AND ((" + strModHeader + ".sngPeriod >= " + ToNumberText(strFromPeriod)
                                                + " AND " + strModHeader + ".sngPeriod <= " + ToNumberText(strToPeriod) + " AND " + strModHeader + ".intYearNo=" + ToNumberText(strFromYear) + ")";
                        strQuery += whrcnd;
                        // With PrevVat nonzero, rows before the range that are unreconciled and
                        // not excluded are added with OR, inside the same outer parentheses as the
                        // band.
                        strQuery += " OR (fIsVATReconciled = 0  And fIsExclude=0 And (intYearNo < " + ToNumberText(strFromYear) + " Or intYearNo = " + ToNumberText(strFromYear) + " And sngperiod < " + ToNumberText(strFromPeriod) + ")))";
                    }
                }
                else
                {
                    if (PrevVat == 0)
                    {
                        whrcnd = whrcnd + "AND (((" + strModHeader + ".sngPeriod >= " + ToNumberText(strFromPeriod) + " AND " + strModHeader + ".sngPeriod <= 12 AND " + strModHeader + ".intYearNo=" + ToNumberText(strFromYear) + ") OR "
                                + "(" + strModHeader + ".intYearNo < " + ToNumberText(strToYear) + " AND " + strModHeader + ".intYearNo > " + ToNumberText(strFromYear) + ") OR (" + strModHeader + ".sngPeriod <= " + ToNumberText(strToPeriod) + " AND " + strModHeader + ".intYearNo = " + ToNumberText(strToYear) + " )))";
                        strQuery += whrcnd;
                    }
                    else
                    {
                        whrcnd = whrcnd + "AND ((((" + strModHeader + ".sngPeriod >= " + ToNumberText(strFromPeriod) + " AND " + strModHeader + ".sngPeriod <= 12 AND " + strModHeader + ".intYearNo=" + ToNumberText(strFromYear) + ") OR "
                                + "(" + strModHeader + ".intYearNo < " + ToNumberText(strToYear) + " AND " + strModHeader + ".intYearNo > " + ToNumberText(strFromYear) + ") OR (" + strModHeader + ".sngPeriod <= " + ToNumberText(strToPeriod) + " AND " + strModHeader + ".intYearNo = " + ToNumberText(strToYear) + " )))";
                        strQuery += whrcnd;
                        strQuery += " OR (fIsVATReconciled = 0  And (intYearNo < " + ToNumberText(strFromYear) + " Or intYearNo = " + ToNumberText(strFromYear) + " And sngperiod < " + ToNumberText(strFromPeriod) + ")))";
                    }
                }
                // This is added after the closing parenthesis of the period group, so hidden
                // headers are excluded from both the range rows and the earlier rows.
                strQuery = strQuery + " AND " + strModHeader + ".fIsHidden = 0 ";
                sqlDa.SelectCommand = new SqlCommand(strQuery, Conn);
                sqlDa.SelectCommand.CommandTimeout = 3000;
                sqlDa.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    decimal result = 0.00m;
                    decimal EcVat = 0.00m;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A non-SL module, for a type other than ES, EC or MC and an index other
                        // than 1, 3 or 4, asks getECVAT for that module. Every other row goes to
                        // the branches below.
                        if (prmstrModuleType != "SL" && dr["strVatType"].ToString() != "ES" && dr["strVatType"].ToString() != "EC" && dr["strVatType"].ToString() != "MC" && prmintIndex != 1 && prmintIndex != 3 && prmintIndex != 4)
                        {
                            getECVAT(dr["strVATCode"].ToString(), Convert.ToDecimal(dr["curBasicInvAmount"]), prmstrModuleType, out EcVat);
                        }
                        else
                        {
                            // EE and MC rows here are always priced with the "SL" module, even
                            // when the module is PL.
                            if (dr["strVatType"].ToString() == "EE" || dr["strVatType"].ToString() == "MC")
                            {
                                getECVAT(dr["strVATCode"].ToString(), Convert.ToDecimal(dr["curBasicInvAmount"]), "SL", out EcVat);
                            }
                            else if (prmstrModuleType == "PL")
                            {
                                // Reached only for rows that are not EE or MC, so in practice a TS
                                // row, and only under index 1 or 4.
                                if (dr["strVatType"].ToString() == "MC" || dr["strVatType"].ToString() == "TS")
                                {
                                    if (prmintIndex == 1 || prmintIndex == 4)
                                        getECVAT(dr["strVATCode"].ToString(), Convert.ToDecimal(dr["curBasicInvAmount"]), "PL", out EcVat);
                                }

                            }
                        }

                        // For curVATAmount, a nonzero EcVat replaces the row's own VAT amount. For
                        // curBasicInvAmount the net amount is added. Any other field adds nothing
                        // and returns 0.00.
                        if (prmstrAmountField == "curVATAmount")
                        {
                            if (EcVat != decimal.Zero)
                                result += EcVat;
                            else
                                result += Convert.ToDecimal(dr["Amount"]);
                        }
                        else if (prmstrAmountField == "curBasicInvAmount")
                        {
                            result += Convert.ToDecimal(dr["curBasicInvAmount"]);
                        }
                        // Reset for each row, because rows that skip getECVAT would otherwise
                        // reuse the previous row's EC figure.
                        EcVat = 0.00m;
                    }
                    // Rounds once, away from zero: 10.005 + 5.000 = 15.005 becomes 15.01, where
                    // banker's rounding would give 15.00.
                    retVal = Math.Round(result, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    retVal = 0.00m;
                }
              
            }
            catch (Exception)
            {
                throw;
            }
            finally { Conn.Close(); }
            return retVal;
        }
        #endregion

        #region "Check Period "
        /// <summary>
        /// CheckPeriod
        /// used for checking the Transaction by Period 
        /// </summary>
        /// <returns></returns>
        public string mCheckPeriod(string ModuleType)
        {
            // Builds a WHERE fragment, with no leading AND, over the sales or purchase header's
            // sngPeriod and intYearNo for the selected range. Unlike calECNLVat, the first year of
            // a spanning range runs to the period count in the NL settings.
            try
            {
                string strWhereCondition = string.Empty;
                string strModHeader = "tblTranHeader";
                // Defaults to 12 when the settings are null, empty or have a blank intNoOfPeriods.
                // The value is inserted as text, not passed through ToNumberText.
                string strTotalNoOfPeriod = "12";

                if (ModuleType == "PL")
                {
                    strModHeader = "tblPLTranHeader";
                }
                SAB.AddJournalEntry objBAddJournalEntry = new SAB.AddJournalEntry();
                DataSet dsNLSettings = objBAddJournalEntry.getNLSettings();
                // Tables[0] must exist whenever a DataSet is returned.
                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    if (dsNLSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        strTotalNoOfPeriod = dsNLSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString();
                    }
                }
                if (strFromYear == strToYear)
                {
                    strWhereCondition = " ( " + strModHeader + ".sngPeriod >= " + ToNumberText(strFromPeriod) + " AND " + strModHeader + ".sngPeriod <= " + ToNumberText(strToPeriod)
                                                    + "  AND " + strModHeader + ".intYearNo=" + ToNumberText(strFromYear) + ") ";
                }
                else
                {
                    // For example, from period 11 of year Y to period 2 of year Y+1 with 13
                    // periods gives periods 11 to 13 of Y, any year between, and periods 1 to 2 of
                    // Y+1.
                    strWhereCondition = " ((" + strModHeader + ".sngPeriod >= " + ToNumberText(strFromPeriod) + " AND " + strModHeader + ".sngPeriod <= " + strTotalNoOfPeriod + " AND " + strModHeader + ".intYearNo=" + ToNumberText(strFromYear) + ") " +
                                                      " OR (" + strModHeader + ".intYearNo < " + ToNumberText(strToYear) + " AND " + strModHeader + ".intYearNo > " + ToNumberText(strFromYear) + ") OR " +
                                                                         " (" + strModHeader + ".sngPeriod <= " + ToNumberText(strToPeriod) + " AND " + strModHeader + ".intYearNo = " + ToNumberText(strToYear) + " )) ";
                }
                // With the module's unreconciled flag set, the fragment is widened with OR to
                // include earlier unreconciled rows, using the same earlier-year-or-earlier-period
                // test as the count methods.
                if (ModuleType == "SL" && isSLVATUnreconcile == true)
                {
                    strWhereCondition = " (" + strWhereCondition + " OR ( fIsVATReconciled = 0  AND (" + strModHeader + ".intYearNo <  " + ToNumberText(strFromYear) + " Or " + strModHeader + ".intYearNo =  " + ToNumberText(strFromYear) + " And " + strModHeader + ".sngPeriod < " + ToNumberText(strFromPeriod) + " ) )) ";
                }
                else if (ModuleType == "PL" && isPLVATUnreconcile == true)
                {
                    strWhereCondition = " (" + strWhereCondition + " OR ( fIsVATReconciled = 0  AND (" + strModHeader + ".intYearNo <  " + ToNumberText(strFromYear) + " Or " + strModHeader + ".intYearNo =  " + ToNumberText(strFromYear) + " And " + strModHeader + ".sngPeriod < " + ToNumberText(strFromPeriod) + " ) )) ";
                }
                else if (IsGetReconcileData == true && ReconcileDate != null && ReconcileDate.ToString() != "")
                {
                    // Only when neither unreconciled branch applied: narrows the range to rows
                    // stamped with the current ReconcileDate text, so an exact string match is
                    // needed.
                    strWhereCondition = strWhereCondition + " AND DateOfReconsile = '" + ReconcileDate.ToString() + "' ";
                }
                return strWhereCondition;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
      
        /// <summary>
        /// Marks everything in the chosen range as VAT-reconciled after validation and
        /// confirmation. It stamps sales detail, purchase detail when fIsMergedDatabase is set, and
        /// ledger lines, and optionally earlier unreconciled ledger lines. It then saves the range,
        /// reruns the VAT calculation and clears the form. Each UPDATE commits on its own, so a
        /// failure part-way leaves earlier updates applied and shows the error box.
        /// </summary>
        private void btnReconcile_Click(object sender, System.EventArgs e)
        {

            string strCommandText = "";
            string strCommandTextForBook = "";
            string strCommandTextForNl = "";

            SqlConnection Conn = Connection.getDbConn();
            try
            {
                // A true result from ValidatePeriodRange stops the save before any prompt or
                // database work.
                if (ValidatePeriodRange())
                    return;
                if (XtraMessageBox.Show("Mark all transactions as reconciled?", "Value Added Tax Return", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

                Cursor = Cursors.WaitCursor;
                Conn.Open();
                #region "Gets Period"
                // The shared period fields are refilled from the text boxes here, so every query
                // built below, and the recalculation at the end, uses this range.
                strFromPeriod = "";
                strToPeriod = "";
                strFromYear = "";
                strToYear = "";
                // The text is expected as period/year. "04/" followed by a four-digit year gives
                // period 4 and that year. Text without a '/' makes Substring throw, and the catch
                // below reports it.
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null)
                {
                    strFromPeriod = ToNumberText(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    strFromYear = ToNumberText(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                }
                if (txtToPeriod.Text != "" && txtToPeriod.Text != null)
                {
                    strToPeriod = ToNumberText(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    strToYear = ToNumberText(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                }
                #endregion

                // One timestamp is taken here and written to every row this save updates, so they
                // can be found together later by DateOfReconsile.
                ReconcileDate = System.DateTime.Now.ToString("yyyy/MM/dd HH: mm");

                #region Main table
                // The sales update stamps detail rows whose header has a nonzero period. Its
                // subquery is left open here and is closed after the period condition is added.
                strCommandTextForBook = @"UPDATE tblInvoiceDetail ";
                strCommandTextForBook += " SET fIsVATReconciled = 1 ,DateOfReconsile = '" + ReconcileDate + "'";
                strCommandTextForBook += " WHERE tblInvoiceDetail.curSlJrnlNo IN ";
                strCommandTextForBook += " (Select curSlJrnlNo FROM tblTranHeader WHERE sngPeriod <> 0 ";
                // The purchase update is built only for a merged database, with the same shape as
                // the sales update.
                if (fIsMergedDatabase == true)
                {
                    strCommandText = @"UPDATE tblPLInvoiceDetail SET fIsVATReconciled = 1,DateOfReconsile = '" + ReconcileDate + "'";
                    strCommandText += " WHERE tblPLInvoiceDetail.curSlJrnlNo IN ";
                    strCommandText += " (Select curSlJrnlNo FROM tblPLTranHeader WHERE sngPeriod <> 0 ";
                }
                strCommandTextForNl = @"UPDATE tblNlTran ";
                strCommandTextForNl = strCommandTextForNl + " SET fIsVATReconciled = 1 ,DateOfReconsile = '" + ReconcileDate + "'";
                strCommandTextForNl += " WHERE tblNlTran.curNlJrnlNo IN ";
                strCommandTextForNl += " (Select curNlJrnlNo FROM tblJournalDescHead WHERE intTranPeriod <> 0 and (strTranFrom = 'JE'  or strTranFrom = 'BBP' or strTranFrom ='BBR') ";
                // Ledger lines are stamped for the range from the from-period to the to-period,
                // split across years as in calECNLVat when the range spans years.
                // Earlier lines are handled only by the PrevVatPN and PrevVatSN updates below. The
                // fIsVATReconciled = 0 check keeps the first stamp on lines already reconciled.
                if (strFromYear == strToYear)
                    strCommandTextForNl = strCommandTextForNl + " AND (intTranPeriod >= " + ToNumberText(strFromPeriod)
                                        + " AND intTranPeriod <= " + ToNumberText(strToPeriod) + " AND intTranYear =" + ToNumberText(strFromYear) + ")) and fIsVATReconciled = 0";
                else
                    strCommandTextForNl = strCommandTextForNl + " AND ((intTranPeriod >= " + ToNumberText(strFromPeriod) + " AND intTranPeriod <= 12 AND intTranYear =" + ToNumberText(strFromYear) + ") OR (intTranYear < "
                                        + ToNumberText(strToYear) + " AND intTranYear > " + ToNumberText(strFromYear) + ") OR (intTranPeriod <= "
                                        + ToNumberText(strToPeriod) + " AND intTranYear = " + ToNumberText(strToYear) + "))) and fIsVATReconciled = 0";
                #endregion

                string strConditionTextPer;
                // The period range text from gAttachPeriodRange is trimmed, and its first three
                // characters are cut off. It is then reopened after " AND ( " so that the range
                // and the earlier-unreconciled test form one OR'd group.
                strConditionTextPer = gAttachPeriodRange("intYearNo", "sngPeriod");
                strConditionTextPer = strConditionTextPer.Trim();
                strConditionTextPer = strConditionTextPer.Remove(0, 3);
                strConditionTextPer = " AND ( " + strConditionTextPer;
                strConditionTextPer = strConditionTextPer + " OR (fIsVATReconciled = 0 AND (intYearNo < " + ToNumberText(strFromYear);
                strConditionTextPer = strConditionTextPer + " OR intYearNo = " + ToNumberText(strFromYear) + " AND sngperiod < ";
                strConditionTextPer = strConditionTextPer + ToNumberText(strFromPeriod) + "))) ";
                strCommandTextForBook += strConditionTextPer;
                strCommandTextForBook += ")";
                // The sales stamp runs first. It covers the range plus any earlier unreconciled
                // detail rows.
                new SqlCommand(strCommandTextForBook, Conn).ExecuteNonQuery();

                // A merged database receives the same condition on the purchase tables.
                if (fIsMergedDatabase == true)
                {
                    strCommandText += strConditionTextPer;
                    strCommandText += ")";
                    new SqlCommand(strCommandText, Conn).ExecuteNonQuery();
                }
                else
                {
                    new SqlCommand(strCommandTextForBook, Conn).ExecuteNonQuery();
                }

                // The ledger range stamp runs after the detail stamps.
                new SqlCommand(strCommandTextForNl, Conn).ExecuteNonQuery();

                // PrevVatPN adds earlier unreconciled debit lines with VAT, of any VAT account,
                // from JE, BBP and BBR journals.
                if (PrevVatPN == 1)
                {
                    strCommandTextForNl = @"UPDATE tblNlTran ";
                    strCommandTextForNl = strCommandTextForNl + " SET fIsVATReconciled = 1,DateOfReconsile = '" + ReconcileDate + "' ";
                    strCommandTextForNl += " WHERE tblNlTran.curNlJrnlNo IN ";
                    strCommandTextForNl += " (SELECT tblNlTran.curNlJrnlNo as JrnlNo FROM tblNlTran,tblJournalDescHead WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo AND (strTranFrom = 'JE'  or strTranFrom = 'BBP' or strTranFrom ='BBR') and strvatcode <> '' and  curdr  <> 0";
                    strCommandTextForNl = strCommandTextForNl + " and (fIsVATReconciled = 0 And curVatAmount <> 0 And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")))";
                    new SqlCommand(strCommandTextForNl, Conn).ExecuteNonQuery();
                }
                // PrevVatSN does the same for earlier unreconciled credit lines. Both can run in
                // one save.
                if (PrevVatSN == 1)
                {
                    strCommandTextForNl = @"UPDATE tblNlTran ";
                    strCommandTextForNl = strCommandTextForNl + " SET fIsVATReconciled = 1,DateOfReconsile = '" + ReconcileDate + "' ";
                    strCommandTextForNl += " WHERE tblNlTran.curNlJrnlNo IN ";
                    strCommandTextForNl += " (SELECT tblNlTran.curNlJrnlNo as JrnlNo FROM tblNlTran,tblJournalDescHead WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo AND (strTranFrom = 'JE'  or strTranFrom = 'BBP' or strTranFrom ='BBR') and strvatcode <> '' and  curcr  <> 0";
                    strCommandTextForNl = strCommandTextForNl + " and (fIsVATReconciled = 0 And curVatAmount <> 0 And (intTranYear < " + ToNumberText(strFromYear) + " Or intTranYear = " + ToNumberText(strFromYear) + " And intTranPeriod < " + ToNumberText(strFromPeriod) + ")))";
                    new SqlCommand(strCommandTextForNl, Conn).ExecuteNonQuery();
                }

                // The range is stored before recalculating, using the raw text box values.
                mUpdateLastVATRecQuarter();
                // IsSaveReconsile is true only during the recalculation call and is reset straight
                // after it. If that call throws, the reset is skipped.
                IsSaveReconsile = true;
                BtnCalculateVAT_Click(sender, e);
                IsSaveReconsile = false;
                XtraMessageBox.Show("VAT Period " + txtFromPeriod.Text.Trim() + " to " + txtToPeriod.Text.Trim() + " has been reconciled!", "Value Added Tax Return");
                // Clearing runs after the confirmation message, so the message can still quote the
                // period texts.
                clearFields();
            }
            catch (Exception ex)
            {
                // Any failure in parsing, validation or updates lands here. The cursor and
                // connection are restored in finally.
                XtraMessageBox.Show("An error occurred while saving VAT reconcile." + ex.StackTrace, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
                Conn.Close();
            }
        }

        /// <summary>
        /// Blanks both period boxes, zeroes the figure boxes, and disables the reconcile, print and
        /// online buttons.
        /// </summary>
        private void clearFields()
        {
            try
            {
                txtFromPeriod.Text = "";
                txtToPeriod.Text = "";
                txtSalesVATAmt.Text = "0.00";
                txtECQue.Text = "0.00";
                txtTotVatDue.Text = "0.00";
                txtReclaimPur.Text = "0.00";
                txtNetVat.Text = "0.00";
                txtSalesVal.Text = "0.00";
                txtPurchaseVal.Text = "0.00";
                txtEcSalesVal.Text = "0.00";
                txtEcPurchaseVal.Text = "0.00";
                btnReconcile.Enabled = false;
                btnPrint.Enabled = false;
                btnOnline.Enabled = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Normalises numeric text to an invariant integer string, so "04" becomes "4". It throws
        /// on null, non-integer or out-of-range input, so any caller building a period filter fails
        /// before the SQL runs.
        /// </summary>
        private static string ToNumberText(string value)
        {
            return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores the from and to period texts, trimmed but not normalised, in tblNlOptions as the
        /// last reconciled range.
        /// </summary>
        public void mUpdateLastVATRecQuarter()
        {
            SqlConnection _dbConn = Connection.getDbConn();
            try
            {

                // There is no WHERE clause, so every row of tblNlOptions is updated. Values are
                // passed as parameters rather than pasted in.
                string strQuery = "UPDATE tblNlOptions SET " +
                                "strLastVATRecStPrd = @StPrd" +
                                ",strLastVATRecEndPrd = @EndPrd";

                _dbConn.Open();
                SqlCommand cmdUpdate = new SqlCommand(strQuery, _dbConn);
                cmdUpdate.Parameters.AddWithValue("@StPrd", txtFromPeriod.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@EndPrd", txtToPeriod.Text.Trim());
                cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _dbConn.Close();
            }

        }



    }
}
