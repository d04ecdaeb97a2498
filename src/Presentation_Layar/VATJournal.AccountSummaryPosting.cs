/*
 * Posts the VAT journal grid to the per-year account summary inside the caller's SqlTransaction.
 * Each grid row goes to its own account, and a non-zero VAT amount also goes to a VAT account
 * taken from the NL settings. Before any amount is posted, the code looks up a mirror account; if
 * one exists, the amount goes there unconverted. Otherwise the amount is divided by or multiplied
 * by the exchange rate, depending on convMethod. When AddAccountSummary returns 0, a row is
 * written to tblSummaryLog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Posting uses one NLAccountList object for every row and every VAT line. YearNo and
        /// ModifiedOn are set once per row, before the main posting, and the VAT posting reuses
        /// them. Scanning stops at the first row whose A/C cell is empty.
        /// </summary>
        public void saveAccountdetails(SqlTransaction tran)
        {
            try
            {
                // Each field of this object is overwritten before each AddAccountSummary call, so
                // no row's values leak into the next.
                NLAccountList objnlAccList = new NLAccountList();
                // The rate defaults to 1 so that blank input leaves amounts unchanged.
                decimal exchangerate = 1.0000m;
                DataSet dsGetMirrorAcc = null;
                bool isMirrorAccount = false;
                // Non-numeric text makes Convert.ToDecimal throw. The exception reaches the catch
                // below and is rethrown.
                if (txtExchangeRate.Text.Trim() != "")
                {
                    // The rate is rounded to four places, with midpoint values rounded away from
                    // zero. For example, 1.23455 becomes 1.2346.
                    exchangerate =
                        Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);
                }
                // A zero rate, including one that rounds to zero such as 0.00004, is replaced by
                // 1. This keeps the division branch from dividing by zero.
                if (exchangerate == 0)
                {
                    exchangerate = 1.0000m;
                }
                // RowCount is read on every pass. The loop ends early at the first blank account
                // row.
                for (var i = 0; i < grdvwJournal.RowCount; i++)
                {
                    // Convert.ToString yields an empty string for a null cell, so a null cell
                    // fails this test and ends the loop.
                    if ((Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) != null &&
                         Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) != ""))
                    {
                        objnlAccList.NLAccCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"]));
                        // The mirror flag and lookup result are reset for each row, so a mirror
                        // found for an earlier row cannot redirect this one.
                        isMirrorAccount = false;
                        dsGetMirrorAcc = null;
                        if ((objnlAccList.NLAccCode.Trim() != ""))
                        {
                            dsGetMirrorAcc = null;
                            // The mirror lookup runs on the same transaction as the postings.
                            dsGetMirrorAcc = CheckMirrorAccount(tran, objnlAccList.NLAccCode);
                            // A mirror applies only when the lookup returns a first row whose
                            // strMAccCode is non-blank. Otherwise the row's own code is kept.
                            if (dsGetMirrorAcc != null && dsGetMirrorAcc.Tables[0].Rows.Count > 0 &&
                                dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null &&
                                dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                
                                // From here on, this row's debit and credit are posted to the
                                // mirror account instead of the grid account.
                                objnlAccList.NLAccCode = dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                isMirrorAccount = true;
                            }
                        }
                        // The period text is split on '/', and the part after the first slash
                        // becomes YearNo. For example, "4/25" gives 25. Text without a slash makes
                        // split[1] throw.
                        string[] split = txtPeriod.Text.Split(new Char[] { '/' });
                        objnlAccList.YearNo = Convert.ToInt32(split[1]);

                        // With convMethod "D", amounts are divided by the rate. Any other value
                        // multiplies them. For example, a debit of 100 at rate 1.25 posts 80 under
                        // "D" and 125 otherwise.
                        if (convMethod == "D")
                        {
                            if (!isMirrorAccount)
                            {
                                // The debit and credit columns named by strDebit and strCredit are
                                // both posted in one call, even when one of them is zero.
                                objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]))/ exchangerate;
                                objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]))/ exchangerate;
                            }
                            else
                            {
                                // Mirror accounts receive the grid amounts exactly as entered,
                                // with no exchange-rate conversion.
                                objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]));
                                objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]));
                            }
                                
                        }
                        else
                        {
                            if (!isMirrorAccount)
                            {
                                // When convMethod is not "D", both sides are multiplied by the
                                // rate.
                                objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]))*exchangerate;
                                objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]))*exchangerate;
                            }
                            else
                            {
                                objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]));
                                objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]));
                            }
                        }
                        // This timestamp is set once per row and is shared by the VAT posting
                        // below.
                        objnlAccList.ModifiedOn = DateTime.Now;
                        // A return of 0 from AddAccountSummary triggers the log insert below. Any
                        // other value is taken as success and nothing is logged.
                        if (objnlAccList.AddAccountSummary(tran) == 0)
                        {
                            // The log row records the form name, module type, version number and
                            // user ID, each passed through EscapeSql, plus today's date. The date
                            // has no time part.
                            string strQueryForLog = "INSERT INTO tblSummaryLog  VALUES('AccountSummary', '" +
                                                    EscapeSql(GlobalVeriables.FormName) + "','" +
                                                    EscapeSql(GlobalVeriables.ModuleType) + "','" + EscapeSql(GlobalVeriables.VersionNo) +
                                                    "','" +
                                                    EscapeSql(GlobalVeriables.UserID) + "','" + System.DateTime.Now.Date +
                                                    "'); ";
                            objutils.ExecuteQuery(strQueryForLog);
                        }

                        // Both sides are zeroed so that the VAT posting starts clean. If no VAT
                        // account is configured, nothing more is posted for this row.
                        objnlAccList.YTDDr = 0;
                        objnlAccList.YTDCr = 0;
                        // The VAT debit takes priority. Because of the else-if, the VAT credit
                        // column only triggers a posting when the VAT debit is zero, so each row
                        // makes at most one VAT posting.
                        if (Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) != 0)
                        {
                            // This branch requires a settings row with a non-blank payment VAT
                            // code.
                            if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 &&
                                dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                            {
                                isMirrorAccount = false;
                                // When an NL journal of type RJ is being updated, the VAT debit
                                // goes to the receipt VAT account instead of the payment VAT
                                // account.
                                if (isUpdateJrnl == true && strTranFrom == "NL" && strTranType == "RJ")
                                {
                                    objnlAccList.NLAccCode =
                                    dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                }
                                else
                                {
                                    objnlAccList.NLAccCode =
                                    dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                }
                                // The same mirror lookup used for the main row is applied to the
                                // chosen VAT account.
                                dsGetMirrorAcc = null;
                                if ((objnlAccList.NLAccCode.Trim() != ""))
                                {
                                    dsGetMirrorAcc = null;
                                    dsGetMirrorAcc = CheckMirrorAccount(tran, objnlAccList.NLAccCode);
                                    if (dsGetMirrorAcc != null && dsGetMirrorAcc.Tables[0].Rows.Count > 0 &&
                                        dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null &&
                                        dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        objnlAccList.NLAccCode = dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                        isMirrorAccount = true;
                                    }
                                }
                                // Both the VAT debit and the VAT credit columns are posted
                                // together, converted the same way as the main amounts.
                                if (convMethod == "D")
                                {
                                    if (!isMirrorAccount)
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]))/ exchangerate;
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]))/ exchangerate;
                                    }
                                    else
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                    }
                                }
                                else
                                {
                                    if (!isMirrorAccount)
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]))*exchangerate;
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]))*exchangerate;
                                    }
                                    else
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                    }
                                }
                                // A failed VAT posting is logged the same way as a failed main
                                // posting.
                                if (objnlAccList.AddAccountSummary(tran) == 0)
                                {
                                    string strQueryForLog = "INSERT INTO tblSummaryLog  VALUES('AccountSummary', '" +
                                                            EscapeSql(GlobalVeriables.FormName) + "','" +
                                                            EscapeSql(GlobalVeriables.ModuleType) + "','" + EscapeSql(GlobalVeriables.VersionNo) +
                                                            "','" +
                                                            EscapeSql(GlobalVeriables.UserID) + "','" + System.DateTime.Now.Date +
                                                            "'); ";
                                    objutils.ExecuteQuery(strQueryForLog);
                                }
                            }
                        }
                        else if (Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) != 0)
                        {
                            // This branch is reached only when the VAT debit is zero and the VAT
                            // credit is non-zero. It requires a non-blank receipt VAT code.
                            if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 &&
                                dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                            {
                                isMirrorAccount = false;
                                // The accounts are swapped here as well. For an RJ journal from NL
                                // being updated, the VAT credit goes to the payment VAT account.
                                if (isUpdateJrnl == true && strTranFrom=="NL" && strTranType=="RJ")
                                {
                                    objnlAccList.NLAccCode =
                                    dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                                }
                                else
                                {
                                    objnlAccList.NLAccCode =
                                    dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                                }
                                dsGetMirrorAcc = null;
                                if ((objnlAccList.NLAccCode.Trim() != ""))
                                {
                                    dsGetMirrorAcc = null;
                                    dsGetMirrorAcc = CheckMirrorAccount(tran, objnlAccList.NLAccCode);
                                    if (dsGetMirrorAcc != null && dsGetMirrorAcc.Tables[0].Rows.Count > 0 &&
                                        dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null &&
                                        dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        objnlAccList.NLAccCode = dsGetMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                        isMirrorAccount = true;
                                    }
                                }
                                // Because the VAT debit is zero on this path, only the converted
                                // VAT credit carries a non-zero amount.
                                if (convMethod == "D")
                                {
                                    if (!isMirrorAccount)
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]))/ exchangerate;
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]))/ exchangerate;
                                    }
                                    else
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                    }
                                }
                                else
                                {
                                    if (!isMirrorAccount)
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]))*exchangerate;
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]))*exchangerate;
                                    }
                                    else
                                    {
                                        objnlAccList.YTDDr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                        objnlAccList.YTDCr = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                    }
                                }
                                // A failed posting here is logged with the same tblSummaryLog row
                                // as the other two posting paths.
                                if (objnlAccList.AddAccountSummary(tran) == 0)
                                {
                                    string strQueryForLog = "INSERT INTO tblSummaryLog  VALUES('AccountSummary', '" +
                                                            EscapeSql(GlobalVeriables.FormName) + "','" +
                                                            EscapeSql(GlobalVeriables.ModuleType) + "','" + EscapeSql(GlobalVeriables.VersionNo) +
                                                            "','" +
                                                            EscapeSql(GlobalVeriables.UserID) + "','" + System.DateTime.Now.Date +
                                                            "'); ";
                                    objutils.ExecuteQuery(strQueryForLog);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Rows after the first blank account row are never posted, even if they
                        // contain amounts.
                        break;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception from parsing, lookup, posting or logging is passed on to the
                // caller, which holds tran.
                throw ex;
            }
        }
    }
}
