/*
 * Shows a grid of nominal accounts with opening, current-period and closing debit and credit
 * columns, and stores the grid's layout and the chosen account filter in a saved layout record.
 * BindData runs one query for the account list and then several queries per account against
 * tblPeriodSummary. It folds the sums into a new DataTable that becomes the grid's data source.
 * reloadLayout then restores the saved grid layout and filter index, and every column move, resize
 * or sort writes the layout back through saveLayouts. Load and filter changes both bind first and
 * restore second, so the restored layout applies to freshly generated columns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Collections.Generic;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.IO;
using DevExpress.XtraPrinting;
using System.Text;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
	/// <summary>
	/// Keeps no figures between refreshes; each BindData call builds a new table from the database
	/// and replaces the grid's data source.
	/// </summary>
	public class Finance : DevExpress.XtraEditors.XtraForm 
	{
		#region Controls

		private System.ComponentModel.IContainer components;

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtSearchGrid;
		private DevExpress.XtraGrid.GridControl grdFinance;
		/// <summary>
		/// Its layout is the one serialized by saveLayouts and restored by reloadLayout, and its
		/// column width, position and sort events each trigger a save.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView grdVwFinance;
		private DevExpress.XtraEditors.ComboBoxEdit cBoxSearchFilter;
		private DevExpress.XtraEditors.SimpleButton btnClose;

		#region Contructor

		public Finance()
		{
			InitializeComponent();
		}
		#endregion

		#region Events Handeling

		/// <summary>
		/// The grid is bound before the layout is restored because binding regenerates the columns,
		/// so a layout restored earlier would be lost. Any exception from binding or restoring
		/// lands in the catch below, so the steps after it, including maximizing, are skipped.
		/// </summary>
		private void Finance_Load(object sender, System.EventArgs e)
		{
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.txtSearchGrid.Focus();
                this.BindData();
                this.reloadLayout(true);

                this.WindowState = FormWindowState.Maximized;
            }
            catch(Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
		}
		
        /// <summary>
        /// Reads the stored layout record named "Financials" and, only when isFirstTimeLoad is
        /// true, applies its grid layout and filter index; with no stored row nothing changes.
        /// Every call in this file passes true.
        /// </summary>
        private void reloadLayout(bool isFirstTimeLoad)
        {
            try
            {
                ReportLayoutsQueries ObjLayout = new ReportLayoutsQueries();

                string strBinary = "";
                DataSet dsLayout = ObjLayout.getLayout("Financials", true);

                if (dsLayout.Tables[0].Rows.Count > 0)
                {
                    // The layout is kept as text, so it is trimmed and re-encoded as UTF-8 bytes
                    // for RestoreLayoutFromStream. An empty value skips the restore but still
                    // applies the filter index.
                    strBinary = (dsLayout.Tables[0].Rows[0]["LayoutBytes"].ToString()).Trim();

                    if (isFirstTimeLoad == true)
                    {
                        if ((strBinary != null) && (strBinary != ""))
                        {
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strBinary)))
                            {
                                this.grdVwFinance.RestoreLayoutFromStream(ms);
                            }
                        }

                        // Assigning an index different from the current one raises
                        // SelectedIndexChanged, which saves the layout, rebinds with the new
                        // filter and calls this method again. On that second pass the stored index
                        // equals the current one, so no further event follows.
                        this.cBoxSearchFilter.SelectedIndex = Convert.ToInt32(dsLayout.Tables[0].Rows[0]["strSortField1"]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the table one account at a time. For each account it derives an opening balance
        /// from earlier periods, the movement of the current period (GlobalVeriables.curPeriod of
        /// curYear), and a closing balance from both. Each balance is written to a debit or a
        /// credit column depending on the sign of the net.
        /// </summary>
        private void BindData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataSet dscurrMatchedInv = null;
                DataSet dsprevMatchedInv = null;

                // Despite the name, this holds the opening net as credits minus debits, so a
                // positive value means a credit opening balance.
                decimal decPrevDr = 0;

                decimal decLedgerDr = 0;
                decimal decLedgerCr = 0;

                decimal decOpenBalDr = 0;
                decimal decOpenBalCr = 0;
                // Closing net, also credits minus debits, over the opening periods plus the
                // current period.
                decimal decClosingBal = 0;

                // Earliest transaction year in tblJournalDescHead, or 0 when there are no journal
                // headers; it decides below whether earlier years are carried into opening
                // balances.
                int intMainYear = 0;

                DataSet dsminYear = null;
                DataSet dstblNLAccountCombination = null;

                string strQuery = string.Empty;
                NLAccountList objNLAccList = new NLAccountList();
                DataTable dtFinals = new DataTable();

                DataSet dssettings = null;

                dtFinals.Columns.Add("Account", typeof(string));
                dtFinals.Columns.Add("Description", typeof(string));
                dtFinals.Columns.Add("OpeningDr", typeof(decimal));
                dtFinals.Columns.Add("OpeningCr", typeof(decimal));
                dtFinals.Columns.Add("CurrentDr", typeof(decimal));
                dtFinals.Columns.Add("CurrentCr", typeof(decimal));
                dtFinals.Columns.Add("ClosingDr", typeof(decimal));
                dtFinals.Columns.Add("ClosingCr", typeof(decimal));

                dtFinals.AcceptChanges();

                dssettings = objNLAccList.getNLSettings();

                strQuery = "select min(tblJournalDescHead.intTranPeriod) as MinPeriod,min(tblJournalDescHead.intTranYear) as MinYear from tblJournalDescHead";
                dsminYear = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                // MIN over an empty table still returns one row with NULLs, which ToString turns
                // into empty strings, so these checks leave intMainYear at 0 in that case.
                if ((dsminYear != null) && (dsminYear.Tables[0].Rows.Count > 0) && (dsminYear.Tables[0].Rows[0]["MinPeriod"].ToString() != null) && (dsminYear.Tables[0].Rows[0]["MinPeriod"].ToString().Trim() != "") && (dsminYear.Tables[0].Rows[0]["MinYear"].ToString() != null) && (dsminYear.Tables[0].Rows[0]["MinYear"].ToString().Trim() != ""))
                {
                    intMainYear = Convert.ToInt32(dsminYear.Tables[0].Rows[0]["MinYear"]);
                    Convert.ToInt32(dsminYear.Tables[0].Rows[0]["MinPeriod"]);
                }

                string strWhereClause = "";
                string strMultiTb = "";

                // The join to tblGroupMaster is added only for the filtered choices because
                // strGroupType lives there. Index 0 or -1 leaves both strings empty and lists
                // every account.
                if (this.cBoxSearchFilter.SelectedIndex == 1)
                {
                    strWhereClause = " AND strGroupType  in ('A','L')";
                    strMultiTb = " left join tblGroupMaster on tblAccountMaster.strGroupcode=tblGroupMaster.strGroupCode ";
                }
                else if (this.cBoxSearchFilter.SelectedIndex == 2)
                {
                    strWhereClause = " AND strGroupType  in ('I','E')";
                    strMultiTb = " left join tblGroupMaster on tblAccountMaster.strGroupcode=tblGroupMaster.strGroupCode ";
                }

                // Accounts flagged with fIsMirrorAcc = 1 are left out of the list.
                strQuery = "Select strNLAccCode,strNLAccName,tblAccountMaster.strGroupcode,strCurCode,curStatBalance from tblAccountMaster " +
                     strMultiTb + " where (fIsMirrorAcc IS NULL OR fIsMirrorAcc <> 1) " + strWhereClause + " ORDER by strNLAccCode ";

                dstblNLAccountCombination = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);

                if (dstblNLAccountCombination != null && dstblNLAccountCombination.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dstblNLAccountCombination.Tables[0].Rows)
                    {
                        // Rows with a blank account code are skipped and add no grid row.
                        if (dr["strNLAccCode"].ToString() != null && dr["strNLAccCode"].ToString().Trim() != "")
                        {
                            // The code is replaced by its strMAccCode when that field is set, and
                            // the per-account queries below use this replaced code as @AccCode.
                            dr["strNLAccCode"] = CheckMirrorAccount(dr["strNLAccCode"].ToString());

                            int yearFrom = Convert.ToInt32(GlobalVeriables.curYear);
                            int monthFrom = Convert.ToInt32(GlobalVeriables.curPeriod);
                            int monthTo = 1;
                            int YearTo = yearFrom;
                            int monthTill = monthFrom;
                            int MinYearPrev = 0;
                            string strType = "";

                            string strRecord = "";
                            // With no journal history the earliest year is taken to be the current
                            // year, which sends every account down the current-year-only branch.
                            if (intMainYear <= 0)
                            {
                                MinYearPrev = YearTo;
                            }
                            else
                            {
                                MinYearPrev = intMainYear;
                            }

                            strQuery = "SELECT strGroupType FROM tblGroupMaster WHERE  " +
                                "strGroupCode = @GroupCode";
                            DataSet dtGroup = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@GroupCode", dr["strGroupcode"].ToString()));

                            if (dtGroup != null && dtGroup.Tables[0].Rows.Count > 0 && dtGroup.Tables[0].Rows[0]["strGroupType"].ToString() != null && dtGroup.Tables[0].Rows[0]["strGroupType"].ToString().Trim() != "")
                            {
                                strType = dtGroup.Tables[0].Rows[0]["strGroupType"].ToString();
                            }

                            // Example with curPeriod 4 and history before the current year: an A
                            // or L account sums all earlier years plus periods 1 to 3 of the
                            // current year. Any other group type sums only periods 1 to 3 of the
                            // current year, so its opening restarts each year. When the earliest
                            // year equals the current year, every type gets periods 1 to 3 of that
                            // year.
                            if (MinYearPrev == YearTo || (strType != "" && strType == "A") || (strType != "" && strType == "L"))
                            {
                                if (MinYearPrev == YearTo)
                                {
                                    strRecord = strRecord + "AND (  tblPeriodSummary.intPeriod  >= " + monthTo.ToString() + " AND tblPeriodSummary.intPeriod <= " + (monthTill - 1).ToString() + " AND tblPeriodSummary.intYearNo  = " + MinYearPrev.ToString() + ")";
                                }
                                else
                                {
                                    strRecord = strRecord + "AND (tblPeriodSummary.intYearNo < " + YearTo.ToString() + " ";

                                    // In period 1 there are no earlier periods this year, so the
                                    // clause closes after the year condition and the opening
                                    // covers earlier years only.
                                    if (monthTill - 1 > 0)
                                    {
                                        strRecord = strRecord + "OR (  tblPeriodSummary.intPeriod >= " + 1.ToString() + " AND tblPeriodSummary.intPeriod <= " + (monthTill - 1).ToString() + " AND  tblPeriodSummary.intYearNo = " + YearTo.ToString() + "))";
                                    }
                                    else
                                    {
                                        strRecord = strRecord + ")";
                                    }
                                }
                            }
                            else
                            {
                                // With curPeriod 1 this reads intPeriod <= 0.
                                strRecord = strRecord + "AND tblPeriodSummary.intPeriod <= " + (monthTill - 1).ToString() + " AND intYearNo = " + YearTo.ToString() + " ";
                            }

                            // Sums debits and credits over the chosen earlier periods for this one
                            // account. Because of the GROUP BY, no matching rows yields no result
                            // row at all, which the row-count check below treats as zero.
                            strQuery = "(SELECT " +
                                " (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode " +
                                " ELSE tblAccountMaster.strNlAccCode END), " +
                                " tblAccountMaster.strNlAccName, " +
                                " sum(tblPeriodSummary.curDr) as openbaldr, sum(tblPeriodSummary.curCr) as openbalcr, " +
                                " 0 as ThisDebit, 0 as ThisCredit " +
                                " FROM tblPeriodSummary,tblAccountMaster " +
                                " where  tblperiodsummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                "  and tblAccountMaster.strNlAccCode = @AccCode " +
                                strRecord +
                                " group by (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode " +
                                "   ELSE tblAccountMaster.strNlAccCode END), " +
                                " tblAccountMaster.strNlAccName) ";

                            dscurrMatchedInv = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AccCode", dr["strNLAccCode"].ToString()));

                            // Sums only the current period of the current year for the same
                            // account, giving the current-period movement.
                            strQuery = "(SELECT " +
                                "(CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode " +
                                "ELSE tblAccountMaster.strNlAccCode END), " +
                                "tblAccountMaster.strNlAccName,0 as openbaldr,0 as openbalcr, " +
                                "sum(tblPeriodSummary.curDr) as ThisDebit,sum(tblPeriodSummary.curCr) As ThisCredit " +
                                " FROM tblPeriodSummary,tblAccountMaster " +
                                " where tblperiodsummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                " and tblAccountMaster.strNlAccCode = @AccCode " +
                                " and tblPeriodSummary.intPeriod = " + monthFrom.ToString() + " " +
                                " and intYearNo = " + yearFrom.ToString() + " " +
                                " group by (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode " +
                                " ELSE tblAccountMaster.strNlAccCode END), " +
                                " tblAccountMaster.strNlAccName)";

                            dsprevMatchedInv = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@AccCode", dr["strNLAccCode"].ToString()));

                            // The empty-string checks skip NULL sums. When a query returns
                            // nothing, the accumulators keep the zero set at the end of the
                            // previous iteration.
                            if (dscurrMatchedInv != null && dscurrMatchedInv.Tables[0].Rows.Count > 0)
                            {
                                if (dscurrMatchedInv.Tables[0].Rows[0]["OpenBalDr"].ToString().Trim() != "")
                                    decOpenBalDr = Convert.ToDecimal(dscurrMatchedInv.Tables[0].Rows[0]["OpenBalDr"]);

                                if (dscurrMatchedInv.Tables[0].Rows[0]["OpenBalCr"].ToString().Trim() != "")
                                    decOpenBalCr = Convert.ToDecimal(dscurrMatchedInv.Tables[0].Rows[0]["OpenBalCr"]);
                            }
                            dscurrMatchedInv = null;

                            if (dsprevMatchedInv != null && dsprevMatchedInv.Tables[0].Rows.Count > 0)
                            {
                                if (dsprevMatchedInv.Tables[0].Rows[0]["ThisDebit"].ToString().Trim() != "")
                                    decLedgerDr = Convert.ToDecimal(dsprevMatchedInv.Tables[0].Rows[0]["ThisDebit"]);

                                if (dsprevMatchedInv.Tables[0].Rows[0]["ThisCredit"].ToString().Trim() != "")
                                    decLedgerCr = Convert.ToDecimal(dsprevMatchedInv.Tables[0].Rows[0]["ThisCredit"]);
                            }
                            dsprevMatchedInv = null;

                            // Example: opening Dr 500 and Cr 200 give decPrevDr -300, a debit
                            // opening. With current Dr 100 and Cr 450, decClosingBal = 200 + 450 -
                            // (500 + 100) = 50, a credit closing balance.
                            decPrevDr = decOpenBalCr - decOpenBalDr;
                            decClosingBal = decOpenBalCr + decLedgerCr - (decOpenBalDr + decLedgerDr);

                            // Only the account named in the settings as strRetainProfitAccCode
                            // gets this extra step, and the comparison uses the code after mirror
                            // mapping.
                            if ((dssettings != null) && (dssettings.Tables[0].Rows.Count > 0) && (dssettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() != null) && (dssettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString().Trim() != "") && dssettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() == dr["strNLAccCode"].ToString())
                            {
                                // Zeroing here does not touch decPrevDr or decClosingBal, which
                                // were already computed; the two fields are reused to hold the
                                // carried-forward amount split by sign.
                                decOpenBalCr = 0;
                                decOpenBalDr = 0;

                                strQuery = " SELECT  sum(tblPeriodSummary.curCr - tblPeriodSummary.curDr) as Vals " +
                                    " FROM tblPeriodSummary,tblAccountMaster,tblGroupMaster " +
                                    " where  tblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                    " and tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode " +
                                    " and tblGroupMaster.strGroupType in ('I','E') " +
                                    " and intYearNo < " + yearFrom;

                                DataSet dsotherInvYrs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);

                                if (dsotherInvYrs != null && dsotherInvYrs.Tables[0].Rows.Count > 0 && dsotherInvYrs.Tables[0].Rows[0]["Vals"].ToString() != null && dsotherInvYrs.Tables[0].Rows[0]["Vals"].ToString() != "")
                                {
                                    // Example: a Vals of -150.456 rounds to 150.46 in
                                    // decOpenBalDr, so 150.46 is subtracted from both the opening
                                    // and closing nets below. A Vals of exactly 0 adds nothing.
                                    if (Convert.ToDecimal(dsotherInvYrs.Tables[0].Rows[0]["Vals"]) > 0)
                                    {
                                        decOpenBalCr = Math.Round(Convert.ToDecimal(dsotherInvYrs.Tables[0].Rows[0]["Vals"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (Convert.ToDecimal(dsotherInvYrs.Tables[0].Rows[0]["Vals"]) < 0)
                                    {
                                        decOpenBalDr = Math.Round(Math.Abs(Convert.ToDecimal(dsotherInvYrs.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                                decPrevDr = decPrevDr + decOpenBalCr - decOpenBalDr;
                                decClosingBal = decClosingBal + decOpenBalCr - decOpenBalDr;
                            }

                            // The mapping is applied a second time, to the already mapped code,
                            // before the row is written.
                            dr["strNLAccCode"] = CheckMirrorAccount(dr["strNLAccCode"].ToString());
                            // The row is added with zeros and then filled through the lookup
                            // below, so any column left untouched shows zero.
                            dtFinals.Rows.Add(new object[] {
                                    dr["strNLAccCode"].ToString(),
                                    dr["strNlAccName"].ToString(),
                                    0,
                                    0,
                                    0,
                                    0,
                                    0,
                                    0
                                });

                            dtFinals.AcceptChanges();

                            if (dtFinals != null && dtFinals.Rows.Count > 0)
                            {
                                // Single quotes are doubled because the code is embedded in a
                                // DataTable filter expression. When mapped codes repeat, only the
                                // first row returned is filled.
                                System.Data.DataRow[] drfind = dtFinals.Select("[Account] = '" + dr["strNLAccCode"].ToString().Replace("'", "''") + "'");

                                if (drfind != null && drfind.Length > 0)
                                {
                                    // Only one side of each pair is set, chosen by the sign of the
                                    // net, and a net of exactly zero leaves both at zero. Values
                                    // are rounded to two places with midpoints away from zero.
                                    if (decPrevDr > 0)
                                    { drfind[0]["OpeningCr"] = Math.Round(Convert.ToDecimal(decPrevDr), 2, MidpointRounding.AwayFromZero); }
                                    else if (decPrevDr < 0)
                                    { drfind[0]["OpeningDr"] = Math.Round(Math.Abs(Convert.ToDecimal(decPrevDr)), 2, MidpointRounding.AwayFromZero); }

                                    drfind[0]["CurrentCr"] = Math.Round(Convert.ToDecimal(decLedgerCr), 2, MidpointRounding.AwayFromZero);
                                    drfind[0]["CurrentDr"] = Math.Abs(Math.Round(Convert.ToDecimal(decLedgerDr), 2, MidpointRounding.AwayFromZero));

                                    if (decClosingBal > 0)
                                    { drfind[0]["ClosingCr"] = Math.Round(Convert.ToDecimal(decClosingBal), 2, MidpointRounding.AwayFromZero); }
                                    else if (decClosingBal < 0)
                                    { drfind[0]["ClosingDr"] = +Math.Abs(Math.Round(Convert.ToDecimal(decClosingBal), 2, MidpointRounding.AwayFromZero)); }
                                }
                            }

                            dtFinals.AcceptChanges();

                            // Resetting is required because the assignments above run only when a
                            // query returns a non-empty value. Without it, an account with no
                            // postings would inherit the previous account's figures.
                            decLedgerDr = 0;
                            decLedgerCr = 0;
                            decOpenBalCr = 0;
                            decOpenBalDr = 0;
                            decPrevDr = 0;
                            decClosingBal = 0;
                            decPrevDr = 0;
                            decClosingBal = 0;
                        }
                    }

                    dtFinals.AcceptChanges();

                    // PopulateColumns rebuilds the view's columns from the table and drops earlier
                    // column settings, which is why the layout is restored after each bind.
                    this.grdFinance.BeginUpdate();
                    this.grdFinance.DataSource = dtFinals.DefaultView;
                    this.grdFinance.MainView.PopulateColumns();
                    this.grdFinance.EndUpdate();

                    // The width handler is detached while default widths are set, so these
                    // assignments do not trigger saveLayouts and overwrite the stored layout with
                    // defaults.
                    this.grdVwFinance.ColumnWidthChanged -= new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdVwFinance_ColumnWidthChanged);
                    this.grdVwFinance.Columns["Account"].Width = 120;
                    this.grdVwFinance.Columns["Description"].Width = 180;
                    this.grdVwFinance.Columns["OpeningCr"].Width = 140;
                    this.grdVwFinance.Columns["OpeningDr"].Width = 140;
                    this.grdVwFinance.Columns["CurrentCr"].Width = 140;
                    this.grdVwFinance.Columns["CurrentDr"].Width = 140;
                    this.grdVwFinance.Columns["ClosingCr"].Width = 140;
                    this.grdVwFinance.Columns["ClosingDr"].Width = 140;
                    this.grdVwFinance.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdVwFinance_ColumnWidthChanged);

                    // With the "#,##.##" pattern a zero value displays as an empty cell, and
                    // amounts show up to two decimals with group separators.
                    this.grdVwFinance.Columns["OpeningCr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdVwFinance.Columns["OpeningCr"].DisplayFormat.FormatString = "#,##.##";

                    this.grdVwFinance.Columns["OpeningDr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdVwFinance.Columns["OpeningDr"].DisplayFormat.FormatString = "#,##.##";

                    this.grdVwFinance.Columns["CurrentDr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdVwFinance.Columns["CurrentDr"].DisplayFormat.FormatString = "#,##.##";

                    this.grdVwFinance.Columns["CurrentCr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdVwFinance.Columns["CurrentCr"].DisplayFormat.FormatString = "#,##.##";

                    this.grdVwFinance.Columns["ClosingCr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdVwFinance.Columns["ClosingCr"].DisplayFormat.FormatString = "#,##.##";

                    this.grdVwFinance.Columns["ClosingDr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.grdVwFinance.Columns["ClosingDr"].DisplayFormat.FormatString = "#,##.##";

                }
                else
                {
                    // The grid keeps its previous data source here, so after a filter change that
                    // matches no accounts the earlier rows stay visible.
                    XtraMessageBox.Show("Nominal accounts not available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the account's strMAccCode when a matching row exists and that field is
        /// non-blank, and otherwise returns Account unchanged. A null Account is sent to the query
        /// as an empty string.
        /// </summary>
        private string CheckMirrorAccount(string Account)
        {
            try
            {
                string strQuery = "";
                DataSet ds = null;
                strQuery = "select strMAccCode from tblAccountMaster where strNLAccCode = @Account";
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, new SqlParameter("@Account", Account ?? string.Empty));
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        // strQuery is reused as the result variable.
                        strQuery = ds.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                    else
                    {
                        strQuery = Account;
                    }
                }
                else
                {
                    strQuery = Account;
                }

                return strQuery;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Serializes the grid layout to text and stores it under "Financials" with the filter
        /// index, form size and maximized flag; reloadLayout reads the index back from
        /// strSortField1.
        /// </summary>
        private void saveLayouts()
        {
            try
            {
                ReportLayoutsQueries ObjLayout = new ReportLayoutsQueries();

                Stream strm = new System.IO.MemoryStream();
                this.grdVwFinance.SaveLayoutToStream(strm);
                // SaveLayoutToStream leaves the position at the end of what it wrote, so the
                // stream is rewound before reading; otherwise ReadToEnd would return an empty
                // string.
                strm.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader rdr = new System.IO.StreamReader(strm);
                string DataSource = rdr.ReadToEnd();

                bool isMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    isMaximized = true;
                }

                ObjLayout.saveLayout(DataSource, "Financials", this.cBoxSearchFilter.SelectedIndex, 0, this.Width, this.Height, isMaximized);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Wrapping the text in double quotes makes the find panel match it as one phrase rather
        /// than as separate words. Text that already contains a quote is passed as typed, so a user
        /// can write a quoted search of their own.
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                grdVwFinance.FindFilterText = txtSearchGrid.Text;

                if (!String.IsNullOrEmpty(grdVwFinance.FindFilterText))
                {
                    if (grdVwFinance.FindFilterText.Contains("\"") == false)
                    {
                        grdVwFinance.FindFilterText = "\"" + grdVwFinance.FindFilterText + "\"";
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Clears the search each time the form is activated, so a find filter does not remain when
        /// returning to the form.
        /// </summary>
        private void finance_Activated(object sender, System.EventArgs e)
        {
            this.txtSearchGrid.Text = "";
            this.grdVwFinance.FindFilterText = "";
            this.txtSearchGrid.Focus();
        }

        /// <summary>
        /// Moving, resizing or sorting columns (this handler and the two like it) saves the layout
        /// at once; a failure is reported in a message box and the grid stays as it is.
        /// </summary>
        private void grdVwFinance_ColumnPositionChanged(object sender, System.EventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }

        private void grdVwFinance_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Saving first stores the new filter index with the current layout. The reloadLayout call
        /// after BindData then reapplies that same layout to the regenerated columns and finds the
        /// index unchanged.
        /// </summary>
        private void cBoxSearchFilter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this.saveLayouts();
                this.BindData();
                this.reloadLayout(true);
                this.ClearSearchText();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Setting Text raises TextChanged, which already empties the find filter; the second line
        /// also clears the filter when the text was already empty.
        /// </summary>
        private void ClearSearchText()
        {
            this.txtSearchGrid.Text = "";
            this.grdVwFinance.FindFilterText = "";
        }

        private void grdVwFinance_EndSorting(object sender, System.EventArgs e)
        {
            try
            {
                saveLayouts();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer-created components together with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Finance));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.grdFinance = new DevExpress.XtraGrid.GridControl();
            this.grdVwFinance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cBoxSearchFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFinance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwFinance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSearchFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSearchGrid);
            this.groupControl1.Controls.Add(this.grdFinance);
            this.groupControl1.Location = new System.Drawing.Point(-2, 3);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(885, 399);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Financials";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(71, 25);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(319, 20);
            this.txtSearchGrid.TabIndex = 9;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            // 
            // grdFinance
            // 
            this.grdFinance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFinance.Location = new System.Drawing.Point(5, 49);
            this.grdFinance.LookAndFeel.SkinName = "Coffee";
            this.grdFinance.MainView = this.grdVwFinance;
            this.grdFinance.Name = "grdFinance";
            this.grdFinance.Size = new System.Drawing.Size(875, 345);
            this.grdFinance.TabIndex = 2;
            this.grdFinance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwFinance});
            // 
            // grdVwFinance
            // 
            this.grdVwFinance.GridControl = this.grdFinance;
            this.grdVwFinance.Name = "grdVwFinance";
            this.grdVwFinance.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdVwFinance.OptionsBehavior.Editable = false;
            this.grdVwFinance.OptionsCustomization.AllowFilter = false;
            this.grdVwFinance.OptionsFilter.AllowFilterEditor = false;
            this.grdVwFinance.OptionsLayout.StoreAllOptions = true;
            this.grdVwFinance.OptionsLayout.StoreAppearance = true;
            this.grdVwFinance.OptionsView.ColumnAutoWidth = false;
            this.grdVwFinance.OptionsView.ShowGroupPanel = false;
            this.grdVwFinance.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdVwFinance_ColumnWidthChanged);
            this.grdVwFinance.EndSorting += new System.EventHandler(this.grdVwFinance_EndSorting);
            this.grdVwFinance.ColumnPositionChanged += new System.EventHandler(this.grdVwFinance_ColumnPositionChanged);
            // 
            // cBoxSearchFilter
            // 
            this.cBoxSearchFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxSearchFilter.EditValue = "All A/C";
            this.cBoxSearchFilter.Location = new System.Drawing.Point(649, 415);
            this.cBoxSearchFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cBoxSearchFilter.Name = "cBoxSearchFilter";
            this.cBoxSearchFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBoxSearchFilter.Properties.Items.AddRange(new object[] {
            "All A/C",
            "Balance Sheet a/c",
            "Profit & Loss a/c"});
            this.cBoxSearchFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cBoxSearchFilter.Size = new System.Drawing.Size(123, 20);
            this.cBoxSearchFilter.TabIndex = 9;
            this.cBoxSearchFilter.SelectedIndexChanged += new System.EventHandler(this.cBoxSearchFilter_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(799, 413);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            // 
            // Finance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 452);
            this.Controls.Add(this.cBoxSearchFilter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2010 Silver";
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Finance";
            this.ShowInTaskbar = false;
            this.Text = "Finance";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.finance_Activated);
            this.Load += new System.EventHandler(this.Finance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFinance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwFinance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSearchFilter.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
