/*
 * Posts general-ledger journals from the form inside a caller-supplied SqlTransaction, along two
 * paths. The reverse path reads the loaded journal in dsJrnlDetails and swaps each line's debit
 * and credit. It writes those lines, adds to each account's yearly totals and updates the
 * per-period summaries. The entry path reads the grid grdvwJournal, replaces accounts that have a
 * mirror account, splits the analysis code into three parts and converts foreign amounts by the
 * exchange rate. Both paths share the form's period text, transaction date, isForeignAcc and
 * convMethod. Update_CurrencyManager rebinds the journal number box to the journal list and moves
 * to its last row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        #region Reverse Transition
        /// <summary>
        /// Builds a reversing journal from the loaded journal lines in dsJrnlDetails. It makes a
        /// new journal number and reuses one AddJournalEntry object, calling AddNlEntries once for
        /// each qualifying line. After the loop it writes a single header entry, even when no line
        /// qualified.
        /// </summary>
        private void SaveReverseGridDetails(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                // The reversing entry always gets a new journal number and never reuses the one
                // being reversed.
                objJournal.NlJrnlNo = objJournal.NlJrnlNoAutoIncreament(trans);
                objJournal.TranDate = Convert.ToDateTime(dateTrandate.Text);
                DataSet ds = objJournal.GetJournalInfoToBind(trans);
                // The period text is split on '/': part 0 is the period and part 1 is the year, so
                // "4/7" gives period 4 and year 7. Text without a '/' throws when index 1 is read.
                string[] tran = txtPeriod.Text.Split('/');
                objJournal.TRanPeriod = Convert.ToInt32(tran[0]);
                objJournal.TranYear = Convert.ToInt32(tran[1]);
                // Month-end date: go to day 1, add a month, step back a day. For day 15 of a
                // 30-day month this gives day 1 of the next month, then day 30.
                objJournal.MEndDate = new DateTime(objJournal.TranDate.Year, objJournal.TranDate.Month, 1).AddMonths(1).AddDays(-1);

                objJournal.NlJrnlDesc = txtDescription.Text;
                // The exchange rate and currency come from the first line only and apply to the
                // whole reversing journal. A blank rate falls back to 1. Reading row 0 throws when
                // the table has no rows.
                if (dsJrnlDetails.Tables[0].Rows[0]["curExchangeRate"].ToString().Trim() != "")
                {
                    objJournal.ExchangeRate = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[0]["curExchangeRate"]);
                }
                else
                {
                    objJournal.ExchangeRate = 1;
                }
                
                objJournal.CurrencyCode = dsJrnlDetails.Tables[0].Rows[0]["strCurrencyCode"].ToString();
                objJournal.TranFrom = "RJ";
                objJournal.TranType = "NT";
                objJournal.SLjrnlNo = 0;
                objJournal.ModuleId = 1;
                objJournal.RecSource = 0;
                objJournal.ModifiedOn = System.DateTime.Now;
                objJournal.FIsSpareField = 0;

                // Header fields are set once above. Each line only overwrites its own fields
                // before AddNlEntries, so any field not reset here keeps the previous line's
                // value.
                for (int j = 0; j < dsJrnlDetails.Tables[0].Rows.Count; j++)
                {
                    // Lines whose account code is empty or DB null are skipped; Convert.ToString
                    // turns DBNull into an empty string.
                    if ((Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]) != null) && (Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]) != ""))
                    {
                        objJournal.NlAccCode = dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"].ToString();
                        objJournal.AnalCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strAnalCode"]);
                        objJournal.Anal1Code = dsJrnlDetails.Tables[0].Rows[j]["strAnal1Code"].ToString();
                        objJournal.Anal2Code = dsJrnlDetails.Tables[0].Rows[j]["strAnal2Code"].ToString();
                        objJournal.Anal3Code = dsJrnlDetails.Tables[0].Rows[j]["strAnal3Code"].ToString();

                        // Debit and credit are deliberately swapped, curCr into CurDebit and curDr
                        // into CurCredit. This posts each line to the opposite side and cancels
                        // the original journal.
                        objJournal.CurDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curCr"]);
                        objJournal.CurCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curDr"]);
                        objJournal.Folio = dsJrnlDetails.Tables[0].Rows[j]["strFolioNo"].ToString();
                        objJournal.FIsCleared = 0;

                        objJournal.Amount = 0;
                        objJournal.ClearDate = null;
                        objJournal.FCClearDate = null;
                        objJournal.Narration = Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNarration"]);

                        objJournal.VatAmount = 0;
                        objJournal.FCDebit = 0;
                        objJournal.FCCredit = 0;
                        objJournal.FCVatAmount = 0;
                        objJournal.FIsDeleted = 0;
                        objJournal.FIsExported = 0;
                        objJournal.FIsFcCleared = 0;
                        objJournal.FIsForex = 0;
                        // The foreign amounts are reset to zero above for every line. They are
                        // filled, with the same debit/credit swap, only for a foreign-currency
                        // account.
                        if (isForeignAcc == true)
                        {
                            objJournal.FIsForex = 1;
                            objJournal.FCDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curFCCr"]);
                            objJournal.FCCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curFCDr"]);
                            objJournal.FCVatAmount = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curFCVatAmount"]);
                        }
                        objJournal.FIsHeaderAccount = 0;
                        objJournal.FIsReversed = 0;
                        objJournal.FIsVatReconciled = 0;
                        objJournal.SpareField = 0;
                        objJournal.SpareText = "";
                        objJournal.ConvMethod = "M";

                        objJournal.UserId = GlobalVeriables.UserID;
                        objJournal.VerNo = GlobalVeriables.VersionNo;
                        objJournal.VatCode = "";
                        objJournal.SLNarration = "";
                        
                        objJournal.AddNlEntries(trans);
                    }
                }
                objJournal.AddJournalDescHeadEntry(trans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       
        /// <summary>
        /// Updates each account's yearly totals for the reversal. It uses the same line filter and
        /// the same debit/credit swap as SaveReverseGridDetails, so the totals move opposite to the
        /// original journal. No exchange-rate conversion is applied here. Only the year part of the
        /// period text is used.
        /// </summary>
        public void saveReverseAccountdetails(SqlTransaction tran)
        {
            try
            {
                NLAccountList objNL = new NLAccountList();
                for (int j = 0; j < dsJrnlDetails.Tables[0].Rows.Count; j++)
                {
                    if ((Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]) != null) && (Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]) != ""))
                    {
                        objNL.NLAccCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]);
                        string[] transPeriod = txtPeriod.Text.Split('/');
                        objNL.YearNo = Convert.ToInt32(transPeriod[1]);

                        // curCr goes to the debit total and curDr to the credit total; this swap
                        // is what reverses the original effect.
                        objNL.YTDDr =  Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curCr"]);
                        objNL.YTDCr =  Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curDr"]);
                        objNL.ModifiedOn = System.DateTime.Now;
                        objNL.VerNo = GlobalVeriables.VersionNo;
                        objNL.UserID = GlobalVeriables.UserID;
                        objNL.AddAccountSummary(tran);
                    }
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Writes a period summary for each qualifying reversed line. It copies the period, year,
        /// account and analysis codes and the swapped amounts, then calls SavePeriodDateSummary
        /// once per line. The group code, net amount and budgets are sent as empty or zero.
        /// </summary>
        public void SaveReverseDatePeriod(SqlTransaction tran)
        {
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                DataSet ds = objJournal.GetJournalInfoToBind(tran);

                DatePeriodProperties objDate = new DatePeriodProperties();
                for (int j = 0; j < dsJrnlDetails.Tables[0].Rows.Count; j++)
                {
                    if ((Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]) != null) && (Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]) != ""))
                    {
                        string[] transPeriod = txtPeriod.Text.Split('/');
                        objDate.TRanPeriod = Convert.ToInt32(transPeriod[0]);
                        objDate.TranYear = Convert.ToInt32(transPeriod[1]);
                        objDate.NlAccCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strNLACCCode"]);
                        objDate.AnalCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[j]["strAnalCode"]);
                        objDate.Anal1Code = dsJrnlDetails.Tables[0].Rows[j]["strAnal1Code"].ToString();
                        objDate.Anal2Code = dsJrnlDetails.Tables[0].Rows[j]["strAnal2Code"].ToString();
                        objDate.Anal3Code = dsJrnlDetails.Tables[0].Rows[j]["strAnal3Code"].ToString();

                        
                        // The swap matches the other reverse methods so that the journal lines,
                        // yearly totals and period summaries all reverse together.
                        objDate.CurDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curCr"]);
                        objDate.CurCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[j]["curDr"]);
                        objDate.UserId = GlobalVeriables.UserID;
                        objDate.VerNo = GlobalVeriables.VersionNo;
                        objDate.ModifiedOn = System.DateTime.Now;
                        objDate.GroupCode = "";
                        objDate.NetAmount = 0;
                        objDate.CrBudget = 0;
                        objDate.DrBudget = 0;
                        // The month end is worked out again for each line from the date text,
                        // using the same day-1, plus-a-month, minus-a-day rule as the journal
                        // header.
                        objDate.MonthEndDate = new DateTime(Convert.ToDateTime(dateTrandate.Text).Year, Convert.ToDateTime(dateTrandate.Text).Month, 1).AddMonths(1).AddDays(-1);
                        
                        objDate.SavePeriodDateSummary(tran);
                    }
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Reverse Transition
        /// <summary>
        /// Reloads the journal list and points txtJournalNo at its last row through the form's
        /// CurrencyManager. When the list is empty nothing changes, and any earlier binding and
        /// position stay as they were.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                DataSet dsDocumentList = objJournal.getJournalList();
                if (dsDocumentList.Tables[0].Rows.Count > 0)
                {
                    this.dtDocumentList = dsDocumentList.Tables[0];
                    //Bind With Journal textbox
                    txtJournalNo.DataBindings.Clear();
                    txtJournalNo.DataBindings.Add("Text", dtDocumentList, "Journal");
                    objCurMng = (CurrencyManager)txtJournalNo.BindingContext[dtDocumentList];
                    // Position is zero-based, so Count - 1 selects the last journal. With 5
                    // journals it is 4. Last and Next are disabled because nothing follows it.
                    objCurMng.Position = (dtDocumentList.Rows.Count) - 1;
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores the entered rate as the currency's last rate. It does this only for a
        /// foreign-currency account with a non-blank rate and a non-blank currency code; otherwise
        /// nothing is written.
        /// </summary>
        public void SaveExchangeRate(SqlTransaction tran)
        {
            try
            {
                string strSql = string.Empty;
                decimal CurrencyRate = 1.00m;
                
                if ((isForeignAcc == true) && (txtExchangeRate.Text.Trim() != ""))
                {
                    // The stored rate is rounded to two places with midpoints away from zero, so
                    // 3.145 becomes 3.15 and -3.145 becomes -3.15.
                    CurrencyRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 2, MidpointRounding.AwayFromZero);
                    if (txtCurrency.Text != "")
                    {
                        strSql = " update tblCurrencyMaster set curLastUprate = @Rate where strCurCode = @CurCode";
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSql,
                            new SqlParameter("@Rate", CurrencyRate),
                            new SqlParameter("@CurCode", txtCurrency.Text)));
                    }
                }
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the mirror account code, strMAccCode, for a ledger account inside the caller's
        /// transaction. A null account is sent as DBNull, which matches no row under SQL equality.
        /// The caller gets an empty table in that case.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strSql = "";
                strSql = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";
                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql, new SqlParameter("@Account", (object)Account ?? DBNull.Value));
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Journal Entry
        /// <summary>
        /// Saves the journal typed into the grid. In edit mode it keeps the existing journal
        /// number; otherwise it makes a new one. The number is stored in NlJornalNo for the rest of
        /// the form. Each grid row with an account and a non-zero amount becomes one AddNlEntries
        /// call on a reused object. Mirror accounts are substituted and foreign amounts are
        /// converted. One header entry is written after the loop.
        /// </summary>
        private void SaveGridDetails(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                decimal CurrencyRate = 1.0000m;
                string strSql = string.Empty;
                DataSet ds1 = null;
                objJournal.IsEdit = Convert.ToInt32(isUpdateJrnl);
                if (isUpdateJrnl == true)
                {
                    objJournal.NlJrnlNo = Convert.ToDecimal(txtJournalNo.Text);
                }
                else
                {
                    objJournal.NlJrnlNo = objJournal.NlJrnlNoAutoIncreament(trans);
                }
                NlJornalNo = objJournal.NlJrnlNo;
                objJournal.TranDate = Convert.ToDateTime(dateTrandate.Text);
                // This dataset's first row supplies the three analysis-code segment sizes used
                // further down.
                DataSet ds = objJournal.GetJournalInfoToBind(trans);
                string[] tran = txtPeriod.Text.Split('/');
                objJournal.TRanPeriod = Convert.ToInt32(tran[0]);
                objJournal.TranYear = Convert.ToInt32(tran[1]);
                objJournal.MEndDate = new DateTime(objJournal.TranDate.Year, objJournal.TranDate.Month, 1).AddMonths(1).AddDays(-1);
                // When a template is named, the journal description comes from getTempDescription
                // and the description box is ignored.
                if (txtTemplate.Text.Trim() != "")
                {
                    objJournal.NlJrnlDesc =  objJournal.getTempDescription(txtTemplate.Text);
                }
                else
                {
                    objJournal.NlJrnlDesc = txtDescription.Text;
                }
                // ExchangeRate keeps the typed value as it is. CurrencyRate is rounded to four
                // places and is what converts the amounts, so 1.23456 becomes 1.2346.
                if (txtExchangeRate.Text != "")
                {
                    objJournal.ExchangeRate = Convert.ToDecimal(txtExchangeRate.Text);
                    CurrencyRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);
                    
                }
                else
                {
                    objJournal.ExchangeRate = 1;
                    CurrencyRate = 1.0000m;
                }
                // A rate of zero is replaced by 1, so the divide under convMethod "D" never
                // divides by zero.
                if (CurrencyRate == 0)
                {
                    CurrencyRate = 1.0000m;
                }
                objJournal.CurrencyCode = txtCurrency.Text;
                objJournal.TranFrom = "JE";
                objJournal.TranType = "NT";
                objJournal.SLjrnlNo = 0;
                objJournal.ModuleId = 1;
                objJournal.RecSource = 0;
                objJournal.ModifiedOn = System.DateTime.Now;
                objJournal.FIsSpareField = 0;

                for (int j = 0; j < grdvwJournal.RowCount; j++)
                {
                    if ((Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"])) != null) && (Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"])) != ""))
                    {
                        // A row is posted only if its Debit or Credit cell does not convert to
                        // exactly the text "0.00". A row with both cells equal to "0.00" is
                        // skipped.
                        if ((Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Debit"])) != "0.00" )|| (Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Credit"])) != "0.00"))
                        {
                            objJournal.NlAccCode = ((grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"])).ToString().Trim());                            
                            if (objJournal.NlAccCode.Trim() != "")
                            {
                                ds1 = null;
                                // If the account has a non-blank mirror code, the line is posted
                                // to the mirror account instead of the account shown in the grid.
                                ds1 = CheckMirrorAccount(trans, objJournal.NlAccCode);
                                if (ds1 != null)
                                {
                                    if (ds1.Tables[0].Rows.Count > 0)
                                    {
                                        if (ds1.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                        {
                                            if (ds1.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                            {
                                                objJournal.NlAccCode = ds1.Tables[0].Rows[0]["strMAccCode"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            objJournal.AnalCode = Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Analysis"]));
                            objJournal.Anal1Code = string.Empty;
                            objJournal.Anal2Code = string.Empty;
                            objJournal.Anal3Code = string.Empty;
                            objJournal.GetJournalInfoToBind(trans);
                            if ((objJournal.AnalCode != "") && (objJournal.AnalCode != null))
                            {
                                // The analysis code is cut into segments using the sizes s1, s2
                                // and s3 from settings. With sizes 2, 3, 2, "AB12345" gives "AB",
                                // "123", "45"; "AB1234" gives "AB", "123", and the remainder "4";
                                // "AB1" gives "AB" and "1"; "A" gives just "A".
                                if (objJournal.AnalCode.Length >= Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                {
                                    objJournal.Anal1Code = objJournal.AnalCode.Substring(0, Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    if (objJournal.AnalCode.Length >= (objJournal.Anal1Code.Length + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                                    {
                                        objJournal.Anal2Code = objJournal.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                        if (objJournal.AnalCode.Length >= (objJournal.Anal1Code.Length + objJournal.Anal2Code.Length + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                        {
                                            objJournal.Anal3Code = objJournal.AnalCode.Substring((Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                        }
                                        else
                                        {
                                            objJournal.Anal3Code = objJournal.AnalCode.Substring((Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                        }
                                   }
                                    else
                                    {
                                        objJournal.Anal2Code = objJournal.AnalCode.Substring(Convert.ToInt32(ds.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        objJournal.Anal3Code = string.Empty;
                                    }
                                }
                                else
                                {
                                    objJournal.Anal1Code = objJournal.AnalCode.Substring(0);
                                    objJournal.Anal2Code = string.Empty;
                                    objJournal.Anal3Code = string.Empty;
                                }
                            }
                            objJournal.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Debit"]));
                            objJournal.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Credit"]));
                            // Single quotes are doubled in the folio and narration before they are
                            // stored.
                            objJournal.Folio = Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Folio/Cheque"])).Replace("'", "''");
                            // The Clear? cell sets the cleared flag. A null cell converts to
                            // false, so the line is treated as not cleared.
                            if (Convert.ToBoolean(grdvwJournal.GetRowCellValue(j, "Clear?")) == false)
                            {
                                objJournal.FIsCleared = 0;
                            }
                            else if (Convert.ToBoolean(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Clear?"])) == true)
                            {
                                objJournal.FIsCleared = 1;
                            }
                            // A reversing template that is not marked cleared forces every line to
                            // uncleared, whatever the grid says.
                            if (txtTemplate.Text.Trim() != "")
                            {
                                if ((isReversing == true) && (isCleared == false))
                                {
                                    objJournal.FIsCleared = 0;
                                }
                            }
                            objJournal.Amount = 0;
                            // Cleared lines get the transaction date as both clear dates.
                            // Uncleared lines get null, so a date left from an earlier row never
                            // carries over.
                            if (objJournal.FIsCleared == 1)
                            {
                                objJournal.ClearDate = Convert.ToDateTime(dateTrandate.Text);
                                objJournal.FCClearDate = Convert.ToDateTime(dateTrandate.Text);
                            }
                            else
                            {
                                objJournal.ClearDate = null;
                                objJournal.FCClearDate = null;
                            }
                            objJournal.Narration = Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Description/Payee"])).Replace("'", "''");
                            objJournal.VatAmount = 0;
                            objJournal.FCDebit = 0;
                            objJournal.FCCredit = 0;
                            objJournal.FCVatAmount = 0;
                            objJournal.FIsForex = 0;
                            // For a foreign account the entered amounts become the foreign amounts
                            // and the base amounts are converted. With 100 entered and rate 4,
                            // method "D" stores 25 and any other method stores 400.
                            if (isForeignAcc == true)
                            {
                                objJournal.FIsForex = 1;
                                objJournal.FCDebit = objJournal.CurDebit;
                                objJournal.FCCredit = objJournal.CurCredit;
                                objJournal.VatAmount = 0;
                                objJournal.FCVatAmount = 0;
                                if (convMethod == "D")
                                {
                                    objJournal.CurDebit = objJournal.CurDebit / CurrencyRate;
                                    objJournal.CurCredit = objJournal.CurCredit / CurrencyRate;
                                }
                                else
                                {
                                    objJournal.CurDebit = objJournal.CurDebit * CurrencyRate;
                                    objJournal.CurCredit = objJournal.CurCredit * CurrencyRate;
                                }
                                objJournal.VatAmount = 0;
                            }
                            objJournal.FIsDeleted = 0;
                            objJournal.FIsExported = 0;
                            objJournal.FIsFcCleared = 0;
                            objJournal.FIsHeaderAccount = 0;
                            objJournal.FIsReversed = 0;
                            objJournal.FIsVatReconciled = 0;
                            objJournal.SpareField = 0;
                            objJournal.SpareText = "";
                            objJournal.ConvMethod = convMethod;
                            objJournal.UserId = GlobalVeriables.UserID;
                            objJournal.VerNo = GlobalVeriables.VersionNo;
                            objJournal.VatCode = "";
                            objJournal.SLNarration = "";

                            objJournal.AddNlEntries(trans);
                            // The grid's own account code is used here, not the mirror code,
                            // together with the quote-doubled description.
                            objGlobalData.setDescription(((grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"])).ToString().Trim()), (Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Description/Payee"])).Replace("'", "''")));
                        }
                    }
                }
                objJournal.AddJournalDescHeadEntry(trans);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds each grid line's amounts to its account's yearly totals. Unlike SaveGridDetails, it
        /// does not skip rows whose amounts are zero. Amounts are converted by the rate whenever a
        /// rate is typed, whether or not the account is foreign; a mirror account takes the amounts
        /// unconverted. In edit mode it then calls UpdateAccountDetails with the old header and
        /// details.
        /// </summary>
        public void saveAccountdetails(SqlTransaction tran)
        {
            try
            {
                NLAccountList objNL = new NLAccountList();
                decimal CurrencyRate = 1.0000m;
                string strSql = string.Empty;
                DataSet ds1 = null;
                bool isUsed = false;
                // The rate is rounded to four places as in SaveGridDetails, and zero becomes 1 so
                // the division below is defined.
                if (txtExchangeRate.Text.Trim() != "")
                {
                    CurrencyRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);

                }
                if (CurrencyRate == 0)
                {
                    CurrencyRate = 1.0000m;
                }

                for (int j = 0; j < grdvwJournal.RowCount; j++)
                {
                    if ((Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"])) != null) && (Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"])) != ""))
                    {
                        // isUsed is reset for every row, so a mirror found on one row never stops
                        // the next row from being converted.
                        isUsed = false;
                        objNL.NLAccCode = Convert.ToString(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["A/C"]));
                        if (objNL.NLAccCode.Trim() != "")
                        {
                            ds1 = null;
                            ds1 = CheckMirrorAccount(tran, objNL.NLAccCode);
                            if (ds1 != null)
                            {
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    if (ds1.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                    {
                                        if (ds1.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            objNL.NLAccCode = ds1.Tables[0].Rows[0]["strMAccCode"].ToString();
                                            isUsed = true;
                                        }
                                    }
                                }
                            }
                        }
                        string[] transPeriod = txtPeriod.Text.Split('/');
                        objNL.YearNo = Convert.ToInt32(transPeriod[1]);
                        // Example with Debit 200 and rate 0.5: method "D" adds 400, any other
                        // method adds 100, and a mirror account adds 200 unchanged.
                        if (convMethod == "D")
                        {
                            if (isUsed == false)
                            {
                                objNL.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Debit"])) / CurrencyRate;
                                objNL.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Credit"])) / CurrencyRate;
                            }
                            else
                            {
                                objNL.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Debit"]));
                                objNL.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Credit"]));
                            }
                        }
                        else
                        {
                            if (isUsed == false)
                            {
                                objNL.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Debit"])) * CurrencyRate;
                                objNL.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Credit"])) * CurrencyRate;
                            }
                            else
                            {
                                objNL.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Debit"]));
                                objNL.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(j, grdvwJournal.Columns["Credit"]));
                            }
                        }
                        objNL.ModifiedOn = System.DateTime.Now;
                        objNL.UserID = GlobalVeriables.UserID;
                        objNL.VerNo = GlobalVeriables.VersionNo;
                        objNL.AddAccountSummary(tran);
                    }
                }
                // When editing, the old header and lines kept in dsOldJrnlHeader and
                // dsOldJrnlDetails are passed so the account totals can be adjusted for the
                // journal being replaced.
                if (isUpdateJrnl == true)
                {
                    objNL.UpdateAccountDetails(tran, dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0]);
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Journal Entry
    }
}
