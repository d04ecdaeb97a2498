/*
 * Posts one batch-invoice grid's rows into period summary records, all inside the caller's SQL
 * transaction. saveDatePeriodSummary walks the grdvwBatchInv rows in order and stops at the first
 * row with a blank Account. For each row it works out the customer's currency and exchange rate
 * and the posting period. It then saves up to three DatePeriodProperties postings through
 * SavePeriodDateSummary: the net amount to the row's NL account, the VAT amount to the ledger VAT
 * account, and the gross amount to a control account. Debit or credit for each posting follows
 * GlobalVeriables.ModuleType (PL or SL) and GlobalVeriables.curDocType (INV or CRN). Any save that
 * returns 0 is recorded in tblSummaryLog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : DevExpress.XtraEditors.XtraForm
    {


 

        /// <summary>
        /// Builds and saves the period-summary postings for every leading grid row that has an
        /// Account. Each row posts its net, VAT and gross amounts so that the debits and credits
        /// balance. Every lookup passes tran to SqlHelper, so the reads share the caller's
        /// transaction. The caller owns tran and decides whether to commit or roll back.
        /// </summary>
        private void saveDatePeriodSummary(SqlTransaction tran) // Mirror
        {
            try
            {

                // Rows are handled strictly in grid order. The else branch at the bottom ends the
                // whole loop, not just the current row, once an empty Account is met.
                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    // Convert.ToString never yields null here, so this test only lets through rows
                    // whose trimmed Account text is non-empty. The first row that fails ends the
                    // loop.
                    if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != null && Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != "")
                    {

                        // nData is fetched again for each row and is only read for the three
                        // analysis-code segment sizes in its first row.
                        ZalmeNia.BussinessLogic.AddJournalEntry jeacc = new ZalmeNia.BussinessLogic.AddJournalEntry();
                        DataSet nData = jeacc.GetJournalInfoToBind(tran);
                        // A fresh dp for each row. The same dp is then reused for the net, VAT and
                        // control postings by overwriting its account, amounts and analysis fields
                        // between saves.
                        ZalmeNia.BussinessLogic.DatePeriodProperties dp = new ZalmeNia.BussinessLogic.DatePeriodProperties();

                        string hostCurrency  = string.Empty;
                        DataSet curCodeDs = null;
                        bool isWorking = false;
                        string customerCurCode = string.Empty;
                        string supplierCurCode = string.Empty;
                        DataSet customerCurCodeds = null;
                        string SQL = string.Empty;
                        
                        // The host currency comes from the first tblNlOptions row. It stays empty
                        // when there is no row or the column is blank, and then no currency
                        // conversion happens for this row.
                        SQL = "select * from tblNlOptions";
                        curCodeDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQL);
                        if (curCodeDs != null && curCodeDs.Tables[0].Rows.Count > 0 && curCodeDs.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            hostCurrency = curCodeDs.Tables[0].Rows[0]["strHostCurCode"].ToString();
                        }
                        // get Exchange Rate
                        string tblName = string.Empty;
                        // Purchase-side modules (PL, PO) read supplier accounts from
                        // tblPLCustomerMaster. Sales-side modules (SL, IN, SO) read them from
                        // tblCustomerMaster.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            tblName = "tblPLCustomerMaster";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            tblName = "tblCustomerMaster";
                        }
                        // The table name is joined into the SQL text, while the account code
                        // itself is sent as the @CustCode parameter.
                        SQL = "Select * from " + tblName + " where strCustCode = @CustCode";
                        DataSet masterdata = null;
                        // Only the first matching master row is used. Its strCurCode becomes the
                        // account's currency when it is non-empty.
                        masterdata = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQL, new SqlParameter("@CustCode", Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim()));
                        if (masterdata != null && masterdata.Tables[0].Rows.Count > 0 && masterdata.Tables[0].Rows[0]["strCurCode"].ToString() != null && masterdata.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                        {
                            customerCurCode = masterdata.Tables[0].Rows[0]["strCurCode"].ToString();
                        }
                        // Conversion is switched on only when both currencies are known and they
                        // differ. For example, host and account currencies that are both empty, or
                        // both the same code, leave isWorking false and amounts unscaled.
                        if (hostCurrency.Trim() != "" && customerCurCode.Trim() != "" && hostCurrency != customerCurCode.Trim())
                        {
                            isWorking = true;
                        }
                        else
                        {
                            isWorking = false;
                        }
                        // The rate defaults to 1 and is replaced only by a non-zero curLastUprate
                        // read from tblCurrencyMaster for the account's currency.
                        decimal exchangeRate = 1.0000m;
                        if (isWorking)
                        {
                            //get batchinv exchange currency
                            SQL = "Select * from tblCurrencyMaster where strCurCode = @CurCode ";
                            masterdata = null;
                            masterdata = SqlHelper.ExecuteDataset(tran, CommandType.Text, SQL, new SqlParameter("@CurCode", customerCurCode));
                            // A blank or zero curLastUprate is skipped, so exchangeRate keeps its
                            // default of 1 instead of zeroing every posting.
                            if (masterdata != null && masterdata.Tables[0].Rows.Count > 0 && masterdata.Tables[0].Rows[0]["curLastUprate"].ToString() != null && masterdata.Tables[0].Rows[0]["curLastUprate"].ToString() != "" && Convert.ToDecimal(masterdata.Tables[0].Rows[0]["curLastUprate"]) != 0)
                            {
                                exchangeRate = Convert.ToDecimal(masterdata.Tables[0].Rows[0]["curLastUprate"]);
                            }
                            // Unreachable given the non-zero check above, but it keeps the rule
                            // that exchangeRate is never 0 before it scales amounts.
                            if (exchangeRate == 0)
                            {
                                exchangeRate = 1.0000m;
                            }
                        }
                        string getSql = string.Empty;
                        string getSqlNlOptions = string.Empty;

                        // Only PL and SL assign these two queries. getSql fetches the account's
                        // master row, which is later read for its control account. getSqlNlOptions
                        // fetches that ledger's options row, which holds the VAT and default
                        // control account codes.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            getSqlNlOptions = "select * from tblPloptions";
                            getSql = "select * from tblplcustomermaster where strcustcode=@CustCode";

                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            getSqlNlOptions = "select * from tblSloptions";
                            getSql = "select * from tblCustomermaster where strcustcode=@CustCode";

                        }
                        // ds is read later for strCustControlAccCode in its first row, so the code
                        // expects the account to exist in the chosen master table.
                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, getSql, new SqlParameter("@CustCode", Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"]))));
                        // nlOption's first row supplies strNLVATCode for the VAT posting and
                        // strNLControlCode as the fallback control account.
                        DataSet nlOption = SqlHelper.ExecuteDataset(tran, CommandType.Text, getSqlNlOptions);


                        // The Period cell must hold two numbers separated by a slash. The text
                        // before the slash becomes TRanPeriod and the text after it becomes
                        // TranYear, and both are parsed with Convert.ToInt32.
                        string[] period = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Period"]).ToString().Split('/');
                        dp.TRanPeriod = Convert.ToInt32(period[0]);
                        dp.TranYear = Convert.ToInt32(period[1]);
                        dp.UserId = GlobalVeriables.UserID; ;
                        dp.VerNo = GlobalVeriables.VersionNo;
                        // Only the date part is stored, so each posting made in one day carries
                        // the same ModifiedOn value.
                        dp.ModifiedOn = DateTime.Now.Date;
                        // Group code, net amount and both budgets are zeroed. These postings carry
                        // only the CurDebit and CurCredit values set below.
                        dp.GroupCode = string.Empty;
                        dp.NetAmount = 0.00m;
                        dp.CrBudget = 0.00m;
                        dp.DrBudget = 0.00m;
                        // Takes the first day of the row's Date month, adds one month and steps
                        // back one day, giving that month's last day. For example, a date on the
                        // 10th of a 30-day month yields the 30th of the same month.
                        dp.MonthEndDate = new DateTime(Convert.ToDateTime(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Date"])).Year, Convert.ToDateTime(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Date"])).Month, 1).AddMonths(1).AddDays(-1);
                        
                        //check mirrorAccount
                        dp.AnalCode = string.Empty;
                        // The net posting goes to the row's NL A/C. When CheckMirrorAccount
                        // returns a non-blank strMAccCode for it, that mirror code replaces it.
                        dp.NlAccCode = Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["NL A/C"]));
                        string mirrorAcc = string.Empty;
                        DataSet dsAcc = null;
                        // A blank NL A/C skips the mirror lookup and is saved as blank.
                        if (dp.NlAccCode.Trim() != "")
                        {
                            dsAcc = null;
                            dsAcc = CheckMirrorAccount(tran, dp.NlAccCode);
                            if (dsAcc != null && dsAcc.Tables[0].Rows.Count > 0 && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                dp.NlAccCode = dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }

                        // Only the net posting carries the row's analysis code. The VAT and
                        // control postings clear it before saving.
                        dp.AnalCode = Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["NL Anal."]));

                        // Net amount sign rules for PL: an INV with net ≥ 0 is a debit, and a CRN
                        // with net ≥ 0 is a credit. A negative net flips the side and posts its
                        // absolute value. Any other doc type sets neither amount here.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    // Amounts are rounded to two places with midpoint away from
                                    // zero. For example, 10.005 becomes 10.01, and a net of
                                    // -10.005 becomes a credit of 10.01 in the else branch.
                                    dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    dp.CurCredit = 0;
                                }
                                else
                                {
                                    dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    dp.CurDebit = 0;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    dp.CurDebit = 0;
                                }
                                else
                                {
                                    dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    dp.CurCredit = 0;
                                }
                            }

                        }

                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            // SL uses the opposite sides from PL. An SL INV with net ≥ 0 posts a
                            // credit, and an SL CRN with net ≥ 0 posts a debit. Negatives flip as
                            // before.
                            if (GlobalVeriables.curDocType == "INV")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    dp.CurDebit = 0;
                                }
                                else
                                {
                                    dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    dp.CurCredit = 0;
                                }
                            }
                            else if (GlobalVeriables.curDocType == "CRN")
                            {
                                if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])) >= 0)
                                {
                                    dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                                    dp.CurCredit = 0;
                                }
                                else
                                {
                                    dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))), 2, MidpointRounding.AwayFromZero);
                                    dp.CurDebit = 0;
                                }
                            }

                        }
                        // Splits AnalCode into up to three segments using the sizes in nData. Any
                        // segment that cannot be filled completely takes whatever characters
                        // remain.
                        if (dp.AnalCode != "" && dp.AnalCode != null)
                        {
                            // Worked example with sizes 2, 3 and 4: "AB123WXYZ" gives AB / 123 /
                            // WXYZ, "AB123WX" gives AB / 123 / WX, "AB12" gives AB / 12 / empty,
                            // and "A" gives A / empty / empty.
                            if (dp.AnalCode.Length >= Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {
                                dp.Anal1Code = dp.AnalCode.Substring(0, Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                if (dp.AnalCode.Length >= (dp.Anal1Code.Length + Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                                {
                                    // The second segment starts right after the first segment's
                                    // full size and takes exactly size2 characters.
                                    dp.Anal2Code = dp.AnalCode.Substring(Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                                    if (dp.AnalCode.Length >= (dp.Anal1Code.Length + dp.Anal2Code.Length + Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                    {
                                        // The third segment starts after size1 + size2 characters
                                        // and takes exactly size3 characters when the code is long
                                        // enough.
                                        dp.Anal3Code = dp.AnalCode.Substring(Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        // When the code is shorter than all three sizes combined,
                                        // the third segment takes the rest of the string after the
                                        // first two.
                                        dp.Anal3Code = dp.AnalCode.Substring(Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }

                                }
                                else
                                {
                                    // When the code is too short for a full second segment, the
                                    // second segment takes the rest after the first, and the third
                                    // is left empty.
                                    dp.Anal2Code = dp.AnalCode.Substring(Convert.ToInt32(nData.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    dp.Anal3Code = string.Empty;
                                }
                            }
                            else
                            {
                                // When the code is shorter than the first segment size, the whole
                                // code becomes the first segment.
                                dp.Anal1Code = dp.AnalCode.Substring(0);
                                dp.Anal2Code = string.Empty; ;
                                dp.Anal3Code = string.Empty; ;
                            }
                        }

                        // Conversion is applied after rounding and is not rounded again. For
                        // example, a debit of 100.00 at rate 1.2345 is saved as 123.4500.
                        if (isWorking)
                        {
                            dp.CurDebit = dp.CurDebit * exchangeRate;
                            dp.CurCredit = dp.CurCredit * exchangeRate;
                        }

                        // A return of 0 from SavePeriodDateSummary is treated as a failed save. It
                        // is recorded as a tblSummaryLog row naming the form, module, version,
                        // user and date, and the loop carries on.
                        if (dp.SavePeriodDateSummary(tran) == 0)
                        {
                            string SQLStatement = "INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','"
                                                                          + GlobalVeriables.ModuleType + "','"
                                                                          + GlobalVeriables.VersionNo + "','"
                                                                          + GlobalVeriables.UserID + "','"
                                                                          + DateTime.Now.Date + "'); ";
                            objutils.ExecuteQuery(SQLStatement);

                        }
                        // Clears all analysis fields so the following VAT and control postings are
                        // saved without the net line's analysis segments.
                        dp.AnalCode = string.Empty; dp.Anal1Code = string.Empty; dp.Anal2Code = string.Empty; dp.Anal3Code = string.Empty;

                        // if have vat
                        if (nlOption.Tables[0].Rows.Count > 0 && nlOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && nlOption.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                        {
                            // The VAT posting runs only when the ledger options row has a
                            // non-blank strNLVATCode. That code, or its mirror account, receives
                            // the row's VAT amount.
                            dp.NlAccCode = nlOption.Tables[0].Rows[0]["strNLVATCode"].ToString(); ;
                            mirrorAcc = string.Empty;
                            dsAcc = null;
                            if (dp.NlAccCode.Trim() != "")
                            {
                                dsAcc = null;
                                dsAcc = CheckMirrorAccount(tran, dp.NlAccCode);
                                if (dsAcc != null && dsAcc.Tables[0].Rows.Count > 0 && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    dp.NlAccCode = dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }

                            }
                            // VAT uses the same debit and credit sides as the net amount for each
                            // module and doc type, so VAT lands on the same side as the net
                            // posting.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);

                                        dp.CurCredit = 0;
                                    }
                                    else
                                    {
                                        dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                        dp.CurDebit = 0;
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                        dp.CurDebit = 0;
                                    }
                                    else
                                    {
                                        dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                        dp.CurCredit = 0;
                                    }
                                }

                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                        dp.CurDebit = 0;
                                    }
                                    else
                                    {
                                        dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                        dp.CurCredit = 0;
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])) >= 0)
                                    {
                                        dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                                        dp.CurCredit = 0;
                                    }
                                    else
                                    {
                                        dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat]))), 2, MidpointRounding.AwayFromZero);
                                        dp.CurDebit = 0;
                                    }
                                }

                            }
                            // AnalCode is cleared again, even though it was already empty after
                            // the net save.
                            dp.AnalCode = string.Empty;

                            // The same row exchange rate scales the VAT amounts. Like the net
                            // posting, this happens after the two-place rounding.
                            if (isWorking)
                            {
                                dp.CurDebit = dp.CurDebit * exchangeRate;
                                dp.CurCredit = dp.CurCredit * exchangeRate;
                            }

                            // When the vatTotal field is zero, && short-circuits, so
                            // SavePeriodDateSummary is never called and no VAT posting is saved
                            // for any row.
                            if (vatTotal != (decimal)0.00 && dp.SavePeriodDateSummary(tran) == 0)
                            {
                                string SQLStatement = "INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','"
                                                                                                                 + GlobalVeriables.ModuleType + "','"
                                                                                                                 + GlobalVeriables.VersionNo + "','"
                                                                                                                 + GlobalVeriables.UserID + "','"
                                                                                                                 + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(SQLStatement);

                            }
                        }

                        // control account posting
                        if (ds.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                        {
                            // The account's master row has no control account of its own, so the
                            // ledger's default strNLControlCode, or its mirror, takes the gross
                            // posting.
                            dp.NlAccCode = nlOption.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                            mirrorAcc = string.Empty;
                            dsAcc = null;
                            if (dp.NlAccCode.Trim() != "")
                            {
                                dsAcc = null;
                                dsAcc = CheckMirrorAccount(tran, dp.NlAccCode);
                                if (dsAcc != null && dsAcc.Tables[0].Rows.Count > 0 && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    dp.NlAccCode = dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }

                            }
                            // Gross goes on the side opposite to net and VAT, which balances each
                            // row. For example, a PL INV with net 100, VAT 20 and gross 120 posts
                            // debits of 100 and 20 and a credit of 120.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {

                                    // A PL INV with gross ≥ 0 is credited to the control account.
                                    // A negative gross is debited by its absolute value.
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    // A PL CRN reverses the invoice case, so gross ≥ 0 is a debit
                                    // to the control account.
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                // An SL INV with gross ≥ 0 debits the control account, mirroring
                                // the SL net credit above.
                                if (GlobalVeriables.curDocType == "INV")
                                {

                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    // An SL CRN with gross ≥ 0 credits the control account.
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                            }

                            // The control posting is saved without analysis segments.
                            dp.AnalCode = string.Empty;

                            // Gross is scaled by the same rate as net and VAT, so the converted
                            // postings stay balanced apart from any sub-cent differences after
                            // scaling.
                            if (isWorking)
                            {
                                dp.CurDebit = dp.CurDebit * exchangeRate;
                                dp.CurCredit = dp.CurCredit * exchangeRate;
                            }

                            // A failed control posting is logged the same way as the net posting,
                            // and processing continues with the next row.
                            if (dp.SavePeriodDateSummary(tran) == 0)
                            {
                                string SQLStatement = "INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','"
                                                                               + GlobalVeriables.ModuleType + "','"
                                                                               + GlobalVeriables.VersionNo + "','"
                                                                               + GlobalVeriables.UserID + "','"
                                                                               + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(SQLStatement);

                            }
                        }
                        else
                        {
                            // The account's own strCustControlAccCode, or its mirror, takes the
                            // gross posting in place of the ledger default.
                            dp.NlAccCode = ds.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                            mirrorAcc = string.Empty;
                            dsAcc = null;
                            if (dp.NlAccCode.Trim() != "")
                            {
                                dsAcc = null;
                                dsAcc = CheckMirrorAccount(tran, dp.NlAccCode);
                                if (dsAcc != null && dsAcc.Tables[0].Rows.Count > 0 && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    dp.NlAccCode = dsAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }

                            }
                            // Same gross sign rules as the default control branch: PL INV credits
                            // and PL CRN debits for a non-negative gross.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                if (GlobalVeriables.curDocType == "INV")
                                {

                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                // SL INV debits and SL CRN credits for a non-negative gross,
                                // matching the default control branch.
                                if (GlobalVeriables.curDocType == "INV")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.curDocType == "CRN")
                                {
                                    if (Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])) >= 0)
                                    {
                                        dp.CurDebit = 0;
                                        dp.CurCredit = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross])), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dp.CurCredit = 0;
                                        dp.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                            }


                            // Here the conversion comes before AnalCode is cleared, the reverse of
                            // the other postings. The two steps touch different fields, so the
                            // order changes nothing.
                            if (isWorking)
                            {
                                dp.CurDebit = dp.CurDebit * exchangeRate;
                                dp.CurCredit = dp.CurCredit * exchangeRate;
                            }
                            dp.AnalCode = string.Empty;
                            // Last save for the row. A 0 result is logged and the loop moves on.
                            if (dp.SavePeriodDateSummary(tran) == 0)
                            {
                                string SQLStatement = "INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '" + GlobalVeriables.FormName + "','"
                                                                                  + GlobalVeriables.ModuleType + "','"
                                                                                  + GlobalVeriables.VersionNo + "','"
                                                                                  + GlobalVeriables.UserID + "','"
                                                                                  + DateTime.Now.Date + "'); ";
                                objutils.ExecuteQuery(SQLStatement);

                            }
                        }
                    }
                    else
                    {
                        // Ends the whole loop at the first row whose Account is blank, so rows
                        // after it are never posted even if they hold accounts.
                        break;
                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Any exception from a lookup, parse or save is passed back to the caller.
                // Postings already saved stay in tran until the caller commits or rolls back.
                throw ex;
            }
        }

    }

}
