/*
 * Posts the rows of the VAT journal grid as nominal ledger entries inside a transaction the caller
 * supplies, so the caller can commit or roll back the whole journal at once. SaveGridDetails fills
 * one AddJournalEntry object with header values (journal number, date, period, exchange rate,
 * source and type). It then walks the grid rows from the top, writing one entry for each row's
 * account line and, when the row carries debit or credit VAT, a second entry against the VAT
 * account taken from the NL settings. CheckMirrorAccount is consulted before each account is used,
 * so that a mapped account code replaces the one given. Because the same object is reused for
 * every row and for the VAT entries, any field not reset carries over, and the header description
 * entry is written last from that object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Printing;
namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the strMAccCode rows stored for a nominal account code, read inside the given
        /// transaction; a null account is sent as an empty string. Callers use only the first row,
        /// and only when its code is not blank, so an account with no mapping keeps its own code.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strsql = "";

                strsql = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";

                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strsql, new SqlParameter("@Account", Account ?? string.Empty));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Expects an open transaction: the journal number, the journal info lookup, the mirror
        /// lookups and every insert all run through it.
        /// </summary>
        private void SaveGridDetails(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry sv = new AddJournalEntry();

                // Holds the exchange rate rounded to four places, used to turn foreign-currency
                // amounts into base amounts; it never stays at zero, so the division below cannot
                // fail.
                decimal ForeignRateFourDecimal = (decimal)0.0001;

                DataSet dsMirrorAccount = null;

                // Loaded once per save; its first row supplies the payment and receipt VAT account
                // codes used for the VAT entries further down.
                dsNLSettings = sv.getNLSettings();

                // In edit mode the number already shown in txtJournalNo is reused; otherwise the
                // next number is taken inside the transaction, and NlJornalNo keeps it for the
                // form after the save.
                sv.IsEdit = Convert.ToInt32(isUpdateJrnl);
                if (isUpdateJrnl)
                {
                    sv.NlJrnlNo = Convert.ToDecimal(txtJournalNo.Text);
                }
                else
                {
                    sv.NlJrnlNo = sv.NlJrnlNoAutoIncreament(trans);
                }

                NlJornalNo = sv.NlJrnlNo;

                sv.TranDate = Convert.ToDateTime(dateTrandate.Text);

                // Read once before the loop; its first row gives the three analysis segment sizes
                // applied to every row.
                DataSet dsGetJournal = sv.GetJournalInfoToBind(trans);

                // The period text must hold the period and the year separated by '/', for example
                // "3/24" gives period 3 and year 24; text without '/' throws here and nothing is
                // posted.
                string[] strPeriodArr = txtPeriod.Text.Split('/');

                sv.TRanPeriod = Convert.ToInt32(strPeriodArr[0]);
                sv.TranYear = Convert.ToInt32(strPeriodArr[1]);

                // Last day of the transaction month: first day of the month, plus one month, minus
                // one day, so any day in a 30-day month gives day 30.
                sv.MEndDate = new DateTime(sv.TranDate.Year, sv.TranDate.Month, 01).AddMonths(1).AddDays(-1);
                sv.NlJrnlDesc = txtDescription.Text;

                // A blank rate means 1. Otherwise ExchangeRate keeps the value as typed while the
                // conversion rate is rounded away from zero, for example 1.23455 becomes 1.2346.
                if (txtExchangeRate.Text != "")
                {
                    sv.ExchangeRate = Convert.ToDecimal(txtExchangeRate.Text);

                    ForeignRateFourDecimal = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);
                }
                else
                {
                    sv.ExchangeRate = 1;
                    ForeignRateFourDecimal = 1;
                }

                // A rate that is zero, or that rounds to zero (below 0.00005), is replaced by
                // 0.0001 so the 'D' conversion never divides by zero.
                if (ForeignRateFourDecimal == 0)
                {
                    ForeignRateFourDecimal = (decimal)0.0001;
                }

                sv.CurrencyCode = txtCurrency.Text;

                // Only a journal whose type is RJ is posted again as NL/RJ; every other journal is
                // posted as JE/NT.
                if (strTranFrom != "" && strTranType != "" && strTranType == "RJ")
                {
                    sv.TranFrom = "NL";
                    sv.TranType = "RJ";
                }
                else
                {
                    sv.TranFrom = "JE";
                    sv.TranType = "NT";
                }

                sv.SLjrnlNo = 0.00m;
                sv.ModuleId = 1;
                sv.RecSource = 0;
                sv.ModifiedOn = DateTime.Now;
                sv.FIsSpareField = 0;
                sv.UserId = GlobalVeriables.UserID;
                sv.VerNo = GlobalVeriables.VersionNo;


                // The loop stops at the first row with a blank account, or at the first row whose
                // four amounts all read as the text "0.00"; any rows below that one are not
                // posted.
                for (int i = 0; i < grdvwJournal.RowCount; i++)
                {
                    if (Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) == null || Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) == ""
                        || (Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit])) == "0.00"
                        && Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit])) == "0.00"
                        && Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) == "0.00"
                        && Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) == "0.00"))
                    {
                        break;
                    }

                    // The grid account is trimmed and then, if a mirror account with a non-blank
                    // code exists, replaced by that code.
                    sv.NlAccCode = (grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"]).ToString()).Trim();

                    if (sv.NlAccCode.Trim() != "")
                    {
                        dsMirrorAccount = null;
                        dsMirrorAccount = CheckMirrorAccount(trans, sv.NlAccCode);
                        if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                sv.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }

                    sv.AnalCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Analysis"]));
                    sv.Anal1Code = string.Empty;
                    sv.Anal2Code = string.Empty;
                    sv.Anal3Code = string.Empty;

                    sv.GetJournalInfoToBind(trans);

                    // The analysis code is cut into up to three segments using the sizes from
                    // dsGetJournal. With sizes 2, 3, 4 and code "AB123XY" (length 7): 7 >= 2 gives
                    // Anal1 "AB", 7 >= 5 gives Anal2 "123", and 7 < 9 sends the remainder "XY" to
                    // Anal3. A code shorter than the first size goes wholly into Anal1.
                    if (sv.AnalCode != "" && sv.AnalCode != null)
                    {
                        if (sv.AnalCode.Length >= Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                        {
                            sv.Anal1Code = sv.AnalCode.Substring(0, Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]));

                            if (sv.AnalCode.Length >= (sv.Anal1Code.Length + Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                            {
                                sv.Anal2Code = sv.AnalCode.Substring(Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                                if (sv.AnalCode.Length >= (sv.Anal1Code.Length + sv.Anal2Code.Length + Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                {
                                    sv.Anal3Code = sv.AnalCode.Substring((Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                        Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                }
                                else
                                {
                                    sv.Anal3Code = sv.AnalCode.Substring((Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                        Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                }
                            }
                            else
                            {
                                // The code is longer than the first segment but too short to fill
                                // the second, so the rest goes to Anal2 and Anal3 is left empty.
                                sv.Anal2Code = sv.AnalCode.Substring(Convert.ToInt32(dsGetJournal.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                sv.Anal3Code = string.Empty;
                            }
                        }
                        else
                        {
                            sv.Anal1Code = sv.AnalCode.Substring(0);
                            sv.Anal2Code = string.Empty;
                            sv.Anal3Code = string.Empty;
                        }
                    }

                    // Base debit and credit are read straight from the grid here and converted
                    // below when the account is foreign.
                    sv.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]));
                    sv.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]));
                    sv.Folio = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Folio/Cheque"]));

                    // The Clear? checkbox maps to FIsCleared 1 or 0.
                    if (Convert.ToBoolean(grdvwJournal.GetRowCellValue(i, "Clear?")) == false)
                    {
                        sv.FIsCleared = 0;
                    }
                    else if (Convert.ToBoolean(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Clear?"])) == true)
                    {
                        sv.FIsCleared = 1;
                    }

                    // A reversing journal built from a template that is not itself cleared is
                    // always posted as uncleared, whatever the checkbox shows.
                    if (txtTemplate.Text.Trim() != "" && isReversing && !isCleared)
                    {
                        sv.FIsCleared = 0;
                    }

                    sv.Amount = 0.00m;
                    // Only cleared entries get a clear date, which is the transaction date.
                    if (sv.FIsCleared == 1)
                    {
                        sv.ClearDate = Convert.ToDateTime(dateTrandate.Text);
                    }
                    else
                    {
                        sv.ClearDate = null;
                    }

                    sv.FCClearDate = null;
                    sv.Narration = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Description/Payee"]));

                    sv.VatCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["VATCode"]));

                    // The entry carries the row's debit VAT if it is non-zero, otherwise its
                    // credit VAT; a row with both uses the debit VAT.
                    decimal vatDr = 0, vatCr = 0;

                    vatDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                    vatCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));

                    if (vatDr != (decimal)0.00)
                    {
                        sv.VatAmount = vatDr;
                    }
                    else if (vatCr != (decimal)0.00)
                    {
                        sv.VatAmount = vatCr;
                    }
                    else
                    {
                        sv.VatAmount = 0;
                    }


                    // These flags and foreign amounts are reset on every row because the object is
                    // shared, and the previous row or its VAT entry may have set FIsForex and the
                    // FC values.
                    sv.FCDebit = 0.00m;
                    sv.FCCredit = 0.00m;
                    sv.FCVatAmount = 0.00m;

                    sv.FIsDeleted = 0;
                    sv.FIsExported = 0;
                    sv.FIsFcCleared = 0;
                    sv.FIsForex = 0;
                    sv.FIsHeaderAccount = 0;
                    sv.FIsReversed = 0;
                    sv.FIsVatReconciled = 0;
                    sv.SpareField = 0.00m;
                    sv.SpareText = "";
                    sv.ConvMethod = "M";
                    sv.SLNarration = "";

                    // For a foreign account the grid values are kept as foreign amounts, and the
                    // base amounts are derived from the rounded rate: a debit of 100 at rate 1.25
                    // gives 80 when convMethod is "D" and 125 otherwise.
                    if (isForeignAcc)
                    {
                        sv.FIsForex = 1;
                        sv.FCDebit = sv.CurDebit;
                        sv.FCCredit = sv.CurCredit;
                        sv.FCVatAmount = sv.VatAmount;

                        if (convMethod == "D")
                        {
                            sv.CurDebit = sv.CurDebit / ForeignRateFourDecimal;
                            sv.CurCredit = sv.CurCredit / ForeignRateFourDecimal;
                            sv.VatAmount = sv.VatAmount / ForeignRateFourDecimal;
                        }
                        else
                        {
                            sv.CurDebit = sv.CurDebit * ForeignRateFourDecimal;
                            sv.CurCredit = sv.CurCredit * ForeignRateFourDecimal;
                            sv.VatAmount = sv.VatAmount * ForeignRateFourDecimal;
                        }
                    }

                    // The account line is written only when some amount is non-zero, so a row that
                    // carries only VAT adds just the VAT entry below.
                    if (sv.CurCredit != 0.00m || sv.CurDebit != 0.00m || sv.VatAmount != 0.00m)
                    {
                        sv.AddNlEntries(trans);
                    }

                    sv.CurDebit = 0.00m;
                    sv.CurCredit = 0.00m;

                    // A row with debit VAT gets a second entry on the payment VAT account. When an
                    // NL/RJ journal is being edited, the receipt VAT account is used instead,
                    // which swaps the side. No VAT entry is written unless a settings row exists
                    // with a non-blank payment VAT code.
                    if (Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) != (decimal)0.00)
                    {
                        if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                        {
                            if (dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                            {
                                if (isUpdateJrnl && strTranFrom == "NL" && strTranType == "RJ")
                                {
                                    sv.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                }
                                else
                                {
                                    sv.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                }

                                // The VAT account goes through the same mirror lookup as the row
                                // account.
                                if (sv.NlAccCode.Trim() != "")
                                {
                                    dsMirrorAccount = null;
                                    dsMirrorAccount = CheckMirrorAccount(trans, sv.NlAccCode);
                                    if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            sv.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                                        }
                                    }
                                }

                                // The VAT entry takes the row's debit VAT as its amount and both
                                // VAT columns as its debit and credit. Narration, folio, analysis
                                // and clear fields are still the row's values, because the shared
                                // object is not reset.
                                sv.VatCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["VATCode"]));
                                sv.VatAmount = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                sv.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                sv.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));

                                // The conversion is the same as for the account line, so the VAT
                                // entry's foreign and base amounts match the row's rate and
                                // method.
                                if (isForeignAcc)
                                {
                                    sv.FIsForex = 1;
                                    sv.FCDebit = sv.CurDebit;
                                    sv.FCCredit = sv.CurCredit;
                                    sv.FCVatAmount = sv.VatAmount;

                                    if (convMethod == "D")
                                    {
                                        sv.CurDebit = sv.CurDebit / ForeignRateFourDecimal;
                                        sv.CurCredit = sv.CurCredit / ForeignRateFourDecimal;
                                        sv.VatAmount = sv.VatAmount / ForeignRateFourDecimal;
                                    }
                                    else
                                    {
                                        sv.CurDebit = sv.CurDebit * ForeignRateFourDecimal;
                                        sv.CurCredit = sv.CurCredit * ForeignRateFourDecimal;
                                        sv.VatAmount = sv.VatAmount * ForeignRateFourDecimal;
                                    }
                                }

                                sv.AddNlEntries(trans);
                            }
                        }
                    }
                    else if (Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) != (decimal)0.00)
                    {
                        if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                        {
                            if (dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                            {
                                if (isUpdateJrnl && strTranFrom == "NL" && strTranType == "RJ")
                                {
                                    sv.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                }
                                else
                                {
                                    sv.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                }

                                if (sv.NlAccCode.Trim() != "")
                                {
                                    dsMirrorAccount = null;
                                    dsMirrorAccount = CheckMirrorAccount(trans, sv.NlAccCode);
                                    if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            sv.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                                        }
                                    }
                                }

                                sv.VatCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["VATCode"]));
                                // Here the VAT amount is the credit VAT, while the debit and
                                // credit are again read from both VAT columns.
                                sv.VatAmount = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                sv.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                sv.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));

                                if (isForeignAcc)
                                {
                                    sv.FIsForex = 1;
                                    sv.FCDebit = sv.CurDebit;
                                    sv.FCCredit = sv.CurCredit;
                                    sv.FCVatAmount = sv.VatAmount;

                                    if (convMethod == "D")
                                    {
                                        sv.CurDebit = sv.CurDebit / ForeignRateFourDecimal;
                                        sv.CurCredit = sv.CurCredit / ForeignRateFourDecimal;
                                        sv.VatAmount = sv.VatAmount / ForeignRateFourDecimal;
                                    }
                                    else
                                    {
                                        sv.CurDebit = sv.CurDebit * ForeignRateFourDecimal;
                                        sv.CurCredit = sv.CurCredit * ForeignRateFourDecimal;
                                        sv.VatAmount = sv.VatAmount * ForeignRateFourDecimal;
                                    }
                                }

                                sv.AddNlEntries(trans);
                            }
                        }
                    }

                    // Stores each posted row's trimmed account with its description/payee text in
                    // objGlobalData.
                    objGlobalData.setDescription((grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"]).ToString().Trim()), Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Description/Payee"])));
                }

                // Written once after the loop, even when no row was posted, and it takes the
                // header values from the shared object together with whatever row fields the last
                // processed row left.
                sv.AddJournalDescHeadEntry(trans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
