/*
 * Posts a VAT journal's effect onto per-period account summaries and, for reversals, writes a
 * mirrored journal and its totals. SaveDatePeriod walks the grid rows, resolves each account
 * through CheckMirrorAccount, splits the analysis code by configured segment sizes, converts
 * amounts by the exchange rate and saves a period summary for the line and for its VAT account.
 * saveHeaderDetail copies template settings into a template journal header. The three reverse
 * methods read dsJrnlDetails and swap debit with credit: one writes new NL entries and a
 * description head, one updates yearly account totals, one updates period summaries. Every method
 * works inside the SqlTransaction it is given, reads txtPeriod as period/year and rethrows any
 * exception to the caller.
 */
using System;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Names of the grid columns holding a line's debit and credit; SaveDatePeriod indexes
        /// grdvwJournal.Columns with these strings, so they must match existing column names or the
        /// lookup yields no column.
        /// </summary>
        private string strDebit = string.Empty;
        private string strCredit = string.Empty;
        /// <summary>
        /// Names of the grid columns holding a line's debit VAT and credit VAT. A non-zero debit
        /// VAT value selects the payment VAT account; otherwise a non-zero credit VAT value selects
        /// the receipt VAT account.
        /// </summary>
        private string strDrVAT = string.Empty;
        private string strCrVAT = string.Empty;
        /// <summary>
        /// When true, and strTranFrom is "NL" and strTranType is "RJ", SaveDatePeriod swaps the two
        /// VAT accounts: debit VAT goes to the receipt account and credit VAT to the payment
        /// account.
        /// </summary>
        private bool isUpdateJrnl = false;
        /// <summary>
        /// When true, SaveReverseGridDetails flags each reversed entry as forex and copies the
        /// swapped foreign-currency debit, credit and VAT amounts.
        /// </summary>
        private bool isForeignAcc = false;

        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.DateEdit dateTrandate;
        private DevExpress.XtraEditors.TextEdit txtTemplate;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwJournal;
        /// <summary>
        /// The first row supplies strPaytVatAccCode and strRcptVatAccCode. If the set is null, has
        /// no rows, or the guarded code is blank, SaveDatePeriod skips the VAT posting for that
        /// row.
        /// </summary>
        private System.Data.DataSet dsNLSettings;
        /// <summary>
        /// Its first table holds the journal lines that the reverse methods post with debit and
        /// credit swapped. Row 0 also supplies the exchange rate and currency code for the reversed
        /// journal, so the table needs at least one row.
        /// </summary>
        private System.Data.DataSet dsJrnlDetails;
        /// <summary>
        /// "D" makes SaveDatePeriod divide grid amounts by the exchange rate. Any other value,
        /// including empty, makes it multiply.
        /// </summary>
        private string convMethod = string.Empty;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Analysis;

        /// <summary>
        /// Issues the raw tblSummaryLog insert whenever SavePeriodDateSummary returns zero.
        /// </summary>
        ZalmeNia.BussinessLogic.Utils objutils = new ZalmeNia.BussinessLogic.Utils();
        /// <summary>
        /// Compared with "NL" and "RJ" alongside isUpdateJrnl to decide the VAT account swap.
        /// </summary>
        string strTranFrom = string.Empty;
        string strTranType = string.Empty;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example it's becomes it''s.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Saves period summaries for each grid row in order. The line amount is posted to its own
        /// account or to its mirror account. Then, if the row carries VAT, a second summary goes to
        /// the payment or receipt VAT account. The same objDatePrd instance is reused for every
        /// posting, so each field is set again before each save.
        /// </summary>
        public void SaveDatePeriod(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                ZalmeNia.BussinessLogic.AddJournalEntry ObjAddJrnlEntry = new ZalmeNia.BussinessLogic.AddJournalEntry();
                ZalmeNia.BussinessLogic.DatePeriodProperties objDatePrd = new BussinessLogic.DatePeriodProperties();
                decimal exhgRate = 1.0000M;
                string nlAcc = string.Empty;
                System.Data.DataSet dsMirrorAccount = null;
                bool isMAccCodeFound = false;
                // A blank rate box leaves the rate at 1. A value is rounded to four places with
                // ties away from zero, so 1.23455 becomes 1.2346. Text that is not a number makes
                // Convert.ToDecimal throw.
                if (txtExchangeRate.Text.Trim() != "")
                {
                    exhgRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 4, MidpointRounding.AwayFromZero);
                }
                // A zero rate is replaced with 1. This keeps the "D" path from dividing by zero.
                if (exhgRate == 0)
                    exhgRate = 1.0000M;

                // Rows are read by visible row index, so the grid's current sorting and filtering
                // decide the order and which rows are posted.
                for (int i = 0; i < grdvwJournal.RowCount; i++)
                {
                    // The first row whose A/C cell is empty ends the loop. Any rows after it are
                    // not posted.
                    if (Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) == null || Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"])) == "")
                        break;
                    isMAccCodeFound = false;
                    // The period box must hold period/year: the part before the slash becomes the
                    // period and the part after it the year. Text without a slash makes
                    // strArrPrd[1] throw IndexOutOfRangeException.
                    string[] strArrPrd = txtPeriod.Text.Split('/');
                    objDatePrd.TRanPeriod = Convert.ToInt32(strArrPrd[0]);
                    objDatePrd.TranYear = Convert.ToInt32(strArrPrd[1]);
                    objDatePrd.NlAccCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["A/C"]));
                    nlAcc = string.Empty;
                    dsMirrorAccount = null;
                    // If the account has a mirror row with a non-blank strMAccCode, the posting
                    // goes to that code, and isMAccCodeFound makes the amounts below skip the
                    // exchange-rate conversion.
                    if (objDatePrd.NlAccCode.Trim() != "")
                    {
                        dsMirrorAccount = null;
                        dsMirrorAccount = CheckMirrorAccount(tran, objDatePrd.NlAccCode);
                        if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0)
                        {
                            if (dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePrd.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                                isMAccCodeFound = true;
                            }
                        }
                    }
                    objDatePrd.AnalCode = Convert.ToString(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns["Analysis"]));
                    objDatePrd.Anal1Code = string.Empty;
                    objDatePrd.Anal2Code = string.Empty;
                    objDatePrd.Anal3Code = string.Empty;
                    // Fetched again for every row. Row 0 of its first table gives the three
                    // analysis segment lengths used for the split below.
                    System.Data.DataSet dsJrnlHeading = ObjAddJrnlEntry.GetJournalInfoToBind(tran);
                    if (objDatePrd.AnalCode != "" && objDatePrd.AnalCode != null)
                    {
                        // Cuts the analysis code into up to three segments by the configured
                        // sizes. With sizes 2, 3 and 4, "ABCDEFGHI" gives AB, CDE, FGHI. "ABCDEF"
                        // gives AB, CDE, F, because the last segment takes whatever is left.
                        // "ABCD" gives AB and CD, since it is shorter than 2+3. A code shorter
                        // than the first size goes whole into segment one.
                        if (objDatePrd.AnalCode.Length >= Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                        {
                            objDatePrd.Anal1Code = objDatePrd.AnalCode.Substring(0, Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            if (objDatePrd.AnalCode.Length >= objDatePrd.Anal1Code.Length + Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                            {
                                objDatePrd.Anal2Code = objDatePrd.AnalCode.Substring(Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                if (objDatePrd.AnalCode.Length >= objDatePrd.Anal1Code.Length + objDatePrd.Anal2Code.Length + Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                {
                                    objDatePrd.Anal3Code = objDatePrd.AnalCode.Substring(Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                }
                                else
                                    objDatePrd.Anal3Code = objDatePrd.AnalCode.Substring(Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            }
                            else
                            {
                                objDatePrd.Anal2Code = objDatePrd.AnalCode.Substring(Convert.ToInt32(dsJrnlHeading.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                objDatePrd.Anal3Code = string.Empty;
                            }
                        }
                        else
                        {
                            objDatePrd.Anal1Code = objDatePrd.AnalCode.Substring(0);
                            objDatePrd.Anal2Code = string.Empty;
                            objDatePrd.Anal3Code = string.Empty;
                        }
                    }
                    // Example with a rate of 1.25: a grid debit of 100 posts 80 under "D" and 125
                    // otherwise. For a mirror account the grid amount is posted unchanged.
                    if (convMethod == "D")
                    {
                        if (!isMAccCodeFound)
                        {
                            objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit])) / exhgRate;
                            objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit])) / exhgRate;
                        }
                        else
                        {
                            objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]));
                            objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]));
                        }
                    }
                    else
                    {
                        if (!isMAccCodeFound)
                        {
                            objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit])) * exhgRate;
                            objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit])) * exhgRate;
                        }
                        else
                        {
                            objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDebit]));
                            objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCredit]));
                        }
                    }
                    // User and version stay blank on these summaries. SaveReverseDatePeriod fills
                    // them from GlobalVeriables.
                    objDatePrd.UserId = "";
                    objDatePrd.VerNo = "";
                    objDatePrd.ModifiedOn = DateTime.Now;
                    objDatePrd.GroupCode = "";
                    objDatePrd.NetAmount = 0.00M;
                    objDatePrd.CrBudget = 0.00M;
                    objDatePrd.DrBudget = 0.00M;
                    DateTime dtTran = Convert.ToDateTime(dateTrandate.Text);
                    // Month end is found by taking the first day of the transaction month, adding
                    // a month and stepping back a day. Any date in April gives April 30, and a
                    // leap-year February gives the 29th.
                    objDatePrd.MonthEndDate = new DateTime(dtTran.Year, dtTran.Month, 1).AddMonths(1).AddDays(-1);
                    // A zero return is treated as a failed save. A tblSummaryLog row then records
                    // the form, module, version, user and current date, and the loop carries on
                    // with the next posting.
                    if (objDatePrd.SavePeriodDateSummary(tran) == 0)
                    {
                        objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.FormName) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ModuleType) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.VersionNo) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.UserID) + "','"
                                            + DateTime.Now.Date.ToString() + "'); ");
                    }
                    // Amounts are cleared before the VAT step. This way, a row without VAT leaves
                    // no line amount on the shared object.
                    objDatePrd.CurDebit = 0.00M;
                    objDatePrd.CurCredit = 0.00M;
                    // to DrVat Acc
                    if (Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) != 0.00M)
                    {
                        // Only the payment VAT code is tested here, even when the swap below posts
                        // to the receipt code instead.
                        if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                        {
                            isMAccCodeFound = false;
                            // For an update where strTranFrom is "NL" and strTranType is "RJ",
                            // debit VAT is posted to the receipt VAT account instead of the
                            // payment one.
                            if (isUpdateJrnl && strTranFrom == "NL" && strTranType == "RJ")
                            {
                                objDatePrd.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                            }
                            else
                            {
                                objDatePrd.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                            }
                            nlAcc = string.Empty;
                            dsMirrorAccount = null;
                            // The VAT account gets the same mirror lookup as the line account.
                            // isMAccCodeFound was reset just above, so an earlier mirror hit for
                            // the line account does not carry over.
                            if (objDatePrd.NlAccCode.Trim() != "")
                            {
                                dsMirrorAccount = null;
                                dsMirrorAccount = CheckMirrorAccount(tran, objDatePrd.NlAccCode);
                                if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0)
                                {
                                    if (dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        objDatePrd.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                                        isMAccCodeFound = true;
                                    }
                                }
                            }
                            // Both VAT columns are posted together to the one chosen account. They
                            // follow the same divide, multiply or unchanged rules as the line
                            // amounts.
                            if (convMethod == "D")
                            {
                                if (!isMAccCodeFound)
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) / exhgRate;
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) / exhgRate;
                                }
                                else
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                }
                            }
                            else
                            {
                                if (!isMAccCodeFound)
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) * exhgRate;
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) * exhgRate;
                                }
                                else
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                }
                            }
                            // A failed VAT summary save is logged the same way as a failed line
                            // save.
                            if (objDatePrd.SavePeriodDateSummary(tran) == 0)
                            {
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.FormName) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ModuleType) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.VersionNo) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.UserID) + "','"
                                            + DateTime.Now.Date.ToString() + "'); ");
                            }
                        }
                    }
                    else if (Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) != 0.00M)
                    {
                        // This branch runs only when debit VAT is zero. Credit VAT is then posted
                        // to the receipt VAT account, or to the payment account under the same
                        // "NL"/"RJ" update swap. The guard here tests only the receipt code.
                        if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                        {
                            isMAccCodeFound = false;
                            // The mirror of the swap in the debit VAT branch: for that update
                            // case, credit VAT goes to the payment account.
                            if (isUpdateJrnl && strTranFrom == "NL" && strTranType == "RJ")
                            {
                                objDatePrd.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strPaytVatAccCode"].ToString();
                            }
                            else
                            {
                                objDatePrd.NlAccCode = dsNLSettings.Tables[0].Rows[0]["strRcptVatAccCode"].ToString();
                            }
                            nlAcc = string.Empty;
                            dsMirrorAccount = null;
                            // Each VAT posting runs its own mirror lookup, because the chosen VAT
                            // account may map to a different code.
                            if (objDatePrd.NlAccCode.Trim() != "")
                            {
                                dsMirrorAccount = null;
                                dsMirrorAccount = CheckMirrorAccount(tran, objDatePrd.NlAccCode);
                                if (dsMirrorAccount != null && dsMirrorAccount.Tables[0].Rows.Count > 0)
                                {
                                    if (dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        objDatePrd.NlAccCode = dsMirrorAccount.Tables[0].Rows[0]["strMAccCode"].ToString();
                                        isMAccCodeFound = true;
                                    }
                                }
                            }
                            // The debit VAT column is posted too, but on this path it is zero, so
                            // only the credit side carries an amount.
                            if (convMethod == "D")
                            {
                                if (!isMAccCodeFound)
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) / exhgRate;
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) / exhgRate;
                                }
                                else
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                }
                            }
                            else
                            {
                                if (!isMAccCodeFound)
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT])) * exhgRate;
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT])) * exhgRate;
                                }
                                else
                                {
                                    objDatePrd.CurDebit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strDrVAT]));
                                    objDatePrd.CurCredit = Convert.ToDecimal(grdvwJournal.GetRowCellValue(i, grdvwJournal.Columns[strCrVAT]));
                                }
                            }
                            // A failed credit VAT summary save is logged the same way.
                            if (objDatePrd.SavePeriodDateSummary(tran) == 0)
                            {
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSummary', '"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.FormName) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.ModuleType) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.VersionNo) + "','"
                                            + EscapeSql(ZalmeNia.DataAccess.GlobalVeriables.UserID) + "','"
                                            + DateTime.Now.Date.ToString() + "'); ");
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller. Summaries already saved stay inside the
                // caller's transaction.
                throw ex;
            }
        }

        /// <summary>
        /// Builds a template journal header. The template name and the periodic, reversing and
        /// stored-journal flags come from the template record; the last-post date, period and year
        /// come from the form. The header is then written with AddTemplateJournalHeadEntry in the
        /// given transaction.
        /// </summary>
        private void saveHeaderDetail(System.Data.SqlClient.SqlTransaction trans)
        {
            try
            {
                ZalmeNia.BussinessLogic.AddJournalEntry objAddDesc = new BussinessLogic.AddJournalEntry();
                System.Data.DataSet dsDescHead = new System.Data.DataSet();
                System.Data.DataSet dsCompany = new System.Data.DataSet();
                string[] strArrPrd = txtPeriod.Text.Split('/');
                int iTRanPrd = 0;
                int iTRanYr = 0;
                iTRanPrd = Convert.ToInt32(strArrPrd[0]);
                iTRanYr = Convert.ToInt32(strArrPrd[1]);
                objAddDesc.StrTemplCode = txtTemplate.Text;
                // Both result sets come back through out parameters. Only the description head is
                // read below.
                objAddDesc.getTemplateDetails(txtTemplate.Text, out dsCompany, out dsDescHead);
                // If no template row is found, the header is still written, but only the template
                // code and the last-post fields are set.
                if (dsDescHead != null)
                {
                    if (dsDescHead.Tables[0].Rows.Count > 0)
                    {
                        objAddDesc.StrTemplName = dsDescHead.Tables[0].Rows[0]["strTemplName"].ToString();
                        objAddDesc.GetJournalInfoToBind(trans);
                        objAddDesc.FIsPeriodic = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["fIsPeriodic"]);
                        // A periodic template copies its start and end period and year, with a
                        // blank value turning into 0. A non-periodic template gets all four set to
                        // 0.
                        if (objAddDesc.FIsPeriodic == 1)
                        {
                            if (dsDescHead.Tables[0].Rows[0]["intStartPeriod"].ToString().Trim() != "")
                            {
                                objAddDesc.IntStartPeriod = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["intStartPeriod"]);
                            }
                            else
                                objAddDesc.IntStartPeriod = 0;
                            if (dsDescHead.Tables[0].Rows[0]["intStartYear"].ToString().Trim() != "")
                            {
                                objAddDesc.IntStartYear = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["intStartYear"]);
                            }
                            else
                                objAddDesc.IntStartYear = 0;
                            if (dsDescHead.Tables[0].Rows[0]["intEndPeriod"].ToString().Trim() != "")
                            {
                                objAddDesc.IntEndPeriod = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["intEndPeriod"]);
                            }
                            else
                                objAddDesc.IntEndPeriod = 0;
                            if (dsDescHead.Tables[0].Rows[0]["intEndYear"].ToString().Trim() != "")
                            {
                                objAddDesc.IntEndYear = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["intEndYear"]);
                            }
                            else
                                objAddDesc.IntEndYear = 0;
                        }
                        else
                        {
                            objAddDesc.IntStartPeriod = 0;
                            objAddDesc.IntStartYear = 0;
                            objAddDesc.IntEndPeriod = 0;
                            objAddDesc.IntEndYear = 0;
                        }
                        objAddDesc.FIsReversing = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["fIsReversing"]);
                        objAddDesc.FIsStoredJrnl = Convert.ToInt32(dsDescHead.Tables[0].Rows[0]["fIsStoredJrnl"]);
                        objAddDesc.ModifiedOn = DateTime.Now;
                    }
                }
                // These fields are set whether or not a template row was found. A period text
                // without a slash fails earlier, when strArrPrd[1] is read.
                objAddDesc.DatLastPostDate = Convert.ToDateTime(dateTrandate.Text);
                objAddDesc.IntLastPostPeriod = iTRanPrd;
                objAddDesc.IntLastPostYear = iTRanYr;
                objAddDesc.AddTemplateJournalHeadEntry(trans);
            }
            catch (Exception)
            {
                // Rethrows without changing the exception, so the caller sees the original failure
                // and stack.
                throw;
            }
        }

        /// <summary>
        /// Writes a new journal that reverses the lines in dsJrnlDetails. A fresh journal number is
        /// taken within the transaction and the header fields are set once. Each line is then
        /// written with AddNlEntries, with its debit and credit swapped. The description head is
        /// written once, after every line.
        /// </summary>
        private void SaveReverseGridDetails(System.Data.SqlClient.SqlTransaction trans)
        {
            try
            {
                ZalmeNia.BussinessLogic.AddJournalEntry objAddDesc = new BussinessLogic.AddJournalEntry();
                // Taking the next number inside the same transaction ties the number to this
                // posting.
                objAddDesc.NlJrnlNo = objAddDesc.NlJrnlNoAutoIncreament(trans);
                objAddDesc.TranDate = Convert.ToDateTime(dateTrandate.Text);
                objAddDesc.GetJournalInfoToBind(trans);
                string[] strArrPrd = txtPeriod.Text.Split('/');
                objAddDesc.TRanPeriod = Convert.ToInt32(strArrPrd[0]);
                objAddDesc.TranYear = Convert.ToInt32(strArrPrd[1]);
                DateTime dtTran = Convert.ToDateTime(objAddDesc.TranDate);
                // Same month-end rule as SaveDatePeriod: the last day of the transaction month.
                objAddDesc.MEndDate = new DateTime(dtTran.Year, dtTran.Month, 1).AddMonths(1).AddDays(-1);
                objAddDesc.NlJrnlDesc = txtDescription.Text;
                // The rate and currency are taken from row 0 only and apply to every reversed
                // line. An empty table throws here, before any entry is written.
                objAddDesc.ExchangeRate = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[0]["curExchangeRate"]);
                objAddDesc.CurrencyCode = dsJrnlDetails.Tables[0].Rows[0]["strCurrencyCode"].ToString();
                // Reversal journals are tagged with TranFrom "RJ" and TranType "NT".
                objAddDesc.TranFrom = "RJ";
                objAddDesc.TranType = "NT";
                objAddDesc.SLjrnlNo = 0.00M;
                objAddDesc.ModuleId = 1;
                objAddDesc.RecSource = 0;
                objAddDesc.ModifiedOn = DateTime.Now;
                objAddDesc.FIsSpareField = 0;
                for (int i = 0; i < dsJrnlDetails.Tables[0].Rows.Count; i++)
                {
                    // The first line with an empty account code ends the loop, as in the
                    // grid-based method.
                    if (Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) == null || Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) == "")
                        break;
                    objAddDesc.NlAccCode = dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString();
                    objAddDesc.AnalCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strAnalCode"]);
                    objAddDesc.Anal1Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal1Code"].ToString();
                    objAddDesc.Anal2Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal2Code"].ToString();
                    objAddDesc.Anal3Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal3Code"].ToString();
                    // Swapping reverses the line: a line with curDr 50 and curCr 0 is posted with
                    // debit 0 and credit 50.
                    objAddDesc.CurDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curCr"]);
                    objAddDesc.CurCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curDr"]);
                    objAddDesc.Folio = dsJrnlDetails.Tables[0].Rows[i]["strFolioNo"].ToString();
                    // Clearing, forex, VAT-reconciled and reversal flags are reset on every pass.
                    // The same objAddDesc carries values over between lines, so each field has to
                    // be set again.
                    objAddDesc.FIsCleared = 0;
                    objAddDesc.Amount = 0.00M;
                    objAddDesc.ClearDate = null;
                    objAddDesc.FCClearDate = null;
                    objAddDesc.Narration = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNarration"]);
                    objAddDesc.VatCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strVATCode"]);
                    objAddDesc.VatAmount = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curVatAmount"]);
                    objAddDesc.FCDebit = 0.00M;
                    objAddDesc.FCCredit = 0.00M;
                    objAddDesc.FCVatAmount = 0.00M;
                    objAddDesc.FIsDeleted = 0;
                    objAddDesc.FIsExported = 0;
                    objAddDesc.FIsFcCleared = 0;
                    objAddDesc.FIsForex = 0;
                    objAddDesc.FIsHeaderAccount = 0;
                    objAddDesc.FIsReversed = 0;
                    objAddDesc.FIsVatReconciled = 0;
                    objAddDesc.SpareField = 0.00M;
                    objAddDesc.SpareText = "";
                    // Convert method "M" is fixed here. Amounts are copied as stored, with no
                    // exchange-rate arithmetic, unlike SaveDatePeriod.
                    objAddDesc.ConvMethod = "M";
                    objAddDesc.UserId = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                    objAddDesc.VerNo = ZalmeNia.DataAccess.GlobalVeriables.VersionNo;
                    objAddDesc.SLNarration = "";
                    // For a foreign account the foreign-currency columns are swapped the same way,
                    // so curFCCr becomes FCDebit. Otherwise they stay at the zeros set above.
                    if (isForeignAcc)
                    {
                        objAddDesc.FIsForex = 1;
                        objAddDesc.FCDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curFCCr"]);
                        objAddDesc.FCCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curFCDr"]);
                        objAddDesc.FCVatAmount = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curFCVatAmount"]);
                    }
                    // One NL entry is written per line, using the field values set on this pass.
                    objAddDesc.AddNlEntries(trans);
                }
                // Written once, after the loop, using the header fields set before the loop and
                // the values left from the last line.
                objAddDesc.AddJournalDescHeadEntry(trans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds each reversed line to its account's yearly totals. Each line's credit goes into
        /// YTDDr and its debit into YTDCr, and the year comes from the part of txtPeriod after the
        /// slash. Lines stop at the first empty account code.
        /// </summary>
        public void saveReverseAccountdetails(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                ZalmeNia.BussinessLogic.NLAccountList objNLAccList = new BussinessLogic.NLAccountList();
                for (int i = 0; i < dsJrnlDetails.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) == null || Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) == "")
                        break;
                    objNLAccList.NLAccCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]);
                    string[] strArrPrd = txtPeriod.Text.Split('/');
                    objNLAccList.YearNo = Convert.ToInt32(strArrPrd[1]);
                    // Example: a line with curDr 50 and curCr 0 adds 0 to YTDDr and 50 to YTDCr,
                    // which undoes that line's effect on the year totals.
                    objNLAccList.YTDDr = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curCr"]);
                    objNLAccList.YTDCr = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curDr"]);
                    objNLAccList.ModifiedOn = DateTime.Now;
                    objNLAccList.AddAccountSummary(tran);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves period summaries for the reversed lines with debit and credit swapped. There is no
        /// mirror lookup, no exchange-rate conversion and no separate VAT-account posting. Each
        /// line's stored account, analysis segments and amounts go in as they are.
        /// </summary>
        public void SaveReverseDatePeriod(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                ZalmeNia.BussinessLogic.AddJournalEntry objAddDesc = new BussinessLogic.AddJournalEntry();
                // Runs before the loop and its result is not kept. Unlike SaveDatePeriod, the
                // analysis segments are not re-derived from configured sizes.
                objAddDesc.GetJournalInfoToBind(tran);
                ZalmeNia.BussinessLogic.DatePeriodProperties objDatePrd = new BussinessLogic.DatePeriodProperties();
                for (int i = 0; i < dsJrnlDetails.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) == null || Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) == "")
                        break;
                    string[] strArrPrd = txtPeriod.Text.Split('/');
                    objDatePrd.TRanPeriod = Convert.ToInt32(strArrPrd[0]);
                    objDatePrd.TranYear = Convert.ToInt32(strArrPrd[1]);
                    objDatePrd.NlAccCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]);
                    objDatePrd.AnalCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strAnalCode"]);
                    objDatePrd.Anal1Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal1Code"].ToString();
                    objDatePrd.Anal2Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal2Code"].ToString();
                    objDatePrd.Anal3Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal3Code"].ToString();
                    // Same swap as the other reverse methods, so the period summary gets the
                    // opposite movement of the original line.
                    objDatePrd.CurDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curCr"]);
                    objDatePrd.CurCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curDr"]);
                    objDatePrd.UserId = ZalmeNia.DataAccess.GlobalVeriables.UserID;
                    objDatePrd.VerNo = ZalmeNia.DataAccess.GlobalVeriables.VersionNo;
                    objDatePrd.ModifiedOn = DateTime.Now;
                    objDatePrd.GroupCode = "";
                    objDatePrd.NetAmount = 0.00M;
                    objDatePrd.CrBudget = 0.00M;
                    objDatePrd.DrBudget = 0.00M;
                    DateTime dtTran = Convert.ToDateTime(dateTrandate.Text);
                    objDatePrd.MonthEndDate = new DateTime(dtTran.Year, dtTran.Month, 1).AddMonths(1).AddDays(-1);
                    // The return value is not checked here, so a zero result writes no
                    // tblSummaryLog row.
                    objDatePrd.SavePeriodDateSummary(tran);
                }
            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller. Summaries already saved stay inside the
                // caller's transaction.
                throw ex;
            }
        }
    }
}
