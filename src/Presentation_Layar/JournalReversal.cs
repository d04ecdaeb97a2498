/*
 * Reverses a posted ledger journal. The caller passes the original journal's header and detail
 * data sets, and the dialog fills in a date and period, checks the date, period and reason the
 * user enters, and then posts a new journal whose debit and credit amounts are those of the
 * original swapped. The Leave handlers keep the period in step with the date and set
 * periodInvalid, which the OK handler reads after running the period check again itself. On OK,
 * three save steps share one SqlTransaction: journal lines with their header, account year-to-date
 * summaries, and period summaries. Each step walks the detail rows until the first blank account
 * code, and any exception skips the commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class JournalReversal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Original journal header; validation and saving read row 0 of its first table, so that
        /// row is needed once the dialog is in use.
        /// </summary>
        private DataSet dsJrnlHeader = new DataSet();
        /// <summary>
        /// Original journal lines; each save step reads its first table row by row, stopping at the
        /// first row with an empty account code.
        /// </summary>
        private DataSet dsJrnlDetails = new DataSet();
        /// <summary>
        /// Ledger settings loaded on form load; used only to supply a default current period when
        /// the header has no rows.
        /// </summary>
        private DataSet dsNLSettings;
        /// <summary>
        /// Written by txtPeriod_Leave and read by btnOk_Click right after it calls that handler, so
        /// OK is blocked by the period check's latest outcome.
        /// </summary>
        private bool periodInvalid;

        /// <summary>
        /// With this constructor both journal data sets stay empty with no tables, so the Tables[0]
        /// lookups in Load throw and its catch shows the load error.
        /// </summary>
        public JournalReversal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data sets are stored by reference, so the form reads the caller's tables.
        /// </summary>
        public JournalReversal(DataSet dsDocHeader, DataSet dsDocDetails)
        {
            InitializeComponent();
            dsJrnlDetails = dsDocDetails;
            dsJrnlHeader = dsDocHeader;
        }

        /// <summary>
        /// Fills in the date and period before the user edits them; setting Text here does not run
        /// the Leave handlers, so no mapping lookup or validation happens yet.
        /// </summary>
        private void JournalReversal_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The settings are fetched before the branch because the empty-header path needs
                // the current period and year from them.
                AddJournalEntry addjrnl = new AddJournalEntry();
                dsNLSettings = addjrnl.getNLSettings();

                if (dsJrnlHeader.Tables[0].Rows.Count > 0)
                {
                    // With an original journal present, the dialog starts at the original date and
                    // period, which is also the earliest combination the checks below allow.
                    datEditDate.Text = Convert.ToDateTime(dsJrnlHeader.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                    // Period is zero-padded to two digits before the slash, so a period of 3 with
                    // year Y shows as 03/Y, which is the form the period mask and the Split('/')
                    // calls expect.
                    txtPeriod.Text = dsJrnlHeader.Tables[0].Rows[0]["intTranPeriod"].ToString().PadLeft(2, '0') + '/' +
                                    dsJrnlHeader.Tables[0].Rows[0]["intTranYear"].ToString();
                }
                else
                {
                    // No header row: default to today and, when settings rows exist, to the
                    // ledger's current period; with no settings rows the period stays blank and OK
                    // will refuse it.
                    datEditDate.Text = DateTime.Now.ToShortDateString();
                    if (dsNLSettings.Tables[0].Rows.Count > 0)
                    {
                        txtPeriod.Text = dsNLSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0') + '/' +
                                         dsNLSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                    }

                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while loading form.",
                                    GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending field:
        /// blank date, date before the original, blank period, the full period check, blank reason.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (datEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.",
                                        GlobalVeriables.CompanyName);
                    datEditDate.Focus();
                    return;
                }
                // Repeats the date rule from datEditDate_Leave because the user can click OK
                // without ever leaving the date field.
                if (datEditDate.Text != "" && Convert.ToDateTime(datEditDate.Text) < Convert.ToDateTime(dsJrnlHeader.Tables[0].Rows[0]["datTranDate"]))
                {
                    XtraMessageBox.Show("Reversing journal date cannot be before the original transaction date.",
                                        GlobalVeriables.CompanyName);
                    datEditDate.Focus();
                    return;
                }
                if (txtPeriod.Text == "")
                {
                    XtraMessageBox.Show("Period should not be blank.",
                                        GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    return;
                }
                // Running the period handler here expands a two-digit year to four digits and
                // refreshes periodInvalid before anything is saved, so the later Split('/') calls
                // see the expanded year.
                txtPeriod_Leave(sender, e);
                if (periodInvalid)
                    return;
                if (txtReason.Text == "")
                {
                    XtraMessageBox.Show("Reason should not be blank.",
                                        GlobalVeriables.CompanyName);
                    txtReason.Focus();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // Every save step receives the same transaction, so journal lines, header, account
                // summaries and period summaries are committed together or not at all.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction("Rollback1");

                   
                    // Order matters: the journal lines and header are written first, then the
                    // account year-to-date figures, then the period summaries. Each helper
                    // rethrows, so the first failure jumps to the catch below and Commit is never
                    // reached.
                    SaveGridDetails(trans);
                    saveAccountdetails(trans);
                    SaveDatePeriod(trans);

                    trans.Commit();
                    conn.Close();
                    conn.Dispose();
                    trans.Dispose();

                    // The success message quotes curNLJrnlNo from the original header, not the
                    // number given to the new reversing journal.
                    XtraMessageBox.Show("Journal reversal for the journal '" + Convert.ToInt32(dsJrnlHeader.Tables[0].Rows[0]["curNLJrnlNo"]) + "' made successfully.",
                                        GlobalVeriables.CompanyName);

                    // The fields are reset before closing, and the form is disposed here rather
                    // than left for the caller.
                    txtReason.Text = "";
                    datEditDate.Text = DateTime.Now.ToShortDateString();
                    this.Close();
                    this.Dispose();
                }   
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while saving reverse journal.",
                                        GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Builds one reversing journal on a single AddJournalEntry object: header-level fields are
        /// set once, then line fields are overwritten for each detail row and posted with
        /// AddNlEntries, and the journal header is written once after the loop.
        /// </summary>
        private void SaveGridDetails(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry addJournalEntry = new AddJournalEntry();
                // The new journal number is taken inside the transaction, so it is claimed only if
                // the whole reversal commits.
                addJournalEntry.NlJrnlNo = addJournalEntry.NlJrnlNoAutoIncreament(trans);
                addJournalEntry.TranDate = Convert.ToDateTime(datEditDate.Text);

                addJournalEntry.GetJournalInfoToBind(trans); 

                // The period text is already in the expanded 'period/year' form, so index 0 is the
                // period and index 1 the four-digit year.
                string[] period = txtPeriod.Text.Split('/');
                addJournalEntry.TRanPeriod = Convert.ToInt32(period[0]);
                addJournalEntry.TranYear = Convert.ToInt32(period[1]);
                // Month end is computed as the first of the date's month plus one month minus one
                // day; for 15 February in a leap year this gives 1 February, then 1 March, then 29
                // February.
                addJournalEntry.MEndDate = new DateTime(addJournalEntry.TranDate.Year, addJournalEntry.TranDate.Month, 1).AddMonths(1).AddDays(-1);
                addJournalEntry.NlJrnlDesc = txtReason.Text;
                // Exchange rate and currency come from the first detail row only and apply to
                // every reversing line.
                addJournalEntry.ExchangeRate = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[0]["curExchangeRate"]);
                addJournalEntry.CurrencyCode = dsJrnlDetails.Tables[0].Rows[0]["strCurrencyCode"].ToString();
                addJournalEntry.TranFrom = "NL";
                addJournalEntry.TranType = "RJ";
                addJournalEntry.SLjrnlNo = 0;
                addJournalEntry.ModuleId = 1;
                addJournalEntry.RecSource = 0;
                addJournalEntry.ModifiedOn = DateTime.Now;
                addJournalEntry.FIsSpareField = 0;

                for (int i = 0; i < dsJrnlDetails.Tables[0].Rows.Count; i++)
                {
                    // The loop ends at the first row with an empty account code, so any rows after
                    // it are never posted.
                    if (Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) != null && Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]) != "")
                    {
                        addJournalEntry.NlAccCode = dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString();
                        addJournalEntry.AnalCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strAnalCode"]);
                        addJournalEntry.Anal1Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal1Code"].ToString();
                        addJournalEntry.Anal2Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal2Code"].ToString();
                        addJournalEntry.Anal3Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal3Code"].ToString();
                        // Debit and credit are crossed on purpose: the reversing line's debit is
                        // the original credit (curCr) and its credit is the original debit
                        // (curDr), so each line cancels its original.
                        addJournalEntry.CurDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curCr"]);
                        addJournalEntry.CurCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curDr"]);
                        addJournalEntry.Folio = dsJrnlDetails.Tables[0].Rows[i]["strFolioNo"].ToString();
                        addJournalEntry.FIsCleared = 0;
                        addJournalEntry.Amount = 0;
                        addJournalEntry.ClearDate = null;
                        addJournalEntry.FCClearDate = null;
                        addJournalEntry.Narration = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNarration"]);

                        // A blank VAT code or amount falls back to empty text or zero instead of
                        // being converted.
                        if (dsJrnlDetails.Tables[0].Rows[i]["strVATCode"].ToString() != null && dsJrnlDetails.Tables[0].Rows[i]["strVATCode"].ToString().Trim() != "")
                            addJournalEntry.VatCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strVATCode"]);
                        else
                            addJournalEntry.VatCode = "";

                        if (dsJrnlDetails.Tables[0].Rows[i]["curVatAmount"].ToString() != null && dsJrnlDetails.Tables[0].Rows[i]["curVatAmount"].ToString().Trim() != "")
                            addJournalEntry.VatAmount = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curVatAmount"]);
                        else
                            addJournalEntry.VatAmount = 0;

                        // The object is reused across rows, so the foreign-currency fields and
                        // flags are reset to zero for every row; without this a non-forex row
                        // would keep the previous forex row's amounts.
                        addJournalEntry.FCDebit = 0;
                        addJournalEntry.FCCredit = 0;
                        addJournalEntry.FCVatAmount = 0;
                        addJournalEntry.FIsCleared = 0;
                        addJournalEntry.FIsDeleted = 0;
                        addJournalEntry.FIsExported = 0;
                        addJournalEntry.FIsFcCleared = 0;
                        addJournalEntry.FIsForex = 0;
                        addJournalEntry.FIsHeaderAccount = 0;
                        addJournalEntry.FIsReversed = 0;
                        addJournalEntry.FIsVatReconciled = 0;

                        // Foreign-currency amounts are swapped the same way as the base amounts,
                        // and only for rows whose fIsForex is non-blank and equal to 1.
                        if (dsJrnlDetails.Tables[0].Rows[i]["fIsForex"].ToString().Trim() != "" && Convert.ToInt32(dsJrnlDetails.Tables[0].Rows[i]["fIsForex"]) == 1)
                        {
                            addJournalEntry.FIsForex = 1;
                            addJournalEntry.FCDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curFCCr"]);
                            addJournalEntry.FCCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curFCDr"]);
                            addJournalEntry.FCVatAmount = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curFCVatAmount"]);
                        }

                        addJournalEntry.SpareField = 0;
                        addJournalEntry.SpareText = "";
                        // Conversion method comes from the original header and is the same for
                        // every line.
                        addJournalEntry.ConvMethod = dsJrnlHeader.Tables[0].Rows[0]["strConvMethod"].ToString();
                        addJournalEntry.UserId = GlobalVeriables.UserID;
                        addJournalEntry.VerNo = GlobalVeriables.VersionNo;
                        addJournalEntry.SLNarration = dsJrnlDetails.Tables[0].Rows[i]["strSLNarration"].ToString();

                        addJournalEntry.AddNlEntries(trans);
                    }
                    else
                        break;
                }

                // The journal header is written once, after all lines, using the header fields set
                // before the loop and whatever line fields the last row left behind.
                addJournalEntry.AddJournalDescHeadEntry(trans);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Posts one account summary per detail row, until the first blank account code, with the
        /// original debit and credit swapped into the year-to-date columns. Only the year part of
        /// the period is used.
        /// </summary>
        public void saveAccountdetails(SqlTransaction tran)
        {
            try
            {
                NLAccountList NLDetails = new NLAccountList();

                for (int i = 0; i < dsJrnlDetails.Tables[0].Rows.Count; i++)
                {
                    if (dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString() != null && dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString() != "")
                    {
                        NLDetails.NLAccCode = dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString();
                        // Index 1 is the year after txtPeriod_Leave has expanded it to four
                        // digits.
                        string[] period = txtPeriod.Text.Split('/');
                        NLDetails.YearNo = Convert.ToInt32(period[1]);
                        NLDetails.YTDDr = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curCr"]);
                        NLDetails.YTDCr = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curDr"]);

                        NLDetails.ModifiedOn = DateTime.Now;
                        NLDetails.AddAccountSummary(tran);
                    }
                    else
                        break;
                }
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }

        /// <summary>
        /// Writes one period summary per detail row, again stopping at the first blank account
        /// code, with the period and year from the period field, the amounts swapped, and the month
        /// end taken from the date field.
        /// </summary>
        public void SaveDatePeriod(SqlTransaction tran)
        {
            try
            {
                AddJournalEntry addjEntry = new AddJournalEntry();
                addjEntry.GetJournalInfoToBind(tran);
                
                DatePeriodProperties datePeriodProp = new DatePeriodProperties();
                for (int i = 0; i < dsJrnlDetails.Tables[0].Rows.Count; i++)
                {
                    if (dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString() != null && dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"].ToString() != "")
                    {
                        string[] period = txtPeriod.Text.Split('/');
                        datePeriodProp.TRanPeriod = Convert.ToInt32(period[0]);
                        datePeriodProp.TranYear = Convert.ToInt32(period[1]);
                        datePeriodProp.NlAccCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strNLACCCode"]);
                        datePeriodProp.AnalCode = Convert.ToString(dsJrnlDetails.Tables[0].Rows[i]["strAnalCode"]);
                        datePeriodProp.Anal1Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal1Code"].ToString();
                        datePeriodProp.Anal2Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal2Code"].ToString();
                        datePeriodProp.Anal3Code = dsJrnlDetails.Tables[0].Rows[i]["strAnal3Code"].ToString();
                        datePeriodProp.CurDebit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curCr"]);
                        datePeriodProp.CurCredit = Convert.ToDecimal(dsJrnlDetails.Tables[0].Rows[i]["curDr"]);
                        datePeriodProp.UserId = GlobalVeriables.UserID;
                        datePeriodProp.VerNo = GlobalVeriables.VersionNo;
                        datePeriodProp.ModifiedOn = DateTime.Now;
                        // Same month-end formula as SaveGridDetails: the first of the month, plus
                        // one month, minus one day.
                        datePeriodProp.MonthEndDate = new DateTime(Convert.ToDateTime(datEditDate.Text).Year, Convert.ToDateTime(datEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                        datePeriodProp.GroupCode = "";
                        datePeriodProp.NetAmount = 0;
                        datePeriodProp.CrBudget = 0;
                        datePeriodProp.DrBudget = 0;

                        datePeriodProp.SavePeriodDateSummary(tran);
                    }
                    else
                        break;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Closing and disposing here discards whatever was entered; nothing is written to the
        /// database.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while closing form.",
                                    GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// When a date is entered, it finds the first period-mapping row whose datFrom to datTo
        /// range contains that date and copies its period and year into the period field. It then
        /// checks that the date is neither blank nor earlier than the original transaction date.
        /// </summary>
        private void datEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datEditDate.Text != "")
                {
                    AddJournalEntry AddJrnlEntr = new AddJournalEntry();
                    DataSet dsData = AddJrnlEntr.getPeriodMappingDetl();
                    if (dsData.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                        {
                            // Rewriting the text in the short date format first means the range
                            // checks and later reads use a normalised date. A date that cannot be
                            // parsed throws here and is reported by the catch.
                            datEditDate.Text = Convert.ToDateTime(datEditDate.Text).ToShortDateString();
                            if (Convert.ToDateTime(datEditDate.Text) >= Convert.ToDateTime(dsData.Tables[0].Rows[i]["datFrom"]) &&
                               Convert.ToDateTime(datEditDate.Text) <= Convert.ToDateTime(dsData.Tables[0].Rows[i]["datTo"]))
                            {
                                // Only the first matching range is used. When no range matches,
                                // the period field keeps its previous value.
                                txtPeriod.Text = dsData.Tables[0].Rows[i]["intPeriod"].ToString().PadLeft(2, '0') + '/' +
                                                   dsData.Tables[0].Rows[i]["intYearNo"].ToString();

                                break;
                            }
                        }
                    }
                }

                if (datEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.",
                                        GlobalVeriables.CompanyName); datEditDate.Focus();
                }
                if (datEditDate.Text != "" && Convert.ToDateTime(datEditDate.Text) < Convert.ToDateTime(dsJrnlHeader.Tables[0].Rows[0]["datTranDate"]))
                {
                    XtraMessageBox.Show("Reversing journal date cannot be before the original transaction date.",
                                        GlobalVeriables.CompanyName);
                    datEditDate.Focus();
                    return;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while validating date.",
                                    GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Validates the period field and may rewrite it: the period must lie between 1 and
        /// getNoOfPeriods(), a two-digit year is widened to four digits, and period/year may not
        /// come before the original journal's period/year. Any failure, including text that cannot
        /// be parsed, leaves periodInvalid set to true.
        /// </summary>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Resetting the flag first means a period that now passes clears an earlier
                // failure.
                periodInvalid = false;
                if (txtPeriod.Text != "")
                {
                    int period = Convert.ToInt32(txtPeriod.Text.Split('/')[0]);

                    AddJournalEntry AddJrnlEntr_1 = new AddJournalEntry();

                    // An out-of-range period flags the field but the handler keeps going, so the
                    // year widening and the comparison below still run.
                    if (period > AddJrnlEntr_1.getNoOfPeriods() || period <= 0)
                    {
                        MessageBox.Show("Period should be between 1 and " + AddJrnlEntr_1.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        periodInvalid = true;
                        txtPeriod.Focus();
                    }
                    // Year widening: if the current year's last two digits are 24, the threshold
                    // is 36, so 03/40 becomes 03/1940 while 03/25 becomes 03/2025. Four-digit
                    // years are left as they are.
                    if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int CrntYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                        if (txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1)) > CrntYear + 12)
                        { txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1); }
                        else { txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1); }
                    }
                    int PeriodToCheck = 0;
                    int YearToCheck = 0;
                    int Period = 0;
                    int Year = 0;
                    if (txtPeriod.Text != "" && txtPeriod.Text != null)
                    {
                        PeriodToCheck = Convert.ToInt32(txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf('/')));
                        YearToCheck = Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf('/') + 1));

                    }

                    // The original period and year from header row 0 set the lower limit; an
                    // earlier year always fails, and the same year fails only when the period is
                    // lower.
                    Period = Convert.ToInt32(dsJrnlHeader.Tables[0].Rows[0]["intTranPeriod"]);
                    Year = Convert.ToInt32(dsJrnlHeader.Tables[0].Rows[0]["intTranYear"]);
                    if ((YearToCheck < Year))
                    {
                        periodInvalid = true;
                        XtraMessageBox.Show("Reversing journal period cannot be before the original transaction period.",
                                      GlobalVeriables.CompanyName);
                    }
                    if ((YearToCheck == Year) && PeriodToCheck < Period)
                    {
                        periodInvalid = true;
                        XtraMessageBox.Show("Reversing journal period cannot be before the original transaction period.",
                                  GlobalVeriables.CompanyName);

                    }
                }
                else
                {
                    XtraMessageBox.Show("Period should not be blank.",
                                        GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                }
            }
            catch (Exception err)
            {
                // A parse failure or a missing header row counts as an invalid period, so OK stops
                // instead of saving with bad input.
                periodInvalid = true;
                XtraMessageBox.Show("An error occurred while validating period.",
                                    GlobalVeriables.CompanyName);
            }
        }

    }
}
