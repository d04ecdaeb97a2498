/*
 * Computes VAT reconciliation figures for the form by querying journal, transaction, invoice and
 * VAT master tables over a period range typed as "period/year" text. Get_RevNLVat and
 * Get_NLVatValues parse the from and to text boxes into the shared period and year fields, and
 * gAttachPeriodRange, mstrGetVATAmounts2 and calcNLVat read those fields, so the fields must
 * already hold values before any of the last three runs. Most queries run through the form's
 * shared sqlDa adapter, whose SelectCommand is replaced before each Fill, and most bind the period
 * fields through AddPeriodParameters. The results are a VAT-account sum, a total less its
 * VAT-account part, a SQL range fragment, a rate-grossed VAT figure, and a net of journal amounts
 * minus opposite-side amounts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {
        void AddPeriodParameters(SqlCommand cmd)
        {
            // A null field becomes DBNull so the parameter is still sent, as SQL NULL. The values
            // are strings, and SQL Server converts them to the integer type when they are compared
            // with integer columns such as intTranYear.
            cmd.Parameters.AddWithValue("@FromPeriod", (object)strFromPeriod ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ToPeriod", (object)strToPeriod ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@FromYear", (object)strFromYear ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ToYear", (object)strToYear ?? DBNull.Value);
        }

        /// <summary>
        /// Sums the strCondition column over NL-sourced RJ journal lines in the period range,
        /// counting only lines posted to the NL VAT account named in the module's options table.
        /// Returns 0 when no lines match, the options row is missing or blank, or no line uses that
        /// account. strCondition is placed directly into the SQL text and the DataTable
        /// expressions, so it must be a column of the selected set, such as curDr or curCr.
        /// </summary>
        decimal Get_RevNLVat(string strCondition, string strModule)
        {
            decimal decVatVal = 0;
            string query = "";

            DataTable curTable = new DataTable();
            DataTable dt = new DataTable();

            SqlConnection curConn = Connection.getDbConn();

            try
            {
                // Splits text like "3/2023" at the first slash into period "3" and year "2023" and
                // stores both in the shared fields that later methods read. Text with no slash
                // makes IndexOf return -1, and Substring then throws.
                this.strFromPeriod = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')); this.strFromYear = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1);
                this.strToPeriod = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')); this.strToYear = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1);

                curConn.Open();

                query = "SELECT strNlAccCode,curDr,curCr,curAmount,strVATCode,curVatAmount ";
                query += " FROM tbljournaldeschead INNER JOIN tblNlTran ON tbljournaldeschead.curNlJrnlNo = tblNlTran.curNlJrnlNo";
                // A line is kept when its year is after the from-year, or is the from-year with a
                // period at or after the from-period, and it also meets the mirror test against
                // the to-year and to-period. From 3/2022 to 2/2023, that keeps periods 3 onward of
                // 2022 and periods 1 and 2 of 2023.
                query = query + " WHERE (((tbljournaldeschead.intTranYear)>@FromYear OR ((tbljournaldeschead.intTranYear)=@FromYear AND (tbljournaldeschead.intTranPeriod)>=@FromPeriod)) AND " +
                    "((tbljournaldeschead.strTranFrom)='NL') AND ";
                // The strCondition <> 0 test drops lines with nothing on the chosen side, so the
                // later SUM sees only nonzero amounts.
                query = query + "  ((tbljournaldeschead.intTranYear)<@ToYear OR ((tbljournaldeschead.intTranYear)=@ToYear AND (tbljournaldeschead.intTranPeriod)<=@ToPeriod)))" +
                    " AND tbljournaldeschead.strTranType='RJ'  AND "+ strCondition +"<>0";

                // sqlDa is shared by all the form's query methods, and each query replaces its
                // SelectCommand before Fill.
                sqlDa.SelectCommand = new SqlCommand(query, curConn);
                AddPeriodParameters(sqlDa.SelectCommand);
                sqlDa.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // The table name is built from strModule, so "SL" reads tblSLOptions. Only the
                    // first row's strNLVATCode is used.
                    sqlDa.SelectCommand = new SqlCommand("select strNLVATCode from tbl" + strModule + "Options", curConn);
                    sqlDa.Fill(curTable);

                    if (curTable.Rows.Count > 0)
                    {
                        if (curTable.Rows[0]["strNLVATCode"].ToString().Trim() != "")
                        {
                            var accNo = curTable.Rows[0]["strNLVATCode"].ToString().Trim();
                            // Compute runs only when at least one row has the account. SUM over an
                            // empty filtered set returns DBNull, and Convert.ToDecimal cannot
                            // convert DBNull.
                            var isExists = dt.Select().ToList().Exists(row => (string)row["strNlAccCode"] == accNo);
                            if (isExists == true)
                            {
                                // The filter expression quotes the account code, so SUM adds
                                // strCondition only over rows for that account.
                                decVatVal = Convert.ToDecimal(dt.Compute("SUM(" + strCondition + ")", "strNlAccCode='" + curTable.Rows[0]["strNLVATCode"].ToString().Trim() + "'"));
                            }
                        }
                    }
                }

                return decVatVal;
            }
            catch (Exception)
            {
                // The exception is rethrown with its stack intact. The finally block closes the
                // connection on both success and failure.
                throw;
            }
            finally
            {
                curConn.Close();
            }
        }
        
        /// <summary>
        /// Returns the VAT-coded JE journal total minus the part posted to the module's VAT
        /// account. It is the whole total when that account has no rows or the option is blank.
        /// </summary>
        decimal Get_NLVatValues(string strCondition, string strModule)
        {
            decimal decTotalVATValue = 0, decForVatValue = 0, decMoveVATValue = 0;
            string query = "";
            DataTable curTable = new DataTable();
            DataTable dt = new DataTable();

            SqlConnection curConn = Connection.getDbConn();

            try
            {
                // This uses the same parsing as Get_RevNLVat, so whichever of the two methods ran
                // last decides the shared period fields.
                this.strFromPeriod = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')); this.strFromYear = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1);
                this.strToPeriod = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')); this.strToYear = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1);

                curConn.Open();
                
                query = "SELECT strNlAccCode,curDr,curCr,curAmount,strVATCode,curVatAmount ";
                query += " FROM tbljournaldeschead INNER JOIN tblNlTran ON tbljournaldeschead.curNlJrnlNo = tblNlTran.curNlJrnlNo";
                // This selects JE-sourced lines in the same year and period range, limited to
                // lines with a non-empty VAT code and a nonzero strCondition column. Unlike
                // Get_RevNLVat, it has no transaction-type filter.
                query = query + " WHERE (((tbljournaldeschead.intTranYear)>@FromYear OR ((tbljournaldeschead.intTranYear)=@FromYear AND (tbljournaldeschead.intTranPeriod)>=@FromPeriod)) AND " +
                    "((tbljournaldeschead.strTranFrom)='JE') AND ";
                query = query + "((tblNLTran.strVATCode)<>'') AND ((tbljournaldeschead.intTranYear)<@ToYear OR ((tbljournaldeschead.intTranYear)=@ToYear AND (tbljournaldeschead.intTranPeriod)<=@ToPeriod)))" +
                    " AND "+ strCondition +"<>0";

                sqlDa.SelectCommand = new SqlCommand(query, curConn);
                AddPeriodParameters(sqlDa.SelectCommand);
                sqlDa.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // The empty filter string means the sum covers every returned row.
                    decTotalVATValue = Convert.ToDecimal(dt.Compute("SUM(" + strCondition + ")", string.Empty));
                    // The result starts as the whole total, so it is returned unchanged when the
                    // option is missing or blank or when no row uses the VAT account.
                    decMoveVATValue = decTotalVATValue;

                    sqlDa.SelectCommand = new SqlCommand("select strNLVATCode from tbl" + strModule + "Options", curConn);
                    sqlDa.Fill(curTable);

                    if (curTable.Rows.Count > 0)
                    {
                        if (curTable.Rows[0]["strNLVATCode"].ToString().Trim() != "")
                        {
                            var accNo = curTable.Rows[0]["strNLVATCode"].ToString().Trim();
                            // This check guards Compute against a DBNull result when no row has
                            // the VAT account, as in Get_RevNLVat.
                            var isExists = dt.Select().ToList().Exists(row => (string)row["strNlAccCode"] == accNo);
                            if (isExists == true)
                            {
                                decForVatValue = Convert.ToDecimal(dt.Compute("SUM(" + strCondition + ")", "strNlAccCode='" + curTable.Rows[0]["strNLVATCode"].ToString().Trim() + "'"));
                                // For example, a total of 500 with 80 on the VAT account returns
                                // 420.
                                decMoveVATValue = decTotalVATValue - decForVatValue;
                            }

                        }
                    }
                }
                // With no rows at all, the result stays 0.
                return decMoveVATValue;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                curConn.Close();
            }
        }

        /// <summary>
        /// Builds a SQL condition fragment with literal numbers, starting with " AND", that limits
        /// prmstrYearField and prmstrPeriodField to the shared period range. The caller appends it
        /// to its own query. A multi-year range treats the from-year as ending at the
        /// intNoOfPeriods value read from tblNlOptions.
        /// </summary>
        string gAttachPeriodRange(string prmstrYearField, string prmstrPeriodField)
        {
            string strRetAttach = "";
            DataTable curTable = new DataTable();
            int FYear, TYear, FPeriod, TPeriod;

            SqlConnection curConn = Connection.getDbConn();

            try
            {
                // The shared fields must hold whole-number text, or Convert.ToInt32 throws
                // FormatException.
                FPeriod = Convert.ToInt32(strFromPeriod.ToString());
                FYear = Convert.ToInt32(strFromYear.ToString());
                TPeriod = Convert.ToInt32(strToPeriod.ToString());
                TYear = Convert.ToInt32(strToYear.ToString());

                // The connection is not opened here. SqlDataAdapter.Fill opens a closed connection
                // for the fill and closes it again afterwards.
                sqlDa.SelectCommand = new SqlCommand("Select intNoOfPeriods from tblNlOptions", curConn);
                sqlDa.Fill(curTable);

                if (FYear == TYear)
                {
                    // A single-year range is one contiguous span of periods. For example, periods
                    // 2 to 5 of 2023 give " AND  ( P >= 2 AND P <= 5 AND Y = 2023)" with the field
                    // names substituted.
                    strRetAttach = " AND  ( " + prmstrPeriodField + " >= " + FPeriod.ToString() + " AND " + prmstrPeriodField + " <= " + TPeriod.ToString() + " AND " + prmstrYearField + " = " + FYear.ToString() + ")";
                }
                else
                {
                    // A multi-year range ORs three pieces: the tail of the from-year up to
                    // intNoOfPeriods, every year strictly between the two, and the head of the
                    // to-year. With 12 periods, 10/2021 to 3/2023 covers periods 10 to 12 of 2021,
                    // all of 2022 and periods 1 to 3 of 2023. This branch reads Rows[0], so
                    // tblNlOptions needs at least one row.
                    strRetAttach = " AND  (( " + prmstrPeriodField + " >= " + FPeriod.ToString() + " AND " + prmstrPeriodField + " <= " + curTable.Rows[0]["intNoofPeriods"].ToString() + " AND " + prmstrYearField + " = " + FYear.ToString() + ")";
                    strRetAttach += " OR (" + prmstrYearField + " < " + TYear.ToString() + " AND " + prmstrYearField + " > " + FYear.ToString() + ")";
                    strRetAttach += " OR (" + prmstrPeriodField + " <= " + TPeriod.ToString() + " AND " + prmstrYearField + " = " + TYear.ToString() + "))";
                }
            }
            catch (Exception)
            {
                throw;
            }

            return strRetAttach;
        }

        /// <summary>
        /// Returns a VAT figure for invoice lines in the period range. Each row's VAT comes from
        /// getECVAT when the row's prmstrAmountField value is nonzero, and from curVATAmount
        /// otherwise. The rounded total is then grossed up by the first EC rate in tblVatMaster.
        /// prmstrModuleType "PL" switches to the tblPL header and invoice detail tables, and any
        /// other value keeps the default tables.
        /// </summary>
        decimal mstrGetVATAmounts2(string prmstrAmountField, string prmstrCondition, int prmintIndex, string prmstrModuleType)
        {
            decimal decVATAmount = 0, decAmount=0;
            string strRetTranHdrTable = "tblTranHeader"; string strRetInvoiceDtTable = "tblInvoiceDetail"; string strRetVATMstTable = "tblVatMaster";
            string strQuery = "", strPeriodCondnforAll;

            DataTable curTable = new DataTable();
            SqlConnection curConn = Connection.getDbConn();

            try
            {
                curConn.Open();

                if (prmstrModuleType == "PL") //If module is PL, chage the table names
                {
                    strRetTranHdrTable = "tblPLTranHeader"; strRetInvoiceDtTable = "tblPLInvoiceDetail"; strRetVATMstTable = "tblVatMaster";
                }

                // prmstrAmountField is inlined as a SQL expression aliased Amount. The "*" brings
                // in the strVATCode and curVATAmount columns the loop reads. Header and detail
                // join on curSLJrnlNo for both table sets.
                strQuery = "SELECT " + prmstrAmountField + " AS Amount,* From " +
                    strRetTranHdrTable + "," + strRetInvoiceDtTable + "," + strRetVATMstTable + "  WHERE " + strRetTranHdrTable + ".curSLJrnlNo = " +
                    "" + strRetInvoiceDtTable + ".curSLJrnlNo And fIsExclude=0  AND  " + strRetInvoiceDtTable + ".strVatCode = " +
                    strRetVATMstTable + ".strVatCode ";

                // prmstrCondition is appended as raw SQL, so it must be a complete predicate, or
                // empty for none.
                if (prmstrCondition != "")
                {
                    strQuery = strQuery + " AND " + prmstrCondition;
                }
                // The years are compared as strings, so the same text in both fields counts as a
                // single-year range.
                if (strFromYear == strToYear)
                {
                    // With PrevVat at 0, only the range counts. Any other value also ORs in rows
                    // with fIsVATReconciled = 0 from every earlier period.
                    if (PrevVat == 0)
                    {
                        strPeriodCondnforAll = " AND (" + strRetTranHdrTable + ".sngPeriod >= @FromPeriod AND " + strRetTranHdrTable + ".sngPeriod <= @ToPeriod AND " + strRetTranHdrTable + ".intYearNo=@FromYear)";
                        strQuery = strQuery + strPeriodCondnforAll;
                    }
                    else
                    {
                        strPeriodCondnforAll = " AND ((" + strRetTranHdrTable + ".sngPeriod >= @FromPeriod AND " + strRetTranHdrTable + ".sngPeriod <= @ToPeriod AND " + strRetTranHdrTable + ".intYearNo=@FromYear)";
                        strQuery = strQuery + strPeriodCondnforAll;
                        // In SQL, AND binds tighter than OR, so this condition means "a year
                        // before the from-year, or the from-year with an earlier period".
                        strQuery = strQuery + " OR (fIsVATReconciled = 0  And (intYearNo < @FromYear Or intYearNo = @FromYear And sngperiod < @FromPeriod)))";
                    }
                }
                else
                {
                    if (PrevVat == 0)
                    {
                        // A multi-year range takes period 12 as the end of the from-year, whereas
                        // gAttachPeriodRange reads intNoOfPeriods.
                        strPeriodCondnforAll = " AND (((" + strRetTranHdrTable + ".sngPeriod >= @FromPeriod AND " + strRetTranHdrTable + ".sngPeriod <= 12 AND " + strRetTranHdrTable + ".intYearNo=@FromYear) OR (" + strRetTranHdrTable + ".intYearNo < @ToYear AND " + strRetTranHdrTable + ".intYearNo > @FromYear) OR (" + strRetTranHdrTable + ".sngPeriod <= @ToPeriod AND " + strRetTranHdrTable + ".intYearNo = @ToYear )))";
                        strQuery = strQuery + strPeriodCondnforAll;
                    }
                    else
                    {
                        strPeriodCondnforAll = " AND ((((" + strRetTranHdrTable + ".sngPeriod >= @FromPeriod AND " + strRetTranHdrTable + ".sngPeriod <= 12 AND " + strRetTranHdrTable + ".intYearNo=@FromYear) OR (" + strRetTranHdrTable + ".intYearNo < @ToYear AND " + strRetTranHdrTable + ".intYearNo > @FromYear) OR (" + strRetTranHdrTable + ".sngPeriod <= @ToPeriod AND " + strRetTranHdrTable + ".intYearNo = @ToYear )))";
                        strQuery = strQuery + strPeriodCondnforAll;
                        strQuery = strQuery + " OR (fIsVATReconciled = 0  And (intYearNo < @FromYear Or intYearNo = @FromYear And sngperiod < @FromPeriod)))";
                    }
                }
                // This is appended after the closing parenthesis, so the fIsHidden filter applies
                // to both the range branch and the earlier-unreconciled branch.
                strQuery = strQuery + " AND " + strRetTranHdrTable + ".fIsHidden = 0 ";

                sqlDa.SelectCommand = new SqlCommand(strQuery, curConn);
                AddPeriodParameters(sqlDa.SelectCommand);
                sqlDa.Fill(curTable);

                if (curTable.Rows.Count > 0)
                {
                    var totAmt = 0m;
                    var vatAmt = 0m;
                    
                    foreach (DataRow leRow in curTable.Rows)
                    {

                        // Nonzero amounts get their VAT from getECVAT, using the row's VAT code
                        // and module. Zero amounts fall back to the stored curVATAmount.
                        if (Convert.ToDecimal(leRow["Amount"]) != 0)
                        {
                            getECVAT(leRow["strVATCode"].ToString(), Convert.ToDecimal(leRow["Amount"]), prmstrModuleType, out vatAmt);
                        }
                        else
                        {
                            vatAmt = Convert.ToDecimal(leRow["curVATAmount"]);
                        }
                        totAmt = totAmt + vatAmt;
                    }
                    // The total is rounded once, after summing, to 2 places with halves away from
                    // zero, so 10.125 becomes 10.13.
                    decVATAmount = Math.Round(totAmt, 2, MidpointRounding.AwayFromZero);
                    // The rounded total is kept in decAmount so it can be added back after the
                    // rate is applied.
                    decAmount = decVATAmount;
                }

                // A zero total skips the rate lookup and returns 0.
                if (decVATAmount != 0)
                {
                    //Get Vat RAte
                    DataTable VatTable = new DataTable();
                    decimal shortRate = 0;
                    // Only the first EC row that is not excluded supplies the rates.
                    sqlDa.SelectCommand = new SqlCommand("Select * from tblVatMaster where strVatType='EC'  And fIsExclude=0  ", curConn);
                    sqlDa.Fill(VatTable);
                    if (VatTable.Rows.Count > 0)
                    {
                        // DBNull is not null, but its ToString is empty, so the trim test is what
                        // skips a missing rate.
                        if (VatTable.Rows[0]["curVATRate1"] != null && VatTable.Rows[0]["curVATRate1"].ToString().Trim() != "")
                        {
                            shortRate = Convert.ToDecimal(VatTable.Rows[0]["curVATRate1"]);
                            if (VatTable.Rows[0]["datVATRate2Date"] != null && VatTable.Rows[0]["datVATRate2Date"].ToString().Trim() != "")
                            {
                                // Rate 2 replaces rate 1 once the current local date and time
                                // reaches datVATRate2Date, as long as rate 2 is filled in.
                                if (DateTime.Now >= Convert.ToDateTime(VatTable.Rows[0]["datVATRate2Date"]))
                                {
                                    if (VatTable.Rows[0]["curVATRate2"] != null && VatTable.Rows[0]["curVATRate2"].ToString().Trim() != "")
                                    {
                                        shortRate = Convert.ToDecimal(VatTable.Rows[0]["curVATRate2"]);
                                    }
                                }
                            }
                        }
                        // Grosses the total up by the rate: 200 at 20 gives 200 * 20 / 100 + 200 =
                        // 240. When there is no usable rate, shortRate stays 0 and the total is
                        // returned as is.
                        decVATAmount = (decVATAmount * shortRate / 100)+ decAmount;
                    }
                }
                return decVATAmount;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                curConn.Close();
            }
        }

        /// <summary>
        /// Calculate NL Vat Based on Dr or Cr Conditions
        /// </summary>
        /// <param name="fieldname">Dr or Cr Conditions</param>
        /// <param name="flagprevious">Fetch Previous year also or not</param>
        /// <param name="Index">Convey whether it is NL Vat Value or Not.</param>
        decimal calcNLVat(string fieldname, int flagprevious,int Index)
        {

            decimal rVAT = 0;
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            string strQuery = "";
            string strPrevQuery = "";
            SqlConnection curConn = Connection.getDbConn();

            try
            {
                string strVQuery = string.Empty;
                string strVAccNo = string.Empty;
                // curCR reads the receipt VAT account code and curDR reads the payment one. Any
                // other fieldname falls back to the receipt code.
                if (fieldname == "curCR") //Get the NL vat code. if it is recipt then Get the Recipt Vat accCode else get the Payment vat AccCode
                {
                    strVQuery = "Select strRcptVatAccCode from tblNlOptions";
                }
                else if (fieldname == "curDR")
                {
                    strVQuery = "Select strPaytVatAccCode from tblNlOptions";
                }
                else
                {
                    strVQuery = "Select strRcptVatAccCode from tblNlOptions";
                }

                curConn.Open();

                sqlDa.SelectCommand = new SqlCommand(strVQuery, curConn);
                sqlDa.Fill(dt);

                string strSLControlCode = "";
                string strPLControlCode = "";
                decimal decPLControlCode = 0;
                decimal decSLControlCode = 0;
                // The SL and PL control codes are read as text and turned into decimals, which
                // stay 0 when the text is blank. Only Index 6 and 7 in the second pass use them.
                // Non-numeric text makes Convert.ToDecimal throw.
                strSLControlCode = objUtils.ExecuteScalar(" select strNLControlCode from tblSLOptions").ToString();
                strPLControlCode = objUtils.ExecuteScalar(" select strNLControlCode from tblPLOptions").ToString();
                if (strSLControlCode != "")
                {
                    decSLControlCode = Convert.ToDecimal(strSLControlCode);
                }
                if (strPLControlCode != "")
                {
                    decPLControlCode = Convert.ToDecimal(strPLControlCode);
                }


                // With no options row, strVAccNo stays empty and @VAccNo is bound as an empty
                // string.
                if (dt.Rows.Count > 0)
                {
                    if (fieldname == "curCR")
                    {
                        strVAccNo = dt.Rows[0]["strRcptVatAccCode"].ToString().Trim();
                    }
                    else if (fieldname == "curDR")
                    {
                        strVAccNo = dt.Rows[0]["strPaytVatAccCode"].ToString().Trim();
                    }
                    else
                    {
                        strVAccNo = dt.Rows[0]["strRcptVatAccCode"].ToString().Trim();
                    }
                }

                // The first pass selects amounts on the chosen side from JE journals plus BBR for
                // curCR or BBP for curDR. Lines are joined to VAT master rows that are not
                // excluded.
                if (fieldname == "curCR")
                {
                    strQuery = "Select tblNLTRAN.curNLJrnlNo,strNlAccCode," + fieldname + " as Amount,tblNLTRAN.strVATCode,curVATRate1,ECVATRate from tblNLTRAN,tblJournalDescHead ,tblVatMaster where " +
                               "tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='JE'   or strTranFrom ='BBR') ";
                }
                else if (fieldname == "curDR")
                {
                    strQuery = "Select tblNLTRAN.curNLJrnlNo,strNlAccCode," + fieldname + " as Amount,tblNLTRAN.strVATCode,curVATRate1,ECVATRate from tblNLTRAN,tblJournalDescHead ,tblVatMaster where " +
                               "tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='JE'  or strTranFrom = 'BBP' ) ";
                }
                // Index picks an extra filter. Values 1, 2 and 4 keep only the VAT account. Values
                // 6, 7, 10, 12 and 13 keep other accounts with nonzero amounts, split by VAT type.
                // Values 8 and 9 keep EC lines on any account. Any other Index adds no filter.
                if (Index == 1)
                {
                    strQuery = strQuery + " and tblNlTran.strNLAccCode=@VAccNo   ";
                }
                else if (Index == 2)
                {
                    strQuery = strQuery + " and tblNlTran.strNLAccCode=@VAccNo  ";
                }
                else if( Index == 8){
                        strQuery = strQuery + "and  (tblVatMaster.strVATType ='EC') and  " + fieldname + " <> 0";

                    }
                else if (Index == 9)
                {
                    strQuery = strQuery + "and (tblVatMaster.strVATType ='EC')and  " + fieldname + " <> 0";
                }
                else if (Index == 4)
                {
                    // Builds a quoted list of NM VAT codes whose two rates are both zero, and
                    // excludes those codes. Codes A and B give " and tblNlTran.strVATCode not in
                    // ('A','B')". The trailing comma is removed first, and an empty list adds no
                    // condition.
                    string strexcVat = "";
                    DataTable leDt = new DataTable();
                    leDt = objUtils.getTable("select * from tblVATMaster");
                    if (leDt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in leDt.Rows)
                        {
                            if (dr["strVATType"].ToString() == "NM")
                            {
                                if (dr["curVATRate1"] != null)
                                {
                                    if (Convert.ToDecimal(dr["curVATRate1"]) == 0)
                                    {
                                        if (dr["curVATRate2"] != null)
                                        {
                                            if (Convert.ToDecimal(dr["curVATRate2"]) == 0)
                                            {
                                                strexcVat = strexcVat + "'" + dr["strVATCode"].ToString() + "'" + ",";
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        if (strexcVat.Length > 0)
                        {
                            strexcVat = strexcVat.Remove(strexcVat.Length - 1);
                        }
                    }
                    string addnewCondn = "";
                    if (strexcVat.Trim() != "")
                    {
                        addnewCondn = " and tblNlTran.strVATCode not in (" + strexcVat + ")";
                    }
                    strQuery = strQuery + " and tblNlTran.strNLAccCode=@VAccNo " + addnewCondn;
                }
                else if (Index == 6 || Index == 7)
                {
                    // Index 6 and 7 share this filter in the first pass: any account except the
                    // VAT account, VAT types other than TS and EE, and a nonzero amount.
                    strQuery = strQuery + " and tblNlTran.strNLAccCode <> @VAccNo  and (tblVatMaster.strVATType !='TS' and tblVatMaster.strVATType !='EE') and  " + fieldname + " <> 0 ";
                }
                else if (Index == 10)
                {
                    strQuery = strQuery + "and (tblVatMaster.strVATType ='EE') and tblNlTran.strNLAccCode <> @VAccNo and  " + fieldname + " <> 0 ";
                }
                else if (Index == 12)
                {
                    strQuery = strQuery + "and tblNlTran.strNLAccCode <> @VAccNo and  " + fieldname + " <> 0 and (tblVatMaster.strVATType !='EE') ";
                }
                else if (Index == 13)
                {
                    strQuery = strQuery + "and (tblVatMaster.strVATType ='TS') and tblNlTran.strNLAccCode <> @VAccNo and  " + fieldname + " <> 0 ";
                }
                // Lines with no VAT code are dropped whatever the Index.
                strQuery += "   and tblnltran.strvatcode <> '' ";
                // flagprevious 0 keeps only the range. Any other value ORs in every earlier
                // period, with no reconciled-flag test, unlike mstrGetVATAmounts2. A multi-year
                // range takes 12 as the last period of the from-year.
                if (strFromYear == strToYear)
                {
                    if (flagprevious == 0)
                    {
                        strPrevQuery = "  AND (intTranPeriod >= @FromPeriod AND intTranPeriod <= @ToPeriod AND intTranYear=@FromYear) ";
                        strQuery += strPrevQuery;
                    }
                    else
                    {
                        strPrevQuery = " AND ((intTranPeriod >= @FromPeriod AND intTranPeriod <= @ToPeriod AND intTranYear=@FromYear) ";
                        strQuery += strPrevQuery;
                        strQuery = strQuery + "or (intTranYear < @FromYear Or intTranYear = @FromYear And intTranPeriod < @FromPeriod))";
                    }
                }
                else
                {
                    if (flagprevious == 0)
                    {
                        strPrevQuery = " AND (((intTranPeriod >= @FromPeriod AND intTranPeriod <= 12 AND intTranYear =@FromYear) OR " +
                                       "  (intTranYear < @ToYear AND intTranYear > @FromYear) OR (intTranPeriod <= @ToPeriod AND intTranYear = @ToYear )))";
                        strQuery += strPrevQuery;
                    }
                    else
                    {
                        strPrevQuery = " AND ((((intTranPeriod >= @FromPeriod AND intTranPeriod <= 12  AND intTranYear=@FromYear) OR " +
                                       "(intTranYear < @ToYear AND intTranYear > @FromYear) OR (intTranPeriod <= @ToPeriod AND intTranYear = @ToYear)))";
                        strQuery += strPrevQuery;
                        strQuery = strQuery + " or (intTranYear < @FromYear Or intTranYear = @FromYear And intTranPeriod < @FromPeriod))";
                        
                    }
                }
                sqlDa.SelectCommand = new SqlCommand(strQuery, curConn);
                AddPeriodParameters(sqlDa.SelectCommand);
                // @VAccNo is bound every time, whether or not the chosen filter refers to it.
                sqlDa.SelectCommand.Parameters.AddWithValue("@VAccNo", strVAccNo);
                sqlDa.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {

                    foreach (DataRow ldr in dt1.Rows)
                    {
                        // Blank amounts, including DBNull, whose ToString is empty, are skipped.
                        // The rest are added to rVAT.
                        if (ldr["Amount"].ToString().Trim() != "")
                        {
                            rVAT = rVAT + Convert.ToDecimal(ldr["Amount"]);
                        }
                    }
                }

                // The second pass selects NL RJ journal lines on the opposite side, curDR for
                // curCR and curCR for curDR, with that side nonzero. Its total is subtracted, so
                // 1,000 from the first pass and 150 here give 850.
                dt1 = new DataTable();
                strQuery = "";
                if (fieldname == "curCR")
                {
                    strQuery = "Select curDR as Amount,tblNLTRAN.strVATCode,curVATRate1,ECVATRate from tblNLTRAN,tblJournalDescHead ,tblVatMaster where " +
                               "tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='NL' and strTranType = 'RJ') and curDR<>0";
                }
                else if (fieldname == "curDR")
                {
                    strQuery = "Select curCR as Amount,tblNLTRAN.strVATCode,curVATRate1,ECVATRate from tblNLTRAN,tblJournalDescHead ,tblVatMaster where " +
                               "tblnltran.strvatcode = tblVatMaster.strVATCode and tblVatMaster.fIsExclude=0 and  tblNLTRAN.curNLJrnlNo=tblJournalDescHead.curNLJrnlNo and (tblJournalDescHead.strTranFrom='NL' and strTranType = 'RJ' )  and curCR<>0";
                }
                // Index filters here differ from the first pass. Values 6 and 7 also exclude the
                // PL or SL control account and test VAT type and lngJrnlSlNo. Value 8 applies only
                // with curCR, and 9 and 12 test lngJrnlSlNo. Value 13 splits TS lines by fieldname
                // and narration prefix. Index 8 with curDR adds no filter.
                if (Index == 1)
                {
                    strQuery = strQuery + " and tblNlTran.strNLAccCode=@VAccNo  ";
                }
                else if (Index == 2)
                {
                    strQuery = strQuery + " and tblNlTran.strNLAccCode=@VAccNo  ";
                }
                else if (Index == 4)
                {
                    string strexcVat = "";
                    DataTable leDt = new DataTable();
                    leDt = objUtils.getTable("select * from tblVATMaster");
                    if (leDt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in leDt.Rows)
                        {
                            if (dr["strVATType"].ToString() == "NM")
                            {
                                if (dr["curVATRate1"] != null)
                                {
                                    if (Convert.ToDecimal(dr["curVATRate1"]) == 0)
                                    {
                                        if (dr["curVATRate2"] != null)
                                        {
                                            if (Convert.ToDecimal(dr["curVATRate2"]) == 0)
                                            {
                                                strexcVat = strexcVat + "'" + dr["strVATCode"].ToString() + "'" + ",";
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        if (strexcVat.Length > 0)
                        {
                            strexcVat = strexcVat.Remove(strexcVat.Length - 1);
                        }
                    }
                    string addnewCondn = "";
                    if (strexcVat.Trim() != "")
                    {
                        addnewCondn = " and tblNlTran.strVATCode not in (" + strexcVat + ")";
                    }
                    strQuery = strQuery + " and tblNlTran.strNLAccCode=@VAccNo " + addnewCondn;
                }
                else if (Index == 6)
                {
                    // The control code goes in as decimal text, so 1200 becomes '1200' and a blank
                    // option gives '0'. The rest keeps MC lines and any type other than EC, ES or
                    // TS, in both cases only when lngJrnlSlNo is not 1.
                    strQuery = strQuery + "and  tblNlTran.strNLAccCode <> @VAccNo and tblNlTran.strNLAccCode <> '" + decPLControlCode.ToString() + "' and  ((tblVatMaster.strVATType ='MC' and tblNlTran.lngJrnlSlNo <> 1) or (( tblVatMaster.strVATType <>'EC' and  tblVatMaster.strVATType <>'ES'  and  tblVatMaster.strVATType <>'TS' ) and tblNlTran.lngJrnlSlNo <> 1) ) ";

                }
                else if (Index == 7)
                {
                    // Keeps MC, EE and NM lines on accounts other than the VAT and SL control
                    // accounts, when lngJrnlSlNo is not 0 or the narration starts with P.
                    strQuery = strQuery + "and  tblNlTran.strNLAccCode <>@VAccNo and tblNlTran.strNLAccCode <> '" + decSLControlCode.ToString() + "'and  (tblVatMaster.strVATType ='MC' or tblVatMaster.strVATType ='EE' or tblVatMaster.strVATType ='NM') and ((tblnltran.lngJrnlSlNo <> 0 ) or tblNlTran.strNarration like 'P%') ";
                }
                else if (Index == 8 && fieldname == "curCR")
                { 
                    // Keeps only EC lines whose lngJrnlSlNo is 1.
                    strQuery = strQuery + "and  (tblVatMaster.strVATType ='EC') and tblnltran.lngJrnlSlNo = 1 ";
                }
                else if (Index == 9)
                {
                    // Keeps EC lines whose lngJrnlSlNo is not 1.
                    strQuery= strQuery +  "and  tblVatMaster.strVATType <> 'MC' and  (tblVatMaster.strVATType = 'EC' ) and tblnltran.lngJrnlSlNo <> 1 ";
                }
                else if (Index == 10)
                {
                    if (fieldname == "curDR"){
                        // The opposite-side column is tested here, matching the base query for
                        // each fieldname.
                        strQuery =strQuery + "and (tblVatMaster.strVATType ='EE') and tblNlTran.strNLAccCode <> @VAccNo and  curCR <> 0 ";
                    }else{
                        strQuery =strQuery + "and (tblVatMaster.strVATType ='EE') and tblNlTran.strNLAccCode <> @VAccNo and curDR <> 0 ";
                    }
                }
                else if (Index == 12)
                {
                    // Keeps ES and EC lines whose lngJrnlSlNo is 1, on any account.
                    strQuery = strQuery + " and ( tblVatMaster.strVATType ='ES' or  tblVatMaster.strVATType ='EC' ) and tblnltran.lngJrnlSlNo = 1 ";
                }
                else if (Index == 13 && fieldname == "curDR")
                {
                    //TS vat calculations curDr will be taken for all existing TS vat transactions except to those which are JRNL entries or starting with S% 
                    //and Also Take curCr for S% <Sales Transactions> and P% < Purchase Transactions> and JRNL entries.
                    strQuery=strQuery + "and (tblVatMaster.strVATType ='TS') and tblNlTran.strNLAccCode <> @VAccNo and((tblNlTran.lngJrnlSlNo <> 1 and  tblNlTran.strNarration not  like ('S%') ) or tblNlTran.strNarration like ('P%') ) ";
                }
                else if (Index == 13 && fieldname == "curCR")
                {
                    //TS vat calculations curCr will be taken for all existing TS vat transactions 
                    //except to those which are JRNL entries or starting with P% and Also Take curDr forPurchase transactions.

                    strQuery=strQuery + "and (tblVatMaster.strVATType ='TS') and tblNlTran.strNLAccCode <> @VAccNo and ((tblNlTran.lngJrnlSlNo <> 1  and tblNlTran.strNarration not  like ('P%')  )   or tblNlTran.strNarration like ('S%')) ";
                }
                strQuery += "   and tblnltran.strvatcode <> '' ";
                // The period filter repeats the first pass, including the flagprevious handling
                // and the period 12 end of the from-year.
                if (strFromYear == strToYear)
                {
                    if (flagprevious == 0)
                    {
                        strPrevQuery = "  AND (intTranPeriod >= @FromPeriod AND intTranPeriod <= @ToPeriod AND intTranYear=@FromYear) ";
                        strQuery += strPrevQuery;
                    }
                    else
                    {
                        strPrevQuery = " AND ((intTranPeriod >= @FromPeriod AND intTranPeriod <= @ToPeriod AND intTranYear=@FromYear) ";
                        strQuery += strPrevQuery;
                        strQuery = strQuery + "or (intTranYear < @FromYear Or intTranYear = @FromYear And intTranPeriod < @FromPeriod))";
                    }
                }
                else
                {
                    if (flagprevious == 0)
                    {
                        strPrevQuery = " AND (((intTranPeriod >= @FromPeriod AND intTranPeriod <= 12 AND intTranYear =@FromYear) OR " +
                                       "  (intTranYear < @ToYear AND intTranYear > @FromYear) OR (intTranPeriod <= @ToPeriod AND intTranYear = @ToYear )))";
                        strQuery += strPrevQuery;
                    }
                    else
                    {
                        strPrevQuery = " AND ((((intTranPeriod >= @FromPeriod AND intTranPeriod <= 12  AND intTranYear=@FromYear) OR " +
                                       "(intTranYear < @ToYear AND intTranYear > @FromYear) OR (intTranPeriod <= @ToPeriod AND intTranYear = @ToYear)))";
                        strQuery += strPrevQuery;
                        strQuery = strQuery + " or (intTranYear < @FromYear Or intTranYear = @FromYear And intTranPeriod < @FromPeriod))";
                        
                    }
                }
                sqlDa.SelectCommand = new SqlCommand(strQuery, curConn);
                AddPeriodParameters(sqlDa.SelectCommand);
                sqlDa.SelectCommand.Parameters.AddWithValue("@VAccNo", strVAccNo);
                sqlDa.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {

                    foreach (DataRow ldr in dt1.Rows)
                    {
                        if (ldr["Amount"].ToString().Trim() != "")
                        {

                            // The amount is subtracted, so the result is the first-pass total less
                            // this total.
                            rVAT = rVAT - Convert.ToDecimal(ldr["Amount"]);
                        }
                    }
                }


            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                curConn.Close();
            }

            // The net is returned after the finally block has closed the connection.
            return rVAT;
        }
    }
}
