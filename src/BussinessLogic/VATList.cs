/*
 * Builds VAT report data for the sales (SL), purchase (PL) and nominal (NL) ledgers. It assembles
 * SQL text, runs it through objUtils.getTable and reworks the returned DataTables in memory.
 * Callers set the period strings (or the date strings with IsVatByDate) and call getTableDetails
 * first, so dtOptions and the table-name fields match GlobalVeriables.ModuleType. periodConditions
 * and AttachVATPeriodRange supply the shared WHERE fragments. dtGrandTotal and getSummaryValues
 * leave results in the valBox properties, which keep their values between calls.
 * reconcileVATTransactions and ReconcileTransactions write fIsVATReconciled back, so later runs
 * treat those lines as reconciled.
 */
using System;
using System.Data;
using System.Configuration;
using ZalmeNia.DataAccess;
using System.Windows.Forms;
namespace ZalmeNia.BussinessLogic
{
    class VATList
    {
        #region Properties...
        /// <summary>
        /// Period strings are read by position in PeriodNumber and PeriodYear, so they need a
        /// two-digit period at positions 0–1 and a four-digit year at positions 3–6;
        /// periodConditions instead splits them at the first "/".
        /// </summary>
        public string strPeriodFrom { get; set; }
        public string strPeriodTo { get; set; }
        /// <summary>
        /// Date bounds are spliced into SQL as quoted literals, so their format must be one the
        /// database accepts; periodConditions uses them when IsVatByDate is true, and dtECListQuery
        /// adds them as extra filters when non-empty.
        /// </summary>
        public string strDateFrom { get; set; }
        public string strDateTo { get; set; }
        /// <summary>
        /// Only periodConditions reads this flag; queries that call PeriodNumber and PeriodYear
        /// directly use the period strings whatever its value.
        /// </summary>
        public bool IsVatByDate { get; set; }
        /// <summary>
        /// Set by getSummaryValues to the VAT on lines dated before strPeriodFrom, rounded to two
        /// places.
        /// </summary>
        public decimal unReconVatAmt { get; set; }

        /// <summary>
        /// Box values are written by dtGrandTotal and getSummaryValues; which boxes each call
        /// touches depends on GlobalVeriables.ModuleType, and none are reset between instances'
        /// calls except where those methods zero them.
        /// </summary>
        public decimal valBox1 { get; set; }
        public decimal valBox6 { get; set; }
        public decimal valBox8 { get; set; }

        public decimal valBox2 { get; set; }
        public decimal valBox4 { get; set; }
        public decimal valBox7 { get; set; }
        public decimal valBox9 { get; set; }

        StockProperties objStock = new StockProperties();
        POPProperties objPop = new POPProperties();
        /// <summary>
        /// Stays without rows until getTableDetails loads the SL or PL settings;
        /// dtGetVATAnalRecords, strSetVatAnalQuery and dtKenVATBSection section A read Rows[0] and
        /// throw IndexOutOfRangeException while it is empty.
        /// </summary>
        DataTable dtOptions = new DataTable();
        Utils objUtils = new Utils();
        /// <summary>
        /// Table names default to the sales ledger and getTableDetails switches them to the PL
        /// tables; queries built from these fields follow the current module, while
        /// ReconcileTransactions, dtKenVATBSection and the non-SL branch of Transactions name their
        /// tables directly.
        /// </summary>
        string customerMaster = "tblCustomerMaster";
        string tranHeader = "tblTranHeader";
        string invoiceDetail = "tblInvoiceDetail";
        string vatMaster = "tblVatMaster"; 
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL or DataTable.Select
        /// literal, for example ab'c becomes ab''c. Null passes through, and concatenating null
        /// into a string adds nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the first two characters as the period, so "04/" followed by a year gives 4; a
        /// one-digit period such as "4/" hands "4/" to Convert.ToInt32, which throws
        /// FormatException. Null throws NullReferenceException and a string shorter than two
        /// characters throws ArgumentOutOfRangeException.
        /// </summary>
        private static int PeriodNumber(string period)
        {
            return Convert.ToInt32(period.Substring(0, 2));
        }

        /// <summary>
        /// Reads four characters from index 3, so the year must occupy positions 3 to 6; a shorter
        /// string throws ArgumentOutOfRangeException and a non-numeric slice throws
        /// FormatException.
        /// </summary>
        private static int PeriodYear(string period)
        {
            return Convert.ToInt32(period.Substring(3, 4));
        }

        #region method DtNLVATData

