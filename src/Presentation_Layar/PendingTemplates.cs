/*
 * Lists the templates passed in through dtTemplates, each with credit and debit totals summed from
 * tblTemplDetail, and lets the user tick some and post them. callPostTemplate posts each ticked
 * template on its own connection and transaction. It first requires a periodic header and balanced
 * rounded totals, then writes, in order, journal lines, yearly account totals, period totals and
 * the posted-template record. Every writer shares CurrentPeriod, read as "period/year", and the
 * host-currency rate found through dsNLSettings. The three amount writers apply the same line
 * filter, mirror-account substitution and analysis-code split. Templates that are unbalanced or
 * throw are gathered in dtNotPostedtemp and listed before the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PendingTemplates : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form loads; only the strTemplCode column is read. When it
        /// is null or empty, Load binds no data source, so handlers that cast
        /// grdvwReportGrid.DataSource to DataView and call ToTable throw and end in their error
        /// messages.
        /// </summary>
        public DataTable dtTemplates;
        /// <summary>
        /// Collects the codes of templates that were unbalanced or threw, one value per row.
        /// postTemplates adds the TemplateName column, and the rows are kept for the lifetime of
        /// this form instance.
        /// </summary>
        private DataTable dtNotPostedtemp = new DataTable();
        /// <summary>
        /// Selects the foreign-currency branch in SaveGridDetails, where the template amounts
        /// become the FC figures and the base amounts are derived from them.
        /// </summary>
        private bool isForeignAcc;
        /// <summary>
        /// NL settings from getNLSettings, read again in Load, postTemplates and callPostTemplate.
        /// The writers take strHostCurCode from the first row of its first table to look up the
        /// exchange rate.
        /// </summary>
        private DataSet dsNLSettings;

        /// <summary>
        /// Posting period as text in "period/year" form. Each writer splits it on '/' and converts
        /// element 0 to the period and element 1 to the year. Text without a '/' makes element 1
        /// out of range, and non-numeric parts make the conversion throw.
        /// </summary>
        public string CurrentPeriod = string.Empty;

        /// <summary>
        /// Only builds the controls; the caller still has to set dtTemplates and CurrentPeriod
        /// before the form is shown and used.
        /// </summary>
        public PendingTemplates()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Builds a four-column table with one row per template in dtTemplates, fills each row's
        /// totals with a SUM query and binds it to the grid. Any exception shows a message and
        /// leaves the grid unbound or partly set up.
        /// </summary>
        private void PendingTemplates_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.AddJournalEntry objBL = new BussinessLogic.AddJournalEntry();
                dsNLSettings = objBL.getNLSettings();
                DataTable dtGrd = new DataTable();

                // These column names are the keys that postTemplates, btnEdit_Click and
                // chkSelectALL_CheckedChanged look up, so renaming one means changing them all.
                dtGrd.Columns.Add("Check?", typeof(bool));
                dtGrd.Columns.Add("TemplateName", typeof(string));
                dtGrd.Columns.Add("Credit", typeof(string));
                dtGrd.Columns.Add("Debit", typeof(string));
                dtGrd.AcceptChanges();

                if (dtTemplates != null && dtTemplates.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtTemplates.Rows)
                    {
                        DataRow drNew = dtGrd.NewRow();
                        // Every row starts unticked; ticking is done by the user in the grid's
                        // Check? column.
                        drNew["Check?"] = false;
                        drNew["TemplateName"] = dr["strTemplCode"].ToString();
                        drNew["Credit"] = "0.00";
                        drNew["Debit"] = "0.00";
                        // SUM without GROUP BY returns one row even when no detail lines match,
                        // with NULL totals. The blank-text branches below turn that case into
                        // "0.00".
                        string strQry = "select sum(curCr) as Credit, sum(curDr) as Debit from tblTemplDetail where strTemplCode = @TemplCode";
                        DataSet dsDrCrAmount = null;
                        dsDrCrAmount = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQry, new SqlParameter("@TemplCode", dr["strTemplCode"].ToString()));
                        if (dsDrCrAmount != null && dsDrCrAmount.Tables[0].Rows.Count > 0)
                        {
                            if (dsDrCrAmount.Tables[0].Rows[0]["Credit"].ToString() != "")
                            {
                                // Credit is a string column, so the rounded decimal is kept as its
                                // text. For example, a sum of 10.125 rounds away from zero to
                                // 10.13.
                                drNew["Credit"] = Math.Round(Convert.ToDecimal(dsDrCrAmount.Tables[0].Rows[0]["Credit"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drNew["Credit"] = "0.00";
                            }

                            if (dsDrCrAmount.Tables[0].Rows[0]["Debit"].ToString() != "")
                            {
                                drNew["Debit"] = Math.Round(Convert.ToDecimal(dsDrCrAmount.Tables[0].Rows[0]["Debit"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drNew["Debit"] = "0.00";
                            }


                        }
                        dtGrd.Rows.Add(drNew);
                    }
                    dtGrd.AcceptChanges();
                    // PopulateColumns creates one grid column per table column. It has to run
                    // before the Columns[...] lookups below, which would otherwise find nothing.
                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dtGrd.DefaultView;
                    grdvwReportGrid.OptionsView.ShowFooter = true;
                    grdReportGrid.MainView.PopulateColumns();

                    grdReportGrid.EndUpdate();

                    // Only the tick column accepts edits and focus; the name and both totals are
                    // read-only.
                    grdvwReportGrid.Columns["Check?"].OptionsColumn.AllowEdit = true;
                    grdvwReportGrid.Columns["Check?"].OptionsColumn.AllowFocus = true;

                    grdvwReportGrid.Columns["TemplateName"].OptionsColumn.AllowEdit = false;
                    grdvwReportGrid.Columns["TemplateName"].OptionsColumn.AllowFocus = false;

                    grdvwReportGrid.Columns["Credit"].OptionsColumn.AllowEdit = false;
                    grdvwReportGrid.Columns["Credit"].OptionsColumn.AllowFocus = false;

                    grdvwReportGrid.Columns["Debit"].OptionsColumn.AllowEdit = false;
                    grdvwReportGrid.Columns["Debit"].OptionsColumn.AllowFocus = false;

                    grdvwReportGrid.Columns["Check?"].Width = 50;
                    grdvwReportGrid.Columns["Credit"].Width = 50;
                    grdvwReportGrid.Columns["Debit"].Width = 50;
                    grdvwReportGrid.Columns["TemplateName"].Width = 200;

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading template list.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Returns the strMAccCode row for an NL account code from tblAccountMaster. It runs on the
        /// caller's transaction, so it sees that transaction's earlier writes. Each writer replaces
        /// the template's account with a non-blank result.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strQry = "";
                strQry = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strQry, new SqlParameter("@Account", Account));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes the journal for one template. It takes one new journal number, makes one
        /// AddNlEntries call per kept detail line, then makes a single AddJournalDescHeadEntry call
        /// after the loop. All writes go through trans, so they commit or are discarded together
        /// with the rest of callPostTemplate.
        /// </summary>
        private void SaveGridDetails(SqlTransaction trans, string TempHeaderNo, DataSet dsDetails)
        {
            try
            {
                DataAccess.GlobalVeriables.ModuleType = "NL";
                BussinessLogic.AddJournalEntry objJournal = new BussinessLogic.AddJournalEntry();
                decimal cavnConversionRate = 0.0001M;

                string spareText = string.Empty;
                DataSet dsMirror = null;
                string hostCurrencyCode = string.Empty;
                string strQueryCurExRate = string.Empty;
                DataSet dsCurExRate = null;
                // The number is drawn inside the transaction, and every line of this template
                // shares it.
                objJournal.NlJrnlNo = objJournal.NlJrnlNoAutoIncreament(trans);
                objJournal.TranDate = DateTime.Today;
                // The first row of dsJournalInfo supplies the three analysis-code segment sizes
                // used for every line. An empty result makes Rows[0] throw when a line has an
                // analysis code, which stops the whole template.
                DataSet dsJournalInfo = objJournal.GetJournalInfoToBind(trans);
                string[] strPeriod = CurrentPeriod.Split('/');
                objJournal.TRanPeriod = Convert.ToInt32(strPeriod[0]);
                objJournal.TranYear = Convert.ToInt32(strPeriod[1]);

                // Month end of today's month: the first day of the month plus one month minus one
                // day, so any day in a 30-day month gives day 30. It follows the current date, not
                // CurrentPeriod.
                objJournal.MEndDate = new DateTime(objJournal.TranDate.Year, objJournal.TranDate.Month, 1).AddMonths(1).AddDays(-1);

                objJournal.NlJrnlDesc = "Template - " + TempHeaderNo;

                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    hostCurrencyCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    strQueryCurExRate = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                    dsCurExRate = SqlHelper.ExecuteDataset(trans, CommandType.Text, strQueryCurExRate, new SqlParameter("@CurCode", hostCurrencyCode));

                    // The host currency's curLastUprate becomes both the journal rate and the
                    // multiplier for the FC branch. A missing currency row or a blank rate leaves
                    // both at their starting values.
                    if (dsCurExRate != null && dsCurExRate.Tables[0].Rows.Count > 0 && dsCurExRate.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                    {
                        objJournal.ExchangeRate = Convert.ToDecimal(dsCurExRate.Tables[0].Rows[0]["curLastUprate"]);
                        cavnConversionRate = objJournal.ExchangeRate;
                    }
                }
                // A zero ExchangeRate at this point is replaced by 1, and the default multiplier
                // is restored. For example, a stored rate of 0 gives ExchangeRate 1.0000 and
                // cavnConversionRate 0.0001.
                if (objJournal.ExchangeRate == 0)
                {
                    objJournal.ExchangeRate = 1.0000M;
                    cavnConversionRate = 0.0001M;
                }

                if (cavnConversionRate == 0)
                {
                    cavnConversionRate = 0.0001M;
                }

                // These header-level values are set once; the loop below only changes the per-line
                // fields before each AddNlEntries call.
                objJournal.CurrencyCode = hostCurrencyCode;
                objJournal.TranFrom = "JE";
                objJournal.TranType = "NT";
                objJournal.SLjrnlNo = 0;
                objJournal.ModuleId = 1;
                objJournal.RecSource = 0;
                objJournal.ModifiedOn = System.DateTime.Now;
                objJournal.FIsSpareField = 0;
                for (int i = 0; i < dsDetails.Tables[0].Rows.Count; i++)
                {
                    // Lines are read in stored order. The loop skips any line that has no
                    // account code, or whose debit and credit text both read exactly "0.00", and
                    // goes on with the lines after it. saveAccountdetails and SaveDatePeriod use the
                    // same test, which keeps all three writes over the same set of lines.
                    if (Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]) != null && Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]) != "" && (Convert.ToString(dsDetails.Tables[0].Rows[i]["curDr"]) != "0.00" || Convert.ToString(dsDetails.Tables[0].Rows[i]["curCr"]) != "0.00"))
                    {

                        // The trimmed code is looked up as a mirror account, and a non-blank
                        // strMAccCode replaces it as stored, without trimming.
                        objJournal.NlAccCode = dsDetails.Tables[0].Rows[i]["strNlAccCode"].ToString().Trim();
                        if (objJournal.NlAccCode.Trim() != "")
                        {
                            dsMirror = null;
                            dsMirror = CheckMirrorAccount(trans, objJournal.NlAccCode);
                            if (dsMirror != null && dsMirror.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objJournal.NlAccCode = dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }

                        objJournal.AnalCode = Convert.ToString(dsDetails.Tables[0].Rows[i]["strAnalCode"]);
                        objJournal.Anal1Code = string.Empty;
                        objJournal.Anal2Code = string.Empty;
                        objJournal.Anal3Code = string.Empty;
                        objJournal.GetJournalInfoToBind(trans);
                        // The analysis code is cut into three segments using the sizes in
                        // dsJournalInfo. With sizes 2, 3 and 4, "AB123WXYZ" gives "AB", "123" and
                        // "WXYZ". "AB123WX" is too short for a full third segment, so Anal3Code
                        // takes the rest, "WX". "AB12" gives "AB" and "12" with an empty third
                        // segment. "A", shorter than the first size, goes whole into Anal1Code.
                        if (objJournal.AnalCode != "" && objJournal.AnalCode != null)
                        {
                            if (objJournal.AnalCode.Length >= Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {

                                objJournal.Anal1Code = objJournal.AnalCode.Substring(0, Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                if (objJournal.AnalCode.Length >= objJournal.Anal1Code.Length + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                {
                                    objJournal.Anal2Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                                    if (objJournal.AnalCode.Length >= objJournal.Anal1Code.Length + objJournal.Anal2Code.Length + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                    {
                                        objJournal.Anal3Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        objJournal.Anal3Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }
                                }
                                else
                                {
                                    objJournal.Anal2Code = objJournal.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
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
                        // callPostTemplate has already written "0.00" into blank amounts on every
                        // detail line whose trimmed account code is non-blank, so those lines
                        // convert cleanly here.
                        objJournal.CurDebit = Convert.ToDecimal(dsDetails.Tables[0].Rows[i]["curDr"]);
                        objJournal.CurCredit = Convert.ToDecimal(dsDetails.Tables[0].Rows[i]["curCr"]);
                        objJournal.Folio = Convert.ToString(dsDetails.Tables[0].Rows[i]["strFolioNo"]);
                        objJournal.FIsCleared = 0;
                        objJournal.Amount = 0;
                        objJournal.ClearDate = null;
                        objJournal.FCClearDate = null;
                        objJournal.Narration = Convert.ToString(dsDetails.Tables[0].Rows[i]["strNarration"]);
                        objJournal.VatAmount = 0;
                        objJournal.FCDebit = 0;
                        objJournal.FCCredit = 0;
                        objJournal.FCVatAmount = 0;
                        objJournal.FIsForex = 0;

                        // FCDebit keeps the template's figure and CurDebit becomes that figure
                        // times cavnConversionRate. With a rate of 0.5, a debit of 100 gives
                        // FCDebit 100 and CurDebit 50.
                        if (isForeignAcc == true)
                        {
                            objJournal.FIsForex = 1;
                            objJournal.FCDebit = objJournal.CurDebit;
                            objJournal.FCCredit = objJournal.CurCredit;
                            objJournal.VatAmount = 0;
                            objJournal.FCVatAmount = 0;
                            objJournal.CurDebit = objJournal.CurDebit * cavnConversionRate;
                            objJournal.CurCredit = objJournal.CurCredit * cavnConversionRate;
                            objJournal.VatAmount = 0;
                        }

                        objJournal.FIsDeleted = 0;
                        objJournal.FIsExported = 0;
                        objJournal.FIsFcCleared = 0;
                        objJournal.FIsHeaderAccount = 0;
                        objJournal.FIsReversed = 0;
                        objJournal.FIsVatReconciled = 0;
                        objJournal.SpareField = 0.00M;
                        objJournal.SpareText = "";
                        objJournal.ConvMethod = "M";
                        objJournal.UserId = DataAccess.GlobalVeriables.UserID;
                        objJournal.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        objJournal.VatCode = "";
                        objJournal.SLNarration = "";
                        // One ledger row per kept line; an exception here propagates out to
                        // callPostTemplate's catch.
                        objJournal.AddNlEntries(trans);
                    }
                    else
                    {
                        continue;
                    }

                }
                // The description header is written once, after all lines, even when every line
                // was skipped.
                objJournal.AddJournalDescHeadEntry(trans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds each kept line's amounts to the yearly account summary through AddAccountSummary.
        /// It uses the same line test and mirror substitution as SaveGridDetails, so both writers
        /// cover the same accounts.
        /// </summary>
        public void saveAccountdetails(SqlTransaction tran, string TempHeaderNo, DataSet dsDetails)
        {
            try
            {
                BussinessLogic.NLAccountList accountList = new BussinessLogic.NLAccountList();
                decimal cavnConversionRate = 0.0001M;
                string spareText = string.Empty;
                string hostCurrencyCode = string.Empty;
                string strQueryCurExRate = string.Empty;
                DataSet dsCurExRate = null;
                DataSet dsMirror = null;
                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    hostCurrencyCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    strQueryCurExRate = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                    dsCurExRate = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQueryCurExRate, new SqlParameter("@CurCode", hostCurrencyCode));

                    // Same host-currency lookup as SaveGridDetails. A missing row or blank rate
                    // keeps the default multiplier.
                    if (dsCurExRate != null && dsCurExRate.Tables[0].Rows.Count > 0 && dsCurExRate.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                    {
                        cavnConversionRate = Convert.ToDecimal(dsCurExRate.Tables[0].Rows[0]["curLastUprate"]);
                    }
                }

                // Only a rate read as zero reaches this branch; the default multiplier is then
                // used instead.
                if (cavnConversionRate == 0)
                {
                    cavnConversionRate = 0.0001M;
                }

                for (int i = 0; i < dsDetails.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]) != null && Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]) != "" && (Convert.ToString(dsDetails.Tables[0].Rows[i]["curDr"]) != "0.00" || Convert.ToString(dsDetails.Tables[0].Rows[i]["curCr"]) != "0.00"))
                    {
                        accountList.NLAccCode = dsDetails.Tables[0].Rows[i]["strNlAccCode"].ToString().Trim();

                        spareText = string.Empty;
                        dsMirror = null;
                        if (accountList.NLAccCode.Trim() != "")
                        {
                            dsMirror = null;
                            dsMirror = CheckMirrorAccount(tran, accountList.NLAccCode);
                            if (dsMirror != null && dsMirror.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    accountList.NLAccCode = dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }
                        // Only the year part of CurrentPeriod is used here; the period part is
                        // ignored.
                        string[] strPeriod = CurrentPeriod.Split('/');
                        accountList.YearNo = Convert.ToInt32(strPeriod[1]);
                        // Year-to-date amounts are the template amounts times the host rate. A
                        // debit of 200 with a rate of 1.5 adds 300.
                        accountList.YTDDr = Convert.ToDecimal(dsDetails.Tables[0].Rows[i]["curDr"]) * cavnConversionRate;
                        accountList.YTDCr = Convert.ToDecimal(dsDetails.Tables[0].Rows[i]["curCr"]) * cavnConversionRate;

                        accountList.ModifiedOn = System.DateTime.Now;
                        accountList.AddAccountSummary(tran);
                    }
                    else
                    {
                        continue;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes one period summary per kept line through SavePeriodDateSummary. Each row is keyed
        /// by the period and year from CurrentPeriod, the account (or its mirror) and the analysis
        /// segments.
        /// </summary>
        public void SaveDatePeriod(SqlTransaction tran, string TempHeaderNo, DataSet dsDetails)
        {
            try
            {
                BussinessLogic.AddJournalEntry objJournal = new BussinessLogic.AddJournalEntry();
                BussinessLogic.DatePeriodProperties objDatePeriod = new BussinessLogic.DatePeriodProperties();
                decimal cavnConversionRate = 0.0001M;
                string spareText = string.Empty;
                DataSet dsMirror = null;
                string hostCurrencyCode = string.Empty;
                string strQueryCurExRate = string.Empty;
                DataSet dsCurExRate = null;
                if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                {
                    hostCurrencyCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    strQueryCurExRate = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                    dsCurExRate = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQueryCurExRate, new SqlParameter("@CurCode", hostCurrencyCode));

                    if (dsCurExRate != null && dsCurExRate.Tables[0].Rows.Count > 0 && dsCurExRate.Tables[0].Rows[0]["curLastUprate"].ToString().Trim() != "")
                    {
                        cavnConversionRate = Convert.ToDecimal(dsCurExRate.Tables[0].Rows[0]["curLastUprate"]);
                    }
                }

                if (cavnConversionRate == 0)
                {
                    cavnConversionRate = 0.0001M;
                }

                for (int i = 0; i < dsDetails.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]) != null && Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]) != "" && (Convert.ToString(dsDetails.Tables[0].Rows[i]["curDr"]) != "0.00" || Convert.ToString(dsDetails.Tables[0].Rows[i]["curCr"]) != "0.00"))
                    {
                        string[] strPeriod = CurrentPeriod.Split('/');
                        objDatePeriod.TRanPeriod = Convert.ToInt32(strPeriod[0]);
                        objDatePeriod.TranYear = Convert.ToInt32(strPeriod[1]);
                        objDatePeriod.NlAccCode = Convert.ToString(dsDetails.Tables[0].Rows[i]["strNlAccCode"]);
                        spareText = string.Empty;
                        dsMirror = null;
                        if (objDatePeriod.NlAccCode.Trim() != "")
                        {
                            dsMirror = null;
                            dsMirror = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                            if (dsMirror != null && dsMirror.Tables[0].Rows.Count > 0)
                            {
                                if (dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objDatePeriod.NlAccCode = dsMirror.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }
                        objDatePeriod.AnalCode = Convert.ToString(dsDetails.Tables[0].Rows[i]["strAnalCode"]);
                        objDatePeriod.Anal1Code = string.Empty;
                        objDatePeriod.Anal2Code = string.Empty;
                        objDatePeriod.Anal3Code = string.Empty;

                        // The segment sizes are read again for every line, inside the same
                        // transaction.
                        DataSet dsJournalInfo = objJournal.GetJournalInfoToBind(tran);
                        // Same three-way split as in SaveGridDetails, so the journal lines and the
                        // period summaries carry matching segments for each line.
                        if (objDatePeriod.AnalCode != "" && objDatePeriod.AnalCode != null)
                        {
                            if (objDatePeriod.AnalCode.Length >= Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                            {

                                objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0, Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                if (objDatePeriod.AnalCode.Length >= objDatePeriod.Anal1Code.Length + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                {
                                    objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                                    if (objDatePeriod.AnalCode.Length >= objDatePeriod.Anal1Code.Length + objDatePeriod.Anal2Code.Length + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                    {
                                        objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                    }
                                    else
                                    {
                                        objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    }
                                }
                                else
                                {
                                    objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    objDatePeriod.Anal3Code = string.Empty;
                                }
                            }
                            else
                            {
                                objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0);
                                objDatePeriod.Anal2Code = string.Empty;
                                objDatePeriod.Anal3Code = string.Empty;
                            }
                        }
                        // Amounts are multiplied by the host rate, as in saveAccountdetails.
                        objDatePeriod.CurDebit = Convert.ToDecimal(dsDetails.Tables[0].Rows[i]["curDr"]) * cavnConversionRate;
                        objDatePeriod.CurCredit = Convert.ToDecimal(dsDetails.Tables[0].Rows[i]["curCr"]) * cavnConversionRate;
                        objDatePeriod.UserId = "";
                        objDatePeriod.VerNo = "";
                        objDatePeriod.ModifiedOn = System.DateTime.Now;
                        objDatePeriod.GroupCode = "";
                        objDatePeriod.NetAmount = 0.0000M;
                        objDatePeriod.CrBudget = 0.0000M;
                        objDatePeriod.DrBudget = 0.0000M;
                        // Month end is derived from today's date, the same way SaveGridDetails
                        // sets MEndDate.
                        objDatePeriod.MonthEndDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
                        objDatePeriod.SavePeriodDateSummary(tran);

                    }
                    else
                    {
                        continue;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records that the template was posted for CurrentPeriod. It updates the tblPostedTemplate
        /// row for the code if one exists, otherwise inserts one, then stamps the period, year and
        /// date onto tblTemplHeader.
        /// </summary>
        public void SavePostedtemplate(SqlTransaction tran, string TempHeaderNo, DataSet dsDetails)
        {
            try
            {
                string strQry = string.Empty;
                DataSet dsPostedTemp = null;
                DataSet dsTempHeader = null;

                string[] strPeriod = CurrentPeriod.Split('/');
                // Both values are parsed numbers, so their text in the SQL below can only be
                // digits and a sign.
                Int64 year = Convert.ToInt64(strPeriod[1]);
                int period = Convert.ToInt32(strPeriod[0]);

                strQry = "Select * from tblPostedTemplate where strTemplCode=@TemplCode ";
                dsPostedTemp = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQry, new SqlParameter("@TemplCode", TempHeaderNo));
                if (dsPostedTemp != null && dsPostedTemp.Tables[0].Rows.Count > 0)
                {
                    // The date is today's date written as MM/dd/yyyy text. User and version fall
                    // back to empty strings when the globals are null.
                    strQry = "update tblPostedTemplate set intPostPeriod = " + period + ",intPostYear = " + year + ",strUserId = @UserId,datModifiedOn = '" + DateTime.Today.Date.ToString("MM/dd/yyyy") + "',strVerNo= @VerNo where strTemplCode=@TemplCode ";
                    Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQry,
                        new SqlParameter("@UserId", DataAccess.GlobalVeriables.UserID ?? string.Empty),
                        new SqlParameter("@VerNo", DataAccess.GlobalVeriables.VersionNo ?? string.Empty),
                        new SqlParameter("@TemplCode", TempHeaderNo)));
                }
                else
                {
                    strQry = "insert INTO tblPostedTemplate (strTemplCode,intPostPeriod,intPostYear,strUserId,datModifiedOn,strVerNo) values (@TemplCode," + period + "," + year + ",@UserId,'" + DateTime.Today.Date.ToString("MM/dd/yyyy") + "',@VerNo)";
                    Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQry,
                        new SqlParameter("@TemplCode", TempHeaderNo),
                        new SqlParameter("@UserId", DataAccess.GlobalVeriables.UserID ?? string.Empty),
                        new SqlParameter("@VerNo", DataAccess.GlobalVeriables.VersionNo ?? string.Empty)));
                }

                //Code for updating tblTemplHeader table after posting the preset template
                strQry = "select * from tblTemplHeader where strTemplCode = @TemplCode";
                // The header update runs only when a header row exists; finding no header is not
                // treated as an error.
                dsTempHeader = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQry, new SqlParameter("@TemplCode", TempHeaderNo));
                if (dsTempHeader != null && dsTempHeader.Tables[0].Rows.Count > 0)
                {
                    strQry = "update tblTemplHeader set intLastPostPeriod = " + period + ", intLastPostYear= " + year + ",datLastPostDate = '" + DateTime.Today.Date.ToString("MM/dd/yyyy") + "' where strTemplCode = @TemplCode";
                    Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQry, new SqlParameter("@TemplCode", TempHeaderNo)));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Posts one template on its own connection and transaction. Nothing is written unless a
        /// header with fIsPeriodic = 1 and at least one detail line exist and the rounded totals
        /// balance.
        /// </summary>
        private void callPostTemplate(string TempHeaderNo)
        {
            try
            {


                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                {
                    conn.Open();
                    // The string is the transaction's name. Every query below must pass tran,
                    // because the connection now has an open transaction.
                    SqlTransaction tran = conn.BeginTransaction("Rollback");
                    BussinessLogic.AddJournalEntry objBL = new BussinessLogic.AddJournalEntry();
                    // Settings are reloaded so the writers use the current host currency code.
                    dsNLSettings = objBL.getNLSettings();

                    string strQry = string.Empty;
                    DataSet dsPreSetTemp = null;
                    DataSet dsPreSetTempDetail = null;

                    decimal CrAmount = 0.00M;
                    decimal DrAmount = 0.00M;

                    // Check for Balanced Or Not the PreSet Template.

                    if (TempHeaderNo.Trim() != "")
                    {
                        strQry = "Select * from tblTemplHeader where strTemplCode = @TemplCode and  fIsPeriodic=1 ";
                        dsPreSetTemp = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQry, new SqlParameter("@TemplCode", TempHeaderNo));

                        strQry = "select * from tblTemplDetail where strTemplCode = @TemplCode";
                        dsPreSetTempDetail = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQry, new SqlParameter("@TemplCode", TempHeaderNo));
                        // If either query returns nothing, the template is neither posted nor
                        // recorded as not posted, so it is missing from the final message.
                        if (dsPreSetTemp != null && dsPreSetTemp.Tables[0].Rows.Count > 0 && dsPreSetTempDetail != null && dsPreSetTempDetail.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsPreSetTempDetail.Tables[0].Rows)
                            {
                                // Lines without an account code are left out of the totals; the
                                // writers skip them too.
                                if (dr["strNlAccCode"].ToString().Trim() != "")
                                {
                                    if (dr["curDr"].ToString().Trim() == "")
                                    {
                                        // Blank amounts are written back into the detail rows, so
                                        // the writers later read "0.00" for them.
                                        dr["curDr"] = "0.00";
                                    }
                                    if (dr["curCr"].ToString().Trim() == "")
                                    {
                                        dr["curCr"] = "0.00";
                                    }
                                    // Each running total is rounded after every addition. Debits
                                    // of 10.005 and 5.00 give 10.01 and then 15.01, which balance
                                    // against credits totalling 15.01.
                                    CrAmount = Math.Round(CrAmount + Convert.ToDecimal(dr["curCr"]), 2, MidpointRounding.AwayFromZero);
                                    DrAmount = Math.Round(DrAmount + Convert.ToDecimal(dr["curDr"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }

                            // Balanced means the two rounded totals are equal. The four writers
                            // then run in this order on tran, and if any of them throws, Commit is
                            // skipped and control goes to the catch below.
                            if (DrAmount == CrAmount)
                            {
                                //Save All The Data
                                SaveGridDetails(tran, TempHeaderNo, dsPreSetTempDetail);
                                saveAccountdetails(tran, TempHeaderNo, dsPreSetTempDetail);
                                SaveDatePeriod(tran, TempHeaderNo, dsPreSetTempDetail);
                                SavePostedtemplate(tran, TempHeaderNo, dsPreSetTempDetail);
                            }
                            else
                            {
                                // An unbalanced template writes nothing; its code is recorded and
                                // the empty transaction is still committed.
                                dtNotPostedtemp.Rows.Add(TempHeaderNo);
                            }
                            dtNotPostedtemp.AcceptChanges();
                        }
                    }
                    // Commit runs for balanced, unbalanced and not-found templates alike. When an
                    // exception skips it, leaving the using block disposes the connection without
                    // Commit, and closing a SqlConnection rolls back its pending transaction.
                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();

                }

            }
            catch (Exception)
            {
                // A failure marks the template as not posted and shows a message here, so
                // postTemplates goes on to the next template.
                dtNotPostedtemp.Rows.Add(TempHeaderNo);
                XtraMessageBox.Show("An error occurred while posting template.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// postTemplates rethrows its errors, so any failure outside callPostTemplate ends up here
        /// as a message.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                postTemplates();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while posting template.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the ticked grid rows, posts them one at a time, then shows either the list of
        /// failed codes or a success message and closes the form. If nothing is ticked, it does
        /// nothing and the form stays open.
        /// </summary>
        private void postTemplates()
        {
            try
            {
                BussinessLogic.AddJournalEntry objBL = new BussinessLogic.AddJournalEntry();
                dsNLSettings = objBL.getNLSettings();
                DataTable dtCheckedRecord = new DataTable();
                dtCheckedRecord.Columns.Add("TemplateName", typeof(string));

                // callPostTemplate adds unbalanced or failed template codes to dtNotPostedtemp as
                // one-value rows, so this column must exist before any template is posted.
                if (!dtNotPostedtemp.Columns.Contains("TemplateName"))
                    dtNotPostedtemp.Columns.Add("TemplateName", typeof(string));
                dtNotPostedtemp.AcceptChanges();

                // ToTable copies the bound view, so reading the copy leaves the grid unchanged.
                DataTable dt = ((DataView)grdvwReportGrid.DataSource).ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A DBNull or false tick skips the row.
                        if (dr["Check?"] == DBNull.Value || !Convert.ToBoolean(dr["Check?"]))
                        {
                            continue;
                        }
                        DataRow drNew = dtCheckedRecord.NewRow();
                        drNew["TemplateName"] = dr["TemplateName"].ToString();
                        dtCheckedRecord.Rows.Add(drNew);
                    }
                    dtCheckedRecord.AcceptChanges();
                }

                if (dtCheckedRecord != null && dtCheckedRecord.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtCheckedRecord.Rows)
                    {
                        if (dr["TemplateName"].ToString().Trim() != "")
                        {
                            callPostTemplate(dr["TemplateName"].ToString());
                        }
                    }
                    // dtNotPostedtemp is read only after every ticked template has been tried, so
                    // one failure does not stop the rest.
                    if (dtNotPostedtemp.Rows.Count > 0)
                    {
                        string notPosted = string.Empty;
                        foreach (DataRow drNot in dtNotPostedtemp.Rows)
                        {
                            notPosted = notPosted + Environment.NewLine + drNot["TemplateName"].ToString();
                        }
                        XtraMessageBox.Show("The following template(s) were not posted:" + notPosted, DataAccess.GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Template posted successfully.", DataAccess.GlobalVeriables.CompanyName);
                    }
                    // The form is closed and disposed after posting whatever the outcome, so
                    // retrying failed templates means opening it again.
                    this.Close();
                    this.Dispose();

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes without posting anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void chkSelectALL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // ToTable works on a copy. The check values are set on the copy, which then
                // becomes the new data source. Because PopulateColumns builds the columns again,
                // the view is made non-editable when all are checked; otherwise only the check
                // column stays editable.
                DataTable dt = ((DataView)grdvwReportGrid.DataSource).ToTable();
                if (chkSelectALL.Checked == true)
                {

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["Check?"] = true;
                        }
                    }

                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dt.DefaultView;
                    // With the whole view non-editable, single ticks cannot be cleared until
                    // Select ALL is unticked.
                    grdvwReportGrid.OptionsBehavior.Editable = false;
                    grdvwReportGrid.OptionsView.ShowFooter = true;
                    grdReportGrid.MainView.PopulateColumns();

                    grdReportGrid.EndUpdate();
                }
                else
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["Check?"] = false;
                        }
                    }

                    grdReportGrid.BeginUpdate();
                    grdReportGrid.DataSource = dt.DefaultView;
                    grdvwReportGrid.OptionsBehavior.Editable = true;
                    grdvwReportGrid.OptionsView.ShowFooter = true;
                    grdReportGrid.MainView.PopulateColumns();
                    // PopulateColumns rebuilt the columns, so the read-only flags for name and
                    // totals are set again here.
                    grdvwReportGrid.Columns["TemplateName"].OptionsColumn.AllowEdit = false;
                    grdvwReportGrid.Columns["Credit"].OptionsColumn.AllowEdit = false;
                    grdvwReportGrid.Columns["Debit"].OptionsColumn.AllowEdit = false;

                    grdReportGrid.EndUpdate();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting template(s).", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Intercepts two key codes held as numeric text in GlobalVeriables: Exit asks before
        /// closing, and Save runs the same posting as the Post button. Num records whether the exit
        /// branch was entered, so the catch can show the matching message.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int Num = 0;
            try
            {

                /* Exit Code */
                if ((int)keyData == int.Parse(DataAccess.GlobalVeriables.Exit))
                {
                    Num = 1;
                    // Button2 is the default, so pressing Enter answers No. A No falls through to
                    // the Save test and then to the base handling.
                    if (XtraMessageBox.Show("Do you want to exit?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;

                    }
                }
                // int.Parse throws FormatException on non-numeric settings. The catch then reports
                // it as an exit or save error depending on Num.
                if ((int)keyData == int.Parse(DataAccess.GlobalVeriables.Save))
                {
                    postTemplates();
                    // Returning true marks the key as handled, so the base class does not process
                    // it.
                    return true;
                }
            }
            catch (Exception)
            {

                if (Num == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", DataAccess.GlobalVeriables.CompanyName);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Counts the ticked rows and opens JournalTemplate modally for the single ticked template.
        /// More than one or none shows a message and returns.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = ((DataView)grdvwReportGrid.DataSource).ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int count = 0;
                    string name = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        // DBNull converts to empty text, so unset ticks are skipped instead of
                        // being passed to Convert.ToBoolean.
                        if (dr["Check?"].ToString() != null && dr["Check?"].ToString() != "")
                        {
                            if (Convert.ToBoolean(dr["Check?"]))
                            {
                                count = count + 1;
                                // name keeps the last ticked row, which is the only one when count
                                // is 1.
                                name = dr["TemplateName"].ToString();
                            }
                        }
                    }
                    if (count > 1)
                    {
                        XtraMessageBox.Show("Cannot edit more than one Template.", DataAccess.GlobalVeriables.CompanyName);
                        return;
                    }
                    if (count == 0)
                    {
                        XtraMessageBox.Show("No one Template has selected.", DataAccess.GlobalVeriables.CompanyName);
                        return;
                    }

                    if (count == 1)
                    {
                        JournalTemplate frm = new JournalTemplate();
                        frm.isPendingForm = true;
                        frm.strPendingTempName = name;
                        frm.ShowDialog();
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while editing form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs when a grid cell value is committed. It acts only when the focused row maps to a
        /// DataRow and the changed column's Name equals the text compared below.
        /// </summary>
        private void grdvwReportGrid_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (grdvwReportGrid.GetDataRow(grdvwReportGrid.FocusedRowHandle) != null)
                {
                    if (e.Column.Name == "colCheck?")
                    {
                        bool isTrue = false;

                        isTrue = Convert.ToBoolean(grdvwReportGrid.GetRowCellValue(grdvwReportGrid.FocusedRowHandle, "Reconcile?"));
                        grdvwReportGrid.SetRowCellValue(grdvwReportGrid.FocusedRowHandle, "Reconcile?", !isTrue);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
    }
}
