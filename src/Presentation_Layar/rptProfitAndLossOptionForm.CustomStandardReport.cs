/*
 * Builds the rows of a custom profit-and-loss or balance-sheet grid from a stored report layout.
 * setColHead first rebuilds dtCustomGridPnLRpt and the six column heads in strColFieldHeadArr.
 * fillPnLCustomStanderd then walks the layout rows in order and appends grid rows. For each amount
 * cell, getCustomeLayoutTranAmount turns the column head into a period and year range through
 * SetPeriodYearForCurrColumn and asks ReportLayoutsQueries for the net amount of the line's
 * accounts. Total lines are filled from per-level running sums, and Variance or Percentage cells
 * are derived by calculateVarianceNPercentage from cells already written to their left in the same
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Appends one grid row per layout line, taken in the order of dsLayoutRowDetails, and may
        /// add footnote or spacer rows around them; "Sign Change" and "New Page" lines add no row.
        /// The three analysis strings are only passed through to the amount queries. scallingFactor
        /// divides every fetched amount, with 0 treated as 1, so amounts can be shown in thousands
        /// and similar units. The running sums and the sign live only for this call.
        /// </summary>
        private void fillPnLCustomStanderd(string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items, decimal scallingFactor)
        {
            try
            {
                int lvlLoopCntr = 0;
                decimal decRetainProfit;
                decRetainProfit = 0;
                decimal decFinalAmt;
                decFinalAmt = 0;
                // Recreates dtCustomGridPnLRpt and refills strColFieldHeadArr, so rows from any
                // earlier run are dropped and the column loop below reads the current layout's
                // heads.
                setColHead();
                ReportLayoutsQueries objReportLayoutQueries = new ReportLayoutsQueries();
                // Flipped by each "Sign Change" line and applied to every later amount and total,
                // so a section such as expenses can be shown with the opposite sign.
                int signChange = 1;
                bool blnFootNoteAdded = false;
                bool blnNewDataSpliter = false;
                // Running sums indexed by [level, column]; numLevel must be 0 to 5, because a
                // Total at level L reads and clears rows L+1 to L+4 and carries into L-1.
                decimal[ ,] decArrTotal = new decimal[6, 6];
                foreach (DataRow currRow in dsLayoutRowDetails.Tables[0].Rows)
                {
                    if (blnNewDataSpliter)
                    {
                        int numRows = dtCustomGridPnLRpt.Rows.Count;
                        blnNewDataSpliter = false;
                    }
                    DataRow dtMainRowForPnLCustomRptRow = dtCustomGridPnLRpt.NewRow();
                    // Footnotes are printed once, just before the first layout line flagged as a
                    // sub-list item; the flag is set even if the layout has no notes, so the
                    // lookup is not repeated.
                    if ((currRow["fIsSubListItem"].ToString() == "" ? 0 : Convert.ToInt32(currRow["fIsSubListItem"])) == 1 && lvlLoopCntr == 0 && !blnFootNoteAdded)
                    {
                        printFooterNotes();
                        blnFootNoteAdded = true;
                    }
                    if (currRow["strType"].ToString() == "Sign Change")
                    {
                        // Multiplies rather than sets, so two Sign Change lines in a row cancel
                        // each other out.
                        signChange *= -1;
                    }
                    else if (currRow["strType"].ToString() == "New Page")
                    {
                    }
                    else
                    {
                        string lvlIndent = "";
                        string strNLAccCode = "";
                        // The level row supplies the indent width and the number of spacer lines
                        // that follow this line.
                        DataRow[] dr = dsLayoutLevelDetails.Tables[0].Select("numLevelNo = " + Convert.ToInt32(currRow["numLevel"]));
                        lvlIndent = currRow["strText"].ToString();
                        if (dr != null && dr.Length != 0)
                            lvlIndent = lvlIndent.PadLeft(lvlIndent.Length + Convert.ToInt32(dr[0]["intIndentbyChr"]), ' ');
                        // Doubles single quotes so the text can sit inside a quoted literal in the
                        // account lookup.
                        strNLAccCode = lvlIndent.Replace("'", "''");
                        dtMainRowForPnLCustomRptRow["Account Code"] = lvlIndent;
                        // The indented layout text is used as the account code. When no account
                        // matches, the Account Name column falls back to the footnote lookup
                        // below.
                        DataSet dsLayoutAccountName = objReportLayoutQueries.getNLAccountDetails(strNLAccCode);
                        if (dsLayoutAccountName.Tables[0].Rows.Count > 0)
                        {
                            dtMainRowForPnLCustomRptRow["Account Name"] = dsLayoutAccountName.Tables[0].Rows[0]["strNLAccName"].ToString();
                        }
                        else
                        {
                            // Each value is quote-escaped because it is placed inside a DataTable
                            // filter literal. A match shows the footnote ID itself as the name; no
                            // match leaves it empty.
                            DataRow[] drFootNote = dsLayoutFootNote.Tables[0].Select("strLayoutID = '" + customeRptLayoutID.Replace("'", "''") + "' AND strLayoutCode = '" + txtName.Text.Replace("'", "''") + "' AND strFootNoteID = '" + currRow["strFootNoteId"].ToString().Replace("'", "''") + "'");
                            if (drFootNote != null && drFootNote.Length != 0)
                                dtMainRowForPnLCustomRptRow["Account Name"] = drFootNote[0]["strFootNoteId"].ToString();
                            else
                                dtMainRowForPnLCustomRptRow["Account Name"] = "";
                        }
                        dtMainRowForPnLCustomRptRow["Type"] = currRow["strType"].ToString();
                        dtMainRowForPnLCustomRptRow["Level"] = Convert.ToInt32(currRow["numLevel"]);
                        dtMainRowForPnLCustomRptRow["IsSubListItem"] = currRow["fIsSubListItem"].ToString() == "" ? 0 : Convert.ToInt32(currRow["fIsSubListItem"]); ;
                        dtMainRowForPnLCustomRptRow["SignChange"] = signChange;
                        // Columns are filled left to right, so a Variance or Percentage cell can
                        // read the amounts already written to its left in this same row.
                        for (int colCntr = 0; colCntr < 6; colCntr++)
                        {
                            // Empty heads and blank columns get no value; the cell stays DBNull,
                            // which calculateVarianceNPercentage later reads as an empty cell.
                            if (strColFieldHeadArr[colCntr, 0] == "" || strColFieldHeadArr[colCntr, 0] == "Blank Column")
                            {
                            }
                            else if (strColFieldHeadArr[colCntr, 0] == "Variance")
                            {
                                // Only Item and Total rows get a variance, and only from the third
                                // column on, so at least two columns lie to the left. The head of
                                // the column just before is passed along, with the 1-based column
                                // number.
                                if ((currRow["strType"].ToString().ToUpper() == "TOTAL" || currRow["strType"].ToString().ToUpper() == "ITEM") && colCntr >= 2)
                                {
                                    calculateVarianceNPercentage(false, strColFieldHeadArr[colCntr - 1, 0], dtMainRowForPnLCustomRptRow, (colCntr + 1));
                                }
                            }
                            else if (strColFieldHeadArr[colCntr, 0] == "Percentage")
                            {
                                if ((currRow["strType"].ToString().ToUpper() == "TOTAL" || currRow["strType"].ToString().ToUpper() == "ITEM") && colCntr >= 2)
                                {
                                    calculateVarianceNPercentage(true, strColFieldHeadArr[colCntr - 1, 0], dtMainRowForPnLCustomRptRow, (colCntr + 1));
                                }
                            }
                            else if (currRow["strType"].ToString() == "Total")
                            {
                                // Roll-up for a Total line at level L: deeper sums are folded
                                // upward pairwise (L+4 into L+3, down to L+1 into L), and the
                                // bounds checks keep every index at 5 or below. For example, items
                                // of 100 and 50 at level 2, then a Total at level 1, give
                                // decArrTotal[1,c] = 150.
                                blnNewDataSpliter = true;
                                if (Convert.ToInt32(currRow["numLevel"]) + 4 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 3, colCntr] = decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 3, colCntr] + decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 4, colCntr];
                                if (Convert.ToInt32(currRow["numLevel"]) + 3 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 2, colCntr] = decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 2, colCntr] + decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 3, colCntr];
                                if (Convert.ToInt32(currRow["numLevel"]) + 2 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 1, colCntr] = decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 1, colCntr] + decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 2, colCntr];
                                if (Convert.ToInt32(currRow["numLevel"]) + 1 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr] = decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr] + decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 1, colCntr];
                                // The sums hold scaled but unsigned values, so the current sign is
                                // applied only when the total is displayed. Totals are not divided
                                // by scallingFactor again because their inputs already were.
                                decFinalAmt = decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr] * signChange;
                                dtMainRowForPnLCustomRptRow[dtCustomGridPnLRpt.Columns["Col" + (colCntr + 1).ToString()]] = Math.Round(decFinalAmt, 2, MidpointRounding.AwayFromZero);
                                // The level's sum is carried up one level before it is cleared, so
                                // a later Total at L-1 includes it. A Total at level 0 has no level
                                // above it, so nothing is carried.
                                if (Convert.ToInt32(currRow["numLevel"]) - 1 >= 0)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) - 1, colCntr] = decArrTotal[Convert.ToInt32(currRow["numLevel"]) - 1, colCntr] + decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr];
                                // Clearing level L and every deeper level starts fresh sums for
                                // the next section. The value was already carried to L-1 above, so
                                // it is not lost.
                                decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr] = 0;
                                if (Convert.ToInt32(currRow["numLevel"]) + 1 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 1, colCntr] = 0;
                                if (Convert.ToInt32(currRow["numLevel"]) + 2 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 2, colCntr] = 0;
                                if (Convert.ToInt32(currRow["numLevel"]) + 3 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 3, colCntr] = 0;
                                if (Convert.ToInt32(currRow["numLevel"]) + 4 <= 5)
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]) + 4, colCntr] = 0;
                            }
                            else
                            {
                                string strLineAccounts = "";
                                // The filter is built from an integer, so no quoting is needed. A
                                // line with no account mapping leaves its cell DBNull and adds
                                // nothing to the sums.
                                DataRow[] drLayout = dsLayoutCurLineAcc.Tables[0].Select("intLineID = " + Convert.ToInt32(currRow["intLineID"]).ToString());
                                if (drLayout != null && drLayout.Length != 0)
                                {
                                    strLineAccounts = drLayout[0]["strLineAccounts"].ToString();
                                    // Passing period and year as 0 makes the amount lookup derive
                                    // the range from the column head instead of a fixed period.
                                    decFinalAmt = getCustomeLayoutTranAmount(customeRptLayoutID, txtName.Text, strLineAccounts, currRow["strAccountType"].ToString(), strColFieldHeadArr[colCntr, 0], prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, 0, 0);
                                    // Only the balance-sheet layout adds retained profit into a
                                    // line.
                                    if (customeRptLayoutID == "BS")
                                    {
                                        // This is a substring test on the line's account list, so
                                        // any line whose list contains the retained-profit code
                                        // gets the extra amount.
                                        if (strLineAccounts.Contains(dsNlSettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString()))
                                        {
                                            decRetainProfit = getRetainProfitCustomBS(strColFieldHeadArr[colCntr, 0], prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items);
                                        }
                                        // Budget columns never get retained profit added.
                                        if (strColFieldHeadArr[colCntr, 0].Contains("Budget"))
                                            decRetainProfit = 0;
                                    }
                                    // Example: a net amount of 12345.678 with scallingFactor 1000
                                    // and no retained profit gives 12.345678, which is displayed
                                    // as 12.35.
                                    decFinalAmt = (decFinalAmt + decRetainProfit) / (scallingFactor == 0 ? 1 : scallingFactor);
                                    dtMainRowForPnLCustomRptRow[dtCustomGridPnLRpt.Columns["Col" + (colCntr + 1).ToString()]] = Math.Round(decFinalAmt * signChange, 2, MidpointRounding.AwayFromZero);
                                    // Reset so the retained-profit amount cannot leak into the
                                    // next column.
                                    decRetainProfit = 0;
                                    // The sum keeps the unrounded, unsigned value, so a total is
                                    // rounded once and can differ slightly from the sum of the
                                    // rounded cells above it.
                                    decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr] = decArrTotal[Convert.ToInt32(currRow["numLevel"]), colCntr] + decFinalAmt;
                                }
                            }
                        }
                        dtCustomGridPnLRpt.Rows.Add(dtMainRowForPnLCustomRptRow);
                        // AcceptChanges on the table also commits any footnote rows that
                        // printFooterNotes added without committing.
                        dtCustomGridPnLRpt.AcceptChanges();
                        // Adds intSkipbyLines empty rows after this line as spacing; they carry
                        // only the default Level, IsSubListItem and SignChange values.
                        if (dr != null && dr.Length != 0 && Convert.ToInt32(dr[0]["intSkipbyLines"]) > 0)
                        {
                            for (int i = 0; i < Convert.ToInt32(dr[0]["intSkipbyLines"]); i++)
                            {
                                DataRow dtSkipRow = dtCustomGridPnLRpt.NewRow();
                                dtSkipRow["Level"] = 0;
                                dtSkipRow["IsSubListItem"] = 0;
                                dtSkipRow["SignChange"] = 1;
                                dtCustomGridPnLRpt.Rows.Add(dtSkipRow);
                                dtCustomGridPnLRpt.AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates a new, empty dtCustomGridPnLRpt. It adds three text columns, then Col1 to Col6
        /// from the layout's six column heads, then Level, IsSubListItem and SignChange. It returns
        /// the same table it assigns to the field.
        /// </summary>
        private DataTable setColHead()
        {
            try
            {
                ReportLayoutsQueries objReportLayoutQueries = new ReportLayoutsQueries();
                dtCustomGridPnLRpt = new DataTable();
                dtCustomGridPnLRpt.Columns.Add("Account Code", typeof(string));
                dtCustomGridPnLRpt.Columns.Add("Account Name", typeof(string));
                dtCustomGridPnLRpt.Columns.Add("Type", typeof(string));
                // If this lookup returns no row, no Col columns are added and strColFieldHeadArr
                // is not updated.
                DataSet dsLayoutDetails = objReportLayoutQueries.getNLLayoutDetails(customeRptLayoutID, txtName.Text);
                if (dsLayoutDetails.Tables[0].Rows.Count > 0)
                {
                    for (int colHeadCntr = 1; colHeadCntr <= 6; colHeadCntr++)
                    {
                        string strColHead = "";
                        string strColHeadTitle = "";
                        strColHead = "strColHead" + colHeadCntr + "Field";
                        strColHeadTitle = "strColHead" + colHeadCntr + "Title";
                        // A "Blank Column" head gets no ColN column at all, so later code must
                        // test Columns.Contains. Percentage columns are string typed because their
                        // values carry a " %" suffix.
                        if (dsLayoutDetails.Tables[0].Rows[0][strColHead].ToString() != "Blank Column")
                            dtCustomGridPnLRpt.Columns.Add("Col" + colHeadCntr.ToString(), dsLayoutDetails.Tables[0].Rows[0][strColHead].ToString() == "Percentage" ? typeof(string) : typeof(decimal));
                        // Slot 0 holds the field name that drives the column's calculation and
                        // slot 1 its title; both are stored for all six positions, blank ones
                        // included.
                        strColFieldHeadArr[colHeadCntr - 1, 0] = dsLayoutDetails.Tables[0].Rows[0][strColHead].ToString();
                        strColFieldHeadArr[colHeadCntr - 1, 1] = dsLayoutDetails.Tables[0].Rows[0][strColHeadTitle].ToString();
                    }
                }
                dtCustomGridPnLRpt.Columns.Add("Level", typeof(int));
                dtCustomGridPnLRpt.Columns.Add("IsSubListItem", typeof(int));
                dtCustomGridPnLRpt.Columns.Add("SignChange", typeof(decimal));
                return dtCustomGridPnLRpt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the net amount of the given account string for one column, or 0 when the query
        /// gives no row or an empty NetAmt. A nonzero period and year pin the range to that single
        /// period as NORMAL amounts; otherwise the range comes from the column head.
        /// </summary>
        private decimal getCustomeLayoutTranAmount(string prmstrLayoutCode, string prmstrLayoutId, string prmstrAccountString, string prmstrAccountType, string prmstrColHead, string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items, int prmintReportPeriod, int prmintReportYear)
        {
            try
            {
                decimal decTranAmt;
                decTranAmt = 0;
                string strAmountType = "";
                int intPeriodFrom = 0;
                int intPeriodTo = 0;
                int intYearFrom = 0;
                int intYearTo = 0;
                int intCr = 0;
                bool blnGetPrevYTDAmount = false;
                ReportLayoutsQueries objReportQueries = new ReportLayoutsQueries();
                if (prmintReportPeriod != 0 && prmintReportYear != 0)
                {
                    intPeriodFrom = prmintReportPeriod;
                    intPeriodTo = prmintReportPeriod;
                    intYearFrom = prmintReportYear;
                    intYearTo = prmintReportYear;
                    strAmountType = "NORMAL";
                }
                else
                {
                    // The reference period text comes from txtFromPeriod when
                    // GlobalVeriables.FormName is "rptProfitAndLoss", and from txtToPeriod
                    // otherwise.
                    SetPeriodYearForCurrColumn(prmstrColHead,(GlobalVeriables.FormName == "rptProfitAndLoss" ? txtFromPeriod.Text : txtToPeriod.Text), out intPeriodFrom, out intPeriodTo, out intYearFrom, out intYearTo, out strAmountType, out blnGetPrevYTDAmount);
                }
                // The query also receives the column head, the analysis selections and the
                // analysis from/to text boxes, along with the period range.
                DataSet dsTranAmt = objReportQueries.getCurLineAccData(intPeriodFrom, intPeriodTo, intYearFrom, intCr, strAmountType, prmstrAccountString, prmstrAccountType, blnGetPrevYTDAmount, prmstrColHead, prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, customeRptLayoutID, true, txtFromAnal1.Text, txtToAnal1.Text, txtFromAnal2.Text, txtToAnal2.Text, txtFromAnal3.Text, txtToAnal3.Text, false);
                // Only the first row's NetAmt is read.
                if (dsTranAmt.Tables[0].Rows.Count > 0 && dsTranAmt.Tables[0].Rows[0]["NetAmt"].ToString() != "" && dsTranAmt.Tables[0].Rows[0]["NetAmt"].ToString() != null)
                {
                    decTranAmt = Convert.ToDecimal(dsTranAmt.Tables[0].Rows[0]["NetAmt"]);
                }
                return decTranAmt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps a column head to a period range, year, amount type (NORMAL or BUDGET) and the YTD
        /// flag, based on a period text in "period/year" form such as "3/2023". Text without "/"
        /// makes Substring throw. The YTD flag is set only for the actual-amount YTD and full-year
        /// heads.
        /// </summary>
        private void SetPeriodYearForCurrColumn(string prmstrColHead, string toPeriod, out int prmintPeriodFrom, out int prmintPeriodTo, out int prmintYearFrom, out int prmintYearTo, out string prmstrAmountType, out bool prmblnGetPrevYTDAmount)
        {
            try
            {
                prmblnGetPrevYTDAmount = false;
                switch (prmstrColHead)
                {
                    case "This Period Actual":
                        prmstrAmountType = "NORMAL";
                        // Single period: "3/2023" gives period 3 to 3 of year 2023.
                        prmintPeriodFrom = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        break;
                    case "This Period Budget":
                        prmstrAmountType = "BUDGET";
                        prmintPeriodFrom = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        break;
                    case "This YTD Actual":
                        prmstrAmountType = "NORMAL";
                        // Year to date runs from period 1 up to the given period in the same year,
                        // e.g. "3/2023" gives periods 1 to 3 of 2023.
                        prmintPeriodFrom = 1;
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmblnGetPrevYTDAmount = true;
                        break;
                    case "This YTD Budget":
                        prmstrAmountType = "BUDGET";
                        prmintPeriodFrom = 1;
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        break;
                    case "Last Period Actual":
                        prmstrAmountType = "NORMAL";
                        // Steps back one period and wraps at the year start: "1/2023" with
                        // intNoOfPeriods 12 gives period 12 of 2022, while "5/2023" gives period 4
                        // of 2023.
                        prmintPeriodFrom = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]) : Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1;
                        prmintPeriodTo = prmintPeriodFrom;
                        prmintYearFrom = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1 : Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = prmintYearFrom;
                        break;
                    case "Last Period Budget":
                        prmstrAmountType = "BUDGET";
                        prmintPeriodFrom = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]) : Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1;
                        prmintPeriodTo = prmintPeriodFrom;
                        prmintYearFrom = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1 : Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = prmintYearFrom;
                        break;
                    case "Last Period YTD Actual":
                        prmstrAmountType = "NORMAL";
                        prmintPeriodFrom = 1;
                        // Year to date up to the previous period, with the same wrap: "1/2023"
                        // gives periods 1 to 12 of 2022.
                        prmintPeriodTo = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]) : Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1;
                        prmintYearFrom = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1 : Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = prmintYearFrom;
                        prmblnGetPrevYTDAmount = true;
                        break;
                    case "Last Period YTD Budget":
                        prmstrAmountType = "BUDGET";
                        prmintPeriodFrom = 1;
                        prmintPeriodTo = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]) : Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1;
                        prmintYearFrom = (Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/"))) - 1) == 0 ? Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1 : Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = prmintYearFrom;
                        break;
                    case "Previous Year Period Actual":
                        prmstrAmountType = "NORMAL";
                        // Same period number, one year earlier: "3/2023" gives period 3 of 2022.
                        prmintPeriodFrom = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        break;
                    case "Previous Year YTD Actual":
                        prmstrAmountType = "NORMAL";
                        prmintPeriodFrom = 1;
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        prmblnGetPrevYTDAmount = true;
                        break;
                    case "Last Year Actual":
                        prmstrAmountType = "NORMAL";
                        // The whole prior year, from period 1 to intNoOfPeriods of the year before
                        // the given one.
                        prmintPeriodFrom = 1;
                        prmintPeriodTo = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        prmblnGetPrevYTDAmount = true;
                        break;
                    case "Last Year Budget":
                        prmstrAmountType = "BUDGET";
                        prmintPeriodFrom = 1;
                        prmintPeriodTo = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1)) - 1;
                        break;
                    default:
                        // Any other head is treated like "This Period Actual".
                        prmstrAmountType = "NORMAL";
                        prmintPeriodFrom = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintPeriodTo = Convert.ToInt32(toPeriod.Substring(0, toPeriod.IndexOf("/")));
                        prmintYearFrom = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        prmintYearTo = Convert.ToInt32(toPeriod.Substring(toPeriod.IndexOf("/") + 1));
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a "FOOT NOTES :" heading row, one row per footnote of the current layout, and a
        /// trailing empty row, all flagged as sub-list items at level 0. Nothing is added when the
        /// layout has no footnotes.
        /// </summary>
        private void printFooterNotes()
        {
            try
            {
                ReportLayoutsQueries objReportLayoutQueries = new ReportLayoutsQueries();
                DataSet dsFootNotes = objReportLayoutQueries.getFooterNotesDetails(customeRptLayoutID, txtName.Text);
                if (dsFootNotes.Tables[0].Rows.Count > 0)
                {
                    DataRow dtBlankRow = dtCustomGridPnLRpt.NewRow();
                    dtBlankRow["Account Code"] = "FOOT NOTES :";
                    dtBlankRow["Level"] = 0;
                    dtBlankRow["IsSubListItem"] = 1;
                    dtBlankRow["SignChange"] = 1;
                    dtCustomGridPnLRpt.Rows.Add(dtBlankRow);
                    foreach (DataRow dr in dsFootNotes.Tables[0].Rows)
                    {
                        DataRow rowMainFinalText = dtCustomGridPnLRpt.NewRow();
                        // The ID is padded to 8 characters so the texts line up, and line breaks
                        // are turned into "<Br/>" so each note stays in one cell.
                        rowMainFinalText["Account Code"] = dr["strFootNoteId"].ToString().PadRight(8, ' ') + " - " + dr["strFootNoteText"].ToString().Replace("\r\n", "<Br/>");
                        rowMainFinalText["Level"] = 0;
                        rowMainFinalText["IsSubListItem"] = 1;
                        rowMainFinalText["SignChange"] = 1;
                        dtCustomGridPnLRpt.Rows.Add(rowMainFinalText);
                    }
                    DataRow dtBlankRow1 = dtCustomGridPnLRpt.NewRow();
                    dtBlankRow1["Level"] = 0;
                    dtBlankRow1["IsSubListItem"] = 1;
                    dtBlankRow1["SignChange"] = 1;
                    dtCustomGridPnLRpt.Rows.Add(dtBlankRow1);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes Col[curColIndex] of dr as the difference between two cells to its left. For a
        /// percentage, that difference is divided by the first value and multiplied by 100.
        /// Normally the first value is Col(N-2) and the second is Col(N-1), so Col1 = 200 and Col2
        /// = 150 give a Col3 variance of 50, or a percentage of 25 followed by " %".
        /// </summary>
        private void calculateVarianceNPercentage(bool isCalculatePercentage, string prmPrevColHead, DataRow dr, int curColIndex)
        {
            try
            {
                bool blnIsPrevBlankColumn = false;
                decimal curVal = 0;
                decimal prevVal = 0;
                bool blnBudgetPercentage = false;
                // An empty head (not "Blank Column") still has a ColN column, but
                // fillPnLCustomStanderd never writes to it, so that cell stays empty.
                if (prmPrevColHead == "")
                {
                    blnIsPrevBlankColumn = true;
                }
                // An empty Col(N-1) or Col(N-2) cell counts as 0; other cells read here must hold
                // a number, since Convert.ToDecimal cannot convert DBNull.
                if (dr.Table.Columns.Contains("Col" + (curColIndex - 1).ToString()))
                {
                    if (blnIsPrevBlankColumn)
                    {
                        // When the left column is empty, the comparison skips over it: the second
                        // value becomes Col(N-2) and the first becomes Col(N-4), the next values
                        // further left. For example, Col5 compares Col1 against Col3.
                        if (dr["Col" + (curColIndex - 1).ToString()].ToString() == "" && blnIsPrevBlankColumn)
                        {
                            if (dr.Table.Columns.Contains("Col" + (curColIndex - 2).ToString()))
                                prevVal = Convert.ToDecimal(dr["Col" + (curColIndex - 2).ToString()]);
                            blnBudgetPercentage = true;
                        }
                        else if (dr["Col" + (curColIndex - 1).ToString()].ToString() != "" && blnIsPrevBlankColumn)
                        {
                            // When the left column's head is empty but its cell holds a value, the
                            // second value comes from Col(N-3).
                            if (dr.Table.Columns.Contains("Col" + (curColIndex - 3).ToString()))
                                prevVal = Convert.ToDecimal(dr["Col" + (curColIndex - 3).ToString()]);
                        }
                        else
                            prevVal = Convert.ToDecimal(dr["Col" + (curColIndex - 1).ToString()]);
                    }
                    else
                        prevVal = dr["Col" + (curColIndex - 1).ToString()] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Col" + (curColIndex - 1).ToString()]);
                }
                // Missing columns, such as Col0 or below for low indexes, leave the value at 0.
                if (dr.Table.Columns.Contains("Col" + (curColIndex - 2).ToString()))
                {
                    if (((blnIsPrevBlankColumn && dr["Col" + (curColIndex - 2).ToString()].ToString() == "") | blnBudgetPercentage))
                    {
                        if (blnBudgetPercentage)
                        {
                            if (dr.Table.Columns.Contains("Col" + (curColIndex - 4).ToString()))
                                curVal = Convert.ToDecimal(dr["Col" + (curColIndex - 4).ToString()]);
                        }
                        else
                        {
                            if (dr.Table.Columns.Contains("Col" + (curColIndex - 3).ToString()))
                                curVal = Convert.ToDecimal(dr["Col" + (curColIndex - 3).ToString()]);
                        }
                    }
                    else
                        curVal = dr["Col" + (curColIndex - 2).ToString()] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Col" + (curColIndex - 2).ToString()]);
                }
                // The result is the first value minus the second, whether it is shown as a
                // variance or as a percentage.
                decimal decVar = curVal - prevVal;
                if (isCalculatePercentage)
                {
                    // Dividing by the first value needs it nonzero. A zero first value with a
                    // nonzero second value shows -100, and both zero show 0.
                    if (curVal != 0)
                    {
                        decVar = ((decVar) / curVal) * 100;
                    }
                    else if (prevVal != 0)
                    {
                        decVar = -100.00m;
                    }
                    else
                    {
                        decVar = 0;
                    }
                }
                if (isCalculatePercentage)
                {
                    // A zero result is written without the " %" suffix. Other percentages are
                    // stored as rounded text, which is why percentage columns are string typed.
                    dr["Col" + curColIndex.ToString()] = Math.Round(decVar, 2, MidpointRounding.AwayFromZero) + ((decVar == 0) ? "" : " %");
                }
                else
                {
                    dr["Col" + curColIndex.ToString()] = Math.Round(decVar, 2, MidpointRounding.AwayFromZero);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

     }
}