        //Calculation based on new VAT Head
        public DataTable dtNLVATData(bool isReconcile)
        {
            // Returns nominal-ledger VAT rows per VAT code: purchase rows from JE and BBP
            // journals, then sales rows from JE and BBR journals, each with CrGoodsTot, CrVatTot,
            // Total and the effective rate in curVATRate1. isReconcile becomes the value
            // fIsVatReconciled must equal, so true reads reconciled lines and false unreconciled
            // ones. A side with no qualifying journal adds no rows, and any query failure
            // propagates unchanged.
            DataTable dtSale = new DataTable();
            DataTable dtOption = new DataTable();
            DataTable dtRVAT = new DataTable();
            DataTable dtPVAT = new DataTable();
            DataTable dtpurchaseVAT = new DataTable();
            DataTable dtpurchaseect = new DataTable();
            DataTable dtSaleVAT = new DataTable();
            DataTable dtSaleset = new DataTable();

            // Account codes fall back to "0" when tblNlOptions has no row or the field is blank,
            // so the IN lists still parse but can match only an account coded "0".
            string tRVATAccCode = "0", tPVATAccCode = "0", periodConditions = "", strQuery = "";
            try
            {
                if (strPeriodFrom != "")
                {
                    // Each bound compares year and period together. Only an empty string skips a bound;
                    // null reaches PeriodNumber and throws.
                    periodConditions = " and (tblJournalDescHead.intTranYear > " + PeriodYear(strPeriodFrom) + " or (tblJournalDescHead.intTranYear = " + PeriodYear(strPeriodFrom) + " and tblJournalDescHead.intTranPeriod >= " + PeriodNumber(strPeriodFrom) + ")) ";
                }

                if (strPeriodTo != "")
                {
                    // The upper bound mirrors the lower one: with a to-period of 03 in year Y,
                    // lines in earlier years or in periods 1 to 3 of Y pass, and both bounds are
                    // joined with AND.
                    periodConditions = periodConditions + " and (tblJournalDescHead.intTranYear < " + PeriodYear(strPeriodTo) + " or (tblJournalDescHead.intTranYear = " + PeriodYear(strPeriodTo) + " and tblJournalDescHead.intTranPeriod <= " + PeriodNumber(strPeriodTo) + ")) ";
                }

                // Only the first row of tblNlOptions is read for the receipt and payment VAT
                // account codes.
                strQuery = "Select strRcptVatAccCode,strPaytVatAccCode  from tblNlOptions";
                dtOption = objUtils.getTable(strQuery);
                if (dtOption.Rows.Count > 0)
                {
                    // Trimmed codes are quote-escaped because they are spliced into IN lists
                    // below.
                    if (dtOption.Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                    {
                        tRVATAccCode = SqlText(dtOption.Rows[0]["strRcptVatAccCode"].ToString().Trim());
                    }
                    if (dtOption.Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                    {
                        tPVATAccCode = SqlText(dtOption.Rows[0]["strPaytVatAccCode"].ToString().Trim());
                    }
                }

                // Finds VAT-account lines with a nonzero debit in JE and BBP journals, limited to
                // journals that also carry a line on a non-VAT account, so only journals with both
                // a goods side and a VAT side are kept; the result only feeds the journal-number
                // list.
                string strPurQuery = "Select * from tblNLTRAN, tblJournalDescHead, tblVATMaster where  tblNLTRAN.curNLJrnlNo = tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode = tblNLtran.strVATcode "+
                                   "and tblJournalDescHead.strTranFrom  IN('JE', 'BBP') "+   periodConditions + " and strNLAccCode in ('" + tRVATAccCode + "', '" + tPVATAccCode + "')  " +
                                    "and tblNLTran.fIsVatReconciled = " + Convert.ToInt32(isReconcile) +
                                    "and tblNLTRAN.curNLJrnlNo in("+
                                    "Select distinct(tblnltran.curNlJrnlNo) as JournlNo from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom  IN ('JE','BBP') "+
                                    periodConditions + " and strNLAccCode not in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile)+
                                    ") and curDr <> 0 and fIsExclude=0 ";

                // commacode is reused for the sales side; each build assigns it afresh at index 0,
                // so the purchase list never leaks into the sales queries.
                string commacode = "";
                DataTable dtcomma = objUtils.getTable(strPurQuery);
                if (dtcomma.Rows.Count > 0)
                {
                    // Journal numbers are quoted one by one into an IN list: journals 101, 102 and
                    // 101 give '101','102','101'. A journal appears once per qualifying line, and
                    // repeats are harmless inside IN.
                    string[] jorNo = new string[dtcomma.Rows.Count];
                    for (int p = 0; p < dtcomma.Rows.Count; p++)
                    {
                        jorNo[p] = dtcomma.Rows[p]["curNlJrnlNo"].ToString();

                    }

                    for (int t = 0; t < jorNo.Length; t++)
                    {
                        if (t == 0)
                        {
                            commacode = "'" + jorNo[t] + "'";
                        }
                        else
                        {
                            commacode = commacode + ",'" + jorNo[t] + "'";
                        }

                    }
                    // Two grouped queries run over the listed journals, split by account: the
                    // first sums debits on non-VAT accounts per VAT code as CrGoodsTot, the second
                    // sums debits on the VAT accounts as CrVatTot and Total with CrGoodsTot fixed
                    // at 0.00. Both report curVATRate2 under the name curVATRate1 once
                    // datVATRate2Date is before the server's current time, else curVATRate1.
                    if (jorNo != null && jorNo.Length != 0)
                    {
                        //NonVat Transaction may exclude
                        strPurQuery = "Select 'VAT ON PURCHASE' as 'Description',tblNLTRAN.strVATCode,SUM(curDR) as CrGoodsTot ,case when tblVATMaster.datVATRate2Date < GETDATE() then tblVATMaster.curVATRate2 else tblVATMaster.curVATRate1 end as curVATRate1 from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom  IN ('JE','BBP') " +
                                  periodConditions + " and strNLAccCode not in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile) +
                                  "and tblNLTRAN.curNLJrnlNo in(" + commacode + ") And curVatAmount <> 0  and fIsExclude=0 group By tblNLTRAN.strVATCode,tblVATMaster.curVATRate1,tblVATMaster.datVATRate2Date,tblVATMaster.curVATRate2";
                        dtpurchaseVAT = objUtils.getTable(strPurQuery);

                        //EC Acquisition VAT


                        strPurQuery = "Select 'VAT ON PURCHASE' as 'Description',0.00 as CrGoodsTot,tblNLTRAN.strVATCode,SUM(curDR)as CrVatTot,SUM(curDR) as Total ,case when tblVATMaster.datVATRate2Date < GETDATE() then tblVATMaster.curVATRate2 else tblVATMaster.curVATRate1 end as curVATRate1 from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom  IN ('JE','BBP') " +
                                 periodConditions + " and strNLAccCode in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile) +
                                 "and tblNLTRAN.curNLJrnlNo in(" + commacode + ") And curVatAmount <> 0  and fIsExclude=0 group By tblNLTRAN.strVATCode,tblVATMaster.curVATRate1,tblVATMaster.datVATRate2Date,tblVATMaster.curVATRate2";

                        dtpurchaseect = objUtils.getTable(strPurQuery);
                    }

                }

                #region Merge two datatable

                // Folds goods totals into the VAT-account table by VAT code. A matching row gets
                // CrGoodsTot and Total = goods + VAT, for example goods 200.00 with VAT 40.00
                // gives Total 240.00. A code with goods but no VAT-account row is added with
                // CrVatTot 0.00 and Total equal to the goods. Codes with VAT only keep Total =
                // CrVatTot from the query.
                if (dtpurchaseVAT.Rows.Count > 0)
                {
                    foreach (DataRow drv1 in dtpurchaseVAT.Rows)
                    {
                        string strVat = drv1["strVATCode"].ToString();
                        if (dtpurchaseect.Rows.Count > 0)
                        {
                            // DataTable.Select takes a filter expression, where a doubled quote
                            // inside a quoted value also reads as one quote, so SqlText serves
                            // here too.
                            DataRow[] foundRowsSec = dtpurchaseect.Select("strVATCode = '" + SqlText(strVat) + "'");
                            if (foundRowsSec != null && foundRowsSec.Length != 0)
                            {
                                foundRowsSec[0]["CrGoodsTot"] = drv1["CrGoodsTot"];
                                if (Convert.ToDecimal(drv1["CrGoodsTot"]) == 0)
                                {
                                    foundRowsSec[0]["Total"] = Convert.ToDecimal(foundRowsSec[0]["CrVatTot"]);
                                }
                                else
                                {
                                    foundRowsSec[0]["Total"] = (Convert.ToDecimal(drv1["CrGoodsTot"]) + Convert.ToDecimal(foundRowsSec[0]["CrVatTot"]));
                                }
                                // AcceptChanges after each edit leaves every row in the unchanged
                                // state, so the returned table carries no pending row changes.
                                dtpurchaseect.AcceptChanges();
                            }
                            else
                            {
                                DataRow tr1 = dtpurchaseect.NewRow();
                                tr1["Description"] = "VAT ON PURCHASE";
                                tr1["CrGoodsTot"] = drv1["CrGoodsTot"];
                                tr1["Total"] = drv1["CrGoodsTot"];
                                tr1["strVATCode"] = drv1["strVATCode"];
                                tr1["CrVatTot"] = "0.00";
                                tr1["curVATRate1"] = drv1["curVATRate1"];
                                dtpurchaseect.Rows.Add(tr1);
                                dtpurchaseect.AcceptChanges();
                            }
                        }
                        else
                        {
                            // Reached when the VAT-account query returned no rows; NewRow still
                            // works because dtpurchaseVAT is only filled in the same block that
                            // runs that query, so its columns exist.
                            DataRow tr1 = dtpurchaseect.NewRow();
                            tr1["Description"] = "VAT ON PURCHASE";
                            tr1["CrGoodsTot"] = drv1["CrGoodsTot"];
                            tr1["Total"] = drv1["CrGoodsTot"];
                            tr1["strVATCode"] = drv1["strVATCode"];
                            tr1["CrVatTot"] = "0.00";
                            tr1["curVATRate1"] = drv1["curVATRate1"];
                            dtpurchaseect.Rows.Add(tr1);
                            dtpurchaseect.AcceptChanges();
                        }
                    }
                }
                #endregion

                //Sales VAT

                strPurQuery = "Select * from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom  IN ('JE','BBR') " +
                               periodConditions + " and strNLAccCode in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile) +
                               "and tblNLTRAN.curNLJrnlNo in(" +
                               "Select distinct(tblnltran.curNlJrnlNo) as JournlNo from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom  IN ('JE','BBR') " +
                               periodConditions + " and strNLAccCode in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile) + ") and curCr <> 0 and fIsExclude=0 ";

                // Sales side: credit lines on the VAT accounts from JE and BBR journals. Unlike
                // the purchase side, the inner journal list here also draws on VAT-account lines,
                // so a journal needs no goods line to be listed.
                DataTable dtcoma = objUtils.getTable(strPurQuery);
                if (dtcoma.Rows.Count > 0)
                {
                    // Same list building as for purchases; commacode is rebuilt from the first
                    // journal number.
                    string[] jorNo = new string[dtcoma.Rows.Count];
                    for (int p = 0; p < dtcoma.Rows.Count; p++)
                    {
                        jorNo[p] = dtcoma.Rows[p]["curNlJrnlNo"].ToString();

                    }

                    for (int t = 0; t < jorNo.Length; t++)
                    {
                        if (t == 0)
                        {
                            commacode = "'" + jorNo[t] + "'";
                        }
                        else
                        {
                            commacode = commacode + ",'" + jorNo[t] + "'";
                        }

                    }
                    if (jorNo != null && jorNo.Length != 0)
                    {
                        // Per VAT code, credits on non-VAT accounts become CrGoodsTot and, in the
                        // next query, credits on the VAT accounts become CrVatTot and Total, with
                        // the same rate choice as the purchase side.
                        strPurQuery = "Select 'VAT ON SALES' as 'Description',tblNLTRAN.strVATCode,SUM(curCR) as CrGoodsTot ,case when tblVATMaster.datVATRate2Date < GETDATE() then tblVATMaster.curVATRate2 else tblVATMaster.curVATRate1 end as curVATRate1 from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom IN ('JE','BBR') " +
                                     periodConditions + " and strNLAccCode not in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile) +
                                     "and tblNLTRAN.curNLJrnlNo in(" + commacode + ") And curVatAmount <> 0   and fIsExclude=0 group By tblNLTRAN.strVATCode,tblVATMaster.curVATRate1,tblVATMaster.datVATRate2Date,tblVATMaster.curVATRate2";

                        dtSaleVAT = objUtils.getTable(strPurQuery);

                        //EC Acquisition VAT

                        strPurQuery = "Select 'VAT ON SALES' as 'Description',0.00 as CrGoodsTot,tblNLTRAN.strVATCode,SUM(curCR)as CrVatTot,SUM(curCR) as Total ,case when tblVATMaster.datVATRate2Date < GETDATE() then tblVATMaster.curVATRate2 else tblVATMaster.curVATRate1 end as curVATRate1 from tblNLTRAN,tblJournalDescHead,tblVATMaster where  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode and tblJournalDescHead.strTranFrom  IN ('JE','BBR') " +
                                     periodConditions + " and strNLAccCode in( '" + tRVATAccCode + "','" + tPVATAccCode + "')  and tblNLTran.fIsVatReconciled=" + Convert.ToInt32(isReconcile) +
                                     "and tblNLTRAN.curNLJrnlNo in(" + commacode + ") And curVatAmount <> 0  and fIsExclude=0 group By tblNLTRAN.strVATCode,tblVATMaster.curVATRate1,tblVATMaster.datVATRate2Date,tblVATMaster.curVATRate2";

                        dtSaleset = objUtils.getTable(strPurQuery);
                    }

                }
                #region Merge two datatable

                // Same merge as for purchases, into dtSaleset: goods totals join VAT totals by
                // code, and codes with goods only get a new row with CrVatTot 0.00 and Total equal
                // to the goods.
                if (dtSaleVAT.Rows.Count > 0)
                {
                    foreach (DataRow drv1 in dtSaleVAT.Rows)
                    {
                        string strVat = drv1["strVATCode"].ToString();
                        if (dtSaleset.Rows.Count > 0)
                        {
                            DataRow[] foundRowsSec = dtSaleset.Select("strVATCode = '" + SqlText(strVat) + "'");
                            if (foundRowsSec != null && foundRowsSec.Length != 0)
                            {
                                foundRowsSec[0]["CrGoodsTot"] = drv1["CrGoodsTot"];
                                if (Convert.ToDecimal(drv1["CrGoodsTot"]) == 0)
                                {
                                    foundRowsSec[0]["Total"] = Convert.ToDecimal(foundRowsSec[0]["CrVatTot"]);
                                }
                                else
                                {
                                    foundRowsSec[0]["Total"] = (Convert.ToDecimal(drv1["CrGoodsTot"]) + Convert.ToDecimal(foundRowsSec[0]["CrVatTot"]));
                                }

                                dtSaleset.AcceptChanges();
                            }
                            else
                            {
                                DataRow tr1 = dtSaleset.NewRow();
                                tr1["Description"] = "VAT ON SALES";
                                tr1["CrGoodsTot"] = drv1["CrGoodsTot"];
                                tr1["Total"] = drv1["CrGoodsTot"];
                                tr1["strVATCode"] = drv1["strVATCode"];
                                tr1["CrVatTot"] = "0.00";
                                tr1["curVATRate1"] = drv1["curVATRate1"];
                                dtSaleset.Rows.Add(tr1);
                                dtSaleset.AcceptChanges();
                            }
                        }
                        else
                        {
                            DataRow tr1 = dtSaleset.NewRow();
                            tr1["Description"] = "VAT ON SALES";
                            tr1["CrGoodsTot"] = drv1["CrGoodsTot"];
                            tr1["Total"] = drv1["CrGoodsTot"];
                            tr1["strVATCode"] = drv1["strVATCode"];
                            tr1["CrVatTot"] = "0.00";
                            tr1["curVATRate1"] = drv1["curVATRate1"];
                            dtSaleset.Rows.Add(tr1);
                            dtSaleset.AcceptChanges();
                        }
                    }
                }
                #endregion

                // Purchase rows come first, then sales rows. Neither table has a primary key, so
                // Merge appends rows instead of matching them, and any column present only in
                // dtSaleset is added to the copy.
                DataTable dtstats = dtpurchaseect.Copy();
                dtstats.Merge(dtSaleset);
                return dtstats;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion-----------------


        #region method DtGetVATAnalRecords

        /// <summary>
        /// Builds a VAT analysis by country in three passes merged in order: the home country from
        /// dtOptions together with customers lacking a country, then EC members other than GB, then
        /// non-EC countries other than GB. EC rows, and ES rows from EC members, get VAT and total
        /// recalculated from ECVATRate instead of the stored VAT. dtOptions.Rows[0] is read without
        /// a check, so getTableDetails must have loaded settings; includeVATRec reaches every
        /// periodConditions call through strSetVatAnalQuery.
        /// </summary>
        public DataTable dtGetVATAnalRecords(bool includeVATRec)
        {
            DataTable dtt = new DataTable();
            DataTable dtOutput = new DataTable();
            String strQuery = "", whereConditions = "";
            int count = 0;
            try
            {
                //Select all the Vat registered countries...
                strQuery = "Select strCustCode FROM " + customerMaster + " WHERE strCountryCode <> ''";
                DataTable dtVatCountryCustomer = objUtils.getTable(strQuery);
                count = dtVatCountryCustomer.Rows.Count;

                // With a blank country code in the settings no filter is added, so the first
                // pass's country part is not limited to one country.
                if (!(dtOptions.Rows[0]["strCountryCode"].ToString().Trim() == ""))
                {
                    whereConditions = " AND b.strCountryCode = '" + SqlText(dtOptions.Rows[0]["strCountryCode"].ToString().Trim()) + "' ";
                }
                // On return whereConditions holds the complete SQL rather than the filter; passing
                // true adds the blank-country part through a UNION.
                strSetVatAnalQuery(ref whereConditions, true, includeVATRec);
                dtOutput = objUtils.getTable(whereConditions);

                if ((dtOutput != null) && dtOutput.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtOutput.Rows)
                    {
                        // Only EC rows with a non-empty net are recalculated: VAT = net ×
                        // ECVATRate / 100 and Total = net + VAT, both rounded half away from zero.
                        // Example: net 120.00 at 20 gives VAT 24.00 and Total 144.00; a blank
                        // ECVATRate counts as 0, so VAT becomes 0.00 and Total equals the net.
                        if (!(dr["strVATType"].ToString() == null) && !(dr["strVATType"].ToString() == ""))
                        {
                            if (dr["strVATType"].ToString() == "EC" || dr["strVATType"].ToString() == "EC")
                            {
                                decimal vatAmount = 0;
                                decimal value = 0;
                                decimal vatRate = 0;
                                if (!(dr["InvSummAmount"].ToString() == null) && !(dr["InvSummAmount"].ToString() == ""))
                                {
                                    decimal invSumAmt = Convert.ToDecimal(dr["InvSummAmount"]);
                                    if (!(dr["ECVATRate"].ToString() == null) && !(dr["ECVATRate"].ToString() == ""))
                                    {
                                        vatRate = Convert.ToDecimal(dr["ECVATRate"]);
                                    }
                                    vatAmount = (invSumAmt * vatRate) / 100;
                                    value = invSumAmt + vatAmount;
                                    dr["Total"] = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                                    dr["VatSummAmount"] = Math.Round(vatAmount, 2, MidpointRounding.AwayFromZero); ;
                                }
                            }
                        }
                    }
                    // The helper columns are dropped only when rows came back; an empty result
                    // keeps them.
                    dtOutput.Columns.Remove("strVATType");
                    dtOutput.Columns.Remove("ECVATRate");
                }
                
                //Get EC Count if EC Members...
                whereConditions = " AND b.fIsECMember = 1  AND NOT b.strCountryCode = 'GB' ";
                // This table still has strVATType and ECVATRate, so the Merge below adds those
                // columns back to dtOutput if they were removed above, with nulls in the earlier
                // rows.
                strSetVatAnalQuery(ref whereConditions, false, includeVATRec);
                DataTable dtTable1 = new DataTable();
                dtTable1 = objUtils.getTable(whereConditions);
                if ((dtTable1.Rows.Count > 0))
                {
                    foreach (DataRow dr in dtTable1.Rows)
                    {
                        // EC and ES rows are recomputed from ECVATRate; other rows keep their
                        // stored VAT. A null net or rate on such a row makes Convert.ToDecimal
                        // throw. Example: 250.00 at 17.5 gives 43.75 VAT.
                        if (dr["strVATType"].ToString() != "EC" && dr["strVATType"].ToString() != "ES")
                        {
                            continue;
                        }
                        decimal vatAmount = Convert.ToDecimal(dr["InvSummAmount"]) * Convert.ToDecimal(dr["ECVATRate"]) / 100;
                        decimal value = Convert.ToDecimal(dr["InvSummAmount"]) + vatAmount;
                        dr["VatSummAmount"] = (Math.Round(vatAmount, 2, MidpointRounding.AwayFromZero));
                        dr["Total"] = (Math.Round(value, 2, MidpointRounding.AwayFromZero));
                    }
                    dtTable1.AcceptChanges();
                    dtOutput.Merge(dtTable1);
                    dtOutput.AcceptChanges();
                }

                //Get all other Vat Countries...
                whereConditions = " AND b.fIsECMember = 0  AND NOT b.strCountryCode = 'GB' ";
                // Non-EC countries other than GB are merged with their stored VAT; no
                // recalculation is done for them.
                strSetVatAnalQuery(ref whereConditions, false, includeVATRec);
                dtTable1 = new DataTable();
                dtTable1 = objUtils.getTable(whereConditions);
                if ((dtTable1.Rows.Count > 0))
                {
                    dtOutput.Merge(dtTable1);
                    dtOutput.AcceptChanges();
                }
                return dtOutput;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion-----------

        /// <summary>
        /// Fills return boxes for the current module. EC and ES net values go to boxes 6–9, VAT
        /// from ECVATRate plus PL acquisition VAT goes to box 2, and in PL the ES VAT becomes box
        /// 1. Only valBox8, valBox9, unReconVatAmt, valBox2 and valBox6 are zeroed first; valBox4
        /// and valBox7 are added to from their current values, so a preceding dtGrandTotal call
        /// supplies their base. Period helpers throw when the period strings are unset.
        /// </summary>
        public void getSummaryValues(bool includeVATRec , bool isAddReconciled)
        {
            DataTable dtValues = new DataTable();
            DataTable dtUnReconValues = new DataTable();
            DataTable dtData = new DataTable();
            decimal valBox3 = 0, valBoxt = 0;
            string strQry = "", strSelect = "", strSelectWhere = "", strWhere = "";
            try
            {
                //Getting total EC Values
                valBox8 = 0;
                valBox9 = 0;
                unReconVatAmt = 0;
                valBox2 = 0;
                valBox6 = 0;
                // Per VAT code totals of EC and ES lines on visible headers within
                // periodConditions(includeVATRec, false); VAT is recomputed from the net below
                // rather than taken from TotalECVAT.
                strQry = "Select Sum(curBasicInvAmount) As TotalECVal,Sum(curVATAmount) as TotalECVAT,sum(curTotalInvAmount) as TotalAmt ," +
                         invoiceDetail + ".strVATCode  as VATCode  FROM " + tranHeader + " as T," + invoiceDetail + ",tblVatMaster  WHERE  " + invoiceDetail +
                         ".strVATCode = tblVatMaster.strVatCode " +
                         "AND  strVATType IN ( 'EC','ES') AND T.curSLjrnlNo = " + invoiceDetail + ".curSlJrnlNo " +
                         "  AND T.fIsHidden = 0   " + periodConditions(includeVATRec, false) + " group by " + invoiceDetail + ".strVATCode";
                dtValues = objUtils.getTable(strQry);
                if (dtValues.Rows.Count > 0)
                {

                    foreach (DataRow dr in dtValues.Rows)
                    {
                        DataTable dtrates = new DataTable();
                        // The VAT master row is fetched again per code to read strVATType and
                        // ECVATRate; codes with no master row or a blank type are skipped.
                        dtrates = objUtils.getTable("select * from tblVATMaster where strVatCode = '" + SqlText(dr["VATCode"].ToString()) + "'");
                        if (dtrates != null && dtrates.Rows.Count > 0 && dtrates.Rows[0]["strVATType"].ToString() != "")
                        {
                            if (dtrates.Rows[0]["strVATType"].ToString() == "EC" || dtrates.Rows[0]["strVATType"].ToString() == "ES")
                            {
                                decimal EcRate = 0, ecVal = 0, ecVat = 0;
                                ecVal = Convert.ToDecimal(dr["TotalECVal"]);
                                EcRate = Convert.ToDecimal(dtrates.Rows[0]["ECVATRate"]);
                                // Example: net 1000.00 at ECVATRate 15 gives 150.00 VAT. valBoxt
                                // gains the VAT in every case, but the boxes below change only
                                // when the rounded net is nonzero.
                                ecVat = (ecVal * EcRate) / 100;
                                ecVal = Math.Round(ecVal, 2, MidpointRounding.AwayFromZero);
                                ecVat = Math.Round(ecVat, 2, MidpointRounding.AwayFromZero);
                                if (ecVal != 0)
                                {
                                    // EC net goes to boxes 8 and 6 in SL and to boxes 7 and 9 in
                                    // any other module; ES net goes to box 6 in SL or box 7
                                    // otherwise.
                                    if (dtrates.Rows[0]["strVATType"].ToString() == "EC")
                                    {
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            valBox8 = valBox8 + Math.Round(ecVal, 2);
                                            valBox6 = valBox6 + Math.Round(ecVal, 2);
                                        }
                                        else
                                        {
                                            valBox7 = valBox7 + Math.Round(ecVal, 2);
                                            valBox9 = valBox9 + Math.Round(ecVal, 2);
                                        }
                                    }
                                    else if (dtrates.Rows[0]["strVATType"].ToString() == "ES")
                                    {
                                        if (GlobalVeriables.ModuleType == "SL")
                                        {
                                            valBox6 = valBox6 + Math.Round(ecVal, 2);
                                        }
                                        else
                                        {
                                            valBox7 = valBox7 + Math.Round(ecVal, 2);
                                        }
                                    }
                                }
                                valBoxt = valBoxt + ecVat;
                            }
                        }
                    }
                }

                //Getting total Unreconciled Vat
                strQry = "SELECT sum(curVATAmount) AS VATAmount FROM " + invoiceDetail +
                         "," + tranHeader + " as T " +
                         " WHERE  " + invoiceDetail + ".curSlJrnlNo = T.curSlJrnlNo AND   " +
                         "((fIsVatReconciled is null or fIsVATReconciled = " + Convert.ToInt32(isAddReconciled).ToString() + ") " +
                         "And (intYearNo < " + PeriodYear(strPeriodFrom) + " " +
                         "Or intYearNo = " + PeriodYear(strPeriodFrom) +
                         " And sngperiod < " + PeriodNumber(strPeriodFrom) + "))" ;
                // Sums VAT on lines before the from-period whose flag is null or equals
                // isAddReconciled, so true reads null and reconciled lines, false null and
                // unreconciled ones. Example: a from-period of 04 takes periods 1 to 3 of that
                // year and every earlier year. A null sum, when nothing matches, reads as "" and
                // leaves unReconVatAmt at 0.
                dtUnReconValues = objUtils.getTable(strQry);
                if (dtUnReconValues.Rows.Count > 0 && dtUnReconValues.Rows[0]["VATAmount"].ToString() != "")
                {
                    // Math.Round without a mode rounds half to even, unlike the away-from-zero
                    // rounding of the EC figures; 0.125 becomes 0.12 here.
                    unReconVatAmt = Math.Round(Convert.ToDecimal(dtUnReconValues.Rows[0]["VATAmount"]), 2); 
                }

                // Acquisition VAT
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // PL only: EC net per VAT code on visible headers, taken from lines in the
                    // from–to range or in any earlier period; the join and filter text is appended
                    // to this SELECT through strSelect.
                    strQry = " SELECT " + invoiceDetail + ".strVATCode AS VATCode,SUM(curBasicInvAmount) As AcqAmount  FROM "
                        + invoiceDetail + "," + tranHeader + ",tblVatMaster WHERE ";
                    strSelect = " " + invoiceDetail + ".strVatCode = tblVatMaster.strVatCode AND  strVATType = 'EC' " +
                        " AND " + tranHeader + ".curSLjrnlNo = " + invoiceDetail + ".curSlJrnlNo ";
                    // Covers the from-to range, year and period compared together, plus any
                    // earlier period. Earlier periods are included whether or not they were
                    // reconciled.
                    strSelectWhere = " AND( ( (intYearNo > " + PeriodYear(strPeriodFrom) + " OR intYearNo = " + PeriodYear(strPeriodFrom) + " AND sngPeriod >= " + PeriodNumber(strPeriodFrom) +
                                                ") AND (intYearNo < " + PeriodYear(strPeriodTo) + " OR intYearNo = " + PeriodYear(strPeriodTo) + " AND sngPeriod <= " + PeriodNumber(strPeriodTo) + ") ) OR ";
                    strSelectWhere = strSelectWhere + "((intYearNo < " + PeriodYear(strPeriodFrom) + " OR intYearNo = " + PeriodYear(strPeriodFrom) +
                            " AND sngperiod < " + PeriodNumber(strPeriodFrom) + ")))  ";
                    strSelect = strSelect + strSelectWhere + " and " + tranHeader + ".fIsHidden = 0  GROUP BY  " + invoiceDetail + ".strVATCode";
                    strQry += strSelect;
                    dtValues = objUtils.getTable(strQry);
                    
                    if (dtValues.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtValues.Rows)
                        {
                            decimal vatRate = 0;
                            if (dr["VATCode"].ToString() != "")
                            {
                                DataTable dtVAT = objUtils.getTable("select * from tblVatMaster where strVATCode='" + SqlText(dr["VATCode"].ToString().Trim()) + "'");
                                if (dtVAT.Rows.Count > 0)
                                {
                                    // Rate 2 is used when its changeover date has been reached and
                                    // it is not "0.00"; otherwise rate 1. Before that date, rate 1
                                    // is used.
                                    if (dtVAT.Rows[0]["datVATRate2Date"].ToString() != "" && dtVAT.Rows[0]["datVATRate2Date"].ToString() != null &&
                                      Convert.ToDateTime(dtVAT.Rows[0]["datVATRate2Date"].ToString()) <= DateTime.Today)
                                    {
                                        // Example: with rate 2 at 20 and its date reached, a net
                                        // of 500.00 adds 100.00; with the date not yet reached and
                                        // rate 1 at 17.5, it adds 87.50.
                                        if (dtVAT.Rows[0]["curVATRate2"].ToString() != "" && dtVAT.Rows[0]["curVATRate2"].ToString() != "0.00")
                                        {
                                            vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate2"]);
                                        }
                                        else if (dtVAT.Rows[0]["curVATRate1"].ToString() != "")
                                        {
                                            vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"]);
                                        }
                                    }
                                    else if (dtVAT.Rows[0]["curVATRate1"].ToString() != "")
                                    {
                                        vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"]);
                                    }
                                    valBox3 = valBox3 + (Convert.ToDecimal(dr["AcqAmount"]) * (vatRate / 100));
                                }
                            }
                        }
                    }
                }
                // valBox3 is rounded once after summing, half to even, so per-code fractions are
                // not rounded separately. These additions run for every module; outside PL valBox3
                // is 0 and box 2 gains only valBoxt. Example: valBoxt 10.00 and valBox3 100.00
                // give box 2 = 110.00, since box 2 was zeroed at the start.
                valBox3 = Math.Round((valBox3), 2);
                valBox2 = (valBox2 + valBoxt + valBox3);
                valBox4 = (valBox4 + valBox3);
                valBox7 = (valBox7 + valBox3);
                valBox9 = (valBox9 + valBox3);

                // Sales VAT
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // Same query shape as the acquisition block but for ES codes; here rate 2
                    // needs its date strictly before today and is compared as a number, so a
                    // stored zero falls back to rate 1.
                    strQry = " SELECT " + invoiceDetail + ".strVATCode AS VATCode,SUM(curBasicInvAmount) As AcqAmount  FROM "
                        + invoiceDetail + "," + tranHeader + ",tblVatMaster WHERE ";
                    // valBox3 is reset here, so this block totals only the ES VAT.
                    valBox3 = 0;
                    strSelect = " " + invoiceDetail + ".strVatCode = tblVatMaster.strVatCode AND  strVATType = 'ES' " +
                        " AND " + tranHeader + ".curSLjrnlNo = " + invoiceDetail + ".curSlJrnlNo ";
                    strSelectWhere = " AND( ( (intYearNo > " + PeriodYear(strPeriodFrom) + " OR intYearNo = " + PeriodYear(strPeriodFrom) + " AND sngPeriod >= " + PeriodNumber(strPeriodFrom) +
                                                ") AND (intYearNo < " + PeriodYear(strPeriodTo) + " OR intYearNo = " + PeriodYear(strPeriodTo) + " AND sngPeriod <= " + PeriodNumber(strPeriodTo) + ") ) OR ";
                    strSelectWhere = strSelectWhere + "((intYearNo < " + PeriodYear(strPeriodFrom) + " OR intYearNo = " + PeriodYear(strPeriodFrom) +
                            " AND sngperiod < " + PeriodNumber(strPeriodFrom) + ")))  ";
                    strSelect = strSelect + strSelectWhere + " and " + tranHeader + ".fIsHidden = 0  GROUP BY  " + invoiceDetail + ".strVATCode";
                    strQry += strSelect;
                    dtValues = objUtils.getTable(strQry); 
                    if (dtValues.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtValues.Rows)
                        {
                            decimal vatRate = 0;
                            if (dr["VATCode"].ToString() != "")
                            {
                                DataTable dtVAT = objUtils.getTable("select * from tblVatMaster where strVATCode='" + SqlText(dr["VATCode"].ToString().Trim()) + "'");
                                if (dtVAT.Rows.Count > 0)
                                {
                                    if (dtVAT.Rows[0]["datVATRate2Date"].ToString() != "" && dtVAT.Rows[0]["datVATRate2Date"].ToString() != null &&
                                      Convert.ToDateTime(dtVAT.Rows[0]["datVATRate2Date"].ToString()) < DateTime.Today)
                                    {
                                        if (dtVAT.Rows[0]["curVATRate2"].ToString() != "" && Convert.ToDecimal(dtVAT.Rows[0]["curVATRate2"].ToString()) != 0)
                                        {
                                            vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate2"]);
                                        }
                                        else if (dtVAT.Rows[0]["curVATRate1"].ToString() != "")
                                        {
                                            vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"]);
                                        }
                                    }
                                    else if (dtVAT.Rows[0]["curVATRate1"].ToString() != "")
                                    {
                                        vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"]);
                                    }
                                    valBox3 = valBox3 + (Convert.ToDecimal(dr["AcqAmount"]) * (vatRate / 100));

                                }
                            }
                        }
                    }
                    // Box 1 is replaced by the ES VAT rather than added to, while boxes 4, 6 and 7
                    // are increased by it.
                    valBox3 = Math.Round((valBox3), 2);
                    valBox1 = valBox3;
                    valBox4 = (valBox4 + valBox3);
                    valBox6 = (valBox6 + valBox3);
                    valBox7 = (valBox7 + valBox3);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region method IsUnreConcileVATAmount

        /// <summary>
        /// Reports whether any current-module invoice line is unreconciled (flag null or 0) in a
        /// period before strPeriodTo's: earlier years, or the same year with period up to the
        /// to-period minus 1. Example: a to-period of 05 checks periods 1 to 4; a to-period of 01
        /// gives period ≤ 0, leaving only earlier years. An empty result or zero count returns
        /// false.
        /// </summary>
        public bool IsUnreConcileVATAmount()
        {
            DataTable dtValues = new DataTable();
            String str = "";
            try
            {
                str = "SELECT count(*)AS TotalTran From " + invoiceDetail + ", " + tranHeader + " " +
                      "WHERE " + invoiceDetail + ".curSlJrnlNo = " + tranHeader + ".curSlJrnlNo " +
                      "AND ((fIsVatReconciled is null or fIsVATReconciled = 0) And (intYearNo < " + PeriodYear(strPeriodTo) + " Or intYearNo = " + PeriodYear(strPeriodTo) + " " +
                      "And sngperiod <= " + (Convert.ToInt32(strPeriodTo.Substring(0, 2)) - 1).ToString() + "))";
                dtValues = objUtils.getTable(str);

                if ((dtValues.Rows.Count > 0))
                {
                    if (Convert.ToInt32(dtValues.Rows[0]["TotalTran"]) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion-----------

        /// <summary>
        /// Returns per VAT code the net, VAT and gross totals of visible invoice lines in the
        /// report period, with the code's description and the effective rate in a new curVATRate
        /// column. EC and ES rows get VAT and gross recalculated from ECVATRate and a rate of 0,
        /// then the helper columns are removed. It also zeroes and sets valBox1 and valBox6 for SL,
        /// or valBox4 and valBox7 for PL, from the column sums; other modules leave the boxes
        /// alone.
        /// </summary>
        public DataTable dtGrandTotal(bool includeVATRec)
        {
            DataTable dtGrandTotal = new DataTable();
            String strQuery = "";
            try
            {
                // Customers are inner-joined, so lines whose header customer is absent from the
                // customer master drop out; the country join is a left join, so customers without
                // a matching country stay. Headers with the fixed voucher description in the WHERE
                // clause are excluded.
                strQuery = " SELECT tblVatMaster.strVatCode,strVATType,ECVATRate,strVatDesc,curVATRate1,curVATRate2,SUM(curBasicInvAmount) AS InvAmt, Sum(curVATAmount) As VATAmt, SUM(curTotalInvAmount) AS TotalAmt   " +
                    "FROM ((((" + tranHeader + " as T INNER JOIN " + invoiceDetail + " ON " +
                    " T.curSLJrnlNo = " + invoiceDetail + ".curSlJrnlNo)   " +
                    "INNER JOIN " + customerMaster + " ON  T.strCustCode = " + customerMaster + ".strCustCode)  " +
                    "INNER JOIN tblVatMaster ON " + invoiceDetail + ".strVatCode = tblVatMaster.strVatCode)  " +
                    "LEFT JOIN tblCountryMaster as b ON " + customerMaster + ".strCountryCode = b.strCountryCode)   " +
                    "WHERE tblVatMaster.strVatCode <> '' AND T.fIsHidden = 0 AND T.strVouchDesc <> 'Removed Transctions upto Period 04'  " +
                     periodConditions(includeVATRec, false) +
                    " GROUP BY tblVatMaster.strVatCode,strVatDesc,curVATRate1,curVATRate2,strVATType,ECVATRate ";

                dtGrandTotal = objUtils.getTable(strQuery);

                if (dtGrandTotal.Rows.Count > 0)
                {
                    dtGrandTotal.Columns.Add("curVATRate", typeof(decimal));
                    dtGrandTotal.AcceptChanges();
                    foreach (DataRow dr in dtGrandTotal.Rows)
                    {
                        //Attaching VAT Rate....
                        if (dr["strVatCode"].ToString() != "")
                        {
                            decimal vatRate = 0;
                            DataTable dtVAT = objUtils.getTable("select * from tblVatMaster where strVATCode='" + SqlText(dr["strVatCode"].ToString().Trim()) + "'");
                            if (dtVAT.Rows.Count > 0)
                            {
                                // Rate 2 applies from its date, inclusive, when nonzero, otherwise
                                // rate 1; before the date rate 1 is used only when nonzero, else
                                // the rate stays 0. Codes with no master row keep curVATRate null.
                                if (dtVAT.Rows[0]["datVATRate2Date"].ToString() != "" && dtVAT.Rows[0]["datVATRate2Date"].ToString() != null &&
                                  Convert.ToDateTime(dtVAT.Rows[0]["datVATRate2Date"].ToString()) <= DateTime.Today)
                                {
                                    if (dtVAT.Rows[0]["curVATRate2"].ToString() != "" && Convert.ToDecimal(dtVAT.Rows[0]["curVATRate2"].ToString()) != 0)
                                    {
                                        vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate2"]);
                                    }
                                    else if (dtVAT.Rows[0]["curVATRate1"].ToString() != "")
                                    {
                                        vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"]);
                                    }
                                }
                                else if (dtVAT.Rows[0]["curVATRate1"].ToString() != "" && Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"].ToString()) != 0)
                                {
                                    vatRate = Convert.ToDecimal(dtVAT.Rows[0]["curVATRate1"]);
                                }
                                dr["curVATRate"] = vatRate;
                            }
                        }

                        if (dr["strVATType"].ToString() != "")
                        {
                            if (dr["strVATType"].ToString() == "EC" || dr["strVATType"].ToString() == "ES")
                            {

                                // Example: InvAmt 100.00 at ECVATRate 17.5 gives VATAmt 17.50 and
                                // TotalAmt 117.50. Rounding is half away from zero, so a VAT of
                                // 0.125 becomes 0.13; a blank InvAmt or rate counts as 0.
                                decimal vatRate = 0, invAmt = 0, vatAmt = 0, totalAmt = 0;
                                if (dr["InvAmt"].ToString() != null && dr["InvAmt"].ToString() != "")
                                {
                                    invAmt = Convert.ToDecimal(dr["InvAmt"]);
                                }
                                if (dr["ECVATRate"].ToString() != null && dr["ECVATRate"].ToString() != "")
                                {
                                    vatRate = Convert.ToDecimal(dr["ECVATRate"]);
                                }
                                vatAmt = (invAmt * vatRate) / 100;
                                totalAmt = invAmt + vatAmt;
                                invAmt = Math.Round(invAmt, 2, MidpointRounding.AwayFromZero);
                                vatAmt = Math.Round(vatAmt, 2, MidpointRounding.AwayFromZero);
                                totalAmt = Math.Round(totalAmt, 2, MidpointRounding.AwayFromZero);
                                dr["InvAmt"] = invAmt;
                                dr["VATAmt"] = vatAmt;
                                dr["TotalAmt"] = totalAmt;
                                dr["curVATRate"] = "0.00";
                            }
                        }
                    
                    }
                    // Columns are removed only when rows were returned; an empty result keeps its
                    // original columns and never gets curVATRate.
                    dtGrandTotal.Columns.Remove("curVATRate1");
                    dtGrandTotal.Columns.Remove("curVATRate2");
                    dtGrandTotal.Columns.Remove("strVATType");
                    dtGrandTotal.Columns.Remove("ECVATRate");
                }

                if (GlobalVeriables.ModuleType == "SL")
                {
                    valBox1 = 0;
                    valBox6 = 0;
                    if (dtGrandTotal.Rows.Count > 0)
                    {
                        // Rows exist here, so Compute sums the columns; the sums are rounded half
                        // to even at two places.
                        valBox1 = Math.Round(Convert.ToDecimal(dtGrandTotal.Compute("sum(VATAmt)", "")), 2);
                        valBox6 = Math.Round(Convert.ToDecimal(dtGrandTotal.Compute("sum(InvAmt)", "")), 2);
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    valBox4 = 0;
                    valBox7 = 0;
                    if (dtGrandTotal.Rows.Count > 0)
                    {
                        valBox4 = Math.Round(Convert.ToDecimal(dtGrandTotal.Compute("sum(VATAmt)", "")), 2);
                        valBox7 = Math.Round(Convert.ToDecimal(dtGrandTotal.Compute("sum(InvAmt)", "")), 2);
                    }
                }
                return dtGrandTotal;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Counts unreconciled lines (flag null or 0) for the current module. NL counts JE journal
        /// lines joined to a VAT master row within the from–to range; SL counts invoice lines in
        /// the current tables up to strPeriodTo with no lower bound; every other module type counts
        /// the PL tables the same way. Returns 0 when the count is empty or zero.
        /// </summary>
        public int Transactions()
        {
            int count = 0;
            DataTable dt = new DataTable();
            String strQry = "";
            try
            {
                // counting the No. Transactions.....
                if (GlobalVeriables.ModuleType == "NL")
                {
                    // NL counts unreconciled JE journal lines, with period and year bounds
                    // compared together.
                    strQry = "SELECT count(tblJournalDescHead.curNlJrnlNo)AS TotalTran From tblJournalDescHead, tblNlTran,tblVATMaster WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo and tblVATMaster.strVATCode=tblNLtran.strVATcode"
                             + " and tblJournalDescHead.strTranFrom='JE' AND  (fIsVatReconciled is null or fIsVATReconciled = 0)  AND (intTranYear > " +
                             PeriodYear(strPeriodFrom) + " or intTranYear = " + PeriodYear(strPeriodFrom) + " and intTranPeriod >= " + PeriodNumber(strPeriodFrom) + ") and  (intTranYear < " + PeriodYear(strPeriodTo) +
                             " or intTranYear = " + PeriodYear(strPeriodTo) + " And intTranPeriod <= " + PeriodNumber(strPeriodTo) + ")";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    // Year and period are compared together: earlier years, or the to-year up to
                    // the to-period.
                    strQry = "SELECT count(*)AS TotalTran From " + invoiceDetail + ", " + tranHeader +
                          " WHERE " + invoiceDetail + ".curSlJrnlNo = " + tranHeader + ".curSlJrnlNo" +
                          " AND ((fIsVatReconciled is null or fIsVATReconciled = 0) And (intYearNo < " +
                          PeriodYear(strPeriodTo) + " Or intYearNo = " + PeriodYear(strPeriodTo) +
                          " And sngperiod <= " + PeriodNumber(strPeriodTo) + "))";
                }
                else
                {
                    strQry = "SELECT count(*)AS TotalTran From tblPLInvoiceDetail, tblPLTranHeader WHERE tblPLInvoiceDetail.curSlJrnlNo = tblPLTranHeader.curSlJrnlNo"
                              + " AND ((fIsVatReconciled is null or fIsVATReconciled = 0) And (intYearNo < " + PeriodYear(strPeriodTo) + " Or intYearNo = " +
                              PeriodYear(strPeriodTo) + " And sngperiod <= " + PeriodNumber(strPeriodTo) + "))";
                }
                dt = objUtils.getTable(strQry);
                if (dt.Rows.Count > 0 && dt.Rows[0]["TotalTran"].ToString() != "")
                {
                    if (Convert.ToInt32(dt.Rows[0]["TotalTran"]) > 0)
                    {
                        count = Convert.ToInt32(dt.Rows[0]["TotalTran"]);
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Must run before methods that read dtOptions or the table-name fields. For SL and PL it
        /// loads that module's settings and points the names at its tables; any other module type
        /// keeps the previous values. Exceptions are dropped, which can leave dtOptions without
        /// rows.
        /// </summary>
        public void getTableDetails()
        {
            try
            {
                //Setting the table names for the modules...
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dtOptions = objStock.getSLSettings().Tables[0];
                    customerMaster = "tblCustomerMaster";
                    tranHeader = "tblTranHeader";
                    invoiceDetail = "tblInvoiceDetail";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dtOptions = objPop.getPLSettings().Tables[0];
                    customerMaster = "tblPLCustomerMaster";
                    tranHeader = "tblPLTranHeader";
                    invoiceDetail = "tblPLInvoiceDetail";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces strQuery, which arrives holding extra WHERE text, with the complete analysis
        /// query; the incoming text is applied only to the country part. Each part groups net, VAT
        /// and gross per VAT code and country and keeps strVATType and ECVATRate for the caller's
        /// recalculation. The read of dtOptions.Rows[0] throws when getTableDetails has not loaded
        /// settings, and any failure propagates after strQuery was cleared.
        /// </summary>
        public void strSetVatAnalQuery(ref string strQuery, bool prmblnIncludeBlankCountries, bool includeVATRec)
        {
            string whereConditions = strQuery;
            strQuery = "";
            string periodCondition = "";

            try
            {
                string GBCountryCode = dtOptions.Rows[0]["strCountryCode"].ToString().Trim();

                //VAT Items with blank Countries in the main row...
                if (prmblnIncludeBlankCountries)
                {
                    // Customers outside the set with a non-empty country code, which covers blank
                    // and null codes, are reported with '' as country code and name. UNION then
                    // joins the two parts and drops rows identical across all columns.
                    strQuery = strQuery + " SELECT a.strVatCode AS VatCode,a.strVATType,a.ECVATRate,a.strVATDesc as VatDesc, '' AS CountryCode,'' as CountryName," +
                    "a.curVatRate1 AS VatRate1, a.curVatRate2 AS VatRate2,  sum(c.curBasicInvAmount) AS InvSummAmount, sum(c.curVATAmount) AS VatSummAmount,sum(c.curTotalInvAmount) AS Total ";
                    strQuery = strQuery + " FROM " + invoiceDetail + " AS c, " + vatMaster + " AS a," + customerMaster + " AS d," + tranHeader + " AS T  ";
                    strQuery = strQuery + " WHERE c.strVATCode = a.strVATCode AND ";
                    strQuery = strQuery + " T.strCustCode = d.strCustCode AND  ";
                    // Hidden headers and the fixed voucher description are excluded in this part;
                    // the country part checks fIsHidden only.
                    strQuery = strQuery + " c.curSLJrnlNo = T.curSLJrnlNo AND T.fIsHidden = 0  AND T.strVouchDesc <> 'Removed Transctions upto Period 04' AND ";
                    strQuery = strQuery + " d.strCustCode NOT IN (Select " + customerMaster + ".strCustCode FROM " + customerMaster + " WHERE " + customerMaster + ".strCountryCode <> '') ";
                    periodCondition = periodConditions(includeVATRec, false);
                    strQuery = strQuery + periodCondition +
                        " GROUP BY a.strVatCode,a.strVATDesc, a.curVatRate1,a.curVatRate2,a.strVATType,a.ECVATRate ";
                    strQuery = strQuery + " UNION ";
                }

                //VAT Items with Countries in the Sub row...
                    strQuery = strQuery + " SELECT a.strVatCode AS VatCode,a.strVATType,a.ECVATRate,a.strVATDesc as VatDesc, b.strCountryCode AS CountryCode,  b.strCountryName as CountryName," +
                    "a.curVatRate1 AS VatRate1, a.curVatRate2 AS VatRate2,  sum(c.curBasicInvAmount) AS InvSummAmount, sum(c.curVATAmount) AS VatSummAmount,  sum(c.curTotalInvAmount) AS Total " +
                    " From " + invoiceDetail + " as c, " + vatMaster + " as a, tblCountryMaster AS " +
                    "b, " + customerMaster + " as d, " + tranHeader + " as T  " +
                    "WHERE c.strVATCode = a.strVATCode AND " +
                    " T.strCustCode = d.strCustCode AND  d.strCountryCode = b.strCountryCode AND  T.curSLJrnlNo = c.curSLJrnlNo AND T.fIsHidden = 0 " + whereConditions + " ";

                    // The country master is inner-joined here, so a customer whose non-empty
                    // country code has no country row appears in neither part.
                    periodCondition = periodConditions(includeVATRec, false);
                    strQuery = strQuery + periodCondition +
                        " GROUP BY b.strCountryCode,b.strCountryName,a.strVatCode,a.strVATDesc, a.curVatRate1,a.curVatRate2 ,a.strVATType,a.ECVATRate  ";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists EC and ES net value per customer with country code, VAT registration number and
        /// sale list indicator. periodConditions is called with isECListingReport true, so in
        /// period mode only the range applies and reconciled status is ignored; in date mode its
        /// earlier-unreconciled clause is cut off by the datTranDate &gt;= bound added when
        /// strDateFrom is set. Deleted headers are excluded, and grouping by customer code keeps
        /// customers sharing a registration number apart.
        /// </summary>
        public DataTable dtECListQuery(bool includeVATRec)
        {
            DataTable dtTable = new DataTable();
            
            String strQuery = "";
            try
            {
                strQuery = "Select C.strCountryCode,C.strVATRegnNo,SUM(I.curBasicInvAmount)  as Value,  V.strSaleListIndicator FROM " + customerMaster + " AS C, " +
                    vatMaster + " as V, " + tranHeader + " as T, " + invoiceDetail + " as I  WHERE T.strCustCode = C.strCustCode AND  V.strVatCode = I.strVatCode AND T.curSlJrnlNo = I.curSlJrnlNo AND V.strVATType IN( 'EC','ES') " + periodConditions(includeVATRec, true);

                if (strDateFrom != "" && strDateFrom != null)
                {
                    strQuery = strQuery + " AND T.datTranDate >= '" + SqlText(strDateFrom) + "'";
                }
                if (strDateTo != "" && strDateTo != null)
                {
                    strQuery = strQuery + " AND T.datTranDate <= '" + SqlText(strDateTo) + "'";
                }
                 strQuery = strQuery + " AND T.fIsDeleted = 0 ";

                strQuery += " GROUP BY C.strCustCode,C.strCountryCode,C.strVATRegnNo, V.strSaleListIndicator ";

                return objUtils.getTable(strQuery);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a WHERE fragment beginning with AND for queries that alias the header as T. Date
        /// mode keeps the from–to dates plus unreconciled lines dated before the from date and
        /// ignores both flags. Period mode builds a range that can span years, then, unless
        /// isECListingReport, either ORs in unreconciled earlier periods (includeVATRec true) or
        /// requires every line to be unreconciled (false). NL settings are loaded on every call,
        /// even in date mode.
        /// </summary>
        public string periodConditions(bool includeVATRec, bool isECListingReport)
        {
            string strCondition = "";
            AddJournalEntry objNl = new AddJournalEntry();
            DataSet dsOptions =objNl.getNLSettings();
            try
            {
                if (IsVatByDate)
                {
                    // SQL binds AND before OR, so this reads: within the dates, or unreconciled
                    // and dated before the from date.
                    strCondition = " AND ((T.datTranDate >= '" + SqlText(strDateFrom) + "' and T.datTranDate <='" + SqlText(strDateTo) + "') OR (fIsVatReconciled is null or fIsVATReconciled = 0) AND T.datTranDate < '" + SqlText(strDateFrom) + "')";
                }
                else
                {
                    // Splitting at the first "/" accepts one- or two-digit periods; a string
                    // without "/" gives IndexOf -1 and Substring(0, -1) throws
                    // ArgumentOutOfRangeException.
                    int dateFrom = Convert.ToInt32(strPeriodFrom.Substring(0, strPeriodFrom.IndexOf("/")));
                    int dateTo = Convert.ToInt32(strPeriodTo.Substring(0, strPeriodTo.IndexOf("/")));

                    int yearTo = Convert.ToInt32(strPeriodTo.Substring(strPeriodTo.IndexOf("/") + 1));
                    int yearFrom = Convert.ToInt32(strPeriodFrom.Substring(strPeriodFrom.IndexOf("/") + 1));
                    
                    // Example with 12 periods a year: from 10 in year Y to 3 in year Y+2 gives
                    // periods 10–12 of Y, all of Y+1, and periods up to 3 of Y+2. intNoOfPeriods
                    // comes from the first row of the NL settings.
                    if (yearFrom == yearTo)
                    {
                        strCondition = strCondition + " AND  (T.sngperiod>=" + dateFrom + " and T.sngperiod<=" + dateTo + " and T.intYearNo=" + yearFrom + ")";
                    }
                    else
                    {
                        strCondition = strCondition + " AND (( T.sngperiod>=" + dateFrom + " and T.sngperiod<=" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intNoOfPeriods"]) + " and T.intYearNo=" + yearFrom + ")";
                        strCondition = strCondition + " OR ( T.intYearNo< " + yearTo + " AND T.intYearNo > " + yearFrom + ")";
                        strCondition = strCondition + " OR (T.sngperiod <= " + dateTo + " AND T.intYearNo = " + yearTo + "))";
                    }

                    if (!isECListingReport)
                    {
                        if (includeVATRec)
                        {
                            // Insert puts "(" right after the first AND, so " AND  (range)"
                            // becomes " AND(  (range)OR ((unreconciled) AND (earlier))) ", and the
                            // final ")" pairs with it. Example: from period 4 of year Y adds
                            // unreconciled lines from earlier years or from periods 1–3 of Y.
                            strCondition = strCondition.Insert(strCondition.IndexOf("AND") + 3, "(") + "OR ((fIsVatReconciled is null or fIsVATReconciled = 0) AND (  T.intYearNo<" + yearFrom +
                                " OR   T.intYearNo=" + yearFrom + " AND T.sngperiod<" + dateFrom + "))) ";
                        }
                        else
                        {
                            // Without includeVATRec even lines inside the range must be
                            // unreconciled.
                            strCondition += " and (fIsVatReconciled is null or fIsVATReconciled = 0) ";
                        }
                    }
                }
             return strCondition;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //Kenyan VAT details...
        #region method dtGetKenyaVatData

        public DataTable dtGetKenyaVatData()
        {
            // Lists per customer, voucher reference and transaction date the net and VAT of the
            // current module's invoice lines in exactly the from-period, plus unreconciled lines
            // from earlier periods; strPeriodTo is not read. The selection matches what
            // AttachVATPeriodRange builds, written out inline.
            DataTable dtOutput = new DataTable();
            String strQuery = "";
            try
            {
                strQuery = "SELECT " + customerMaster + ".strCustCode," + tranHeader + ".strVouchRef,strCustName,strVATRegnNo,datTranDate," +
                "SUM(curBasicInvAmount) AS InvAmount,SUM(curVATAmount) AS VATAmount FROM " + tranHeader + "," + invoiceDetail + "," + customerMaster + " WHERE " + tranHeader +
                ".curSlJrnlNo = " + invoiceDetail + ".curSlJrnlNo  AND " + tranHeader + ".strCustCode = " + customerMaster + ".strCustCode  AND " +
                "( (sngPeriod = " + PeriodNumber(strPeriodFrom) + "  AND intYearNo = " + PeriodYear(strPeriodFrom) + " ) OR " +
                " (((sngPeriod < " + PeriodNumber(strPeriodFrom) + "  AND intYearNo = " + PeriodYear(strPeriodFrom) + " ) OR intYearNo < " + PeriodYear(strPeriodFrom) + " ) " +
                "AND (fIsVatReconciled is null or fIsVATReconciled = 0))) GROUP BY " + customerMaster + ".strCustCode," + tranHeader + ".strVouchRef,strCustName,strVATRegnNo,datTranDate";
                dtOutput = objUtils.getTable(strQuery);
                return dtOutput;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion-----------------


        #region method reconcileVATTransactions

        /// <summary>
        /// Marks the current module's invoice lines reconciled, then stores the from and to period
        /// strings in tblNlOptions. A line qualifies when its header has a nonzero period and that
        /// period lies between the from and to period numbers in the from-year, or when the line is
        /// unreconciled and no later than the to-period. Example: from 02 to 04 of year Y marks
        /// periods 2–4 of Y plus unreconciled earlier periods.
        /// </summary>
        public void reconcileVATTransactions()
        {
            string strQuery = "";
            try
            {
                //Update all Sales VAT...
                strQuery = "UPDATE " + invoiceDetail + " SET fIsVATReconciled = 1 Where " + invoiceDetail + ".curSlJrnlNo IN " +
                    " (Select curSlJrnlNo FROM " + tranHeader + " WHERE sngPeriod <> 0 AND( " +
                    "( sngPeriod >= " + PeriodNumber(strPeriodFrom) + " AND sngPeriod <= " + PeriodNumber(strPeriodTo) + " AND intYearNo = " + PeriodYear(strPeriodFrom) + ") OR " +
                    "((fIsVatReconciled is null or fIsVATReconciled = 0) AND (intYearNo < " + PeriodYear(strPeriodTo) + " OR intYearNo = " + PeriodYear(strPeriodTo) + "AND sngperiod <= " + PeriodNumber(strPeriodTo) + "))) )";

                objUtils.UpdateRecord(strQuery);

                //Update last reconciled date...
                strQuery = "UPDATE tblNlOptions SET strLastVATRecStPrd = '" + SqlText(strPeriodFrom) + "', strLastVATRecEndPrd = '" + SqlText(strPeriodTo) + "'";
                // This UPDATE has no WHERE, so every row of tblNlOptions receives the period
                // strings.
                objUtils.UpdateRecord(strQuery);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion---------------

        //Reconcile transctions
        #region method ReconcileTransactions

        public void ReconcileTransactions()
        {
            // Marks lines reconciled in both the SL and PL tables, named directly rather than
            // through the module fields, so it behaves the same for any module type. Each UPDATE
            // takes the from-period of the from-year plus unreconciled lines in earlier periods,
            // the same selection AttachVATPeriodRange builds; strPeriodTo is not used.
            string strQuery = "";
            try
            {
                //Update all Sales VAT...
                strQuery = "UPDATE tblInvoiceDetail SET fIsVATReconciled = 1 WHERE curSlJrnlNo IN " +
                " (Select curSlJrnlNo FROM tblTranHeader WHERE sngPeriod <> 0 " +
                "  AND ( (sngPeriod = " + PeriodNumber(strPeriodFrom) + " AND intYearNo = " + PeriodYear(strPeriodFrom) + ") OR " +
                " (((sngPeriod < " + PeriodNumber(strPeriodFrom) + " " +
                "AND intYearNo = " + PeriodYear(strPeriodFrom) + ") OR intYearNo < " + PeriodYear(strPeriodFrom) + ") " +
                "  AND (fIsVatReconciled is null or fIsVATReconciled = 0)))) ";

                 objUtils.UpdateRecord(strQuery);

                strQuery = " UPDATE tblPLInvoiceDetail " +
                            " SET fIsVATReconciled = 1 " +
                            " WHERE curSlJrnlNo IN (Select curSlJrnlNo FROM tblPLTranHeader WHERE sngPeriod <> 0 " +
                            " AND (((sngPeriod = " + PeriodNumber(strPeriodFrom) + " AND intYearNo = " + PeriodYear(strPeriodFrom) + ") OR " +
                            " ((sngPeriod < " + PeriodNumber(strPeriodFrom) + " " +
                            " AND intYearNo = " + PeriodYear(strPeriodFrom) + ") OR intYearNo < " + PeriodYear(strPeriodFrom) + ") " +
                            " AND (fIsVatReconciled is null or fIsVATReconciled = 0)))) ";
                     objUtils.UpdateRecord(strQuery);

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion-----------

        #region method dtKenVATBSection

        /// <summary>
        /// Returns gross totals per customer, voucher and date from the SL tables, always those
        /// tables, for the from-period plus unreconciled earlier periods. Section A adds fixed
        /// company columns and keeps non-export-agent lines; B adds export entry number and
        /// destination country and keeps export-agent lines; C keeps lines whose VAT code has a
        /// rate 1 of zero; any other value applies no section filter.
        /// </summary>
        public DataTable dtKenVATBSection(string section)
        {
            DataTable dtOutput = new DataTable();
            String strQuery = "";
            try
            {
                strQuery = "SELECT tblCustomerMaster.strCustCode ,tblTranHeader.strVouchRef,strCustName,datTranDate ";
                if(section == "B")
                {
                    strQuery += " ,strExpEntryNo,strDestCountry " ;
                }
                strQuery += " ,SUM(curTotalInvAmount) AS InvAmount ";
                if (section == "A")
                {
                    // Settings values and the period string are embedded as quoted literals, so
                    // every result row carries the same CompName, VATRegNo, PeriodMonth and PINNo;
                    // this needs dtOptions loaded by getTableDetails.
                    strQuery = strQuery + ", '" + SqlText(dtOptions.Rows[0]["strStatCompName"].ToString()) + "' as CompName ";
                    strQuery = strQuery + ", '" + SqlText(dtOptions.Rows[0]["strStatCompRegNo"].ToString()) + "' as VATRegNo ";
                    strQuery = strQuery + ", '" + SqlText(strPeriodFrom) + "' as PeriodMonth ";
                    strQuery = strQuery + ", '" + SqlText(dtOptions.Rows[0]["strStatAddress3"].ToString()) + "' as PINNo";
                }
                strQuery += " FROM ";
                strQuery += "tblTranHeader,";
                strQuery += "tblInvoiceDetail,";
                strQuery += "tblCustomerMaster ";
                strQuery += " WHERE tblTranHeader.curSlJrnlNo = ";
                strQuery += "tblInvoiceDetail.curSlJrnlNo ";
                strQuery += " AND tblTranHeader.strCustCode = ";
                strQuery += "tblCustomerMaster.strCustCode ";

                if (section == "A")
                {
                    strQuery += " AND fIsExportAgent = 0 ";
                }

                if (section == "B")
                {
                    strQuery += " AND fIsExportAgent = 1 ";
                }

                if (section == "C")
                {
                    // Only curVATRate1 is tested; a code with a zero rate 2 but a nonzero rate 1
                    // is left out.
                    strQuery += " AND tblInvoiceDetail.strVATCode IN (Select strVATCode FROM tblVATMaster";
                    strQuery += " WHERE curVATRate1 = 0)";
                }
                strQuery += AttachVATPeriodRange();

                strQuery += " GROUP BY tblCustomerMaster.strCustCode";
                strQuery += ",tblTranHeader.strVouchRef,strCustName,datTranDate";

                // The section B columns are selected, so they must also appear in GROUP BY.
                if (section == "B")
                {
                    strQuery += ",strExpEntryNo,strDestCountry ";
                }
                dtOutput = objUtils.getTable(strQuery);
                return dtOutput;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion---------

        #region method AttachVATPeriodRange

        /// <summary>
        /// Returns " AND ( from-period of the from-year OR (earlier period AND unreconciled)) "
        /// using unaliased header columns. Example: a from-period of 04 keeps period 4 of that year
        /// whatever its flag, plus unreconciled lines in periods 1–3 of that year or in any earlier
        /// year.
        /// </summary>
        public string AttachVATPeriodRange()
        {
            string strQuery = "";
            try
            {
                strQuery += " AND (";
                strQuery = strQuery + " (sngPeriod = " + PeriodNumber(strPeriodFrom);
                strQuery = strQuery + " AND intYearNo = " + PeriodYear(strPeriodFrom) + ")";
                strQuery += " OR ";
                strQuery = strQuery + " (((sngPeriod < " + PeriodNumber(strPeriodFrom);
                strQuery = strQuery + " AND intYearNo = " + PeriodYear(strPeriodFrom) + ") ";
                strQuery = strQuery + "OR intYearNo < " + PeriodYear(strPeriodFrom) + ") ";
                strQuery = strQuery + "AND (fIsVatReconciled is null or fIsVATReconciled = 0))";
                strQuery += ") ";

                return strQuery;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion-----------


    }
}
